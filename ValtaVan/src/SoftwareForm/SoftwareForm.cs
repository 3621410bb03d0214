/*
 * Shows the connected unit's current firmware version beside the version held on the PC, and lets
 * the user write the newer one to the unit. Open either fills the labels from ConnectionManager or
 * clears them, depending on USB status. Pressing Write resets two ManualResetEvents, starts a
 * worker thread that runs SoftwareWriteThread with those events and this control, and then blocks
 * the UI in a modal please-wait dialog. WriteSoftwareComplete is bound to the public
 * mWriteSoftwareThreadFinished delegate; it closes that dialog and refreshes the current version
 * when SoftwareData reports success. Most methods log exceptions to ExceptionLog instead of
 * letting them propagate.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using CALVERENCommon.ExceptionLog;
using CALVERENCommon.LanguageData;
using ValtaVan.ConnectionManager;
using CALVERENCommon.PleaseWaitForm;

using ValtaVan.CALVERENThread;

namespace ValtaVan.SoftwareForm
{
    public partial class SoftwareForm : UserControl
    {
        /// <summary>
        /// A new worker thread is created for each write; this field stays null until the first
        /// Write press.
        /// </summary>
        private Thread mWriteSoftwareThread;

        /// <summary>
        /// Both events are passed to SoftwareWriteThread and reset before each run, so a signal
        /// left over from an earlier write does not carry over.
        /// </summary>
        private ManualResetEvent mEventStopWriteSoftwareThread;
        private ManualResetEvent mEventWriteSoftwareThreadStopped;

        public delegate void WriteSoftwareThreadFinished();
        /// <summary>
        /// Bound to WriteSoftwareComplete during construction, and public so that code holding this
        /// control, which SoftwareWriteThread receives, can reach the completion handler.
        /// </summary>
        public WriteSoftwareThreadFinished mWriteSoftwareThreadFinished;


        /// <summary>
        /// One modal dialog is reused across writes; RunWriteSoftwareThread builds a replacement if
        /// this one has been disposed.
        /// </summary>
        private PleaseWaitForm.PleaseWaitForm mPleaseWaitWriteSoftwareForm;

        #region Constructor and Initialisation

        public SoftwareForm()
        {
            try
            {
                InitializeComponent();

                // The events, delegate and dialog are created here, so they exist before any Write
                // click can reach RunWriteSoftwareThread.
                InitializeWriteSoftwareThread();

            }
            catch (Exception ex)
            {
                ExceptionLog.Instance.Write("SoftwareForm.SoftwareForm", ex);
            }
        }

        private void SoftwareForm_Load(Object sender, EventArgs e)
        {
            try
            {
                SetLanguages(sender, e);
            }
            catch (Exception ex)
            {
                ExceptionLog.Instance.Write("SoftwareForm.SoftwareForm_Load", ex);
            }
        }

        public void SetLanguages(System.Object sender, System.EventArgs e)
        {
            try
            { 
                mWriteSoftwareToolStripButton.Text = LanguageData.Instance.GetTagFromName("ValtaVan.SoftwareForm.WriteSoftwareToolStripButton.Text","Write");
                mWriteSoftwareToolStripButton.ToolTipText = LanguageData.Instance.GetTagFromName("ValtaVan.SoftwareForm.WriteSoftwareToolStripButton.ToolTipText","Write Latest Software to the Locator");
                mSoftwareLabel.Text = LanguageData.Instance.GetTagFromName("ValtaVan.SoftwareForm.SoftwareLabel.Text","Software Information");
                mSoftwareCurrentVersionLabel.Text = LanguageData.Instance.GetTagFromName("ValtaVan.SoftwareForm.SoftwareCurrentVersionLabel.Text","Current");
                mSoftwareUpgradeVersionLabel.Text = LanguageData.Instance.GetTagFromName("ValtaVan.SoftwareForm.SoftwareUpgradeVersionLabel.Text","Upgrade");
            }
            catch (Exception ex)
            {
                ExceptionLog.Instance.Write("SoftwareForm.SetLanguages", ex);
            }
        }
        #endregion



        #region Open and Close

        public void Open()
        {
            try
            {
                // Without a USB connection the version labels go back to "..." and Write is
                // disabled.
                if (ConnectionManager.ConnectionManager.Instance.MyUSBConnectionStatus == ConnectionManager.ConnectionManager.USBConnectionStatus.Connected)
                PopulateScreen();
                else
                Clear();
            }
            catch (Exception ex)
            {
                ExceptionLog.Instance.Write("SoftwareForm.Open", ex);
            }
        }

        public void PopulateScreen()
        {
            try
            {

                string lCurrentVersion = String.Format("{0}", ConnectionManager.ConnectionManager.Instance.CALVERENFirmwareVersion.OverallVersion.ToString());
                mSoftwareCurrentVersionValueLabel.Text = lCurrentVersion;

                string lUpgradeVersion = String.Format("{0}", ConnectionManager.ConnectionManager.Instance.PCFirmwareVersion.OverallVersion.ToString());
                mSoftwareUpgradeVersionValueLabel.Text = lUpgradeVersion;

                // Write is enabled only when the PC copy is strictly newer, for example PC 5
                // against unit 4. An equal or older PC copy leaves Enabled as it was, so Clear is
                // the path that disables the button.
                if (ConnectionManager.ConnectionManager.Instance.PCFirmwareVersion.OverallVersion > ConnectionManager.ConnectionManager.Instance.CALVERENFirmwareVersion.OverallVersion)
                {             
                    mWriteSoftwareToolStripButton.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                ExceptionLog.Instance.Write("SoftwareForm.PopulateScreen", ex);
            }
        }

        public void Close()
        {
        }

        public void Clear()
        {
            try
            {
                mSoftwareCurrentVersionValueLabel.Text = @"...";
                mSoftwareUpgradeVersionValueLabel.Text = @"...";
                mWriteSoftwareToolStripButton.Enabled = false;
            }
            catch (Exception ex)
            {
                ExceptionLog.Instance.Write("SoftwareForm.Clear", ex);
            }
        }
        #endregion



        #region Write Software Events and Methods

        private void RunWriteSoftwareThread()
        {
            try
            {

                // Reset before starting, so the new worker sees neither a stop request nor a
                // stopped signal from a previous write.
                mEventStopWriteSoftwareThread.Reset();
                mEventWriteSoftwareThreadStopped.Reset();

                mWriteSoftwareThread = new Thread(new ThreadStart(WriteSoftwareThreadFunction));
                mWriteSoftwareThread.Name = "Write Software";
                // The thread starts before the dialog is shown because ShowDialog blocks this UI
                // thread until the dialog is closed.
                mWriteSoftwareThread.Start();


                String lText = LanguageData.Instance.GetTagFromName("ValtaVan.SoftwareForm.UpdatingUnitSoftware", "Updating Unit Software");
                mPleaseWaitWriteSoftwareForm.SetText(lText);

                // Returns only after the dialog is closed, which WriteSoftwareComplete or
                // StopWriteSoftwareThread does.
                mPleaseWaitWriteSoftwareForm.ShowDialog();

            }
            catch (ObjectDisposedException exObjectDisposedException)
            {
                ExceptionLog.Instance.Write("SoftwareForm.RunWriteSoftwareThread", exObjectDisposedException);

                // A closed dialog may already be disposed, so a new one is built, labelled and
                // shown instead. The worker is not started again here.
                mPleaseWaitWriteSoftwareForm = new PleaseWaitForm.PleaseWaitForm();
                String lText = LanguageData.Instance.GetTagFromName("ValtaVan.SoftwareForm.UpdatingUnitSoftware", "Updating Unit Software");
                mPleaseWaitWriteSoftwareForm.SetText(lText);

                mPleaseWaitWriteSoftwareForm.ShowDialog();
            }

            catch (Exception ex)
            {
                ExceptionLog.Instance.Write("SoftwareForm.RunWriteSoftwareThread", ex);
            }
        }


        #endregion

        #region Events and Event Handlers

        private void mWriteSoftwareToolStripButton_Click(object sender, EventArgs e)
        {
            try
            {
                RunWriteSoftwareThread();
            }
            catch (Exception ex)
            {
                ExceptionLog.Instance.Write("SoftwareForm.mWriteSoftwareToolStripButton_Click", ex);
            }
        }

        public ToolStripButton WriteSoftwareToolStripButton
        { 
            // Assigning replaces only this field. The button placed in the tool strip by
            // InitializeComponent stays there, while later methods act on the new object.
            set { mWriteSoftwareToolStripButton = value; }
            get { return mWriteSoftwareToolStripButton; }
        }

        
        #endregion



        #region Object access

        public Label SoftwareCurrentVersionValueLabel
        {
            // Same rule as the button property: only the field changes, not the label shown in the
            // table layout.
            set {mSoftwareCurrentVersionValueLabel = value;}
            get { return mSoftwareCurrentVersionValueLabel; }
        }

        public Label SoftwareUpgradeVersionValueLabel
        {
            set {mSoftwareUpgradeVersionValueLabel = value;}
            get { return mSoftwareUpgradeVersionValueLabel; }
        }

        #endregion

        #region Write Software Thread Methods


        /// <summary>
        /// Prepares the thread that writes software into the unit.
        /// </summary>
        private void InitializeWriteSoftwareThread()
        {
            try
            {
                // Created unsignalled; a ManualResetEvent stays set until Reset is called, which
                // is why RunWriteSoftwareThread resets both before each run.
                this.mEventStopWriteSoftwareThread = new ManualResetEvent(false);
                this.mEventWriteSoftwareThreadStopped = new ManualResetEvent(false);

                this.mWriteSoftwareThreadFinished = new WriteSoftwareThreadFinished(WriteSoftwareComplete);

                this.mPleaseWaitWriteSoftwareForm = new PleaseWaitForm.PleaseWaitForm();
                String lText = LanguageData.Instance.GetTagFromName("ValtaVan.SoftwareForm.UpdatingUnitSoftware", "Updating Unit Software");
                mPleaseWaitWriteSoftwareForm.SetText(lText);
            }
            catch (Exception ex)
            {
                ExceptionLog.Instance.Write("SoftwareForm.InitializeSoftwareWriteThread", ex);
            }
        }
        private Boolean IsWriteSoftwareThreadRunning()
        {
            // False before the first write, and false again once WriteSoftwareThreadFunction has
            // returned.
            return ((this.mWriteSoftwareThread != null) && (this.mWriteSoftwareThread.IsAlive));
        }

        private void WriteSoftwareThreadFunction()
        {
            try
            {
                // The worker receives both events and this control.
                SoftwareWriteThread softwareWriteThread = new SoftwareWriteThread(this.mEventStopWriteSoftwareThread, this.mEventWriteSoftwareThreadStopped, this);
                softwareWriteThread.Run();
            }
            catch (Exception ex)
            {
                // Worker errors are logged here on the worker thread, so they never reach the UI
                // thread.
                ExceptionLog.Instance.Write("SoftwareForm.WriteSoftwareThreadFunction", ex);
            }
        }

        private void StopWriteSoftwareThread()
        {
            // Only dismisses the wait dialog, which lets the blocked ShowDialog call return;
            // neither event is set here.
            mPleaseWaitWriteSoftwareForm.Close(true);
        }

        private void WriteSoftwareComplete()
        {
            try
            {
                // Closed first, so the UI is released whether or not the write succeeded.
                mPleaseWaitWriteSoftwareForm.Close(true);

                // On success only the current version label is refreshed; the upgrade label and
                // the Write button keep their state.
                if (ValtaVan.CALVERENData.SoftwareData.Instance.Status)
                {
                    string lCurrentVersion = String.Format("{0}", ConnectionManager.ConnectionManager.Instance.CALVERENFirmwareVersion.OverallVersion.ToString());
                    mSoftwareCurrentVersionValueLabel.Text = lCurrentVersion;
                }
            }
            catch (Exception ex)
            {
                ExceptionLog.Instance.Write("SoftwareForm.WriteSoftwareComplete", ex);
            }
        }
        #endregion
    }
}
