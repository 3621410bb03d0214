using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;

using Rentadex.Bellelor.Managers.Desktop.FileManagement.Properties;

namespace Rentadex.Bellelor.Managers.Desktop.FileManagement
{
    /// <summary>Provides firmware package version analysis methods and file synchronization methods.</summary>
    public static class FirmwarePackageManagement
    {
        /// <summary>Analyzes two <see cref="FirmwarePackageInformation"/> objects to determine if the target firmware package needs to be updated.</summary>
        /// <param name="sourceFirmwarePackageInformation">The information about the source firmware package.</param>
        /// <param name="targetFirmwarePackageInformation">The information about the target firmware package.</param>
        /// <returns><c>true</c> if the target firmware directory package needs to be updated; otherwise, <c>false</c>.</returns>
        private static bool DoesTargetFirmwarePackageNeedUpdating(FirmwarePackageInformation sourceFirmwarePackageInformation, FirmwarePackageInformation targetFirmwarePackageInformation)
        {
            // Relies on the greater-than operator of FirmwarePackageInformation. Only a strictly
            // newer source triggers an update, so equal packages and a target newer than the
            // source are left alone.
            return sourceFirmwarePackageInformation > targetFirmwarePackageInformation;
        }

        /// <summary>Analyzes two firmware package directories to determine if the target firmware package needs to be updated.</summary>
        /// <param name="sourceFirmwarePackageDirectory">The source firmware package directory.</param>
        /// <param name="targetFirmwarePackageDirectory">The target firmware package directory.</param>
        /// <param name="versionXmlParserInformation">The firmware package version XML file parser information.</param>
        /// <param name="systemExceptionHandler">The function that handles file operation system exceptions.</param>
        /// <param name="parsedVersionOverrider">The function to enable deliberately overriding the firmware package version with another version.</param>
        /// <returns><c>true</c> if the target firmware directory package needs to be updated; otherwise, <c>false</c>.</returns>
        private static bool DoesTargetFirmwarePackageNeedUpdating(string sourceFirmwarePackageDirectory, string targetFirmwarePackageDirectory, VersionXmlParserInformation versionXmlParserInformation, Func<SystemException, DialogResult> systemExceptionHandler = null, Func<Version, Version> parsedVersionOverrider = null)
        {
            // Both packages are parsed with the same overrider, so an overridden version applies
            // to the source and target alike.
            return DoesTargetFirmwarePackageNeedUpdating(Parse(sourceFirmwarePackageDirectory, versionXmlParserInformation, systemExceptionHandler, parsedVersionOverrider), Parse(targetFirmwarePackageDirectory, versionXmlParserInformation, systemExceptionHandler, parsedVersionOverrider));
        }

