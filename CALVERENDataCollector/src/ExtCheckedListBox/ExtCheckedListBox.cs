/*
 * A CheckedListBox whose check boxes change only through its own code: the ItemCheck handler
 * reverts every change unless mbAuthorizeCheck is set. Each public method and the mouse handler
 * set that flag around their own Items or SetItemChecked calls and then clear it. A mouse press in
 * the first 16 pixels of a row toggles that row. Any other check change, such as one from the
 * keyboard, is reverted. MoveSelectedItem reorders the selected row by inserting a copy of it and
 * removing the original, carrying the check state along.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

using CALVERENCommon.ExceptionLog;

namespace CALVERENDataCollector.ExtCheckedListBox
{
    public partial class ExtCheckedListBox : CheckedListBox
    {
        public enum Direction  {TOP, UP, DOWN, BOTTOM} ;

        /// <summary>
        /// While true, ItemCheckEventHandler lets check changes through; it is false at rest, so
        /// changes not made by this class are reverted.
        /// </summary>
        private bool mbAuthorizeCheck;

        #region Constructor
        public ExtCheckedListBox()
        {
            InitializeComponent();

            // Subscribed in the constructor, so it runs before any ItemCheck handler a containing
            // form adds later, and those handlers see the already-reverted NewValue.
            ItemCheck += new ItemCheckEventHandler(this.ItemCheckEventHandler);

            MouseDown += new MouseEventHandler(this.MouseDownEventHandler);

            mbAuthorizeCheck = false;
        }
        #endregion

		#region Public functions
		//-------------------------------------------------
		public void MoveSelectedItem(Direction direction)
        {
            try
            {
                int iIndex = this.SelectedIndex;
                int iSize = Items.Count;

                // No selection: nothing moves and the flag is never set.
                if (iIndex == -1)
                {
                    return;
                }

                mbAuthorizeCheck = true;
                switch (direction)
                {
                    case Direction.TOP :

                        if (iIndex > 0)
                        {
                            bool bChecked;
                            bChecked = GetItemChecked(iIndex);

                            Items.Insert(0, this.SelectedItem);

                            // The insert at 0 pushed the original down from iIndex to iIndex + 1.
                            // The check is set after the removal: Mono's list keeps checks by item,
                            // so removing the original would clear the copy's check too.
                            Items.RemoveAt(iIndex + 1);
                            SetItemChecked(0, bChecked);
                            this.SelectedIndex = 0;
                        }
                        break;
                    case Direction.UP :

                        if (iIndex > 0)
                        {
                            bool bChecked;
                            bChecked = GetItemChecked(iIndex);

                            // UP example, iIndex 3: the copy goes in at 2, the original shifts to
                            // 4 and is removed there, leaving the copy at 2 with the saved check
                            // state.
                            Items.Insert(iIndex - 1, this.SelectedItem);

                            Items.RemoveAt(iIndex + 1);
                            SetItemChecked(iIndex - 1, bChecked);
                            this.SelectedIndex = iIndex - 1;
                        }
                        break;
                    case Direction.DOWN:
                        // Skipped when the item is already last.
                        if (iIndex < iSize - 1)
                        {
                            bool bChecked;
                            bChecked = GetItemChecked(iIndex);

                            // DOWN example, iIndex 1: the copy goes in at 3, and removing the
                            // original at 1 shifts the copy to 2, which is iIndex + 1. When iIndex
                            // is iSize - 2, iIndex + 2 equals Count and the insert appends.
                            Items.Insert(iIndex + 2, this.SelectedItem);
                                                        
                            Items.RemoveAt(iIndex);
                            SetItemChecked(iIndex + 1, bChecked);
                            this.SelectedIndex = iIndex + 1;                            
                        }
                        break;
                    case Direction.BOTTOM:
                        if (iIndex < iSize - 1)
                        {
                            bool bChecked;
                            bChecked = GetItemChecked(iIndex);

                            // Appending makes Count iSize + 1; after the original is removed, the
                            // copy sits at iSize - 1, the last index.
                            Items.Add(this.SelectedItem, bChecked);

                            Items.RemoveAt(iIndex);                           
                            SetItemChecked(iSize - 1, bChecked);
                            this.SelectedIndex = iSize - 1;
                        }
                        break;
                    default :
                        break;
                }
                mbAuthorizeCheck = false;
            }
            catch (Exception ex)
            {
                ExceptionLog.Instance.Write("ExtCheckedListBox.MoveSelectedItem", ex);
            }
        }

        public void AddItem(object item, bool bChecked)
        {
            try
            {
                mbAuthorizeCheck = true;

                // The flag is set so the initial check state passed in is not reverted by the
                // ItemCheck guard.
                Items.Add(item, bChecked);

                mbAuthorizeCheck = false;
            }
            catch (Exception ex)
            {
                ExceptionLog.Instance.Write("ExtCheckedListBox.AddItem", ex);
            }
        }

        public void SetAllItemsChecked(bool bChecked)
        {
            try
            {
                mbAuthorizeCheck = true;
                for (int i = 0; i < Items.Count; i++)
                {
                    SetItemChecked(i, bChecked);
                }
                mbAuthorizeCheck = false;
            }
            catch (Exception ex)
            {
                ExceptionLog.Instance.Write("ExtCheckedListBox.SetAllItemsChecked", ex);
            }
        }

        //-------------------------------------------------
		#endregion




		#region Private functions
		//-------------------------------------------------
		protected override void OnPaint(PaintEventArgs pe)
		{
			base.OnPaint(pe);
		}

        private void ItemCheckEventHandler(object sender, ItemCheckEventArgs e)
        {
            try
            {
                // Unauthorized change: setting NewValue back to CurrentValue cancels it.
                if (!mbAuthorizeCheck)
                {
                    e.NewValue = e.CurrentValue;
                }
            }
            catch (Exception ex)
            {
                ExceptionLog.Instance.Write("ExtCheckedListBox.ItemCheckEventHandler", ex);
            }
        }

        private void MouseDownEventHandler(object sender, MouseEventArgs e)
        {
            try
            {
                // The position is read from Cursor.Position rather than e.Location and converted
                // to client coordinates.
                Point mouseLocation = this.PointToClient(Cursor.Position);
                for (int i = 0; i < Items.Count; i++)
                {
                    Rectangle rectangle = this.GetItemRectangle(i);
                    // Narrowing each row rectangle to 16 pixels limits the hit test to the check
                    // box area at the row's left edge.
                    rectangle.Width = 16;
                    if (rectangle.Contains(mouseLocation))
                    {
                        mbAuthorizeCheck = true;
                        bool bChecked = !GetItemChecked(i);
                        SetItemChecked(i, bChecked);
                        mbAuthorizeCheck = false;
                        // Only the first matching row is toggled.
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionLog.Instance.Write("ExtCheckedListBox.MouseDownEventHandler", ex);
            }
        }
		//-------------------------------------------------
		#endregion
    }
}
