using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using CALVERENCommon;
using CALVERENCommon.CALVERENData;
using CALVERENCommon.CommonData;
using CALVERENSoftwareManager;
using CALVERENSoftwareManager.InstallSoftware;
using Rentadex.Bellelor.Managers.Desktop.FileManagement;
using Xunit;
using Version = CALVERENCommon.CommonData.Version;

namespace Tests.SoftwareManager
{
    // Needs the web service stand-in (run under stubs/run-with-stubs.sh).
    [Collection("Language files")]
    public class SoftwareManagerTests
    {
        static readonly string Images = ApplicationFileManagement.GetFolderPath(FolderType.ApplicationImages);
        const LocatorProductClassification Range = LocatorProductClassification.SevenThousandPlusAndEightThousand;

        static UpdateManagerForm OpenForm()
        {
            var form = new UpdateManagerForm(Images, (key, text) => text);
            form.Show(); // Load lists installed against available versions
            return form;
        }

        static ListViewItem Row(UpdateManagerForm form, string product) =>
            form.Controls.OfType<ListView>().Single().Items.Cast<ListViewItem>().Single(item => item.Text == product);

        // The Download button's work: the install thread, with the form's completion handed back to this (UI) thread.
        static void Download(UpdateManagerForm form)
        {
            var thread = new Thread(new InstallSoftwareThread(new ManualResetEvent(false), new ManualResetEvent(false), form).Run);
            thread.Start();
            while (thread.IsAlive) Application.DoEvents();
            Application.DoEvents();
        }

        [Fact]
        public void FirmwarePackageIsDownloadedAndUnpackedWhereTheFirmwareWriterReadsIt()
        {
            string package = Path.Combine(Images, "M-LOCATOR");
            if (Directory.Exists(package)) Directory.Delete(package, true);
            Directory.CreateDirectory(package);
            File.WriteAllText(Path.Combine(package, "Version.xml"), string.Join("\n", "<Firmware>", "<Product>", "<Name>M-LOCATOR</Name>", "<Date>", "<Year>2025</Year>", "<Month>1</Month>", "<Day>1</Day>", "</Date>",
                "<Version>", "<Major>2</Major>", "<Minor>0</Minor>", "</Version>", "</Product>", "</Firmware>"));
            using var form = OpenForm();
            Assert.True(Row(form, "M-LOCATOR").Checked); // 2.0 installed, 2.1 available

            Download(form);

            Assert.True(File.Exists(Path.Combine(package, "app0.bin")));
            Assert.False(File.Exists(Path.Combine(Images, "M-LOCATOR.zip")));
            Assert.Equal(new System.Version(2, 1), ApplicationFileManagement.ReadActiveLocalFirmwarePackages().Single(p => p.ProductName == "M-LOCATOR").OverallFirmwareVersion);
            Assert.False(Row(form, "M-LOCATOR").Checked);
        }

        [Fact]
        public void InstalledFirmwarePackageReachesTheDataFolderAtStartAndItsServedUpdateIsOffered()
        {
            // As ValtaVan's start does, from the installation's data folder (filled by stubs/run-with-stubs.sh)
            ApplicationFileManagement.SynchronizeDestinationDataDirectoriesToSource();
            Assert.True(File.Exists(Path.Combine(Images, "Png.xml")));
            Assert.Equal(new System.Version(2, 0), ApplicationFileManagement.ReadActiveLocalFirmwarePackages().Single(p => p.ProductName == "RD-71K81K").OverallFirmwareVersion);
            using var form = OpenForm();
            Assert.True(Row(form, "RD-71K81K").Checked); // 2.0 installed, 2.1 served
        }

        [Fact]
        public void ConfigurationIsRebuiltFromTheServiceTables()
        {
            CALVERENData data = CALVERENData.Instance;
            data.ReadConfigFile(Range);
            data.ConfigData.Version = new Version(new Date(1, 1, 2020), new System.Version(0, 9), "", "", "M-CONFIGURATION", "");
            data.ConfigData.ConfigFeatureLinkData.Clear();
            data.ConfigData.Write(Range);
            using var form = OpenForm();
            Assert.True(Row(form, "M-CONFIGURATION").Checked);

            Download(form);

            data.ReadConfigFile(Range);
            Assert.Equal(new System.Version(1, 0), data.ConfigData.Version.ActualVersion);
            Assert.NotEmpty(data.ConfigData.ConfigFeatureLinkData);
            Assert.False(Row(form, "M-CONFIGURATION").Checked);
        }

        [Fact]
        public void InstallerIsDownloadedLast()
        {
            // PerformUpdate orders downloads by descending DownloadType: an installer may replace the running programs.
            Assert.Equal(DownloadType.Installer, Enum.GetValues(typeof(DownloadType)).Cast<DownloadType>().OrderByDescending(type => type).Last());
        }
    }
}
