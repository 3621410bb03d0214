/*
 * Shows and edits the calibration schedule of a connected locator. When the USB link is up, it
 * turns the seconds-since-1970 dates in ConnectionManager's EcertData into displayed dates, and a
 * track bar picks the CALSafe date as a whole-day offset from the dispatch date, capped at the
 * calibration valid-to date. Moving the slider or the Yes/No radio buttons writes straight back
 * into that shared EcertData, so the data is edited in place rather than held in this control. The
 * Write button starts a worker thread running SetupWriteThread and blocks the UI behind a modal
 * please-wait form, which WriteSetupComplete later closes before logging a successful write.
 */
#region Using Directives

using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

#endregion

namespace ValtaVan.SetupForm
{
    public partial class SetupForm : UserControl
    {
        #region Public Delegates
        /// <summary>
        /// Signature of the callback for a finished setup write; the instance held in
        /// mWriteSetupThreadFinished points at WriteSetupComplete.
        /// </summary>
        public delegate void WriteSetupThreadFinished();
        #endregion

        #region Private Members
        /// <summary>
        /// Worker thread for the current write; a new Thread object is created on every Write
        /// click, so this refers only to the latest run.
        /// </summary>
        private System.Threading.Thread mWriteSetupThread;
        /// <summary>
        /// Passed to SetupWriteThread as one of its two events; created unsignalled and reset
        /// before each run so a signal left from an earlier run does not carry into the next.
        /// </summary>
        private System.Threading.ManualResetEvent mEventStopWriteSetupThread;
        /// <summary>
        /// Passed to SetupWriteThread with the event above; also reset before each run so it
        /// reflects only the current run.
        /// </summary>
        private System.Threading.ManualResetEvent mEventWriteSetupThreadStopped;
        /// <summary>
        /// Public so code holding this control can invoke it when a write ends; it is set to
        /// WriteSetupComplete during construction and stays null if InitializeWriteSetupThread
        /// throws before that assignment.
        /// </summary>
        public WriteSetupThreadFinished mWriteSetupThreadFinished;
        /// <summary>
        /// Modal form shown while writing; created once at construction and reused for every run,
        /// and replaced by a new instance if using it throws ObjectDisposedException.
        /// </summary>
        private PleaseWaitForm.PleaseWaitForm mPleaseWaitWriteSetupForm;
        #endregion

        #region Constructors
        public SetupForm()
        {
            // The designer controls are built before the thread objects. Any exception is logged
            // and swallowed, so construction always completes, even when some members were left
            // null.
            try
            {
                // InitializeComponent
                InitializeComponent();

                // Initialize Write Setup Thread
                InitializeWriteSetupThread();
            }
            catch (Exception ex)
            {
                // Log any errors
                CALVERENCommon.ExceptionLog.ExceptionLog.Instance.Write(
                    "SetupForm.SetupForm",
                    ex);
            }
        }
        #endregion

        #region Public Methods
        private void SetupForm_Load(object sender, EventArgs e)
        {
            try
            {
                // Texts are localised before Open. Open can go on through the Scroll handler to
                // swap the remaining-days caption for the overdue text, and running SetLanguages
                // afterwards would put "Days Remaining" back.
                SetLanguages(sender, e);

                Open();
            }
            catch (Exception ex)
            {
                CALVERENCommon.ExceptionLog.ExceptionLog.Instance.Write(
                    "SetupForm.SetupForm_Load",
                    ex);
            }
        }

