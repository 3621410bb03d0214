/*
 * Tests the Advanced Setup tab against a connected unit and the web service. One test changes the
 * cal-safe period through the tab's own controls and writes it. It then reads the unit's Ecert
 * sector back and searches the service's log for the update. The other test checks that the main
 * window adds the tab only once the signed-in user's privilege becomes ENABLED. SignIn and
 * LogRecorded are internal so UsageLoggingTests can reuse them. State passes through the
 * singletons CALVERENRegistry, WebServiceInterface, ConnectionManager and SetupData, so each test
 * sets what it depends on before building a form.
 */
using System;
using System.Linq;
using System.Net;
using System.Threading;
using System.Windows.Forms;
using CALVERENCommon.CALVERENRegistry;
using CALVERENCommon.WebServiceInterface;
using ValtaVan.CALVERENData;
using ValtaVan.CALVERENMessage;
using ValtaVan.ConnectionManager;
using ValtaVan.SetupForm;
using Xunit;

namespace Tests.Tabs
{
    /// <summary>
    /// Classes in the same xunit collection are not run in parallel; these tests all touch the same
    /// singletons, registry values and files.
    /// </summary>
    [Collection("Language files")]
    public class AdvancedSetupTests
    {
        /// <summary>
        /// Reads the Ecert sector from the unit through a new EcertMessage, calling ReadCFI before
        /// ReadSector. The test fails on any nonzero return or on a checksum reported bad through
        /// the ref flag.
        /// </summary>
        static EcertData ReadEcert()
        {
            var message = new EcertMessage();
            var data = new EcertData();
            bool checksumOk = false;
            Assert.Equal(0, message.ReadCFI());
            Assert.Equal(0, message.ReadSector(SectorMessage.Sector.Ecert, ref data, ref checksumOk));
            Assert.True(checksumOk);
            return data;
        }

        // A new account at the web stand-in, signed in, with the privilege a test grants through its own call
        internal static string SignIn(string privilege)
        {
            // The user name takes the first eight hex digits of a new GUID, so repeated runs are
            // unlikely to meet an account already on the service; error and hash start empty
            // because they are passed by ref.
            string user = "tabs" + Guid.NewGuid().ToString("N").Substring(0, 8) + "@example.com", error = string.Empty, hash = string.Empty;
            CALVERENRegistry.Instance.SetUsername(user);
            CALVERENRegistry.Instance.SetPassword("pw");
            // The account is registered with the value GetPassword returns for the password just
            // stored, so a later sign-in from the registry matches it.
            CALVERENRegistry.Instance.GetPassword(ref hash); // the program sends the stored hash
            // The error text filled by the call is not checked.
            WebServiceInterface.Instance.AddUserRecord(user, hash, "Tab Tester", "", "Acme", "1 Road", "", "AB1 2CD", "", "UK", "", "", "0", "DISABLED", "0", "0", ref error);
            // The privilege is set afterwards through the calibration tests' helper, so each
            // caller chooses ENABLED or DISABLED.
            Tests.Calibration.CalibrationTests.SetLicence(user, "0", privilege);
            // Setting the status directly makes code that checks for Online act as if sign-in had
            // finished, without running the connection thread.
            ConnectionManager.Instance.MyWebServiceConnectionStatus = ConnectionManager.WebServiceConnectionStatus.Online;
            return user;
        }

        // The test's own read of the stand-in's log records (the program only adds them)
        internal static bool LogRecorded(string text)
        {
            // A raw SOAP 1.1 envelope for GetAllLogRecords with no arguments, posted with
            // WebClient and the matching SOAPAction header.
            string body = "<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body>" +
                          "<GetAllLogRecords xmlns=\"http://tempuri.org/\" /></soap:Body></soap:Envelope>";
            // At most 50 tries 200 ms apart, so roughly ten seconds plus request time before
            // returning false.
            for (int i = 0; i < 50; i++)
            {
                using (var client = new WebClient())
                {
                    client.Headers["Content-Type"] = "text/xml; charset=utf-8";
                    client.Headers["SOAPAction"] = "\"http://tempuri.org/GetAllLogRecords\"";
                    // The reply is HTML-decoded before searching, so characters escaped inside the
                    // XML match the plain text being looked for.
                    if (WebUtility.HtmlDecode(client.UploadString(CALVERENCommon.Properties.Settings.Default.LiveCalverenWebServiceUrl, body)).Contains(text))
                        return true;
                }
                Thread.Sleep(200); // LogWorker sends in the background
            }
            return false;
        }

