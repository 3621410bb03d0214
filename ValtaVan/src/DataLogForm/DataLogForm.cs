/*
 * Shows two data log lists side by side in a user control. The left list holds logs on a connected
 * locator, read from ConnectionManager. The right list holds logs on the PC for one chosen serial
 * number, read from the shared CALVERENData index. Transfer, clear and PC-list population each run
 * on their own worker thread while the UI thread waits in a modal please-wait dialog, and the
 * matching Complete method closes that dialog and refreshes the view. The LoggingData singleton
 * carries the transfer mode, the chosen dates, the display serial and the last status between the
 * handlers and the workers. Open resets the filter and rebuilds the serial list before it calls
 * PopulateScreen or Clear.
 */
namespace ValtaVan.DataLogForm
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.IO;
    using System.Threading;
    using System.Windows.Forms;
    using CALVERENCommon.CommonData;
    using CALVERENCommon.CALVERENData;
    using CALVERENCommon.SelectionData;
    using CALVERENCommon.Utilities;
    using CALVERENCommon.WebServiceInterface;
    using ValtaVan.ConnectionManager;
    using ValtaVan.Event;
    using ValtaVan.FilterForm;
    using ValtaVan.MenuForm;
    using ValtaVan.CALVERENData;
    using ValtaVan.CALVERENThread;
    using CALVERENCommon.PleaseWaitForm;
    using ValtaVan.SystemMessageData;

    /// <summary>
    /// CALVEREN Data Logging Form
    /// </summary>
    public class DataLogForm : UserControl
    {
        /// <summary>
        /// List View Log Comparer
        /// </summary>
        private ListViewLogComparer mListViewLogComparer;

        /// <summary>
        /// Data Logging Filter
        /// </summary>
        private string mszDataLoggingFilterText;

        #region Populate Data Log List Thread

        /// <summary>
        /// Populate Data Log Thread
        /// </summary>
        private Thread mPopulateDataLogListThread;

        /// <summary>
        /// Stop Populate Data Log Thread Event
        /// </summary>
        private ManualResetEvent mEventStopPopulateDataLogListThread;

        /// <summary>
        /// Populate Data Log Thread Stopped Event
        /// </summary>
        private ManualResetEvent mEventPopulateDataLogListThreadStopped;

        /// <summary>
        /// Populate Data Log Thread Finished Delegate
        /// </summary>
        public PopulateDataLogListThreadFinished mPopulateDataLogListThreadFinished;

        /// <summary>
        /// Please Wait Populate Data Log List Form
        /// </summary>
        private PleaseWaitForm mPleaseWaitPopulateDataLogListForm;

        #endregion

        #region Clear Data Log Thread

        /// <summary>
        /// Clear Data Log Thread
        /// </summary>
        private Thread mClearDataLogThread;

        /// <summary>
        /// Stop Clear Data Log Thread Event
        /// </summary>
        private ManualResetEvent mEventStopClearDataLogThread;

        /// <summary>
        /// Clear Data Log Thread Stopped Event
        /// </summary>
        private ManualResetEvent mEventClearDataLogThreadStopped;

        /// <summary>
        /// Clear Data Log Thread Finished Delegate
        /// </summary>
        public ClearDataLogThreadFinished mClearDataLogThreadFinished;

        /// <summary>
        /// Please Wait Clear Data Log Form
        /// </summary>
        private PleaseWaitForm mPleaseWaitClearDataLogForm;

        #endregion

        #region Transfer Data Log Thread

        /// <summary>
        /// Transfer Data Log Thread
        /// </summary>
        private Thread mTransferDataLogThread;

        /// <summary>
        /// Stop Transfer Data Log Thread Event
        /// </summary>
        private ManualResetEvent mEventStopTransferDataLogThread;

        /// <summary>
        /// Transfer Data Log Thread Stopped Event
        /// </summary>
        private ManualResetEvent mEventTransferDataLogThreadStopped;

        /// <summary>
        /// Transfer Data Log Thread Finished Delegate
        /// </summary>
        public TransferDataLogThreadFinished mTransferDataLogThreadFinished;

        /// <summary>
        /// Please Wait Transfer Data Log Form
        /// </summary>
        private PleaseWaitForm mPleaseWaitTransferDataLogForm;

        #endregion

        /// <summary>
        /// Menu Form
        /// </summary>
        private MenuForm mMenuForm;

        #region Designer Fields
        /// <summary>
        /// Container for parts that must be disposed with the control; both context menus are
        /// created with it, so Dispose releases them through this container.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// The left panel holds the locator toolbar and list; the right panel holds a three-row
        /// table with the PC toolbar, the serial and filter toolbar, and the PC list.
        /// </summary>
        private SplitContainer mDataLoggingSplitContainer;
        /// <summary>
        /// Locator logs, one item per log, with the date text as the only content; a drag started
        /// here and dropped on the PC list starts a transfer.
        /// </summary>
        private ListView mDataLoggingCALVERENListView;
        private ColumnHeader mDataColumnHeader;
        private ToolStrip mDataLoggingCALVERENToolStrip;
        private ToolStripLabel mDataLoggingCALVERENToolStripLabel;
        private ToolStripSeparator mDataLoggingToolStripSeparator4;
        private ToolStripButton mDataLoggingTransferToolStripButton;
        private ToolStripSeparator mDataLoggingToolStripSeparator5;
        private ToolStripButton mDataLoggingClearToolStripButton;
        private ToolStrip mDataLoggingPC2ToolStrip;
        /// <summary>
        /// Lists the serial numbers of logging files on the PC that pass the filter; the
        /// DropDownList style allows only listed entries, and every change of selection starts a
        /// populate run for the PC list.
        /// </summary>
        private ToolStripComboBox mDataLoggingSerialNumberToolStripComboBox;
        private ToolStripButton mDataLoggingFilterToolStripButton;
        private ToolStripSeparator mDataLoggingToolStripSeparator3;
        private ToolStripLabel mDataLoggingFilterToolStripLabel;
        private ToolStripButton mDataLoggingFilterToolStripClearButton;
        /// <summary>
        /// PC logs for the serial chosen in the combo box; AllowDrop is set in the designer so that
        /// locator items can be dropped here.
        /// </summary>
        private ListView mDataLoggingPCListView;
        private ColumnHeader mPcDataColumnHeader;
        private ToolStrip mDataLoggingPCToolStrip;
        private ToolStripLabel mDataLoggingPCToolStripLabel;
        private ToolStripSeparator mDataLoggingToolStripSeparator1;
        private ToolStripButton mDataLoggingDataCollectorToolStripButton;
        private ToolStripButton mDataLoggingDeleteToolStripButton;
        private ToolStripSeparator mDataLoggingToolStripSeparator2;
        /// <summary>
        /// Right-click menu of the PC list; its View and Delete items stay disabled until a PC log
        /// is selected.
        /// </summary>
        private ContextMenuStrip mDataLoggingPCContextMenuStrip;
        private ToolStripMenuItem mDataLoggingPCViewToolStripMenuItem;
        private ToolStripMenuItem mDataLoggingPCDeleteToolStripMenuItem;
        /// <summary>
        /// Right-click menu of the locator list; Transfer Selected follows the list selection, and
        /// Transfer All follows the log count set in PopulateScreen.
        /// </summary>
        private ContextMenuStrip mDataLoggingCALVERENContextMenuStrip;
        private ToolStripMenuItem mDataLoggingCALVERENTransferSelectedToolStripMenuItem;
        private ToolStripMenuItem mDataLoggingCALVERENTransferAllToolStripMenuItem;
        private TableLayoutPanel mTableLayoutPanel;
        #endregion

        #region Constructor

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="menuForm">Menu Form</param>
        public DataLogForm(MenuForm menuForm)
        {
            // All steps share one try, so a failure partway, for example in InitializeComponent,
            // skips every later step, including the worker setup, and is only logged; the
            // constructor still returns an instance.
            try
            {
                this.InitializeComponent();

                // One comparer instance is the sorter for both lists, so both order their items by
                // the same rule.
                this.mListViewLogComparer = new ListViewLogComparer();

                this.mDataLoggingCALVERENListView.ListViewItemSorter = this.mListViewLogComparer;
                this.mDataLoggingPCListView.ListViewItemSorter = this.mListViewLogComparer;

                // Menu items and PC actions start disabled; the two SelectedIndexChanged handlers
                // and PopulateScreen enable them once there is a selection or there are logs to
                // transfer.
                this.mDataLoggingCALVERENTransferSelectedToolStripMenuItem.Enabled = false;
                this.mDataLoggingCALVERENTransferAllToolStripMenuItem.Enabled = false;

                this.mDataLoggingDeleteToolStripButton.Enabled = false;
                this.mDataLoggingPCViewToolStripMenuItem.Enabled = false;
                this.mDataLoggingPCDeleteToolStripMenuItem.Enabled = false;

                // The events, finished delegates and please-wait dialogs must exist before any Run
                // method is called, because those methods reset the events and show the dialogs
                // without a null check.
                this.InitializePopulateDataLogListThread();
                this.InitializeClearDataLogThread();
                this.InitializeTransferDataLogThread();
                this.mMenuForm = menuForm;
                // IsBlackBird starts true and keeps that value until CreateSelectionXML recomputes
                // it from the chosen serial number.
                this.IsBlackBird = true;
            }
            catch (Exception ex)
            {
                CALVERENCommon.ExceptionLog.ExceptionLog.Instance.Write("DataLogForm.DataLogForm", ex);
            }
        }
        #endregion

        #region Form Events
        /// <summary>
        /// Load Form
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Event Arguments</param>
        private void DataLogForm_Load(object sender, EventArgs e)
        {
            // The texts are applied on Load, after InitializeComponent has set the designer
            // defaults, so the language lookups replace those defaults.
            try
            {
                // Set Language
                this.SetLanguages(sender, e);
            }
            catch (Exception ex)
            {
                CALVERENCommon.ExceptionLog.ExceptionLog.Instance.Write("DataLogForm.DataLogForm_Load", ex);
            }
        }

        /// <summary>
        /// Set Languages
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Event Arguments</param>
        public void SetLanguages(object sender, EventArgs e)
        {
            // Each lookup pairs a key with English text. Because the method is public and has the
            // shape of an event handler, it can be hooked to an event and run again to retranslate
            // the control. An exception stops at the first failing lookup and leaves later texts
            // as they were.
            try
            {
                // CALVEREN Logging
                this.mDataLoggingCALVERENToolStripLabel.Text = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.DataLogForm.DataLoggingCALVERENToolStripLabel.Text", "Locator");

                // PC Logging
                this.mDataLoggingPCToolStripLabel.Text = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.DataLogForm.DataLoggingPCToolStripLabel.Text", "PC");

                // Data Logging CALVEREN Toolbar
                this.mDataLoggingTransferToolStripButton.Text = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.DataLogForm.DataLoggingTransferToolStripButton.Text", "Transfer");
                // The tooltip gives the direction of a transfer: from the locator to the PC.
                this.mDataLoggingTransferToolStripButton.ToolTipText = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.DataLogForm.DataLoggingTransferToolStripButton.ToolTipText", "Transfer Data Logs from the Locator to the PC");

                // Data Logging CALVEREN Transfer Selected Tool Strip Menu Item
                this.mDataLoggingCALVERENTransferSelectedToolStripMenuItem.Text = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.DataLogForm.DataLoggingCALVERENTransferSelectedToolStripMenuItem.Text", "Selected Logs Only");
                this.mDataLoggingCALVERENTransferSelectedToolStripMenuItem.ToolTipText = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.DataLogForm.DataLoggingCALVERENTransferSelectedToolStripMenuItem.ToolTipText", "Transfer Selected Data Logs from the Locator to the PC");

                // Data Logging CALVEREN Transfer All Tool Strip Menu Item
                this.mDataLoggingCALVERENTransferAllToolStripMenuItem.Text = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.DataLogForm.DataLoggingCALVERENTransferAllToolStripMenuItem.Text", "All Logs");
                this.mDataLoggingCALVERENTransferAllToolStripMenuItem.ToolTipText = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.DataLogForm.DataLoggingCALVERENTransferAllToolStripMenuItem.ToolTipText", "Transfer ALL Data Logs from the Locator to the PC");

                // Data Logging CALVEREN Clear Tool Strip Button
                this.mDataLoggingClearToolStripButton.Text = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.DataLogForm.DataLoggingClearToolStripButton.Text", "Clear");
                // The tooltip warns that only authorised users may erase; Refresh applies that
                // rule by enabling this button only for the ENABLED privilege while the USB link
                // is up.
                this.mDataLoggingClearToolStripButton.ToolTipText = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.DataLogForm.DataLoggingClearToolStripButton.ToolTipText", "Authorised Users may Delete ALL Data Logs stored within the Locator (Not Reversible)");

                // Data Logging PC Label Tool Strip Label
                this.mDataLoggingPCToolStripLabel.Text = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.DataLogForm.DataLoggingPCToolStripLabel.Text", "PC");

                // Data Logging PC Delete Tool Strip Button
                this.mDataLoggingDeleteToolStripButton.Text = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.DataLogForm.DataLoggingDeleteToolStripButton.Text", "Delete");
                // The toolbar Delete and the context-menu Delete use the same tooltip wording and
                // run the same handler.
                this.mDataLoggingDeleteToolStripButton.ToolTipText = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.DataLogForm.DataLoggingDeleteToolStripButton.ToolTipText", "Delete Selected Data Log(s) from the PC");

                // Data Logging PC View Tool Strip Menu Item
                this.mDataLoggingPCViewToolStripMenuItem.Text = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.DataLogForm.DataLoggingPCViewToolStripMenuItem.Text", "View");
                this.mDataLoggingPCViewToolStripMenuItem.ToolTipText = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.DataLogForm.DataLoggingPCViewToolStripMenuItem.ToolTipText", "View Selected Data Log(s)");

                // Data Logging PC Delete Tool Strip Menu Item
                this.mDataLoggingPCDeleteToolStripMenuItem.Text = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.DataLogForm.DataLoggingPCDeleteToolStripMenuItem.Text", "Delete");
                this.mDataLoggingPCDeleteToolStripMenuItem.ToolTipText = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.DataLogForm.DataLoggingPCDeleteToolStripMenuItem.ToolTipText", "Delete Selected Data Log(s) from the PC");

                // Data Logging Data Collector Tool Strip Button
                this.mDataLoggingDataCollectorToolStripButton.Text = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.DataLogForm.DataLoggingDataCollectorToolStripButton.Text", "View");
                // The View toolbar button, the View menu item and a double-click on the PC list
                // all start the Data Collector through one handler.
                this.mDataLoggingDataCollectorToolStripButton.ToolTipText = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.DataLogForm.DataLoggingDataCollectorToolStripButton.ToolTipText", "View in Data Collector");

                // Data Logging Filter Tool Strip Button
                this.mDataLoggingFilterToolStripButton.Text = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.DataLogForm.DataLoggingFilterToolStripButton.Text", "SN Filter");
                // The combo box and the clear-filter button that follow get tooltips only: the
                // combo shows serial numbers, and the clear button is drawn as an image only.
                this.mDataLoggingFilterToolStripButton.ToolTipText = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.DataLogForm.DataLoggingFilterToolStripButton.ToolTipText", "Specify Filter for Serial Number");

                // Data Logging Serial Number Tool Strip Combo Box
                this.mDataLoggingSerialNumberToolStripComboBox.ToolTipText = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.DataLogForm.DataLoggingSerialNumberToolStripComboBox.ToolTipText", "Select Serial Number");

                // Data Logging Filter Clear Tool Strip Button
                this.mDataLoggingFilterToolStripClearButton.ToolTipText = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.DataLogForm.DataLoggingFilterToolStripClearButton.ToolTipText", "Clear Filter");
            }
            catch (Exception ex)
            {
                CALVERENCommon.ExceptionLog.ExceptionLog.Instance.Write("DataLogForm.SetLanguages", ex);
            }
        }
        #endregion

        #region Public Routines
        /// <summary>
        /// Refresh Form
        /// </summary>
        /// <param name="user">User Details</param>
        public void Refresh(User user)
        {
            try
            {
                // filesAvailable is fixed at true, so the Clear button depends only on the USB
                // link and the user's privilege.
                bool filesAvailable = true;
                bool usbConnected = ConnectionManager.Instance.MyUSBConnectionStatus == ConnectionManager.USBConnectionStatus.Connected;
                // The & operator binds tighter than &&, so this reads (filesAvailable &
                // usbConnected) && privilege test. The privilege is compared with ENABLED ignoring
                // case, so "Enabled" also passes. A null user throws; the catch logs it, and the
                // button keeps its previous state.
                this.mDataLoggingClearToolStripButton.Enabled = filesAvailable & usbConnected && string.Compare(user.Privilege, "ENABLED", true) == 0;
            }
            catch (Exception ex)
            {
                CALVERENCommon.ExceptionLog.ExceptionLog.Instance.Write("DataLogForm.Refresh", ex);
            }
        }

        /// <summary>
        /// Open Form
        /// </summary>
        public void Open()
        {
            try
            {
                // The filter is reset on every open, so a filter chosen earlier never carries into
                // a new session; the label and the clear button are reset to match.
                this.mszDataLoggingFilterText = string.Empty;
                this.mDataLoggingFilterToolStripLabel.Text = string.Empty;
                this.mDataLoggingFilterToolStripClearButton.Visible = false;

                // Create Data Log Lists
                this.CreateDataLoggingList();
                // Without a USB link only the locator side is emptied; the PC side still shows the
                // serial list just rebuilt by CreateDataLoggingList.
                if (ConnectionManager.Instance.MyUSBConnectionStatus == ConnectionManager.USBConnectionStatus.Connected)
                {
                    // Populate Screen
                    this.PopulateScreen();
                }
                else
                {
                    // Clear
                    this.Clear();
                }
            }
            catch (Exception ex)
            {
                CALVERENCommon.ExceptionLog.ExceptionLog.Instance.Write("DataLogForm.Open", ex);
            }
        }

        /// <summary>
        /// Close Form
        /// </summary>
        public void Close()
        {
        }

        /// <summary>
        /// Populate Screen
        /// </summary>
        public void PopulateScreen()
        {
            try
            {
                // The locator list is disabled while it is emptied and refilled, and it is enabled
                // again only at the end of the try block; an exception leaves it disabled.
                this.mDataLoggingCALVERENListView.Enabled = false;

                // The count is read before the loop and sets the transfer controls below; zero
                // logs disables both Transfer and Transfer All.
                int calverenLoggingControlDataCount = ConnectionManager.Instance.CALVERENLoggingControlDataList.Count;
                DateFormat format = CALVERENCommon.CALVERENRegistry.CALVERENRegistry.Instance.GetDateFormat();

                this.mDataLoggingCALVERENListView.Items.Clear();
                // The index file path comes from the connected unit's serial number. When no such
                // file exists, readOk stays false and no item is drawn green.
                string indexFile = CALVERENCommon.CALVERENLoggingData.CALVERENLoggingIndexData.FileName(ConnectionManager.Instance.UnitHeader.SerialNumber);
                bool readOk = false;
                if (File.Exists(indexFile))
                {
                    readOk = true;
                    CALVERENCommon.CALVERENData.CALVERENData.Instance.ReadLoggingIndexFile(indexFile);
                }

                foreach (CALVERENCommon.CALVERENLoggingData.CALVERENLoggingControlData calverenLoggingControlData in ConnectionManager.Instance.CALVERENLoggingControlDataList)
                {
                    var item = new ListViewItem();
                    item.ForeColor = System.Drawing.Color.Black;

                    // readOk guards this lookup. LoggingIndexData on the shared CALVERENData instance
                    // may still hold another serial's index when this locator has no index file on
                    // the PC. Dates found in the index are drawn green, the same colour as the
                    // filter label, to mark logs already held in the PC index.
                    if (readOk && CALVERENCommon.CALVERENData.CALVERENData.Instance.LoggingIndexData.Date.Contains(calverenLoggingControlData.DateRTC))
                    {
                        item.ForeColor = System.Drawing.Color.FromArgb(63, 156, 53);
                    }

                    // The item text is the only record of each log's date in this view. The
                    // transfer handlers pass it as-is in CALVERENDragAndDropList, and
                    // CreateSelectionXML parses PC items back using the current registry format,
                    // so the text must stay in that format.
                    item.Text = calverenLoggingControlData.DateRTC.ConvertDateToString(format);
                    _ = this.mDataLoggingCALVERENListView.Items.Add(item);
                }

                this.mDataLoggingTransferToolStripButton.Enabled = calverenLoggingControlDataCount > 0;
                this.mDataLoggingCALVERENTransferAllToolStripMenuItem.Enabled = calverenLoggingControlDataCount > 0;

                this.mDataLoggingCALVERENListView.Enabled = true;

                // Select Serial Number
                var serialNumber = string.Empty;
                // serialNumber records the combo selection before it is changed, so the check
                // below can tell whether setting SelectedItem will raise SelectedIndexChanged at
                // all.
                if (this.mDataLoggingSerialNumberToolStripComboBox.SelectedIndex != -1)
                {
                    serialNumber = this.mDataLoggingSerialNumberToolStripComboBox.SelectedItem.ToString();
                }

                // If the connected serial has no logging file on the PC, or the filter hides it,
                // the combo selection and the PC list stay as they were.
                if (this.mDataLoggingSerialNumberToolStripComboBox.Items.Contains(ConnectionManager.Instance.UnitHeader.SerialNumber))
                {
                    this.mDataLoggingSerialNumberToolStripComboBox.SelectedItem = ConnectionManager.Instance.UnitHeader.SerialNumber;
                    // Assigning the item that is already selected raises no SelectedIndexChanged,
                    // so the handler is called directly to reload the PC list. Example: the combo
                    // already shows 07/123 and the locator reports 07/123, so the handler runs by
                    // hand. The comparison is case-sensitive.
                    if (string.Compare(serialNumber, ConnectionManager.Instance.UnitHeader.SerialNumber, false) == 0)
                    {
                        this.mDataLoggingSerialNumberToolStripComboBox_SelectedIndexChanged(this, new EventArgs());
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are logged only; the transfer buttons keep whatever state the failing
                // step had reached.
                CALVERENCommon.ExceptionLog.ExceptionLog.Instance.Write("DataLogForm.PopulateScreen", ex);
            }
        }

        /// <summary>
        /// Clear
        /// </summary>
        public void Clear()
        {
            try
            {
                // Only the locator side is cleared; the PC list and the serial combo are left
                // alone.
                this.ClearDataLoggingScreen();
            }
            catch (Exception ex)
            {
                CALVERENCommon.ExceptionLog.ExceptionLog.Instance.Write("DataLogForm.Clear", ex);
            }
        }

        /// <summary>
        /// Handler for Date/Time Event
        /// </summary>
        /// <param name="source">Source Object</param>
        /// <param name="e">Date/Time Event Arguments</param>
        public void DateTimeEvent(object source, DateTimeEventArgs e)
        {
            // Rewrites each item text in both lists from the old date format to the new one, in
            // place. This keeps the text in the format that CreateSelectionXML parses with and
            // that transfers pass on. If a conversion throws, the catch ends the pass and later
            // items keep the old format.
            try
            {
                foreach (ListViewItem item in this.mDataLoggingCALVERENListView.Items)
                {
                    var convertedDateTime = Date.ConvertStringDateFormat(item.Text, e.mOldFormat, e.mNewFormat);
                    item.Text = convertedDateTime;
                }

                foreach (ListViewItem item in this.mDataLoggingPCListView.Items)
                {
                    var convertedDateTime = Date.ConvertStringDateFormat(item.Text, e.mOldFormat, e.mNewFormat);
                    item.Text = convertedDateTime;
                }
            }
            catch (Exception ex)
            {
                CALVERENCommon.ExceptionLog.ExceptionLog.Instance.Write("DataLogForm.DateTimeEvent", ex);
            }
        }
        #endregion

        #region Private Routines
        #region Data Logging Populate List Thread Functions
        /// <summary>
        /// Run Populate Data Log List Thread
        /// </summary>
        private void RunPopulateDataLogListThread()
        {
            // The PC list is emptied before the worker starts, and PopulateDataLogListComplete
            // adds items back, so items from a previous run are never doubled.
            try
            {
                this.mDataLoggingPCListView.Items.Clear();

                // Stop Signals
                this.mEventStopPopulateDataLogListThread.Reset();
                // Both events are reset before the new thread exists, so a signal left over from
                // an earlier run is not seen by the new worker.
                this.mEventPopulateDataLogListThreadStopped.Reset();

                // Create and start separate thread for polling.
                this.mPopulateDataLogListThread = new Thread(this.PopulateDataLogListThreadFunction);
                this.mPopulateDataLogListThread.Name = "Populate Data Log List";
                // The thread is started before the dialog is shown, because ShowDialog blocks here
                // until the dialog is closed, which PopulateDataLogListComplete does when the run
                // ends.
                this.mPopulateDataLogListThread.Start();

                // Populate Please Wait Text
                var pleaseWaitMessage = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.DataLogForm.PopulatingDataLogList", "Populating Data Log List");
                this.mPleaseWaitPopulateDataLogListForm.SetText(pleaseWaitMessage);
                _ = this.mPleaseWaitPopulateDataLogListForm.ShowDialog();
            }
            catch (ObjectDisposedException ex)
            {
                // Create New Please Wait Form
                CALVERENCommon.ExceptionLog.ExceptionLog.Instance.Write("DataLogForm.RunPopulateDataLogListThread", ex);
                // A disposed please-wait form makes SetText or ShowDialog throw
                // ObjectDisposedException. When that happens after Start, the worker is already
                // running, so only a fresh dialog is built and shown to wait on it; the new form
                // replaces the field for later runs.
                this.mPleaseWaitPopulateDataLogListForm = new PleaseWaitForm();

                // Populate Please Wait Text
                var pleaseWaitMessage = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.DataLogForm.PopulatingDataLogList", "Populating Data Log List");
                this.mPleaseWaitPopulateDataLogListForm.SetText(pleaseWaitMessage);
                _ = this.mPleaseWaitPopulateDataLogListForm.ShowDialog();
            }
            catch (Exception ex)
            {
                // Any other failure is only logged; if it happened after Start, the worker keeps
                // running with no dialog shown.
                CALVERENCommon.ExceptionLog.ExceptionLog.Instance.Write("DataLogForm.RunPopulateDataLogListThread", ex);
            }
        }

        /// <summary>
        /// Populate Data Log List
        /// </summary>
        public void CreateDataLoggingList()
        {
            // Rebuilds the serial combo from the logging files known to the shared CALVERENData
            // instance, then picks an entry. Any later change of entry starts a populate run for
            // the PC list.
            try
            {
                this.mDataLoggingSerialNumberToolStripComboBox.Items.Clear();
                // The PC list is emptied here and is filled again only when a combo selection
                // change starts a populate run.
                this.mDataLoggingPCListView.Items.Clear();

                // Create all the Serial Numbers for all logging files
                foreach (string file in CALVERENCommon.CALVERENData.CALVERENData.Instance.LoggingData.SerialNumberFiles())
                {
                    string fileName = Path.GetFileNameWithoutExtension(file);
                    // The serial is cut from the file name without extension: characters 3 and 4,
                    // a slash, then the rest from index 5. Example: xxx07123 gives 07/123. A name
                    // shorter than five characters makes Substring throw, and the catch ends the
                    // loop with the combo partly filled.
                    string sn = fileName.Substring(3, 2) + "/" + fileName.Substring(5, fileName.Length - 5);
                    // An empty filter keeps every serial; otherwise the filter is matched as a
                    // substring with OrdinalIgnoreCase passed in, so filter 07 keeps 07/123.
                    if (string.IsNullOrEmpty(this.mszDataLoggingFilterText) || Utilities.Contains(sn, this.mszDataLoggingFilterText, StringComparison.OrdinalIgnoreCase))
                    {
                        _ = this.mDataLoggingSerialNumberToolStripComboBox.Items.Add(sn);
                    }
                }

                // An empty combo is left disabled with no selection. The warning is raised only
                // when a filter is set, not when the PC has no logging files at all.
                if (this.mDataLoggingSerialNumberToolStripComboBox.Items.Count == 0)
                {
                    if (!string.IsNullOrEmpty(this.mszDataLoggingFilterText))
                    {
                        // Populate No Matching Serial Number
                        var noMatchingSN = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName("DataLogForm.NoMatchingSerialNumbers", "No Serial Numbers Match Filter");
                        SytemMessageData.Instance.Text(noMatchingSN, SytemMessageData.Message.Warning);
                        SytemMessageData.Instance.Divider(SytemMessageData.Message.Warning);
                    }

                    this.mDataLoggingSerialNumberToolStripComboBox.SelectedIndex = -1;
                    this.mDataLoggingSerialNumberToolStripComboBox.Enabled = false;
                }
                else
                {
                    // After Items.Clear the combo has no selection, so choosing an entry here
                    // always counts as a change and starts a populate run through
                    // SelectedIndexChanged. With a USB link the connected unit's serial is
                    // preferred, and setting Text on a DropDownList combo selects the matching
                    // item; otherwise the first entry is chosen.
                    if (ConnectionManager.Instance.MyUSBConnectionStatus == ConnectionManager.USBConnectionStatus.Connected)
                    {
                        var serialNumberToFind = ConnectionManager.Instance.UnitHeader.SerialNumber;
                        if (this.mDataLoggingSerialNumberToolStripComboBox.Items.Contains(serialNumberToFind))
                        {
                            this.mDataLoggingSerialNumberToolStripComboBox.Text = serialNumberToFind;
                        }
                        else
                        {
                            this.mDataLoggingSerialNumberToolStripComboBox.SelectedIndex = 0;
                        }
                    }
                    else
                    {
                        this.mDataLoggingSerialNumberToolStripComboBox.SelectedIndex = 0;
                    }

                    this.mDataLoggingSerialNumberToolStripComboBox.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                CALVERENCommon.ExceptionLog.ExceptionLog.Instance.Write("DataLogForm.CreateDataLoggingPCList", ex);
            }
        }

        /// <summary>
        /// Clear Data Log Screen
        /// </summary>
        public void ClearDataLoggingScreen()
        {
            try
            {
                // Only the Transfer button is disabled; the Transfer All menu item, the PC list
                // and the serial combo keep their state.
                this.mDataLoggingTransferToolStripButton.Enabled = false;
                this.mDataLoggingCALVERENListView.Items.Clear();
            }
            catch (Exception ex)
            {
                CALVERENCommon.ExceptionLog.ExceptionLog.Instance.Write("DataLogForm.ClearDataLoggingScreen", ex);
            }
        }

        /// <summary>
        /// Data Log Transfer Tool Strip Click
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Event Arguments</param>
        private void mDataLoggingTransferToolStripButton_Click(object sender, EventArgs e)
        {
            try
            {
                // With locator items selected, only their item texts go into the shared
                // drag-and-drop list, and the mode is Selected. With none selected, the mode is
                // All and the list keeps its earlier contents.
                if (this.mDataLoggingCALVERENListView.SelectedIndices.Count > 0)
                {
                    LoggingData.Instance.DataLog.TransferMode = TransferMode.Selected;
                    LoggingData.Instance.DataLog.CALVERENDragAndDropList.Clear();
                    foreach (int selected in this.mDataLoggingCALVERENListView.SelectedIndices)
                    {
                        LoggingData.Instance.DataLog.CALVERENDragAndDropList.Add(this.mDataLoggingCALVERENListView.Items[selected].Text);
                    }
                }
                else
                {
                    LoggingData.Instance.DataLog.TransferMode = TransferMode.All;
                }
                // Mode and list are left on the shared LoggingData instance before the run starts;
                // the call returns only after the transfer dialog closes.
                this.RunTransferDataLogThread();
            }
            catch (Exception ex)
            {
                CALVERENCommon.ExceptionLog.ExceptionLog.Instance.Write("DataLogForm.mDataLoggingTransferToolStripButton_Click", ex);
            }
        }

        /// <summary>
        /// Run Transfer Data Log Thread
        /// </summary>
        private void RunTransferDataLogThread()
        {
            // Follows the same pattern as the populate run: reset both events, start the worker,
            // then block in the modal dialog until TransferDataLogComplete closes it. Each caller
            // sets the mode, and for Selected the date list, on LoggingData first.
            try
            {
                // Stop Signals
                this.mEventStopTransferDataLogThread.Reset();
                this.mEventTransferDataLogThreadStopped.Reset();

                // Create and start separate thread for polling.
                this.mTransferDataLogThread = new Thread(this.TransferDataLogThreadFunction);
                this.mTransferDataLogThread.Name = "Transfer Data Logs";
                this.mTransferDataLogThread.Start();

                // Populate Please Wait Text
                var pleaseWaitMessage = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.DataLogForm.UploadingDataLogs", "Uploading Data Logs");
                this.mPleaseWaitTransferDataLogForm.SetText(pleaseWaitMessage);
                _ = this.mPleaseWaitTransferDataLogForm.ShowDialog();
            }
            catch (ObjectDisposedException ex)
            {
                // Create New Please Wait Form
                CALVERENCommon.ExceptionLog.ExceptionLog.Instance.Write("DataLogForm.RunTransferDataLogThread", ex);
                // Rebuilds the transfer dialog when the stored one has been disposed, then waits
                // on it as the try block would have.
                this.mPleaseWaitTransferDataLogForm = new PleaseWaitForm();

                // Populate Please Wait Text
                var pleaseWaitMessage = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.DataLogForm.UploadingDataLogs", "Uploading Data Logs");
                this.mPleaseWaitTransferDataLogForm.SetText(pleaseWaitMessage);
                _ = this.mPleaseWaitTransferDataLogForm.ShowDialog();
            }
            catch (Exception ex)
            {
                CALVERENCommon.ExceptionLog.ExceptionLog.Instance.Write("DataLogForm.RunTransferDataLogThread", ex);
            }
        }

        /// <summary>
        /// Data Log Transfer Selected Items
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Event Arguments</param>
        private void mDataLoggingCALVERENTransferSelectedToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // With no selection this click does nothing, so this menu item never falls back to
                // All the way the toolbar button does.
                if (this.mDataLoggingCALVERENListView.SelectedIndices.Count > 0)
                {
                    LoggingData.Instance.DataLog.TransferMode = TransferMode.Selected;
                    LoggingData.Instance.DataLog.CALVERENDragAndDropList.Clear();
                    foreach (int selected in this.mDataLoggingCALVERENListView.SelectedIndices)
                    {
                        LoggingData.Instance.DataLog.CALVERENDragAndDropList.Add(this.mDataLoggingCALVERENListView.Items[selected].Text);
                    }

                    this.RunTransferDataLogThread();
                }
            }
            catch (Exception ex)
            {
                CALVERENCommon.ExceptionLog.ExceptionLog.Instance.Write("DataLogForm.mDataLoggingCALVERENTransferSelectedToolStripMenuItem_Click", ex);
            }
        }

        /// <summary>
        /// Data Logging Transfer All Items
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Event Arguments</param>
        private void mDataLoggingCALVERENTransferAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Transfer All does not look at the locator selection; only the mode is changed before
            // the run starts.
            try
            {
                // CALVERENDragAndDropList is left as it was.
                LoggingData.Instance.DataLog.TransferMode = TransferMode.All;
                this.RunTransferDataLogThread();
            }
            catch (Exception ex)
            {
                CALVERENCommon.ExceptionLog.ExceptionLog.Instance.Write("DataLogForm.mDataLoggingCALVERENTransferAllToolStripMenuItem_Click", ex);
            }
        }

        /// <summary>
        /// Data Logging Clear Screen
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Event Arguments</param>
        private void mDataLoggingClearToolStripButton_Click(object sender, EventArgs e)
        {
            try
            {
                // The confirmation and the worker start both happen in RunClearDataLogThread.
                this.RunClearDataLogThread();
            }
            catch (Exception ex)
            {
                CALVERENCommon.ExceptionLog.ExceptionLog.Instance.Write("DataLogForm.mDataLoggingClearToolStripButton_Click", ex);
            }
        }

        /// <summary>
        /// Run Clear Data Log Thread
        /// </summary>
        private void RunClearDataLogThread()
        {
            try
            {
                // The prompt joins the erase question and the not-reversible note with a blank
                // line between them. Answering No skips every later step of this method.
                var clearDataConfirmationMessage = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.MessageBox.EraseAllLogData", "Do You Want to Erase ALL Log Data?");
                var notReversibleMessage = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.MessageBox.OperationNotReversible", "Please Note This Operation is NOT Reversible");
                var valtaVanMessage = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.MessageBox.Text", "LanviTec");
                if (MessageBox.Show(clearDataConfirmationMessage + Environment.NewLine + Environment.NewLine + notReversibleMessage, valtaVanMessage, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // The locator list is emptied before the worker starts. ClearDataLogComplete
                    // does not refill it, so it stays empty until PopulateScreen runs again.
                    this.mDataLoggingCALVERENListView.Items.Clear();

                    // Stop Signals
                    this.mEventStopClearDataLogThread.Reset();
                    this.mEventClearDataLogThreadStopped.Reset();

                    // Create and start separate thread for polling.
                    this.mClearDataLogThread = new Thread(this.ClearDataLogThreadFunction);
                    this.mClearDataLogThread.Name = "Clear Thread";
                    this.mClearDataLogThread.Start();

                    // Populate Please Wait Text
                    var pleaseWaitMessage = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.DataLogForm.ClearingDataLogDirectory", "Clearing Data Logs");
                    this.mPleaseWaitClearDataLogForm.SetText(pleaseWaitMessage);
                    _ = this.mPleaseWaitClearDataLogForm.ShowDialog();
                }
            }
            catch (ObjectDisposedException ex)
            {
                // Create New Please Wait Form
                CALVERENCommon.ExceptionLog.ExceptionLog.Instance.Write("DataLogForm.RunClearDataLogThread", ex);
                // Rebuilds the clear dialog when the stored one has been disposed; the worker
                // started in the try block is then waited on with the new form.
                this.mPleaseWaitClearDataLogForm = new PleaseWaitForm();

                // Populate Please Wait Text
                var pleaseWaitMessage = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.DataLogForm.ClearingDataLogDirectory", "Clearing Data Logs");
                this.mPleaseWaitClearDataLogForm.SetText(pleaseWaitMessage);
                _ = this.mPleaseWaitClearDataLogForm.ShowDialog();
            }
            catch (Exception ex)
            {
                CALVERENCommon.ExceptionLog.ExceptionLog.Instance.Write("DataLogForm.RunClearDataLogThread", ex);
            }
        }

        /// <summary>
        /// Delete Data Log from PC
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Event Arguments</param>
        private void mDataLoggingDeleteToolStripButton_Click(object sender, EventArgs e)
        {
            try
            {
                // An empty selection returns before the confirmation box is shown.
                if (this.mDataLoggingPCListView.SelectedItems.Count == 0)
                {
                    return;
                }

                var populateDeleteData = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.MessageBox.DeleteData", "Delete Data?");
                var calverenMessage = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.MessageBox.Text", "LanviTec");

                if (MessageBox.Show(populateDeleteData, calverenMessage, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // The serial and its combo index are captured before CreateDataLoggingList
                    // rebuilds the combo, so the selection can be restored afterwards.
                    var serialNumber = this.mDataLoggingSerialNumberToolStripComboBox.SelectedItem.ToString();
                    var serialNumberIndex = this.mDataLoggingSerialNumberToolStripComboBox.SelectedIndex;

                    // The dates to delete are the visible item texts, still in the current
                    // registry date format, and they are passed as-is to both Delete calls.
                    var dataList = new List<string>();
                    foreach (int selected in this.mDataLoggingPCListView.SelectedIndices)
                    {
                        dataList.Add(this.mDataLoggingPCListView.Items[selected].Text);
                    }

                    CALVERENCommon.CALVERENData.CALVERENData.Instance.LogFileCheck(serialNumber);
                    // Both paths are derived from the serial number alone: one for the logging
                    // data and one for its index. LogFileCheck runs for the same serial first.
                    var loggingFile = CALVERENCommon.CALVERENLoggingData.CALVERENLoggingData.FileName(serialNumber);
                    var loggingIndexFile = CALVERENCommon.CALVERENLoggingData.CALVERENLoggingIndexData.FileName(serialNumber);

                    // Both files are loaded into the shared CALVERENData instance, so the deletions
                    // below act on this serial's data and not on whatever was loaded before.
                    CALVERENCommon.CALVERENData.CALVERENData.Instance.ReadLoggingFile(loggingFile);
                    CALVERENCommon.CALVERENData.CALVERENData.Instance.ReadLoggingIndexFile(loggingIndexFile);

                    // When LoggingData.Delete returns true, the serial's combo entry and both
                    // files are removed. When it returns false, both files are rewritten from the
                    // data left after the deletions.
                    var deletedLogFile = CALVERENCommon.CALVERENData.CALVERENData.Instance.LoggingData.Delete(dataList);
                    CALVERENCommon.CALVERENData.CALVERENData.Instance.LoggingIndexData.Delete(dataList);
                    if (deletedLogFile)
                    {
                        this.mDataLoggingSerialNumberToolStripComboBox.Items.Remove(serialNumber);
                        Utilities.DeleteFile(loggingFile);
                        Utilities.DeleteFile(loggingIndexFile);
                    }
                    else
                    {
                        CALVERENCommon.CALVERENData.CALVERENData.Instance.LoggingData.Write(loggingFile);
                        CALVERENCommon.CALVERENData.CALVERENData.Instance.LoggingIndexData.Write(loggingIndexFile);
                    }

                    // Re-create the Logging List
                    var serialNumberCount = CALVERENCommon.CALVERENData.CALVERENData.Instance.LoggingData.SerialNumberCount();
                    this.CreateDataLoggingList();
                    if (!deletedLogFile)
                    {
                        // Restoring by position selects the same serial only while the rebuilt
                        // combo lists the same entries in the same order. A change of index starts
                        // another populate run.
                        this.mDataLoggingSerialNumberToolStripComboBox.SelectedIndex = serialNumberIndex;
                    }
                    else
                    {
                        this.mDataLoggingSerialNumberToolStripComboBox.SelectedIndex = serialNumberCount > 0 ? 0 : -1;
                        // The logging file was already passed to Utilities.DeleteFile above;
                        // File.Delete raises no error when the file no longer exists.
                        File.Delete(loggingFile);
                    }
                }
            }
            catch (Exception ex)
            {
                CALVERENCommon.ExceptionLog.ExceptionLog.Instance.Write("DataLogForm.mDataLoggingDeleteToolStripButton_Click", ex);
            }
        }

        /// <summary>
        /// Data Logging Filter Clicked
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Event Arguments</param>
        private void mDataLoggingFilterToolStripButton_Click(object sender, EventArgs e)
        {
            try
            {
                // FilterForm opens modally with the current filter text and is handed
                // DataLoggingFilterEvent as its callback.
                var filterForm = new FilterForm();
                filterForm.Initialise(this.mszDataLoggingFilterText, new FilterEventHandler(this.DataLoggingFilterEvent));
                _ = filterForm.ShowDialog();
            }
            catch (Exception ex)
            {
                CALVERENCommon.ExceptionLog.ExceptionLog.Instance.Write("DataLogForm.mDataLoggingFilterToolStripButton_Click", ex);
            }
        }

        /// <summary>
        /// Data Logging Filter Event Handler
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Filter Event Arguments</param>
        private void DataLoggingFilterEvent(object sender, FilterEventArgs e)
        {
            try
            {
                // A null or empty filter blanks the label and hides the clear button; otherwise
                // the label, coloured green in the designer, shows the filter and the clear button
                // appears.
                if (string.IsNullOrEmpty(e.mszText))
                {
                    this.mDataLoggingFilterToolStripLabel.Text = string.Empty;
                    this.mDataLoggingFilterToolStripClearButton.Visible = false;
                }
                else
                {
                    this.mDataLoggingFilterToolStripLabel.Text = e.mszText;
                    this.mDataLoggingFilterToolStripClearButton.Visible = true;
                }

                // The field is stored before CreateDataLoggingList runs, because that method reads
                // it to decide which serials to keep.
                this.mszDataLoggingFilterText = e.mszText;
                this.CreateDataLoggingList();
            }
            catch (Exception ex)
            {
                CALVERENCommon.ExceptionLog.ExceptionLog.Instance.Write("DataLogForm.DataLoggingFilterEvent", ex);
            }
        }

        /// <summary>
        /// Data Logging Filter Clear Clicked
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Event Arguments</param>
        private void mDataLoggingFilterToolStripClearButton_Click(object sender, EventArgs e)
        {
            try
            {
                // Clearing goes through the same handler with empty text, so the label, the
                // button, the field and the combo are reset by one path.
                var filterEventNoArguments = new FilterEventArgs(string.Empty);
                this.DataLoggingFilterEvent(this, filterEventNoArguments);
            }
            catch (Exception ex)
            {
                CALVERENCommon.ExceptionLog.ExceptionLog.Instance.Write("DataLogForm.mDataLoggingFilterToolStripClearButton_Click", ex);
            }
        }

        /// <summary>
        /// View Data Log on PC
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Event Arguments</param>
        private void mDataLoggingPCViewToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Shares the toolbar handler, so the menu item checks for a running collector and
                // writes the selection in the same way.
                this.mDataLoggingDataCollectorToolStripButton_Click(sender, e);
            }
            catch (Exception ex)
            {
                CALVERENCommon.ExceptionLog.ExceptionLog.Instance.Write("DataLogForm.mDataLoggingPCViewToolStripMenuItem_Click", ex);
            }
        }

        /// <summary>
        /// Delete Data Log from PC
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Event Arguments</param>
        private void mDataLoggingPCDeleteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Shares the toolbar handler, including its empty-selection check and its
                // confirmation box.
                this.mDataLoggingDeleteToolStripButton_Click(sender, e);
            }
            catch (Exception ex)
            {
                CALVERENCommon.ExceptionLog.ExceptionLog.Instance.Write("DataLogForm.mDataLoggingPCDeleteToolStripMenuItem_Click", ex);
            }
        }

        /// <summary>
        /// View Data Log on PC
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Event Arguments</param>
        private void mDataLoggingPCListView_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                // A double-click anywhere on the list opens the collector; with no item selected,
                // CreateSelectionXML takes every listed date.
                this.mDataLoggingDataCollectorToolStripButton_Click(sender, e);
            }
            catch (Exception ex)
            {
                CALVERENCommon.ExceptionLog.ExceptionLog.Instance.Write("DataLogForm.mDataLoggingPCListView_DoubleClick", ex);

                var errorMessage = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName("DataLogForm.ErrorRunningDataCollector", "Error Running Data Collector");
                SytemMessageData.Instance.Text(errorMessage, SytemMessageData.Message.Error);
                SytemMessageData.Instance.Divider(SytemMessageData.Message.Error);
            }
        }

        /// <summary>
        /// Change Serial Number
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Event Arguments</param>
        private void mDataLoggingSerialNumberToolStripComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // The PC list is emptied first, so a combo with no selection (index -1) leaves an
                // empty list rather than another serial's logs.
                this.mDataLoggingPCListView.Items.Clear();

                if (this.mDataLoggingSerialNumberToolStripComboBox.SelectedIndex == -1)
                {
                    return;
                }

                // DisplaySerialNumber is set on LoggingData before the populate worker starts, in
                // the xx/yyy form built by CreateDataLoggingList.
                LoggingData.Instance.DisplaySerialNumber = this.mDataLoggingSerialNumberToolStripComboBox.SelectedItem.ToString();
                this.RunPopulateDataLogListThread();
            }
            catch (Exception ex)
            {
                CALVERENCommon.ExceptionLog.ExceptionLog.Instance.Write("DataLogForm.mDataLoggingSerialNumberToolStripComboBox_SelectedIndexChanged", ex);
            }
        }

        /// <summary>
        /// View Data in the Data Collector
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Event Arguments</param>
        private void mDataLoggingDataCollectorToolStripButton_Click(object sender, EventArgs e)
        {
            try
            {
                // The collector is looked up by process name without extension. No match means the
                // selection file is written and the collector is started at once.
                var processes = Process.GetProcessesByName("CALVERENDataCollector");
                if (processes.Length == 0)
                {
                    this.CreateSelectionXML();
                }
                else
                {
                    var dataCollectorAlreadyRunning = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.MessageBox.DataCollectorAlreadyRunning", "Data Collector already running" + Environment.NewLine + Environment.NewLine + "Restart the Data Collector?");
                    var valtaVanMessage = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.MessageBox.Text", "LanviTec");

                    // If the user declines the restart, the running collector is left as it is
                    // and no new collector is started.
                    if (MessageBox.Show(dataCollectorAlreadyRunning, valtaVanMessage, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        foreach (var process in processes)
                        {
                            // Every matching process is killed. Kill does not wait for the process
                            // to exit, and the two-second sleep below comes before the selection
                            // file is rewritten and a new collector starts.
                            process.Kill();
                        }

                        Thread.Sleep(2000);
                        this.CreateSelectionXML();
                    }
                    else
                    {
                        return;
                    }
                }

                // Run Data Collector
                // Started from the program's own folder, as Windows finds it there first (Mono looks only in PATH)
                var processStartInfo = new ProcessStartInfo(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, CALVERENCommon.Properties.Settings.Default.DataCollectorAssemblyFileName), this.IsBlackBird ? "1" : "0")
                {
                    UseShellExecute = false
                };
                // IsBlackBird has just been recomputed by CreateSelectionXML, so the 1 or 0
                // argument follows the serial chosen now. With UseShellExecute false, the file is
                // started directly as an executable. If CreateSelectionXML failed, it only logged
                // the error, and the collector still starts.
                Process.Start(processStartInfo);
            }
            catch (Exception ex)
            {
                // Failures to find, kill or start the collector are logged, and they are also
                // reported through SytemMessageData as an error followed by a divider.
                CALVERENCommon.ExceptionLog.ExceptionLog.Instance.Write("DataLogForm.mDataLoggingDataCollectorToolStripButton_Click", ex);
                var errorMessage = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName("DataLogForm.ErrorRunningDataCollector", "Error Running Data Collector");
                SytemMessageData.Instance.Text(errorMessage, SytemMessageData.Message.Error);
                SytemMessageData.Instance.Divider(SytemMessageData.Message.Error);
            }
        }

        /// <summary>
        /// Create Selection XML
        /// </summary>
        private void CreateSelectionXML()
        {
            try
            {
                var selection = new Selection();
                // The serial is the combo's selected text; with no selection, ToString throws, the
                // catch logs it, and no file is written.
                selection.SerialNumber = this.mDataLoggingSerialNumberToolStripComboBox.SelectedItem.ToString();
                // IsBlackBird is true only when the serial contains /71 or /81 as a plain,
                // case-sensitive substring; the collector's start argument is built from it
                // afterwards.
                this.IsBlackBird = selection.SerialNumber.Contains("/71") || selection.SerialNumber.Contains("/81");

                // Get Registry Date Format
                var format = CALVERENCommon.CALVERENRegistry.CALVERENRegistry.Instance.GetDateFormat();

                // The selected PC dates go into the selection when any are selected; otherwise
                // every listed date does. Each text is parsed from the registry format and
                // rewritten as YYYYMMDDHHMMSS, so the item text must still be in the registry
                // format.
                if (this.mDataLoggingPCListView.SelectedItems.Count > 0)
                {
                    foreach (int selected in this.mDataLoggingPCListView.SelectedIndices)
                    {
                        var datef = Date.ConvertStringDateFormat(this.mDataLoggingPCListView.Items[selected].Text, format, DateFormat.YYYYMMDDHHMMSS);
                        selection.Dates.Add(datef);
                    }
                }
                else
                {
                    foreach (ListViewItem item in this.mDataLoggingPCListView.Items)
                    {
                        var datef = Date.ConvertStringDateFormat(item.Text, format, DateFormat.YYYYMMDDHHMMSS);
                        selection.Dates.Add(datef);
                    }
                }

                // Write the Selection File
                var selectionList = new List<Selection> { selection };
                // The written list always holds exactly one Selection, for the chosen serial.
                SelectionData.Write(selectionList);
            }
            catch (Exception ex)
            {
                CALVERENCommon.ExceptionLog.ExceptionLog.Instance.Write("DataLogForm.CreateSelectionXML", ex);
            }
        }

        /// <summary>
        /// Start dragging the selected locator data logs
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Item Drag Event Arguments</param>
        private void mDataLoggingCALVERENListView_ItemDrag(object sender, ItemDragEventArgs e)
        {
            try
            {
                if (this.mDataLoggingCALVERENListView.SelectedIndices.Count > 0)
                {
                    // The drag carries an empty object, and the drop handler does not read e.Data;
                    // the selection is read straight from the locator list.
                    this.mDataLoggingCALVERENListView.DoDragDrop(new object(), DragDropEffects.Copy | DragDropEffects.Move);
                }
            }
            catch (Exception ex)
            {
                CALVERENCommon.ExceptionLog.ExceptionLog.Instance.Write("DataLogForm.mDataLoggingCALVERENListView_ItemDrag", ex);
            }
        }

        /// <summary>
        /// Define whats dispayed when hovering
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Drag and Drop Event arguments</param>
        private void mDataLoggingPCListView_DragEnter(object sender, DragEventArgs e)
        {
            try
            {
                // e.Data is not inspected, so Copy is offered for anything dragged over the PC
                // list, and dropping it runs a transfer.
                e.Effect = DragDropEffects.Copy;
            }
            catch (Exception ex)
            {
                CALVERENCommon.ExceptionLog.ExceptionLog.Instance.Write("DataLogForm.mDataLoggingPCListView_DragEnter", ex);
            }
        }

        /// <summary>
        /// Perform drag and drop.. just call transfer routine. Currently, this is the only
        /// drag and drop enabled operation within the data logger form.
        /// Going droppped from CALVEREN to PC logging list.
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Drag and Drop Event arguments</param>
        private void mDataLoggingPCListView_DragDrop(object sender, DragEventArgs e)
        {
            try
            {
                LoggingData.Instance.DataLog.TransferMode = TransferMode.Selected;
                // The mode is always Selected for a drop. CALVERENDragAndDropList is refilled only when
                // the locator list has a selection; otherwise it keeps its earlier contents.
                if (this.mDataLoggingCALVERENListView.SelectedIndices.Count > 0)
                {
                    LoggingData.Instance.DataLog.CALVERENDragAndDropList.Clear();
                    foreach (int selected in this.mDataLoggingCALVERENListView.SelectedIndices)
                    {
                        LoggingData.Instance.DataLog.CALVERENDragAndDropList.Add(this.mDataLoggingCALVERENListView.Items[selected].Text);
                    }
                }

                // The drop handler then starts the transfer and waits inside the drop event until
                // the modal dialog closes.
                this.RunTransferDataLogThread();
            }
            catch (Exception ex)
            {
                CALVERENCommon.ExceptionLog.ExceptionLog.Instance.Write("DataLogForm.mDataLoggingPCListView_DragDrop", ex);
            }
        }
        #endregion

        #region List View Events
        /// <summary>
        /// CALVEREN Index Changed
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Event Arguments</param>
        private void mDataLoggingCALVERENListView_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Transfer Selected is enabled exactly when at least one locator item is selected.
                var enabled = this.mDataLoggingCALVERENListView.SelectedItems.Count > 0;
                this.mDataLoggingCALVERENTransferSelectedToolStripMenuItem.Enabled = enabled;
            }
            catch (Exception ex)
            {
                CALVERENCommon.ExceptionLog.ExceptionLog.Instance.Write("DataLogForm.mDataLoggingCALVERENListView_SelectedIndexChanged", ex);
            }
        }

        /// <summary>
        /// Logging PC Index Changed
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Event Arguments</param>
        private void mDataLoggingPCListView_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // The Delete button, the View item and the Delete item all follow one rule:
                // enabled only while a PC item is selected. The View toolbar button is not touched
                // here.
                var enabled = this.mDataLoggingPCListView.SelectedItems.Count > 0;

                this.mDataLoggingDeleteToolStripButton.Enabled = enabled;
                this.mDataLoggingPCViewToolStripMenuItem.Enabled = enabled;
                this.mDataLoggingPCDeleteToolStripMenuItem.Enabled = enabled;
            }
            catch (Exception ex)
            {
                CALVERENCommon.ExceptionLog.ExceptionLog.Instance.Write("DataLogForm.mDataLoggingPCListView_SelectedIndexChanged", ex);
            }
        }
        #endregion

        #region Populate Data Log List Thread Routines
        /// <summary>
        /// Initialize Populate Data Log List Thread
        /// </summary>
        private void InitializePopulateDataLogListThread()
        {
            try
            {
                // Both events start non-signalled; RunPopulateDataLogListThread resets them again
                // before each run.
                this.mEventStopPopulateDataLogListThread = new ManualResetEvent(false);
                this.mEventPopulateDataLogListThreadStopped = new ManualResetEvent(false);
                // The finished delegate is a public field bound to PopulateDataLogListComplete, so
                // any code holding this form can reach that method through it.
                this.mPopulateDataLogListThreadFinished = new PopulateDataLogListThreadFinished(this.PopulateDataLogListComplete);
                // One please-wait form is built up front and reused; RunPopulateDataLogListThread
                // replaces it only after an ObjectDisposedException.
                this.mPleaseWaitPopulateDataLogListForm = new PleaseWaitForm();

                // Populate Please Wait Text
                var pleaseWaitMessage = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.DataLogForm.PopulatingDataLogList", "Populating Data Log List");
                this.mPleaseWaitPopulateDataLogListForm.SetText(pleaseWaitMessage);
            }
            catch (Exception ex)
            {
                CALVERENCommon.ExceptionLog.ExceptionLog.Instance.Write("DataLogForm.InitializePopulateDataLogListThread", ex);
            }
        }

        /// <summary>
        /// Is Populate Data Log List Thread Running
        /// </summary>
        /// <returns>True if the thread is running</returns>
        public bool IsPopulateDataLogListThreadRunning()
        {
            // Returns false before the first run, because the field is null until a Run method
            // creates the thread, and false again once the worker has returned.
            return this.mPopulateDataLogListThread != null && this.mPopulateDataLogListThread.IsAlive;
        }

        /// <summary>
        /// Populate Data Log List Thread Function
        /// </summary>
        private void PopulateDataLogListThreadFunction()
        {
            try
            {
                // Runs on the worker thread, where the worker object receives the stop and stopped
                // events and this form. Catching here keeps an exception from escaping the thread,
                // which in .NET would end the whole process.
                var populateListThread = new DataLogPopulateListThread(this.mEventStopPopulateDataLogListThread, this.mEventPopulateDataLogListThreadStopped, this);
                populateListThread.Run();
            }
            catch (Exception ex)
            {
                CALVERENCommon.ExceptionLog.ExceptionLog.Instance.Write("DataLogForm.PopulateDataLogListThreadFunction", ex);
            }
        }

        /// <summary>
        /// Stop Populate Data Log List Thread
        /// </summary>
        private void StopPopulateDataLogListThread()
        {
            // Only closes the dialog; neither event is set here.
            this.mPleaseWaitPopulateDataLogListForm.Close(true);
        }

        /// <summary>
        /// Populate Data Log List Complete
        /// </summary>
        private void PopulateDataLogListComplete()
        {
            try
            {
                // Closing the dialog ends the ShowDialog call in RunPopulateDataLogListThread.
                this.mPleaseWaitPopulateDataLogListForm.Close(true);

                DateFormat format = CALVERENCommon.CALVERENRegistry.CALVERENRegistry.Instance.GetDateFormat();
                // The PC list items come from the shared LoggingIndexData, each date formatted
                // with the current registry format.
                foreach (Date date in CALVERENCommon.CALVERENData.CALVERENData.Instance.LoggingIndexData.Date)
                {
                    _ = this.mDataLoggingPCListView.Items.Add(date.ConvertDateToString(format));
                }

                // Calling the selection handler directly brings the Delete and View controls back
                // in line with the newly filled list, which has no selection.
                this.mDataLoggingPCListView_SelectedIndexChanged(this, new EventArgs());
            }
            catch (Exception ex)
            {
                CALVERENCommon.ExceptionLog.ExceptionLog.Instance.Write("DataLogForm.PopulateDataLogListComplete", ex);
            }
        }
        #endregion

        #region Clear Data Log Thread Routines
        /// <summary>
        /// Initialize Clear Data Log Thread
        /// </summary>
        private void InitializeClearDataLogThread()
        {
            try
            {
                // Both events start non-signalled, and the finished delegate is bound to
                // ClearDataLogComplete; RunClearDataLogThread resets the events before each run.
                this.mEventStopClearDataLogThread = new ManualResetEvent(false);
                this.mEventClearDataLogThreadStopped = new ManualResetEvent(false);
                this.mClearDataLogThreadFinished = new ClearDataLogThreadFinished(this.ClearDataLogComplete);
                this.mPleaseWaitClearDataLogForm = new PleaseWaitForm();

                // Populate Please Wait Text
                var pleaseWaitMessage = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.DataLogForm.ClearingDataLogDirectory", "Clearing Data Logs");
                this.mPleaseWaitClearDataLogForm.SetText(pleaseWaitMessage);
            }
            catch (Exception ex)
            {
                CALVERENCommon.ExceptionLog.ExceptionLog.Instance.Write("DataLogForm.InitializeDataLoggingClearThread", ex);
            }
        }

        /// <summary>
        /// Is Clear Data Log Thread Running
        /// </summary>
        /// <returns>True if the thread is running</returns>
        public bool IsClearDataLogThreadRunning()
        {
            // Uses the same null and IsAlive test as the populate check: false until the first
            // clear run and after it ends.
            return this.mClearDataLogThread != null && this.mClearDataLogThread.IsAlive;
        }

        /// <summary>
        /// Clear Data Log Thread Function
        /// </summary>
        private void ClearDataLogThreadFunction()
        {
            try
            {
                // Runs on the worker thread with the clear events and this form; the catch keeps
                // an exception inside the thread.
                var clearThread = new DataLogClearThread(this.mEventStopClearDataLogThread, this.mEventClearDataLogThreadStopped, this);
                clearThread.Run();
            }
            catch (Exception ex)
            {
                CALVERENCommon.ExceptionLog.ExceptionLog.Instance.Write("DataLogForm.ClearDataLogThreadFunction", ex);
            }
        }

        /// <summary>
        /// Stop Clear Data Log Thread
        /// </summary>
        private void StopClearDataLogThread()
        {
            // Only closes the clear dialog; neither event is set.
            this.mPleaseWaitClearDataLogForm.Close(true);
        }

        /// <summary>
        /// Clear Data Log Complete
        /// </summary>
        private void ClearDataLogComplete()
        {
            try
            {
                // Closing the dialog lets RunClearDataLogThread return. A false LoggingData.Status
                // then ends the method with nothing reported.
                this.mPleaseWaitClearDataLogForm.Close(true);
                if (!LoggingData.Instance.Status)
                {
                    return;
                }

                // Report the clear to the web service
                if (ConnectionManager.Instance.MyWebServiceConnectionStatus == ConnectionManager.WebServiceConnectionStatus.Online)
                {
                    // The user name is read from the registry, not taken from the user given to
                    // Refresh. The message joins it and ClearLog with " ; ", for example "name ;
                    // text", and is sent only while the web service status is Online.
                    var user = new User();
                    user.ReadFromRegistry();
                    var clearLog = LoggingData.Instance.ClearLog;
                    LogWorker.Send(user.UserName + " ; " + clearLog);
                }
            }
            catch (Exception ex)
            {
                CALVERENCommon.ExceptionLog.ExceptionLog.Instance.Write("DataLogForm.ClearDataLogComplete", ex);
            }
        }
        #endregion

        #region Transfer Data Log Thread Routines
        /// <summary>
        /// Initialize Transfer Data Log Thread
        /// </summary>
        private void InitializeTransferDataLogThread()
        {
            try
            {
                // Both events start non-signalled, the finished delegate is bound to
                // TransferDataLogComplete, and one reusable dialog is built with its text.
                this.mEventStopTransferDataLogThread = new ManualResetEvent(false);
                this.mEventTransferDataLogThreadStopped = new ManualResetEvent(false);
                this.mTransferDataLogThreadFinished = new TransferDataLogThreadFinished(this.TransferDataLogComplete);
                this.mPleaseWaitTransferDataLogForm = new PleaseWaitForm();

                // Populate Please Wait Text
                var pleaseWaitMessage = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.DataLogForm.UploadingDataLogs", "Uploading Data Logs");
                this.mPleaseWaitTransferDataLogForm.SetText(pleaseWaitMessage);
            }
            catch (Exception ex)
            {
                CALVERENCommon.ExceptionLog.ExceptionLog.Instance.Write("DataLogForm.InitializeDataLoggingTransferThread", ex);
            }
        }

        /// <summary>
        /// Is Transfer Data Log Thread Running
        /// </summary>
        /// <returns>True if the thread is running</returns>
        private bool IsTransferDataLogThreadRunning()
        {
            // Uses the same null and IsAlive test as the other two run checks.
            return this.mTransferDataLogThread != null && this.mTransferDataLogThread.IsAlive;
        }

        /// <summary>
        /// Transfer Data Log Thread Function
        /// </summary>
        private void TransferDataLogThreadFunction()
        {
            try
            {
                // Runs on the worker thread with the transfer events and this form; the catch
                // keeps an exception inside the thread.
                var transferThread = new DataLogTransferThread(this.mEventStopTransferDataLogThread, this.mEventTransferDataLogThreadStopped, this);
                transferThread.Run();
            }
            catch (Exception ex)
            {
                CALVERENCommon.ExceptionLog.ExceptionLog.Instance.Write("DataLogForm.TransferDataLogThreadFunction", ex);
            }
        }

        /// <summary>
        /// Stop Transfer Data Log Thread
        /// </summary>
        private void StopTransferDataLogThread()
        {
            // Only closes the transfer dialog; neither event is set.
            this.mPleaseWaitTransferDataLogForm.Close(true);
        }

        /// <summary>
        /// Transfer Data Log Complete
        /// </summary>
        private void TransferDataLogComplete()
        {
            try
            {
                // Closing the dialog lets RunTransferDataLogThread return. A false Status leaves
                // both lists and the combo as they were.
                this.mPleaseWaitTransferDataLogForm.Close(true);
                if (!LoggingData.Instance.Status)
                {
                    return;
                }

                // The combo is rebuilt from the logging files now on the PC, and that rebuild may
                // itself start a populate run.
                this.CreateDataLoggingList();

                // Select Serial Number
                var serialNumber = string.Empty;
                // Repeats the selection logic at the end of PopulateScreen: select the connected
                // serial, and call the handler by hand when it was already selected so the PC list
                // still reloads.
                if (this.mDataLoggingSerialNumberToolStripComboBox.SelectedIndex != -1)
                {
                    serialNumber = this.mDataLoggingSerialNumberToolStripComboBox.SelectedItem.ToString();
                }

                if (this.mDataLoggingSerialNumberToolStripComboBox.Items.Contains(ConnectionManager.Instance.UnitHeader.SerialNumber))
                {
                    this.mDataLoggingSerialNumberToolStripComboBox.SelectedItem = ConnectionManager.Instance.UnitHeader.SerialNumber;
                    if (string.Compare(serialNumber, ConnectionManager.Instance.UnitHeader.SerialNumber, false) == 0)
                    {
                        this.mDataLoggingSerialNumberToolStripComboBox_SelectedIndexChanged(this, new EventArgs());
                    }
                }
            }
            catch (Exception ex)
            {
                CALVERENCommon.ExceptionLog.ExceptionLog.Instance.Write("DataLogForm.TransferDataLogComplete", ex);
            }
        }
        #endregion
        #endregion

        #region Properties
        /// <summary>
        /// Data Log Tool Strip Button Properties
        /// </summary>
        public ToolStripButton DataLoggingTransferToolStripButton
        {
            // Exposes the Transfer button so code outside the control can read or change its
            // state.
            get
            {
                return this.mDataLoggingTransferToolStripButton;
            }

            // Replacing the field does not move the new button into the toolbar; methods here then
            // act on whichever object was assigned.
            set
            {
                this.mDataLoggingTransferToolStripButton = value;
            }
        }
        #endregion
        /// <summary>
        /// Data Log Tool Strip Button Properties
        /// </summary>
        public ToolStripButton DataLoggingClearToolStripButton
        {
            // Exposes the Clear button; Refresh sets the same button from the USB link and the
            // user's privilege.
            get
            {
                return this.mDataLoggingClearToolStripButton;
            }

            // Replacing the field does not change the toolbar; later enabling by Refresh then goes
            // to the assigned object.
            set
            {
                this.mDataLoggingClearToolStripButton = value;
            }
        }
        #region Serial Number Combo Box
        /// <summary>
        /// Serial Number Tool Strip Combo Box Properties
        /// </summary>
        public ToolStripComboBox DataLoggingSerialNumberToolStripComboBox
        {
            // Code outside can read or change the serial selection; a change of selection runs
            // SelectedIndexChanged and starts a populate run.
            get
            {
                return this.mDataLoggingSerialNumberToolStripComboBox;
            }

            // Every handler here reads the combo through this field, so an assigned combo takes
            // over that role without being shown in the toolbar.
            set
            {
                this.mDataLoggingSerialNumberToolStripComboBox = value;
            }
        }
        #endregion

        #region Tool Strip Menu Items
        /// <summary>
        /// Tool Strip Menu Item Transfer All Select Properties
        /// </summary>
        public ToolStripMenuItem DataLoggingCALVERENTransferAllToolStripMenuItem
        {
            // Exposes Transfer All, which PopulateScreen enables only when the locator reports at
            // least one log.
            get
            {
                return this.mDataLoggingCALVERENTransferAllToolStripMenuItem;
            }

            set
            {
                this.mDataLoggingCALVERENTransferAllToolStripMenuItem = value;
            }
        }
        #endregion

        #region Delegate Functions
        #region Data Logging Populate List Thread Delegate Functions

        /// <summary>
        /// Populate Data Log List Thread Finished Delegate
        /// </summary>
        public delegate void PopulateDataLogListThreadFinished();

        #endregion

        #region Data Logging Clear Thread Delegate Functions

        /// <summary>
        /// Clear Data Log Thread Finished Delegate
        /// </summary>
        public delegate void ClearDataLogThreadFinished();
        #endregion

        #region Data Logging Transfer Thread Delegate Functions

        /// <summary>
        /// Transfer Data Log Thread Finished Delegate
        /// </summary>
        public delegate void TransferDataLogThreadFinished();
        #endregion
        #endregion
        #region CALVEREN Form Design difference
        /// <summary>
        /// IsBlackbird
        /// Passed to the Data Collector; set when the serial number contains /71 or /81
        /// </summary>
        public bool IsBlackBird { get; set; }
        #endregion

        #region Component Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The components container holds the two context menus; child controls such as the
            // lists and toolbars are disposed by base.Dispose as part of the control tree.
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DataLogForm));
            this.mDataLoggingSplitContainer = new SplitContainer();
            this.mDataLoggingCALVERENListView = new ListView();
            this.mDataColumnHeader = new ColumnHeader();
            this.mDataLoggingCALVERENContextMenuStrip = new ContextMenuStrip(this.components);
            this.mDataLoggingCALVERENTransferSelectedToolStripMenuItem = new ToolStripMenuItem();
            this.mDataLoggingCALVERENTransferAllToolStripMenuItem = new ToolStripMenuItem();
            this.mDataLoggingCALVERENToolStrip = new ToolStrip();
            this.mDataLoggingCALVERENToolStripLabel = new ToolStripLabel();
            this.mDataLoggingToolStripSeparator4 = new ToolStripSeparator();
            this.mDataLoggingTransferToolStripButton = new ToolStripButton();
            this.mDataLoggingToolStripSeparator5 = new ToolStripSeparator();
            this.mDataLoggingClearToolStripButton = new ToolStripButton();
            this.mTableLayoutPanel = new TableLayoutPanel();
            this.mDataLoggingPCToolStrip = new ToolStrip();
            this.mDataLoggingPCToolStripLabel = new ToolStripLabel();
            this.mDataLoggingToolStripSeparator1 = new ToolStripSeparator();
            this.mDataLoggingDataCollectorToolStripButton = new ToolStripButton();
            this.mDataLoggingDeleteToolStripButton = new ToolStripButton();
            this.mDataLoggingToolStripSeparator2 = new ToolStripSeparator();
            this.mDataLoggingPCListView = new ListView();
            this.mPcDataColumnHeader = new ColumnHeader();
            this.mDataLoggingPCContextMenuStrip = new ContextMenuStrip(this.components);
            this.mDataLoggingPCViewToolStripMenuItem = new ToolStripMenuItem();
            this.mDataLoggingPCDeleteToolStripMenuItem = new ToolStripMenuItem();
            this.mDataLoggingPC2ToolStrip = new ToolStrip();
            this.mDataLoggingSerialNumberToolStripComboBox = new ToolStripComboBox();
            this.mDataLoggingFilterToolStripButton = new ToolStripButton();
            this.mDataLoggingToolStripSeparator3 = new ToolStripSeparator();
            this.mDataLoggingFilterToolStripLabel = new ToolStripLabel();
            this.mDataLoggingFilterToolStripClearButton = new ToolStripButton();
            ((System.ComponentModel.ISupportInitialize)this.mDataLoggingSplitContainer).BeginInit();
            this.mDataLoggingSplitContainer.Panel1.SuspendLayout();
            this.mDataLoggingSplitContainer.Panel2.SuspendLayout();
            this.mDataLoggingSplitContainer.SuspendLayout();
            this.mDataLoggingCALVERENContextMenuStrip.SuspendLayout();
            this.mDataLoggingCALVERENToolStrip.SuspendLayout();
            this.mTableLayoutPanel.SuspendLayout();
            this.mDataLoggingPCToolStrip.SuspendLayout();
            this.mDataLoggingPCContextMenuStrip.SuspendLayout();
            this.mDataLoggingPC2ToolStrip.SuspendLayout();
            this.SuspendLayout();

            // mDataLoggingSplitContainer
            this.mDataLoggingSplitContainer.BackColor = System.Drawing.Color.FromArgb(152, 180, 194);
            this.mDataLoggingSplitContainer.BorderStyle = BorderStyle.FixedSingle;
            this.mDataLoggingSplitContainer.Dock = DockStyle.Fill;
            this.mDataLoggingSplitContainer.Location = new System.Drawing.Point(0, 0);
            this.mDataLoggingSplitContainer.Name = "mDataLoggingSplitContainer";
            this.mDataLoggingSplitContainer.Panel1.Controls.Add(this.mDataLoggingCALVERENListView);
            this.mDataLoggingSplitContainer.Panel1.Controls.Add(this.mDataLoggingCALVERENToolStrip);
            this.mDataLoggingSplitContainer.Panel2.Controls.Add(this.mTableLayoutPanel);
            this.mDataLoggingSplitContainer.Size = new System.Drawing.Size(728, 513);
            this.mDataLoggingSplitContainer.SplitterDistance = 354;
            this.mDataLoggingSplitContainer.SplitterWidth = 1;
            this.mDataLoggingSplitContainer.TabIndex = 1;

            // mDataLoggingCALVERENListView
            this.mDataLoggingCALVERENListView.Columns.AddRange(new ColumnHeader[] { this.mDataColumnHeader });
            this.mDataLoggingCALVERENListView.ContextMenuStrip = this.mDataLoggingCALVERENContextMenuStrip;
            this.mDataLoggingCALVERENListView.Dock = DockStyle.Fill;
            this.mDataLoggingCALVERENListView.ForeColor = System.Drawing.Color.Black;
            this.mDataLoggingCALVERENListView.HeaderStyle = ColumnHeaderStyle.None;
            this.mDataLoggingCALVERENListView.HideSelection = false;
            this.mDataLoggingCALVERENListView.Location = new System.Drawing.Point(0, 29);
            this.mDataLoggingCALVERENListView.Name = "mDataLoggingCALVERENListView";
            this.mDataLoggingCALVERENListView.Size = new System.Drawing.Size(352, 482);
            this.mDataLoggingCALVERENListView.TabIndex = 2;
            this.mDataLoggingCALVERENListView.UseCompatibleStateImageBehavior = false;
            this.mDataLoggingCALVERENListView.View = View.Details;
            this.mDataLoggingCALVERENListView.ItemDrag += new ItemDragEventHandler(this.mDataLoggingCALVERENListView_ItemDrag);
            this.mDataLoggingCALVERENListView.SelectedIndexChanged += new EventHandler(this.mDataLoggingCALVERENListView_SelectedIndexChanged);

            // mDataColumnHeader
            this.mDataColumnHeader.Width = 200;

            // mDataLoggingCALVERENContextMenuStrip
            this.mDataLoggingCALVERENContextMenuStrip.Items.AddRange(new ToolStripItem[] { this.mDataLoggingCALVERENTransferSelectedToolStripMenuItem, this.mDataLoggingCALVERENTransferAllToolStripMenuItem });
            this.mDataLoggingCALVERENContextMenuStrip.Name = "mDataLoggingCALVERENContextMenuStrip";
            this.mDataLoggingCALVERENContextMenuStrip.Size = new System.Drawing.Size(193, 48);

            // mDataLoggingCALVERENTransferSelectedToolStripMenuItem
            this.mDataLoggingCALVERENTransferSelectedToolStripMenuItem.Name = "mDataLoggingCALVERENTransferSelectedToolStripMenuItem";
            this.mDataLoggingCALVERENTransferSelectedToolStripMenuItem.Size = new System.Drawing.Size(192, 22);
            this.mDataLoggingCALVERENTransferSelectedToolStripMenuItem.Text = "Transfer Selected Logs";
            this.mDataLoggingCALVERENTransferSelectedToolStripMenuItem.Click += new EventHandler(this.mDataLoggingCALVERENTransferSelectedToolStripMenuItem_Click);

            // mDataLoggingCALVERENTransferAllToolStripMenuItem
            this.mDataLoggingCALVERENTransferAllToolStripMenuItem.Name = "mDataLoggingCALVERENTransferAllToolStripMenuItem";
            this.mDataLoggingCALVERENTransferAllToolStripMenuItem.Size = new System.Drawing.Size(192, 22);
            this.mDataLoggingCALVERENTransferAllToolStripMenuItem.Text = "Transfer ALL Logs";
            this.mDataLoggingCALVERENTransferAllToolStripMenuItem.Click += new EventHandler(this.mDataLoggingCALVERENTransferAllToolStripMenuItem_Click);

            // mDataLoggingCALVERENToolStrip
            this.mDataLoggingCALVERENToolStrip.BackColor = System.Drawing.SystemColors.Control;
            this.mDataLoggingCALVERENToolStrip.GripStyle = ToolStripGripStyle.Hidden;
            this.mDataLoggingCALVERENToolStrip.Items.AddRange(new ToolStripItem[] { this.mDataLoggingCALVERENToolStripLabel, this.mDataLoggingToolStripSeparator4, this.mDataLoggingTransferToolStripButton, this.mDataLoggingToolStripSeparator5, this.mDataLoggingClearToolStripButton });
            this.mDataLoggingCALVERENToolStrip.Location = new System.Drawing.Point(0, 0);
            this.mDataLoggingCALVERENToolStrip.Name = "mDataLoggingCALVERENToolStrip";
            this.mDataLoggingCALVERENToolStrip.RenderMode = ToolStripRenderMode.System;
            this.mDataLoggingCALVERENToolStrip.Size = new System.Drawing.Size(352, 29);
            this.mDataLoggingCALVERENToolStrip.TabIndex = 0;
            this.mDataLoggingCALVERENToolStrip.Text = "toolStrip1";

            // mDataLoggingCALVERENToolStripLabel
            this.mDataLoggingCALVERENToolStripLabel.ForeColor = System.Drawing.Color.Black;
            this.mDataLoggingCALVERENToolStripLabel.Name = "mDataLoggingCALVERENToolStripLabel";
            this.mDataLoggingCALVERENToolStripLabel.Size = new System.Drawing.Size(47, 26);
            this.mDataLoggingCALVERENToolStripLabel.Text = "Locator";

            // mDataLoggingToolStripSeparator4
            this.mDataLoggingToolStripSeparator4.Name = "mDataLoggingToolStripSeparator4";
            this.mDataLoggingToolStripSeparator4.Size = new System.Drawing.Size(6, 29);

            // mDataLoggingTransferToolStripButton
            this.mDataLoggingTransferToolStripButton.Image = (System.Drawing.Image)resources.GetObject("mDataLoggingTransferToolStripButton.Image");
            this.mDataLoggingTransferToolStripButton.ImageScaling = ToolStripItemImageScaling.None;
            this.mDataLoggingTransferToolStripButton.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.mDataLoggingTransferToolStripButton.Name = "mDataLoggingTransferToolStripButton";
            this.mDataLoggingTransferToolStripButton.Size = new System.Drawing.Size(94, 26);
            this.mDataLoggingTransferToolStripButton.Text = "Transfer";
            this.mDataLoggingTransferToolStripButton.Click += new EventHandler(this.mDataLoggingTransferToolStripButton_Click);

            // mDataLoggingToolStripSeparator5
            this.mDataLoggingToolStripSeparator5.Name = "mDataLoggingToolStripSeparator5";
            this.mDataLoggingToolStripSeparator5.Size = new System.Drawing.Size(6, 29);

            // mDataLoggingClearToolStripButton
            this.mDataLoggingClearToolStripButton.Image = (System.Drawing.Image)resources.GetObject("mDataLoggingClearToolStripButton.Image");
            this.mDataLoggingClearToolStripButton.ImageScaling = ToolStripItemImageScaling.None;
            this.mDataLoggingClearToolStripButton.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.mDataLoggingClearToolStripButton.Name = "mDataLoggingClearToolStripButton";
            this.mDataLoggingClearToolStripButton.Size = new System.Drawing.Size(60, 26);
            this.mDataLoggingClearToolStripButton.Text = "Clear";
            this.mDataLoggingClearToolStripButton.Click += new EventHandler(this.mDataLoggingClearToolStripButton_Click);

            // mTableLayoutPanel
            this.mTableLayoutPanel.BackColor = System.Drawing.Color.White;
            this.mTableLayoutPanel.ColumnCount = 1;
            this.mTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.mTableLayoutPanel.Controls.Add(this.mDataLoggingPCToolStrip, 0, 0);
            this.mTableLayoutPanel.Controls.Add(this.mDataLoggingPCListView, 0, 2);
            this.mTableLayoutPanel.Controls.Add(this.mDataLoggingPC2ToolStrip, 0, 1);
            this.mTableLayoutPanel.Dock = DockStyle.Fill;
            this.mTableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.mTableLayoutPanel.Name = "mTableLayoutPanel";
            this.mTableLayoutPanel.RowCount = 3;
            this.mTableLayoutPanel.RowStyles.Add(new RowStyle());
            this.mTableLayoutPanel.RowStyles.Add(new RowStyle());
            this.mTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 298F));
            this.mTableLayoutPanel.Size = new System.Drawing.Size(371, 511);
            this.mTableLayoutPanel.TabIndex = 25;

            // mDataLoggingPCToolStrip
            this.mDataLoggingPCToolStrip.BackColor = System.Drawing.SystemColors.Control;
            this.mDataLoggingPCToolStrip.GripStyle = ToolStripGripStyle.Hidden;
            this.mDataLoggingPCToolStrip.Items.AddRange(new ToolStripItem[] { this.mDataLoggingPCToolStripLabel, this.mDataLoggingToolStripSeparator1, this.mDataLoggingDataCollectorToolStripButton, this.mDataLoggingDeleteToolStripButton, this.mDataLoggingToolStripSeparator2 });
            this.mDataLoggingPCToolStrip.Location = new System.Drawing.Point(0, 0);
            this.mDataLoggingPCToolStrip.Name = "mDataLoggingPCToolStrip";
            this.mDataLoggingPCToolStrip.RenderMode = ToolStripRenderMode.System;
            this.mDataLoggingPCToolStrip.Size = new System.Drawing.Size(371, 30);
            this.mDataLoggingPCToolStrip.TabIndex = 0;
            this.mDataLoggingPCToolStrip.Text = "toolStrip1";

            // mDataLoggingPCToolStripLabel
            this.mDataLoggingPCToolStripLabel.ForeColor = System.Drawing.Color.Black;
            this.mDataLoggingPCToolStripLabel.Name = "mDataLoggingPCToolStripLabel";
            this.mDataLoggingPCToolStripLabel.Size = new System.Drawing.Size(22, 27);
            this.mDataLoggingPCToolStripLabel.Text = "PC";

            // mDataLoggingToolStripSeparator1
            this.mDataLoggingToolStripSeparator1.Name = "mDataLoggingToolStripSeparator1";
            this.mDataLoggingToolStripSeparator1.Size = new System.Drawing.Size(6, 30);

            // mDataLoggingDataCollectorToolStripButton
            this.mDataLoggingDataCollectorToolStripButton.Image = global::ValtaVan.Properties.Resources.QuikView;
            this.mDataLoggingDataCollectorToolStripButton.ImageScaling = ToolStripItemImageScaling.None;
            this.mDataLoggingDataCollectorToolStripButton.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.mDataLoggingDataCollectorToolStripButton.Name = "mDataLoggingDataCollectorToolStripButton";
            this.mDataLoggingDataCollectorToolStripButton.Size = new System.Drawing.Size(59, 27);
            this.mDataLoggingDataCollectorToolStripButton.Text = "View";
            this.mDataLoggingDataCollectorToolStripButton.Click += new EventHandler(this.mDataLoggingDataCollectorToolStripButton_Click);

            // mDataLoggingDeleteToolStripButton
            this.mDataLoggingDeleteToolStripButton.Image = global::ValtaVan.Properties.Resources.Delete2;
            this.mDataLoggingDeleteToolStripButton.ImageScaling = ToolStripItemImageScaling.None;
            this.mDataLoggingDeleteToolStripButton.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.mDataLoggingDeleteToolStripButton.Name = "mDataLoggingDeleteToolStripButton";
            this.mDataLoggingDeleteToolStripButton.Size = new System.Drawing.Size(67, 27);
            this.mDataLoggingDeleteToolStripButton.Text = "Delete";
            this.mDataLoggingDeleteToolStripButton.Click += new EventHandler(this.mDataLoggingDeleteToolStripButton_Click);

            // mDataLoggingToolStripSeparator2
            this.mDataLoggingToolStripSeparator2.Name = "mDataLoggingToolStripSeparator2";
            this.mDataLoggingToolStripSeparator2.Size = new System.Drawing.Size(6, 30);
            this.mDataLoggingToolStripSeparator2.Visible = false;

            // mDataLoggingPCListView
            this.mDataLoggingPCListView.AllowDrop = true;
            this.mDataLoggingPCListView.Columns.AddRange(new ColumnHeader[] { this.mPcDataColumnHeader });
            this.mDataLoggingPCListView.ContextMenuStrip = this.mDataLoggingPCContextMenuStrip;
            this.mDataLoggingPCListView.Dock = DockStyle.Fill;
            this.mDataLoggingPCListView.ForeColor = System.Drawing.Color.Black;
            this.mDataLoggingPCListView.HeaderStyle = ColumnHeaderStyle.None;
            this.mDataLoggingPCListView.HideSelection = false;
            this.mDataLoggingPCListView.Location = new System.Drawing.Point(1, 62);
            this.mDataLoggingPCListView.Margin = new Padding(1);
            this.mDataLoggingPCListView.Name = "mDataLoggingPCListView";
            this.mDataLoggingPCListView.Size = new System.Drawing.Size(369, 448);
            this.mDataLoggingPCListView.TabIndex = 3;
            this.mDataLoggingPCListView.UseCompatibleStateImageBehavior = false;
            this.mDataLoggingPCListView.View = View.Details;
            this.mDataLoggingPCListView.SelectedIndexChanged += new EventHandler(this.mDataLoggingPCListView_SelectedIndexChanged);
            this.mDataLoggingPCListView.DragDrop += new DragEventHandler(this.mDataLoggingPCListView_DragDrop);
            this.mDataLoggingPCListView.DragEnter += new DragEventHandler(this.mDataLoggingPCListView_DragEnter);
            this.mDataLoggingPCListView.DoubleClick += new EventHandler(this.mDataLoggingPCListView_DoubleClick);

            // mPcDataColumnHeader
            this.mPcDataColumnHeader.Text = "Data";
            this.mPcDataColumnHeader.Width = 200;

            // mDataLoggingPCContextMenuStrip
            this.mDataLoggingPCContextMenuStrip.Items.AddRange(new ToolStripItem[] { this.mDataLoggingPCViewToolStripMenuItem, this.mDataLoggingPCDeleteToolStripMenuItem });
            this.mDataLoggingPCContextMenuStrip.Name = "mDataLoggingPCContextMenuStrip";
            this.mDataLoggingPCContextMenuStrip.Size = new System.Drawing.Size(108, 48);

            // mDataLoggingPCViewToolStripMenuItem
            this.mDataLoggingPCViewToolStripMenuItem.Image = global::ValtaVan.Properties.Resources.QuikView;
            this.mDataLoggingPCViewToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.mDataLoggingPCViewToolStripMenuItem.Name = "mDataLoggingPCViewToolStripMenuItem";
            this.mDataLoggingPCViewToolStripMenuItem.Size = new System.Drawing.Size(107, 22);
            this.mDataLoggingPCViewToolStripMenuItem.Text = "View";
            this.mDataLoggingPCViewToolStripMenuItem.Click += new EventHandler(this.mDataLoggingPCViewToolStripMenuItem_Click);

            // mDataLoggingPCDeleteToolStripMenuItem
            this.mDataLoggingPCDeleteToolStripMenuItem.Image = global::ValtaVan.Properties.Resources.Delete;
            this.mDataLoggingPCDeleteToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.mDataLoggingPCDeleteToolStripMenuItem.Name = "mDataLoggingPCDeleteToolStripMenuItem";
            this.mDataLoggingPCDeleteToolStripMenuItem.Size = new System.Drawing.Size(107, 22);
            this.mDataLoggingPCDeleteToolStripMenuItem.Text = "Delete";
            this.mDataLoggingPCDeleteToolStripMenuItem.Click += new EventHandler(this.mDataLoggingPCDeleteToolStripMenuItem_Click);

            // mDataLoggingPC2ToolStrip
            this.mDataLoggingPC2ToolStrip.BackColor = System.Drawing.SystemColors.ControlLight;
            this.mDataLoggingPC2ToolStrip.GripStyle = ToolStripGripStyle.Hidden;
            this.mDataLoggingPC2ToolStrip.Items.AddRange(new ToolStripItem[] { this.mDataLoggingSerialNumberToolStripComboBox, this.mDataLoggingFilterToolStripButton, this.mDataLoggingToolStripSeparator3, this.mDataLoggingFilterToolStripLabel, this.mDataLoggingFilterToolStripClearButton });
            this.mDataLoggingPC2ToolStrip.Location = new System.Drawing.Point(0, 30);
            this.mDataLoggingPC2ToolStrip.Name = "mDataLoggingPC2ToolStrip";
            this.mDataLoggingPC2ToolStrip.RenderMode = ToolStripRenderMode.System;
            this.mDataLoggingPC2ToolStrip.Size = new System.Drawing.Size(371, 31);
            this.mDataLoggingPC2ToolStrip.TabIndex = 24;
            this.mDataLoggingPC2ToolStrip.Text = "toolStrip1";

            // mDataLoggingSerialNumberToolStripComboBox
            this.mDataLoggingSerialNumberToolStripComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.mDataLoggingSerialNumberToolStripComboBox.FlatStyle = FlatStyle.Standard;
            this.mDataLoggingSerialNumberToolStripComboBox.Name = "mDataLoggingSerialNumberToolStripComboBox";
            this.mDataLoggingSerialNumberToolStripComboBox.Size = new System.Drawing.Size(160, 31);
            this.mDataLoggingSerialNumberToolStripComboBox.SelectedIndexChanged += new EventHandler(this.mDataLoggingSerialNumberToolStripComboBox_SelectedIndexChanged);

            // mDataLoggingFilterToolStripButton
            this.mDataLoggingFilterToolStripButton.Image = global::ValtaVan.Properties.Resources.Filter;
            this.mDataLoggingFilterToolStripButton.ImageScaling = ToolStripItemImageScaling.None;
            this.mDataLoggingFilterToolStripButton.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.mDataLoggingFilterToolStripButton.Name = "mDataLoggingFilterToolStripButton";
            this.mDataLoggingFilterToolStripButton.Size = new System.Drawing.Size(82, 28);
            this.mDataLoggingFilterToolStripButton.Text = "SN Filter";
            this.mDataLoggingFilterToolStripButton.Click += new EventHandler(this.mDataLoggingFilterToolStripButton_Click);

            // mDataLoggingToolStripSeparator3
            this.mDataLoggingToolStripSeparator3.Name = "mDataLoggingToolStripSeparator3";
            this.mDataLoggingToolStripSeparator3.Size = new System.Drawing.Size(6, 31);

            // mDataLoggingFilterToolStripLabel
            this.mDataLoggingFilterToolStripLabel.ForeColor = System.Drawing.Color.FromArgb(63, 156, 53);
            this.mDataLoggingFilterToolStripLabel.Name = "mDataLoggingFilterToolStripLabel";
            this.mDataLoggingFilterToolStripLabel.Size = new System.Drawing.Size(12, 28);
            this.mDataLoggingFilterToolStripLabel.Text = "-";

            // mDataLoggingFilterToolStripClearButton
            this.mDataLoggingFilterToolStripClearButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.mDataLoggingFilterToolStripClearButton.Image = global::ValtaVan.Properties.Resources.Close;
            this.mDataLoggingFilterToolStripClearButton.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.mDataLoggingFilterToolStripClearButton.Name = "mDataLoggingFilterToolStripClearButton";
            this.mDataLoggingFilterToolStripClearButton.Size = new System.Drawing.Size(23, 28);
            this.mDataLoggingFilterToolStripClearButton.Text = "Clear Filter";
            this.mDataLoggingFilterToolStripClearButton.Click += new EventHandler(this.mDataLoggingFilterToolStripClearButton_Click);

            // DataLogForm
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(152, 180, 194);
            this.Controls.Add(this.mDataLoggingSplitContainer);
            this.Name = "DataLogForm";
            this.Size = new System.Drawing.Size(728, 513);
            this.Load += new EventHandler(this.DataLogForm_Load);
            this.mDataLoggingSplitContainer.Panel1.ResumeLayout(false);
            this.mDataLoggingSplitContainer.Panel1.PerformLayout();
            this.mDataLoggingSplitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.mDataLoggingSplitContainer).EndInit();
            this.mDataLoggingSplitContainer.ResumeLayout(false);
            this.mDataLoggingCALVERENContextMenuStrip.ResumeLayout(false);
            this.mDataLoggingCALVERENToolStrip.ResumeLayout(false);
            this.mDataLoggingCALVERENToolStrip.PerformLayout();
            this.mTableLayoutPanel.ResumeLayout(false);
            this.mTableLayoutPanel.PerformLayout();
            this.mDataLoggingPCToolStrip.ResumeLayout(false);
            this.mDataLoggingPCToolStrip.PerformLayout();
            this.mDataLoggingPCContextMenuStrip.ResumeLayout(false);
            this.mDataLoggingPC2ToolStrip.ResumeLayout(false);
            this.mDataLoggingPC2ToolStrip.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
