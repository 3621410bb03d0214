/*
 * Tool window for a find dialog: it collects a search string, match-case and whole-word options
 * and a target column, and passes them to any registered find handler as a forward or backward
 * search. The column list is read from LanguageData at load time, with an ALL entry first. The
 * caller supplies behaviour through SetFindEvent and SetCloseEvent; without them the find buttons
 * do nothing and Close only closes the form. An expand toggle shows or hides the advanced options
 * by resizing the window.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using CALVERENCommon;
using BrariVel;
using BrariVel.LanguageEvent;
using CALVERENCommon.ExceptionLog;
using CALVERENCommon.LanguageData;
namespace BrariVel.FindForm
{
    public partial class FindForm : Form
    {
        #region Constructors
        public FindForm()
        {
            InitializeComponent();
            // Starts true because the designer lays the form out with the advanced group visible
            // and the toggle showing a minus sign.
            mbFormExpanded = true;
            mbFindEventSet = false;
            mbCloseEventSet = false;
        }
        #endregion //Constructors
        #region Form Events
        private void FindForm_Load(object sender, EventArgs e)
        {
            try
            {
                // the find and find next button must be disabled at start
                mFindPreviousButton.Enabled = false;
                mFindNextButton.Enabled = false;
                // ALL is added first and selected, so column names from LanguageData start at
                // index 1 and a search defaults to ALL.
                mColumnsComboBox.Items.Add("ALL");
                mColumnsComboBox.SelectedIndex = 0;
                // load the column combo box with the column names
                for (int i = 0; i < LanguageData.Instance.ColumnCount; i++)
                {
                    string szColumn = LanguageData.Instance.ColumnAtIndex(i);
                    mColumnsComboBox.Items.Add(szColumn);
                }
            }
            catch (Exception ex)
            {
                ExceptionLog.Instance.Write("FindForm.FindForm_Load", ex);
            }
        }
        // caller should call this to set the find event
        public void SetFindEvent(FindEventHandler findEvent)
        {
            try
            {
                mbFindEventSet = true;
                // Handlers accumulate, so calling this twice means each search raises both
                // handlers.
                mFindEvent += findEvent;
            }
            catch (Exception ex)
            {
                ExceptionLog.Instance.Write("FindForm.SetFindEvent", ex);
            }
        }
        private void mFindNextButton_Click(object sender, EventArgs e)
        {
            try
            {
                // The flag guards against invoking the event while no handler is attached, which
                // would throw on a null delegate.
                if (mbFindEventSet == true)
                {
                    bool bMatchCase;
                    bool bMatchWhole;
                    bool bForward;
                    string szColumn;
                    string szFindString;
                    bMatchCase = mMatchCaseCheckBox.Checked;
                    bMatchWhole = mMatchWholeWordCheckBox.Checked;
                    bForward = true;
                    // This is the text of the chosen entry, either ALL or a column name; Load
                    // selects index 0, so it starts as ALL.
                    szColumn = mColumnsComboBox.SelectedItem.ToString();
                    szFindString = mFindStringTextBox.Text;
                    mFindEvent(this, new FindEventArgs(bMatchCase, bMatchWhole, bForward, szColumn, szFindString));
                }
            }
            catch (Exception ex)
            {
                ExceptionLog.Instance.Write("FindForm.mFindNextButton_Click", ex);
            }
        }
        private void mFindPreviousButton_Click(object sender, EventArgs e)
        {
            try
            {
                if (mbFindEventSet == true)
                {
                    bool bMatchCase;
                    bool bMatchWhole;
                    bool bForward;
                    string szColumn;
                    string szFindString;
                    bMatchCase = mMatchCaseCheckBox.Checked;
                    bMatchWhole = mMatchWholeWordCheckBox.Checked;
                    // Same request as Find Next, but with the direction set to backward.
                    bForward = false;
                    szColumn = mColumnsComboBox.SelectedItem.ToString();
                    szFindString = mFindStringTextBox.Text;
                    mFindEvent(this, new FindEventArgs(bMatchCase, bMatchWhole, bForward, szColumn, szFindString));
                }
            }
            catch (Exception ex)
            {
                ExceptionLog.Instance.Write("FindForm.mFindPreviousButton_Click", ex);
            }
        }
        private void mFindStringTextBox_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // the find and find next button must be enabled if the tecxtbox is  not empty
                if (String.IsNullOrEmpty(mFindStringTextBox.Text) == true)
                {
                    // An empty box disables both directions, so these buttons never raise the find
                    // event with an empty search string.
                    mFindPreviousButton.Enabled = false;
                    mFindNextButton.Enabled = false;
                }
                else
                {
                    mFindPreviousButton.Enabled = true;
                    mFindNextButton.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                ExceptionLog.Instance.Write("FindForm.mFindStringTextBox_TextChanged", ex);
            }
        }
        private void mExpandButton_Click(object sender, EventArgs e)
        {
            try
            {
                // The toggle switches between two fixed outer sizes, 428 by 134 when collapsed and
                // 428 by 214 when expanded. While collapsed, the group box is also disabled, and a
                // separate label keeps the Advanced Options caption visible beside the plus
                // button.
                if (mbFormExpanded == true)
                {
                    // shrink the form hide the advanced groupbox
                    this.Size = new Size(428, 134);
                    // Hiding the options does not clear them: the find handlers still read the
                    // check boxes and the column selection.
                    mAdvancedOptionGroupBox.Enabled = false;
                    mAdvancedOptionGroupBox.Visible = false;
                    mAdvancedOptionsLabel.Visible = true;
                    mExpandButton.Text = "+";
                    mbFormExpanded = false;
                }
                else
                {
                    // expand the form shows the advanced groupbox
                    this.Size = new Size(428, 214);
                    mAdvancedOptionGroupBox.Enabled = true;
                    mAdvancedOptionGroupBox.Visible = true;
                    mAdvancedOptionsLabel.Visible = false;
                    mExpandButton.Text = "-";
                    mbFormExpanded = true;
                }
            }
            catch (Exception ex)
            {
                ExceptionLog.Instance.Write("FindForm.mExpandButton_Click", ex);
            }
        }
        // set the close event
        public void SetCloseEvent(CloseEventHandler closeEvent)
        {
            try
            {
                mbCloseEventSet = true;
                // As with the find event, repeated calls add more handlers.
                mCloseEvent += closeEvent;
            }
            catch (Exception ex)
            {
                ExceptionLog.Instance.Write("FindForm.SetCloseEvent", ex);
            }
        }
        private void mCloseButton_Click(object sender, EventArgs e)
        {
            try
            {
                if (mbCloseEventSet == true)
                {
                    // Close handlers run before the form closes, so they can still read the form's
                    // state.
                    mCloseEvent(this, new EventArgs());
                }
                this.Close();
            }
            catch (Exception ex)
            {
                ExceptionLog.Instance.Write("FindForm.mCloseButton_Click", ex);
            }
        }
        #endregion //Form Events
    }
}
