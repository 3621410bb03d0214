/*
 * Makes a CheckedListBox whose check marks change only through its own methods or through a mouse
 * press on the checkbox strip at the left of an item row. Every allowed change sets
 * mbAuthorizeCheck just before it and clears it just after. ItemCheckEventHandler cancels any
 * check change raised while the flag is false, so clicks elsewhere on a row or keyboard toggling
 * leave the mark unchanged. MoveSelectedItem reorders the selected item by inserting a copy and
 * then removing the original, carrying its check state across. Exceptions in each method are
 * written to ExceptionLog rather than thrown.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CALVERENCommon.ExceptionLog;

namespace ValtaVan.ExtCheckedListBox
{
	public class ExtCheckedListBox : System.Windows.Forms.CheckedListBox
	{

		#region system enums

		public enum Direction 
		{
			TOP,
			UP,
			DOWN,
			BOTTOM
		}

		#endregion

		#region system methods

		/// <summary>
		/// Gate read by ItemCheckEventHandler; a check change is accepted only while this is true.
		/// </summary>
		private bool mbAuthorizeCheck;

		private System.ComponentModel.IContainer components;


		public ExtCheckedListBox()
		{
            InitializeComponent();

            ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(ItemCheckEventHandler);
            this.MouseDown += new MouseEventHandler(MouseDownEventHandler);
			mbAuthorizeCheck = false;
		}

		public void MoveSelectedItem(Direction direction)
		{
			try
			{				
				// Both values are captured before any insert or remove, so the index arithmetic
				// below refers to the list as it was.
				int nSelectedIndex = this.SelectedIndex;
				int nItemsCount = this.Items.Count;

				// Invalid
				if (nSelectedIndex == -1)
				{
					return;
				}

				mbAuthorizeCheck = true;

				switch (direction)
				{

					case Direction.TOP:
						if(nSelectedIndex > 0)
						{
							// The check state is read first and set again on the copy, so the
							// moved item keeps its mark.
							bool bTempChecked = GetItemChecked(nSelectedIndex);
							this.Items.Insert(0, this.SelectedItem);
							SetItemChecked(0, bTempChecked);
							// The insert at 0 pushed the original down one place. For example,
							// with item 3 of 5 selected, the copy goes to 0, the original moves to
							// 4 and is removed there.
							this.Items.RemoveAt(nSelectedIndex+1);
							this.SelectedIndex = 0;						
						}
						break;

					case Direction.UP:
						if(nSelectedIndex > 0 )
						{						
							bool bTempChecked = GetItemChecked(nSelectedIndex);
							// For example, with item 2 selected, the copy goes to index 1 and the
							// original shifts to 3, which is nSelectedIndex+1.
							this.Items.Insert(nSelectedIndex-1, this.SelectedItem);
							SetItemChecked(nSelectedIndex-1, bTempChecked);
							this.Items.RemoveAt(nSelectedIndex+1);
							this.SelectedIndex = nSelectedIndex-1;
						}
						break;

					case Direction.DOWN:
						if(nSelectedIndex < nItemsCount-1)
						{
							bool bTempChecked = GetItemChecked(nSelectedIndex);
							// The copy goes in two places down because removing the original,
							// which stays at nSelectedIndex, shifts it back by one. For example,
							// with item 1 of 4 selected, the copy lands at 3, index 1 is removed,
							// and the copy ends at 2.
							this.Items.Insert(nSelectedIndex+2, this.SelectedItem);
							SetItemChecked(nSelectedIndex+2, bTempChecked);
							this.Items.RemoveAt(nSelectedIndex);
							this.SelectedIndex = nSelectedIndex+1;												
						}
						break;

					case Direction.BOTTOM:
						if(nSelectedIndex < nItemsCount-1)
						{
							bool bTempChecked = GetItemChecked(nSelectedIndex);
							// The list briefly holds nItemsCount+1 items; once the original is
							// removed the copy sits at nItemsCount-1.
							this.Items.Add(this.SelectedItem, bTempChecked);
							this.Items.RemoveAt(nSelectedIndex);
							this.SelectedIndex = nItemsCount-1;
						}
						break;

					default: 
						break;

				}

				mbAuthorizeCheck = false;
			}
			catch (Exception exception)
			{
				ExceptionLog.Instance.Write("ExtCheckedListBox.MoveSelectedItem", exception);
			}
		}

		
		public void AddItem(object item, bool bChecked)
		{
			try
			{
				mbAuthorizeCheck = true;
				this.Items.Add(item, bChecked);
				mbAuthorizeCheck = false;
			}
			catch (Exception exception)
			{
				ExceptionLog.Instance.Write("ExtCheckedListBox.AddItem", exception);
			}
		}

		public void SetAllItemsChecked(bool bChecked)
		{
			try
			{
				mbAuthorizeCheck = true;
				for(int iIndex=0 ; iIndex<this.Items.Count ; iIndex++)
				{
					// Loops over every index, whether or not its state already matches; an empty
					// list does nothing.
					SetItemChecked(iIndex, bChecked);
				}
				mbAuthorizeCheck = false;
			}
			catch (Exception exception)
			{
				ExceptionLog.Instance.Write("ExtCheckedListBox.SetAllItemsChecked", exception);
			}
		}


		protected override void OnPaint(PaintEventArgs pe)
		{
			base.OnPaint(pe);
		}


		private void ItemCheckEventHandler(object sender, ItemCheckEventArgs e)
		{
			try
			{
				// check not allowed, since checking can only be authorized on mouse clicks
				if (!mbAuthorizeCheck)
				{
					// Setting the new value back to the current one cancels the change.
					e.NewValue = e.CurrentValue;
				}
			}
			catch (Exception exception)
			{
				ExceptionLog.Instance.Write("ExtCheckedListBox.ItemCheckEventHandler", exception);
			}
		}


		private void MouseDownEventHandler(object sender, MouseEventArgs e)
		{
			try
			{
				Point mousePoint = this.PointToClient(Cursor.Position);

				for (int i=0 ; i<this.Items.Count ; i++)
				{
					Rectangle itemRectangle = GetItemRectangle(i);
					// Narrows each row's rectangle to its leftmost 16 pixels, the checkbox area.
					// For example, a row at (0, 32, 120, 16) is tested as (0, 32, 16, 16).
					itemRectangle.Width = 16;
				
					if (itemRectangle.Contains(mousePoint))
					{
						mbAuthorizeCheck = true; 
						// Toggles the row under the pointer and returns at the first row that
						// contains it.
						bool bChecked = !GetItemChecked(i);
						SetItemChecked(i, bChecked);
						mbAuthorizeCheck = false;
						return;
					}
				}			
			}
			catch (Exception exception)
			{
				ExceptionLog.Instance.Write("ExtCheckedListBox.MouseDownEventHandler", exception);
			}

		}


		#region Clean up any resources being used.
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Sets the default control size to 120 by 94 with layout suspended.
		/// </summary>
		private void InitializeComponent()
		{
			this.SuspendLayout();
			this.Size = new System.Drawing.Size(120, 94);
			this.ResumeLayout(false);
		}

		#endregion

		#endregion
	}
}
