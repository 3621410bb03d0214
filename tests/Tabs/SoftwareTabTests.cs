/*
 * Tests the Software tab's firmware upgrade path: when a write is offered, a successful write, and
 * two writes that fail. PlacePackage writes a package of module files and a version XML into the
 * application images folder and loads that XML as the PC's firmware version. OpenTab sets the unit
 * and PC versions, hosts a tab and takes it from cleared to populated as the program does.
 * WriteFirmware combines the two and clicks the write button. Results are checked by reading the
 * version back from the unit with FirmwareMessage, and through SoftwareData's status.
 */
using System.IO;
using CALVERENCommon;
using CalverenUsbInterfaceDll;
using Rentadex.Bellelor.Managers.Desktop.FileManagement;
using ValtaVan.CALVERENData;
using ValtaVan.CALVERENMessage;
using ValtaVan.ConnectionManager;
using ValtaVan.SoftwareForm;
using Xunit;

namespace Tests.Tabs
{
    [Collection("Language files")]
    public class SoftwareTabTests
    {
        // The firmware package the software manager installs for the simulated unit (serial 10/81...: RD-71K81K modules)
        static void PlacePackage(uint overall)
        {
            // The four module files are eight bytes each, with the overall version as the last
            // byte, in a folder named after the product the XML names.
            string folder = Path.Combine(ApplicationFileManagement.GetFolderPath(FolderType.ApplicationImages), "RD-71K81K");
            Directory.CreateDirectory(folder);
            foreach (string module in new[] { "loc_prd1", "loc_usb", "Language", "C6742" })
                File.WriteAllBytes(Path.Combine(folder, module + ".bin"), new byte[] { 1, 2, 3, 4, 5, 6, 7, (byte)overall });
            // Collecting and waiting for finalizers closes the handle left by the previous Read,
            // so the version XML below can be overwritten.
            System.GC.Collect(); // FirmwareVersion.Read leaves the file open until its stream is finalized
            System.GC.WaitForPendingFinalizers();
            File.WriteAllText(Path.Combine(folder, CALVERENCommon.Properties.Settings.Default.VersionXmlFileName), $"<Version><Product>RD-71K81K</Product><Overall>{overall}</Overall><CALVEREN>{overall}</CALVEREN>" +
                "<USB1>1</USB1><USB2>1</USB2><Bootloader>1</Bootloader><C6742>1</C6742></Version>");
            // After this read PCFirmwareVersion describes the package; every field except Overall
            // and CALVEREN is 1.
            ConnectionManager.Instance.PCFirmwareVersion.Read(Path.Combine(folder, CALVERENCommon.Properties.Settings.Default.VersionXmlFileName));
        }

        /// <summary>
        /// Both overall versions are set before the tab is built, so PopulateScreen compares
        /// exactly these two numbers.
        /// </summary>
        static SoftwareForm OpenTab(uint unit, uint pc)
        {
            ConnectionManager.Instance.CALVERENFirmwareVersion.OverallVersion = unit;
            ConnectionManager.Instance.PCFirmwareVersion.OverallVersion = pc;
            var tab = new SoftwareForm();
            TabTest.Host(tab);
            // As the program runs it: the tab is cleared until a unit is identified, then populated
            ConnectionManager.Instance.MyUSBConnectionStatus = ConnectionManager.USBConnectionStatus.Disconnected;
            tab.Open();
            TabTest.ConnectUnit();
            tab.PopulateScreen();
            return tab;
        }

        [Fact]
        public void WriteIsOfferedOnlyForANewerPcVersion()
        {
            // Only a PC version above the unit's enables the write: 100 against 101 does, equal or
            // older does not, while the labels still show both numbers.
            Assert.True(OpenTab(100, 101).WriteSoftwareToolStripButton.Enabled);
            Assert.False(OpenTab(101, 101).WriteSoftwareToolStripButton.Enabled);
            var tab = OpenTab(102, 101);
            Assert.False(tab.WriteSoftwareToolStripButton.Enabled);
            Assert.Equal("102", tab.SoftwareCurrentVersionValueLabel.Text);
            Assert.Equal("101", tab.SoftwareUpgradeVersionValueLabel.Text);
        }

        static SoftwareForm WriteFirmware(uint overall)
        {
            ConnectionManager.Instance.UnitHeader.SerialNumber = "10/81PXL-123456";
            // With both versions at 0 no write is offered, so after the package is placed the
            // button is enabled by hand to force the write.
            var tab = OpenTab(0, 0);
            PlacePackage(overall);
            tab.WriteSoftwareToolStripButton.Enabled = true;
            tab.WriteSoftwareToolStripButton.PerformClick(); // returns when the write thread has closed the wait dialog
            return tab;
        }

        [Fact]
        public void FirmwareWrittenToTheUnitReportsTheNewVersion()
        {
            var tab = WriteFirmware(123);
            var read = new FirmwareVersion();
            // Zero means the read succeeded; both the unit's version and the tab's label must then
            // equal the package's overall version.
            Assert.Equal(0, FirmwareMessage.ReadFirmwareVersion(ref read));
            Assert.Equal(123u, read.OverallVersion);
            Assert.Equal("123", tab.SoftwareCurrentVersionValueLabel.Text);
        }

        [Fact]
        public void AModuleThatFailsToFlashFailsTheWrite()
        {
            ConnectionManager.Instance.UnitHeader.SerialNumber = "10/81PXL-123456";
            var tab = OpenTab(0, 0);
            PlacePackage(160);
            // Deleting loc_prd1.bin after the XML is loaded leaves a module without a file, and
            // the test expects the whole write to fail and the unit to stay off 160.
            File.Delete(Path.Combine(ApplicationFileManagement.GetFolderPath(FolderType.ApplicationImages), "RD-71K81K", "loc_prd1.bin"));
            tab.WriteSoftwareToolStripButton.Enabled = true;
            tab.WriteSoftwareToolStripButton.PerformClick();

            Assert.False(SoftwareData.Instance.Status);
            var read = new FirmwareVersion();
            Assert.Equal(0, FirmwareMessage.ReadFirmwareVersion(ref read));
            Assert.NotEqual(160u, read.OverallVersion);
        }

        [Fact]
        public void ALowBatteryRefusesTheWrite()
        {
            var before = new FirmwareVersion();
            // LowBattery is a static switch on UsbDriver, and the finally resets it even if the
            // write throws, so later tests see a normal battery.
            UsbDriver.LowBattery = true;
            try
            {
                WriteFirmware(150);
            }
            finally
            {
                UsbDriver.LowBattery = false;
            }
            Assert.False(SoftwareData.Instance.Status);
            var after = new FirmwareVersion();
            Assert.Equal(0, FirmwareMessage.ReadFirmwareVersion(ref after));
            Assert.NotEqual(150u, after.OverallVersion);
        }
    }
}
