using System;
using System.Globalization;
using System.IO;
using System.Net;
using System.Threading;
using CALVERENCommon.CALVERENRegistry;
using CALVERENCommon.CommonData;
using CALVERENCommon.USBInterface;
using CALVERENCommon.WebServiceInterface;
using ValtaVan.CALVERENData;
using ValtaVan.CALVERENMessage;
using ValtaVan.CALVERENThread;
using Xunit;
using ConnectionManager = ValtaVan.ConnectionManager.ConnectionManager;

namespace Tests.Calibration
{
    /// <summary>
    /// Calibration tab jobs through the program's threads and form, against the simulated locator and the web stand-in
    /// (signed in as a new user of its own).
    /// </summary>
    public class CalibrationTests
    {
        /// <summary>
        /// The first eight of the Guid's 32 hex digits make the address distinct per instance.
        /// xUnit builds a new instance for each test, so every test signs in as a fresh user whose
        /// e-cert count starts at "0".
        /// </summary>
        private readonly string mUser = "cal" + Guid.NewGuid().ToString("N").Substring(0, 8) + "@example.com";

        public CalibrationTests()
        {
            // The interface must be loaded before any command below, since the sector read and
            // WriteFlashWord go through it.
            USBInterface.New("CalverenUsbInterfaceDll.dll");
            // The connection state is set by hand because no connection step runs in these tests.
            ConnectionManager.Instance.MyUSBConnectionStatus = ConnectionManager.USBConnectionStatus.Connected;
            // The unit's serial number from its factory configuration, as identification reads it
            ConfigurationHeader header = new ConfigurationHeader();
            // ReadSector returns 0 on success; only then does header hold the serial number copied
            // below.
            Assert.Equal(0, new ConfigurationMessage().ReadSector(SectorMessage.Sector.FactoryConfiguration, ref header));
            ConnectionManager.Instance.UnitHeader.SerialNumber = header.SerialNumber;
            CALVERENRegistry.Instance.SetUsername(mUser);
            CALVERENRegistry.Instance.SetPassword("pw");
            // The password is read back from the registry rather than passing "pw", so the user
            // record holds the same value the program will send when it signs in.
            string szPassword = string.Empty, szError = string.Empty;
            CALVERENRegistry.Instance.GetPassword(ref szPassword);
            // The positional values follow the T_USER columns, so the user starts with e-cert
            // count "0" and privilege "DISABLED". AddressLine2 and CountyState are left empty.
            WebServiceInterface.Instance.AddUserRecord(mUser, szPassword, "Cal Tester", "", "Acme", "1 Road", "", "AB1 2CD", "", "UK", "", "", "0", "DISABLED", "0", "0", ref szError);
        }

        [Fact]
        public void FactoryCertificateHoldsTheUnitsCalibrationAndTheUsersAddress()
        {
            // The two events start unsignalled and the third argument is null; Run completes
            // before the assertions.
            new CalibrationThread(new ManualResetEvent(false), new ManualResetEvent(false), null).Run();

            Assert.True(CalibrationData.Instance.Status);
            Assert.Equal(ConnectionManager.Instance.UnitHeader.SerialNumber, CalibrationData.Instance.UnitCalibrationData.FlashCalibrationData.SerialNumber);
            // The expected date is the one stored in the simulated locator's calibration data.
            Assert.Equal("01/12/2026", CalibrationData.Instance.UnitCalibrationData.FlashCalibrationData.CalibrationDate);
            Assert.Equal(mUser, CalibrationData.Instance.UnitCalibrationData.Customer);
            // Built from Company, AddressLine1, CountryRegion and PostCode in that order, joined
            // by commas. The empty AddressLine2 and CountyState leave no empty segments.
            Assert.Equal("Acme,1 Road,UK,AB1 2CD", CalibrationData.Instance.UnitCalibrationData.CustomerAddress);
        }