        /// <summary>Updates a specified firmware package from a source firmware directory.</summary>
        /// <param name="sourceFirmwareDirectoryInformation">The file/directory management object that provides methods to obtain file/folder paths relevant to the source firmware directory.</param>
        /// <param name="targetFirmwareDirectoryInformation">The file/directory management object that provides methods to obtain file/folder paths relevant to the target firmware directory.</param>
        /// <param name="versionXmlParserInformation">The firmware package version XML file parser information.</param>
        /// <param name="systemExceptionHandler">The function that handles file operation system exceptions.</param>
        /// <param name="parsedVersionOverrider">The function to enable deliberately overriding the firmware package version with another version.</param>
        /// <returns>A collection of file information objects for the copied files if the firmware package is updated; otherwise, an empty file collection for copied files if the firmware package is not updated.</returns>
        /// <exception cref="IOException">The target folder for the firmware package could not be created or been deleted successfully.</exception>
        private static IEnumerable<FileInfo> UpdateFirmwarePackage(DirectoryInfo sourceFirmwareDirectoryInformation, DirectoryInfo targetFirmwareDirectoryInformation, VersionXmlParserInformation versionXmlParserInformation, Func<SystemException, DialogResult> systemExceptionHandler = null, Func<Version, Version> parsedVersionOverrider = null)
        {
            // An existing target is updated only when the source is newer. A missing target is
            // created and filled without any version comparison.
            if (targetFirmwareDirectoryInformation.Exists)
            {
                if (DoesTargetFirmwarePackageNeedUpdating(sourceFirmwareDirectoryInformation.FullName, targetFirmwareDirectoryInformation.FullName, versionXmlParserInformation, systemExceptionHandler, parsedVersionOverrider))
                {
                    // The goal of having a two-step "All()" check is to avoid any possibility of the added files not getting copied if there are no directories in the firmware folder and all files in the firmware folder are readonly.
                    return (targetFirmwareDirectoryInformation.EnumerateDirectories().All(targetFolderInformation => DeleteDirectory(targetFolderInformation)) && targetFirmwareDirectoryInformation.EnumerateFiles().All(targetFileInformation => DeleteFile(targetFileInformation)) ? CopyFiles(sourceFirmwareDirectoryInformation, targetFirmwareDirectoryInformation.FullName) : Enumerable.Empty<FileInfo>()).ToArray();
                }

                return Enumerable.Empty<FileInfo>();
            }

            // If creating the folder fails and the handler declines to retry, nothing is copied
            // and an empty array is returned. With no handler, the IOException propagates.
            return (CreateTargetFolder() ? CopyFiles(sourceFirmwareDirectoryInformation, targetFirmwareDirectoryInformation.FullName) : Enumerable.Empty<FileInfo>()).ToArray();

            // Retries recurse for as long as the handler returns Retry or Yes, so a handler that
            // always retries on a lasting failure recurses without bound.
            bool CreateTargetFolder()
            {
                try
                {
                    targetFirmwareDirectoryInformation.Create();
                    return true;
                }
                catch (IOException ioException) when (systemExceptionHandler is not null)
                {
                    DialogResult resultOfAction = systemExceptionHandler(ioException);
                    return (resultOfAction == DialogResult.Retry || resultOfAction == DialogResult.Yes) ? CreateTargetFolder() : false;
                }
            }

            // Copies all files from one directory to another directory including its subdirectories, returning the file information objects for the copied files.
            IEnumerable<FileInfo> CopyFiles(DirectoryInfo sourceDirectoryInformation, string targetDirectory)
            {
                // Copied files in subdirectories are included in the result. Each target subfolder
                // is created before copying into it, since FileInfo.CopyTo needs the path to exist.
                var copiedSubdirectoryFiles = new List<FileInfo>();
                foreach (var subdirectoryInformation in sourceDirectoryInformation.EnumerateDirectories())
                {
                    var targetSubdirectory = Path.Combine(targetDirectory, subdirectoryInformation.Name);
                    Directory.CreateDirectory(targetSubdirectory);
                    copiedSubdirectoryFiles.AddRange(CopyFiles(subdirectoryInformation, targetSubdirectory));
                }

                // ToArray forces the copies to run immediately rather than lazily on enumeration.
                // Files that failed to copy come back as null from CopyFile and are filtered out.
                return copiedSubdirectoryFiles.Concat(sourceDirectoryInformation.EnumerateFiles().Select(sourceFileInformation => CopyFile(sourceFileInformation, Path.Combine(targetDirectory, sourceFileInformation.Name))).Where(destinationFileInformation => destinationFileInformation is not null)).ToArray();
            }

            // Copies the specified file to the specified destination file path, returning null if the copy operation errors out including after the user chooses to re-attempt copying.
            FileInfo CopyFile(FileInfo sourceFileInformation, string destinationfilePath)
            {
                try
                {
                    // CopyTo without overwrite throws if the destination already exists, which is
                    // why the target contents are deleted first when updating.
                    return sourceFileInformation.CopyTo(destinationfilePath);
                }
                catch (SystemException systemException) when (systemExceptionHandler is not null)
                {
                    var resultOfAction = systemExceptionHandler(systemException);
                    return (resultOfAction == DialogResult.Retry || resultOfAction == DialogResult.Yes) ? CopyFile(sourceFileInformation, destinationfilePath) : null;
                }
            }

            // Deletes the specified directory and all within it, returning false if the deletion fails including after the user chooses to re-attempt deletion.
            bool DeleteDirectory(DirectoryInfo directoryInformation)
            {
                try
                {
                    directoryInformation.Delete(recursive: true);
                    return true;
                }
                catch (SystemException systemException) when (systemExceptionHandler is not null)
                {
                    var resultOfAction = systemExceptionHandler(systemException);
                    return (resultOfAction == DialogResult.Retry || resultOfAction == DialogResult.Yes) ? DeleteDirectory(directoryInformation) : false;
                }
            }

            // Deletes the specified file, returning false if the deletion fails including after the user chooses to re-attempt deletion.
            bool DeleteFile(FileInfo fileInformation)
            {
                try
                {
                    fileInformation.Delete();
                    return true;
                }
                catch (SystemException systemException) when (systemExceptionHandler is not null)
                {
                    // An access failure on deletion is wrapped with an explanatory message naming
                    // the file, so the handler can show the user why deletion is required. The
                    // original exception is kept as the inner exception.
                    if (systemException is UnauthorizedAccessException) systemException = new UnauthorizedAccessException(string.Format(Resources.ASecurtiyIssuePreventedTheDeletionOfTheFileFormatStringMessage, fileInformation.FullName) + "\r\n\r\n" + Resources.FirmwareFileDeletionRequirementExplanationMessage, systemException);
                    var resultOfAction = systemExceptionHandler(systemException);
                    return (resultOfAction == DialogResult.Retry || resultOfAction == DialogResult.Yes) ? DeleteFile(fileInformation) : false;
                }
            }
        }

