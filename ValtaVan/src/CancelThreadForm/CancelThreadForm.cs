/*
 * Shows a small progress dialog while a long operation runs, with a message, an optional Cancel
 * button and a status-bar clock of elapsed time. Load resets the clock, applies the localized text
 * and starts the one-second timer. Each tick adds a second and reformats the clock, and
 * FormClosing stops the timer. A caller registers handlers through SetCancelThreadEvent, and
 * pressing Cancel raises them with this form as sender, so stopping the work is up to those
 * handlers. Ctrl+F2 and Ctrl+F3 pass the form's designer-set Tag to the help launcher and to the
 * system message log.
 */
using CALVERENCommon.ExceptionLog;
using CALVERENCommon.LanguageData;
using CALVERENCommon.Utilities;
using ValtaVan.Event;
using ValtaVan.SystemMessageData;
using System;
using System.Windows.Forms;


namespace ValtaVan.CancelThreadForm
{
    public partial class CancelThreadForm : Form
    {
        #region ****Class Private Data****
        private string mszTask;     // Task name (used to set form title)
        /// <summary>
        /// Becomes true once any handler is registered and is never cleared; the Cancel click
        /// raises the event only when it is true.
        /// </summary>
        private bool mbCallback;    // Callback (used for cancelling any thread)        
        /// <summary>
        /// Counted up by one on each timer tick rather than read from a clock, so it advances only
        /// as fast as ticks are handled.
        /// </summary>
        private float fTotalSeconds;     // Elapsed time in seconds
        /// <summary>
        /// Multicast event filled only through SetCancelThreadEvent and raised only from the Cancel
        /// click.
        /// </summary>
        private event CancelThreadEventHandler mCancelThreadEvent;
        #endregion


        #region ****CancelThreadForm Constructors****
        /// <summary>
        /// Constructor for form.
        /// </summary>
        public CancelThreadForm()
        {
            InitializeComponent();            
            mbCallback = false;
            mszTask = String.Empty;
            fTotalSeconds = 0;
        }

        /// <summary>
        /// Constructor for form.
        /// </summary>
        /// <param name="bCancelVisible">Make cancel button visible (true)</param>
        public CancelThreadForm(bool bCancelVisible)
        {
            InitializeComponent();
            // With the button hidden the form has no on-screen way to close, because the designer
            // turns the control box off, so the caller must close it.
            mCancelButton.Visible = bCancelVisible;
            mbCallback = false;
            mszTask = String.Empty;
            fTotalSeconds = 0;
        }
        #endregion


        #region ****Form Events****
        
        /// <summary>
        /// Form Load Event for CancelThreadForm.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CancelThreadForm_Load(object sender, EventArgs e)
        {
            try
            {
                // Reset here so a form instance shown a second time starts its clock from zero
                // instead of continuing the old count.
                fTotalSeconds = 0;
                mTimerToolStripStatusLabel.Text = "00:00:00";
                // Replaces the designer text, including the title, before the timer starts.
                SetLanguages(this, new System.EventArgs());   // Update form with selected language
                mTimer.Enabled = true;
            }
            catch (Exception error)
            {
                ExceptionLog.Instance.Write("CancelThreadForm.CancelThreadForm_Load", error);
            }
        }

        /// <summary>
        /// SetLanguage event handler for CancelThreadForm.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SetLanguages(object sender, EventArgs e)
        {
            try
            {
                Text = LanguageData.Instance.GetTagFromName("ValtaVan.CancelThreadForm.Text", "Operation in Progress");
                mCancelButton.Text = LanguageData.Instance.GetTagFromName("ValtaVan.CancelThreadForm.CancelButton.Text", "Cancel");
                mTextLabel.Text = LanguageData.Instance.GetTagFromName("ValtaVan.CancelThreadForm.TextLabel.Text", "Do Not Disconnect Unit ...");

                string szTip = LanguageData.Instance.GetTagFromName("ValtaVan.CancelThreadForm.CancelButton.ToolTipText", "Press to Cancel Operation");
                mToolTip.SetToolTip(mCancelButton, szTip);
            }
            catch (Exception error)
            {
                ExceptionLog.Instance.Write("CancelThreadForm.SetLanguages", error);
            }
        }        
        #endregion


