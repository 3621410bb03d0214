/*
 * Drives the data collector's forms against log, index and selection files that the tests write
 * themselves, then checks the grid, the exports and the saved files. TransferLogs builds four logs
 * on two days, only two of them with a GPS fix, and OpenCollector sets the registry formats before
 * loading them, so each grid value can be predicted. Every test that makes a window queues its
 * body through OnUi to one long-lived STA thread, which rethrows any failure on the calling test's
 * thread. Private controls, fields and handlers are reached by reflection, to act as a user's
 * click or entry would. The last tests check the field-order file and the log, index and survey
 * collections directly, with no window.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Linq;
using CALVERENCommon.CALVERENData;
using CALVERENCommon.CALVERENLoggingData;
using CALVERENCommon.CALVERENRegistry;
using CALVERENCommon.CALVERENSurveyData;
using CALVERENCommon.CollectionData;
using CALVERENCommon.CommonData;
using CALVERENCommon.SelectionData;
using CALVERENDataCollector;
using Xunit;

namespace Tests.DataCollector
{
    /// <summary>
    /// The Data Collector (001) on log files written the way ValtaVan's transfer writes them.
    /// They share the log folder, selection file and registry with other tests, so they run alone.
    /// </summary>
    [CollectionDefinition("DataCollector", DisableParallelization = true)]
    [Collection("DataCollector")]
    public class DataCollectorTests
    {
        /// <summary>
        /// Tests find their own rows by this serial, because the grid can also hold rows from other
        /// units.
        /// </summary>
        const string Serial = "98/765432";
        static readonly Date Day1 = new Date(14, 12, 2026), Day2 = new Date(15, 12, 2026);

        /// <summary>As DataLogTransferThread: read the files, append records and dates, write.</summary>
        static void TransferLogs()
        {
            // Deletes the old log and index files so that the reads start empty and earlier runs
            // add no records.
            Directory.CreateDirectory(Path.GetDirectoryName(CALVERENLoggingData.FileName(Serial)));
            File.Delete(CALVERENLoggingData.FileName(Serial));
            File.Delete(CALVERENLoggingIndexData.FileName(Serial));
            var data = CALVERENData.Instance;
            data.ReadLoggingFile(CALVERENLoggingData.FileName(Serial));
            data.ReadLoggingIndexFile(CALVERENLoggingIndexData.FileName(Serial));
            int n = 0;
            // Two days with hours 9 and 10 give four logs, with n running from 0 to 3.
            foreach (var day in new[] { Day1, Day2 })
                for (int hour = 9; hour < 11; hour++, n++)
                {
                    var log = new UnitLoggingData { Schema = 2 };
                    log.RtcData = new UnitLoggingRtcData(new Date(day.Day, day.Month, day.Year), new Time((byte)hour, 30, 0), 1);
                    log.LocatorData.Depth = 1.25f;
                    // The log ids run from "0001" to "0004" because the last character is '1' plus
                    // n.
                    log.LocatorData.LogID = new byte[] { (byte)'0', (byte)'0', (byte)'0', (byte)('1' + n) };
                    // n % 2 gives a fix only to n = 1 and 3, the 10:30 log of each day, which is
                    // why the KML export expects two placemarks.
                    log.GpsData.GPSFix = (byte)(n % 2);
                    log.GpsData.Latitude = 51.5 + n;
                    log.GpsData.Longitude = -0.25;
                    data.LoggingData.Add(log);
                    // The date is added once for each log; the index keeps one entry per date, as
                    // LogDeleteAndReferenceMatchOnlyTheirDates shows.
                    data.LoggingIndexData.Add(log.RtcData.Date);
                }
            data.LoggingData.Write(CALVERENLoggingData.FileName(Serial));
            data.LoggingIndexData.Write(CALVERENLoggingIndexData.FileName(Serial));
            var selection = new Selection { SerialNumber = Serial };
            // The selection names both days in the full stamp format, so the collector shows all
            // four logs.
            selection.Dates.Add(Day1.ConvertDateToString(DateFormat.YYYYMMDDHHMMSS));
            selection.Dates.Add(Day2.ConvertDateToString(DateFormat.YYYYMMDDHHMMSS));
            Directory.CreateDirectory(CALVERENCommon.ApplicationFileManagement.GetFolderPath(Rentadex.Bellelor.Managers.Desktop.FileManagement.FolderType.Application));
            SelectionData.Write(new List<Selection> { selection });
        }

        /// <summary>
        /// Runs a test body on one thread shared by all these tests: Mono's WinForms waits for a
        /// window's X events on the thread that made the first windows.
        /// </summary>
        static readonly System.Collections.Concurrent.BlockingCollection<Action> uiWork = StartUiThread();

        /// <summary>
        /// Starts one background thread that runs queued actions in order for the life of the
        /// process; being a background thread, it does not keep the process alive.
        /// </summary>
        static System.Collections.Concurrent.BlockingCollection<Action> StartUiThread()
        {
            var work = new System.Collections.Concurrent.BlockingCollection<Action>();
            var thread = new System.Threading.Thread(() => { foreach (var action in work.GetConsumingEnumerable()) action(); }) { IsBackground = true };
            // WinForms needs a single-threaded apartment on the thread that creates windows.
            thread.SetApartmentState(System.Threading.ApartmentState.STA);
            thread.Start();
            return work;
        }

        /// <summary>
        /// Blocks until the body has run on the UI thread, so each test still runs its steps in
        /// order.
        /// </summary>
        static void OnUi(Action body)
        {
            Exception error = null;
            using (var done = new System.Threading.ManualResetEventSlim())
            {
                // The finally always sets the event, so a failing body cannot leave the waiting
                // test hung.
                uiWork.Add(() => { try { body(); } catch (Exception e) { error = e; } finally { done.Set(); } });
                done.Wait();
            }
            // Rethrows with the original stack trace, so xUnit reports the real failing assertion.
            if (error != null) System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(error).Throw();
        }

        /// <summary>
        /// Looks up a private instance field on the object's runtime type and casts it to T.
        /// </summary>
        static T Field<T>(object owner, string name) => (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);

        /// <summary>Opens the collector as its Main does; Load fills the grid through the populate worker.</summary>
        static CALVERENDataForm OpenCollector()
        {
            // Fixes the date, depth and zone formats so that the expected cell text can be written
            // literally.
            CALVERENRegistry.Instance.SetDateFormat("yyyy-MM-dd");
            CALVERENRegistry.Instance.SetDepthFormat("metres");
            CALVERENRegistry.Instance.SetTimeZone("Europe/Berlin");
            TransferLogs();
            var form = new CALVERENDataForm(false);
            form.Show();
            Application.DoEvents();
            return form;
        }

        [Fact]
        public void GridShowsTransferredLogsInChosenFormats()
        {
            OnUi(() =>
            {
                var form = OpenCollector();
                try
                {
                    // Takes only this serial's rows, because the shared files may add rows for
                    // other units.
                    var rows = Field<DataGridView>(form, "mDataGridView").Rows.Cast<DataGridViewRow>().Where(row => (string)row.Cells["Serial Number"].Value == Serial).ToList();
                    Assert.Equal(4, rows.Count);
                    // Sorting by time picks a 10:30 row; LINQ's OrderBy is stable, so ties keep
                    // the grid's order.
                    var first = rows.OrderBy(row => row.Cells["Time"].Value.ToString()).First();
                    Assert.Equal("2026-12-14", first.Cells["Date"].Value.ToString());
                    Assert.Equal("10:30:00", first.Cells["Time"].Value.ToString());   // 09:30 UTC in Berlin
                    Assert.Equal("1.25", first.Cells["Depth"].Value.ToString());
                }
                finally { form.Close(); }
            });
        }

        [Fact]
        public void OptionsShowTheOffsetOfTheSavedTimeZone()
        {
            OnUi(() =>
            {
                // Kolkata is five and a half hours ahead of UTC, which the label shows with hours
                // and minutes.
                CALVERENRegistry.Instance.SetTimeZone("Asia/Kolkata");
                using (var options = new CALVERENDataCollector.OptionsForm.OptionsForm())
                {
                    options.Show();
                    Assert.Equal("UTC+05:30", Field<Label>(options, "mUTCLabel").Text);
                }
            });
        }

        [Fact]
        public void LogReferenceOfSelectedRowsIsWrittenToTheFile()
        {
            OnUi(() =>
            {
                var form = OpenCollector();
                try
                {
                    var grid = Field<DataGridView>(form, "mDataGridView");
                    grid.ClearSelection();
                    foreach (DataGridViewRow row in grid.Rows)
                        row.Selected = (string)row.Cells["Serial Number"].Value == Serial && row.Cells["Date"].Value.ToString() == "2026-12-15";
                    var control = Field<CALVERENDataCollector.ReferenceControl.ReferenceControl>(form, "mReferenceControl");
                    control.Text = "Pipe A";
                    // Calls the control's private raise method, which, as the file check below
                    // shows, writes the text into the selected logs.
                    typeof(CALVERENDataCollector.ReferenceControl.ReferenceControl).GetMethod("RaiseReferenceEvent", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, null);

                    var logs = new CALVERENLoggingData();
                    Assert.True(CALVERENLoggingData.Read(CALVERENLoggingData.FileName(Serial), ref logs));
                    // In file order the first day's logs keep an empty description and only the
                    // second day's two logs get the reference.
                    Assert.Equal(new[] { "", "", "Pipe A", "Pipe A" }, logs.UnitLoggingData.Select(log => log.UserData.Description).ToArray());
                }
                finally { form.Close(); }
            });
        }

        [Fact]
        public void ExportsWriteTheSelectedRows()
        {
            OnUi(() =>
            {
                var form = OpenCollector();
                try
                {
                    var grid = Field<DataGridView>(form, "mDataGridView");
                    grid.ClearSelection();
                    foreach (DataGridViewRow row in grid.Rows)
                        row.Selected = (string)row.Cells["Serial Number"].Value == Serial;
                    // A new folder with a 32-digit id for each run keeps exports from different
                    // runs apart.
                    string folder = Path.Combine(Path.GetTempPath(), "dc-export-" + Guid.NewGuid().ToString("N"));
                    Directory.CreateDirectory(folder);
                    // Sets the private output path and runs the export; only the file name changes
                    // between calls, so its extension picks the format.
                    string Export(string name)
                    {
                        string file = Path.Combine(folder, name);
                        typeof(CALVERENDataForm).GetField("mszFile", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(form, file);
                        form.Output();
                        return file;
                    }

                    var csv = File.ReadAllLines(Export("logs.csv"));
                    // One header line plus the four selected logs.
                    Assert.Equal(5, csv.Length);
                    Assert.StartsWith("Serial Number", csv[0]);

                    // Opens the saved workbook through Office interop to read the exported cells.
                    var workbook = new Microsoft.Office.Interop.Excel.Application().Workbooks.Open(Export("logs.xlsx"));
                    var sheet = (Microsoft.Office.Interop.Excel.Worksheet)workbook.Sheets[1];
                    Assert.Equal("Serial Number", ((Microsoft.Office.Interop.Excel.Range)sheet.UsedRange.Cells[1, 1]).Value2);
                    Assert.Equal(Serial, ((Microsoft.Office.Interop.Excel.Range)sheet.UsedRange.Cells[2, 1]).Value2);
                    // The used range has the header row plus four data rows.
                    Assert.Equal(5, sheet.UsedRange.Rows.Count);

                    // Only the rows with a GPS fix become placemarks.
                    var placemarks = XDocument.Load(Export("logs.kml")).Descendants().Where(element => element.Name.LocalName == "Placemark" && element.Element(element.Name.Namespace + "Point") != null).ToList();
                    Assert.Equal(2, placemarks.Count);
                }
                finally { form.Close(); }
            });
        }

        [Fact]
        public void KmlOfLogsTransferredFromTheUnitHasPlacemarksAtTheirFixes()
        {
            OnUi(() =>
            {
                // Sets up a connected unit through shared helpers, then runs the private
                // logging-control read that the identify step performs.
                Tests.Tabs.TabTest.ConnectUnit();
                global::ValtaVan.ConnectionManager.ConnectionManager.Instance.UnitHeader.SerialNumber = "10/81PXL-123456";
                typeof(global::ValtaVan.ConnectionManager.IdentifyThread).GetMethod("ReadLoggingControlData", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(new global::ValtaVan.ConnectionManager.IdentifyThread(null, null, null), null);
                var tab = new global::ValtaVan.DataLogForm.DataLogForm(new global::ValtaVan.MenuForm.MenuForm());
                using (Tests.Tabs.TabTest.Host(tab))
                {
                    tab.Open(); // Usage-Logging, Transfer All, then View's selection of the unit
                    Tests.Tabs.TabTest.Click(tab, "mDataLoggingCALVERENTransferAllToolStripMenuItem_Click");
                    tab.DataLoggingSerialNumberToolStripComboBox.SelectedItem = "10/81PXL-123456";
                    // CreateSelectionXML writes the selection file that the collector reads when
                    // it loads.
                    Tests.Tabs.TabTest.Click(tab, "CreateSelectionXML", isEventHandler: false);
                }
                var form = new CALVERENDataForm(false);
                form.Show();
                Application.DoEvents();
                try
                {
                    // Selects every row, so every transferred log goes to the export.
                    Field<DataGridView>(form, "mDataGridView").SelectAll();
                    string file = Path.Combine(Path.GetTempPath(), "dc-unit-" + Guid.NewGuid().ToString("N") + ".kml");
                    typeof(CALVERENDataForm).GetField("mszFile", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(form, file);
                    form.Output();
                    // Each point has one coordinates element, in KML's longitude, latitude and
                    // altitude order.
                    var points = XDocument.Load(file).Descendants().Where(element => element.Name.LocalName == "Point").Select(point => point.Elements().Single().Value);
                    // Sorting makes the check independent of the grid's row order.
                    Assert.Equal(new[] { "-2.601,51.501,45", "-2.602,51.502,45" }, points.OrderBy(point => point).ToArray());
                }
                finally { form.Close(); }
            });
        }

        [Fact]
        public void DataFilterSelectionIsSavedAndShown()
        {
            OnUi(() =>
            {
                var form = OpenCollector();
                try
                {
                    var filter = Field<Form>(form, "mDataFilterForm");
                    filter.Show();
                    Application.DoEvents();
                    // The unit's node is found by its serial text, and its children are its dates
                    // in the registry format.
                    var unit = Field<TreeNode>(filter, "mParentNode").Nodes.Cast<TreeNode>().Single(node => node.Text == Serial);
                    Assert.Equal(new[] { "2026-12-14", "2026-12-15" }, unit.Nodes.Cast<TreeNode>().Select(node => node.Text).ToArray());
                    // Unchecking the second date leaves only the first day selected.
                    unit.Nodes[1].Checked = false;
                    // Calls the private OK handler directly with a null sender and empty args.
                    typeof(CALVERENDataCollector.DataFilterForm.DataFilterForm).GetMethod("mOKButton_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(filter, new object[] { null, EventArgs.Empty });

                    var selections = new List<Selection>();
                    SelectionData.Read(ref selections);
                    // The saved selection keeps the full stamp format, not the display format.
                    Assert.Equal(new[] { Day1.ConvertDateToString(DateFormat.YYYYMMDDHHMMSS) }, selections.Single(selection => selection.SerialNumber == Serial).Dates);
                    // The query is lazy, so both checks below read the grid after the OK handler
                    // has reloaded it.
                    var rows = Field<DataGridView>(form, "mDataGridView").Rows.Cast<DataGridViewRow>().Where(row => (string)row.Cells["Serial Number"].Value == Serial);
                    Assert.All(rows, row => Assert.Equal("2026-12-14", row.Cells["Date"].Value.ToString()));
                    Assert.Equal(2, rows.Count());
                }
                finally { form.Close(); }
            });
        }

        [Fact]
        public void FieldChooserHidesAndMovesColumnsAndSavesThem()
        {
            OnUi(() =>
            {
                var form = OpenCollector();
                try
                {
                    var chooser = Field<CALVERENDataCollector.FieldChooserForm.FieldChooserForm>(form, "mFieldChooserForm");
                    // Populate fills the list from the current field settings before the form is
                    // shown.
                    chooser.Populate();
                    chooser.Show();
                    Application.DoEvents();
                    var list = Field<CALVERENDataCollector.ExtCheckedListBox.ExtCheckedListBox>(chooser, "mCheckedListBox");
                    list.SelectedIndex = list.Items.IndexOf("Depth");
                    list.MoveSelectedItem(CALVERENDataCollector.ExtCheckedListBox.ExtCheckedListBox.Direction.TOP);
                    // A press on the check box of "Log Reference" unchecks it.
                    var rectangle = list.GetItemRectangle(list.Items.IndexOf("Log Reference"));
                    // The cursor is put over the check box area at the left of the item, because
                    // the handler is given null event args and so can only find the click point
                    // from the cursor.
                    Cursor.Position = list.PointToScreen(new System.Drawing.Point(rectangle.Left + 5, rectangle.Top + 2));
                    typeof(CALVERENDataCollector.ExtCheckedListBox.ExtCheckedListBox).GetMethod("MouseDownEventHandler", BindingFlags.NonPublic | BindingFlags.Instance)
                        .Invoke(list, new object[] { list, null });
                    // Applying the choice rebuilds the grid, so a hidden field has no column left
                    // at all.
                    typeof(CALVERENDataCollector.FieldChooserForm.FieldChooserForm).GetMethod("mOkButton_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(chooser, new object[] { null, EventArgs.Empty });

                    var columns = Field<DataGridView>(form, "mDataGridView").Columns.Cast<DataGridViewColumn>().OrderBy(column => column.DisplayIndex).Select(column => column.HeaderText).ToList();
                    Assert.Equal("Depth", columns[0]);
                    Assert.DoesNotContain("Log Reference", columns);
                    var visible = new List<string>();
                    CALVERENDataCollector.DataCollectionData.DataCollectionData.Instance.GetVisibleFields(ref visible);
                    // The saved visible fields match the grid's columns in display order.
                    Assert.Equal(columns, visible);
                    Assert.Contains("<Name>Depth</Name>", File.ReadAllText(Path.Combine(CALVERENCommon.ApplicationFileManagement.GetFolderPath(Rentadex.Bellelor.Managers.Desktop.FileManagement.FolderType.Root), "DataCollection.xml")));
                }
                finally
                {
                    // Reset puts back the default layout, because the saved DataCollection.xml is
                    // shared with other tests.
                    CALVERENDataCollector.DataCollectionData.DataCollectionData.Instance.Reset();
                    form.Close();
                }
            });
        }

        /// <summary>
        /// A small field collection stored at its own path, which lets the base class's save, read
        /// and reset logic run on a file of three fields.
        /// </summary>
        class Fields : CollectionData
        {
            /// <summary>
            /// The path must be set before ReadXML, which reads that file.
            /// </summary>
            public Fields(string path) { mszVersionXML = path; ReadXML(); }
            /// <summary>
            /// Writes the default layout: fields A, B and C at indexes 0, 1 and 2.
            /// </summary>
            protected override void Create() => File.WriteAllText(mszVersionXML, "<Fields><Description>t</Description>" + CreateField("A", 0) + CreateField("B", 1) + CreateField("C", 2) + "</Fields>");
        }

        [Fact]
        public void FieldOrderAndVisibilityAreSavedAndReadBack()
        {
            string path = Path.Combine(Path.GetTempPath(), "dc-fields-" + Guid.NewGuid().ToString("N"), "Fields.xml");
            var fields = new Fields(path);
            // The collection was just built from the default layout, so it is still marked
            // Default.
            Assert.True(fields.Default);
            // As the field chooser's OK: C moved to the top, B hidden.
            fields.SetElementAttributesFromName("C", true, 0, 0);
            fields.SetElementAttributesFromName("A", true, 1, 1);
            // A hidden field gets display index -1, which keeps it out of the visible list.
            fields.SetElementAttributesFromName("B", false, 2, -1);
            fields.WriteXML();

            var read = new Fields(path);
            var visible = new List<string>();
            read.GetVisibleFields(ref visible);
            Assert.Equal(new[] { "C", "A" }, visible);
            Assert.Equal("A", read.GetNameFromDisplayIndex(1));
            // The overall index keeps B at 2 even though it is hidden.
            Assert.Equal("B", read.GetElementFromOverallIndex(2).Name);
            Assert.False(read.Default);
            // Reset restores the default layout, so Default is true again.
            read.Reset();
            Assert.True(read.Default);
        }

        [Fact]
        public void LogDeleteAndReferenceMatchOnlyTheirDates()
        {
            var logs = new CALVERENLoggingData();
            foreach (var time in new[] { new Time(9, 0, 0), new Time(10, 0, 0) })
                logs.Add(new UnitLoggingData { RtcData = new UnitLoggingRtcData(new Date(1, 2, 2026), time, 0) });
            logs.Add(new UnitLoggingData { RtcData = new UnitLoggingRtcData(new Date(2, 2, 2026), new Time(9, 0, 0), 0) });

            // Matching uses both the date and the time, so only the 09:00 log of 1 February gets
            // "R" and the 09:00 log of 2 February does not.
            logs.UpdateLogReference(new List<Tuple<Date, string>> { Tuple.Create(new Date(1, 2, 2026), "09:00:00") }, "R");
            Assert.Equal(new[] { "R", "", "" }, logs.UnitLoggingData.Select(log => log.UserData.Description).ToArray());

            var format = CALVERENRegistry.Instance.GetDateFormat();
            // Removes both logs of 1 February; here the result is false while a record remains.
            Assert.False(logs.Delete(new List<string> { new Date(1, 2, 2026).ConvertDateToString(format) }));
            Assert.Single(logs.UnitLoggingData);
            // Deleting the last remaining date returns true.
            Assert.True(logs.Delete(new List<string> { new Date(2, 2, 2026).ConvertDateToString(format) }));

            var index = new CALVERENLoggingIndexData();
            index.Add(new Date(1, 2, 2026));
            index.Add(new Date(1, 2, 2026));
            // Adding the same date twice keeps one entry.
            Assert.Single(index.Date);
        }

        [Fact]
        public void SurveyAddSkipsHeldMeasurementsAndDatesUndatedOnes()
        {
            var surveys = new CALVERENSurveyData();
            // Builds a measurement that is told apart only by its file index.
            UnitSurveyData Measurement(uint index) { var survey = new UnitSurveyData(); survey.LocatorData.EepromFileIndex = index; return survey; }
            var time = new DateTime(2026, 3, 4, 5, 6, 7);
            Assert.Equal(2, surveys.Add(new List<UnitSurveyData> { Measurement(1), Measurement(2) }, "S1", time));
            // Index 2 is already held, so only index 3 is added and the count is 1.
            Assert.Equal(1, surveys.Add(new List<UnitSurveyData> { Measurement(2), Measurement(3) }, "S2", time));
            Assert.Equal(new[] { "S1", "S1", "S2" }, surveys.UnitSurveyData.Select(survey => survey.UserData.Description).ToArray());
            // The measurements had no time of their own, so they were stamped from the given
            // DateTime: 05:06:07 on day 4.
            Assert.Equal("05:06:07", surveys.UnitSurveyData[0].RtcData.Time.AsString());
            Assert.Equal(4, surveys.UnitSurveyData[0].RtcData.Date.Day);
        }
    }
}