        /// <summary>
        /// Each text is looked up by a dotted key. The second argument is the same English text the
        /// designer sets, so the screen reads the same either way when a key gives that text back.
        /// </summary>
        public void SetLanguages(object sender, EventArgs e)
        {
            try
            {
                this.mWriteSetupToolStripButton.Text = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName(
                    "ValtaVan.SetupForm.WriteToolStripButton.Text",
                    "Write");
                this.mWriteSetupToolStripButton.ToolTipText = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName(
                    "ValtaVan.SetupForm.WriteToolStripButton.ToolTipText",
                    "Write ALL Setup Information to the Locator");
                this.mCalibrationLabel.Text = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName(
                    "ValtaVan.SetupForm.CalibrationLabel.Text",
                    "Calibration Schedule");

                this.mCalibrationStartDateLabel.Text = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName(
                    "ValtaVan.SetupForm.CalibrationStartDateLabel.Text",
                    "Calibration Start Date");
                this.mCalSafeDateLabel.Text = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName(
                    "ValtaVan.SetupForm.CalSafeDateLabel.Text",
                    "CALSafe Date");
                this.mCalSafeEnabledLabel.Text = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName(
                    "ValtaVan.SetupForm.CalSafeEnabledLabel.Text",
                    "CALSafe Enabled");
                this.mCalSafeEnabledRadioButton.Text = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName(
                    "ValtaVan.SetupForm.CalSafeEnabledRadioButton.Text",
                    "Yes");
                this.mCalSafeDisabledRadioButton.Text = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName(
                    "ValtaVan.SetupForm.CalSafeDisabledRadioButton.Text",
                    "No");
                this.mCalSafeRemainingLabel.Text = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName(
                    "ValtaVan.SetupForm.CalSafeRemainingLabel.Text",
                    "Days Remaining : ");
                this.mCalibrationEndDateLabel.Text = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName(
                    "ValtaVan.SetupForm.CalibrationEndDateLabel.Text",
                    "Calibration End Date");
                // The track bar has no text or tooltip property of its own, so its localised hint
                // is attached through the shared ToolTip component.
                this.mToolTip.SetToolTip(
                    this.mCalSafeTrackBar, 
                    CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName(
                        "ValtaVan.SetupForm.CalSafeTrackBar.ToolTipText",
                        "Move Slider to change CALSafe Date"));
            }
            catch (Exception ex)
            {
                CALVERENCommon.ExceptionLog.ExceptionLog.Instance.Write(
                    "SetupForm.SetLanguages",
                    ex);
            }
        }

        public void Open()
        {
            try
            {
                // Only the USB connection state at call time decides between filling the screen
                // from the locator data and resetting it to placeholders.
                if(ValtaVan.ConnectionManager.ConnectionManager.Instance.MyUSBConnectionStatus == ValtaVan.ConnectionManager.ConnectionManager.USBConnectionStatus.Connected)
                {
                    // Populate the screne
                    PopulateScreen();
                }
                else
                {
                    Clear();
                }
            }
            catch(Exception ex)
            {
                CALVERENCommon.ExceptionLog.ExceptionLog.Instance.Write(
                    "SetupForm.Open",
                    ex);
            }
        }

        public void Close()
        {
            
        }