        #region ****Form Helpers****

        /// <summary>
        /// Sets task name and form Title.
        /// </summary>
        /// <param name="szTask">Name of task</param>
        public void SetTaskName(string szTask)
        {
            // Load calls SetLanguages, which overwrites Text, so a name set before the form loads
            // is replaced by the localized title; call this after Load for the task name to stay
            // visible.
            mszTask = szTask;
            Text = szTask;
        }

        public void SetCancelThreadEvent(CancelThreadEventHandler cancelThreadEvent)
        {
            try
            {
                // Each call adds another handler, and all of them run in the order they were added
                // when Cancel is pressed.
                mbCallback = true;
                mCancelThreadEvent += new CancelThreadEventHandler(cancelThreadEvent);
            }
            catch (Exception error)
            {
                ExceptionLog.Instance.Write("CancelThreadForm.SendCancelThreadEvent", error);
            }
        }
        #endregion


        #region ****CancelThreadForm Controls Events****
        
        private void mCancelButton_Click(object sender, EventArgs e)
        {
            try
            {
                // Without a registered handler the click does nothing here; the button's
                // DialogResult of Cancel still closes a form shown with ShowDialog once this
                // returns.
                if (mbCallback)
                {
                    EventArgs args = new EventArgs();                    
                    // Handlers run synchronously on the UI thread inside the click, so a handler
                    // that blocks also freezes this dialog and its clock.
                    mCancelThreadEvent(this, args);
                }
            }
            catch (Exception error)
            {
                ExceptionLog.Instance.Write("CancelThreadForm.mCancelButton_Click", error);
            }
        }

        private void mTimer_Tick(object sender, EventArgs e)
        {
            try
            {
                fTotalSeconds += 1;

                // Example: at 3725 seconds, hours is 1, 3725 % 3600 = 125 gives 2 minutes, and 125
                // % 60 = 5 gives 5 seconds, shown as 01:02:05; past 99 hours the hour field grows
                // to three digits.
                int hours   = (int)(fTotalSeconds / 3600);
                int minutes = (int)((fTotalSeconds % 3600) / 60);
                int seconds = (int)((fTotalSeconds % 3600) % 60);

                mTimerToolStripStatusLabel.Text = String.Format("{0}:{1}:{2}", hours.ToString("D2"), minutes.ToString("D2"), seconds.ToString("D2"));
            }
            catch (Exception error)
            {
                ExceptionLog.Instance.Write("CancelThreadForm.mTimer_Tick", error);
            }
        }

        private void CancelThreadForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Stops further ticks on a closing form; Load re-enables the timer if the form is
            // shown again.
            mTimer.Enabled = false;
        }

        private void CancelThreadForm_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // KeyPreview is on, so these Ctrl shortcuts reach the form even while the Cancel
                // button has focus.
                if (e.Control)
                {
                    // Show Context Sensitive Help
                    if (e.KeyCode == Keys.F2)
                    {
                        Utilities.LaunchHelp(Tag.ToString());
                        e.Handled = true;
                    }
                    // Show form tag in system messages
                    else if (e.KeyCode == Keys.F3)
                    {
                        SytemMessageData.Instance.Text(Tag.ToString(), SytemMessageData.Message.Information);
                        SytemMessageData.Instance.Divider(SytemMessageData.Message.Information);
                        e.Handled = true;
                    }
                }
            }
            catch (Exception error)
            {
                ExceptionLog.Instance.Write("CancelThreadForm.CancelThreadForm_KeyDown", error);
            }
        }

        #endregion
   }
}
