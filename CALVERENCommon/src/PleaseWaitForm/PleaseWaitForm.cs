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
        private bool mbShown;
        private bool mbClosePending;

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
        /// Shows the window until Close. A Close that comes before the window is up (a fast worker
        /// hands back while it is still being mapped) is kept and done once it is shown.
        /// </summary>
        public new DialogResult ShowDialog()
        {
            mbClosePending = false;
            return base.ShowDialog();
        }

        public new void Close()
        {
            if (mbShown)
            {
                base.Close();
            }
            else
            {
                mbClosePending = true;
            }
        }

        protected override void OnVisibleChanged(System.EventArgs e)
        {
            base.OnVisibleChanged(e);
            mbShown = Visible;
            if (mbShown && mbClosePending)
            {
                mbClosePending = false;
                BeginInvoke(new MethodInvoker(() => base.Close()));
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