        public void PopulateScreen()
        {
            // Every date in EcertData is a count of seconds since midnight on 1 January 1970. Each
            // is added to that epoch and shown in the date format read from the registry.
            try
            {

                // Get Date Format
                CALVERENCommon.CommonData.DateFormat lFormat = CALVERENCommon.CALVERENRegistry.CALVERENRegistry.Instance.GetDateFormat();

                // Get Date 
                DateTime lDate1970TimeStamp = new DateTime(
                    1970, 
                    1, 
                    1, 
                    0, 
                    0, 
                    0, 
                    DateTimeKind.Utc);

                // Local holder for the four converted dates; it lives only for this call.
                ValtaVan.CALVERENData.CalSafeData mCalSafeData = new ValtaVan.CALVERENData.CalSafeData();

                // Get CalSafe Date
                mCalSafeData.DespatchDate = lDate1970TimeStamp.Date.AddSeconds(ValtaVan.ConnectionManager.ConnectionManager.Instance.EcertData.DispatchDate);

                // Get CalSafe Date
                mCalSafeData.CalSafeDate = lDate1970TimeStamp.Date.AddSeconds(ValtaVan.ConnectionManager.ConnectionManager.Instance.EcertData.CalSafeDate);

                // Get Calibration Valid to Date
                mCalSafeData.CalibrationValidToDate = lDate1970TimeStamp.Date.AddSeconds(ValtaVan.ConnectionManager.ConnectionManager.Instance.EcertData.CalibrationValidToDate);

                // Calibration Expiry Date
                mCalSafeData.CalibrationExpiryDate = lDate1970TimeStamp.Date.AddSeconds(ValtaVan.ConnectionManager.ConnectionManager.Instance.EcertData.ExtendedCalExpiryDate);

                // Calculate Days between Dispatch Date and Calibration Valid To Date
                System.TimeSpan lTimeSpan = mCalSafeData.CalibrationValidToDate.Date - mCalSafeData.DespatchDate.Date;
                // Example: a dispatch date of 1 March and a valid-to date of 1 March the following
                // year, with no 29 February between, give lDays = 365. That becomes the slider's
                // maximum, so each slider step is one day.
                int lDays = lTimeSpan.Days;

                /// Populate the Screen

                // Start Date
                CALVERENCommon.CommonData.Date lDispatchDateCommonData = new CALVERENCommon.CommonData.Date(mCalSafeData.DespatchDate);
                this.mCalibrationStartDateValueLabel.Text = lDispatchDateCommonData.ConvertDateToString(lFormat);                

                // End Date
                CALVERENCommon.CommonData.Date lVaildToDateCommonData = new CALVERENCommon.CommonData.Date(mCalSafeData.CalibrationValidToDate);
                this.mCalibrationEndDateValueLabel.Text = lVaildToDateCommonData.ConvertDateToString(lFormat);                

                // CalSafe
                CALVERENCommon.CommonData.Date lCalSafeDateCommonData = new CALVERENCommon.CommonData.Date(mCalSafeData.CalSafeDate);
                // This label is set again by the Scroll call below, from the clamped offset rather
                // than the raw stored date.
                this.mCalSafeEndDateValueLabel.Text = lCalSafeDateCommonData.ConvertDateToString(lFormat);
                
                // Setup Max and Min of the Trackbar	
                this.mCalSafeTrackBar.Minimum = 0;
                this.mCalSafeTrackBar.Maximum = lDays;

                // Calculate Ticks to Move
                System.TimeSpan lCalSafeTimeSpan = mCalSafeData.CalSafeDate.Date - mCalSafeData.DespatchDate.Date;
                // The stored CALSafe date expressed as days after dispatch, so it matches the
                // slider scale.
                int lDaysOffset = (int)lCalSafeTimeSpan.TotalDays;

                // Need to limit the maximum / minimum number of days
                if(lDaysOffset < 0)
                {
                    // Clamped into 0..lDays because assigning a track bar Value outside
                    // Minimum..Maximum throws. For example, a CALSafe date 400 days after dispatch
                    // with lDays = 365 is placed at 365.
                    lDaysOffset = 0;
                }
                if(lDaysOffset > lDays)
                {
                    lDaysOffset = lDays;
                }

                // Setting Value in code does not raise Scroll, so the handler is called directly
                // just below. It rewrites EcertData.CalSafeDate as the dispatch date plus this
                // clamped offset, then refreshes the days text, the colours and the CALSafe date
                // label.
                this.mCalSafeTrackBar.Value = lDaysOffset;
                // Integer division, e.g. 365 / 10 = 36; the designer sets TickStyle.None, so no
                // tick marks are drawn.
                this.mCalSafeTrackBar.TickFrequency = lDays / 10;

                // Call Function
                mCalSafeTrackBar_Scroll(
                    this, 
                    new EventArgs());

                // Enable / Disable
                if (ValtaVan.ConnectionManager.ConnectionManager.Instance.UnitHeader.MmcsdRtcEnabled == true) 
                {
                    // Reached only when the unit header reports MmcsdRtcEnabled. Zero selects No
                    // and any other value selects Yes. Checking a button that was not already
                    // checked raises its CheckedChanged handler, which writes 0 or 1 back to
                    // EcertData.CalSafeEnabled.
                    if(ValtaVan.ConnectionManager.ConnectionManager.Instance.EcertData.CalSafeEnabled == 0)
                    {
                        this.mCalSafeDisabledRadioButton.Checked = true;
                    }
                    else
                    {
                        this.mCalSafeEnabledRadioButton.Checked = true;
                    }

                    // The controls are enabled only on this branch. When the RTC flag is false,
                    // their Enabled state stays as it was, e.g. still disabled after a Clear.
                    this.mWriteSetupToolStripButton.Enabled = true;
                    this.mCalibrationTableLayoutPanel.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                CALVERENCommon.ExceptionLog.ExceptionLog.Instance.Write(
                    "SetupForm.PopulateScreen",
                    ex);
            }
        }

        public void Clear()
        {
            try
            {
                // Disabling the table and the Write button stops the slider and radio buttons from
                // changing EcertData while no locator is connected.
                this.mCalibrationTableLayoutPanel.Enabled = false;

                this.mWriteSetupToolStripButton.Enabled = false;

                // Assigning Value does not raise Scroll, so EcertData.CalSafeDate is not changed
                // here.
                this.mCalSafeTrackBar.Value = 0;

                CALVERENCommon.CommonData.DateFormat lFormat = CALVERENCommon.CALVERENRegistry.CALVERENRegistry.Instance.GetDateFormat();
                // Each label gets the placeholder text of the current format rather than a date;
                // DateTimeEvent recognises these placeholders and swaps them instead of converting
                // them as dates.
                this.mCalibrationStartDateValueLabel.Text = CALVERENCommon.CommonData.Date.GetFormatString(lFormat);
                this.mCalibrationEndDateValueLabel.Text = CALVERENCommon.CommonData.Date.GetFormatString(lFormat);
                this.mCalSafeEndDateValueLabel.Text = CALVERENCommon.CommonData.Date.GetFormatString(lFormat);

                // The Scroll handler may have switched this caption to the overdue text, so the
                // normal caption is restored.
                this.mCalSafeRemainingLabel.Text = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName(
                    "ValtaVan.SetupForm.CalSafeRemainingLabel.Text",
                    "Days Remaining : ");
                this.mCalSafeRemainingDaysLabel.Text = "-";

            }
            catch (Exception ex)
            {
                CALVERENCommon.ExceptionLog.ExceptionLog.Instance.Write(
                    "SetupForm.Clear",
                    ex);
            }
        }
        #endregion

        #region Event Handlers
        /// <summary>
        /// Returns only once the modal please-wait form has closed, because RunWriteSetupThread
        /// blocks in ShowDialog.
        /// </summary>
        private void mWriteSetupToolStripButton_Click(object sender, EventArgs e)
        {
            try
            {
                // Run Thread
                RunWriteSetupThread();
            }
            catch (Exception ex)
            {
                CALVERENCommon.ExceptionLog.ExceptionLog.Instance.Write(
                    "SetupForm.mWriteSetupToolStripButton_Click",
                    ex);
            }
        }   
        
        #region Write Setup Thread
        private void RunWriteSetupThread()
        {
            // Order matters: the events are reset and the worker is started before ShowDialog.
            // ShowDialog blocks this UI thread until the form closes, so the write must already be
            // running by then.
            try
            {
                // Clear Manual Reset Event Signals
                this.mEventStopWriteSetupThread.Reset();
                this.mEventWriteSetupThreadStopped.Reset();

                // Allocate Thread
                this.mWriteSetupThread = new System.Threading.Thread(new ThreadStart(WriteSetupThreadFunction));

                // Set Name of Thread
                this.mWriteSetupThread.Name = "Write Setup";

                // Start the Thread
                this.mWriteSetupThread.Start();

                // Please Wait Window
                string lText = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName(
                    "ValtaVan.SetupForm.WritingSetupInformation",
                    "Writing Setup Information");
                // The text is looked up again on each run, so a language change made since
                // construction is picked up.
                this.mPleaseWaitWriteSetupForm.SetText(lText);
                this.mPleaseWaitWriteSetupForm.ShowDialog();
            }
            catch (ObjectDisposedException ex)
            {
                // Reached when the please-wait form has been disposed. The worker was started
                // before the form was touched, so only the form is recreated and shown, and the
                // new instance is kept for later runs.
                CALVERENCommon.ExceptionLog.ExceptionLog.Instance.Write(
                    "SetupForm.RunWriteSetupThread",
                    ex);

                // Re-allocate PleaseWait Form
                this.mPleaseWaitWriteSetupForm = new PleaseWaitForm.PleaseWaitForm();
                string lText = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName(
                    "ValtaVan.SetupForm.WritingSetupInformation",
                    "Writing Setup Information");
                this.mPleaseWaitWriteSetupForm.SetText(lText);
                this.mPleaseWaitWriteSetupForm.ShowDialog();
            }
            catch (Exception ex)
            {
                // Other failures are only logged; if one happens after Start, the worker carries
                // on without a please-wait form on screen.
                CALVERENCommon.ExceptionLog.ExceptionLog.Instance.Write(
                    "SetupForm.RunWriteSetupThread",
                    ex);
            }
        }
        #endregion
        #endregion

        /// <summary>
        /// Sets the CALSafe date to the dispatch date plus the slider value in days and stores it
        /// back in EcertData.CalSafeDate as whole seconds since 1970, so the stored value always
        /// falls on the midnight that starts a day. It then recolours and relabels the
        /// remaining-days display.
        /// </summary>
        private void mCalSafeTrackBar_Scroll(object sender, EventArgs e)
        {
            try
            {
                DateTime lDate1970TimeStamp = new DateTime(
                    1970,
                    1,
                    1,
                    0,
                    0,
                    0,
                    DateTimeKind.Utc);
                DateTime lCalSafeDate;
                DateTime lDespatchDate;

                /// Calculate Despatch Date
                lCalSafeDate = lDate1970TimeStamp.Date.AddSeconds(ValtaVan.ConnectionManager.ConnectionManager.Instance.EcertData.CalSafeDate);
                lDespatchDate = lDate1970TimeStamp.Date.AddSeconds(ValtaVan.ConnectionManager.ConnectionManager.Instance.EcertData.DispatchDate);

                // Example: DispatchDate = 8,640,000 s (100 days, i.e. 11 April 1970) with the
                // slider at 30 gives 11 May 1970, which is stored as 130 × 86,400 = 11,232,000 s.
                lCalSafeDate = lDespatchDate.AddDays(mCalSafeTrackBar.Value);

                // 1st Jan 1970 - CalSafe Date
                System.TimeSpan lSpan = lCalSafeDate - lDate1970TimeStamp.Date;

                // Set CalSafe Date - Number of Seconds
                ValtaVan.ConnectionManager.ConnectionManager.Instance.EcertData.CalSafeDate = (uint)lSpan.TotalSeconds;

                CALVERENCommon.CommonData.DateFormat lFormat = CALVERENCommon.CALVERENRegistry.CALVERENRegistry.Instance.GetDateFormat();

                // Days left are counted between the calendar date of the CALSafe date and today's
                // local date, so times of day do not affect the count.
                System.TimeSpan lDifference = lCalSafeDate.Date - DateTime.Now.Date;

                int lDays = lDifference.Days;

                // Three bands. A negative count is overdue and shown in red as a positive number,
                // so yesterday shows 1. From 0 to 31 days the display is orange-red, and from 32
                // on it is black; e.g. 31 days left is orange-red and 32 is black.
                if (lDays < 0)
                {
                    // Overdue
                    this.mCalSafeRemainingLabel.Text = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName(
                        "ValtaVan.SetupForm.CalSafeRemainingLabel.Overdue",
                        "Days Overdue : ");
                    this.mCalSafeRemainingDaysLabel.Text = Math.Abs(lDifference.Days).ToString();
                    this.mCalSafeRemainingDaysLabel.ForeColor = Color.FromArgb(187, 19, 26);
                    this.mCalSafeRemainingLabel.ForeColor = Color.FromArgb(187, 19, 26);
                    this.mCalSafeEndDateValueLabel.ForeColor = Color.FromArgb(187, 19, 26);
                }
                else
                {
                    this.mCalSafeRemainingLabel.Text = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName(
                        "ValtaVan.SetupForm.CalSafeRemainingLabel.Text",
                        "Days Remaining : ");
                    this.mCalSafeRemainingDaysLabel.Text = lDifference.Days.ToString();

                    // Change the Colour if necessary
                    if (lDays < 32)
                    {
                        this.mCalSafeRemainingDaysLabel.ForeColor = Color.OrangeRed;
                        this.mCalSafeRemainingLabel.ForeColor = Color.OrangeRed;
                        this.mCalSafeEndDateValueLabel.ForeColor = Color.OrangeRed;
                    }
                    else
                    {
                        this.mCalSafeRemainingDaysLabel.ForeColor = Color.Black;
                        this.mCalSafeRemainingLabel.ForeColor = Color.Black;
                        this.mCalSafeEndDateValueLabel.ForeColor = Color.Black;
                    }
                }
                CALVERENCommon.CommonData.Date lCalSafeDateCommonData = new CALVERENCommon.CommonData.Date(lCalSafeDate);
                // The date label is set after the colour choice, so its text and colour always
                // come from the same slider value.
                this.mCalSafeEndDateValueLabel.Text = lCalSafeDateCommonData.ConvertDateToString(lFormat);

            }
            catch (Exception ex)
            {
                CALVERENCommon.ExceptionLog.ExceptionLog.Instance.Write(
                    "SetupForm.mCalSafeTrackBar_Scroll",
                    ex);
            }
        }

        /// <summary>
        /// CheckedChanged fires both on the button being checked and on the one being unchecked, so
        /// each handler writes only when its own button becomes checked; without that test the No
        /// handler would overwrite the 1 just stored with 0.
        /// </summary>
        private void mCalSafeEnabledRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if(this.mCalSafeEnabledRadioButton.Checked == true)
                {
                    ValtaVan.ConnectionManager.ConnectionManager.Instance.EcertData.CalSafeEnabled = 1;
                }
            }
            catch (Exception ex)
            {
                CALVERENCommon.ExceptionLog.ExceptionLog.Instance.Write(
                    "SetupForm.mCalSafeEnabledRadioButton_CheckedChanged",
                    ex);
            }
        }