        /// <summary>Synchronizes a directory of firmware packages from a source directory, removing target firmware packages that do not exist in the source location and updating target firmware packages that are older than their corresponding source package.</summary>
        /// <param name="sourceDataDirectory">The source data directory from which to copy firmware packages to the target data directory.</param>
        /// <param name="targetDataDirectory">The target data directory in which source firmware packages will be copied into if they either do not exist or are older than the corresponding source package.</param>
        /// <param name="firmwareFolders">The firmware directories that will be compared between the source and target data directories.</param>
        /// <param name="versionXmlParserInformation">The firmware package version XML file parser information.</param>
        /// <param name="systemExceptionHandler">The function that handles file operation system exceptions.</param>
        /// <param name="parsedVersionOverrider">The function to enable deliberately overriding the firmware package version with another version.</param>
        /// <returns>A collection of file information objects for the copied files inside the firmware packages that were updated; otherwise, an empty file collection if none of the firmware packages are updated.</returns>
        public static IEnumerable<FileInfo> SynchronizeTargetFirmwareDirectoryToSource(string sourceDataDirectory, string targetDataDirectory, IEnumerable<string> firmwareFolders, VersionXmlParserInformation versionXmlParserInformation, Func<SystemException, DialogResult> systemExceptionHandler = null, Func<Version, Version> parsedVersionOverrider = null)
        {
            // ToArray forces the synchronization to run eagerly, so all deletions and copies
            // happen during this call rather than when the result is enumerated.
            return firmwareFolders.SelectMany(firmwareFolder =>
            {
                var sourceFirmwareDirectoryInformation = GetDirectoryInformation(Path.Combine(sourceDataDirectory, firmwareFolder));
                var targetFirmwareDirectoryInformation = GetDirectoryInformation(Path.Combine(targetDataDirectory, firmwareFolder));

                // If GetDirectoryInformation returned null after the handler declined, this
                // dereference throws NullReferenceException.
                if (sourceFirmwareDirectoryInformation.Exists)
                    return UpdateFirmwarePackage(sourceFirmwareDirectoryInformation, targetFirmwareDirectoryInformation, versionXmlParserInformation, systemExceptionHandler, parsedVersionOverrider);

                // A package that is no longer present in the source is removed from the target,
                // and no files are reported for it.
                if (targetFirmwareDirectoryInformation.Exists)
                    DeleteTargetFirmwareDirectory();

                return Enumerable.Empty<FileInfo>();

                void DeleteTargetFirmwareDirectory()
                {
                    try
                    {
                        targetFirmwareDirectoryInformation.Delete(recursive: true);
                    }
                    catch (SystemException systemException) when (systemExceptionHandler is not null)
                    {
                        var resultOfAction = systemExceptionHandler(systemException);
                        if (resultOfAction == DialogResult.Retry || resultOfAction == DialogResult.Yes)
                            DeleteTargetFirmwareDirectory();
                    }
                }
            }).ToArray();

            DirectoryInfo GetDirectoryInformation(string directory)
            {
                try
                {
                    // The DirectoryInfo constructor can throw on invalid or too-long paths. When
                    // no retry is chosen, null is returned in place of an object.
                    return new DirectoryInfo(directory);
                }
                catch (SystemException systemException) when (systemExceptionHandler is not null)
                {
                    var resultOfAction = systemExceptionHandler(systemException);
                    return (resultOfAction == DialogResult.Retry || resultOfAction == DialogResult.Yes) ? GetDirectoryInformation(directory) : null;
                }
            }
        }

