/*
 * Shows read-only red message text in a rich text box, with a bottom tool strip offering Clear and
 * Copy All. On load, the button captions are looked up in the language data, passing the current
 * English captions as defaults. Every handler catches any exception and writes it to the shared
 * exception log under its method name. Callers reach the text box through MessageTextBox to add
 * messages.
 */
using System;
using System.Windows.Forms;

namespace ValtaVan.MessageControl
{
    /// <summary>
    /// Rich text message control window
    /// </summary>
    public partial class MessageControl : UserControl
    {

        /// <summary>
        /// Default constructor
        /// </summary>
        public MessageControl()
        {
            InitializeComponent();
        }

        private void MessageControl_Load(object sender, EventArgs e)
        {
            try
            {
                // SetLanguages has an event-handler signature but is called directly here, so it
                // runs once per load.
                this.SetLanguages(this, new EventArgs());
            }
            catch (Exception Ex)
            {
                CALVERENCommon.ExceptionLog.ExceptionLog.Instance.Write("MessageControl.MessageControl_Load", Ex);
            }
        }

        private void SetLanguages(Object sender, EventArgs e)
        {
            try
            {
                mClearToolStripButton.Text = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.MessageControl.ClearToolStripButton.Text", "Clear");
                mCopyAllToolStripButton.Text = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.MessageControl.CopyAllToolStripButton.Text", "Copy All");
            }
            catch (Exception Ex)
            {
                CALVERENCommon.ExceptionLog.ExceptionLog.Instance.Write("MessageControl.SetLanguages", Ex);
            }
        }

        /// <summary>
        /// Clears all of the message text
        /// </summary>
        private void mClearToolStripButton_Click(object sender, EventArgs e)
        {
            try
            {
                mMessageRichTextBox.Clear();
                mMessageRichTextBox.Invalidate();
            }
            catch (Exception Ex)
            {
                CALVERENCommon.ExceptionLog.ExceptionLog.Instance.Write("MessageControl.mClearToolStripButton_Click", Ex);
            }
        }

        private void mCopyAllToolStripButton_Click(object sender, EventArgs e)
        {
            try
            {
                // When the box is empty, SetText rejects the empty string, so the clipboard is
                // left cleared and that exception goes to the log below.
                System.Windows.Forms.Clipboard.Clear();
                System.Windows.Forms.Clipboard.SetText(mMessageRichTextBox.Text); // Set the string data to the clipboard
            }
            catch (Exception Ex)
            {
                CALVERENCommon.ExceptionLog.ExceptionLog.Instance.Write("MessageControl.mCopyAllToolStripButton_Click", Ex);
            }
        }

        /// <summary>
        /// Get/Set the message text box control
        /// </summary>
        public RichTextBox MessageTextBox
        {
            get
            {
                return mMessageRichTextBox;
            }
            set
            {
                // Assigning only swaps the field, and the box already shown in the message panel
                // stays there, so Clear and Copy All then act on the new box instead.
                mMessageRichTextBox = value;
            }
        }
    }
}