        /// <summary>
        /// Counterpart of the Yes handler: it stores 0 only when No becomes the checked button.
        /// </summary>
        private void mCalSafeDisabledRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.mCalSafeDisabledRadioButton.Checked == true)
                {
                    ValtaVan.ConnectionManager.ConnectionManager.Instance.EcertData.CalSafeEnabled = 0;
                }
            }
            catch (Exception ex)
            {
                CALVERENCommon.ExceptionLog.ExceptionLog.Instance.Write(
                    "SetupForm.mCalSafeEnabledRadioButton_CheckedChanged",
                    ex);
            }
        }

        #region Write Setup Thread Functions
        /// <summary>
        /// Creates, once per control, the shared objects every write uses: both events unsignalled,
        /// the finish callback, and the please-wait form with its localised text. An exception here
        /// is logged and leaves the members after it null.
        /// </summary>
        private void InitializeWriteSetupThread()
        {
            try
            {
                // Create Manual Reset Events
                this.mEventStopWriteSetupThread = new System.Threading.ManualResetEvent(false);
                this.mEventWriteSetupThreadStopped = new System.Threading.ManualResetEvent(false);

                // Callback Functions
                this.mWriteSetupThreadFinished = new WriteSetupThreadFinished(WriteSetupComplete);

                this.mPleaseWaitWriteSetupForm = new PleaseWaitForm.PleaseWaitForm();
                string lText = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName(
                    "ValtaVan.SetupForm.WritingSetupInformation",
                    "Writing Setup Information");
                this.mPleaseWaitWriteSetupForm.SetText(lText);
            }
            catch (Exception ex)
            {
                CALVERENCommon.ExceptionLog.ExceptionLog.Instance.Write(
                    "SetupForm.InitializeSetupWriteThread",
                    ex);
            }
        }

        private bool IsWriteSetupThreadRunning()
        {
            // True only while a write thread has been started and has not yet ended; false before
            // the first Write click.
            return mWriteSetupThread != null && mWriteSetupThread.IsAlive;
        }    

        /// <summary>
        /// Runs on the worker thread. It hands both events and this control to SetupWriteThread and
        /// runs it; any exception is logged on this thread, which then ends.
        /// </summary>
        private void WriteSetupThreadFunction()
        {
            try
            {
                // Create Communications Thread
                ValtaVan.CALVERENThread.SetupWriteThread setupWriteThread = new ValtaVan.CALVERENThread.SetupWriteThread(
                    this.mEventStopWriteSetupThread,
                    this.mEventWriteSetupThreadStopped,
                    this);

                // Run the Thread
                setupWriteThread.Run();
            }
            catch (Exception ex)
            {
                CALVERENCommon.ExceptionLog.ExceptionLog.Instance.Write(
                    "SetupForm.WriteSetupThreadFunction",
                    ex);
            }
        }

        private void StopWriteSetupThread()
        {
            // The same close call WriteSetupComplete makes, without its status check or logging.
            this.mPleaseWaitWriteSetupForm.Close(true);
        }

        /// <summary>
        /// Handles the end of a write. It closes the please-wait form first, then reads SetupData's
        /// status; nothing after the close depends on the form.
        /// </summary>
        private void WriteSetupComplete()
        {
            try
            {
                // Close PleaseWaitForm
                this.mPleaseWaitWriteSetupForm.Close(true);

                // Check if sucessful
                if (ValtaVan.CALVERENData.SetupData.Instance.Status == true)
                {
                    // A log entry is sent only when the write succeeded and the web service is
                    // online. Otherwise nothing is sent and nothing is kept to send later.
                    if (ValtaVan.ConnectionManager.ConnectionManager.Instance.MyWebServiceConnectionStatus == ValtaVan.ConnectionManager.ConnectionManager.WebServiceConnectionStatus.Online)
                    {
                        // Write A Log
                        CALVERENCommon.CommonData.User lUser = new CALVERENCommon.CommonData.User();
                        lUser.ReadFromRegistry();

                        string lDeviceID = ValtaVan.CALVERENData.SetupData.Instance.Log;
                        // The message is the user name read from the registry and SetupData's Log
                        // string, joined by " ; ".
                        CALVERENCommon.WebServiceInterface.LogWorker.Send(
                            lUser.UserName + " ; " + 
                            lDeviceID);
                    }
                }
            }
            catch (Exception ex)
            {
                CALVERENCommon.ExceptionLog.ExceptionLog.Instance.Write(
                    "SetupForm.WriteSetupComplete",
                    ex);
            }
        }
        #endregion
        #region Public Functions
        #region Data Format
        /// <summary>
        /// Keeps the three date labels in step with a date format change. A label still showing the
        /// old format's placeholder gets the new placeholder. Any other text is treated as a date
        /// in the old format and converted to the new one.
        /// </summary>
        public void DateTimeEvent(object source, ValtaVan.Event.DateTimeEventArgs e)
        {
            try
            {
                System.TimeZoneInfo lOldTimeZone = CALVERENCommon.Utilities.Utilities.GetTimeZoneFromString(e.mOldTimeZone);
                System.TimeZoneInfo lNewTimeZone = CALVERENCommon.Utilities.Utilities.GetTimeZoneFromString(e.mNewTimeZone);

                //
                // Date
                //
                if(String.Compare(this.mCalibrationStartDateValueLabel.Text, CALVERENCommon.CommonData.Date.GetFormatString(e.mOldFormat)) == 0)
                {
                    this.mCalibrationStartDateValueLabel.Text = CALVERENCommon.CommonData.Date.GetFormatString(e.mNewFormat);
                }
                else
                {
                    string lString = CALVERENCommon.CommonData.Date.ConvertStringDateFormat(
                        this.mCalibrationStartDateValueLabel.Text,
                        e.mOldFormat,
                        e.mNewFormat);

                    this.mCalibrationStartDateValueLabel.Text = lString;
                }

                if (String.Compare(this.mCalibrationEndDateValueLabel.Text, CALVERENCommon.CommonData.Date.GetFormatString(e.mOldFormat)) == 0)
                {
                    this.mCalibrationEndDateValueLabel.Text = CALVERENCommon.CommonData.Date.GetFormatString(e.mNewFormat);
                }
                else
                {
                    string lString = CALVERENCommon.CommonData.Date.ConvertStringDateFormat(
                        this.mCalibrationEndDateValueLabel.Text,
                        e.mOldFormat,
                        e.mNewFormat);

                    this.mCalibrationEndDateValueLabel.Text = lString;
                }

                if (String.Compare(this.mCalSafeEndDateValueLabel.Text, CALVERENCommon.CommonData.Date.GetFormatString(e.mOldFormat)) == 0)
                {
                    this.mCalSafeEndDateValueLabel.Text = CALVERENCommon.CommonData.Date.GetFormatString(e.mNewFormat);
                }
                else
                {
                    string lString = CALVERENCommon.CommonData.Date.ConvertStringDateFormat(
                        this.mCalSafeEndDateValueLabel.Text,
                        e.mOldFormat,
                        e.mNewFormat);

                    this.mCalSafeEndDateValueLabel.Text = lString;
                }
            }
            catch (Exception ex)
            {
                CALVERENCommon.ExceptionLog.ExceptionLog.Instance.Write(
                    "SetupForm.DataFormatEvent",
                    ex);
            }
        }       
        #endregion
        #endregion        
  
        #region Public Properties
        /// <summary>
        /// Gives other code access to the Write button, e.g. to enable it. The setter replaces only
        /// this field, not the button on the tool strip.
        /// </summary>
        public ToolStripButton WriteSetupToolStripButton
        {
            get { return this.mWriteSetupToolStripButton; }
            set { this.mWriteSetupToolStripButton = value; }
        }
        #endregion
    }
}
