/*
 * Shows every element of the SurveyCollectionData singleton as a checked list item (name plus
 * visible flag), lets the user reorder and check or uncheck them, and writes the result back only
 * when OK is clicked. On OK each item's check state, list position and position among checked
 * items go back to the collection, which is then saved with WriteXML, and the handler given to
 * SetFieldEvent is raised. Reset instead restores the collection's own defaults, saves and raises
 * the same handler. Expected call order is construct, SetFieldEvent, Populate, then show; nothing
 * reaches the collection until OK or a confirmed Reset.
 */
using System;
using System.Windows.Forms;

using ValtaVan.Event;

namespace ValtaVan.FieldChooserForm
{
    public partial class FieldChooserForm : Form
    {
        /// <summary>
        /// Set once the first handler is stored, so any later SetFieldEvent call is ignored.
        /// </summary>
        private bool mbCallback;
        /// <summary>
        /// Raised after OK and after a confirmed Reset; both call it without a null check, so it
        /// must be set first, otherwise the call throws, the error is logged and the form still
        /// closes.
        /// </summary>
        private FieldEventHandler mFieldEvent;

        /// <summary>
        /// Constructor
        /// </summary>
        public FieldChooserForm()
        {
            try
            {
                // If building the controls throws, the error is only logged and the form may be
                // left partly built.
                InitializeComponent();
                mbCallback = false;
            }
            catch ( Exception theException )
            {
                CALVERENCommon.ExceptionLog.ExceptionLog.Instance.Write( "FieldChooserForm.FieldChooserForm", theException );
            }
        }
        /// <summary>
        /// Called when the Form loads
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FieldChooserForm_Load( object sender, EventArgs e )
        {
            try
            {
                // Text is localised at load time rather than in the constructor, so the designer's
                // English strings show only until the form loads.
                SetLanguages( this, new EventArgs() );
            }
            catch ( Exception theException )
            {
                CALVERENCommon.ExceptionLog.ExceptionLog.Instance.Write( "FieldChooserForm.FieldChooserForm_Load", theException );
            }
        }
        /// <summary>
        /// Sets any text to the appropriate language
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SetLanguages( object sender, EventArgs e )
        {
            try
            {
                // Each lookup passes a key built from the form tag plus the control name, with the
                // English designer text as the second argument.
                Text = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName( "ValtaVan.FieldChooserForm.Text", "Field Chooser" );
                mOkButton.Text = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName( "ValtaVan.FieldChooserForm.OkButton.Text", "OK" );
                mCancelButton.Text = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName( "ValtaVan.FieldChooserForm.CancelButton.Text", "Cancel" );
                mResetButton.Text = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName( "ValtaVan.FieldChooserForm.ResetButton.Text", "Reset" );
                string toolTipFieldCheckedListBox = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName( "ValtaVan.FieldChooserForm.CheckedListBox.ToolTipText", "List of Available Fields" );
                // The list box and the three buttons get tooltips through the shared ToolTip
                // component, while the tool strip buttons carry their own ToolTipText.
                mToolTip.SetToolTip( mCheckedListBox, toolTipFieldCheckedListBox );
                mTopToolStripButton.ToolTipText = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName( "ValtaVan.FieldChooserForm.TopToolStripButton.ToolTipText", "Move Selected Field to Top of List" );
                mUpToolStripButton.ToolTipText = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName( "ValtaVan.FieldChooserForm.UpToolStripButton.ToolTipText", "Move Selected Field Up" );
                mDownToolStripButton.ToolTipText = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName( "ValtaVan.FieldChooserForm.DownToolStripButton.ToolTipText", "Move Selected Field Down" );
                mBottomToolStripButton.ToolTipText = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName( "ValtaVan.FieldChooserForm.BottomToolStripButton.ToolTipText", "Move Selected Field to Bottom of List" );
                mSelectAllToolStripButton.ToolTipText = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName( "ValtaVan.FieldChooserForm.SelectAllToolStripButton.ToolTipText", "Select All" );
                mDeselectAllToolStripButton.ToolTipText = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName( "ValtaVan.FieldChooserForm.DeselectAllToolStripButton.ToolTipText", "Deselect All" );
                string toolTipOkButton = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName( "ValtaVan.FieldChooserForm.OkButton.ToolTipText", "Close Window and Apply Field Changes" );
                mToolTip.SetToolTip( mOkButton, toolTipOkButton );
                string toolTipCancelButton = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName( "ValtaVan.FieldChooserForm.CancelButton.ToolTipText", "Close Window and Ignore Changes" );
                mToolTip.SetToolTip( mCancelButton, toolTipCancelButton );
                string toolTipResetButton = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName( "ValtaVan.FieldChooserForm.ResetButton.ToolTipText", "Close Window and Reset Fields to Factory Settings" );
                mToolTip.SetToolTip( mResetButton, toolTipResetButton );
            }
            catch ( Exception theException )
            {
                CALVERENCommon.ExceptionLog.ExceptionLog.Instance.Write( "FieldChooserForm.SetLanguages", theException );
            }
        }
        /// <summary>
        /// Populates the form
        /// </summary>
        public void Populate()
        {
            try
            {
                // Clearing first lets Populate be called again without duplicating entries.
                mCheckedListBox.Items.Clear();
                CALVERENCommon.CollectionData.CollectionElement theElement = new CALVERENCommon.CollectionData.CollectionElement();
                // Items are added in overall-index order, so the list starts in the collection's
                // current field order.
                for ( int i = 0; i < ValtaVan.SurveyCollectionData.SurveyCollectionData.Instance.Count; i++ )
                {
                    // The element created before the loop is replaced on every pass; each index
                    // from 0 to Count-1 is read.
                    theElement = ValtaVan.SurveyCollectionData.SurveyCollectionData.Instance.GetElementFromOverallIndex( i );
                    // The element's Visible flag becomes the item's initial check state.
                    mCheckedListBox.AddItem( theElement.Name, theElement.Visible );
                }
            }
            catch ( Exception theException )
            {
                CALVERENCommon.ExceptionLog.ExceptionLog.Instance.Write( "FieldChooserForm.Populate", theException );
            }
        }
        /// <summary>
        /// Sets the change event which is triggered when the user clicks OK
        /// </summary>
        /// <param name="fieldEvent"></param>
        public void SetFieldEvent( FieldEventHandler fieldEvent )
        {
            try
            {
                if ( !mbCallback )
                {
                    mbCallback = true;
                    mFieldEvent = new FieldEventHandler( fieldEvent );
                }
            }
            catch ( Exception theException )
            {
                CALVERENCommon.ExceptionLog.ExceptionLog.Instance.Write( "FieldChooserForm.SetFieldEvent", theException );
            }
        }
        /// <summary>
        /// Called when the user clicks OK
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mOkButton_Click( object sender, EventArgs e )
        {
            try
            {
                // Counts only checked items, giving each visible field a dense position among
                // visible fields.
                int visibleIndex = 0;
                for ( int i = 0; i < mCheckedListBox.Items.Count; i++ )
                {
                    // Items are matched back to collection elements by their display name, so
                    // names must be unique in the collection.
                    string name = mCheckedListBox.Items[i].ToString();
                    if ( mCheckedListBox.GetItemChecked( i ) )
                    {
                        // Passes the list position i as the overall order and visibleIndex as the
                        // visible order; for A checked, B unchecked, C checked this writes
                        // A(true,0,0), B(false,1,-1), C(true,2,1).
                        ValtaVan.SurveyCollectionData.SurveyCollectionData.Instance.SetElementAttributesFromName( name, true, i, visibleIndex );
                        visibleIndex++;
                    }
                    else
                    {
                        // Unchecked fields keep their list position but get -1 as their visible
                        // position.
                        ValtaVan.SurveyCollectionData.SurveyCollectionData.Instance.SetElementAttributesFromName( name, false, i, -1 );
                    }
                }
                // Saving happens after every element is updated, so the written file reflects the
                // complete new order.
                ValtaVan.SurveyCollectionData.SurveyCollectionData.Instance.WriteXML();
                // Notified only after the data is saved, so the listener reads the updated
                // collection.
                mFieldEvent( this, new EventArgs() );
            }
            catch ( Exception theException )
            {
                CALVERENCommon.ExceptionLog.ExceptionLog.Instance.Write( "FieldChooserForm.mOkButton_Click", theException );
            }
            finally
            {
                // close form
                Close();
            }
        }
        /// <summary>
        /// Called if the user clicks on the Cancel button
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mCancelButton_Click( object sender, EventArgs e )
        {
            // The designer also sets this button as the form's CancelButton, so Escape closes the
            // form the same way, leaving the collection untouched.
            Close();
        }
        /// <summary>
        /// Called if the user clicks on the movetop button
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mTopToolStripButton_Click( object sender, EventArgs e )
        {
            try
            {
                // Reordering only changes the list box; the new order reaches the collection on OK
                // through each item's index.
                mCheckedListBox.MoveSelectedItem( ValtaVan.ExtCheckedListBox.ExtCheckedListBox.Direction.TOP );
            }
            catch ( Exception theException )
            {
                CALVERENCommon.ExceptionLog.ExceptionLog.Instance.Write( "FieldChooserForm.mTopToolStripButton_Click", theException );
            }
        }
        /// <summary>
        /// Called if the user clicks on the moveup button
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mUpToolStripButton_Click( object sender, EventArgs e )
        {
            try
            {
                mCheckedListBox.MoveSelectedItem( ValtaVan.ExtCheckedListBox.ExtCheckedListBox.Direction.UP );
            }
            catch ( Exception theException )
            {
                CALVERENCommon.ExceptionLog.ExceptionLog.Instance.Write( "FieldChooserForm.mUpToolStripButton_Click", theException );
            }
        }
        /// <summary>
        /// Called if the user clicks on the movedown button
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mDownToolStripButton_Click( object sender, EventArgs e )
        {
            try
            {
                mCheckedListBox.MoveSelectedItem( ValtaVan.ExtCheckedListBox.ExtCheckedListBox.Direction.DOWN );
            }
            catch ( Exception theException )
            {
                CALVERENCommon.ExceptionLog.ExceptionLog.Instance.Write( "FieldChooserForm.mDownToolStripButton_Click", theException );
            }
        }
        /// <summary>
        /// Called if the user clicks on the movebottom button
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mBottomToolStripButton_Click( object sender, EventArgs e )
        {
            try
            {
                mCheckedListBox.MoveSelectedItem( ValtaVan.ExtCheckedListBox.ExtCheckedListBox.Direction.BOTTOM );
            }
            catch ( Exception theException )
            {
                CALVERENCommon.ExceptionLog.ExceptionLog.Instance.Write( "FieldChooserForm.mBottomToolStripButton_Click", theException );
            }
        }
        /// <summary>
        /// Called if the user clicks on the selectall button
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mSelectAllToolStripButton_Click( object sender, EventArgs e )
        {
            try
            {
                // Checks every item; nothing is saved until OK.
                mCheckedListBox.SetAllItemsChecked( true );
            }
            catch ( Exception theException )
            {
                CALVERENCommon.ExceptionLog.ExceptionLog.Instance.Write( "FieldChooserForm.mSelectAllToolStripButton_Click", theException );
            }
        }
        /// <summary>
        /// Called if the user clicks on the deselect button
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mDeselectAllToolStripButton_Click( object sender, EventArgs e )
        {
            try
            {
                // Unchecks every item in the list box only; the collection changes only on OK.
                mCheckedListBox.SetAllItemsChecked( false );
            }
            catch ( Exception theException )
            {
                CALVERENCommon.ExceptionLog.ExceptionLog.Instance.Write( "FieldChooserForm.mDeselectAllToolStripButton_Click", theException );
            }
        }
        /// <summary>
        /// Called if the user clicks on the reset button. Asks user if they would like to restore the factory reset of column format.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mResetButton_Click( object sender, EventArgs e )
        {
            try
            {
                // The caption and question are both looked up by key, with English text as the
                // second argument.
                string CaptionLabel = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName( "ValtaVan.MessageBox.Text", "SYVERIO Manager" );
                if ( MessageBox.Show( CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName( "ValtaVan.MessageBox.RestoreFactorySettings", "Do you want to Restore Factory Data Format?" ),
                        CaptionLabel, MessageBoxButtons.YesNo, MessageBoxIcon.Question ) == DialogResult.Yes )
                {
                    // Reset changes the collection directly, so any unsaved edits in the list are
                    // discarded rather than applied.
                    ValtaVan.SurveyCollectionData.SurveyCollectionData.Instance.Reset();
                    // Saved and announced in the same order as OK, so listeners see the reset
                    // data.
                    ValtaVan.SurveyCollectionData.SurveyCollectionData.Instance.WriteXML();
                    mFieldEvent( this, new EventArgs() );
                }
            }
            catch ( Exception theException )
            {
                CALVERENCommon.ExceptionLog.ExceptionLog.Instance.Write( "FieldChooserForm.mResetButton_Click", theException );
            }
            finally
            {
                // close form
                Close();
            }
        }
        /// <summary>
        /// Called when a key is pressed while this window is in focus
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FieldChooserForm_KeyDown( object sender, KeyEventArgs e )
        {
            try
            {
                // KeyPreview is on in the designer, so these shortcuts reach the form even when a
                // child control has focus.
                if ( e.Control )
                {
                    // Ctrl+F2 opens help for the form's Tag, which the designer sets to
                    // "ValtaVan.FieldChooserForm", the same prefix used by the language keys.
                    if ( e.KeyCode == Keys.F2 )
                    {
                        // launch Help
                        CALVERENCommon.Utilities.Utilities.LaunchHelp( Tag.ToString() );
                        // Marking the key handled keeps the focused control from also processing
                        // it.
                        e.Handled = true;
                    }
                    else if ( e.KeyCode == Keys.F3 )
                    {
                        // display the tag
                        MessageBox.Show( Tag.ToString(), "Tag", MessageBoxButtons.OK, MessageBoxIcon.Information );
                        e.Handled = true;
                    }
                }
            }
            catch ( Exception theException )
            {
                CALVERENCommon.ExceptionLog.ExceptionLog.Instance.Write( "FieldChooserForm.FieldChooserForm_KeyDown", theException );
            }
            
        }
        /// <summary>
        /// if User unchecks all items, disallow OK Button
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mCheckedListBox_ItemCheck( object sender, ItemCheckEventArgs e )
        {
            try
            {
                // ItemCheck fires before the new state is applied, so CheckedItems.Count still
                // holds the old count; unchecking when the count is 1 means the last checked item
                // is going, and OK is disabled. With two checked, unchecking one sees count 2 and
                // OK stays enabled; checking any item sets NewValue to Checked and re-enables OK.
                mOkButton.Enabled = ! ( ( e.NewValue == CheckState.Unchecked ) && ( mCheckedListBox.CheckedItems.Count == 1 ) );
            }
            catch ( Exception theException )
            {
                CALVERENCommon.ExceptionLog.ExceptionLog.Instance.Write( "FieldChooserForm.mCheckedListBox_ItemCheck", theException );
            }
        }
    }
}
