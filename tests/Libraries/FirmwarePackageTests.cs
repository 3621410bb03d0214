using System;
using System.IO;
using System.Linq;
using Rentadex.Bellelor.Managers.Desktop.FileManagement;
using Xunit;

namespace Tests.Libraries
{
    public class FirmwarePackageTests : IDisposable
    {
        private static readonly VersionXmlParserInformation parser = new VersionXmlParserInformation("version.xml", "Product", "Name", "Date", "Year", "Month", "Day", "Version", "Major", "Minor", null);
        private readonly string root = Path.Combine(Path.GetTempPath(), "fw" + Guid.NewGuid().ToString("N"));

        private string Package(string side, string folder, int major, int minor, string file)
        {
            var directory = Directory.CreateDirectory(Path.Combine(root, side, folder)).FullName;
            File.WriteAllText(Path.Combine(directory, "version.xml"), $"<Firmware>\n <Product>\n  <Name>{folder}</Name>\n  <Date>\n   <Year>2024</Year>\n   <Month>5</Month>\n   <Day>6</Day>\n  </Date>\n  <Version>\n   <Major>{major}</Major>\n   <Minor>{minor}</Minor>\n  </Version>\n </Product>\n</Firmware>\n");
            File.WriteAllText(Path.Combine(directory, file), file);
            return directory;
        }

        [Fact]
        public void ParseReadsNameDateAndVersion()
        {
            var information = FirmwarePackageManagement.Parse(Package("source", "LOC", 3, 2, "a.bin"), parser);
            Assert.Equal("LOC", information.ProductName);
            Assert.Equal(new Version(3, 2), information.OverallFirmwareVersion);
            Assert.Equal(new DateTime(2024, 5, 6), information.ReleaseDate);
        }

        [Fact]
        public void SynchronisationCopiesNewerAndMissingPackagesAndRemovesStaleOnes()
        {
            Package("source", "NEW", 2, 0, "new.bin");
            Package("target", "NEW", 1, 0, "old.bin");
            Package("source", "OLD", 1, 0, "source.bin");
            Package("target", "OLD", 4, 0, "kept.bin");
            Package("source", "MISSING", 1, 0, "m.bin");
            Package("target", "GONE", 1, 0, "g.bin");
            File.WriteAllText(Path.Combine(Directory.CreateDirectory(Path.Combine(root, "source", "MISSING", "lang")).FullName, "l.bin"), "l");
            var copied = FirmwarePackageManagement.SynchronizeTargetFirmwareDirectoryToSource(Path.Combine(root, "source"), Path.Combine(root, "target"), new[] { "NEW", "OLD", "MISSING", "GONE" }, parser).Select(f => f.Name).ToArray();

            Assert.Contains("new.bin", copied);
            Assert.Contains("m.bin", copied);
            Assert.Contains("l.bin", copied);
            Assert.True(File.Exists(Path.Combine(root, "target", "MISSING", "lang", "l.bin")));
            Assert.False(File.Exists(Path.Combine(root, "target", "NEW", "old.bin")));
            Assert.True(File.Exists(Path.Combine(root, "target", "OLD", "kept.bin")));
            Assert.False(Directory.Exists(Path.Combine(root, "target", "GONE")));
        }

        public void Dispose() => Directory.Delete(root, true);
    }
}