        /// <summary>Parses the information about a firmware package from its necessary files by the specified information.</summary>
        /// <param name="firmwareDirectory">The firmware package that will be parsed.</param>
        /// <param name="firmwareVersionXmlParserInformation">The firmware package version XML file parser information.</param>
        /// <param name="systemExceptionHandler">The function that handles file operation system exceptions.</param>
        /// <param name="parsedVersionOverrider">The function to enable deliberately overriding the firmware package version with another version.</param>
        /// <returns>The information about the firmware package by its necessary files by the specified information.</returns>
        public static FirmwarePackageInformation Parse(string firmwareDirectory, VersionXmlParserInformation firmwareVersionXmlParserInformation, Func<SystemException, DialogResult> systemExceptionHandler = null, Func<Version, Version> parsedVersionOverrider = null)
        {
            // The version file name is taken relative to the package directory. For example,
            // "C:\\Fw\\PkgA" with "version.xml" gives "C:\\Fw\\PkgA\\version.xml".
            var firmwareVersionFilePath = Path.Combine(firmwareDirectory, firmwareVersionXmlParserInformation.FileName);

            DateTime GetFirmwareDirectoryLastMoifiedDateTime()
            {
                try
                {
                    return Directory.GetLastWriteTimeUtc(firmwareDirectory);
                }
                catch (SystemException systemException) when (systemExceptionHandler is not null)
                {
                    DialogResult resultOfAction = systemExceptionHandler(systemException);
                    if (resultOfAction == DialogResult.Retry || resultOfAction == DialogResult.Yes)
                        return GetFirmwareDirectoryLastMoifiedDateTime();
                    // A declined retry rethrows, so Parse fails rather than returning information
                    // without a timestamp.
                    throw;
                }
            }

            XmlReader CreateFirmwareVersionXmlReader()
            {
                try
                {
                    return XmlReader.Create(firmwareVersionFilePath);
                }
                catch (SystemException systemException) when (systemExceptionHandler is not null)
                {
                    DialogResult resultOfAction = systemExceptionHandler(systemException);
                    if (resultOfAction == DialogResult.Retry || resultOfAction == DialogResult.Yes)
                        return CreateFirmwareVersionXmlReader();
                    throw;
                }
            }

            // The directory name is not intrinsic to the firmware, but we are setting it as such in case the "version.xml" file does not exist or it does not have firmware version information.
            var firmwareName = Path.GetFileName(firmwareDirectory);
            // The directory's last write time in UTC is the fallback date whenever the XML gives
            // no complete date.
            var directoryLastModified = GetFirmwareDirectoryLastMoifiedDateTime();
            // Version is null here. This is the result when there is no version file or no product
            // details element, so such a package carries no version for the comparison.
            var firmwarePackageInformation = new FirmwarePackageInformation(firmwareName, null, directoryLastModified);

            if (File.Exists(firmwareVersionFilePath))
            {
                // If the version build XML element name is null, then the version only has major and minor components.
                var firmwareIsVersionWithBuildComponent = firmwareVersionXmlParserInformation.VersionBuildComponentElementName is not null;
                using var firmwareVersionReader = CreateFirmwareVersionXmlReader();
                var foundProductDetailsElement = false;
                // Reading skips ahead until the first node named as the product details element.
                // If none is found, the directory-based defaults are returned.
                while (firmwareVersionReader.Read())
                {
                    if (firmwareVersionReader.Name == firmwareVersionXmlParserInformation.ProductDetailsElementName)
                    {
                        foundProductDetailsElement = true;
                        break;
                    }
                }

                if (foundProductDetailsElement)
                {
                    string parsedProductName = null;
                    DateTime? parsedDate = null;
                    Version parsedVersion = null;
                    // A do-while is used so the product details node the reader is already on is
                    // examined before advancing. The loop stops early once name, date and version
                    // are all found.
                    do
                    {
                        if (firmwareVersionReader.NodeType == XmlNodeType.Element)
                        {
                            var element = firmwareVersionReader.Name;

                            if (element == firmwareVersionXmlParserInformation.ProductNameElementName)
                            {
                                // ReadElementContentAsString moves the reader past the element.
                                // The following Read in the loop condition may then skip the next
                                // sibling node, so element order in the file can affect which
                                // values are found.
                                parsedProductName = firmwareVersionReader.ReadElementContentAsString();
                            }
                            else if (element == firmwareVersionXmlParserInformation.DateElementName)
                            {
                                int? year = null;
                                int? month = null;
                                int? day = null;
                                do
                                {
                                    if (firmwareVersionReader.NodeType == XmlNodeType.Element)
                                    {
                                        element = firmwareVersionReader.Name;

                                        if (element == firmwareVersionXmlParserInformation.DateYearElementName)
                                        {
                                            year = firmwareVersionReader.ReadElementContentAsInt();
                                        }
                                        else if (element == firmwareVersionXmlParserInformation.DateMonthElementName)
                                        {
                                            month = firmwareVersionReader.ReadElementContentAsInt();
                                        }
                                        else if (element == firmwareVersionXmlParserInformation.DateDayElementName)
                                        {
                                            day = firmwareVersionReader.ReadElementContentAsInt();
                                        }
                                    }
                                }
                                while (firmwareVersionReader.Read() && !(year.HasValue && month.HasValue && day.HasValue));
                                // A partial date falls back to the directory timestamp. A complete
                                // date with out-of-range values, such as month 13, makes the
                                // DateTime constructor throw.
                                parsedDate = year.HasValue && month.HasValue && day.HasValue ? new DateTime(year.Value, month.Value, day.Value) : directoryLastModified;
                            }
                            else if (element == firmwareVersionXmlParserInformation.VersionElementName)
                            {
                                int? versionMajorComponent = null;
                                int? versionMinorComponent = null;
                                int? versionBuildComponent = null;
                                do
                                {
                                    if (firmwareVersionReader.NodeType == XmlNodeType.Element)
                                    {
                                        element = firmwareVersionReader.Name;

                                        if (element == firmwareVersionXmlParserInformation.VersionMajorComponentElementName)
                                        {
                                            versionMajorComponent = firmwareVersionReader.ReadElementContentAsInt();
                                        }
                                        else if (element == firmwareVersionXmlParserInformation.VersionMinorComponentElementName)
                                        {
                                            versionMinorComponent = firmwareVersionReader.ReadElementContentAsInt();
                                        }
                                        else if (element == firmwareVersionXmlParserInformation.VersionBuildComponentElementName)
                                        {
                                            versionBuildComponent = firmwareVersionReader.ReadElementContentAsInt();
                                        }
                                    }
                                }
                                while (firmwareVersionReader.Read() && !(versionMajorComponent.HasValue && versionMinorComponent.HasValue && (versionBuildComponent.HasValue || !firmwareIsVersionWithBuildComponent)));

                                // If only the major or only the minor part is found, no version is
                                // produced and parsedVersion stays null.
                                if (versionMajorComponent.HasValue && versionMinorComponent.HasValue)
                                    parsedVersion = (parsedVersionOverrider ?? ((version) => version))(versionBuildComponent.HasValue ? new Version(versionMajorComponent.Value, versionMinorComponent.Value, versionBuildComponent.Value) : new Version(versionMajorComponent.Value, versionMinorComponent.Value));
                            }
                        }
                    }
                    while (firmwareVersionReader.Read() && (parsedProductName is null || parsedDate is null || parsedVersion is null));
                    // The reader is closed explicitly even though the using declaration would also
                    // dispose it.
                    firmwareVersionReader.Close();
                    // Missing pieces fall back separately: the name to the directory name and the
                    // date to the directory timestamp, while a missing version stays null.
                    return new FirmwarePackageInformation(parsedProductName ?? firmwareName, parsedVersion, parsedDate.HasValue ? parsedDate.Value : directoryLastModified);
                }
                else
                {
                    firmwareVersionReader.Close();
                    return firmwarePackageInformation;
                }
            }
            else
            {
                return firmwarePackageInformation;
            }
        }
    }
}
