/*
 * Tests the usage logging tab: filtering the serial list, deleting a serial's PC log files, and
 * transferring and then clearing the unit's logs. PcLogs writes one-day log and index files for
 * given serial numbers through CALVERENData's shared lists. UnitLogCount re-reads the unit's log
 * directory by calling identify's private reader. OpenTab hosts and opens a new tab, so it lists
 * the files present at that moment. Dialogs the tab raises are answered through TabTest.WhenShown,
 * registered before the click that opens them.
 */
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CALVERENCommon.CALVERENLoggingData;
using CALVERENCommon.CommonData;
using ValtaVan.CALVERENData;
using ValtaVan.ConnectionManager;
using ValtaVan.DataLogForm;
using ValtaVan.MenuForm;
using Xunit;
using CommonData = CALVERENCommon.CALVERENData.CALVERENData;

namespace Tests.Tabs
{
    [Collection("Language files")]
    public class UsageLoggingTests
    {
        // Usage logs on the PC for these serial numbers, one day each, written as a transfer writes them
        static void PcLogs(params string[] serialNumbers)
        {
            foreach (string serialNumber in serialNumbers)
            {
                // Each serial gets one log with a fixed RTC date, and that date is the only index
                // entry.
                var log = new UnitLoggingData();
                log.RtcData.Date = new Date(new System.DateTime(2026, 3, 4));
                // The shared lists are cleared for every serial, so each file written holds only
                // that serial's single entry and none from the one before.
                CommonData.Instance.LoggingData.Clear();
                CommonData.Instance.LoggingIndexData.Clear();
                CommonData.Instance.LoggingData.Add(log);
                CommonData.Instance.LoggingIndexData.Add(log.RtcData.Date);
                // FileName maps a serial number to the file paths the tab lists and the deletion
                // checks below look for.
                CommonData.Instance.LoggingData.Write(CALVERENLoggingData.FileName(serialNumber));
                CommonData.Instance.LoggingIndexData.Write(CALVERENLoggingIndexData.FileName(serialNumber));
            }
        }

