/*
 * A fixed-size dialog with a text box and OK and Cancel buttons, built in code with localised
 * captions. Initialise preloads the text and the handler. OK passes the trimmed text to that
 * handler and then closes the dialog.
 */
using System;
using System.Windows.Forms;
using CALVERENCommon.ExceptionLog;
using CALVERENCommon.LanguageData;
using ValtaVan.Event;

namespace ValtaVan.FilterForm
{
    /// <summary>
    /// Takes a filter text and raises the filter event with it when OK is pressed.
    /// </summary>
    public class FilterForm : Form
    {
        private TextBox mFilterTextBox = new TextBox();
        private Button mOKButton = new Button();
        private Button mCancelButton = new Button();
        private event FilterEventHandler mFilterEvent;

        public FilterForm()
        {
            Text = LanguageData.Instance.GetTagFromName("ValtaVan.FilterForm.Text", "Filter");
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = MinimizeBox = false;
            ClientSize = new System.Drawing.Size(300, 75);
            mFilterTextBox.SetBounds(12, 12, 276, 20);
            mOKButton.SetBounds(132, 42, 75, 23);
            mOKButton.Text = LanguageData.Instance.GetTagFromName("ValtaVan.FilterForm.OKButton.Text", "OK");
            mOKButton.Click += mOKButton_Click;
            mCancelButton.SetBounds(213, 42, 75, 23);
            mCancelButton.Text = LanguageData.Instance.GetTagFromName("ValtaVan.FilterForm.CancelButton.Text", "Cancel");
            // Cancel, or Esc through CancelButton, closes the dialog without raising the filter
            // event.
            mCancelButton.DialogResult = DialogResult.Cancel;
            Controls.AddRange(new Control[] { mFilterTextBox, mOKButton, mCancelButton });
            AcceptButton = mOKButton;
            CancelButton = mCancelButton;
        }

        /// <summary>
        /// Call this before showing the form. A later call replaces both the text and the handler
        /// rather than adding a second handler.
        /// </summary>
        public void Initialise(string szFilterText, FilterEventHandler filterEvent)
        {
            mFilterTextBox.Text = szFilterText;
            mFilterEvent = filterEvent;
        }

        private void mOKButton_Click(object sender, EventArgs e)
        {
            try
            {
                // With no handler set, OK just closes the dialog. If the handler throws,
                // DialogResult is never set, so the dialog stays open and the exception is logged.
                mFilterEvent?.Invoke(this, new FilterEventArgs(mFilterTextBox.Text.Trim()));
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                ExceptionLog.Instance.Write("FilterForm.mOKButton_Click", ex);
            }
        }
    }
}
