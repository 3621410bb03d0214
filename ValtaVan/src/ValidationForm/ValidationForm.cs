/*
 * Shows, for each serial number in the shared calibration history, its factory calibration and
 * eCert certificates, and starts new reads of either kind from the connected unit. Open loads the
 * history file and fills the serial-number box, and choosing a serial number rebuilds the rows.
 * Double-clicking a row writes that certificate as HTML and opens it. Each toolbar button resets
 * its two events, starts a worker thread around a CalibrationThread or ValidationThread object
 * that is given this form, and then blocks on a modal wait dialog. CalibrationComplete or
 * ValidationComplete closes that dialog, and after a good run AddCertificate saves the new
 * certificate, rebuilds both lists and shows the certificate.
 */
namespace ValtaVan.ValidationForm
{
    using System;
    using System.Diagnostics;
    using System.Threading;
    using System.Windows.Forms;
    using CALVERENCommon.CommonData;
    using CALVERENCommon.CALVERENCalibrationData;
    using ValtaVan.CALVERENData;
    using ValtaVan.CALVERENMessage;
    using ValtaVan.CALVERENThread;
    using ValtaVan.Event;
    using CALVERENCommon.PleaseWaitForm;
    using ValtaVan.SystemMessageData;
    using ConnectionManager = ValtaVan.ConnectionManager.ConnectionManager;
    using CommonCALVERENData = CALVERENCommon.CALVERENData.CALVERENData;

    /// <summary>
    /// Calibration Form: factory calibration certificates and eCert runs for the connected unit,
    /// and the certificates already issued for each serial number.
    /// </summary>
    public class ValidationForm : UserControl
    {
        /// <summary>
        /// List View Calibration Comparer
        /// </summary>
        private ListViewCalibrationComparer mListViewCalibrationComparer;

        #region Calibration Thread
        /// <summary>
        /// Worker for the factory calibration read. A new Thread is created on every button click,
        /// so this field holds only the latest one.
        /// </summary>
        private Thread mCalibrationThread;
        /// <summary>
        /// Stop and stopped events for the calibration worker. Both start unsignalled and are
        /// handed to the CalibrationThread object. A ManualResetEvent stays signalled until it is
        /// Reset, so each click resets both before starting a new run.
        /// </summary>
        private ManualResetEvent mEventStopCalibrationThread;
        private ManualResetEvent mEventCalibrationThreadStopped;
        /// <summary>
        /// Bound to CalibrationComplete in the constructor. Nothing in this class invokes it
        /// directly; it is public so that code holding a reference to this form can reach the
        /// completion handler.
        /// </summary>
        public CalibrationThreadFinished mCalibrationThreadFinished;
        /// <summary>
        /// Modal wait dialog, created once and reused for every calibration run. The click handler
        /// shows it and CalibrationComplete closes it.
        /// </summary>
        private PleaseWaitForm mPleaseWaitCalibrationForm;
        #endregion

        #region Validation Thread
        /// <summary>
        /// Worker for the eCert run. Like the calibration worker, it is replaced on every click.
        /// </summary>
        private Thread mValidationThread;
        /// <summary>
        /// Same pair of events as for calibration, handed to the ValidationThread object and reset
        /// before each run.
        /// </summary>
        private ManualResetEvent mEventStopValidationThread;
        private ManualResetEvent mEventValidationThreadStopped;
        /// <summary>
        /// Bound to ValidationComplete and public for the same reason as
        /// mCalibrationThreadFinished.
        /// </summary>
        public ValidationThreadFinished mValidationThreadFinished;
        /// <summary>
        /// Separate wait dialog for eCert runs, so each kind of run closes only its own dialog.
        /// </summary>
        private PleaseWaitForm mPleaseWaitValidationForm;
        #endregion

