using System;
using System.IO;
using System.Linq;
using Rentadex.Bellelor.Managers.Desktop.FileManagement;
using Xunit;

namespace Tests.Libraries
{
    public class FileManagerTests
    {
        private static FileManager Create(bool useSubDirectoryForExports = true) => new FileManager(false, "Product", DataDirectory.LocalApplicationData, DataDirectory.LocalApplicationData, DataDirectory.LocalApplicationData, DataDirectory.Documents, DataDirectory.RoamingApplicationData, DataDirectory.LocalApplicationData, DataDirectory.LocalApplicationData, serializedDataFolderName: "Locator Data", useDataFolderSubDirectoryForExportsDataDirectory: useSubDirectoryForExports);

        [Fact]
        public void EveryFolderTypeResolvesUnderItsDataDirectory()
        {
            var fileManager = Create();
            foreach (FolderType folderType in Enum.GetValues(typeof(FolderType)))
                Assert.Contains("Product", fileManager.GetFolderPath(folderType));

            Assert.Equal(Path.GetFullPath(fileManager.GetFolderPath(FolderType.OtherProgramData)), Path.GetFullPath(fileManager.GetFolderPath(FolderType.RootDataDirectory)));
            Assert.EndsWith("Locator Data", fileManager.GetFolderPath(FolderType.LocatorDataDirectory));
            Assert.Equal(fileManager.GetFolderPath(FolderType.CertificatePdfs), fileManager.GetFolderPath(FolderType.Cert));
            Assert.Equal(5, new[] { FolderType.Working, FolderType.TempData, FolderType.Downloads, FolderType.SystemMessage, FolderType.eSurveyCertFolder }.Select(fileManager.GetFolderPath).Distinct().Count());
            Assert.StartsWith(fileManager.DocumentsDataDirectory, fileManager.GetFolderPath(FolderType.Export));
        }

        [Fact]
        public void ExportsLeaveTheSubDirectoryOutWhenAskedTo()
        {
            var fileManager = Create(false);
            Assert.Equal(Path.Combine(fileManager.UserDocumentsDirectory, "."), fileManager.GetFolderPath(FolderType.ImportsAndExports));
        }

        [Fact]
        public void FileTypesOutsideTheMapThrow()
        {
            Assert.ThrowsAny<Exception>(() => Create().GetFilePath((FileType)42, false));
        }
    }
}
