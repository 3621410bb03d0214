using System.Drawing;
using System.Windows.Forms;

namespace CALVERENCommon.PleaseWaitForm
{
    /// <summary>
    /// Modal wait window shown while a worker thread runs. SetText and Close(bool) may be called
    /// from the worker; they are passed to the window's own thread while its handle exists (a
    /// worker may set the text before the window is shown).
    /// </summary>
    public class PleaseWaitForm : Form
    {
        private readonly Label mTextLabel;
        private readonly ProgressBar mProgressBar;

        public PleaseWaitForm()
        {
            mTextLabel = new Label { Dock = DockStyle.Top, Height = 40, TextAlign = ContentAlignment.MiddleCenter, Text = "Please Wait..." };
            mProgressBar = new ProgressBar { Dock = DockStyle.Bottom, Height = 20, Style = ProgressBarStyle.Marquee };

            SuspendLayout();
            ClientSize = new Size(320, 80);
            Controls.Add(mProgressBar);
            Controls.Add(mTextLabel);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            ControlBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = Application.ProductName;
            ResumeLayout(false);
        }

        public void SetText(string szText)
        {
            if (InvokeRequired && IsHandleCreated)
            {
                BeginInvoke(new MethodInvoker(() => mTextLabel.Text = szText));
            }
            else
            {
                mTextLabel.Text = szText;
            }
        }

        /// <summary>
        /// Closes the window; with bInvoke the close is passed to the window's thread when called
        /// from another one.
        /// </summary>
        public void Close(bool bInvoke)
        {
            if (bInvoke && InvokeRequired && IsHandleCreated)
            {
                Invoke(new MethodInvoker(Close));
            }
            else
            {
                Close();
            }
        }
    }
}
