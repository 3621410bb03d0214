/*
 * Loads logged unit records into the shared CALVERENDataTable, shows them in a read-only grid,
 * writes a log reference back to the logging files of selected rows, and exports selected visible
 * rows to CSV, XLS/XLSX or KML. Each long job follows one pattern: a Run…Thread method resets its
 * stop/stopped event pair, starts a worker that passes those events and this form to a process
 * object, then blocks in the modal please-wait dialog until a completion method closes it.
 * PopulateDataGrid rebuilds the table from the files matched by saved selections, and
 * ApplyFieldSelection trims and orders its columns. Export handlers store the chosen path in
 * mszFile, which Output reads to pick a writer by extension.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Xml;


using CALVERENCommon;
using CALVERENCommon.CommonData;
using CALVERENCommon.ExceptionLog;
using CALVERENCommon.KMLOptionsForm;
using CALVERENCommon.LanguageData;
using CALVERENCommon.CALVERENData;
using CALVERENCommon.CALVERENLoggingData;
using CALVERENCommon.CALVERENRegistry;
using CALVERENCommon.PleaseWaitForm;
using CALVERENCommon.SelectionData;
using CALVERENCommon.Utilities;

using CALVERENDataCollector.DataCollectionData;
using CALVERENDataCollector.DataFilterForm;
using CALVERENDataCollector.Event;
using CALVERENDataCollector.Export;
using CALVERENDataCollector.FieldChooserForm;
using CALVERENDataCollector.CALVERENDataTable;
using CALVERENDataCollector.OptionsForm;
using CALVERENDataCollector.PopulateProcess;
using CALVERENDataCollector.ReferenceControl;
using CALVERENDataCollector.ReferenceProcess;
using CALVERENDataCollector.WatchdogProcess;

using SyteVik;

using Rentadex.Bellelor.Managers.Desktop.FileManagement;

namespace CALVERENDataCollector
{
    public partial class CALVERENDataForm : Form
    {
        #region Delegates

        /// <summary>
        /// The three callback types share one parameterless void signature. The constructor points
        /// the public fields of these types at PopulateComplete, ReferenceComplete and
        /// ExportComplete, so code holding this form can reach the completion step of a job. The
        /// export field is declared with FilterThreadFinished, which matters only for its
        /// signature.
        /// </summary>
        public delegate void PopulateThreadFinished();
        public delegate void ReferenceThreadFinished();
        public delegate void FilterThreadFinished();

        #endregion

        #region Fields

        /// <summary>
        /// Quick-filter state read by PopulateComplete: the text follows the status-strip text box
        /// and the column follows the combo box. Both must be non-empty for a row filter to be
        /// applied; DisplayEventHandler and the Clear button reset them.
        /// </summary>
        string mszFilterText = string.Empty;
        string mszFilterColumn = string.Empty;

        //  Field Selection
        FieldChooserForm.FieldChooserForm mFieldChooserForm;

        //   Filtering
        DataFilterForm.DataFilterForm mDataFilterForm;

        //  Options
        OptionsForm.OptionsForm mOptionsForm;

        //  Please Wait
        PleaseWaitForm mPleaseWaitForm;

        //  Event
        ReferenceControl.ReferenceControl mReferenceControl;
        /// <summary>
        /// The reference editor is wrapped in a ToolStripControlHost so it can sit inside a
        /// ToolStripDropDown, which the constructor attaches to the Reference button as its
        /// drop-down.
        /// </summary>
        ToolStripControlHost mReferenceControlHost;
        ToolStripDropDown mReferenceToolStripDropDown;
        /// <summary>
        /// Log reference text accepted from the drop-down; PopulateDataGridWithReference writes it
        /// into the grid cells and into the logging files of the selected rows.
        /// </summary>
        string mszReference = string.Empty;

        //  Export
        Thread mExportThread;
        /// <summary>
        /// Each job owns a pair of manual-reset events: one to ask the worker to stop and one for
        /// the worker to report that it has stopped. Both are created unsignalled and reset before
        /// each run, so a run does not start with a state left over from the previous one.
        /// </summary>
        ManualResetEvent mEventStopExportThread;
        ManualResetEvent mEventExportThreadStopped;
        /// <summary>
        /// Callback for the end of an export; the constructor points it at ExportComplete.
        /// </summary>
        public FilterThreadFinished mExportThreadFinished;

        //  Populate
        Thread mPopulateThread;
        ManualResetEvent mEventStopPopulateThread;
        ManualResetEvent mEventPopulateThreadStopped;
        /// <summary>
        /// Points at PopulateComplete, which binds the grid and closes the please-wait dialog.
        /// </summary>
        public PopulateThreadFinished mPopulateThreadFinished;

        //  Reference
        Thread mReferenceThread;
        ManualResetEvent mEventStopReferenceThread;
        ManualResetEvent mEventReferenceThreadStopped;
        /// <summary>
        /// Points at ReferenceComplete, which rebinds the grid to the rebuilt table and closes the
        /// please-wait dialog.
        /// </summary>
        public ReferenceThreadFinished mReferenceThreadFinished;

        //  Watchdog
        Thread mWatchdogThread;
        /// <summary>
        /// Watchdog events follow the same pair scheme, but the watchdog has no completion callback
        /// and does not show the please-wait dialog.
        /// </summary>
        ManualResetEvent mEventStopWatchdogThread;
        ManualResetEvent mEventWatchdogThreadStopped;

        /// <summary>
        /// Target path of the current export. The menu handlers set it before RunExportThread;
        /// Output picks a writer from its extension, and ExportComplete opens the file and names it
        /// in its error message.
        /// </summary>
        string mszFile = string.Empty;

        /// <summary>
        /// Namespace URIs written by OutputToKML as the xmlns, xmlns:gx, xmlns:kml and xmlns:atom
        /// attributes of the root kml element; the default and kml prefixes share one value.
        /// </summary>
        const string szKmlNamespace = "http://www.opengis.net/kml/2.2";
        const string szKmlGxNamespace = "http://www.google.com/kml/ext/2.2";
        const string szKmlKmlNamespace = "http://www.opengis.net/kml/2.2";
        const string szKmlAtomNamespace = "http://www.w3.org/2005/Atom";

        /// <summary>
        /// Checked in the Load handler; when set, Application.Exit is requested there.
        /// </summary>
        bool mbApplicationExit = false;

        /// <summary>
        /// Last horizontal offset recorded from user scrolling; mDataGridView_SelectionChanged
        /// writes it back to the grid after each selection change.
        /// </summary>
        int mDataGridViewHorizantalScroll = 0;
        /// <summary>
        /// Set by mDataGridView_RowStateChanged when a row's selected state changes; the next
        /// horizontal Scroll event only clears it and is not recorded as the user's offset.
        /// </summary>
        bool mbDataGridViewRowSelected = false;

        /// <summary>
        /// Constructor argument that decides, in PopulateDataGrid, whether the Antenna Mode column
        /// is named through AntennaModeBlackBird or through AntennaMode.
        /// </summary>
        bool IsBlackbirdLog;

        /// <summary>
        /// Resolved to a full path once, when the type is first used; all three export dialogs open
        /// in this folder.
        /// </summary>
        static readonly string exportationInitialDirectory = Path.GetFullPath(
           ApplicationFileManagement.GetFolderPath(FolderType.Export));

        #endregion

        #region Data Table Headers

        /// <summary>
        /// Each header is used three ways: as the DataTable column name in PopulateDataGrid, as the
        /// key for reading grid cells in the export and reference code, and as the name compared
        /// with DataCollectionData's visible-field list. Renaming one changes all three uses, so
        /// the new text must still match the names DataCollectionData returns.
        /// </summary>
        readonly string szSerialNumberColHdr = "Serial Number";
        readonly string szSchemaColHdr = "Schema";
        readonly string szLogReferenceColHdr = "Log Reference";
        readonly string szDateColHdr = "Date";
        readonly string szTimeColHdr = "Time";
        readonly string szUpdatedColHdr = "Updated";
        readonly string szMarkerModeColHdr = "Marker Mode";
        readonly string szAccessoryEnabledColHdr = "Accessory Enabled";
        readonly string szOperatingModeColHdr = "Operating Mode";
        readonly string szOverloadFlagColHdr = "Overload Flag";
        readonly string szVolumeColHdr = "Volume";
        readonly string szBatteryColHdr = "Battery";
        readonly string szSondeLineColHdr = "Sonde/Line";
        readonly string szAccessoryColHdr = "Accessory";
        readonly string szAntennaModeColHdr = "Antenna Mode";
        readonly string szLeftRightArrowsColHdr = "Left/Right Arrows";
        readonly string szCompassAngleColHdr = "Compass Angle";
        readonly string szProtocolIdColHdr = "Protocol ID";
        readonly string szLocateFrequencyColHdr = "Locate Frequency";
        readonly string szLogIdColHdr = "Log ID";
        readonly string szSignalStrengthColHdr = "Signal Strength";
        readonly string szDepthColHdr = "Depth";
        readonly string szCurrentColHdr = "Current";
        readonly string szCdPhaseColHdr = "CD Phase";
        readonly string szFfArrowColHdr = "FF Arrow";
        readonly string szUserWarningsColHdr = "User Warnings";
        readonly string szStrikeAlertSoundingColHdr = "Strike Alert Sounding";
        readonly string szGainColHdr = "Gain";
        readonly string szDopStatusColHdr = "DOP Status";
        readonly string szAudioIndicationColHdr = "Audio Indication";
        readonly string szGpsModeColHdr = "GPS Mode";
        readonly string szCdResetColHdr = "CD Reset";
        readonly string szKeyStrokeColHdr = "Key Stroke";
        readonly string szMenuActiveColHdr = "Menu Active";
        readonly string szBluetoothEnabledColHdr = "Bluetooth Enabled";
        readonly string szSideStepActiveColHdr = "SideStep Active";
        readonly string szLanguageColHdr = "Language";
        readonly string szDepthUnitsColHdr = "Depth Units";
        readonly string szPowerSettingColHdr = "Power Setting";
        readonly string szCompassEnabledColHdr = "Compass Enabled";
        readonly string szMarkerTypeColHdr = "Marker Type";
        readonly string szMarkerDepthColHdr = "Marker Depth";
        readonly string szMarkerSignalColHdr = "Marker Signal";
        readonly string szMarkerGainColHdr = "Marker Gain";
        readonly string szGpsDateColHdr = "GPS Date";
        readonly string szUtcColHdr = "UTC";
        readonly string szHorizontalDilutionColHdr = "Horizontal Dilution";
        readonly string szAltitudeColHdr = "Altitude";
        readonly string szGeoidColHdr = "Geoid";
        readonly string szDgpsTimeColHdr = "DGPS Time";
        readonly string szDgpsIdColHdr = "DGPS ID";
        readonly string szGeoidUnitsColHdr = "Geoid Units";
        readonly string szGpsFixColHdr = "GPS Fix";
        readonly string szNumberOfSatellitesColHdr = "Number of Satellites";
        readonly string szAltitudeUnitsColHdr = "Altitude Units";
        readonly string szLatitudeColHdr = "Latitude";
        readonly string szLongitudeColHdr = "Longitude";
        readonly string szTimeReferenceColHdr = "Time Reference";

        #endregion

        #region Methods: Constructor

        /// <summary>
        /// Builds the controls, the event pairs and the child dialogs and wires their callbacks; it
        /// starts no thread, since the first population begins in the Load handler. Any exception
        /// is logged and swallowed, which can leave the fields set after the failing step null.
        /// </summary>
        public CALVERENDataForm(bool IsBlackbird)
        {
            try
            {
                mbApplicationExit = false;

                // Runs first because later steps set the Reference button's drop-down and use
                // other designer-created controls.
                InitializeComponent();

                //  Populate
                mEventStopPopulateThread = new ManualResetEvent(false);
                mEventPopulateThreadStopped = new ManualResetEvent(false);
                mPopulateThreadFinished = PopulateComplete;

                //  Reference
                mEventStopReferenceThread = new ManualResetEvent(false);
                mEventReferenceThreadStopped = new ManualResetEvent(false);
                mReferenceThreadFinished = ReferenceComplete;

                //  Export
                mEventStopExportThread = new ManualResetEvent(false);
                mEventExportThreadStopped = new ManualResetEvent(false);
                mExportThreadFinished = ExportComplete;

                //  Watchdog
                mEventStopWatchdogThread = new ManualResetEvent(false);
                mEventWatchdogThreadStopped = new ManualResetEvent(false);

                //  Field Selection
                mFieldChooserForm = new FieldChooserForm.FieldChooserForm();
                // The field chooser, filter and options dialogs are all given DisplayEventHandler,
                // so when any of them raises its event the quick filter is cleared and the grid is
                // reloaded.
                mFieldChooserForm.SetFieldEvent(new FieldEventHandler(DisplayEventHandler));

                //   Filtering
                mDataFilterForm = new DataFilterForm.DataFilterForm();
                mDataFilterForm.SetFilterEvent(new FilterEventHandler(DisplayEventHandler));

                //  Options
                mOptionsForm = new OptionsForm.OptionsForm();
                mOptionsForm.SetDisplayEvent(new DisplayEventHandler(DisplayEventHandler));

                //  Please Wait
                mPleaseWaitForm = new PleaseWaitForm();

                mszFile = string.Empty;
                mszReference = string.Empty;

                mszFilterText = string.Empty;
                mszFilterColumn = string.Empty;

                //  Event
                mReferenceControl = new ReferenceControl.ReferenceControl();
                mReferenceControlHost = new ToolStripControlHost(mReferenceControl);
                mReferenceToolStripDropDown = new ToolStripDropDown();
                // The reference control's event is routed to ReferenceToolStripDropDownOKEvent,
                // which closes the drop-down, stores the text and starts the reference job.
                mReferenceControl.SetReferenceEvent(new ReferenceEventHandler(ReferenceToolStripDropDownOKEvent));
                mReferenceToolStripDropDown.Items.Add(mReferenceControlHost);
                // Replacing the button's drop-down means its only item is the hosted reference
                // control.
                mReferenceToolStripDropDownButton.DropDown = mReferenceToolStripDropDown;

                // Read by PopulateDataGrid for each row's antenna-mode text.
                IsBlackbirdLog = IsBlackbird;
            }

            catch (Exception ex)
            {
                ExceptionLog.Instance.Write("CALVERENDataForm.CALVERENDataForm", ex);
            }
        }

        #endregion

        #region Methods: Form Events

        /// <summary>
        /// Starts the first population, then localises the toolbar and hides the status-strip
        /// filter controls.
        /// </summary>
        private void CALVERENDataForm_Load(object sender, EventArgs e)
        {
            try
            {
                if (mbApplicationExit) { Application.Exit(); }

                // RunPopulateThread blocks in the modal please-wait dialog, so the language texts
                // and visibility settings below are applied only after population has finished and
                // the dialog has closed.
                RunPopulateThread();

                SetLanguages(this, new EventArgs());

                // The quick-filter combo, text box, Apply and Clear buttons start hidden; their
                // handlers still work on the stored filter fields.
                mFilterToolStripComboBox.Visible = false;
                mFilterToolStripTextBox.Visible = false;
                mFilterApplyToolStripButton.Visible = false;
                mFilterCancelToolStripButton.Visible = false;
            }

            catch (Exception ex)
            {
                ExceptionLog.Instance.Write("CALVERENDataForm.CALVERENDataForm_Load", ex);
            }
        }

        /// <summary>
        /// Sets button texts and tooltips from LanguageData by tag name, each call also passing
        /// English text. The " (1)" count suffix on the Reference and Export buttons is only a
        /// starting value; mDataGridView_SelectionChanged replaces it with the current number of
        /// selected rows.
        /// </summary>
        private void SetLanguages(object sender, EventArgs e)
        {
            try
            {
                //  Event
                mReferenceToolStripDropDownButton.Text = LanguageData.Instance.GetTagFromName("CALVERENDataCollector.CALVERENDataForm.ReferenceToolStripDropDownButton.Text", "Reference") + " (1)";
                mReferenceToolStripDropDownButton.ToolTipText = LanguageData.Instance.GetTagFromName("CALVERENDataCollector.CALVERENDataForm.ReferenceToolStripDropDownButton.ToolTipText", "Set Log Reference for Selected Logs");

                //  Field Chooser
                mFieldChooserToolStripButton.Text = LanguageData.Instance.GetTagFromName("CALVERENDataCollector.CALVERENDataForm.FieldChooserToolStripButton.Text", "Field Chooser");
                mFieldChooserToolStripButton.ToolTipText = LanguageData.Instance.GetTagFromName("CALVERENDataCollector.CALVERENDataForm.FieldChooserToolStripButton.ToolTipText", "Open Field Chooser Dialog");

                //  Filtering
                mFilterToolStripButton.Text = LanguageData.Instance.GetTagFromName("CALVERENDataCollector.CALVERENDataForm.FilterToolStripButton.Text", "Filter");
                mFilterToolStripButton.ToolTipText = LanguageData.Instance.GetTagFromName("CALVERENDataCollector.CALVERENDataForm.FilterToolStripButton.ToolTipText", "Open Filter Dialog");

                //  Preferences
                mDisplayOptionsToolStripButton.Text = LanguageData.Instance.GetTagFromName("CALVERENDataCollector.CALVERENDataForm.DisplayOptionsToolStripButton.Text", "Preferences");
                mDisplayOptionsToolStripButton.ToolTipText = LanguageData.Instance.GetTagFromName("CALVERENDataCollector.CALVERENDataForm.DisplayOptionsToolStripButton.ToolTipText", "Set Display Preferences");

                mKmlOptionsToolStripButton.Text = LanguageData.Instance.GetTagFromName("CALVERENDataCollector.CALVERENDataForm.KmlOptionsToolStripButton.Text", "KML Options");
                mKmlOptionsToolStripButton.ToolTipText = LanguageData.Instance.GetTagFromName("CALVERENDataCollector.CALVERENDataForm.KmlOptionsToolStripButton.ToolTipText", "Set KML Options");

                //  DataGridView
                mDataGridView.TopLeftHeaderCell.Value = LanguageData.Instance.GetTagFromName("CALVERENDataCollector.CALVERENDataForm.DataGridView.TopLeftHeaderCell.Text", "Select All");
                mDataGridView.TopLeftHeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                mDataGridView.TopLeftHeaderCell.Style.Font = new Font(mDataGridView.Font, FontStyle.Regular);

                //  Export
                mExportToolStripDropDownButton.Text = LanguageData.Instance.GetTagFromName("CALVERENDataCollector.CALVERENDataForm.ExportToolStripDropDownButton.ToolTipText", "Export") + " (1)";
                mExportToCSVToolStripMenuItem.ToolTipText = LanguageData.Instance.GetTagFromName("CALVERENDataCollector.CALVERENDataForm.ExportToCSVToolStripMenuItem.ToolTipText", "Export Data Grid Contents to CSV");
                mExportToXLSToolStripMenuItem.ToolTipText = LanguageData.Instance.GetTagFromName("CALVERENDataCollector.CALVERENDataForm.ExportToXLSToolStripMenuItem.ToolTipText", "Export Data Grid Contents to XLS/XLSX");
                mExportToKMLToolStripMenuItem.ToolTipText = LanguageData.Instance.GetTagFromName("CALVERENDataCollector.CALVERENDataForm.ExportToKMLToolStripMenuItem.ToolTipText", "Export Data Grid Contents to KML");
            }

            catch (Exception ex)
            {
                ExceptionLog.Instance.Write("CALVERENDataForm.SetLanguages", ex);
            }
        }

        #endregion

        #region Methods: Event Handler

        /// <summary>
        /// Shared callback of the field chooser, filter and options dialogs. It discards the quick
        /// filter and reloads, so the combo box is rebuilt from the columns the new field selection
        /// produces.
        /// </summary>
        private void DisplayEventHandler(object source, EventArgs e)
        {
            try
            {
                // Emptying the combo is what lets CreateFilter, run from PopulateComplete, refill
                // it; CreateFilter does nothing while the combo still has items.
                mFilterToolStripComboBox.Items.Clear();

                mFilterToolStripTextBox.Clear();
                mszFilterText = string.Empty;
                mszFilterColumn = string.Empty;

                RunPopulateThread();
            }

            catch (Exception ex)
            {
                ExceptionLog.Instance.Write("CALVERENDataForm.DisplayEventHandler", ex);
            }
        }

        #endregion

        #region Methods: Populate

        /// <summary>
        /// Clears the grid, starts the populate worker and waits in the modal please-wait dialog.
        /// Called from Load, F5, the filter Apply and Clear buttons, DisplayEventHandler and
        /// UpdateData.
        /// </summary>
        private void RunPopulateThread()
        {
            try
            {
                // With mRows at zero, SetExportButtons disables every export while the table is
                // rebuilt; PopulateDataGrid stores the real counts at its end.
                CALVERENDataTable.CALVERENDataTable.Instance.mRows = 0;
                CALVERENDataTable.CALVERENDataTable.Instance.mColumns = 0;

                // The grid is unbound before its rows are cleared because DataGridView.Rows.Clear
                // throws while a data source is bound.
                mDataGridView.DataSource = null;
                mDataGridView.Rows.Clear();

                mEventStopPopulateThread.Reset();
                mEventPopulateThreadStopped.Reset();

                // A new worker thread is created on each run; it is left as a foreground thread,
                // unlike the watchdog.
                mPopulateThread = new Thread(new ThreadStart(PopulateThreadFunction));
                mPopulateThread.Name = "Populate Thread";
                mPopulateThread.Start();

                // Blocks here until the please-wait dialog is closed, which PopulateComplete does;
                // the UI thread keeps pumping messages for the dialog meanwhile.
                mPleaseWaitForm.ShowDialog();
            }

            catch (Exception ex)
            {
                ExceptionLog.Instance.Write("CALVERENDataForm.RunPopulateThread", ex);
            }
        }

        /// <summary>
        /// Worker entry point: hands the event pair and this form to PopulateProcess and runs it.
        /// Exceptions are logged here so they do not escape the thread and end the process.
        /// </summary>
        private void PopulateThreadFunction()
        {
            try
            {
                PopulateProcess.PopulateProcess PopulateProcess = new PopulateProcess.PopulateProcess(mEventStopPopulateThread, mEventPopulateThreadStopped, this);
                PopulateProcess.Run();
            }


            catch (Exception ex)
            {
                ExceptionLog.Instance.Write("CALVERENDataForm.PopulateThreadFunction", ex);
            }
        }

        /// <summary>
        /// Binds the rebuilt table to the grid with the Date sort and any quick filter, refreshes
        /// the filter combo, and closes the please-wait dialog, which releases RunPopulateThread.
        /// </summary>
        private void PopulateComplete()
        {
            try
            {
                List<string> szVisibleColumns = new List<string>();
                DataCollectionData.DataCollectionData.Instance.GetVisibleFields(ref szVisibleColumns);

                // DataView.Sort throws when it names a column that isn't in the table, and
                // ApplyFieldSelection removes columns missing from the visible list, so the
                // ascending Date sort is set only when Date is listed; otherwise any earlier sort
                // is cleared.
                if (szVisibleColumns.Contains(szDateColHdr))
                {
                    CALVERENDataTable.CALVERENDataTable.Instance.mDataTable.DefaultView.Sort = szDateColHdr + " Asc";
                }

                else
                {
                    CALVERENDataTable.CALVERENDataTable.Instance.mDataTable.DefaultView.Sort = string.Empty;
                }

                // Both the text and the column are needed; with either empty the whole table is
                // bound, and since PopulateDataGrid reset RowFilter all rows show.
                if (!string.IsNullOrEmpty(mszFilterText) && !string.IsNullOrEmpty(mszFilterColumn))
                {
                    string szFilter = string.Empty;
                    // Single quotes are doubled so the value stays inside the quoted RowFilter
                    // literal: column Log Reference with text O'Neil gives [Log Reference] Like
                    // '%O''Neil%'.
                    string szFilterValue = mszFilterText.Replace("'", "''");

                    int iFilterValue = 0;
                    // Text that parses as an int gets an exact match instead of a substring match:
                    // 42 on Gain gives [Gain] = '42', while Off gives [Gain] Like '%Off%'.
                    if (!int.TryParse(mszFilterText, out iFilterValue))
                    {
                        szFilter = string.Format("[{0}] Like '%{1}%'", mszFilterColumn, szFilterValue);
                    }

                    else
                    {
                        szFilter = string.Format("[{0}] = '{1}'", mszFilterColumn, szFilterValue);
                    }

                    // The filter is set on the table's shared DefaultView, the same view that
                    // carries the Date sort, and that view is bound.
                    DataView dataView = CALVERENDataTable.CALVERENDataTable.Instance.mDataTable.DefaultView;
                    dataView.RowFilter = szFilter;
                    mDataGridView.DataSource = dataView;
                }

                else
                {
                    // Binding the table itself still shows it through its DefaultView, so the Date
                    // sort set above applies here too.
                    mDataGridView.DataSource = CALVERENDataTable.CALVERENDataTable.Instance.mDataTable;
                }

                // Clears the Frozen flag on every generated column after each bind.
                foreach (var column in mDataGridView.Columns)
                {
                    ((DataGridViewColumn)column).Frozen = false;
                }

                // Runs after binding so the combo can list the columns the grid now has.
                CreateFilter();

                // Closing the dialog returns control to the ShowDialog call in RunPopulateThread.
                mPleaseWaitForm.Close();
            }

            catch (Exception ex)
            {
                ExceptionLog.Instance.Write("CALVERENDataForm.PopulateComplete", ex);
            }
        }

        #endregion

        #region Methods: Reference

        /// <summary>
        /// Starts the reference worker and waits in the please-wait dialog. Unlike
        /// RunPopulateThread it leaves the grid bound; PopulateDataGridWithReference reads the
        /// selected rows from it before clearing it itself.
        /// </summary>
        private void RunReferenceThread()
        {
            try
            {
                // Zeroing the counts disables all exports until PopulateDataGrid next stores new
                // ones.
                CALVERENDataTable.CALVERENDataTable.Instance.mRows = 0;
                CALVERENDataTable.CALVERENDataTable.Instance.mColumns = 0;

                mEventStopReferenceThread.Reset();
                mEventReferenceThreadStopped.Reset();

                mReferenceThread = new Thread(new ThreadStart(ReferenceThreadFunction));
                mReferenceThread.Name = "Reference Thread";
                mReferenceThread.Start();

                mPleaseWaitForm.ShowDialog();
            }

            catch (Exception ex)
            {
                ExceptionLog.Instance.Write("CALVERENDataForm.RunReferenceThread", ex);
            }
        }

        /// <summary>
        /// Worker entry point for the reference job, built like PopulateThreadFunction.
        /// </summary>
        private void ReferenceThreadFunction()
        {
            try
            {
                ReferenceProcess.ReferenceProcess ReferenceProcess = new ReferenceProcess.ReferenceProcess(mEventStopReferenceThread, mEventReferenceThreadStopped, this);
                ReferenceProcess.Run();
            }

            catch (Exception ex)
            {
                ExceptionLog.Instance.Write("CALVERENDataForm.ReferenceThreadFunction", ex);
            }
        }

        /// <summary>
        /// Rebinds the grid to the table, clears the Frozen flags and closes the please-wait
        /// dialog. It applies no Date sort or quick filter and leaves the filter combo as it was.
        /// </summary>
        private void ReferenceComplete()
        {
            try
            {
                mDataGridView.DataSource = CALVERENDataTable.CALVERENDataTable.Instance.mDataTable;

                foreach (var column in mDataGridView.Columns)
                {
                    ((DataGridViewColumn)column).Frozen = false;
                }

                mPleaseWaitForm.Close();
            }

            catch (Exception ex)
            {
                ExceptionLog.Instance.Write("CALVERENDataForm.ReferenceComplete", ex);
            }
        }

        #endregion

        #region Methods: Export

        /// <summary>
        /// Rebuilds the three export item texts and enabled states on each selection change. CSV
        /// and XLS need only a non-empty table; KML also needs the default field set and at least
        /// one selected visible row with a GPS or DGPS fix. A suffix on the item text names the
        /// first reason that blocks it.
        /// </summary>
        private void SetExportButtons()
        {
            try
            {
                // Texts are reset first because the suffixes below are appended with +=; without
                // the reset they would accumulate on every call.
                mExportToCSVToolStripMenuItem.Text = LanguageData.Instance.GetTagFromName("CALVERENDataCollector.CALVERENDataForm.ExportToCSVToolStripMenuItem.Text", "Export to CSV");
                mExportToXLSToolStripMenuItem.Text = LanguageData.Instance.GetTagFromName("CALVERENDataCollector.CALVERENDataForm.ExportToXLSToolStripMenuItem.Text", "Export to XLS/XLSX");
                mExportToKMLToolStripMenuItem.Text = LanguageData.Instance.GetTagFromName("CALVERENDataCollector.CALVERENDataForm.ExportToKMLToolStripMenuItem.Text", "Export to KML");

                bool bEnableExport = true;
                bool bEnableExportKML = true;

                // mRows is zero while a populate or reference job runs and when no log matched, so
                // both kinds of export are off.
                if (CALVERENDataTable.CALVERENDataTable.Instance.mRows == 0)
                {
                    bEnableExport = false;
                    bEnableExportKML = false;

                    string szNoData = LanguageData.Instance.GetTagFromName("CALVERENDataCollector.CALVERENDataForm.NoData", " : No Data");
                    mExportToCSVToolStripMenuItem.Text += szNoData;
                    mExportToXLSToolStripMenuItem.Text += szNoData;
                    mExportToKMLToolStripMenuItem.Text += szNoData;
                }

                else if (!DataCollectionData.DataCollectionData.Instance.Default)
                {
                    // OutputToKML and CreateKMLDescription read many cells by column name, and
                    // ApplyFieldSelection drops unchosen columns, so KML export stays off unless
                    // DataCollectionData reports the default field set.
                    string szReset = LanguageData.Instance.GetTagFromName("CALVERENDataCollector.CALVERENDataForm.ResetFields", " : Reset Fields");
                    mExportToKMLToolStripMenuItem.Text += szReset;

                    bEnableExportKML = false;
                }

                else
                {
                    // Scans grid rows in display order and stops at the first selected visible row
                    // whose GPS Fix cell reads exactly GPS or DGPS; NO_GPS_FIX or any other text
                    // does not count.
                    bool bGpsData = false;

                    foreach (DataGridViewRow row in mDataGridView.Rows)
                    {
                        if (row.Visible && row.Selected)
                        {
                            if (string.Compare(row.Cells[szGpsFixColHdr].Value.ToString(), "GPS") == 0
                                || string.Compare(row.Cells[szGpsFixColHdr].Value.ToString(), "DGPS") == 0)
                            {
                                bGpsData = true;
                                break;
                            }
                        }
                    }

                    if (!bGpsData)
                    {
                        string szNoGpsData = LanguageData.Instance.GetTagFromName("CALVERENDataCollector.CALVERENDataForm.NoGpsData", " : No GPS Data");
                        mExportToKMLToolStripMenuItem.Text += szNoGpsData;

                        bEnableExportKML = false;
                    }
                }

                // CSV and XLS share one flag; KML has its own, which can be off while the other
                // two are on.
                mExportToCSVToolStripMenuItem.Enabled = bEnableExport;
                mExportToXLSToolStripMenuItem.Enabled = bEnableExport;

                mExportToKMLToolStripMenuItem.Enabled = bEnableExportKML;
            }

            catch (Exception ex)
            {
                ExceptionLog.Instance.Write("CALVERENDataForm.SetExportButtons", ex);
            }
        }

        /// <summary>
        /// Asks for a .csv path in the shared save dialog; on OK it stores the path in mszFile and
        /// runs the export job, and on cancel nothing happens.
        /// </summary>
        private void mExportToCSVToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                mSaveFileDialog.InitialDirectory = exportationInitialDirectory;
                mSaveFileDialog.OverwritePrompt = true;
                // The suggested name is the current time in the invariant pattern shown, so
                // exports made a second or more apart get different default names.
                mSaveFileDialog.FileName = DateTime.Now.ToString("yyyy-dd-MM-HH-mm-ss", CultureInfo.InvariantCulture);
                mSaveFileDialog.Filter = "CSV Files (*.csv)|*.csv";

                if (mSaveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    mszFile = mSaveFileDialog.FileName;
                    RunExportThread();
                }
            }

            catch (Exception ex)
            {
                ExceptionLog.Instance.Write("CALVERENDataForm.mExportToCSVToolStripMenuItem_Click", ex);
            }
        }

        /// <summary>
        /// Same as the CSV handler but offers spreadsheet types; Output later sends both .xls and
        /// .xlsx paths through NewOutputToXLS.
        /// </summary>
        private void mExportToXLSToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                mSaveFileDialog.InitialDirectory = exportationInitialDirectory;
                mSaveFileDialog.OverwritePrompt = true;
                mSaveFileDialog.FileName = DateTime.Now.ToString("yyyy-dd-MM-HH-mm-ss", CultureInfo.InvariantCulture);

                // With more than 65535 grid rows only .xlsx is offered; with 65535 or fewer both
                // types are. RowCount counts every grid row, not just the selected ones that are
                // written.
                if (mDataGridView.RowCount > 65535)
                {
                    mSaveFileDialog.Filter = "XLSX Files (*.xlsx)|*.xlsx";
                }

                else
                {
                    mSaveFileDialog.Filter = "XLS Files (*.xls)|*.xls|XLSX Files (*.xlsx)|*.xlsx";
                }

                if (mSaveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    mszFile = mSaveFileDialog.FileName;
                    RunExportThread();
                }
            }

            catch (Exception ex)
            {
                ExceptionLog.Instance.Write("CALVERENDataForm.mExportToXLSToolStripMenuItem_Click", ex);
            }
        }

        private void mExportToKMLToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // A fresh dialog is created on each click; its path reaches Output the same way as
                // the others, through mszFile.
                SaveFileDialog saveFileDialog = new SaveFileDialog();
                saveFileDialog.InitialDirectory = exportationInitialDirectory;
                saveFileDialog.OverwritePrompt = true;
                saveFileDialog.FileName = DateTime.Now.ToString("yyyy-dd-MM-HH-mm-ss", CultureInfo.InvariantCulture);
                saveFileDialog.Filter = "KML Files (*.kml)|*.kml";

                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    mszFile = saveFileDialog.FileName;
                    RunExportThread();
                }
            }

            catch (Exception ex)
            {
                ExceptionLog.Instance.Write("CALVERENDataForm.mExportToKMLToolStripMenuItem_Click", ex);
            }
        }

        /// <summary>
        /// Starts the export worker, which receives this form, and blocks in the please-wait dialog
        /// until ExportComplete closes it.
        /// </summary>
        private void RunExportThread()
        {
            try
            {
                mEventStopExportThread.Reset();
                mEventExportThreadStopped.Reset();

                mExportThread = new Thread(new ThreadStart(ExportThreadFunction));
                mExportThread.Name = "Export Thread";
                mExportThread.Start();

                mPleaseWaitForm.ShowDialog();
            }

            catch (Exception ex)
            {
                ExceptionLog.Instance.Write("CALVERENDataForm.RunExportThread", ex);
            }
        }

        /// <summary>
        /// Export worker entry point; ExportThread receives the event pair and this form.
        /// </summary>
        private void ExportThreadFunction()
        {
            try
            {
                ExportThread ExportProcess = new ExportThread(mEventStopExportThread, mEventExportThreadStopped, this);
                ExportProcess.Run();
            }

            catch (Exception ex)
            {
                ExceptionLog.Instance.Write("CALVERENDataForm.ExportThreadFunction", ex);
            }
        }

        /// <summary>
        /// Closes the please-wait dialog, then opens the written file with Process.Start when
        /// Utilities.FindExecutable returns a non-empty string for it. A failure in either step is
        /// logged and reported to the user together with the file path.
        /// </summary>
        private void ExportComplete()
        {
            try
            {
                mPleaseWaitForm.Close();

                if (false == string.IsNullOrEmpty(Utilities.FindExecutable(mszFile)))
                {
                    Process.Start(mszFile);
                }
            }

            catch (Exception ex)
            {
                ExceptionLog.Instance.Write("CALVERENDataForm.ExportComplete", ex);

                // Caption and message come from LanguageData; mszFile is appended on its own line
                // so the message names the file concerned.
                string szCaption = LanguageData.Instance.GetTagFromName("CALVERENDataCollector.MessageBox.Text", "RD Manager");
                string szError = LanguageData.Instance.GetTagFromName("CALVERENDataCollector.MessageBox.OpenFileError", "Error Writing to Export File") + Environment.NewLine + mszFile;

                MessageBox.Show(szError, szCaption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        #endregion

        #region Methods: Watchdog

        /// <summary>
        /// Starts the watchdog as a background thread, so it does not keep the process alive once
        /// the foreground threads end. Unlike the other jobs it does not wait in the please-wait
        /// dialog.
        /// </summary>
        private void RunWatchdogThread()
        {
            try
            {
                mEventStopWatchdogThread.Reset();
                mEventWatchdogThreadStopped.Reset();

                mWatchdogThread = new Thread(new ThreadStart(WatchdogThreadFunction));
                mWatchdogThread.Name = "Watchdog";
                mWatchdogThread.IsBackground = true;
                mWatchdogThread.Start();
            }

            catch (Exception ex)
            {
                ExceptionLog.Instance.Write("CALVERENDataForm.RunWatchdogThread", ex);
            }
        }

        /// <summary>
        /// Watchdog entry point; WatchdogProcess receives the event pair and this form.
        /// </summary>
        private void WatchdogThreadFunction()
        {
            try
            {
                WatchdogProcess.WatchdogProcess WatchdogProcess = new WatchdogProcess.WatchdogProcess(mEventStopWatchdogThread, mEventWatchdogThreadStopped, this);
                WatchdogProcess.Run();
            }

            catch (Exception ex)
            {
                ExceptionLog.Instance.Write("CALVERENDataForm.WatchdogThreadFunction", ex);
            }
        }

        #endregion

        #region Methods: Main Thread Callback

        /// <summary>
        /// Public entry that asks, in a message box owned by this form, whether to reload after the
        /// data changed externally, and runs RunPopulateThread on Yes.
        /// </summary>
        public void UpdateData()
        {
            try
            {
                string szCaption = LanguageData.Instance.GetTagFromName("CALVERENDataCollector.MessageBox.Text", "RD Manager");
                string szQuestion = LanguageData.Instance.GetTagFromName("CALVERENDataCollector.MessageBox.DataModified", "Data Modified Externally" + Environment.NewLine + Environment.NewLine + "Do you want to Update the Data?");

                if (DialogResult.Yes == MessageBox.Show(this, szQuestion, szCaption, MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                {
                    RunPopulateThread();
                }
            }

            catch (Exception ex)
            {
                ExceptionLog.Instance.Write("CALVERENDataForm.UpdateData", ex);
            }
        }

        /// <summary>
        /// Public entry that writes mszFile in the format chosen by its extension. The comparisons
        /// are case-sensitive: only .csv, .xls and .xlsx in lower case are matched, and every other
        /// extension, .CSV included, goes to OutputToKML.
        /// </summary>
        public void Output()
        {
            try
            {
                OutputEventArgs e = new OutputEventArgs(mszFile);
                string extension = Path.GetExtension(mszFile);

                if (string.Compare(extension, ".csv") == 0)
                {
                    OutputToCSV(this, e);
                }

                else if (string.Compare(extension, ".xls") == 0 || string.Compare(extension, ".xlsx") == 0)
                {
                    // The spreadsheet is built from a temporary CSV; afterwards the Date and GPS
                    // Date columns, and the Time column, are passed to
                    // Excel.ExcelDateFormatConversion on the finished file.
                    NewOutputToXLS(this, e);
                    Excel.ExcelDateFormatConversion(mszFile, new string[] { szDateColHdr, szGpsDateColHdr }, new string[] { szTimeColHdr });
                }

                else
                {
                    OutputToKML(this, e);
                }
            }

            catch (Exception ex)
            {
                ExceptionLog.Instance.Write("CALVERENDataForm.Output", ex);
            }
        }

        #endregion

        #region Methods: Exports

        /// <summary>
        /// Writes the visible column headers and then each selected visible row to e.mszFile,
        /// separating fields with the current culture's list separator and updating the please-wait
        /// text every ten rows. NewOutputToXLS also uses it to write its temporary file.
        /// </summary>
        private void OutputToCSV(object source, OutputEventArgs e)
        {
            try
            {
                // The false argument means an existing file is overwritten rather than appended
                // to.
                StreamWriter streamWriter = new StreamWriter(e.mszFile, false, Encoding.Default);

                string SZ = string.Empty;

                //  Write column titles to .csv file
                for (int col = 0; col < mDataGridView.Columns.Count; col++)
                {
                    // Hidden columns are skipped here and in the row loop, so headers and values
                    // stay aligned column for column.
                    if (true == mDataGridView.Columns[col].Visible)
                    {
                        SZ = SZ.ToString() + mDataGridView.Columns[col].HeaderText + CultureInfo.CurrentCulture.TextInfo.ListSeparator;
                    }
                }

                // Every header was followed by a separator, so the line ends with one extra before
                // StripEnd is applied to it with that same separator.
                SZ = SZ.StripEnd(CultureInfo.CurrentCulture.TextInfo.ListSeparator);
                streamWriter.WriteLine(SZ);

                string szProgress = string.Empty;

                // total counts all grid rows and is used only for progress text; rows that are not
                // selected are counted but not written.
                int total = mDataGridView.RowCount;

                // Needed to parse the Date and GPS Date cells, which PopulateDataGrid built from
                // text formatted with this same setting.
                DateFormat dateFormat = CALVERENRegistry.Instance.GetDateFormat();

                //  Write row data to csv file
                for (int row = 0; row < mDataGridView.RowCount; row++)
                {
                    // Progress is refreshed on rows 0, 10, 20 and so on: with 25 rows the texts
                    // are 0/25, 10/25, 20/25, and 25/25 after the loop.
                    if ((row % 10) == 0)
                    {
                        szProgress = string.Format("{0}/{1}", row, total);
                        mPleaseWaitForm.SetText(szProgress);
                    }

                    // A row that is selected but hidden by the row filter is not written.
                    if (true == mDataGridView.Rows[row].Visible
                       && true == mDataGridView.Rows[row].Selected)
                    {
                        SZ = string.Empty;

                        for (int col = 0; col < mDataGridView.Rows[row].Cells.Count; col++)
                        {
                            if (true == mDataGridView.Columns[col].Visible)
                            {
                                // Unset DataTable fields hold DBNull, whose ToString is empty, so
                                // missing values become empty fields.
                                string sz = mDataGridView.Rows[row].Cells[col].Value.ToString();

                                // Date columns are matched by header text ignoring case and
                                // rewritten in the current culture's short date form, so the file
                                // follows the user's locale rather than the registry date format.
                                if (string.Compare(mDataGridView.Columns[col].HeaderText, szDateColHdr, true) == 0
                                   || string.Compare(mDataGridView.Columns[col].HeaderText, szGpsDateColHdr, true) == 0)
                                {
                                    if (true == string.IsNullOrEmpty(sz))
                                    {
                                        SZ += sz + CultureInfo.CurrentCulture.TextInfo.ListSeparator;
                                    }

                                    else
                                    {
                                        // ConvertStringToDate parses with the registry date
                                        // format; the Date's day, month and year then build a
                                        // DateTime, whose constructor throws on out-of-range parts
                                        // and ends the export through the catch below.
                                        Date calverenDate = new Date();
                                        calverenDate.ConvertStringToDate(sz, dateFormat);

                                        DateTime dateTime = new DateTime(calverenDate.Year, calverenDate.Month, calverenDate.Day);

                                        SZ += dateTime.ToShortDateString() + CultureInfo.CurrentCulture.TextInfo.ListSeparator;
                                    }
                                }

                                else
                                {
                                    SZ += sz + CultureInfo.CurrentCulture.TextInfo.ListSeparator;
                                }
                            }
                        }

                        SZ = SZ.StripEnd(CultureInfo.CurrentCulture.TextInfo.ListSeparator);
                        streamWriter.WriteLine(SZ);
                    }
                }

                // The final progress text always reads total/total even when fewer rows were
                // written.
                szProgress = string.Format("{0}/{1}", total, total);
                mPleaseWaitForm.SetText(szProgress);

                streamWriter.Close();
            }

            catch (Exception ex)
            {
                ExceptionLog.Instance.Write("CALVERENDataForm.OutputToCSV", ex);
            }
        }

        /// <summary>
        /// Builds the spreadsheet in three steps: write a CSV to a .tmp file beside the target,
        /// pass that file to Excel.ReFormatCSV with true for .xls and false otherwise, then delete
        /// it. For run.xlsx the temporary file is run.tmp in the same folder.
        /// </summary>
        private void NewOutputToXLS(object source, OutputEventArgs e)
        {
            try
            {
                // ChangeExtension keeps folder and base name, so an existing .tmp file of that
                // name is overwritten by OutputToCSV.
                string fileName = Path.ChangeExtension(e.mszFile, ".tmp");

                OutputToCSV(this, new OutputEventArgs(fileName));

                string extension = Path.GetExtension(e.mszFile);

                // The .xls test is case-sensitive, like the dispatch in Output.
                Excel.ReFormatCSV(fileName, string.Compare(extension, ".xls") == 0);
                // The temporary file is deleted only when ReFormatCSV returns; if it throws, the
                // catch logs the error and the .tmp file stays.
                File.Delete(fileName);
            }

            catch (Exception ex)
            {
                ExceptionLog.Instance.Write("CALVERENDataForm.NewOutputToXls", ex);
            }
        }

        /// <summary>
        /// Writes a KML document: two pin styles and a style map built from registry settings, an
        /// optional line style, one placemark per selected visible row that has a fix and passes
        /// the optional data-log filter, and optionally a path joining them. Registry strings go
        /// through Convert.ToInt32 and Convert.ToBoolean, so a setting that isn't a valid number or
        /// True/False throws before the KML content is written and the export is only logged.
        /// </summary>
        private void OutputToKML(object source, OutputEventArgs e)
        {
            try
            {
                XmlTextWriter xmlWriter = new XmlTextWriter(e.mszFile, Encoding.UTF8);

                string szValue = string.Empty;

                //  Style
                CALVERENRegistry.Instance.GetKmlIconScale(ref szValue);
                // Icon scale is stored in tenths: a setting of 12 gives 1.2 here and 1.4 in the
                // highlight style.
                float fItemScale = Convert.ToInt32(szValue) / 10.0f;

                string szRed = string.Empty;
                string szGreen = string.Empty;
                string szBlue = string.Empty;

                int iRed = 0;
                int iGreen = 0;
                int iBlue = 0;

                CALVERENRegistry.Instance.GetKmlIconColourNormalRed(ref szRed);
                iRed = Convert.ToInt32(szRed);
                CALVERENRegistry.Instance.GetKmlIconColourNormalGreen(ref szGreen);
                iGreen = Convert.ToInt32(szGreen);
                CALVERENRegistry.Instance.GetKmlIconColourNormalBlue(ref szBlue);
                iBlue = Convert.ToInt32(szBlue);

                // KML colours are aabbggrr hex, so the components are written blue, green, red
                // after an opaque ff alpha: red 255, green 128, blue 0 gives ff0080ff. Each
                // component is expected in 0–255 so it takes exactly two digits.
                string szColourNormal = "ff" + iBlue.ToString("x2") + iGreen.ToString("x2") + iRed.ToString("x2");

                CALVERENRegistry.Instance.GetKmlIconColourHighlightRed(ref szRed);
                iRed = Convert.ToInt32(szRed);
                CALVERENRegistry.Instance.GetKmlIconColourHighlightGreen(ref szGreen);
                iGreen = Convert.ToInt32(szGreen);
                CALVERENRegistry.Instance.GetKmlIconColourHighlightBlue(ref szBlue);
                iBlue = Convert.ToInt32(szBlue);

                string szColourHighlight = "ff" + iBlue.ToString("x2") + iGreen.ToString("x2") + iRed.ToString("x2");

                string szTextColour = string.Empty;

                CALVERENRegistry.Instance.GetKmlLabelColourOpacity(ref szTextColour);
                // Label colours use this opacity as the alpha byte instead of ff: opacity 128 with
                // white text gives 80ffffff.
                int iTextOpacity = Convert.ToInt32(szTextColour);

                CALVERENRegistry.Instance.GetKmlLabelColourNormalRed(ref szRed);
                iRed = Convert.ToInt32(szRed);
                CALVERENRegistry.Instance.GetKmlLabelColourNormalGreen(ref szGreen);
                iGreen = Convert.ToInt32(szGreen);
                CALVERENRegistry.Instance.GetKmlLabelColourNormalBlue(ref szBlue);
                iBlue = Convert.ToInt32(szBlue);

                string szLabelColourNormal = iTextOpacity.ToString("x2") + iBlue.ToString("x2") + iGreen.ToString("x2") + iRed.ToString("x2");

                CALVERENRegistry.Instance.GetKmlLabelColourHighlightRed(ref szRed);
                iRed = Convert.ToInt32(szRed);
                CALVERENRegistry.Instance.GetKmlLabelColourHighlightGreen(ref szGreen);
                iGreen = Convert.ToInt32(szGreen);
                CALVERENRegistry.Instance.GetKmlLabelColourHighlightBlue(ref szBlue);
                iBlue = Convert.ToInt32(szBlue);

                string szLabelColourHighlight = iTextOpacity.ToString("x2") + iBlue.ToString("x2") + iGreen.ToString("x2") + iRed.ToString("x2");

                string szDisplayLine = string.Empty;

                CALVERENRegistry.Instance.GetKmlDisplayLine(ref szDisplayLine);
                // Decides whether the s_linestyle style and the final Path placemark are written.
                bool bDisplayLine = Convert.ToBoolean(szDisplayLine);

                CALVERENRegistry.Instance.GetKmlLineColourRed(ref szRed);
                iRed = Convert.ToInt32(szRed);
                CALVERENRegistry.Instance.GetKmlLineColourGreen(ref szGreen);
                iGreen = Convert.ToInt32(szGreen);
                CALVERENRegistry.Instance.GetKmlLineColourBlue(ref szBlue);
                iBlue = Convert.ToInt32(szBlue);

                string szLineWidth = string.Empty;

                CALVERENRegistry.Instance.GetKmlLineWidth(ref szLineWidth);
                // Line width is written as an integer; the same colour string serves LineStyle and
                // PolyStyle.
                int iLineWidth = Convert.ToInt32(szLineWidth);

                string szLineColour = "ff" + iBlue.ToString("x2") + iGreen.ToString("x2") + iRed.ToString("x2");

                string szTextScale = string.Empty;

                CALVERENRegistry.Instance.GetKmlLabelScale(ref szTextScale);
                // Label scale is also in tenths; the highlight label adds 0.2.
                float fTextScale = Convert.ToInt32(szTextScale) / 10.0f;

                //  Placemark
                string szIconPath = string.Empty;
                // Written as the Icon href in both pin styles.
                CALVERENRegistry.Instance.GetKmlIconPath(ref szIconPath);

                string szPrecision = string.Empty;
                CALVERENRegistry.Instance.GetKmlFilterPrecision(ref szPrecision);
                // Highest horizontal dilution a placemark may have when data-log filtering is on;
                // a row passes when its value is not greater than this.
                int iPrecision = Convert.ToInt32(szPrecision);

                string szFilterDataLogs = string.Empty;
                CALVERENRegistry.Instance.GetKmlFilterDataLogs(ref szFilterDataLogs);
                // Turns on the sampling, satellite and precision tests; when false every selected
                // visible row with a fix becomes a placemark.
                bool bFilterDataLogs = Convert.ToBoolean(szFilterDataLogs);

                string szFilterSatellites = string.Empty;
                CALVERENRegistry.Instance.GetKmlFilterSatellites(ref szFilterSatellites);
                // Minimum satellite count for a placemark when filtering is on.
                int iFilterSatellites = Convert.ToInt32(szFilterSatellites);

                string szFilterSample = string.Empty;
                CALVERENRegistry.Instance.GetKmlFilterSample(ref szFilterSample);
                // Sampling step when filtering: only every n-th counted row can pass. It is used
                // as a divisor there, so it must not be zero when filtering is on.
                int iFilterSample = Convert.ToInt32(szFilterSample);




                // Indented output, four spaces per level; the nested braces below mirror element
                // nesting, and each WriteStartElement has a matching WriteEndElement.
                xmlWriter.Formatting = Formatting.Indented;
                xmlWriter.Indentation = 4;

                xmlWriter.WriteStartDocument();

                // The root kml element gets the default and prefixed namespace declarations as
                // plain attributes.
                xmlWriter.WriteStartElement("kml");
                xmlWriter.WriteAttributeString("xmlns", szKmlNamespace);
                xmlWriter.WriteAttributeString("xmlns:gx", szKmlGxNamespace);
                xmlWriter.WriteAttributeString("xmlns:kml", szKmlKmlNamespace);
                xmlWriter.WriteAttributeString("xmlns:atom", szKmlAtomNamespace);

                {
                    xmlWriter.WriteStartElement("Document");
                    // The document name is the full path of the output file.
                    xmlWriter.WriteElementString("name", e.mszFile);

                    {
                        // Normal pin style sn_pushpin: icon colour and scale, the icon with a
                        // fixed pixel hot spot, and the label colour and scale.
                        xmlWriter.WriteStartElement("Style");
                        xmlWriter.WriteAttributeString("id", "sn_pushpin");

                        {
                            xmlWriter.WriteStartElement("IconStyle");
                            xmlWriter.WriteElementString("color", szColourNormal);
                            xmlWriter.WriteElementString("scale", fItemScale.ToString(CultureInfo.InvariantCulture));

                            {
                                xmlWriter.WriteStartElement("Icon");
                                xmlWriter.WriteElementString("href", szIconPath);
                                xmlWriter.WriteEndElement();

                                xmlWriter.WriteStartElement("hotSpot");
                                xmlWriter.WriteAttributeString("x", "20");
                                xmlWriter.WriteAttributeString("y", "2");
                                xmlWriter.WriteAttributeString("xunits", "pixels");
                                xmlWriter.WriteAttributeString("yunits", "pixels");
                                xmlWriter.WriteEndElement();

                                xmlWriter.WriteEndElement();
                            }

                            {
                                xmlWriter.WriteStartElement("LabelStyle");
                                xmlWriter.WriteElementString("color", szLabelColourNormal);
                                xmlWriter.WriteElementString("scale", fTextScale.ToString(CultureInfo.InvariantCulture));
                                xmlWriter.WriteEndElement();
                            }

                            xmlWriter.WriteEndElement();
                        }

                        // Highlight style sh_pushpin repeats the normal one with the highlight
                        // colours and each scale raised by 0.2.
                        xmlWriter.WriteStartElement("Style");
                        xmlWriter.WriteAttributeString("id", "sh_pushpin");

                        {
                            xmlWriter.WriteStartElement("IconStyle");
                            xmlWriter.WriteElementString("scale", (fItemScale + 0.2f).ToString(CultureInfo.InvariantCulture));
                            xmlWriter.WriteElementString("color", szColourHighlight);

                            {
                                xmlWriter.WriteStartElement("Icon");
                                xmlWriter.WriteElementString("href", szIconPath);
                                xmlWriter.WriteEndElement();

                                xmlWriter.WriteStartElement("hotSpot");
                                xmlWriter.WriteAttributeString("x", "20");
                                xmlWriter.WriteAttributeString("y", "2");
                                xmlWriter.WriteAttributeString("xunits", "pixels");
                                xmlWriter.WriteAttributeString("yunits", "pixels");
                                xmlWriter.WriteEndElement();

                                xmlWriter.WriteEndElement();
                            }

                            {
                                xmlWriter.WriteStartElement("LabelStyle");
                                xmlWriter.WriteElementString("color", szLabelColourHighlight);
                                xmlWriter.WriteElementString("scale", (fTextScale + 0.2f).ToString(CultureInfo.InvariantCulture));
                                xmlWriter.WriteEndElement();
                            }

                            xmlWriter.WriteEndElement();
                        }

                        // When written, this line style is used only by the Path placemark at the
                        // end of the folder.
                        if (bDisplayLine)
                        {
                            xmlWriter.WriteStartElement("Style");
                            xmlWriter.WriteAttributeString("id", "s_linestyle");

                            {
                                xmlWriter.WriteStartElement("LineStyle");
                                xmlWriter.WriteElementString("color", szLineColour);
                                xmlWriter.WriteElementString("width", iLineWidth.ToString());
                                xmlWriter.WriteEndElement();

                                xmlWriter.WriteStartElement("PolyStyle");
                                xmlWriter.WriteElementString("color", szLineColour);
                                xmlWriter.WriteEndElement();
                            }

                            xmlWriter.WriteEndElement();
                        }

                        //  StyleMap
                        {
                            // The style map pairs normal and highlight with the two pin styles;
                            // every placemark refers to msn_pushpin rather than to either style
                            // directly.
                            xmlWriter.WriteStartElement("StyleMap");
                            xmlWriter.WriteAttributeString("id", "msn_pushpin");

                            {
                                xmlWriter.WriteStartElement("Pair");
                                xmlWriter.WriteElementString("key", "normal");
                                xmlWriter.WriteElementString("styleUrl", "#sn_pushpin");
                                xmlWriter.WriteEndElement();

                                xmlWriter.WriteStartElement("Pair");
                                xmlWriter.WriteElementString("key", "highlight");
                                xmlWriter.WriteElementString("styleUrl", "#sh_pushpin");
                                xmlWriter.WriteEndElement();
                            }

                            xmlWriter.WriteEndElement();
                        }

                        //  Placemark(s)
                        {
                            // All placemarks, including the optional Path, sit in one unnamed
                            // Folder.
                            xmlWriter.WriteStartElement("Folder");

                            // szValue is reused here for the label format, which picks each
                            // placemark's name: DATE, LOG, or any other value for a running
                            // number.
                            CALVERENRegistry.Instance.GetKmlLabelFormat(ref szValue);

                            // Used only in the running-number case and incremented only when such
                            // a placemark is written, so names run 1, 2, 3 without gaps even when
                            // rows are skipped.
                            int iPlacemarkName = 1;

                            // Collects one lon,lat,alt line per written placemark for the Path
                            // line string.
                            string szPath = string.Empty;

                            // Counts every selected visible row, with a fix or not, so the
                            // sampling step is applied over those rows rather than over
                            // placemarks.
                            int iMeasurementCount = 0;

                            foreach (DataGridViewRow row in mDataGridView.Rows)
                            {
                                if (row.Selected && row.Visible)
                                {
                                    iMeasurementCount++;

                                    // Both values are converted for every counted row before the
                                    // fix test; a cell that cannot be converted throws and ends
                                    // the export through the catch.
                                    int iSatellites = Convert.ToInt32(row.Cells[szNumberOfSatellitesColHdr].Value);
                                    float fHorizontalDilution = Convert.ToSingle(row.Cells[szHorizontalDilutionColHdr].Value);

                                    // Rows whose GPS Fix reads NO_GPS_FIX are skipped; any other
                                    // text, not only GPS or DGPS, passes this test.
                                    if (string.Compare(row.Cells[szGpsFixColHdr].Value.ToString(), "NO_GPS_FIX") != 0)
                                    {
                                        // With filtering on, a row passes when its count is a
                                        // multiple of the sample step, it has at least the minimum
                                        // satellites, and its dilution is not above the limit.
                                        // With step 3, minimum 4 and limit 2, the third counted
                                        // row with 5 satellites and dilution 1.5 is written and
                                        // the fourth is not.
                                        if ((bFilterDataLogs == false)
                                                || (((iMeasurementCount % iFilterSample) == 0) && (iSatellites >= iFilterSatellites) && !(fHorizontalDilution > iPrecision)))
                                        {
                                            {
                                                xmlWriter.WriteStartElement("Placemark");

                                                //  Placemark Name
                                                if (string.Compare(szValue, "DATE") == 0)
                                                {
                                                    // Null-conditional access gives an empty part for a
                                                    // null cell value; an unset DataTable value is
                                                    // DBNull and also prints as empty.
                                                    xmlWriter.WriteElementString("name", row.Cells[szDateColHdr].Value?.ToString() + " " + row.Cells[szTimeColHdr].Value?.ToString());
                                                }

                                                else if (string.Compare(szValue, "LOG") == 0)
                                                {
                                                    // The LOG format names the placemark from the Log ID
                                                    // cell text.
                                                    xmlWriter.WriteElementString("name", "Log " + row.Cells[szLogIdColHdr].Value.ToString());
                                                }

                                                else
                                                {
                                                    xmlWriter.WriteElementString("name", iPlacemarkName.ToString());
                                                    iPlacemarkName++;
                                                }

                                                // Date, Time and Satellites elements carry the raw
                                                // cell text of the row.
                                                xmlWriter.WriteElementString("Date", row.Cells[szDateColHdr].Value.ToString());
                                                xmlWriter.WriteElementString("Time", row.Cells[szTimeColHdr].Value.ToString());
                                                xmlWriter.WriteElementString("Satellites", row.Cells[szNumberOfSatellitesColHdr].Value.ToString());

                                                //  Placemark Description
                                                string szDescription = string.Empty;
                                                // The description is built as plain text and written
                                                // with WriteElementString, which escapes characters
                                                // such as < and &, so any HTML from
                                                // CreateKMLDescription is stored as escaped text.
                                                CreateKMLDescription(row, ref szDescription);
                                                xmlWriter.WriteElementString("description", szDescription);

                                                {
                                                    // Latitude, longitude and altitude cells were
                                                    // formatted in the current culture, so they are
                                                    // parsed with it and rewritten invariantly:
                                                    // 51,500000 under a comma-decimal culture becomes
                                                    // 51.5.
                                                    double dLatitude = double.Parse(row.Cells[szLatitudeColHdr].Value.ToString(), CultureInfo.CurrentCulture);
                                                    string szLatitude = dLatitude.ToString(CultureInfo.InvariantCulture);

                                                    double dLongitude = double.Parse(row.Cells[szLongitudeColHdr].Value.ToString(), CultureInfo.CurrentCulture);
                                                    string szLongitude = dLongitude.ToString(CultureInfo.InvariantCulture);

                                                    double dAltitude = double.Parse(row.Cells[szAltitudeColHdr].Value.ToString(), CultureInfo.CurrentCulture);
                                                    string szAltitude = dAltitude.ToString(CultureInfo.InvariantCulture);

                                                    // LookAt centres on the point with zero range, tilt
                                                    // and heading, altitude relative to ground.
                                                    xmlWriter.WriteStartElement("LookAt");
                                                    xmlWriter.WriteElementString("latitude", szLatitude);
                                                    xmlWriter.WriteElementString("longitude", szLongitude);
                                                    xmlWriter.WriteElementString("altitude", szAltitude);
                                                    xmlWriter.WriteElementString("range", "0.0");
                                                    xmlWriter.WriteElementString("tilt", "0");
                                                    xmlWriter.WriteElementString("heading", "0");
                                                    xmlWriter.WriteElementString("altitudeMode", "relativeToGround");
                                                    xmlWriter.WriteEndElement();

                                                    xmlWriter.WriteStartElement("Point");

                                                    // KML coordinates put longitude first, then latitude
                                                    // and altitude; the same string feeds the point and
                                                    // the path.
                                                    string szPoint = szLongitude + "," + szLatitude + "," + szAltitude;
                                                    szPath += szPoint + Environment.NewLine;

                                                    xmlWriter.WriteElementString("coordinates", szPoint);
                                                    xmlWriter.WriteEndElement();

                                                    // Each placemark refers to the style map, not to a
                                                    // style directly.
                                                    xmlWriter.WriteElementString("styleUrl", "#msn_pushpin");

                                                    xmlWriter.WriteEndElement();
                                                }
                                            }
                                        }
                                    }
                                }
                            }

                            // The Path placemark uses the collected coordinates; when no placemark
                            // was written its coordinates element is empty.
                            if (bDisplayLine)
                            {
                                xmlWriter.WriteStartElement("Placemark");
                                xmlWriter.WriteElementString("name", "Path");
                                xmlWriter.WriteElementString("styleUrl", "#s_linestyle");

                                {
                                    xmlWriter.WriteStartElement("LineString");
                                    xmlWriter.WriteElementString("tessellate", "1");
                                    xmlWriter.WriteElementString("coordinates", szPath);
                                    xmlWriter.WriteEndElement();
                                }

                                xmlWriter.WriteEndElement();
                            }

                            xmlWriter.WriteEndElement();
                        }

                        xmlWriter.WriteEndElement();
                    }

                    xmlWriter.WriteEndElement();
                }

                // WriteEndDocument closes any elements still open, and Flush and Close finish the
                // file; an exception before this point is only logged.
                xmlWriter.WriteEndDocument();

                xmlWriter.Flush();
                xmlWriter.Close();
            }

            catch (Exception ex)
            {
                ExceptionLog.Instance.Write("CALVERENDataForm.OutputToKML", ex);
            }
        }

        /// <summary>
        /// Builds the description for one row in szDescription: a header with the serial number,
        /// the log reference if any, the date and time, then up to three sections, Locate Data,
        /// Logging Data and Marker Data, each written only when at least one of its registry flags
        /// is on. Output is HTML when the tag format is HTML and plain text otherwise. On an
        /// exception the text built so far is kept, because szDescription is extended step by step.
        /// </summary>
        private void CreateKMLDescription(DataGridViewRow row, ref string szDescription)
        {
            try
            {
                string szRegistry = string.Empty;

                string szRed = string.Empty;
                string szGreen = string.Empty;
                string szBlue = string.Empty;

                int iRed = 0;
                int iGreen = 0;
                int iBlue = 0;

                //  KML Options - Tags
                CALVERENRegistry.Instance.GetKmlTagFormat(ref szRegistry);
                // Only the exact text HTML selects HTML; any other value, html included, gives
                // plain text.
                bool bHTML = (string.Compare(szRegistry, "HTML") == 0) ? true : false;

                CALVERENRegistry.Instance.GetKmlTagHeaderColourRed(ref szRed);
                CALVERENRegistry.Instance.GetKmlTagHeaderColourGreen(ref szGreen);
                CALVERENRegistry.Instance.GetKmlTagHeaderColourBlue(ref szBlue);

                iRed = Convert.ToInt32(szRed);
                iGreen = Convert.ToInt32(szGreen);
                iBlue = Convert.ToInt32(szBlue);

                // Tag colours are RRGGBB hex for HTML font colours, not KML's reversed order: red
                // 255, green 0, blue 0 gives FF0000.
                string szHeaderColour = iRed.ToString("X2") + iGreen.ToString("X2") + iBlue.ToString("X2");

                CALVERENRegistry.Instance.GetKmlTagLocateDataColourRed(ref szRed);
                CALVERENRegistry.Instance.GetKmlTagLocateDataColourGreen(ref szGreen);
                CALVERENRegistry.Instance.GetKmlTagLocateDataColourBlue(ref szBlue);

                iRed = Convert.ToInt32(szRed);
                iGreen = Convert.ToInt32(szGreen);
                iBlue = Convert.ToInt32(szBlue);

                string szLocateDataColour = iRed.ToString("X2") + iGreen.ToString("X2") + iBlue.ToString("X2");

                CALVERENRegistry.Instance.GetKmlTagMarkerDataColourRed(ref szRed);
                CALVERENRegistry.Instance.GetKmlTagMarkerDataColourGreen(ref szGreen);
                CALVERENRegistry.Instance.GetKmlTagMarkerDataColourBlue(ref szBlue);

                iRed = Convert.ToInt32(szRed);
                iGreen = Convert.ToInt32(szGreen);
                iBlue = Convert.ToInt32(szBlue);

                string szMarkerDataColour = iRed.ToString("X2") + iGreen.ToString("X2") + iBlue.ToString("X2");


                //  KML Options - Shown Data Values
                CALVERENRegistry.Instance.GetKmlExportSurveyMode(ref szRegistry);
                // Each flag is a registry string converted with Convert.ToBoolean, which accepts
                // True or False in any letter case and throws on other text.
                bool bSurveyMode = Convert.ToBoolean(szRegistry);

                CALVERENRegistry.Instance.GetKmlExportSurveyFrequency(ref szRegistry);
                bool bSurveyFrequency = Convert.ToBoolean(szRegistry);

                CALVERENRegistry.Instance.GetKmlExportSurveyLogId(ref szRegistry);
                bool bSurveyLogId = Convert.ToBoolean(szRegistry);

                CALVERENRegistry.Instance.GetKmlExportSurveyVolume(ref szRegistry);
                bool bSurveyVolume = Convert.ToBoolean(szRegistry);

                CALVERENRegistry.Instance.GetKmlExportSurveyBattery(ref szRegistry);
                bool bSurveyBattery = Convert.ToBoolean(szRegistry);

                CALVERENRegistry.Instance.GetKmlExportSurveySondeLine(ref szRegistry);
                bool bSurveySondeLine = Convert.ToBoolean(szRegistry);

                CALVERENRegistry.Instance.GetKmlExportSurveyAccessoryType(ref szRegistry);
                bool bSurveyAccessoryType = Convert.ToBoolean(szRegistry);

                CALVERENRegistry.Instance.GetKmlExportSurveyAntennaMode(ref szRegistry);
                bool bSurveyAntennaMode = Convert.ToBoolean(szRegistry);

                CALVERENRegistry.Instance.GetKmlExportSurveyLeftRightArrows(ref szRegistry);
                bool bSurveyLeftRightArrows = Convert.ToBoolean(szRegistry);

                CALVERENRegistry.Instance.GetKmlExportSurveyCompassAngle(ref szRegistry);
                bool bSurveyCompassAngle = Convert.ToBoolean(szRegistry);

                CALVERENRegistry.Instance.GetKmlExportSurveyDepth(ref szRegistry);
                bool bSurveyDepth = Convert.ToBoolean(szRegistry);

                CALVERENRegistry.Instance.GetKmlExportSurveyFaultFindSignal(ref szRegistry);
                bool bSurveyFaultFindSignal = Convert.ToBoolean(szRegistry);

                CALVERENRegistry.Instance.GetKmlExportSurveyCurrent(ref szRegistry);
                bool bSurveyCurrent = Convert.ToBoolean(szRegistry);

                CALVERENRegistry.Instance.GetKmlExportSurveyCdPhase(ref szRegistry);
                bool bSurveyCdPhase = Convert.ToBoolean(szRegistry);

                CALVERENRegistry.Instance.GetKmlExportSurveySignalStrength(ref szRegistry);
                bool bSurveySignalStrength = Convert.ToBoolean(szRegistry);

                CALVERENRegistry.Instance.GetKmlExportSurveyGain(ref szRegistry);
                bool bSurveyGain = Convert.ToBoolean(szRegistry);

                CALVERENRegistry.Instance.GetKmlExportSurveyGpsMode(ref szRegistry);
                bool bSurveyGpsMode = Convert.ToBoolean(szRegistry);

                CALVERENRegistry.Instance.GetKmlExportDataLogMarkerMode(ref szRegistry);
                bool bDataLogMarkerMode = Convert.ToBoolean(szRegistry);

                CALVERENRegistry.Instance.GetKmlExportDataLogAccessoryEnabled(ref szRegistry);
                bool bDataLogAccessoryEnabled = Convert.ToBoolean(szRegistry);

                CALVERENRegistry.Instance.GetKmlExportDataLogFfArrow(ref szRegistry);
                bool bDataLogFfArrow = Convert.ToBoolean(szRegistry);

                CALVERENRegistry.Instance.GetKmlExportDataLogUserWarning(ref szRegistry);
                bool bDataLogUserWarning = Convert.ToBoolean(szRegistry);

                CALVERENRegistry.Instance.GetKmlExportDataLogStrikeAlertSounding(ref szRegistry);
                bool bDataLogStrikeAlertSounding = Convert.ToBoolean(szRegistry);

                CALVERENRegistry.Instance.GetKmlExportDataLogDopStatus(ref szRegistry);
                bool bDataLogDopStatus = Convert.ToBoolean(szRegistry);

                CALVERENRegistry.Instance.GetKmlExportDataLogOverloadWarning(ref szRegistry);
                bool bDataLogOverloadWarning = Convert.ToBoolean(szRegistry);

                CALVERENRegistry.Instance.GetKmlExportDataLogAudioIndication(ref szRegistry);
                bool bDataLogAudioIndication = Convert.ToBoolean(szRegistry);

                CALVERENRegistry.Instance.GetKmlExportDataLogCdReset(ref szRegistry);
                bool bDataLogCdReset = Convert.ToBoolean(szRegistry);

                CALVERENRegistry.Instance.GetKmlExportDataLogKeyStroke(ref szRegistry);
                bool bDataLogKeyStroke = Convert.ToBoolean(szRegistry);

                CALVERENRegistry.Instance.GetKmlExportDataLogMenuActive(ref szRegistry);
                bool bDataLogMenuActive = Convert.ToBoolean(szRegistry);

                CALVERENRegistry.Instance.GetKmlExportDataLogBluetoothEnabled(ref szRegistry);
                bool bDataLogBluetoothEnabled = Convert.ToBoolean(szRegistry);

                CALVERENRegistry.Instance.GetKmlExportDataLogSideStepActive(ref szRegistry);
                bool bDataLogSideStepActive = Convert.ToBoolean(szRegistry);

                CALVERENRegistry.Instance.GetKmlExportDataLogLanguage(ref szRegistry);
                bool bDataLogLanguage = Convert.ToBoolean(szRegistry);

                CALVERENRegistry.Instance.GetKmlExportDataLogDepthUnits(ref szRegistry);
                bool bDataLogDepthUnits = Convert.ToBoolean(szRegistry);

                CALVERENRegistry.Instance.GetKmlExportDataLogPowerSetting(ref szRegistry);
                bool bDataLogPowerSetting = Convert.ToBoolean(szRegistry);

                CALVERENRegistry.Instance.GetKmlExportDataLogCompassEnabled(ref szRegistry);
                bool bDataLogCompassEnabled = Convert.ToBoolean(szRegistry);

                CALVERENRegistry.Instance.GetKmlExportMarkerType(ref szRegistry);
                bool bMarkerDataType = Convert.ToBoolean(szRegistry);

                CALVERENRegistry.Instance.GetKmlExportMarkerSignal(ref szRegistry);
                bool bMarkerDataSignal = Convert.ToBoolean(szRegistry);

                CALVERENRegistry.Instance.GetKmlExportMarkerDepth(ref szRegistry);
                bool bMarkerDataDepth = Convert.ToBoolean(szRegistry);

                CALVERENRegistry.Instance.GetKmlExportMarkerGain(ref szRegistry);
                bool bMarkerDataGain = Convert.ToBoolean(szRegistry);

                // Unit text for both locate and marker depth comes from the depth format setting,
                // the one PopulateDataGrid converted depths with.
                string szDepthUnitsText = CALVERENCommon.CommonData.Depth.GetUnits(CALVERENRegistry.Instance.GetDepthFormat());

                // The serial-number header uses the header colour; the section headers below use
                // their own colours.
                szDescription = CreateKMLHeader(bHTML, szHeaderColour, row.Cells[szSerialNumberColHdr].Value.ToString());

                //  Log Reference
                string szLogReference = row.Cells[szLogReferenceColHdr].Value.ToString();
                // An empty log reference adds no line.
                if (!string.IsNullOrEmpty(szLogReference))
                {
                    szDescription += szLogReference + Environment.NewLine;
                }

                // The date and time are joined by a space and followed by a newline, after a blank
                // line that separates them from the header.
                string szDateTime = row.Cells[szDateColHdr].Value.ToString() + " "
                   + row.Cells[szTimeColHdr].Value?.ToString() + Environment.NewLine;

                szDescription += Environment.NewLine;
                szDescription += szDateTime;

                // The section is written only when at least one locate flag is on, so an all-off
                // configuration writes no empty table.
                if (bSurveyMode
                   || bSurveyFrequency
                   || bSurveyLogId
                   || bSurveyVolume
                   || bSurveyBattery
                   || bSurveySondeLine
                   || bSurveyAccessoryType
                   || bSurveyAntennaMode
                   || bSurveyLeftRightArrows
                   || bSurveyCompassAngle
                   || bSurveyDepth
                   || bSurveyFaultFindSignal
                   || bSurveyCurrent
                   || bSurveyCdPhase
                   || bSurveySignalStrength
                   || bSurveyGain
                   || bSurveyGpsMode)
                {
                    szDescription += Environment.NewLine;
                    szDescription += CreateKMLHeader(bHTML, szLocateDataColour, "Locate Data");
                    szDescription += Environment.NewLine;
                    // In plain-text mode the table calls return empty strings, so the rows are
                    // just name : value lines.
                    szDescription += CreateKMLStartTable(bHTML);

                    //  Mode
                    if (bSurveyMode)
                    {
                        szDescription += CreateKMLTableRow(bHTML, szLocateDataColour, "Mode",
                           row.Cells[szOperatingModeColHdr].Value.ToString(), "");
                    }

                    //  Frequency
                    if (bSurveyFrequency)
                    {
                        szDescription += CreateKMLTableRow(bHTML, szLocateDataColour, "Frequency",
                           row.Cells[szLocateFrequencyColHdr].Value.ToString(), "Hz");
                    }

                    //  Log
                    if (bSurveyLogId)
                    {
                        szDescription += CreateKMLTableRow(bHTML, szLocateDataColour, "Log",
                           row.Cells[szLogIdColHdr].Value.ToString(), "");
                    }

                    //  Volume
                    if (bSurveyVolume)
                    {
                        szDescription += CreateKMLTableRow(bHTML, szLocateDataColour, "Volume",
                           row.Cells[szVolumeColHdr].Value.ToString(), "");
                    }

                    //  Battery
                    if (bSurveyBattery)
                    {
                        szDescription += CreateKMLTableRow(bHTML, szLocateDataColour, "Battery",
                           row.Cells[szBatteryColHdr].Value.ToString(), "");
                    }

                    //  Sonde Line
                    if (bSurveySondeLine)
                    {
                        szDescription += CreateKMLTableRow(bHTML, szLocateDataColour, "Sonde/Line",
                           row.Cells[szSondeLineColHdr].Value.ToString(), "");
                    }

                    //  Accessory Type
                    if (bSurveyAccessoryType)
                    {
                        szDescription += CreateKMLTableRow(bHTML, szLocateDataColour, "Accessory Type",
                           row.Cells[szAccessoryColHdr].Value.ToString(), "");
                    }

                    //  Antenna Mode
                    if (bSurveyAntennaMode)
                    {
                        szDescription += CreateKMLTableRow(bHTML, szLocateDataColour, "Antenna Mode",
                           row.Cells[szAntennaModeColHdr].Value.ToString(), "");
                    }

                    //  Left Right Arrows
                    if (bSurveyLeftRightArrows)
                    {
                        szDescription += CreateKMLTableRow(bHTML, szLocateDataColour, "Left Right Arrows",
                           row.Cells[szLeftRightArrowsColHdr].Value.ToString(), "");
                    }

                    //  Compass Angle
                    if (bSurveyCompassAngle
                       && string.Compare(row.Cells[szCompassAngleColHdr].Value.ToString(), "NONE") != 0)
                    {
                        // The compass row is left out when the cell holds NONE, the text
                        // PopulateDataGrid stores for the no-angle value.
                        szDescription += CreateKMLTableRow(bHTML, szLocateDataColour, "Compass Angle",
                           row.Cells[szCompassAngleColHdr].Value.ToString(), "deg");
                    }

                    //  Depth
                    if (bSurveyDepth)
                    {
                        szDescription += CreateKMLTableRow(bHTML, szLocateDataColour, "Depth",
                           row.Cells[szDepthColHdr].Value.ToString(), szDepthUnitsText);
                    }

                    //  Current
                    if (bSurveyCurrent)
                    {
                        szDescription += CreateKMLTableRow(bHTML, szLocateDataColour, "Current",
                           row.Cells[szCurrentColHdr].Value.ToString(), "A");
                    }

                    //  CD Phase
                    if (bSurveyCdPhase)
                    {
                        szDescription += CreateKMLTableRow(bHTML, szLocateDataColour, "CD Phase",
                           row.Cells[szCdPhaseColHdr].Value.ToString(), "deg");
                    }

                    //  Signal Strength
                    if (bSurveySignalStrength)
                    {
                        // Units follow the value without a space: strength 45.6 with % becomes
                        // 45.6%.
                        szDescription += CreateKMLTableRow(bHTML, szLocateDataColour, "Sig Strength",
                           row.Cells[szSignalStrengthColHdr].Value.ToString(), "%");
                    }

                    //  Gain
                    if (bSurveyGain)
                    {
                        szDescription += CreateKMLTableRow(bHTML, szLocateDataColour, "Gain",
                           row.Cells[szGainColHdr].Value.ToString(), "dB");
                    }

                    //  GPS Mode
                    if (bSurveyGpsMode)
                    {
                        szDescription += CreateKMLTableRow(bHTML, szLocateDataColour, "GPS Mode",
                           row.Cells[szGpsModeColHdr].Value.ToString(), "");
                    }

                    szDescription += CreateKMLEndTable(bHTML);
                }

                if (bDataLogMarkerMode
                   || bDataLogAccessoryEnabled
                   || bDataLogFfArrow
                   || bDataLogUserWarning
                   || bDataLogStrikeAlertSounding
                   || bDataLogDopStatus
                   || bDataLogOverloadWarning
                   || bDataLogAudioIndication
                   || bDataLogCdReset
                   || bDataLogKeyStroke
                   || bDataLogMenuActive
                   || bDataLogBluetoothEnabled
                   || bDataLogSideStepActive
                   || bDataLogLanguage
                   || bDataLogDepthUnits
                   || bDataLogPowerSetting
                   || bDataLogCompassEnabled)
                {
                    szDescription += Environment.NewLine;
                    // The Logging Data section uses the locate-data colour for its header and
                    // rows.
                    szDescription += CreateKMLHeader(bHTML, szLocateDataColour, "Logging Data");
                    szDescription += Environment.NewLine;
                    szDescription += CreateKMLStartTable(bHTML);

                    //  Marker Mode
                    if (bDataLogMarkerMode)
                    {
                        szDescription += CreateKMLTableRow(bHTML, szLocateDataColour, "Marker Mode",
                           row.Cells[szMarkerModeColHdr].Value.ToString(), "");
                    }

                    //  Accessory Enabled
                    if (bDataLogAccessoryEnabled)
                    {
                        szDescription += CreateKMLTableRow(bHTML, szLocateDataColour, "Accessory Enabled",
                           row.Cells[szAccessoryEnabledColHdr].Value.ToString(), "");
                    }

                    //  FF Arrow
                    if (bDataLogFfArrow)
                    {
                        szDescription += CreateKMLTableRow(bHTML, szLocateDataColour, "FF Arrow",
                           row.Cells[szFfArrowColHdr].Value.ToString(), "");
                    }

                    //  User Warning
                    if (bDataLogUserWarning)
                    {
                        szDescription += CreateKMLTableRow(bHTML, szLocateDataColour, "User Warnings",
                           row.Cells[szUserWarningsColHdr].Value.ToString(), "");
                    }

                    //  Strike Alert Sounding
                    if (bDataLogStrikeAlertSounding)
                    {
                        szDescription += CreateKMLTableRow(bHTML, szLocateDataColour, "Strike Alert Sound",
                           row.Cells[szStrikeAlertSoundingColHdr].Value.ToString(), "");
                    }

                    //  DOP Status
                    if (bDataLogDopStatus)
                    {
                        szDescription += CreateKMLTableRow(bHTML, szLocateDataColour, "DOP Status",
                           row.Cells[szDopStatusColHdr].Value.ToString(), "");
                    }

                    //  Overload Warning
                    if (bDataLogOverloadWarning)
                    {
                        szDescription += CreateKMLTableRow(bHTML, szLocateDataColour, "Overload",
                           row.Cells[szOverloadFlagColHdr].Value.ToString(), "");
                    }

                    //  Audio Indication
                    if (bDataLogAudioIndication)
                    {
                        szDescription += CreateKMLTableRow(bHTML, szLocateDataColour, "Audio",
                           row.Cells[szAudioIndicationColHdr].Value.ToString(), "");
                    }

                    //  CD Reset
                    if (bDataLogCdReset)
                    {
                        szDescription += CreateKMLTableRow(bHTML, szLocateDataColour, "CD Reset",
                           row.Cells[szCdResetColHdr].Value.ToString(), "");
                    }

                    //  Key Stroke
                    if (bDataLogKeyStroke)
                    {
                        szDescription += CreateKMLTableRow(bHTML, szLocateDataColour, "Key Stroke",
                           row.Cells[szKeyStrokeColHdr].Value.ToString(), "");
                    }

                    //  Menu Active
                    if (bDataLogMenuActive)
                    {
                        szDescription += CreateKMLTableRow(bHTML, szLocateDataColour, "Menu Active",
                           row.Cells[szMenuActiveColHdr].Value.ToString(), "");
                    }

                    //  Bluetooth Enabled
                    if (bDataLogBluetoothEnabled)
                    {
                        szDescription += CreateKMLTableRow(bHTML, szLocateDataColour, "Bluetooth",
                           row.Cells[szBluetoothEnabledColHdr].Value.ToString(), "");
                    }

                    //  SideStep Active
                    if (bDataLogSideStepActive)
                    {
                        szDescription += CreateKMLTableRow(bHTML, szLocateDataColour, "SideStep",
                           row.Cells[szSideStepActiveColHdr].Value.ToString(), "");
                    }

                    //  Language
                    if (bDataLogLanguage)
                    {
                        szDescription += CreateKMLTableRow(bHTML, szLocateDataColour, "Language",
                           row.Cells[szLanguageColHdr].Value.ToString(), "");
                    }

                    //  Depth Units
                    if (bDataLogDepthUnits)
                    {
                        szDescription += CreateKMLTableRow(bHTML, szLocateDataColour, "Depth Units",
                           row.Cells[szDepthUnitsColHdr].Value.ToString(), "");
                    }

                    //  Power Setting
                    if (bDataLogPowerSetting)
                    {
                        szDescription += CreateKMLTableRow(bHTML, szLocateDataColour, "Power Setting",
                           row.Cells[szPowerSettingColHdr].Value.ToString(), "");
                    }

                    //  Compass Enabled
                    if (bDataLogCompassEnabled)
                    {
                        szDescription += CreateKMLTableRow(bHTML, szLocateDataColour, "Compass Enabled",
                           row.Cells[szCompassEnabledColHdr].Value.ToString(), "");
                    }

                    szDescription += CreateKMLEndTable(bHTML);
                }

                if (bMarkerDataType || bMarkerDataSignal || bMarkerDataDepth || bMarkerDataGain)
                {
                    szDescription += Environment.NewLine;
                    szDescription += CreateKMLHeader(bHTML, szMarkerDataColour, "Marker Data");
                    szDescription += Environment.NewLine;
                    szDescription += CreateKMLStartTable(bHTML);

                    //  Marker Type
                    if (bMarkerDataType)
                    {
                        szDescription += CreateKMLTableRow(bHTML, szMarkerDataColour, "Type",
                           row.Cells[szMarkerTypeColHdr].Value.ToString(), "");
                    }

                    //  Marker Signal
                    if (bMarkerDataSignal)
                    {
                        // Marker rows use the marker colour; the dBµV unit is written as Unicode
                        // text into the UTF-8 file.
                        szDescription += CreateKMLTableRow(bHTML, szMarkerDataColour, "Signal",
                           row.Cells[szMarkerSignalColHdr].Value.ToString(), "dBµV");
                    }

                    //  Marker Depth
                    if (bMarkerDataDepth)
                    {
                        szDescription += CreateKMLTableRow(bHTML, szMarkerDataColour, "Depth",
                           row.Cells[szMarkerDepthColHdr].Value.ToString(), szDepthUnitsText);
                    }

                    //  Marker Gain
                    if (bMarkerDataGain)
                    {
                        szDescription += CreateKMLTableRow(bHTML, szMarkerDataColour, "Gain",
                           row.Cells[szMarkerGainColHdr].Value.ToString(), "dB");
                    }

                    szDescription += CreateKMLEndTable(bHTML);
                }
            }

            catch (Exception ex)
            {
                ExceptionLog.Instance.Write("CALVERENDataForm.CreateKMLDescription", ex);
            }
        }

        /// <summary>
        /// Returns a section title: in HTML an h3 inside a font tag with the given colour,
        /// otherwise the bare title, both ending in a newline. For FF0000 and Locate Data the HTML
        /// is &lt;font color="FF0000"&gt;&lt;h3&gt;Locate Data&lt;/h3&gt;&lt;/font&gt;.
        /// </summary>
        private string CreateKMLHeader(bool bHTML, string szFont, string szTitle)
        {
            try
            {
                string szHeader = string.Empty;

                if (bHTML)
                {
                    szHeader = "<font color=\"" + szFont + "\"><h3>" + szTitle + "</h3></font>" + Environment.NewLine;
                }

                else
                {
                    szHeader = szTitle + Environment.NewLine;
                }

                return szHeader;
            }

            catch (Exception ex)
            {
                ExceptionLog.Instance.Write("CALVERENDataForm.CreateKMLHeader", ex);

                return string.Empty;
            }
        }

        /// <summary>
        /// Opens an HTML table, or returns an empty string in plain-text mode so callers can append
        /// it unconditionally.
        /// </summary>
        private string CreateKMLStartTable(bool bHTML)
        {
            try
            {
                string szHeader = string.Empty;

                if (bHTML)
                {
                    szHeader = "<table>" + Environment.NewLine;
                }

                return szHeader;
            }

            catch (Exception ex)
            {
                ExceptionLog.Instance.Write("CALVERENDataForm.CreateKMLStartTable", ex);

                return string.Empty;
            }
        }

        /// <summary>
        /// Closing counterpart of CreateKMLStartTable, empty in plain-text mode.
        /// </summary>
        private string CreateKMLEndTable(bool bHTML)
        {
            try
            {
                string szHeader = string.Empty;

                if (bHTML)
                {
                    szHeader = "</table>" + Environment.NewLine;
                }

                return szHeader;
            }

            catch (Exception ex)
            {
                ExceptionLog.Instance.Write("CALVERENDataForm.CreateKMLEndTable", ex);

                return string.Empty;
            }
        }

        /// <summary>
        /// Formats one name and value row: in HTML a two-cell table row with the name in the given
        /// colour, in plain text name : value. Units follow the value with no space, so Gain 30
        /// with dB gives 30dB in either form.
        /// </summary>
        private string CreateKMLTableRow(bool bHTML, string szFont, string szName, string szValue, string szUnits)
        {
            try
            {
                string szRow = string.Empty;

                if (bHTML)
                {
                    szRow = "<tr><td><font color=\"" + szFont + "\">" + szName + "</font></td><td>" + szValue + szUnits + "</td></tr>" + Environment.NewLine;
                }

                else
                {
                    szRow = szName + " : " + szValue + szUnits + Environment.NewLine;
                }

                return szRow;
            }

            catch (Exception ex)
            {
                ExceptionLog.Instance.Write("CALVERENDataForm.CreateKMLTableRow", ex);

                return string.Empty;
            }
        }

        #endregion

        #region Methods: Menu: Field Chooser

        /// <summary>
        /// Refreshes the chooser's contents before showing it modally; changes reach this form
        /// through DisplayEventHandler.
        /// </summary>
        private void mFieldChooserToolStripButton_Click(object sender, EventArgs e)
        {
            try
            {
                mFieldChooserForm.Populate();

                mFieldChooserForm.ShowDialog();
            }

            catch (Exception ex)
            {
                ExceptionLog.Instance.Write("CALVERENDataForm.mFieldChooserToolStripButton_Click", ex);
            }
        }

        #endregion

        #region Methods: Filter

        /// <summary>
        /// Shows the filter dialog modally; its event is routed to DisplayEventHandler.
        /// </summary>
        private void mFilterToolStripButton_Click(object sender, EventArgs e)
        {
            try
            {
                mDataFilterForm.ShowDialog();
            }

            catch (Exception ex)
            {
                ExceptionLog.Instance.Write("CALVERENDataForm.mApplyFilterToolStripMenuItem_Click", ex);
            }
        }

        #endregion

        #region Methods: Options

        /// <summary>
        /// Shows the preferences dialog modally; its display event is routed to
        /// DisplayEventHandler.
        /// </summary>
        private void mDisplayOptionsToolStripButton_Click(object sender, EventArgs e)
        {
            try
            {
                mOptionsForm.ShowDialog();
            }

            catch (Exception ex)
            {
                ExceptionLog.Instance.Write("CALVERENDataForm.mDisplayOptionsToolStripButton_Click", ex);
            }
        }

        /// <summary>
        /// A new KMLOptionsForm is created on each click; OutputToKML and CreateKMLDescription read
        /// their settings from CALVERENRegistry on every export, so nothing is cached here.
        /// </summary>
        private void mKmlOptionsToolStripButton_Click(object sender, EventArgs e)
        {
            try
            {
                Form form = new KMLOptionsForm();
                form.ShowDialog();
            }

            catch (Exception ex)
            {
                ExceptionLog.Instance.Write("CALVERENDataForm.mKmlOptionsToolStripButton_Click", ex);
            }
        }

        #endregion

        /// <summary>
        /// Rebuilds the shared data table: resets columns, sort and row filter, resolves the time
        /// zone, then for each unit file with a saved selection reads its logs and adds a row for
        /// each log whose RTC date is listed in that selection. Reading stops once 200000 logs have
        /// been scanned; ApplyFieldSelection then trims the columns and the row and column counts
        /// that SetExportButtons uses are stored. Also called by PopulateDataGridWithReference
        /// after it writes references.
        /// </summary>
        public void PopulateDataGrid()
        {
            try
            {
                //  Date Format for Conversion
                DateFormat dateFormat = CALVERENRegistry.Instance.GetDateFormat();

                //  Depth Format for Conversion
                DepthFormat depthFormat = CALVERENRegistry.Instance.GetDepthFormat();

                // Rows and columns are both cleared because ApplyFieldSelection may have removed
                // columns on the previous run.
                CALVERENDataTable.CALVERENDataTable.Instance.mDataTable.Clear();
                CALVERENDataTable.CALVERENDataTable.Instance.mDataTable.Columns.Clear();

                // Sort and RowFilter are reset so a Date sort or quick filter from the previous
                // binding does not act on the new columns; PopulateComplete sets them again.
                CALVERENDataTable.CALVERENDataTable.Instance.mDataTable.DefaultView.Sort = string.Empty;
                CALVERENDataTable.CALVERENDataTable.Instance.mDataTable.DefaultView.RowFilter = string.Empty;

                //	Add the columns
                CALVERENDataTable.CALVERENDataTable.Instance.mDataTable.Columns.Add(szSerialNumberColHdr, typeof(string));
                CALVERENDataTable.CALVERENDataTable.Instance.mDataTable.Columns.Add(szSchemaColHdr, typeof(string));
                CALVERENDataTable.CALVERENDataTable.Instance.mDataTable.Columns.Add(szLogReferenceColHdr, typeof(string));
                // Date is the only column not typed string; its values are CDate objects built
                // from the converted date text.
                CALVERENDataTable.CALVERENDataTable.Instance.mDataTable.Columns.Add(szDateColHdr, typeof(CDate));
                CALVERENDataTable.CALVERENDataTable.Instance.mDataTable.Columns.Add(szTimeColHdr, typeof(string));
                CALVERENDataTable.CALVERENDataTable.Instance.mDataTable.Columns.Add(szUpdatedColHdr, typeof(string));
                CALVERENDataTable.CALVERENDataTable.Instance.mDataTable.Columns.Add(szMarkerModeColHdr, typeof(string));
                CALVERENDataTable.CALVERENDataTable.Instance.mDataTable.Columns.Add(szAccessoryEnabledColHdr, typeof(string));
                CALVERENDataTable.CALVERENDataTable.Instance.mDataTable.Columns.Add(szOperatingModeColHdr, typeof(string));
                CALVERENDataTable.CALVERENDataTable.Instance.mDataTable.Columns.Add(szOverloadFlagColHdr, typeof(string));
                CALVERENDataTable.CALVERENDataTable.Instance.mDataTable.Columns.Add(szVolumeColHdr, typeof(string));
                CALVERENDataTable.CALVERENDataTable.Instance.mDataTable.Columns.Add(szBatteryColHdr, typeof(string));
                CALVERENDataTable.CALVERENDataTable.Instance.mDataTable.Columns.Add(szSondeLineColHdr, typeof(string));
                CALVERENDataTable.CALVERENDataTable.Instance.mDataTable.Columns.Add(szAccessoryColHdr, typeof(string));
                CALVERENDataTable.CALVERENDataTable.Instance.mDataTable.Columns.Add(szAntennaModeColHdr, typeof(string));
                CALVERENDataTable.CALVERENDataTable.Instance.mDataTable.Columns.Add(szLeftRightArrowsColHdr, typeof(string));
                CALVERENDataTable.CALVERENDataTable.Instance.mDataTable.Columns.Add(szCompassAngleColHdr, typeof(string));
                CALVERENDataTable.CALVERENDataTable.Instance.mDataTable.Columns.Add(szProtocolIdColHdr, typeof(string));
                CALVERENDataTable.CALVERENDataTable.Instance.mDataTable.Columns.Add(szLocateFrequencyColHdr, typeof(string));
                CALVERENDataTable.CALVERENDataTable.Instance.mDataTable.Columns.Add(szLogIdColHdr, typeof(string));
                CALVERENDataTable.CALVERENDataTable.Instance.mDataTable.Columns.Add(szSignalStrengthColHdr, typeof(string));
                CALVERENDataTable.CALVERENDataTable.Instance.mDataTable.Columns.Add(szDepthColHdr, typeof(string));
                CALVERENDataTable.CALVERENDataTable.Instance.mDataTable.Columns.Add(szCurrentColHdr, typeof(string));
                CALVERENDataTable.CALVERENDataTable.Instance.mDataTable.Columns.Add(szCdPhaseColHdr, typeof(string));
                CALVERENDataTable.CALVERENDataTable.Instance.mDataTable.Columns.Add(szFfArrowColHdr, typeof(string));
                CALVERENDataTable.CALVERENDataTable.Instance.mDataTable.Columns.Add(szUserWarningsColHdr, typeof(string));
                CALVERENDataTable.CALVERENDataTable.Instance.mDataTable.Columns.Add(szStrikeAlertSoundingColHdr, typeof(string));
                CALVERENDataTable.CALVERENDataTable.Instance.mDataTable.Columns.Add(szGainColHdr, typeof(string));
                CALVERENDataTable.CALVERENDataTable.Instance.mDataTable.Columns.Add(szDopStatusColHdr, typeof(string));
                CALVERENDataTable.CALVERENDataTable.Instance.mDataTable.Columns.Add(szAudioIndicationColHdr, typeof(string));
                CALVERENDataTable.CALVERENDataTable.Instance.mDataTable.Columns.Add(szGpsModeColHdr, typeof(string));
                CALVERENDataTable.CALVERENDataTable.Instance.mDataTable.Columns.Add(szCdResetColHdr, typeof(string));
                CALVERENDataTable.CALVERENDataTable.Instance.mDataTable.Columns.Add(szKeyStrokeColHdr, typeof(string));
                CALVERENDataTable.CALVERENDataTable.Instance.mDataTable.Columns.Add(szMenuActiveColHdr, typeof(string));
                CALVERENDataTable.CALVERENDataTable.Instance.mDataTable.Columns.Add(szBluetoothEnabledColHdr, typeof(string));
                CALVERENDataTable.CALVERENDataTable.Instance.mDataTable.Columns.Add(szSideStepActiveColHdr, typeof(string));
                CALVERENDataTable.CALVERENDataTable.Instance.mDataTable.Columns.Add(szLanguageColHdr, typeof(string));
                CALVERENDataTable.CALVERENDataTable.Instance.mDataTable.Columns.Add(szDepthUnitsColHdr, typeof(string));
                CALVERENDataTable.CALVERENDataTable.Instance.mDataTable.Columns.Add(szPowerSettingColHdr, typeof(string));
                CALVERENDataTable.CALVERENDataTable.Instance.mDataTable.Columns.Add(szCompassEnabledColHdr, typeof(string));
                CALVERENDataTable.CALVERENDataTable.Instance.mDataTable.Columns.Add(szMarkerTypeColHdr, typeof(string));
                CALVERENDataTable.CALVERENDataTable.Instance.mDataTable.Columns.Add(szMarkerDepthColHdr, typeof(string));
                CALVERENDataTable.CALVERENDataTable.Instance.mDataTable.Columns.Add(szMarkerSignalColHdr, typeof(string));
                CALVERENDataTable.CALVERENDataTable.Instance.mDataTable.Columns.Add(szMarkerGainColHdr, typeof(string));
                CALVERENDataTable.CALVERENDataTable.Instance.mDataTable.Columns.Add(szGpsDateColHdr, typeof(string));
                CALVERENDataTable.CALVERENDataTable.Instance.mDataTable.Columns.Add(szUtcColHdr, typeof(string));
                CALVERENDataTable.CALVERENDataTable.Instance.mDataTable.Columns.Add(szHorizontalDilutionColHdr, typeof(string));
                CALVERENDataTable.CALVERENDataTable.Instance.mDataTable.Columns.Add(szAltitudeColHdr, typeof(string));
                CALVERENDataTable.CALVERENDataTable.Instance.mDataTable.Columns.Add(szGeoidColHdr, typeof(string));
                CALVERENDataTable.CALVERENDataTable.Instance.mDataTable.Columns.Add(szDgpsTimeColHdr, typeof(string));
                CALVERENDataTable.CALVERENDataTable.Instance.mDataTable.Columns.Add(szDgpsIdColHdr, typeof(string));
                CALVERENDataTable.CALVERENDataTable.Instance.mDataTable.Columns.Add(szGeoidUnitsColHdr, typeof(string));
                CALVERENDataTable.CALVERENDataTable.Instance.mDataTable.Columns.Add(szGpsFixColHdr, typeof(string));
                CALVERENDataTable.CALVERENDataTable.Instance.mDataTable.Columns.Add(szNumberOfSatellitesColHdr, typeof(string));
                CALVERENDataTable.CALVERENDataTable.Instance.mDataTable.Columns.Add(szAltitudeUnitsColHdr, typeof(string));
                CALVERENDataTable.CALVERENDataTable.Instance.mDataTable.Columns.Add(szLatitudeColHdr, typeof(string));
                CALVERENDataTable.CALVERENDataTable.Instance.mDataTable.Columns.Add(szLongitudeColHdr, typeof(string));
                CALVERENDataTable.CALVERENDataTable.Instance.mDataTable.Columns.Add(szTimeReferenceColHdr, typeof(string));

                string szTimeZone = string.Empty;
                // The registry time-zone id is matched exactly against the system time zones; an
                // unknown or empty id falls back to the local zone.
                CALVERENRegistry.Instance.GetTimeZone(ref szTimeZone);
                TimeZoneInfo timeZoneInfo = null;

                ReadOnlyCollection<TimeZoneInfo> TimeZones = TimeZoneInfo.GetSystemTimeZones();
                foreach (TimeZoneInfo timeZone in TimeZones)
                {
                    if (string.Compare(szTimeZone, timeZone.Id) == 0)
                    {
                        timeZoneInfo = timeZone;
                        break;
                    }
                }

                if (timeZoneInfo == null)
                {
                    timeZoneInfo = TimeZoneInfo.Local;
                }

                List<Selection> Selections = new List<Selection>();
                // Saved selections say which dates of which serial numbers to load; units without
                // a selection are skipped entirely.
                SelectionData.Read(ref Selections);

                string szProgress = string.Empty;

                // One file per unit; the serial number is derived from each file name below.
                string[] szCodeVersions = CALVERENData.Instance.LoggingData.SerialNumberFiles();
                int iUnits = 0;
                int iUnitsTotal = szCodeVersions.Length;
                int total = 0;

                //  Get serial numbers
                foreach (string szCodeVersion in szCodeVersions)
                {
                    iUnits++;

                    string szFile = Path.GetFileNameWithoutExtension(szCodeVersion);
                    // Characters 3 and 4 of the name, a slash, then everything from character 5:
                    // XYZ07123456 gives 07/123456. A name shorter than five characters throws and
                    // ends the population through the catch.
                    string szSerialNumber = szFile.Substring(3, 2) + "/" + szFile.Substring(5, (szFile.Length - 5));

                    szProgress = string.Format("{0} {1}/{2}", szSerialNumber, iUnits, iUnitsTotal);
                    // Per-unit progress shows the serial number and unit count, such as 07/123456
                    // 3/12.
                    mPleaseWaitForm.SetText(szProgress);

                    // Matching is by exact serial-number text as derived above.
                    Selection selectionData = Selections.Find(item => item.SerialNumber == szSerialNumber);
                    if (selectionData != null)
                    {
                        //  Get logging .bin file
                        CALVERENData.Instance.ReadLoggingFile(szCodeVersion);

                        int iLogs = 0;
                        // Count of logs loaded for the current unit, used only in progress text.
                        int iLogsTotal = CALVERENData.Instance.LoggingData.UnitLoggingData.Count;

                        //  Loop through grouped logs
                        foreach (UnitLoggingData loggingData in CALVERENData.Instance.LoggingData.UnitLoggingData)
                        {
                            iLogs++;
                            // total counts every log scanned across all units, matched or not; the
                            // 200000 limit is checked against it.
                            total++;

                            // Log progress is updated every tenth log, for example 07/123456 3/12
                            // - 40/95.
                            if ((iLogs % 10) == 0)
                            {
                                szProgress = string.Format("{0} {1}/{2} - {3}/{4}", szSerialNumber, iUnits, iUnitsTotal, iLogs, iLogsTotal);
                                mPleaseWaitForm.SetText(szProgress);
                            }

                            // Logs with neither a valid RTC date nor a valid RTC time add no row.
                            if (loggingData.RtcData.Date.IsValid() || loggingData.RtcData.Time.IsValid())
                            {
                                //  Convert GPS UTC time to time zone
                                Date dateGps = new Date(loggingData.GpsData.Day,
                                   loggingData.GpsData.Month,
                                   (short)loggingData.GpsData.Year);

                                Date dateRtc = new Date(loggingData.RtcData.Date.Day,
                                   loggingData.RtcData.Date.Month,
                                   loggingData.RtcData.Date.Year);

                                // The displayed date and time come from the RTC values shifted
                                // from UTC into the chosen zone; the GPS date is kept apart for
                                // the GPS Date column.
                                Date DateTZ = new Date();
                                Time TimeTZ = new Time();

                                //  Convert UTC to TZ using RTC - should always have RTC
                                Utilities.ConvertUTCtoTZ(loggingData.RtcData.Date,
                                   loggingData.RtcData.Time,
                                   timeZoneInfo,
                                   ref DateTZ,
                                   ref TimeTZ);

                                //  Convert RTC date to string DD/MM/YYYY
                                string szDateTZ = DateTZ.ConvertDateToString(dateFormat);

                                //  Check valid data
                                if (true == selectionData.Dates.Contains(loggingData.RtcData.Date.ConvertDateToString(DateFormat.YYYYMMDDHHMMSS)))
                                {
                                    // A row is added only when the unit's selection lists this
                                    // log's date. The lookup key is the raw RTC date as YYYYMMDDHHMMSS,
                                    // before the time-zone shift. A log can therefore match on one
                                    // date yet be shown under a neighbouring date after
                                    // conversion.
                                    DataRow dataRow = CALVERENDataTable.CALVERENDataTable.Instance.mDataTable.NewRow();

                                    //  Serial Number, Code Version
                                    dataRow[szSerialNumberColHdr] = szSerialNumber;
                                    dataRow[szSchemaColHdr] = loggingData.Schema.ToString();

                                    //  Log Reference
                                    dataRow[szLogReferenceColHdr] = loggingData.UserData.Description;

                                    //  Date, TZ
                                    if (!string.IsNullOrEmpty(szDateTZ))
                                    {
                                        // Only reached for non-empty date text; otherwise the Date
                                        // cell stays DBNull.
                                        dataRow[szDateColHdr] = new CDate(szDateTZ);
                                    }

                                    dataRow[szTimeColHdr] = TimeTZ.AsString();

                                    //  RTC Updated
                                    dataRow[szUpdatedColHdr] = ((UnitLoggingData.RtcUpdated)loggingData.RtcData.Update);

                                    //  Locator Data
                                    dataRow[szMarkerModeColHdr] = ((UnitLoggingData.CalverenMode)loggingData.LocatorData.CalverenMode);
                                    dataRow[szAccessoryEnabledColHdr] = ((UnitLoggingData.DisabledEnabled)loggingData.LocatorData.AccessoryEnabled);
                                    dataRow[szOperatingModeColHdr] = ((UnitLoggingData.OperatingMode)loggingData.LocatorData.OperatingMode);

                                    CALVERENCommon.CALVERENSurveyData.UnitSurveyAdditionalData unitAdditionalData = new CALVERENCommon.CALVERENSurveyData.UnitSurveyAdditionalData();
                                    // AdditionalData is converted once into a structure whose
                                    // fields feed the cells from Overload Flag through Protocol
                                    // ID.
                                    unitAdditionalData.ConvertToStructure(loggingData.LocatorData.AdditionalData);

                                    dataRow[szOverloadFlagColHdr] = (UnitLoggingData.NoYes)unitAdditionalData.OverloadFlag;
                                    dataRow[szVolumeColHdr] = (UnitLoggingData.Volume)unitAdditionalData.Volume;
                                    dataRow[szBatteryColHdr] = (UnitLoggingData.Battery)unitAdditionalData.Battery;
                                    dataRow[szSondeLineColHdr] = (UnitLoggingData.SondeLine)unitAdditionalData.SondeLine;
                                    dataRow[szAccessoryColHdr] = (UnitLoggingData.AccessoryType)unitAdditionalData.AccessoryType;

                                    bool blackBirdGuide = false;
                                    bool blackBirdNull = false;

                                    if (loggingData.Schema == 2)
                                    {
                                        // The high nibble of FaultFindArrow carries the guide and
                                        // null states: 0x23 has high nibble 2, which sets
                                        // blackBirdNull. Schema 2 also sets blackBirdGuide when
                                        // the nibble is 0; schemas below 2 always count as null;
                                        // later schemas never set guide.
                                        blackBirdGuide = ((loggingData.LocatorData.FaultFindArrow & 0xF0) >> 4) == 0 ? true : false;
                                        blackBirdNull = ((loggingData.LocatorData.FaultFindArrow & 0xF0) >> 4) == 2 ? true : false;
                                    }
                                    else if (loggingData.Schema < 2)
                                    {
                                        blackBirdNull = true;
                                    }
                                    else
                                    {
                                        blackBirdNull = ((loggingData.LocatorData.FaultFindArrow & 0xF0) >> 4) == 2 ? true : false;
                                    }

                                    // The Blackbird flag picks the enum that names the antenna
                                    // mode; for the PEAK value the text is then replaced by one of
                                    // the PEAK+ labels according to the two flags.
                                    if (IsBlackbirdLog)
                                    {
                                        dataRow[szAntennaModeColHdr] = (UnitLoggingData.AntennaModeBlackBird)unitAdditionalData.AntennaMode;

                                        dataRow[szAntennaModeColHdr] =
                                            (unitAdditionalData.AntennaMode == (uint)UnitLoggingData.AntennaModeBlackBird.PEAK) ?
                                            (blackBirdNull ?
                                            "PEAK+" : ((blackBirdGuide) ?
                                            "PEAK+ NULL" :
                                            "PEAK+ GUIDE")
                                            ) : dataRow[szAntennaModeColHdr];
                                    }
                                    else
                                    {
                                        dataRow[szAntennaModeColHdr] = (UnitLoggingData.AntennaMode)unitAdditionalData.AntennaMode;
                                    }
                                    dataRow[szLeftRightArrowsColHdr] = (UnitLoggingData.LeftRightArrows)unitAdditionalData.LeftRightArrows;
                                    // 511 is stored as NONE, which CreateKMLDescription checks to
                                    // leave the compass row out; other angles are stored as their
                                    // number.
                                    dataRow[szCompassAngleColHdr] = unitAdditionalData.CompassAngle == 511 ? "NONE" : unitAdditionalData.CompassAngle.ToString();
                                    dataRow[szProtocolIdColHdr] = unitAdditionalData.ProtocolId;

                                    dataRow[szLocateFrequencyColHdr] = loggingData.LocatorData.LocateFrequency;
                                    dataRow[szLogIdColHdr] = System.Text.Encoding.ASCII.GetString(loggingData.LocatorData.LogID).Reverse();

                                    // Negative signal strength, depth and current leave their
                                    // cells empty. Strength is scaled by 100 to one decimal, so
                                    // 0.456 gives 45.6, and current by 1000 to two decimals, so
                                    // 0.0125 gives 12.50.
                                    if (loggingData.LocatorData.SignalStrength >= 0)
                                    {
                                        dataRow[szSignalStrengthColHdr] = (loggingData.LocatorData.SignalStrength * 100).ToString("0.0");
                                    }

                                    if (loggingData.LocatorData.Depth >= 0)
                                    {
                                        // Depth is converted with the registry depth format, whose
                                        // unit text CreateKMLDescription appends in KML.
                                        dataRow[szDepthColHdr] = CALVERENCommon.CommonData.Depth.ConvertToDepthFormat((loggingData.LocatorData.Depth), depthFormat);
                                    }

                                    if (loggingData.LocatorData.Current >= 0)
                                    {
                                        dataRow[szCurrentColHdr] = (loggingData.LocatorData.Current * 1000).ToString("0.00");
                                    }

                                    dataRow[szCdPhaseColHdr] = loggingData.LocatorData.CDPhase.ToString("0.00");
                                    // Only the low nibble of FaultFindArrow names the FF arrow;
                                    // the high nibble was used above for the Blackbird flags. 0x23
                                    // gives 3.
                                    dataRow[szFfArrowColHdr] = (UnitLoggingData.FaultFindArrow)(loggingData.LocatorData.FaultFindArrow & 15);
                                    dataRow[szUserWarningsColHdr] = (UnitLoggingData.DisabledEnabled)loggingData.LocatorData.UserWarnings;
                                    dataRow[szStrikeAlertSoundingColHdr] = (UnitLoggingData.NoYes)loggingData.LocatorData.StrikeAlertSounding;

                                    //  Gain
                                    if (loggingData.LocatorData.Gain == 0xff)
                                    {
                                        // 0xff is shown as AUTO and 0xfe leaves the cell empty;
                                        // any other value is stored as the number.
                                        dataRow[szGainColHdr] = "AUTO";
                                    }

                                    else if (loggingData.LocatorData.Gain != 0xfe)
                                    {
                                        dataRow[szGainColHdr] = loggingData.LocatorData.Gain;
                                    }

                                    dataRow[szDopStatusColHdr] = (UnitLoggingData.DopStatus)loggingData.LocatorData.DopStatus;
                                    dataRow[szAudioIndicationColHdr] = loggingData.LocatorData.AudioIndication;
                                    dataRow[szGpsModeColHdr] = ((UnitLoggingData.GpsMode)loggingData.LocatorData.GpsMode);
                                    dataRow[szCdResetColHdr] = ((UnitLoggingData.NoYes)loggingData.LocatorData.CdReset);
                                    dataRow[szKeyStrokeColHdr] = loggingData.LocatorData.KeyStrokeString();
                                    dataRow[szMenuActiveColHdr] = ((UnitLoggingData.NoYes)loggingData.LocatorData.MenuActive);
                                    dataRow[szBluetoothEnabledColHdr] = ((UnitLoggingData.BluetoothEnabled)loggingData.LocatorData.BluetoothEnanbled);
                                    dataRow[szSideStepActiveColHdr] = ((UnitLoggingData.NoYes)loggingData.LocatorData.SideStepActive);
                                    dataRow[szLanguageColHdr] = ((UnitLoggingData.Language)loggingData.LocatorData.Language);
                                    dataRow[szDepthUnitsColHdr] = ((UnitLoggingData.DepthUnits)loggingData.LocatorData.DepthUnits);
                                    dataRow[szPowerSettingColHdr] = ((UnitLoggingData.PowerSetting)loggingData.LocatorData.PowerSetting);
                                    dataRow[szCompassEnabledColHdr] = ((UnitLoggingData.DisabledEnabled)loggingData.LocatorData.CompassEnabled);

                                    //  Calveren Data
                                    if (loggingData.CalverenData.Type != 255)
                                    {
                                        // Marker type 255 leaves the cell empty, as do negative
                                        // marker depth, signal and gain below.
                                        dataRow[szMarkerTypeColHdr] = (UnitLoggingData.MarkerType)loggingData.CalverenData.Type;
                                    }

                                    if (loggingData.CalverenData.Depth >= 0)
                                    {
                                        dataRow[szMarkerDepthColHdr] = CALVERENCommon.CommonData.Depth.ConvertToDepthFormat((loggingData.CalverenData.Depth), depthFormat);
                                    }

                                    if (loggingData.CalverenData.Signal >= 0)
                                    {
                                        dataRow[szMarkerSignalColHdr] = loggingData.CalverenData.Signal.ToString("0.00");
                                    }

                                    if (loggingData.CalverenData.Gain >= 0)
                                    {
                                        dataRow[szMarkerGainColHdr] = Convert.ToUInt32(loggingData.CalverenData.Gain).ToString();
                                    }

                                    //  GPS
                                    //	GPS Date
                                    szDateTZ = dateGps.ConvertDateToString(dateFormat);
                                    // GPS Date uses the GPS date as logged, with no time-zone
                                    // shift, and stays empty when its text is empty.
                                    if (!string.IsNullOrEmpty(szDateTZ))
                                    {
                                        dataRow[szGpsDateColHdr] = szDateTZ;
                                    }

                                    //	GPS Time
                                    dataRow[szUtcColHdr] = loggingData.GpsData.UTC;
                                    dataRow[szHorizontalDilutionColHdr] = loggingData.GpsData.HorizontalDilution.ToString("0.00");

                                    dataRow[szAltitudeColHdr] = loggingData.GpsData.Altitude.ToString("0.00");
                                    dataRow[szGeoidColHdr] = loggingData.GpsData.GeoID.ToString("0.00");
                                    dataRow[szDgpsTimeColHdr] = loggingData.GpsData.DGPSTime;
                                    dataRow[szDgpsIdColHdr] = loggingData.GpsData.DGPSID;
                                    dataRow[szGeoidUnitsColHdr] = ((UnitLoggingData.GeoidUnits)loggingData.GpsData.GeoIDUnits);
                                    dataRow[szGpsFixColHdr] = ((UnitLoggingData.GpsFix)loggingData.GpsData.GPSFix);
                                    dataRow[szNumberOfSatellitesColHdr] = loggingData.GpsData.NumberSatellites;

                                    dataRow[szAltitudeUnitsColHdr] = UnitLoggingData.ToAltitudeUnits((uint)loggingData.GpsData.AltitudeUnits);

                                    // n6 gives six decimals in the current culture, with group
                                    // separators for large values; OutputToKML parses these back
                                    // with the current culture, so both must run under the same
                                    // culture.
                                    dataRow[szLatitudeColHdr] = loggingData.GpsData.Latitude.ToString("n6");
                                    dataRow[szLongitudeColHdr] = loggingData.GpsData.Longitude.ToString("n6");
                                    dataRow[szTimeReferenceColHdr] = ((UnitLoggingData.TimeReference)loggingData.GpsData.TimeReference);

                                    //  Add row to DataTable
                                    CALVERENDataTable.CALVERENDataTable.Instance.mDataTable.Rows.Add(dataRow);

                                    // Reaching the limit right after a row is added leaves this
                                    // unit's log loop, and the check after the unit then reports
                                    // it. A limit reached on a log that added no row is caught
                                    // only by that later check.
                                    if (total >= 200000)
                                    {
                                        break;
                                    }
                                }
                            }
                        }
                    }

                    // Checked after each unit, including units without a selection; once total
                    // reaches 200000 an error box is shown and no further units are read, but rows
                    // already added are kept.
                    if (total >= 200000)
                    {
                        string szCaption = LanguageData.Instance.GetTagFromName("CALVERENDataCollector.MessageBox.Text", "Data Collector");
                        szProgress = LanguageData.Instance.GetTagFromName("CALVERENDataCollector.MessageBox.MaximumRecordCount", "Maximum Record Count (200000) Exceeded");

                        MessageBox.Show(szProgress, szCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);

                        break;
                    }
                }

                // Columns are trimmed and reordered before the counts are taken, so mColumns
                // matches the visible fields.
                ApplyFieldSelection();

                // These counts drive SetExportButtons; a non-zero mRows enables CSV and XLS
                // export.
                CALVERENDataTable.CALVERENDataTable.Instance.mRows = CALVERENDataTable.CALVERENDataTable.Instance.mDataTable.Rows.Count;
                CALVERENDataTable.CALVERENDataTable.Instance.mColumns = CALVERENDataTable.CALVERENDataTable.Instance.mDataTable.Columns.Count;
            }

            catch (Exception ex)
            {
                ExceptionLog.Instance.Write("CALVERENDataForm.PopulateDataGrid", ex);
            }

        }

        /// <summary>
        /// Writes mszReference to the selected visible rows and to the logging files they came
        /// from, then clears the grid on the UI thread and rebuilds the table with
        /// PopulateDataGrid. Rows are handled in grid order, grouped into consecutive runs of the
        /// same serial number; each run causes one read, update and write of that unit's logging
        /// file.
        /// </summary>
        public void PopulateDataGridWithReference()
        {
            try
            {
                // The time zone is resolved as in PopulateDataGrid, so displayed times can be
                // turned back into UTC.
                string szTimeZone = string.Empty;
                CALVERENRegistry.Instance.GetTimeZone(ref szTimeZone);
                TimeZoneInfo timeZoneInfo = null;

                var TimeZones = TimeZoneInfo.GetSystemTimeZones();
                foreach (TimeZoneInfo timeZone in TimeZones)
                {
                    if (string.Compare(szTimeZone, timeZone.Id) == 0)
                    {
                        timeZoneInfo = timeZone;
                        break;
                    }
                }

                if (timeZoneInfo == null)
                {
                    timeZoneInfo = TimeZoneInfo.Local;
                }

                // UTC date and time-string pairs of the selected logs of the current serial
                // number.
                List<Tuple<Date, string>> LogRefData = new List<Tuple<Date, string>>();

                DateFormat dateFormat = CALVERENRegistry.Instance.GetDateFormat();

                string szSerialNumber = string.Empty;

                foreach (DataGridViewRow row in mDataGridView.Rows)
                {
                    if (row.Selected && row.Visible)
                    {
                        // The first selected visible row sets the starting serial number.
                        if (string.IsNullOrEmpty(szSerialNumber))
                        {
                            szSerialNumber = row.Cells[szSerialNumberColHdr].Value.ToString();
                        }

                        string szDate = row.Cells[szDateColHdr].Value.ToString();

                        //	Check if date and time combined
                        int iFind = szDate.IndexOf(" ");
                        // When the Date cell holds a space, only the text before the first space
                        // is parsed as the date.
                        if (iFind > 0)
                        {
                            szDate = szDate.Substring(0, iFind);
                        }

                        Date calverenDate = new Date();
                        calverenDate.ConvertStringToDate(szDate, dateFormat);

                        string[] szTime = row.Cells[szTimeColHdr].Value.ToString().Split(':');
                        // The Time cell must hold three colon-separated parts that each fit a
                        // byte, as HH:MM:SS; otherwise the conversion throws and the whole
                        // reference job ends through the catch.
                        Time dataTime = new Time(Convert.ToByte(szTime[0]), Convert.ToByte(szTime[1]), Convert.ToByte(szTime[2]));

                        // The displayed date and time are converted from the chosen zone back to
                        // UTC, the reverse of PopulateDataGrid's UTC-to-zone step.
                        Date dateUTC = new Date();
                        Time timeUTC = new Time();

                        //  Convert TZ to UTC
                        Utilities.ConvertTZtoUTC(calverenDate, dataTime, timeZoneInfo, ref dateUTC, ref timeUTC);

                        //  Serial numbers are identical
                        if (szSerialNumber == row.Cells[szSerialNumberColHdr].Value.ToString())
                        {
                            // Rows of the current serial number only add their pair and update the
                            // grid cell; files are written when the serial number changes or after
                            // the loop.
                            LogRefData.Add(new Tuple<Date, string>(dateUTC, timeUTC.AsString()));
                            row.Cells[szLogReferenceColHdr].Value = mszReference;
                        }

                        //  Serial numbers differ
                        else
                            if (LogRefData.Count > 0)
                        {
                            // On a change of serial number the collected pairs are applied to the
                            // previous unit's file before the new unit's first row starts a fresh
                            // list. A serial number that appears again later in the grid has its
                            // file read and written again.
                            string szFileName = CALVERENLoggingData.FileName(szSerialNumber);

                            CALVERENLoggingData CalverenLoggingData = new CALVERENLoggingData();
                            CALVERENLoggingData.Read(szFileName, ref CalverenLoggingData);
                            CalverenLoggingData.UpdateLogReference(LogRefData, mszReference);
                            CalverenLoggingData.Write(szFileName);

                            LogRefData.Clear();

                            szSerialNumber = row.Cells[szSerialNumberColHdr].Value.ToString();
                            LogRefData.Add(new Tuple<Date, string>(dateUTC, timeUTC.AsString()));
                            row.Cells[szLogReferenceColHdr].Value = mszReference;
                        }
                    }
                }

                //  Write last data
                if (LogRefData.Count > 0)
                {
                    // Writes the last run; with no selected visible rows the list is empty and no
                    // file is touched.
                    string szFileName = CALVERENLoggingData.FileName(szSerialNumber);

                    CALVERENLoggingData CalverenLoggingData = new CALVERENLoggingData();
                    CALVERENLoggingData.Read(szFileName, ref CalverenLoggingData);
                    CalverenLoggingData.UpdateLogReference(LogRefData, mszReference);
                    CalverenLoggingData.Write(szFileName);

                    LogRefData.Clear();
                }

                // Grid changes are marshalled to the UI thread with Invoke, which waits until they
                // are done; the grid is unbound before its rows are cleared, as in
                // RunPopulateThread.
                Invoke(new MethodInvoker(() =>
                {
                    mDataGridView.DataSource = null;
                    mDataGridView.Rows.Clear();
                }));

                // Rebuilds the table from the updated files; ReferenceComplete is the method that
                // rebinds it to the grid.
                PopulateDataGrid();
            }

            catch (Exception ex)
            {
                ExceptionLog.Instance.Write("CALVERENDataForm.PopulateDataGridWithReference", ex);
            }
        }

        /// <summary>
        /// Removes table columns absent from DataCollectionData's visible-field list and orders the
        /// rest by display index. Called at the end of PopulateDataGrid, after the rows are added.
        /// </summary>
        public void ApplyFieldSelection()
        {
            try
            {
                List<string> szVisibleColumns = new List<string>();
                DataCollectionData.DataCollectionData.Instance.GetVisibleFields(ref szVisibleColumns);

                int iSelectedColumns = szVisibleColumns.Count;

                // Nothing changes when no field is visible or the table has no columns or no rows,
                // so an empty result keeps every column in its original order.
                if (iSelectedColumns == 0
                   || CALVERENDataTable.CALVERENDataTable.Instance.mDataTable.Columns.Count == 0
                   || CALVERENDataTable.CALVERENDataTable.Instance.mDataTable.Rows.Count == 0)
                {
                    return;
                }

                //  Remove fields
                List<DataColumn> RemoveColumns = new List<DataColumn>();

                // Columns to drop are collected first because removing from Columns while
                // enumerating it would invalidate the enumerator.
                foreach (DataColumn column in CALVERENDataTable.CALVERENDataTable.Instance.mDataTable.Columns)
                {
                    string colName = column.ColumnName;

                    if (!szVisibleColumns.Contains(colName))
                    {
                        RemoveColumns.Add(column);
                    }
                }

                foreach (DataColumn column in RemoveColumns)
                {
                    CALVERENDataTable.CALVERENDataTable.Instance.mDataTable.Columns.Remove(column);
                }

                RemoveColumns.Clear();

                //  Reorder columns
                for (int i = 0; i < iSelectedColumns; i++)
                {
                    // For each display index from 0 to count-1 the named column is moved to that
                    // ordinal, so if index 0 names Date, Date becomes the first column. Every name
                    // returned must be in the table, since an unknown name yields a null column
                    // and the call throws.
                    string szName = DataCollectionData.DataCollectionData.Instance.GetNameFromDisplayIndex(i);
                    CALVERENDataTable.CALVERENDataTable.Instance.mDataTable.Columns[szName].SetOrdinal(i);
                }
            }

            catch (Exception ex)
            {
                ExceptionLog.Instance.Write("CALVERENDataForm.ApplyFieldSelection", ex);
            }
        }

        #region Methods: Events

        /// <summary>
        /// Focuses the form when the mouse enters it or the toolbar; KeyPreview is on, so once
        /// focused the form sees keys in CALVERENDataForm_KeyDown.
        /// </summary>
        private void CALVERENDataForm_MouseEnter(object sender, EventArgs e)
        {
            this.Focus();
        }

        private void mToolStrip_MouseEnter(object sender, EventArgs e)
        {
            this.Focus();
        }

        /// <summary>
        /// Ctrl+F2 opens help for this form's Tag, Ctrl+F3 shows the Tag text, and F5 without Ctrl
        /// reloads the grid; other keys pass through unhandled.
        /// </summary>
        private void CALVERENDataForm_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.Control)
                {
                    //  Help
                    if (e.KeyCode == Keys.F2)
                    {
                        Utilities.LaunchHelp(Tag.ToString());

                        e.Handled = true;
                    }

                    //  Tag
                    else if (e.KeyCode == Keys.F3)
                    {
                        MessageBox.Show(this.Tag.ToString(), "Tag", MessageBoxButtons.OK, MessageBoxIcon.Information);

                        e.Handled = true;
                    }
                }

                else
                {
                    //  Refresh
                    if (e.KeyCode == Keys.F5)
                    {
                        // F5 runs a full reload that keeps the current quick-filter text and
                        // column.
                        RunPopulateThread();

                        e.Handled = true;
                    }
                }
            }

            catch (Exception ex)
            {
                ExceptionLog.Instance.Write("CALVERENDataForm.CALVERENDataForm_KeyDown", ex);
            }
        }

        #endregion

        #region Methods: Reference ToolStrip

        /// <summary>
        /// Closes the drop-down first, stores the entered reference where
        /// PopulateDataGridWithReference reads it, then starts the reference job, which blocks in
        /// the please-wait dialog.
        /// </summary>
        private void ReferenceToolStripDropDownOKEvent(object sender, ReferenceEventArgs e)
        {
            try
            {
                mReferenceToolStripDropDownButton.HideDropDown();
                mszReference = e.mszReference;

                RunReferenceThread();
            }

            catch (Exception ex)
            {
                ExceptionLog.Instance.Write("CALVERENDataForm.ReferenceToolStripDropDownOKEvent", ex);
            }
        }

        #endregion

        #region Methods: Reference Tool Strip Drop Down Button

        /// <summary>
        /// Prefills the reference control with the Log Reference of the first entry in
        /// SelectedRows. With no row selected the index throws and is only logged, and the control
        /// keeps its previous text.
        /// </summary>
        private void mReferenceToolStripDropDownButton_DropDownOpening(object sender, EventArgs e)
        {
            try
            {
                mReferenceControl.Text = mDataGridView.SelectedRows[0].Cells[szLogReferenceColHdr].Value.ToString();
            }

            catch (Exception ex)
            {
                ExceptionLog.Instance.Write("CALVERENDataForm.mReferenceToolStripDropDownButton_DropDownOpening", ex);
            }
        }

        /// <summary>
        /// Gives the hosted control keyboard focus once the drop-down is open.
        /// </summary>
        private void mReferenceToolStripDropDownButton_DropDownOpened(object sender, EventArgs e)
        {
            mReferenceControl.SetFocus();
        }

        #endregion

        #region Methods: DataGridView

        /// <summary>
        /// Updates the selected-row counts on the Reference and Export buttons, recomputes the
        /// export items, and restores the recorded horizontal offset.
        /// </summary>
        private void mDataGridView_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                mReferenceToolStripDropDownButton.Text = LanguageData.Instance.GetTagFromName("CALVERENDataCollector.CALVERENDataForm.ReferenceToolStripDropDownButton.Text", "Reference") + " (" + mDataGridView.SelectedRows.Count + ")";
                mExportToolStripDropDownButton.Text = LanguageData.Instance.GetTagFromName("CALVERENDataCollector.CALVERENDataForm.ExportToolStripDropDownButton.ToolTipText", "Export") + " (" + mDataGridView.SelectedRows.Count + ")";
                SetExportButtons();

                // Writing back the offset stored by mDataGridView_Scroll returns the grid to the
                // user's last horizontal position after the selection moves.
                mDataGridView.HorizontalScrollingOffset = mDataGridViewHorizantalScroll;
            }

            catch (Exception ex)
            {
                ExceptionLog.Instance.Write("CALVERENDataForm.mDataGridView_SelectionChanged", ex);
            }
        }

        /// <summary>
        /// Records the horizontal offset after user scrolling. The first horizontal scroll after a
        /// row selection change only clears the flag and is not recorded, so SelectionChanged
        /// restores the earlier offset.
        /// </summary>
        private void mDataGridView_Scroll(object sender, ScrollEventArgs e)
        {
            try
            {
                if (ScrollOrientation.HorizontalScroll == e.ScrollOrientation)
                {
                    if (mbDataGridViewRowSelected)
                    {
                        mbDataGridViewRowSelected = false;
                    }

                    else
                    {
                        mDataGridViewHorizantalScroll = e.NewValue;
                    }
                }
            }

            catch (Exception ex)
            {
                ExceptionLog.Instance.Write("CALVERENDataForm.mDataGridView_Scroll", ex);
            }
        }

        private void mDataGridView_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
        {
            try
            {
                // The flag is true only when this event reports the Selected state; any other
                // state change sets it false again.
                mbDataGridViewRowSelected = (e.StateChanged == DataGridViewElementStates.Selected) ? true : false;
            }

            catch (Exception ex)
            {
                ExceptionLog.Instance.Write("CALVERENDataForm.mSurveyMeasurementsDataGridView_RowStateChanged", ex);
            }
        }

        #endregion

        #region Methods: ToolStripTextBox

        /// <summary>
        /// Enter in the filter box acts like the Apply button.
        /// </summary>
        private void mFilterToolStripTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (e.KeyChar == '\r')
                {
                    mFilterApplyToolStripButton_Click(sender, new EventArgs());
                }
            }

            catch (Exception ex)
            {
                ExceptionLog.Instance.Write("CALVERENDataForm.mFilterToolStripTextBox_KeyPress", ex);
            }
        }

        /// <summary>
        /// Apply only reloads; PopulateComplete reads the stored text and column to build the row
        /// filter.
        /// </summary>
        private void mFilterApplyToolStripButton_Click(object sender, EventArgs e)
        {
            try
            {
                RunPopulateThread();
            }

            catch (Exception ex)
            {
                ExceptionLog.Instance.Write("CALVERENDataForm.mFilterApplyToolStripButton_Click", ex);
            }
        }

        /// <summary>
        /// Clears the quick filter and reloads without it.
        /// </summary>
        private void mFilterCancelToolStripButton_Click(object sender, EventArgs e)
        {
            try
            {
                mszFilterText = string.Empty;
                mszFilterColumn = string.Empty;
                mFilterToolStripTextBox.Clear();
                // Choosing index 0 raises SelectedIndexChanged, which also clears the column and
                // the text box; index 0 exists once CreateFilter has added its Filter entry.
                mFilterToolStripComboBox.SelectedIndex = 0;

                RunPopulateThread();
            }

            catch (Exception ex)
            {
                ExceptionLog.Instance.Write("CALVERENDataForm.mFilterCancelToolStripButton_Click", ex);
            }
        }

        /// <summary>
        /// Keeps mszFilterText in step with the box on every edit; clearing the box also empties
        /// it.
        /// </summary>
        private void mFilterToolStripTextBox_TextChanged(object sender, EventArgs e)
        {
            try
            {
                mszFilterText = mFilterToolStripTextBox.Text;
            }

            catch (Exception ex)
            {
                ExceptionLog.Instance.Write("CALVERENDataForm.mFilterToolStripTextBox_TextChanged", ex);
            }
        }

        #endregion

        #region Methods: ToolStripComboBox

        /// <summary>
        /// Index 0 is the Filter placeholder and clears both the column and the text; any other
        /// index names a column by its header text.
        /// </summary>
        private void mFilterToolStripComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (mFilterToolStripComboBox.SelectedIndex == 0)
                {
                    mszFilterColumn = string.Empty;

                    mFilterToolStripTextBox.Clear();
                }

                else
                {
                    // The header text is used as the RowFilter column name; for columns generated
                    // from the table it equals the DataTable column name.
                    mszFilterColumn = mFilterToolStripComboBox.SelectedItem.ToString();
                }
            }

            catch (Exception ex)
            {
                ExceptionLog.Instance.Write("CALVERENDataForm.mFilterToolStripComboBox_SelectedIndexChanged", ex);
            }
        }

        #endregion

        #region Methods: Create Filter

        /// <summary>
        /// Fills the quick-filter combo once: a localised Filter placeholder at index 0, then every
        /// grid column's header text, and selects the placeholder. It runs from PopulateComplete
        /// and does nothing while the combo has items, so the list is refreshed only after
        /// DisplayEventHandler empties it.
        /// </summary>
        public void CreateFilter()
        {
            try
            {
                if (mFilterToolStripComboBox.Items.Count == 0)
                {
                    mFilterToolStripComboBox.Items.Clear();

                    string szFilter = LanguageData.Instance.GetTagFromName("CALVERENDataCollector.CALVERENDataForm.FilterToolStripComboBox.Filter", "Filter");
                    mFilterToolStripComboBox.Items.Add(szFilter);

                    for (int i = 0; i< mDataGridView.Columns.Count; i++)
                    {
                        // All grid columns are listed in grid column order, whether visible or
                        // not.
                        mFilterToolStripComboBox.Items.Add(mDataGridView.Columns[i].HeaderText);
                    }

                    // Selecting index 0 fires SelectedIndexChanged, which clears mszFilterColumn
                    // and the text box.
                    mFilterToolStripComboBox.SelectedIndex = 0;
                }
            }

            catch (Exception ex)
            {
                ExceptionLog.Instance.Write("CALVERENDataForm.CreateFilter", ex);
            }
        }

        #endregion
    }
}