        [Fact]
        public void SetupWrittenToTheUnitIsReadBackAndLogged()
        {
            // The serial number set next reappears in the log text expected at the end.
            TabTest.ConnectUnit();
            ConnectionManager.Instance.UnitHeader.SerialNumber = "10/81PXL-123456";
            ConnectionManager.Instance.UnitHeader.MmcsdRtcEnabled = true;
            // The tab works from ConnectionManager's Ecert copy, so it is filled from the unit
            // first.
            ConnectionManager.Instance.EcertData = ReadEcert(); // as identify leaves it
            string user = SignIn("ENABLED");
            // Captured before the write, because the expected cal-safe date is computed from it.
            uint dispatch = ConnectionManager.Instance.EcertData.DispatchDate;

            var tab = new SetupForm();
            using (TabTest.Host(tab))
            {
                tab.PopulateScreen();
                TabTest.Field<TrackBar>(tab, "mCalSafeTrackBar").Value = 10;
                // Setting TrackBar.Value raises ValueChanged but not Scroll, so the Scroll handler
                // is invoked by hand to let the tab take up the 10.
                TabTest.Click(tab, "mCalSafeTrackBar_Scroll");
                TabTest.Field<RadioButton>(tab, "mCalSafeEnabledRadioButton").Checked = true;
                tab.WriteSetupToolStripButton.PerformClick(); // returns when the write thread has closed the wait dialog
            }

            Assert.True(SetupData.Instance.Status);
            EcertData unit = ReadEcert();
            // The expected date is the dispatch date plus the track bar value in days of 86400
            // seconds: a value of 10 gives dispatch + 864000.
            Assert.Equal(dispatch + 10 * 86400u, unit.CalSafeDate);
            Assert.Equal(1u, unit.CalSafeEnabled);
            // The record is the user name, " ; Setup Update " and the serial number set above.
            Assert.True(LogRecorded(user + " ; Setup Update 10/81PXL-123456"));
        }
    
        [Fact]
        public void TheTabIsShownOnlyToAPrivilegedUser()
        {
            string user = SignIn("DISABLED");
            // With sign-in on startup off, the window does not start its own sign-in over the
            // account prepared here.
            CALVERENCommon.CALVERENRegistry.CALVERENRegistry.Instance.SetSignInOnStartup(bool.FalseString); // the test signs in itself
            using (var main = new global::ValtaVan.ValtaVanForm(CALVERENRegistry.Instance, WebServiceInterface.Instance))
            {
                main.Show();
                var tabs = TabTest.Field<TabControl>(main, "mTabControl").TabPages;
                var setupTab = TabTest.Field<TabPage>(main, "mSetupTabPage");
                // The completion handler is called with no arguments, as the connection thread's
                // finish would be; the Account tab appears, but Setup stays out while the
                // privilege is DISABLED.
                TabTest.Click(main, "WebServiceConnectionThreadComplete", null, false); // signed in
                Assert.Contains(TabTest.Field<TabPage>(main, "mAccountTabPage"), tabs.Cast<TabPage>());
                Assert.DoesNotContain(setupTab, tabs.Cast<TabPage>());

                // The privilege is raised on the service, and the refresh handler re-reads the
                // user, after which the Setup page is in the tab collection.
                Tests.Calibration.CalibrationTests.SetLicence(user, "0", "ENABLED");
                TabTest.Click(main, "WebServiceRefreshConnectionThreadComplete", null, false); // user details refreshed
                Assert.Contains(setupTab, tabs.Cast<TabPage>());
            }
        }
    }
}