        // The unit's log directory, read as identify reads it
        static int UnitLogCount()
        {
            // ReadLoggingControlData is private on IdentifyThread, so it is called by reflection
            // on a thread object built with null arguments; it refills ConnectionManager's list,
            // whose count is returned.
            typeof(IdentifyThread).GetMethod("ReadLoggingControlData", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(new IdentifyThread(null, null, null), null);
            return ConnectionManager.Instance.CALVERENLoggingControlDataList.Count;
        }

        static DataLogForm OpenTab(out Form host)
        {
            var tab = new DataLogForm(new MenuForm());
            host = TabTest.Host(tab);
            // Open comes after hosting, so the tab's lists are filled from the files that exist
            // now.
            tab.Open();
            return tab;
        }

        static string[] Serials(DataLogForm tab) => tab.DataLoggingSerialNumberToolStripComboBox.Items.Cast<string>().ToArray();

        [Fact]
        public void TheSerialNumberFilterNarrowsTheList()
        {
            PcLogs("10/81MPDL-000001", "10/71MDL-000002");
            var tab = OpenTab(out var host);
            using (host)
            {
                Assert.Contains("10/81MPDL-000001", Serials(tab));
                // The filter dialog is modal, so its answer is set up first: it types "71m" and
                // presses the accept button. Only 10/71MDL-000002 may remain, so the match ignores
                // case.
                TabTest.WhenShown("FilterForm", f => { f.Controls.OfType<TextBox>().Single().Text = "71m"; ((Button)f.AcceptButton).PerformClick(); });
                TabTest.Click(tab, "mDataLoggingFilterToolStripButton_Click");
                Assert.Equal(new[] { "10/71MDL-000002" }, Serials(tab));
                // Clearing the filter brings the other serial back into the list.
                TabTest.Click(tab, "mDataLoggingFilterToolStripClearButton_Click");
                Assert.Contains("10/81MPDL-000001", Serials(tab));
            }
        }

        [Fact]
        public void DeletingAllOfASerialsLogsRemovesItsPcFiles()
        {
            PcLogs("10/81MPDL-000003");
            var tab = OpenTab(out var host);
            using (host)
            {
                // Selecting the serial fills the PC list with its logs; the single day written
                // above gives one row.
                tab.DataLoggingSerialNumberToolStripComboBox.SelectedItem = "10/81MPDL-000003";
                var pcList = TabTest.Field<ListView>(tab, "mDataLoggingPCListView");
                Assert.Single(pcList.Items);
                pcList.Items[0].Selected = true;
                // Yes answers the confirmation box the delete handler opens.
                TabTest.WhenShown("MessageBoxForm", f => f.DialogResult = DialogResult.Yes);
                TabTest.Click(tab, "mDataLoggingDeleteToolStripButton_Click");
                // Deleting every log of a serial removes both its log and index files and drops
                // the serial from the combo.
                Assert.False(File.Exists(CALVERENLoggingData.FileName("10/81MPDL-000003")));
                Assert.False(File.Exists(CALVERENLoggingIndexData.FileName("10/81MPDL-000003")));
                Assert.DoesNotContain("10/81MPDL-000003", Serials(tab));
            }
        }

        // The unit's logs are transferred, then cleared (clearing needs the privilege); one test as the unit's log store is shared
        [Fact]
        public void LogsTransferredFromTheUnitAreListedAndClearingTheUnitNeedsThePrivilege()
        {
            TabTest.ConnectUnit();
            ConnectionManager.Instance.UnitHeader.SerialNumber = "10/81PXL-123456";
            // The unit must already hold logs, or the transfer would have nothing to move.
            Assert.True(UnitLogCount() > 0);
            // Removing any PC log left by an earlier run lets the file checks below show the
            // transfer wrote it.
            File.Delete(CALVERENLoggingData.FileName("10/81PXL-123456"));
            // Signed in without the privilege; the User loaded from the registry is what
            // tab.Refresh is given.
            string userName = AdvancedSetupTests.SignIn("DISABLED");
            var user = new User();
            user.ReadFromRegistry();
            var tab = OpenTab(out var host);
            using (host)
            {
                Assert.True(TabTest.Field<ListView>(tab, "mDataLoggingCALVERENListView").Items.Count > 0);
                TabTest.Click(tab, "mDataLoggingCALVERENTransferAllToolStripMenuItem_Click");
                Assert.True(LoggingData.Instance.Status);
                Assert.True(File.Exists(CALVERENLoggingData.FileName("10/81PXL-123456")));
                Assert.True(File.Exists(CALVERENLoggingIndexData.FileName("10/81PXL-123456")));
                tab.DataLoggingSerialNumberToolStripComboBox.SelectedItem = "10/81PXL-123456"; // listed as the unit reports it
                Assert.True(TabTest.Field<ListView>(tab, "mDataLoggingPCListView").Items.Count > 0);

                // GetUserRecord fetches the current privilege from the service; with DISABLED,
                // Refresh leaves the Clear button off.
                Assert.True(user.GetUserRecord());
                tab.Refresh(user);
                Assert.False(tab.DataLoggingClearToolStripButton.Enabled);
                // After the service grants ENABLED, fetching and refreshing again turns the Clear
                // button on.
                Tests.Calibration.CalibrationTests.SetLicence(userName, "0", "ENABLED");
                Assert.True(user.GetUserRecord());
                tab.Refresh(user);
                Assert.True(tab.DataLoggingClearToolStripButton.Enabled);
                // The confirmation box is answered Yes before the click that opens it.
                TabTest.WhenShown("MessageBoxForm", f => f.DialogResult = DialogResult.Yes);
                tab.DataLoggingClearToolStripButton.PerformClick();
            }
            Assert.True(LoggingData.Instance.Status);
            // Re-reading the unit's log directory shows that clearing emptied it.
            Assert.Equal(0, UnitLogCount());
            // The clear is logged under the user's name; only the text up to the " ; " separator
            // is checked.
            Assert.True(AdvancedSetupTests.LogRecorded(userName + " ; "));
        }
    }
}