        #region Designer Fields
        private System.ComponentModel.IContainer components = null;
        private ToolStrip mCalibrationToolStrip;
        private ToolStripLabel mCalibrationSerialNumberToolStripLabel;
        private ToolStripComboBox mCalibrationSerialNumberToolStripComboBox;
        private ToolStripSeparator mCalibrationToolStripSeparator1;
        private ToolStripButton mCalibrationFactoryCalibrationToolStripButton;
        private ToolStripSeparator mCalibrationToolStripSeparator2;
        private ToolStripButton mCalibrationRunEcertToolStripButton;
        private ListView mCalibrationListView;
        private ColumnHeader mDateColumnHeader;
        private ColumnHeader mTypeColumnHeader;
        private ColumnHeader mResultColumnHeader;
        private ColumnHeader mCustomerColumnHeader;
        #endregion

        #region Constructor
        public ValidationForm()
        {
            try
            {
                // The designer controls must exist before the comparer and the handlers below are
                // attached to them.
                this.InitializeComponent();

                this.mListViewCalibrationComparer = new ListViewCalibrationComparer();
                // Every later call to mCalibrationListView.Sort() orders rows with this comparer,
                // whose column and order mCalibrationListView_ColumnClick changes.
                this.mCalibrationListView.ListViewItemSorter = this.mListViewCalibrationComparer;

                this.mEventStopCalibrationThread = new ManualResetEvent(false);
                this.mEventCalibrationThreadStopped = new ManualResetEvent(false);
                this.mCalibrationThreadFinished = new CalibrationThreadFinished(this.CalibrationComplete);
                this.mPleaseWaitCalibrationForm = new PleaseWaitForm();

                this.mEventStopValidationThread = new ManualResetEvent(false);
                this.mEventValidationThreadStopped = new ManualResetEvent(false);
                this.mValidationThreadFinished = new ValidationThreadFinished(this.ValidationComplete);
                this.mPleaseWaitValidationForm = new PleaseWaitForm();
            }
            catch (Exception ex)
            {
                // A failure is only logged, so the control can be left with some events or dialogs
                // unset.
                CALVERENCommon.ExceptionLog.ExceptionLog.Instance.Write("ValidationForm.ValidationForm", ex);
            }
        }
        #endregion

        #region Form Events
        private void ValidationForm_Load(object sender, EventArgs e)
        {
            try
            {
                // Replaces the English text that InitializeComponent set with text for the current
                // language.
                this.SetLanguages(sender, e);
            }
            catch (Exception ex)
            {
                CALVERENCommon.ExceptionLog.ExceptionLog.Instance.Write("ValidationForm.ValidationForm_Load", ex);
            }
        }

        /// <summary>
        /// Each key is paired with the same English text the designer sets. The (sender, EventArgs)
        /// signature lets this be attached as an event handler as well as called from Load.
        /// </summary>
        public void SetLanguages(object sender, EventArgs e)
        {
            try
            {
                var language = CALVERENCommon.LanguageData.LanguageData.Instance;
                this.mCalibrationSerialNumberToolStripLabel.Text = language.GetTagFromName("ValtaVan.ValidationForm.CalibrationSerialNumberToolStripLabel.Text", "Serial Number");
                this.mCalibrationSerialNumberToolStripComboBox.ToolTipText = language.GetTagFromName("ValtaVan.ValidationForm.CalibrationSerialNumberToolStripComboBox.ToolTipText", "Select Serial Number");
                this.mCalibrationFactoryCalibrationToolStripButton.Text = language.GetTagFromName("ValtaVan.ValidationForm.CalibrationFactoryCalibrationToolStripButton.Text", "Factory Calibration");
                this.mCalibrationFactoryCalibrationToolStripButton.ToolTipText = language.GetTagFromName("ValtaVan.ValidationForm.CalibrationFactoryCalibrationToolStripButton.ToolTipText", "Read the Factory Calibration Certificate from the Locator");
                this.mCalibrationRunEcertToolStripButton.Text = language.GetTagFromName("ValtaVan.ValidationForm.CalibrationRunEcertToolStripButton.Text", "Run eCert™");
                this.mCalibrationRunEcertToolStripButton.ToolTipText = language.GetTagFromName("ValtaVan.ValidationForm.CalibrationRunEcertToolStripButton.ToolTipText", "Validate the Locator Against its Factory Calibration");
                this.mDateColumnHeader.Text = language.GetTagFromName("ValtaVan.ValidationForm.DateColumnHeader.Text", "Date");
                this.mTypeColumnHeader.Text = language.GetTagFromName("ValtaVan.ValidationForm.TypeColumnHeader.Text", "Certificate");
                this.mResultColumnHeader.Text = language.GetTagFromName("ValtaVan.ValidationForm.ResultColumnHeader.Text", "Result");
                this.mCustomerColumnHeader.Text = language.GetTagFromName("ValtaVan.ValidationForm.CustomerColumnHeader.Text", "Customer");
            }
            catch (Exception ex)
            {
                CALVERENCommon.ExceptionLog.ExceptionLog.Instance.Write("ValidationForm.SetLanguages", ex);
            }
        }
        #endregion

