/*
 * A tab control that shows survey measurements kept on the PC in one file per serial number.
 * Reading from the locator, rebuilding the grid and exporting each run on their own worker thread
 * while a modal please-wait dialog blocks the UI. Each completion handler closes that dialog and
 * applies the result. PopulateSurveyMeasurementsGrid builds a fresh DataTable from the shared
 * CommonCALVERENData survey data, and PopulateSurveyComplete binds it and reapplies the saved
 * filter. GPS distance edits change records reached through mRowRecords and write the shared data
 * back to the shown serial number's file.
 */
namespace ValtaVan.SurveyForm
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Globalization;
    using System.IO;
    using System.Linq;
    using System.Threading;
    using System.Windows.Forms;
    using CALVERENCommon;
    using CALVERENCommon.CommonData;
    using CALVERENCommon.CALVERENSurveyData;
    using CALVERENCommon.CSVData;
    using ValtaVan.CALVERENData;
    using ValtaVan.CALVERENThread;
    using ValtaVan.Event;
    using CALVERENCommon.PleaseWaitForm;
    using ValtaVan.SystemMessageData;
    using CommonCALVERENData = CALVERENCommon.CALVERENData.CALVERENData;
    using ConnectionManager = ValtaVan.ConnectionManager.ConnectionManager;
    using SurveyCollectionData = ValtaVan.SurveyCollectionData.SurveyCollectionData;

    /// <summary>
    /// Survey Measurements Form: reads survey logs from the locator, keeps them per serial number
    /// on the PC and shows them in a grid with chosen fields, formats and filter.
    /// </summary>
    public class SurveyForm : UserControl
    {
        /// <summary>
        /// Grid columns, in the order of the field description written by SurveyCollectionData.
        /// </summary>
        private static readonly string[] mColumnNames = { "Log", "Survey Reference", "Mode", "GPS Distance (m)", "Depth", "Current (mA)", "CD Phase (deg)", "Signal (dBuV)", "Signal Strength (%)", "Gain (dB)", "Frequency (Hz)", "Protocol", "Compass (deg)", "Arrows", "Antenna Mode", "Accessory Type", "Sonde/Line", "Battery", "Volume", "Overload Flag", "GPS Mode", "Marker Type", "Marker Depth", "Marker Signal Strength(%)", "Marker Gain (dB)", "RTC Date", "RTC Time", "RTC Updated", "GPS Date", "UTC", "Lat Ang (deg)", "Lat Dir", "Long Ang (deg)", "Long Dir", "GPS Fix", "No Sats", "Horiz Dil", "Alt Value (m)", "Alt Units", "Geoid Value (m)", "Geoid Units", "DGPS Time", "DGPS ID", "Time Reference" };

        /// <summary>
        /// The filter column and text are kept apart from the tool strip controls, so the filter
        /// survives a repopulate that clears and refills the column list.
        /// </summary>
        private string mszFilterText = string.Empty;
        private string mszFilterColumn = string.Empty;
        /// <summary>
        /// This is the serial number whose file the grid shows. It also names the file that GPS
        /// distance edits are written to, and the default export file name.
        /// </summary>
        private string mszSerialNumber = string.Empty;
        private string mszExportFile = string.Empty;
        /// <summary>
        /// Each populate replaces this whole. The grid binds its DefaultView, whose RowFilter
        /// carries the filter and whose rows the export writes.
        /// </summary>
        private DataTable mSurveyDataTable = new DataTable();
        /// <summary>
        /// Maps each table row to the survey record it was built from, so selected grid rows lead
        /// back to the records whose GPS distance is set.
        /// </summary>
        private Dictionary<DataRow, UnitSurveyData> mRowRecords = new Dictionary<DataRow, UnitSurveyData>();
        private FieldChooserForm.FieldChooserForm mFieldChooserForm;
        private GPSDistanceControl.GPSDistanceControl mGpsDistanceControl;

        #region Threads
        /// <summary>
        /// Each worker has a stop event and a stopped event, reset before a new thread starts and
        /// handed to the thread object together with this form.
        /// </summary>
        private Thread mReadSurveyThread;
        private ManualResetEvent mEventStopReadSurveyThread = new ManualResetEvent(false);
        private ManualResetEvent mEventReadSurveyThreadStopped = new ManualResetEvent(false);
        /// <summary>
        /// The three public finished delegates are set to the completion handlers in the
        /// constructor.
        /// </summary>
        public ReadSurveyThreadFinished mReadSurveyThreadFinished;
        private PleaseWaitForm mPleaseWaitReadSurveyForm;

        private Thread mPopulateSurveyThread;
        private ManualResetEvent mEventStopPopulateSurveyThread = new ManualResetEvent(false);
        private ManualResetEvent mEventPopulateSurveyThreadStopped = new ManualResetEvent(false);
        public PopulateSurveyThreadFinished mPopulateSurveyThreadFinished;
        private PleaseWaitForm mPleaseWaitPopulateSurveyForm;

        private Thread mExportSurveyThread;
        private ManualResetEvent mEventStopExportSurveyThread = new ManualResetEvent(false);
        private ManualResetEvent mEventExportSurveyThreadStopped = new ManualResetEvent(false);
        public ExportSurveyThreadFinished mExportSurveyThreadFinished;
        private PleaseWaitForm mPleaseWaitExportSurveyForm;
        #endregion

        #region Designer Fields
        private System.ComponentModel.IContainer components = null;
        private ToolStrip mSurveyMeasurementsToolStrip;
        private ToolStripComboBox mSurveyMeasurementsSerialNumberToolStripComboBox;
        private ToolStripButton mReadSurveyMeasurementsToolStripButton;
        private ToolStripButton mImportSurveyToolStripButton;
        private ToolStripButton mExportSurveyToolStripButton;
        private ToolStripSeparator mSurveyToolStripSeparator1;
        private ToolStripButton mFieldChooserToolStripButton;
        private ToolStripDropDownButton mGpsDistanceToolStripDropDownButton;
        private ToolStripSeparator mSurveyToolStripSeparator2;
        private ToolStripComboBox mFilterToolStripComboBox;
        private ToolStripTextBox mFilterToolStripTextBox;
        private ToolStripButton mFilterApplyToolStripButton;
        private ToolStripButton mFilterClearToolStripButton;
        private DataGridView mSurveyDataGridView;
        #endregion

        #region Constructor
        public SurveyForm()
        {
            try
            {
                this.InitializeComponent();

                // Each finished delegate points at the handler that closes its own please-wait
                // dialog.
                this.mReadSurveyThreadFinished = new ReadSurveyThreadFinished(this.ReadSurveyComplete);
                this.mPopulateSurveyThreadFinished = new PopulateSurveyThreadFinished(this.PopulateSurveyComplete);
                this.mExportSurveyThreadFinished = new ExportSurveyThreadFinished(this.ExportSurveyComplete);
                this.mPleaseWaitReadSurveyForm = new PleaseWaitForm();
                this.mPleaseWaitPopulateSurveyForm = new PleaseWaitForm();
                this.mPleaseWaitExportSurveyForm = new PleaseWaitForm();

                // One field chooser form is kept for the life of the control and repopulated on
                // each click. Its field event rebuilds the grid.
                this.mFieldChooserForm = new FieldChooserForm.FieldChooserForm();
                this.mFieldChooserForm.SetFieldEvent(new FieldEventHandler(this.FieldEventHandler));

                // The GPS distance choice drops down from its tool strip button.
                this.mGpsDistanceControl = new GPSDistanceControl.GPSDistanceControl();
                this.mGpsDistanceControl.SetGpsDistanceEvent(new GpsDistanceEventHandler(this.GpsDistanceEventHandler));
                // The GPS distance control is hosted in a tool strip drop-down. Its event closes
                // the drop-down and recomputes distances.
                ToolStripDropDown dropDown = new ToolStripDropDown();
                dropDown.Items.Add(new ToolStripControlHost(this.mGpsDistanceControl));
                this.mGpsDistanceToolStripDropDownButton.DropDown = dropDown;
            }
            catch (Exception ex)
            {
                CALVERENCommon.ExceptionLog.ExceptionLog.Instance.Write("SurveyForm.SurveyForm", ex);
            }
        }
        #endregion

        #region Form Events
        private void SurveyForm_Load(object sender, EventArgs e)
        {
            try
            {
                this.SetLanguages(sender, e);
            }
            catch (Exception ex)
            {
                CALVERENCommon.ExceptionLog.ExceptionLog.Instance.Write("SurveyForm.SurveyForm_Load", ex);
            }
        }

        public void SetLanguages(object sender, EventArgs e)
        {
            try
            {
                // The tool strip captions and tooltips come from LanguageData, with the English
                // text given as each default.
                var language = CALVERENCommon.LanguageData.LanguageData.Instance;
                this.mSurveyMeasurementsSerialNumberToolStripComboBox.ToolTipText = language.GetTagFromName("ValtaVan.SurveyForm.SerialNumberToolStripComboBox.ToolTipText", "Select Serial Number");
                this.mReadSurveyMeasurementsToolStripButton.Text = language.GetTagFromName("ValtaVan.SurveyForm.ReadSurveyMeasurementsToolStripButton.Text", "Read");
                this.mReadSurveyMeasurementsToolStripButton.ToolTipText = language.GetTagFromName("ValtaVan.SurveyForm.ReadSurveyMeasurementsToolStripButton.ToolTipText", "Read Survey Measurements from the Locator");
                this.mImportSurveyToolStripButton.Text = language.GetTagFromName("ValtaVan.SurveyForm.ImportSurveyToolStripButton.Text", "Import");
                this.mImportSurveyToolStripButton.ToolTipText = language.GetTagFromName("ValtaVan.SurveyForm.ImportSurveyToolStripButton.ToolTipText", "Import a Survey Certificate File");
                this.mExportSurveyToolStripButton.Text = language.GetTagFromName("ValtaVan.SurveyForm.ExportSurveyToolStripButton.Text", "Export");
                this.mExportSurveyToolStripButton.ToolTipText = language.GetTagFromName("ValtaVan.SurveyForm.ExportSurveyToolStripButton.ToolTipText", "Export the Survey Measurements to a CSV File");
                this.mFieldChooserToolStripButton.Text = language.GetTagFromName("ValtaVan.SurveyForm.FieldChooserToolStripButton.Text", "Field Chooser");
                this.mGpsDistanceToolStripDropDownButton.Text = language.GetTagFromName("ValtaVan.SurveyForm.GpsDistanceToolStripDropDownButton.Text", "GPS Distance");
                this.mFilterApplyToolStripButton.Text = language.GetTagFromName("ValtaVan.SurveyForm.FilterApplyToolStripButton.Text", "Filter");
                this.mFilterClearToolStripButton.Text = language.GetTagFromName("ValtaVan.SurveyForm.FilterClearToolStripButton.Text", "Clear");
            }
            catch (Exception ex)
            {
                CALVERENCommon.ExceptionLog.ExceptionLog.Instance.Write("SurveyForm.SetLanguages", ex);
            }
        }
        #endregion

        #region Public Routines
        public void Open()
        {
            try
            {
                // The stored serial numbers are listed, preferring the connected unit's. When that
                // unit has no file, the first listed is taken.
                this.CreateSerialNumberList(ConnectionManager.Instance.UnitHeader.SerialNumber);
            }
            catch (Exception ex)
            {
                CALVERENCommon.ExceptionLog.ExceptionLog.Instance.Write("SurveyForm.Open", ex);
            }
        }

        public void Close()
        {
        }

        /// <summary>
        /// The options are already stored when these events come, so the grid is rebuilt in the
        /// new date, time zone or depth format.
        /// </summary>
        public void DateTimeEvent(object source, DateTimeEventArgs e)
        {
            this.RunPopulateSurveyThread();
        }

        public void DepthEvent(object source, DepthEventArgs e)
        {
            this.RunPopulateSurveyThread();
        }

        /// <summary>
        /// Runs on the populate thread: reads the selected serial number's survey file and builds
        /// the table in the chosen formats, keeping only the chosen fields in their order.
        /// </summary>
        public void PopulateSurveyMeasurementsGrid()
        {
            // The table is built into locals and published only at the end. The bound grid keeps
            // showing the old table until PopulateSurveyComplete binds the new one.
            DataTable table = new DataTable();
            Dictionary<DataRow, UnitSurveyData> rowRecords = new Dictionary<DataRow, UnitSurveyData>();
            // Every column is created in mColumnNames order, even with no serial number, so an
            // empty grid and the filter list still get their headers.
            foreach (string name in mColumnNames)
            {
                table.Columns.Add(name, typeof(string));
            }

            if (!string.IsNullOrEmpty(this.mszSerialNumber))
            {
                // The formats are read fresh on every populate, which is why the date, time zone
                // and depth events only need to repopulate.
                DateFormat dateFormat = CALVERENCommon.CALVERENRegistry.CALVERENRegistry.Instance.GetDateFormat();
                DepthFormat depthFormat = CALVERENCommon.CALVERENRegistry.CALVERENRegistry.Instance.GetDepthFormat();
                string szTimeZone = string.Empty;
                CALVERENCommon.CALVERENRegistry.CALVERENRegistry.Instance.GetTimeZone(ref szTimeZone);
                // An unknown or empty stored zone id falls back to the PC's local zone.
                TimeZoneInfo timeZoneInfo = TimeZoneInfo.GetSystemTimeZones().FirstOrDefault(zone => zone.Id == szTimeZone) ?? TimeZoneInfo.Local;

                // This loads into the shared survey data. The records put into rowRecords are
                // those same objects, which GpsDistanceEventHandler later edits and writes back.
                CommonCALVERENData.Instance.ReadSurveyFile(CALVERENSurveyData.FileName(this.mszSerialNumber));
                foreach (UnitSurveyData survey in CommonCALVERENData.Instance.SurveyData.UnitSurveyData)
                {
                    DataRow row = table.NewRow();
                    row.ItemArray = CreateRow(survey, dateFormat, depthFormat, timeZoneInfo);
                    table.Rows.Add(row);
                    rowRecords.Add(row, survey);
                }
            }

            List<string> visibleFields = new List<string>();
            SurveyCollectionData.Instance.GetVisibleFields(ref visibleFields);
            // An empty visible field list keeps every column in mColumnNames order.
            if (visibleFields.Count > 0)
            {
                // Unchosen columns are removed first, through a ToList copy because the column
                // collection cannot change while it is being enumerated. Each remaining column is
                // then moved to its display index, so the field chooser's order wins over
                // mColumnNames order.
                foreach (DataColumn column in table.Columns.Cast<DataColumn>().Where(c => !visibleFields.Contains(c.ColumnName)).ToList())
                {
                    table.Columns.Remove(column);
                }
                for (int i = 0; i < visibleFields.Count; i++)
                {
                    table.Columns[SurveyCollectionData.Instance.GetNameFromDisplayIndex(i)].SetOrdinal(i);
                }
            }

            this.mSurveyDataTable = table;
            this.mRowRecords = rowRecords;
        }

        /// <summary>
        /// Runs on the export thread: writes the rows as shown (chosen fields, formats and filter)
        /// to the file chosen before the thread started.
        /// </summary>
        public void ExportSurveyFile()
        {
            // This writes the DefaultView, so only rows passing the filter and only the visible
            // columns go out, in grid order.
            CSVWriter.Write(this.mszExportFile, this.mSurveyDataTable.DefaultView);
            string message = CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.SurveyForm.SurveyExported", "Survey Measurements Exported");
            SytemMessageData.Instance.Text(message + " : " + this.mszExportFile, SytemMessageData.Message.Information);
        }
        #endregion

        #region Private Routines
        /// <summary>
        /// One row's values in mColumnNames order. RTC date and time are stored in UTC and shown
        /// in the chosen time zone; depths are stored in metres.
        /// </summary>
        private static object[] CreateRow(UnitSurveyData survey, DateFormat dateFormat, DepthFormat depthFormat, TimeZoneInfo timeZoneInfo)
        {
            // The additional locator data is unpacked into its own structure to supply the
            // Protocol through Overload Flag columns.
            UnitSurveyAdditionalData additional = new UnitSurveyAdditionalData();
            additional.ConvertToStructure(survey.LocatorData.AdditionalData);
            Date dateTZ = new Date();
            Time timeTZ = new Time();
            // RTC date and time are converted together, since a time zone shift can move the date
            // as well.
            CALVERENCommon.Utilities.Utilities.ConvertUTCtoTZ(survey.RtcData.Date, survey.RtcData.Time, timeZoneInfo, ref dateTZ, ref timeTZ);
            Date gpsDate = new Date((byte)survey.GpsData.Day, (byte)survey.GpsData.Month, (short)survey.GpsData.Year);
            // The invariant culture keeps '.' as the decimal separator for these numbers whatever
            // the PC's region.
            CultureInfo invariant = CultureInfo.InvariantCulture;

            // Positions must match mColumnNames exactly, because this array is assigned as
            // ItemArray before any column is removed or moved. Current is scaled by 1000 for the
            // mA column. Latitude and longitude appear as magnitudes with a hemisphere word, so
            // -33.5 latitude shows as 33.500000 and SOUTH. Altitude and geoid units show METERS
            // only for code 1.
            return new object[]
            {
                survey.LocatorData.EepromFileIndex.ToString(),
                survey.UserData.Description,
                ((UnitSurveyData.OperatingMode)survey.LocatorData.Mode).ToString(),
                survey.GpsDistance.ToString("0.00", invariant),
                Depth.ConvertToDepthFormat(survey.LocatorData.Depth, depthFormat),
                (survey.LocatorData.Current * 1000.0F).ToString("0", invariant),
                survey.LocatorData.CDPhase.ToString(invariant),
                survey.LocatorData.FaultFindSignal.ToString(invariant),
                survey.LocatorData.SignalStrength.ToString(invariant),
                survey.LocatorData.Gain.ToString(invariant),
                survey.LocatorData.LocateFrequency.ToString(invariant),
                additional.ProtocolId.ToString(),
                additional.CompassAngle.ToString(),
                additional.LeftRightArrows.ToString(),
                additional.AntennaMode.ToString(),
                additional.AccessoryType.ToString(),
                additional.SondeLine.ToString(),
                additional.Battery.ToString(),
                additional.Volume.ToString(),
                additional.OverloadFlag.ToString(),
                survey.LocatorData.LocatorGpsMode.ToString(),
                survey.CalverenData.Type.ToString(),
                Depth.ConvertToDepthFormat(survey.CalverenData.Depth, depthFormat),
                survey.CalverenData.Signal.ToString(invariant),
                survey.CalverenData.Gain.ToString(invariant),
                dateTZ.ConvertDateToString(dateFormat),
                timeTZ.AsString(),
                survey.RtcData.GpsRtcUpdate.ToString(),
                gpsDate.ConvertDateToString(dateFormat),
                survey.GpsData.UTC.ToString(invariant),
                Math.Abs(survey.GpsData.Latitude).ToString("0.000000", invariant),
                survey.GpsData.Latitude < 0 ? "SOUTH" : "NORTH",
                Math.Abs(survey.GpsData.Longitude).ToString("0.000000", invariant),
                survey.GpsData.Longitude < 0 ? "WEST" : "EAST",
                survey.GpsData.GpsFix.ToString(),
                survey.GpsData.NumberSatellites.ToString(),
                survey.GpsData.HorizontalDilution.ToString(invariant),
                survey.GpsData.Altitude.ToString(invariant),
                survey.GpsData.AltitudeUnits == 1u ? "METERS" : string.Empty,
                survey.GpsData.GeoID.ToString(invariant),
                survey.GpsData.GeoIDUnits == 1u ? "METERS" : string.Empty,
                survey.GpsData.DgpsTime.ToString(),
                survey.GpsData.DgpsID.ToString(),
                survey.GpsData.TimeReference.ToString()
            };
        }

        /// <summary>
        /// Lists the serial numbers that have a survey file on the PC ('_' in a file name stands
        /// for '/'), and selects the given one when listed, else the first; the selection fills
        /// the grid.
        /// </summary>
        private void CreateSerialNumberList(string serialNumber)
        {
            // The list is rebuilt from the .bin files each time, with '_' shown as '/'; for
            // example, a file named A_81-2.bin lists as A/81-2.
            this.mSurveyMeasurementsSerialNumberToolStripComboBox.Items.Clear();
            string folder = ApplicationFileManagement.GetSurveyMeasurementLogsFolderPath();
            if (Directory.Exists(folder))
            {
                foreach (string file in Directory.GetFiles(folder, "*.bin"))
                {
                    this.mSurveyMeasurementsSerialNumberToolStripComboBox.Items.Add(Path.GetFileNameWithoutExtension(file).Replace('_', '/'));
                }
            }

            // Setting Text or SelectedIndex changes the selection, and SelectedIndexChanged then
            // repopulates. With no files nothing can be selected, so the grid is emptied by a
            // direct populate with no serial number.
            if (this.mSurveyMeasurementsSerialNumberToolStripComboBox.Items.Contains(serialNumber))
            {
                this.mSurveyMeasurementsSerialNumberToolStripComboBox.Text = serialNumber;
            }
            else if (this.mSurveyMeasurementsSerialNumberToolStripComboBox.Items.Count > 0)
            {
                this.mSurveyMeasurementsSerialNumberToolStripComboBox.SelectedIndex = 0;
            }
            else
            {
                this.mszSerialNumber = string.Empty;
                this.RunPopulateSurveyThread();
            }
        }

        private void mSurveyMeasurementsSerialNumberToolStripComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.RunPopulateSurveyThread();
        }

        private void mReadSurveyMeasurementsToolStripButton_Click(object sender, EventArgs e)
        {
            try
            {
                // Both events are reset so that each run starts with them unsignalled.
                this.mEventStopReadSurveyThread.Reset();
                this.mEventReadSurveyThreadStopped.Reset();
                // SelectedProduct is passed so the read uses the product chosen on the Setup tab.
                this.mReadSurveyThread = new Thread(() => new SurveyReadThread(this.mEventStopReadSurveyThread, this.mEventReadSurveyThreadStopped, this).Run(this.SelectedProduct));
                this.mReadSurveyThread.Name = "Read Survey";
                this.mReadSurveyThread.Start();

                this.mPleaseWaitReadSurveyForm.SetText(CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.SurveyForm.ReadingSurveyMeasurements", "Reading Survey Measurements"));
                // This blocks until ReadSurveyComplete closes the dialog.
                _ = this.mPleaseWaitReadSurveyForm.ShowDialog();
            }
            catch (Exception ex)
            {
                CALVERENCommon.ExceptionLog.ExceptionLog.Instance.Write("SurveyForm.mReadSurveyMeasurementsToolStripButton_Click", ex);
            }
        }

        /// <summary>
        /// A good read joins the connected unit's survey file with the entered survey reference
        /// and date/time, and the grid shows that unit.
        /// </summary>
        private void ReadSurveyComplete()
        {
            try
            {
                this.mPleaseWaitReadSurveyForm.Close(true);
                // A failed or empty read changes nothing on disk or on screen.
                if (!SurveyData.Instance.Status || SurveyData.Instance.UnitSurveyData.Count == 0)
                {
                    return;
                }

                string serialNumber = ConnectionManager.Instance.UnitHeader.SerialNumber;
                string szFileName = CALVERENSurveyData.FileName(serialNumber);
                // The folder is created first, since this may be the unit's first survey file.
                Directory.CreateDirectory(Path.GetDirectoryName(szFileName));
                // The unit's existing surveys are loaded so the newly read ones are added to them.
                // The count Add returns is reported as new surveys, and the merged data is written
                // back to the same file.
                CommonCALVERENData.Instance.ReadSurveyFile(szFileName);
                int iSurveysAdded = CommonCALVERENData.Instance.SurveyData.Add(SurveyData.Instance.UnitSurveyData, SurveyData.Instance.SurveyDescription, SurveyData.Instance.DateTime);
                string szMessage = iSurveysAdded.ToString() + CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.ValtaVanForm.SurveyReadThread.NewSurveys", " New Surveys Read");
                SytemMessageData.Instance.Text(szMessage, SytemMessageData.Message.Information);
                CommonCALVERENData.Instance.SurveyData.Write(szFileName);

                // Relisting selects the connected unit, which repopulates the grid from the file
                // just written.
                this.CreateSerialNumberList(serialNumber);
            }
            catch (Exception ex)
            {
                CALVERENCommon.ExceptionLog.ExceptionLog.Instance.Write("SurveyForm.ReadSurveyComplete", ex);
            }
        }

        private void RunPopulateSurveyThread()
        {
            try
            {
                // This is captured on the UI thread before the worker starts, so the worker never
                // reads the combo box.
                this.mszSerialNumber = this.mSurveyMeasurementsSerialNumberToolStripComboBox.Text;
                this.mEventStopPopulateSurveyThread.Reset();
                this.mEventPopulateSurveyThreadStopped.Reset();
                this.mPopulateSurveyThread = new Thread(() => new SurveyPopulateThread(this.mEventStopPopulateSurveyThread, this.mEventPopulateSurveyThreadStopped, this).Run());
                this.mPopulateSurveyThread.Name = "Populate Survey";
                this.mPopulateSurveyThread.Start();

                this.mPleaseWaitPopulateSurveyForm.SetText(CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.SurveyForm.PopulatingSurveyMeasurements", "Populating Survey Measurements"));
                // This blocks until PopulateSurveyComplete closes the dialog.
                _ = this.mPleaseWaitPopulateSurveyForm.ShowDialog();
            }
            catch (Exception ex)
            {
                CALVERENCommon.ExceptionLog.ExceptionLog.Instance.Write("SurveyForm.RunPopulateSurveyThread", ex);
            }
        }

        /// <summary>
        /// Shows the new table, lists its columns for the filter and applies the filter.
        /// </summary>
        private void PopulateSurveyComplete()
        {
            try
            {
                this.mPleaseWaitPopulateSurveyForm.Close(true);
                this.mSurveyDataGridView.DataSource = this.mSurveyDataTable.DefaultView;
                foreach (DataGridViewColumn column in this.mSurveyDataGridView.Columns)
                {
                    // Sorting is turned off so grid row order stays file order, which the GPS
                    // distance handler relies on through row.Index.
                    column.SortMode = DataGridViewColumnSortMode.NotSortable;
                }

                this.mFilterToolStripComboBox.Items.Clear();
                foreach (DataColumn column in this.mSurveyDataTable.Columns)
                {
                    this.mFilterToolStripComboBox.Items.Add(column.ColumnName);
                }
                // The saved column and text are put back into the rebuilt filter controls.
                // ApplyFilter then works from the saved fields, not from the controls.
                this.mFilterToolStripComboBox.Text = this.mszFilterColumn;
                this.mFilterToolStripTextBox.Text = this.mszFilterText;
                this.ApplyFilter();

                // Export needs at least one row and GPS distance at least two. Both counts are
                // taken before any filter.
                this.mExportSurveyToolStripButton.Enabled = this.mSurveyDataTable.Rows.Count > 0;
                this.mGpsDistanceToolStripDropDownButton.Enabled = this.mSurveyDataTable.Rows.Count > 1;
            }
            catch (Exception ex)
            {
                CALVERENCommon.ExceptionLog.ExceptionLog.Instance.Write("SurveyForm.PopulateSurveyComplete", ex);
            }
        }

        /// <summary>
        /// Keeps the rows whose chosen column contains the filter text; no column or no text shows
        /// every row.
        /// </summary>
        private void ApplyFilter()
        {
            // A filter column hidden by the field chooser no longer exists in the table, so the
            // filter is dropped rather than left to fail.
            if (string.IsNullOrEmpty(this.mszFilterText) || !this.mSurveyDataTable.Columns.Contains(this.mszFilterColumn))
            {
                this.mSurveyDataTable.DefaultView.RowFilter = string.Empty;
            }
            else
            {
                // Escapes the text for a DataView LIKE expression: single quotes are doubled, and
                // '[', '%' and '*' are wrapped in brackets so they match literally. For example,
                // column Depth with text 50% gives [Depth] LIKE '%50[%]%', and a ']' in the column
                // name is escaped with a backslash.
                string text = this.mszFilterText.Replace("'", "''").Replace("[", "[[]").Replace("%", "[%]").Replace("*", "[*]");
                this.mSurveyDataTable.DefaultView.RowFilter = string.Format("[{0}] LIKE '%{1}%'", this.mszFilterColumn.Replace("]", "\\]"), text);
            }
        }

        private void mFilterApplyToolStripButton_Click(object sender, EventArgs e)
        {
            try
            {
                // The properties set both the saved field and its control, so the two stay in
                // step.
                this.FilterColumn = this.mFilterToolStripComboBox.Text;
                this.FilterText = this.mFilterToolStripTextBox.Text;
                this.ApplyFilter();
            }
            catch (Exception ex)
            {
                CALVERENCommon.ExceptionLog.ExceptionLog.Instance.Write("SurveyForm.mFilterApplyToolStripButton_Click", ex);
            }
        }

        private void mFilterClearToolStripButton_Click(object sender, EventArgs e)
        {
            try
            {
                this.FilterColumn = string.Empty;
                this.FilterText = string.Empty;
                this.ApplyFilter();
            }
            catch (Exception ex)
            {
                CALVERENCommon.ExceptionLog.ExceptionLog.Instance.Write("SurveyForm.mFilterClearToolStripButton_Click", ex);
            }
        }

        private void mFieldChooserToolStripButton_Click(object sender, EventArgs e)
        {
            try
            {
                // Populate refreshes the chooser's list before it is shown. Its field event then
                // rebuilds the grid with the new choice.
                this.mFieldChooserForm.Populate();
                _ = this.mFieldChooserForm.ShowDialog();
            }
            catch (Exception ex)
            {
                CALVERENCommon.ExceptionLog.ExceptionLog.Instance.Write("SurveyForm.mFieldChooserToolStripButton_Click", ex);
            }
        }

        private void FieldEventHandler(object source, EventArgs e)
        {
            this.RunPopulateSurveyThread();
        }

        private void mImportSurveyToolStripButton_Click(object sender, EventArgs e)
        {
            try
            {
                SurveyCertImportForm.SurveyCertImportForm importForm = new SurveyCertImportForm.SurveyCertImportForm();
                // The import form starts with the selected serial number. Its callback relists the
                // serial numbers and selects the imported one.
                importForm.SetSerialNumber(this.mSurveyMeasurementsSerialNumberToolStripComboBox.Text);
                importForm.SetCallbackEvent(new SurveyImportEventHandler(this.SurveyImportEventHandler));
                _ = importForm.ShowDialog();
            }
            catch (Exception ex)
            {
                CALVERENCommon.ExceptionLog.ExceptionLog.Instance.Write("SurveyForm.mImportSurveyToolStripButton_Click", ex);
            }
        }

        private void SurveyImportEventHandler(object source, SurveyImportEventArgs e)
        {
            this.CreateSerialNumberList(e.mszSerialNumber);
        }

        /// <summary>
        /// Distances (m, great circle) between the selected rows, or all rows when fewer than two
        /// are selected, each from the first of them or from the one before. They are stored in
        /// the survey file and shown in the GPS Distance column.
        /// </summary>
        private void GpsDistanceEventHandler(object source, GpsDistanceEventArgs e)
        {
            try
            {
                this.mGpsDistanceToolStripDropDownButton.DropDown.Close();
                // Two or more selected rows limit the work to those rows. Otherwise every row the
                // grid shows is used, which with a filter means only the rows passing it.
                IEnumerable<DataGridViewRow> rows = this.mSurveyDataGridView.SelectedRows.Count > 1 ? this.mSurveyDataGridView.SelectedRows.Cast<DataGridViewRow>() : this.mSurveyDataGridView.Rows.Cast<DataGridViewRow>();
                // Rows are taken in grid order, not selection order, and mapped back to their
                // records through mRowRecords.
                List<UnitSurveyData> surveys = rows.OrderBy(row => row.Index).Select(row => this.mRowRecords[((DataRowView)row.DataBoundItem).Row]).ToList();
                // Only latitude and longitude are read, so the loop direction does not change the
                // results. The first point measures from itself, so its distance is 0. With the
                // relative option each point measures from the one before it; otherwise each
                // measures from the first.
                for (int i = surveys.Count - 1; i >= 0; i--)
                {
                    UnitSurveyData from = e.mbRelativeToPreviousPoint ? surveys[Math.Max(i - 1, 0)] : surveys[0];
                    surveys[i].GpsDistance = GpsDistance(from, surveys[i]);
                }

                // This saves the shared survey data, which holds the edited records as long as no
                // other file was loaded since the last populate. It then repopulates to show the
                // new distances.
                CommonCALVERENData.Instance.SurveyData.Write(CALVERENSurveyData.FileName(this.mszSerialNumber));
                this.RunPopulateSurveyThread();
            }
            catch (Exception ex)
            {
                CALVERENCommon.ExceptionLog.ExceptionLog.Instance.Write("SurveyForm.GpsDistanceEventHandler", ex);
            }
        }

        /// <summary>
        /// Computes the haversine great-circle distance in metres on a sphere of radius 6371000 m;
        /// Math.Min keeps Asin's argument from rounding above 1. Two points one degree of latitude
        /// apart at equal longitude give a = sin²(0.0087266) ≈ 7.615e-5, so the distance is 2 ×
        /// 6371000 × 0.0087266 ≈ 111195 m.
        /// </summary>
        private static double GpsDistance(UnitSurveyData from, UnitSurveyData to)
        {
            double lat1 = from.GpsData.Latitude * Math.PI / 180.0, lat2 = to.GpsData.Latitude * Math.PI / 180.0;
            double dLat = lat2 - lat1, dLon = (to.GpsData.Longitude - from.GpsData.Longitude) * Math.PI / 180.0;
            double a = Math.Pow(Math.Sin(dLat / 2), 2) + Math.Cos(lat1) * Math.Cos(lat2) * Math.Pow(Math.Sin(dLon / 2), 2);
            return 2 * 6371000.0 * Math.Asin(Math.Min(1.0, Math.Sqrt(a)));
        }

        private void mExportSurveyToolStripButton_Click(object sender, EventArgs e)
        {
            try
            {
                SaveFileDialog saveFileDialog = new SaveFileDialog();
                saveFileDialog.Filter = "CSV (*.csv)|*.csv";
                // The default name swaps '/' for '_', the same way the survey files are named.
                saveFileDialog.FileName = this.mszSerialNumber.Replace('/', '_') + ".csv";
                if (saveFileDialog.ShowDialog() != DialogResult.OK)
                {
                    return;
                }

                // The file name is stored before the thread starts, because ExportSurveyFile reads
                // it from this field.
                this.mszExportFile = saveFileDialog.FileName;
                this.mEventStopExportSurveyThread.Reset();
                this.mEventExportSurveyThreadStopped.Reset();
                this.mExportSurveyThread = new Thread(() => new SurveyExportThread(this.mEventStopExportSurveyThread, this.mEventExportSurveyThreadStopped, this).Run());
                this.mExportSurveyThread.Name = "Export Survey";
                this.mExportSurveyThread.Start();

                this.mPleaseWaitExportSurveyForm.SetText(CALVERENCommon.LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.SurveyForm.ExportingSurveyMeasurements", "Exporting Survey Measurements"));
                _ = this.mPleaseWaitExportSurveyForm.ShowDialog();
            }
            catch (Exception ex)
            {
                CALVERENCommon.ExceptionLog.ExceptionLog.Instance.Write("SurveyForm.mExportSurveyToolStripButton_Click", ex);
            }
        }

        /// <summary>
        /// This only closes the dialog; ExportSurveyFile has already posted the exported message.
        /// </summary>
        private void ExportSurveyComplete()
        {
            this.mPleaseWaitExportSurveyForm.Close(true);
        }
        #endregion

        #region Properties
        public ToolStripComboBox SurveyMeasurementsSerialNumberToolStripComboBox
        {
            get { return this.mSurveyMeasurementsSerialNumberToolStripComboBox; }
        }

        public ToolStripButton ReadSurveyMeasurementsToolStripButton
        {
            get { return this.mReadSurveyMeasurementsToolStripButton; }
        }

        public string FilterText
        {
            get { return this.mszFilterText; }
            // Setting the value also updates the tool strip text box. ApplyFilter reads the saved
            // field, not the control.
            set { this.mszFilterText = value; this.mFilterToolStripTextBox.Text = value; }
        }

        public string FilterColumn
        {
            get { return this.mszFilterColumn; }
            set { this.mszFilterColumn = value; this.mFilterToolStripComboBox.Text = value; }
        }

        /// <summary>
        /// The product chosen on the Setup tab; it decides where the survey logs lie in EEPROM.
        /// </summary>
        public LocatorProductClassification SelectedProduct { get; set; }
        #endregion

        #region Delegate Functions
        public delegate void ReadSurveyThreadFinished();

        public delegate void PopulateSurveyThreadFinished();

        public delegate void ExportSurveyThreadFinished();
        #endregion

        #region Component Designer generated code
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the tool strip and a read-only, full-row-select grid with no add or delete rows.
        /// The Fill-docked grid is added before the tool strip, so the strip, docked to the top by
        /// default, claims its edge first and the grid fills the rest.
        /// </summary>
        private void InitializeComponent()
        {
            this.mSurveyMeasurementsToolStrip = new ToolStrip();
            this.mSurveyMeasurementsSerialNumberToolStripComboBox = new ToolStripComboBox();
            this.mReadSurveyMeasurementsToolStripButton = new ToolStripButton();
            this.mImportSurveyToolStripButton = new ToolStripButton();
            this.mExportSurveyToolStripButton = new ToolStripButton();
            this.mSurveyToolStripSeparator1 = new ToolStripSeparator();
            this.mFieldChooserToolStripButton = new ToolStripButton();
            this.mGpsDistanceToolStripDropDownButton = new ToolStripDropDownButton();
            this.mSurveyToolStripSeparator2 = new ToolStripSeparator();
            this.mFilterToolStripComboBox = new ToolStripComboBox();
            this.mFilterToolStripTextBox = new ToolStripTextBox();
            this.mFilterApplyToolStripButton = new ToolStripButton();
            this.mFilterClearToolStripButton = new ToolStripButton();
            this.mSurveyDataGridView = new DataGridView();
            this.mSurveyMeasurementsToolStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.mSurveyDataGridView).BeginInit();
            this.SuspendLayout();

            // mSurveyMeasurementsToolStrip
            this.mSurveyMeasurementsToolStrip.GripStyle = ToolStripGripStyle.Hidden;
            this.mSurveyMeasurementsToolStrip.Items.AddRange(new ToolStripItem[] { this.mSurveyMeasurementsSerialNumberToolStripComboBox, this.mReadSurveyMeasurementsToolStripButton, this.mImportSurveyToolStripButton, this.mExportSurveyToolStripButton, this.mSurveyToolStripSeparator1, this.mFieldChooserToolStripButton, this.mGpsDistanceToolStripDropDownButton, this.mSurveyToolStripSeparator2, this.mFilterToolStripComboBox, this.mFilterToolStripTextBox, this.mFilterApplyToolStripButton, this.mFilterClearToolStripButton });
            this.mSurveyMeasurementsToolStrip.Name = "mSurveyMeasurementsToolStrip";
            this.mSurveyMeasurementsToolStrip.TabIndex = 0;

            // mSurveyMeasurementsSerialNumberToolStripComboBox
            this.mSurveyMeasurementsSerialNumberToolStripComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.mSurveyMeasurementsSerialNumberToolStripComboBox.Name = "mSurveyMeasurementsSerialNumberToolStripComboBox";
            this.mSurveyMeasurementsSerialNumberToolStripComboBox.Size = new System.Drawing.Size(140, 25);
            this.mSurveyMeasurementsSerialNumberToolStripComboBox.SelectedIndexChanged += new EventHandler(this.mSurveyMeasurementsSerialNumberToolStripComboBox_SelectedIndexChanged);

            // tool strip buttons
            this.mReadSurveyMeasurementsToolStripButton.Name = "mReadSurveyMeasurementsToolStripButton";
            this.mReadSurveyMeasurementsToolStripButton.Text = "Read";
            this.mReadSurveyMeasurementsToolStripButton.Click += new EventHandler(this.mReadSurveyMeasurementsToolStripButton_Click);
            this.mImportSurveyToolStripButton.Name = "mImportSurveyToolStripButton";
            this.mImportSurveyToolStripButton.Text = "Import";
            this.mImportSurveyToolStripButton.Click += new EventHandler(this.mImportSurveyToolStripButton_Click);
            this.mExportSurveyToolStripButton.Name = "mExportSurveyToolStripButton";
            this.mExportSurveyToolStripButton.Text = "Export";
            this.mExportSurveyToolStripButton.Click += new EventHandler(this.mExportSurveyToolStripButton_Click);
            this.mFieldChooserToolStripButton.Name = "mFieldChooserToolStripButton";
            this.mFieldChooserToolStripButton.Text = "Field Chooser";
            this.mFieldChooserToolStripButton.Click += new EventHandler(this.mFieldChooserToolStripButton_Click);
            this.mGpsDistanceToolStripDropDownButton.Name = "mGpsDistanceToolStripDropDownButton";
            this.mGpsDistanceToolStripDropDownButton.Text = "GPS Distance";

            // filter
            this.mFilterToolStripComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.mFilterToolStripComboBox.Name = "mFilterToolStripComboBox";
            this.mFilterToolStripComboBox.Size = new System.Drawing.Size(120, 25);
            this.mFilterToolStripTextBox.Name = "mFilterToolStripTextBox";
            this.mFilterToolStripTextBox.Size = new System.Drawing.Size(100, 25);
            this.mFilterApplyToolStripButton.Name = "mFilterApplyToolStripButton";
            this.mFilterApplyToolStripButton.Text = "Filter";
            this.mFilterApplyToolStripButton.Click += new EventHandler(this.mFilterApplyToolStripButton_Click);
            this.mFilterClearToolStripButton.Name = "mFilterClearToolStripButton";
            this.mFilterClearToolStripButton.Text = "Clear";
            this.mFilterClearToolStripButton.Click += new EventHandler(this.mFilterClearToolStripButton_Click);

            // mSurveyDataGridView
            this.mSurveyDataGridView.AllowUserToAddRows = false;
            this.mSurveyDataGridView.AllowUserToDeleteRows = false;
            this.mSurveyDataGridView.BackgroundColor = System.Drawing.Color.White;
            this.mSurveyDataGridView.Dock = DockStyle.Fill;
            this.mSurveyDataGridView.Name = "mSurveyDataGridView";
            this.mSurveyDataGridView.ReadOnly = true;
            this.mSurveyDataGridView.RowHeadersVisible = false;
            this.mSurveyDataGridView.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.mSurveyDataGridView.TabIndex = 1;

            // SurveyForm
            this.BackColor = System.Drawing.Color.FromArgb(152, 180, 194);
            this.Controls.Add(this.mSurveyDataGridView);
            this.Controls.Add(this.mSurveyMeasurementsToolStrip);
            this.Name = "SurveyForm";
            this.Size = new System.Drawing.Size(728, 513);
            this.Load += new EventHandler(this.SurveyForm_Load);
            this.mSurveyMeasurementsToolStrip.ResumeLayout(false);
            this.mSurveyMeasurementsToolStrip.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.mSurveyDataGridView).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