        [Fact]
        public void EcertPassesOnTheUnitsReadingsAndFailsWhenAReadingLeavesItsReference()
        {
            // The unit's own readings pass both frequency validations against its references and the server's limits;
            // a 10/81 unit without a marker loop is judged on those two alone.
            new ValidationThread(new ManualResetEvent(false), new ManualResetEvent(false), null).Run();
            // The second argument prints the thread's error message if the run itself failed.
            Assert.True(CalibrationData.Instance.Status, CalibrationData.Instance.ErrorMessage);
            Assert.True(CalibrationData.Instance.UnitValidationData.HighFrequencyData.Status);
            Assert.True(CalibrationData.Instance.UnitValidationData.LowFrequencyData.Status);
            Assert.True(CalibrationData.Instance.UnitValidationData.OverallStatus);
            // Its certificate is due 366 days after its issue date
            string file = string.Empty;
            // SaveHtml writes the certificate and returns its path through the ref argument.
            CalibrationData.Instance.UnitValidationData.SaveHtml(ref file, ConnectionManager.Instance.UnitHeader.SerialNumber, "RD8100");
            DateTime due = DateTime.ParseExact(CalibrationData.Instance.UnitValidationData.IssueDate, "dd/MM/yyyy", CultureInfo.InvariantCulture).AddDays(366);
            // The expected text must match exactly, including the two spaces after the tag and the
            // date format from the registry.
            Assert.Contains("Calibration Due Date:</b>  " + new Date(due).ConvertDateToString(CALVERENRegistry.Instance.GetDateFormat()), File.ReadAllText(file));

            // The unit's high frequency horizontal top reference (flash 0xB0000 + 1600, word 3) set five times the reading
            WriteFlashWord(0xB0000, 1600 + 6, BitConverter.ToUInt32(BitConverter.GetBytes(5.0f), 0));
            // The finally block puts the reference back to 1.0 even when an assertion fails, so
            // later validations start from a passing reference.
            try
            {
                new ValidationThread(new ManualResetEvent(false), new ManualResetEvent(false), null).Run();
                // Status stays true because the run completes; only the high frequency check and
                // the overall result turn false.
                Assert.True(CalibrationData.Instance.Status);
                Assert.False(CalibrationData.Instance.UnitValidationData.HighFrequencyData.Status);
                Assert.False(CalibrationData.Instance.UnitValidationData.OverallStatus);

                // An erased reference (all bits set, not a number) fails as well
                WriteFlashWord(0xB0000, 1600 + 6, 0xFFFFFFFF);
                new ValidationThread(new ManualResetEvent(false), new ManualResetEvent(false), null).Run();
                Assert.False(CalibrationData.Instance.UnitValidationData.HighFrequencyData.Status);
            }
            finally
            {
                WriteFlashWord(0xB0000, 1600 + 6, BitConverter.ToUInt32(BitConverter.GetBytes(1.0f), 0));
            }
        }

        [Fact]
        public void EcertStaysDisabledUntilTheAccountHoldsCredits()
        {
            // The form is created but never shown; Refresh alone decides the button's state.
            global::ValtaVan.ValidationForm.ValidationForm form = new global::ValtaVan.ValidationForm.ValidationForm();
            User user = new User();
            user.ReadFromRegistry();
            Assert.True(user.GetUserRecord());
            // The count comes from the server record made in the constructor.
            Assert.Equal("0", user.EcertCount);
            form.Refresh(user);
            Assert.False(form.CalibrationRunEcertToolStripButton.Enabled);

            // This raises the count to "2" on the server but leaves the privilege "DISABLED", so
            // here the button depends on the count alone. The User object keeps its old values
            // until GetUserRecord reads them again.
            SetLicence(mUser, "2", "DISABLED");
            Assert.True(user.GetUserRecord());
            form.Refresh(user);
            Assert.True(form.CalibrationRunEcertToolStripButton.Enabled);
        }

        /// <summary>
        /// Fills the command buffer word by word with the flash block write command, then the
        /// sector, offset and value. It sends the command and requires a zero result.
        /// </summary>
        private static void WriteFlashWord(uint sector, uint offset, uint value)
        {
            // Clearing first leaves no words from an earlier command in the buffer.
            USBInterface.ResetMessageBuffers();
            USBInterface.SetCommandMessage(0, 7);
            USBInterface.SetCommandMessage(1, 3);
            USBInterface.SetCommandMessage(2, USBMessage.FLASH_WRITE_BLOCK);
            USBInterface.SetCommandMessage(3, 1);
            USBInterface.SetCommandMessage(4, sector);
            USBInterface.SetCommandMessage(5, offset);
            USBInterface.SetCommandMessage(6, value);
            Assert.Equal(0, USBInterface.SendCommand());
        }

        /// <summary>
        /// The test's own call to the web stand-in's licence operation (the program has none).
        /// </summary>
        internal static void SetLicence(string user, string ecertCount, string privilege)
        {
            // The values are concatenated without XML escaping, so they must contain no characters
            // such as < or &. The addresses and values used here contain none.
            string body = "<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body>" +
                          "<TestSetUserLicence xmlns=\"http://tempuri.org/\"><szEmailAddress>" + user + "</szEmailAddress><szEcertCount>" + ecertCount +
                          "</szEcertCount><szPrivilege>" + privilege + "</szPrivilege></TestSetUserLicence></soap:Body></soap:Envelope>";
            using (WebClient client = new WebClient())
            {
                client.Headers["Content-Type"] = "text/xml; charset=utf-8";
                client.Headers["SOAPAction"] = "\"http://tempuri.org/TestSetUserLicence\"";
                client.UploadString(CALVERENCommon.Properties.Settings.Default.LiveCalverenWebServiceUrl, body);
            }
        }
    }
}