        #region Public Routines
        /// <summary>
        /// eCert stays disabled while no unit is connected or the account has no eCert credits.
        /// </summary>
        public void Refresh(User user)
        {
            try
            {
                // eCert also needs a live USB link, because the run talks to the unit.
                bool usbConnected = ConnectionManager.Instance.MyUSBConnectionStatus == ConnectionManager.USBConnectionStatus.Connected;
                uint ecertCount = 0;
                // If TryParse fails, ecertCount is set to 0. So an empty, negative or non-numeric
                // count disables the button, while "3" with a connected unit enables it.
                uint.TryParse(user.EcertCount, out ecertCount);
                this.mCalibrationRunEcertToolStripButton.Enabled = usbConnected && ecertCount != 0;
            }
            catch (Exception ex)
            {
                CALVERENCommon.ExceptionLog.ExceptionLog.Instance.Write("ValidationForm.Refresh", ex);
            }
        }

        /// <summary>
        /// Reads the calibration history and lists its serial numbers, the connected unit first.
        /// </summary>
        public void Open()
        {
            try
            {
                // The history must be read first, because CreateSerialNumberList builds the box
                // from CalibrationHistory.
                CommonCALVERENData.Instance.ReadCalibrationFile();
                this.CreateSerialNumberList();
            }
            catch (Exception ex)
            {
                CALVERENCommon.ExceptionLog.ExceptionLog.Instance.Write("ValidationForm.Open", ex);
            }
        }

        public void Close()
        {
        }

        /// <summary>
        /// Only the first column, the date, is reformatted, by converting each row's text from the
        /// old format to the new one. The other columns and the stored certificates are left as
        /// they are.
        /// </summary>
        public void DateTimeEvent(object source, DateTimeEventArgs e)
        {
            try
            {
                foreach (ListViewItem item in this.mCalibrationListView.Items)
                {
                    item.Text = Date.ConvertStringDateFormat(item.Text, e.mOldFormat, e.mNewFormat);
                }
            }
            catch (Exception ex)
            {
                CALVERENCommon.ExceptionLog.ExceptionLog.Instance.Write("ValidationForm.DateTimeEvent", ex);
            }
        }
        #endregion

