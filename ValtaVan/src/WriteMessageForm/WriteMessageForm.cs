/*
 * Builds a fixed-layout form with recipient, subject and body boxes and a send button, whose
 * captions come from the language data. The second constructor runs the first to create and place
 * the controls, then fills in the three boxes. Clicking send reads the user from the registry and
 * passes that user name as both of the first two arguments to the message worker's Send call, with
 * the recipients split out of the first box. Any exception is written to the exception log, and
 * the form closes either way.
 */
using System;
using System.Windows.Forms;
using CALVERENCommon.CommonData;
using CALVERENCommon.ExceptionLog;
using CALVERENCommon.LanguageData;

namespace ValtaVan.WriteMessageForm
{
    /// <summary>
    /// Writes a message (new, or a reply filled in by the caller) and sends it through the message worker.
    /// </summary>
    public class WriteMessageForm : Form
    {
        private TextBox mToTextBox = new TextBox();
        private TextBox mSubjectTextBox = new TextBox();
        private TextBox mBodyTextBox = new TextBox { Multiline = true, ScrollBars = ScrollBars.Vertical };
        private Button mSendButton = new Button();

        public WriteMessageForm()
        {
            Text = LanguageData.Instance.GetTagFromName("ValtaVan.WriteMessageForm.Text", "Write Message");
            ClientSize = new System.Drawing.Size(500, 360);
            mToTextBox.SetBounds(12, 12, 476, 20);
            mSubjectTextBox.SetBounds(12, 38, 476, 20);
            mBodyTextBox.SetBounds(12, 64, 476, 255);
            mSendButton.SetBounds(413, 327, 75, 23);
            mSendButton.Text = LanguageData.Instance.GetTagFromName("ValtaVan.WriteMessageForm.SendButton.Text", "Send");
            mSendButton.Click += mSendButton_Click;
            Controls.AddRange(new Control[] { mToTextBox, mSubjectTextBox, mBodyTextBox, mSendButton });
        }

        public WriteMessageForm(string szTo, string szSubject, string szBody) : this()
        {
            mToTextBox.Text = szTo;
            mSubjectTextBox.Text = szSubject;
            mBodyTextBox.Text = szBody;
        }

        private void mSendButton_Click(object sender, EventArgs e)
        {
            try
            {
                User user = new User();
                user.ReadFromRegistry();
                // Recipients are split on semicolons with empty entries dropped, so "a;;b;" gives
                // the two recipients a and b.
                CALVERENCommon.WebServiceInterface.MessageWorker.Send(user.UserName, user.UserName,
                    mToTextBox.Text.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries), mSubjectTextBox.Text, mBodyTextBox.Text, null);
            }
            catch (Exception ex)
            {
                ExceptionLog.Instance.Write("WriteMessageForm.mSendButton_Click", ex);
            }
            // This runs after the catch as well, so a failed send still closes the form and shows
            // the user no message.
            Close();
        }
    }
}
