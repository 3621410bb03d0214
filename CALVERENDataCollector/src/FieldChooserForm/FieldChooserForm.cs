/*
 * A dialog that lets the user choose which data fields are visible and in what order. Populate
 * loads the list from the DataCollectionData singleton, and the toolbar buttons reorder or
 * bulk-check rows through ExtCheckedListBox. OK writes each row's visibility, list position and
 * visible position back to the singleton, saves it with WriteXML and raises the handler stored by
 * SetFieldEvent. Reset restores the singleton after a confirmation and raises the same handler.
 * Cancel closes without touching the singleton.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using CALVERENCommon.CollectionData;

using CALVERENCommon.ExceptionLog;
using CALVERENCommon.LanguageData;
using CALVERENCommon.Utilities;

using CALVERENDataCollector.DataCollectionData;
using CALVERENDataCollector.ExtCheckedListBox;

using CALVERENDataCollector.Event;

namespace CALVERENDataCollector.FieldChooserForm
{
	/// <exclude/>
	/// <summary>
	/// Field chooser form
	/// </summary>
	public partial class FieldChooserForm : Form
	{
		/// <summary>
		/// Set once a handler has been stored; later SetFieldEvent calls are then ignored.
		/// </summary>
		private bool mbCallback;
		/// <summary>
		/// Raised after OK or a confirmed Reset has saved the data.
		/// </summary>
		private FieldEventHandler mFieldEvent;

        #region Constructor

		/// <summary>
        /// FieldChooserForm constructor
		/// </summary>
		public FieldChooserForm()
		{
			try
			{
				InitializeComponent();				
				
				mbCallback = false;
            }
			catch (Exception ex)
			{
				ExceptionLog.Instance.Write("FieldChooserForm.FieldChooserForm", ex);
			}
		}
		#endregion


		private void FieldChooserForm_Load(object sender, EventArgs e)
		{
			try
			{				
				// Runs on Load, after the designer has set its default texts, so the looked-up
				// strings replace them.
				SetLanguages(this, new EventArgs());

			}
			catch (Exception ex)
			{
				ExceptionLog.Instance.Write("FieldChooserForm.FieldChooserForm_Load", ex);
			}
		}

        #region GUI stuff
        //-------------------------------------------------	
		
		private void SetLanguages(object sender, EventArgs e)
		{
			try
			{
                // Each text is looked up by a tag name, with an English default passed alongside
                // it.
                Text = LanguageData.Instance.GetTagFromName("CALVERENDataCollector.FieldChooserForm.Text", "Field Chooser");

                mOkButton.Text = LanguageData.Instance.GetTagFromName("CALVERENDataCollector.FieldChooserForm.OkButton.Text", "OK");
				mCancelButton.Text = LanguageData.Instance.GetTagFromName("CALVERENDataCollector.FieldChooserForm.CancelButton.Text", "Cancel");
                mResetButton.Text = LanguageData.Instance.GetTagFromName("CALVERENDataCollector.FieldChooserForm.ResetButton.Text", "Reset");

                string strToolTip = LanguageData.Instance.GetTagFromName("CALVERENDataCollector.FieldChooserForm.CheckedListBox.ToolTipText", "List of Available Fields");
                mToolTip.SetToolTip(mCheckedListBox, strToolTip);

                mTopToolStripButton.ToolTipText = LanguageData.Instance.GetTagFromName("CALVERENDataCollector.FieldChooserForm.TopButton.ToolTipText", "Move Selected Field to Top of List");
                mUpToolStripButton.ToolTipText = LanguageData.Instance.GetTagFromName("CALVERENDataCollector.FieldChooserForm.UpButton.ToolTipText", "Move Selected Field Up");
                mDownToolStripButton.ToolTipText = LanguageData.Instance.GetTagFromName("CALVERENDataCollector.FieldChooserForm.DownButton.ToolTipText", "Move Selected Field Down");

                mSelectAllToolStripButton.ToolTipText = LanguageData.Instance.GetTagFromName("CALVERENDataCollector.FieldChooserForm.SelectAllToolStripButton.ToolTipText", "Select All");
                mDeselectAllToolStripButton.ToolTipText = LanguageData.Instance.GetTagFromName("CALVERENDataCollector.FieldChooserForm.DeselectAllToolStripButton.ToolTipText", "Deselect All");

                string strButton = LanguageData.Instance.GetTagFromName("CALVERENDataCollector.FieldChooserForm.OkButton.ToolTipText", "Close Window and Apply Field Changes");
                mToolTip.SetToolTip(mOkButton, strButton);

                strButton = LanguageData.Instance.GetTagFromName("CALVERENDataCollector.FieldChooserForm.CancelButton.ToolTipText", "Close Window and Ignore Changes");
                mToolTip.SetToolTip(mCancelButton, strButton);

                strButton = LanguageData.Instance.GetTagFromName("CALVERENDataCollector.FieldChooserForm.ResetButton.ToolTipText", "Close Window and Reset Fields to Factory Settings");
                mToolTip.SetToolTip(mResetButton, strButton);
			}
			catch (Exception ex)
			{
				ExceptionLog.Instance.Write("FieldChooserForm.SetLanguages", ex);
			}
		}
        #endregion


        public void Populate()
        {
            try
            {
                // Clearing first makes repeated calls rebuild the list rather than append
                // duplicates.
                mCheckedListBox.Items.Clear();

                CollectionElement element = new CollectionElement();
                for(int i = 0 ; i < DataCollectionData.DataCollectionData.Instance.Count ; i++)
                {
                    // Rows follow the singleton's overall index order, so list row i starts as
                    // overall index i.
                    element = DataCollectionData.DataCollectionData.Instance.GetElementFromOverallIndex(i);

                    // AddItem is used rather than Items.Add so that the initial Visible state
                    // passes ExtCheckedListBox's check guard.
                    mCheckedListBox.AddItem(element.Name, element.Visible);
                }
            }
            catch (Exception ex)
            {
                ExceptionLog.Instance.Write("FieldChooserForm.Populate", ex);
            }
        }

		public void SetFieldEvent( FieldEventHandler fieldEvent )
		{
			try
			{
				// Only the first handler is kept; once mbCallback is true, further handlers are
				// dropped.
				if (!mbCallback)
				{
					this.mbCallback = true;					
					mFieldEvent = new FieldEventHandler( fieldEvent );
				}
			}
			catch (Exception ex)
			{
				ExceptionLog.Instance.Write("FieldChooserForm.SetFieldEvent", ex);
			}
		}

        private void mOkButton_Click(object sender, EventArgs e)
        {
            try
            {                
                // Counts checked rows only, giving visible fields consecutive positions.
                int iUsedPositionIndex = 0;
                // Example: rows A checked, B unchecked, C checked give A (true, 0, 0), B (false,
                // 1, -1) and C (true, 2, 1). The overall index is the list row, and the used
                // position counts checked rows only.
                for (int iOverallIndex = 0; iOverallIndex < mCheckedListBox.Items.Count; iOverallIndex++)
                {
                    string strName = mCheckedListBox.Items[iOverallIndex].ToString();
                    if (mCheckedListBox.GetItemChecked(iOverallIndex))
                    {                        
                        DataCollectionData.DataCollectionData.Instance.SetElementAttributesFromName(strName, true, iOverallIndex, iUsedPositionIndex);
                        iUsedPositionIndex++;
                    }
                    else
                    {                        
                        // Unchecked fields get -1 as their used position.
                        DataCollectionData.DataCollectionData.Instance.SetElementAttributesFromName(strName, false, iOverallIndex, -1);
                    }
                }

				// Saved only after every row has been written back; the handler is then told that
				// the fields changed.
				DataCollectionData.DataCollectionData.Instance.WriteXML();					

				mFieldEvent( this, new EventArgs() );
            }
            catch (Exception ex)
            {
                ExceptionLog.Instance.Write("FieldChooserForm.mOkButton_Click", ex);
            }
			finally
			{
				// Closes even when saving or the handler throws; the exception is only logged.
				Close();
			}
        }

        private void mCancelButton_Click(object sender, EventArgs e)
        {
            // Nothing is written back, so reorders and check changes made in the list are
            // discarded.
            Close();
        }

        private void mTopToolStripButton_Click(object sender, EventArgs e)
        {
            try
            {
                // Moves act on the list's current selection; with none selected, MoveSelectedItem
                // does nothing.
                mCheckedListBox.MoveSelectedItem(ExtCheckedListBox.ExtCheckedListBox.Direction.TOP);
            }
            catch (Exception ex)
            {
                ExceptionLog.Instance.Write("FieldChooserForm.mTopToolStripButton_Click", ex);
            }
        }

        private void mUpToolStripButton_Click(object sender, EventArgs e)
        {
            try
            {
                mCheckedListBox.MoveSelectedItem(ExtCheckedListBox.ExtCheckedListBox.Direction.UP);
            }
            catch (Exception ex)
            {
                ExceptionLog.Instance.Write("FieldChooserForm.mUpToolStripButton_Click", ex);
            }
        }

        private void mDownToolStripButton_Click(object sender, EventArgs e)
        {
            try
            {
                mCheckedListBox.MoveSelectedItem(ExtCheckedListBox.ExtCheckedListBox.Direction.DOWN);
            }
            catch (Exception ex)
            {
                ExceptionLog.Instance.Write("FieldChooserForm.mDownToolStripButton_Click", ex);
            }
        }

        private void mBottomToolStripButton_Click(object sender, EventArgs e)
        {
            try
            {
                mCheckedListBox.MoveSelectedItem(ExtCheckedListBox.ExtCheckedListBox.Direction.BOTTOM);
                
            }
            catch (Exception ex)
            {
                ExceptionLog.Instance.Write("FieldChooserForm.mBottomToolStripButton_Click", ex);
            }
        }

        private void mSelectAllToolStripButton_Click(object sender, EventArgs e)
        {
            try
            {
                // Goes through SetAllItemsChecked so the check guard allows the bulk change; each
                // row still raises ItemCheck, which updates the OK button.
                mCheckedListBox.SetAllItemsChecked(true);                
            }
            catch (Exception ex)
            {
                ExceptionLog.Instance.Write("FieldChooserForm.mSelectAllToolStripButton_Click", ex);
            }
        }

        private void mDeselectAllToolStripButton_Click(object sender, EventArgs e)
        {
            try
            {
                mCheckedListBox.SetAllItemsChecked(false);                
            }
            catch (Exception ex)
            {
                ExceptionLog.Instance.Write("FieldChooserForm.mDeselectAllToolStripButton_Click", ex);
            }
        }

        private void mResetButton_Click(object sender, EventArgs e)
        {
            try
			{
				// Display a Message Box
				string caption = LanguageData.Instance.GetTagFromName( "CALVERENDataCollector.MessageBox.Text", "RD Manager" );
				string message = LanguageData.Instance.GetTagFromName( "CALVERENDataCollector.MessageBox.RestoreFactorySettings", "Do you want to Restore Factory Data Format?" );

				MessageBoxButtons buttons = MessageBoxButtons.YesNo;
				DialogResult dialogResult;

				dialogResult = MessageBox.Show( message, caption, buttons, MessageBoxIcon.Question );

				// Only a Yes answer resets; either way, the finally block closes the form.
				if ( dialogResult == DialogResult.Yes )
				{
					// The singleton is reset, then saved, and the handler is raised, the same
					// follow-up as OK.
					DataCollectionData.DataCollectionData.Instance.Reset();				

					DataCollectionData.DataCollectionData.Instance.WriteXML();

					mFieldEvent( this, new EventArgs() );					
				}
			}
			catch (Exception ex)
			{
				ExceptionLog.Instance.Write("FieldChooserForm.mResetButton_Click", ex);
			}
			finally
			{
				Close();
			}
        }

        private void FieldChooserForm_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // KeyPreview is set in the designer, so these shortcuts reach the form even when a
                // child control has focus.
                if (e.Control == true)
                {
                    if (e.KeyCode == Keys.F2)
                    {
                        // Ctrl+F2 opens help keyed by the form's Tag; Ctrl+F3 shows the Tag
                        // itself.
                        Utilities.LaunchHelp(Tag.ToString());
                        e.Handled = true;
                    }
                    else if (e.KeyCode == Keys.F3)
                    {
                        MessageBox.Show(Tag.ToString(), "Tag", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        e.Handled = true;
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionLog.Instance.Write("FieldChooserForm.FieldChooserForm_KeyDown", ex);
            }
        }

        /// <summary>
        /// Runs after ExtCheckedListBox's own ItemCheck handler, which was subscribed in its
        /// constructor, so NewValue already reflects any revert.
        /// </summary>
        private void mCheckedListBox_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            try
            {
                // CheckedItems still holds the state from before this change, so a count of 1 with
                // NewValue Unchecked means the last checked row is being cleared, and OK is
                // disabled. Example: Deselect All over three checked rows sees counts 3, 2 and 1,
                // and disables OK on the third.
                if (mCheckedListBox.CheckedItems.Count == 1 && e.NewValue == CheckState.Unchecked )
                {
                    mOkButton.Enabled = false;
                }
                else
                {
                    mOkButton.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                ExceptionLog.Instance.Write("FieldChooserForm.mCheckedListBox_ItemCheck", ex);
            }
        }
    }
}