        #region Private Routines
        /// <summary>
        /// Rebuilds the serial-number box from the history. Rows then come from the selection
        /// handler.
        /// </summary>
        private void CreateSerialNumberList()
        {
            this.mCalibrationSerialNumberToolStripComboBox.Items.Clear();
            // Rows are cleared here too. If the history is empty, no selection is made, and the
            // view stays empty rather than showing a stale serial's rows.
            this.mCalibrationListView.Items.Clear();
            foreach (UnitCalibrationHistoryData history in CommonCALVERENData.Instance.CalibrationData.CalibrationHistory)
            {
                this.mCalibrationSerialNumberToolStripComboBox.Items.Add(history.SerialNumber);
            }

            string serialNumber = ConnectionManager.Instance.UnitHeader.SerialNumber;
            if (this.mCalibrationSerialNumberToolStripComboBox.Items.Contains(serialNumber))
            {
                // With DropDownList style, setting Text to a listed item selects it, which runs
                // the selection handler and fills the rows for the connected unit.
                this.mCalibrationSerialNumberToolStripComboBox.Text = serialNumber;
            }
            else if (this.mCalibrationSerialNumberToolStripComboBox.Items.Count > 0)
            {
                // If the connected unit has no history, the first serial number is shown instead.
                this.mCalibrationSerialNumberToolStripComboBox.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// One row per certificate of the selected serial number. Issue dates are stored as
        /// yyyMMdd (calibration) and dd/MM/yyyy (eCert) and shown in the chosen date format, the
        /// format the comparer sorts column 0 by.
        /// </summary>
        private void mCalibrationSerialNumberToolStripComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // The view is cleared before the lookup, so a serial number with no history leaves
                // the view empty.
                this.mCalibrationListView.Items.Clear();
                var language = CALVERENCommon.LanguageData.LanguageData.Instance;
                DateFormat format = CALVERENCommon.CALVERENRegistry.CALVERENRegistry.Instance.GetDateFormat();
                // Find returns the first match, so a serial number listed twice in the history
                // shows only its first entry's certificates.
                UnitCalibrationHistoryData history = CommonCALVERENData.Instance.CalibrationData.CalibrationHistory.Find(h => h.SerialNumber == this.mCalibrationSerialNumberToolStripComboBox.Text);
                if (history == null)
                {
                    return;
                }

                foreach (UnitCalibrationData calibration in history.UnitCalibrationData)
                {
                    // The row text is the date only; the column headers are Date, Certificate,
                    // Result, Customer.
                    ListViewItem item = new ListViewItem(Date.ConvertStringDateFormat(calibration.IssueDate, DateFormat.yyyMMdd, format));
                    item.SubItems.Add(language.GetTagFromName("ValtaVan.ValidationForm.FactoryCalibration", "Factory Calibration"));
                    // A factory calibration has no pass/fail result, so its Result cell is left
                    // blank.
                    item.SubItems.Add(string.Empty);
                    item.SubItems.Add(calibration.Customer);
                    // The Tag keeps the certificate object so that a double-click can write it out
                    // without looking it up again.
                    item.Tag = calibration;
                    this.mCalibrationListView.Items.Add(item);
                }

                foreach (UnitValidationData validation in history.UnitValidationData)
                {
                    // eCert issue dates are stored in a different format from calibration dates,
                    // so each is converted from its own source format.
                    ListViewItem item = new ListViewItem(Date.ConvertStringDateFormat(validation.IssueDate, DateFormat.ddmmyyyy, format));
                    item.SubItems.Add(language.GetTagFromName("ValtaVan.ValidationForm.Ecert", "eCert™"));
                    item.SubItems.Add(validation.OverallStatus ? language.GetTagFromName("ValtaVan.ValidationForm.Pass", "Pass") : language.GetTagFromName("ValtaVan.ValidationForm.Fail", "Fail"));
                    item.SubItems.Add(validation.Customer);
                    item.Tag = validation;
                    this.mCalibrationListView.Items.Add(item);
                }
            }
            catch (Exception ex)
            {
                CALVERENCommon.ExceptionLog.ExceptionLog.Instance.Write("ValidationForm.mCalibrationSerialNumberToolStripComboBox_SelectedIndexChanged", ex);
            }
        }

        private void mCalibrationListView_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            try
            {
                // The same column clicked while ascending turns descending. A new column, or the
                // same column while descending, sorts ascending. For example, clicking the Result
                // column three times gives ascending, descending, ascending.
                if (e.Column == this.mListViewCalibrationComparer.SortColumn && this.mListViewCalibrationComparer.Order == SortOrder.Ascending)
                {
                    this.mListViewCalibrationComparer.Order = SortOrder.Descending;
                }
                else
                {
                    this.mListViewCalibrationComparer.SortColumn = e.Column;
                    this.mListViewCalibrationComparer.Order = SortOrder.Ascending;
                }
                // Sort reapplies the comparer with the new column and order.
                this.mCalibrationListView.Sort();
            }
            catch (Exception ex)
            {
                CALVERENCommon.ExceptionLog.ExceptionLog.Instance.Write("ValidationForm.mCalibrationListView_ColumnClick", ex);
            }
        }

        /// <summary>
        /// Shows the certificate of the double-clicked row.
        /// </summary>
        private void mCalibrationListView_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                // MultiSelect is false, so there is at most one selected row. A double-click on
                // empty space does nothing.
                if (this.mCalibrationListView.SelectedItems.Count > 0)
                {
                    // The serial number comes from the box, which also chose the rows, so it
                    // matches the certificate in the Tag.
                    this.ShowCertificate(this.mCalibrationListView.SelectedItems[0].Tag, this.mCalibrationSerialNumberToolStripComboBox.Text);
                }
            }
            catch (Exception ex)
            {
                CALVERENCommon.ExceptionLog.ExceptionLog.Instance.Write("ValidationForm.mCalibrationListView_DoubleClick", ex);
            }
        }

        /// <summary>
        /// Writes the certificate as HTML and opens it with the desktop's viewer. The product is
        /// the serial number's text before the first '-'.
        /// </summary>
        private string ShowCertificate(object certificate, string serialNumber)
        {
            string file = string.Empty;
            // For example, "AB-1234-5" gives the product "AB", and a serial number without '-' is
            // used whole.
            int dashIndex = serialNumber.IndexOf('-');
            string product = dashIndex != -1 ? serialNumber.Substring(0, dashIndex) : serialNumber;
            // SaveHtml fills file with the written path. It sits outside the try, so its
            // exceptions go to the caller's catch.
            if (certificate is UnitCalibrationData calibration)
            {
                calibration.SaveHtml(ref file, serialNumber, product);
            }
            else if (certificate is UnitValidationData validation)
            {
                validation.SaveHtml(ref file, serialNumber, product);
            }

            try
            {
                // A document path is opened with the program the shell associates with it. If the
                // Tag is of neither type, file stays empty, Process.Start throws, and the
                // exception is logged here.
                Process.Start(file);
            }
            catch (Exception ex)
            {
                CALVERENCommon.ExceptionLog.ExceptionLog.Instance.Write("ValidationForm.ShowCertificate", ex);
            }
            return file;
        }

        private void mCalibrationFactoryCalibrationToolStripButton_Click(object sender, EventArgs e)
        {
            try
            {
                // Both events are cleared before the thread starts, so a signal left from an
                // earlier run is not seen by the new one.
                this.mEventStopCalibrationThread.Reset();
                this.mEventCalibrationThreadStopped.Reset();
                this.mCalibrationThread = new Thread(this.CalibrationThreadFunction);
                this.mCalibrationThread.Name = "Calibration";
                this.mCalibrationThread.Start();

                this.mPleaseWaitCalibrationForm.SetText(CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.ValidationForm.ReadingCalibration", "Reading Factory Calibration"));
                // The thread is started first because ShowDialog does not return until
                // CalibrationComplete closes the dialog. The UI stays modal for the whole read.
                _ = this.mPleaseWaitCalibrationForm.ShowDialog();
            }
            catch (Exception ex)
            {
                CALVERENCommon.ExceptionLog.ExceptionLog.Instance.Write("ValidationForm.mCalibrationFactoryCalibrationToolStripButton_Click", ex);
            }
        }

        /// <summary>
        /// The operator accepts the disclaimer (name, title and ID are kept in the registry by the
        /// dialog) before the eCert run starts.
        /// </summary>
        private void mCalibrationRunEcertToolStripButton_Click(object sender, EventArgs e)
        {
            try
            {
                EcertDisclaimerForm.EcertDisclaimerForm disclaimer = new EcertDisclaimerForm.EcertDisclaimerForm();
                // Cancelling the disclaimer returns before any event is reset or any thread is
                // started.
                if (disclaimer.ShowDialog() != DialogResult.OK)
                {
                    return;
                }

                this.mEventStopValidationThread.Reset();
                this.mEventValidationThreadStopped.Reset();
                this.mValidationThread = new Thread(this.ValidationThreadFunction);
                this.mValidationThread.Name = "Validation";
                this.mValidationThread.Start();

                this.mPleaseWaitValidationForm.SetText(CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.ValidationForm.RunningEcert", "Running eCert™"));
                // Blocks until ValidationComplete closes the dialog.
                _ = this.mPleaseWaitValidationForm.ShowDialog();
            }
            catch (Exception ex)
            {
                CALVERENCommon.ExceptionLog.ExceptionLog.Instance.Write("ValidationForm.mCalibrationRunEcertToolStripButton_Click", ex);
            }
        }
        #endregion

        #region Thread Routines
        private void CalibrationThreadFunction()
        {
            try
            {
                // The worker object gets the two events and this form. The catch stops an
                // exception from leaving the worker thread, since an unhandled exception on any
                // thread ends the process.
                new CalibrationThread(this.mEventStopCalibrationThread, this.mEventCalibrationThreadStopped, this).Run();
            }
            catch (Exception ex)
            {
                CALVERENCommon.ExceptionLog.ExceptionLog.Instance.Write("ValidationForm.CalibrationThreadFunction", ex);
            }
        }

        private void ValidationThreadFunction()
        {
            try
            {
                // Same pattern as the calibration worker, with the validation events.
                new ValidationThread(this.mEventStopValidationThread, this.mEventValidationThreadStopped, this).Run();
            }
            catch (Exception ex)
            {
                CALVERENCommon.ExceptionLog.ExceptionLog.Instance.Write("ValidationForm.ValidationThreadFunction", ex);
            }
        }

        /// <summary>
        /// A good read is added to the calibration history and its certificate is shown.
        /// </summary>
        private void CalibrationComplete()
        {
            try
            {
                // The dialog is closed first, so the click handler's ShowDialog returns even when
                // the read failed.
                this.mPleaseWaitCalibrationForm.Close(true);
                // CalibrationData.Instance holds the latest run's status and certificate. The
                // history that gets written belongs to CommonCALVERENData.Instance.
                if (CalibrationData.Instance.Status)
                {
                    this.AddCertificate(CalibrationData.Instance.UnitCalibrationData);
                }
            }
            catch (Exception ex)
            {
                CALVERENCommon.ExceptionLog.ExceptionLog.Instance.Write("ValidationForm.CalibrationComplete", ex);
            }
        }

        /// <summary>
        /// A completed run's certificate (pass or fail) joins the history. A pass stamps the eCert
        /// date into the unit's eCert sector.
        /// </summary>
        private void ValidationComplete()
        {
            try
            {
                // The dialog is closed before any result is checked, as in CalibrationComplete.
                this.mPleaseWaitValidationForm.Close(true);
                // If the run itself did not complete, nothing is added, shown or written to the
                // unit.
                if (!CalibrationData.Instance.Status)
                {
                    return;
                }

                UnitValidationData validation = CalibrationData.Instance.UnitValidationData;
                this.AddCertificate(validation);

                // A failed certificate is still saved and shown, but only a pass updates the unit.
                if (validation.OverallStatus)
                {
                    EcertData ecertData = ConnectionManager.Instance.EcertData;
                    // Seconds since the Unix epoch in UTC. The double TotalSeconds is truncated by
                    // the cast, so 90.7 seconds becomes 90.
                    ecertData.EcertDate = (uint)(DateTime.UtcNow - new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc)).TotalSeconds;
                    EcertMessage ecertMessage = new EcertMessage();
                    ecertMessage.ReadCFI();
                    // Writes the eCert data, including the new date, to the unit's eCert sector.
                    ecertMessage.WriteSector(SectorMessage.Sector.Ecert, ecertData);
                }
            }
            catch (Exception ex)
            {
                CALVERENCommon.ExceptionLog.ExceptionLog.Instance.Write("ValidationForm.ValidationComplete", ex);
            }
        }

        /// <summary>
        /// Adds a certificate of either kind under the connected unit's header, saves the history,
        /// refreshes both lists and opens the certificate.
        /// </summary>
        private void AddCertificate(object certificate)
        {
            var history = CommonCALVERENData.Instance.CalibrationData;
            if (certificate is UnitCalibrationData calibration)
            {
                history.Add(ConnectionManager.Instance.UnitHeader, calibration);
            }
            else
            {
                // Any object that is not a UnitCalibrationData is cast to UnitValidationData.
                // Another type throws InvalidCastException before anything is written, and the
                // callers' catch logs it.
                history.Add(ConnectionManager.Instance.UnitHeader, (UnitValidationData)certificate);
            }
            // The history is saved before the lists are rebuilt, so the file and the view show the
            // same certificates.
            history.Write();

            this.CreateSerialNumberList();
            // Called directly so that the rows are rebuilt from the updated history whether or not
            // the selection change raised the event.
            this.mCalibrationSerialNumberToolStripComboBox_SelectedIndexChanged(this, EventArgs.Empty);
            // The connected unit's serial number is used, because that unit produced the
            // certificate even if the box shows a different one.
            this.ShowCertificate(certificate, ConnectionManager.Instance.UnitHeader.SerialNumber);
        }
        #endregion

        #region Properties
        /// <summary>
        /// Gives hosting code access to the toolbar button. The getter only returns the designer
        /// field.
        /// </summary>
        public ToolStripButton CalibrationFactoryCalibrationToolStripButton
        {
            get { return this.mCalibrationFactoryCalibrationToolStripButton; }
        }

        public ToolStripButton CalibrationRunEcertToolStripButton
        {
            get { return this.mCalibrationRunEcertToolStripButton; }
        }

        public ToolStripComboBox CalibrationSerialNumberToolStripComboBox
        {
            get { return this.mCalibrationSerialNumberToolStripComboBox; }
        }
        #endregion

        #region Delegate Functions
        /// <summary>
        /// Parameterless completion callbacks. Any state the handlers need comes from the
        /// CalibrationData singleton.
        /// </summary>
        public delegate void CalibrationThreadFinished();

        public delegate void ValidationThreadFinished();
        #endregion

        #region Component Designer generated code
        /// <summary>
        /// Releases designer components when disposing, then lets the base class release the window
        /// handle and child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Text set here is the English default, which SetLanguages replaces on Load. The list view
        /// is added to Controls before the tool strip so that it docks last: the strip takes the
        /// top and the Fill view takes the space that is left. SuspendLayout and ResumeLayout group
        /// the layout passes while the controls are set up.
        /// </summary>
        private void InitializeComponent()
        {
            this.mCalibrationToolStrip = new ToolStrip();
            this.mCalibrationSerialNumberToolStripLabel = new ToolStripLabel();
            this.mCalibrationSerialNumberToolStripComboBox = new ToolStripComboBox();
            this.mCalibrationToolStripSeparator1 = new ToolStripSeparator();
            this.mCalibrationFactoryCalibrationToolStripButton = new ToolStripButton();
            this.mCalibrationToolStripSeparator2 = new ToolStripSeparator();
            this.mCalibrationRunEcertToolStripButton = new ToolStripButton();
            this.mCalibrationListView = new ListView();
            this.mDateColumnHeader = new ColumnHeader();
            this.mTypeColumnHeader = new ColumnHeader();
            this.mResultColumnHeader = new ColumnHeader();
            this.mCustomerColumnHeader = new ColumnHeader();
            this.mCalibrationToolStrip.SuspendLayout();
            this.SuspendLayout();

            // mCalibrationToolStrip
            this.mCalibrationToolStrip.GripStyle = ToolStripGripStyle.Hidden;
            this.mCalibrationToolStrip.Items.AddRange(new ToolStripItem[] { this.mCalibrationSerialNumberToolStripLabel, this.mCalibrationSerialNumberToolStripComboBox, this.mCalibrationToolStripSeparator1, this.mCalibrationFactoryCalibrationToolStripButton, this.mCalibrationToolStripSeparator2, this.mCalibrationRunEcertToolStripButton });
            this.mCalibrationToolStrip.Name = "mCalibrationToolStrip";
            this.mCalibrationToolStrip.Size = new System.Drawing.Size(728, 25);
            this.mCalibrationToolStrip.TabIndex = 0;

            // mCalibrationSerialNumberToolStripLabel
            this.mCalibrationSerialNumberToolStripLabel.Name = "mCalibrationSerialNumberToolStripLabel";
            this.mCalibrationSerialNumberToolStripLabel.Text = "Serial Number";

            // mCalibrationSerialNumberToolStripComboBox
            this.mCalibrationSerialNumberToolStripComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.mCalibrationSerialNumberToolStripComboBox.Name = "mCalibrationSerialNumberToolStripComboBox";
            this.mCalibrationSerialNumberToolStripComboBox.Size = new System.Drawing.Size(160, 25);
            this.mCalibrationSerialNumberToolStripComboBox.SelectedIndexChanged += new EventHandler(this.mCalibrationSerialNumberToolStripComboBox_SelectedIndexChanged);

            // mCalibrationFactoryCalibrationToolStripButton
            this.mCalibrationFactoryCalibrationToolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.mCalibrationFactoryCalibrationToolStripButton.Name = "mCalibrationFactoryCalibrationToolStripButton";
            this.mCalibrationFactoryCalibrationToolStripButton.Text = "Factory Calibration";
            this.mCalibrationFactoryCalibrationToolStripButton.Click += new EventHandler(this.mCalibrationFactoryCalibrationToolStripButton_Click);

            // mCalibrationRunEcertToolStripButton
            this.mCalibrationRunEcertToolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.mCalibrationRunEcertToolStripButton.Name = "mCalibrationRunEcertToolStripButton";
            this.mCalibrationRunEcertToolStripButton.Text = "Run eCert";
            this.mCalibrationRunEcertToolStripButton.Click += new EventHandler(this.mCalibrationRunEcertToolStripButton_Click);

            // mCalibrationListView
            this.mCalibrationListView.Columns.AddRange(new ColumnHeader[] { this.mDateColumnHeader, this.mTypeColumnHeader, this.mResultColumnHeader, this.mCustomerColumnHeader });
            this.mCalibrationListView.Dock = DockStyle.Fill;
            this.mCalibrationListView.FullRowSelect = true;
            this.mCalibrationListView.HideSelection = false;
            this.mCalibrationListView.MultiSelect = false;
            this.mCalibrationListView.Name = "mCalibrationListView";
            this.mCalibrationListView.TabIndex = 1;
            this.mCalibrationListView.UseCompatibleStateImageBehavior = false;
            this.mCalibrationListView.View = View.Details;
            this.mCalibrationListView.ColumnClick += new ColumnClickEventHandler(this.mCalibrationListView_ColumnClick);
            this.mCalibrationListView.DoubleClick += new EventHandler(this.mCalibrationListView_DoubleClick);
            this.mDateColumnHeader.Width = 120;
            this.mTypeColumnHeader.Width = 160;
            this.mResultColumnHeader.Width = 80;
            this.mCustomerColumnHeader.Width = 240;

            // ValidationForm
            this.BackColor = System.Drawing.Color.FromArgb(152, 180, 194);
            this.Controls.Add(this.mCalibrationListView);
            this.Controls.Add(this.mCalibrationToolStrip);
            this.Name = "ValidationForm";
            this.Size = new System.Drawing.Size(728, 513);
            this.Load += new EventHandler(this.ValidationForm_Load);
            this.mCalibrationToolStrip.ResumeLayout(false);
            this.mCalibrationToolStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
