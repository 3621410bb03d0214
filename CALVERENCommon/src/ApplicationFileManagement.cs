using CALVERENCommon.ExceptionLog;
using CALVERENCommon.Properties;
using Rentadex.Bellelor;
using Rentadex.Bellelor.AssemblyManager;
using Rentadex.Bellelor.Managers.Desktop.FileManagement;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace CALVERENCommon
{
	/// <summary>
	/// Provides the paths for application-specific files and folders, and provides other file management-related behaviours.
	/// </summary>
	public static class ApplicationFileManagement
	{
		#region Fields

		/// <summary>
		/// Cached reference to the default settings instance; every path and folder name below is
		/// read through it, so settings must be loaded before this class is first touched.
		/// </summary>
		private static readonly Properties.Settings settings = global::CALVERENCommon.Properties.Settings.Default;

		/// <summary>
		/// Element names used to parse each firmware package's version XML. The final argument is
		/// passed as null here and in the synchronization call, so both parsers are configured
		/// identically.
		/// </summary>
		private static readonly VersionXmlParserInformation firmwareVersionXmlParserInformation = new VersionXmlParserInformation(CALVERENCommon.Properties.Settings.Default.VersionXmlFileName, CALVERENCommon.Properties.Settings.Default.VersionXmlProductDetailsElementName, CALVERENCommon.Properties.Settings.Default.VersionXmlProductNameElementName, CALVERENCommon.Properties.Settings.Default.VersionXmlDateElementName, CALVERENCommon.Properties.Settings.Default.VersionXmlDateYearElementName, CALVERENCommon.Properties.Settings.Default.VersionXmlDateMonthElementName, CALVERENCommon.Properties.Settings.Default.VersionXmlDateDayElementName, CALVERENCommon.Properties.Settings.Default.VersionXmlVersionElementName, CALVERENCommon.Properties.Settings.Default.VersionXmlVersionMajorComponentElementName, CALVERENCommon.Properties.Settings.Default.VersionXmlVersionMinorComponentElementName, null);

		/// <summary>
		/// Maps each product range to the suffix inserted into the configuration file name format
		/// string. A classification missing from this table makes GetConfigurationFilePath throw
		/// KeyNotFoundException.
		/// </summary>
		private static readonly IDictionary<LocatorProductClassification, string> targetProductRangeFileSuffixes = new Dictionary<LocatorProductClassification, string>
		{
			{ LocatorProductClassification.SevenThousandPlusAndEightThousand, settings.SevenThousandPlusAndEightThousandFileNameSuffix },
			{ LocatorProductClassification.SevenThousandOneHundredAndEightThousandOneHundred, settings.SevenThousandOneHundredAndEightThousandOneHundredFileNameSuffix },
			{ LocatorProductClassification.EightThousandOneHundredCalveren, settings.EightThousandOneHundredCalverenFileNameSuffix },
		};

		/// <summary>
		/// Single shared file manager; the root data directory is the managers root combined with
		/// this assembly's product name, so renaming the product moves all user data to a new
		/// folder.
		/// </summary>
		private static readonly FileManager fileManager = new FileManager(false, Path.Combine(settings.ManagersRootDataDirectory, Assembly.GetExecutingAssembly().GetProductName()), settings.OtherProgramDataFilesDataDirectory, settings.CalibrationFileDataDirectory, settings.SetupTabSettingsFileDataDirectory, settings.CertificatePdfsDataDirectory, settings.LocatorDataDataDirectory, settings.OtherProgramDataFilesDataDirectory, settings.ErrorLogsDataDirectory, settings.ConfigurationFileNameFormatString, @"Calibration.bin", @"Option.bin", "Certificate", "Certificates", settings.LocatorDataFolderName, "Designer", settings.OneDriveRootDirectoryEnvironmentVariableName, settings.OneDriveDocumentsFolderName, true);
		#endregion

		#region Properties

		/// <summary>
		/// Gets the directory that the application is installed in.
		/// </summary>
		internal static string InstallationDirectory { get; } = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
		/// <summary>
		/// Gets the directory containing pristine settings files, configuration and driver installation files, version.xml files, error logs, calibration and option package files, and firmware packages.
		/// </summary>
		internal static string SourceDataDirectory { get; } = fileManager.SourceDataDirectory;

		#endregion

		#region Methods

		/// <summary>
		/// When copyFromSourceLocationIfNotPresent is true the manager may copy the pristine file
		/// in; the setup tab and calibration getters pass false so only the path is resolved.
		/// </summary>
		private static string GetFilePath(FileType fileType, bool copyFromSourceLocationIfNotPresent = true) => fileManager.GetFilePath(fileType, copyFromSourceLocationIfNotPresent);
		/// <summary>
		/// Gets the configuration file path for the specified locator product range.
		/// </summary>
		/// <param name="targetProductRange">The target locator product classification.</param>
		/// <returns>The path of the configuration file for the specified locator product range.</returns>
		internal static string GetConfigurationFilePath(LocatorProductClassification targetProductRange) => Path.Combine(GetFolderPath(FolderType.RootDataDirectory), string.Format(fileManager.ConfigurationFileName, targetProductRangeFileSuffixes[targetProductRange]));
		/// <summary>
		/// Gets the setup tab settings file path.
		/// </summary>
		/// <returns>The path of the setup tab settings file.</returns>
		internal static string GetSetupTabSettingsFilePath() => GetFilePath(FileType.SetupTabSettings, false);
		/// <summary>
		/// Gets the calibration file path.
		/// </summary>
		/// <returns>The path of the calibration file.</returns>
		internal static string GetCalibrationFilePath() => GetFilePath(FileType.Calibration, false);
		/// <summary>
		/// Gets the folder path for the specified folder type without checking for existance.
		/// </summary>
		/// <param name="folderType">The type of folder to get the path for.</param>
		public static string GetFolderPath(FolderType folderType) => fileManager.GetFolderPath(folderType);
		/// <summary>
		/// Gets the sub-directory inside the locator data directory that survey measurement logs are saved to.
		/// </summary>
		/// <returns>The path of the distination for survey measurement logs.</returns>
		public static string GetSurveyMeasurementLogsFolderPath() => Path.Combine(GetFolderPath(FolderType.LocatorDataDirectory), settings.SurveyMeasurementLogsSubDirectoryPath);
		/// <summary>
		/// Gets the locally active firmware versions readable by this application.
		/// </summary>
		/// <param name="systemExceptionHandler">The failure handler for file system operations.</param>
		/// <returns>A sequence of information about each locally active firmware package readable by this application.</returns>
		public static IEnumerable<FirmwarePackageInformation> ReadActiveLocalFirmwarePackages(Func<SystemException, DialogResult> systemExceptionHandler = null) => Directory.EnumerateDirectories(GetFolderPath(FolderType.RootDataDirectory)).Where(subdirectory => File.Exists(Path.Combine(subdirectory, settings.VersionXmlFileName))).Select(firmwareDirectory => FirmwarePackageManagement.Parse(firmwareDirectory, firmwareVersionXmlParserInformation, systemExceptionHandler));
		/// <summary>
		/// Gets the survey measurement logs file path.
		/// </summary>
		/// <returns>The path of the sub-directory of the locator data directory that survey measurement logs are saved to and the name of the survey measurement logs file.</returns>
		public static string GetSurveyMeasurementLogsCollectionFilePath() => Path.Combine(GetSurveyMeasurementLogsFolderPath(), settings.SurveyMeasurementLogsCollectionFileName);
		/// <summary>
		/// Gets the path of the folder inside the root program data directory containing sub-directories with language-specific documents inside it.
		/// </summary>
		/// <returns>The path of the folder inside the root program data directory containing sub-directories with language-specific documents inside it.</returns>
		public static string GetLanguagesFolderPath() => Path.Combine(GetFolderPath(FolderType.RootDataDirectory), settings.LanguagesFolderName);
		/// <summary>
		/// Gets the path of the sub-directory which contains language-specific PDF documents for the current language, within the folder inside the root program data directory containing any number of these sub-directories.
		/// </summary>
		/// <param name="currentLanguage">The current language to determine the sub-directory path from.</param>
		/// <returns>The path of the sub-directory which contains language-specific PDF documents for the current language, within the folder inside the root program data directory containing any number of these sub-directories.</returns>
		public static string GetCurrentLanguageFolderPath(string currentLanguage) => Path.Combine(GetLanguagesFolderPath(), currentLanguage);
		/// <summary>
		/// Gets the path of the GDPR privacy policy PDF.
		/// </summary>
		/// <param name="currentLanguage">The current language to determine the privacy policy-specific document path from.</param>
		/// <returns>The path of the PDF of the GDPR privacy policy, for the current language.</returns>
		public static string GetPrivacyPolicyPdfFilePath(string currentLanguage) => Path.Combine(GetCurrentLanguageFolderPath(currentLanguage), settings.PrivacyPolicyPdfFileName);
		/// <summary>
		/// Gets the path of the EULA PDF.
		/// </summary>
		/// <param name="currentLanguage">The current language to determine the end user licensing agreement-specific document path from.</param>
		/// <returns>The path of the PDF of the end user licensing agreement, for the current language.</returns>
		public static string GetEndUserLicenseAgreementPdfFilePath(string currentLanguage) => Path.Combine(GetCurrentLanguageFolderPath(currentLanguage), settings.EndUserLicenseAgreementPdfFileName);
		/// <summary>
		/// Gets the path of the Warranty PDF.
		/// </summary>
		/// <param name="currentLanguage">The current language to determine the warranty-specific document path from.</param>
		/// <returns>The path of the PDF of the warranty, for the current language.</returns>
		public static string GetWarrantyPdfFilePath(string currentLanguage) => Path.Combine(GetCurrentLanguageFolderPath(currentLanguage), settings.WarrantyPdfFileName);
		/// <summary>
		/// Gets the path of the user manual PDF.
		/// </summary>
		/// <param name="currentLanguage">The current language to determine the user manual-specific document path from.</param>
		/// <returns>The path of the PDF of the user manual, for the current language.</returns>
		public static string GetUserManualPdfFilePath(string currentLanguage) => Path.Combine(GetCurrentLanguageFolderPath(currentLanguage), settings.UserManualPdfFileName);
		/// <summary>
		/// Gets the path of the XML file which contains the contents of language display names, which is required to determine what sub-directories of a containing folder read from a folder given by GetLanguagesFolderPath method really contain language-specific documents.
		/// </summary>
		/// <returns>The path of the XML file which contains the contents of language display names in each language, for determining which sub-directory of the containing folder (subject to the conditions mentioned in the summary).</returns>
		public static string GetLangaugeSelectionXmlFilePath() => Path.Combine(GetLanguagesFolderPath(), settings.LanguageSelectionFileName);
		/// <summary>
		/// Makes the destination mirror the source: deletes destination files and folders absent
		/// from the source (unless listed as application-generated or firmware), then copies new or
		/// newer files and recurses into subfolders. Returns the files written; failures that the
		/// user cancels are dropped rather than thrown.
		/// </summary>
		private static IEnumerable<FileInfo> SynchronizeDestinationDirectoryToSourceDirectory(DirectoryInfo sourceDirectoryInformation, DirectoryInfo destinationDirectoryInformation, IEnumerable<string> applicationGeneratedFolderNames, IEnumerable<string> applicationGeneratedFileNames, IEnumerable<string> firmwareFolderNames, Func<SystemException, DialogResult> systemExceptionHandler = null)
		{
			#region Local Methods

			// Each local helper retries by recursion while the handler answers Retry or Yes, so a
			// persistent error keeps prompting until the user cancels. With no handler the
			// exception filter does not match and the exception propagates.
			FileInfo[] ReadAllFileInformationsFromDirectory(DirectoryInfo directoryInformation)
			{
				try
				{
					return directoryInformation.GetFiles();
				}
				catch (SystemException systemException) when (systemExceptionHandler != null)
				{
					// Any other answer gives up on this directory and yields an empty array, so a
					// cancelled read behaves as an empty source.
					var seeminglyIrrelevantExceptionResult = systemExceptionHandler(systemException);

					if (seeminglyIrrelevantExceptionResult == DialogResult.Retry || seeminglyIrrelevantExceptionResult == DialogResult.Yes)
						return ReadAllFileInformationsFromDirectory(directoryInformation);
					else
						return Enumerable.Empty<FileInfo>().ToArray();
				}
			}
			DirectoryInfo[] ReadAllDirectoryInformationsFromDirectory(DirectoryInfo directoryInformation)
			{
				try
				{
					return directoryInformation.GetDirectories();
				}
				catch (SystemException systemException) when (systemExceptionHandler != null)
				{
					var seeminglyIrrelevantExceptionResult = systemExceptionHandler(systemException);

					if (seeminglyIrrelevantExceptionResult == DialogResult.Retry || seeminglyIrrelevantExceptionResult == DialogResult.Yes)
						return ReadAllDirectoryInformationsFromDirectory(directoryInformation);
					else
						return Enumerable.Empty<DirectoryInfo>().ToArray();
				}
			}
			void DeleteFile(FileInfo fileToDelete)
			{
				try
				{
					fileToDelete.Delete();
				}
				catch (SystemException systemException) when (systemExceptionHandler != null)
				{
					// Wraps access errors with a message naming the file, keeping the original as
					// the inner exception for the log.
					if (systemException is UnauthorizedAccessException)
						//@Resource\String\ASecurtiyIssuePreventedTheDeletionOfTheFileFormatStringMessage
						systemException = new UnauthorizedAccessException(string.Format(Resources.ASecurtiyIssuePreventedTheDeletionOfTheFileFormatStringMessage, fileToDelete.FullName), systemException);

					var seeminglyIrrelevantExceptionResult = systemExceptionHandler(systemException);

					if (seeminglyIrrelevantExceptionResult == DialogResult.Retry || seeminglyIrrelevantExceptionResult == DialogResult.Yes)
						DeleteFile(fileToDelete);
				}
			}
			void DeleteDirectoryRecursively(DirectoryInfo directoryToDelete)
			{
				try
				{
					// Clears the read-only attribute on the directory itself before the recursive
					// delete.
					directoryToDelete.Attributes &= ~FileAttributes.ReadOnly;
					directoryToDelete.Delete(true);
				}
				catch (SystemException systemException) when (systemExceptionHandler != null)
				{
					var seeminglyIrrelevantExceptionResult = systemExceptionHandler(systemException);

					if (seeminglyIrrelevantExceptionResult == DialogResult.Retry || seeminglyIrrelevantExceptionResult == DialogResult.Yes)
						DeleteDirectoryRecursively(directoryToDelete);
				}
			}
			// Declared before the predicates that capture them and assigned further down; the
			// predicates must not run before these assignments.
			FileInfo[] sourceDirectoryFileInformations;
			DirectoryInfo[] sourceDirectorySubDirectoryInformations;
			IEnumerable<string> folderNamesToIgnore;
			// A destination file is kept if its name matches a source file or an
			// application-generated file name, compared case-insensitively as Windows paths are.
			bool FileShouldBeDeleted(FileInfo destinationFileInformation) => !sourceDirectoryFileInformations.Select(sourceDirectoryFileInformation => sourceDirectoryFileInformation.Name).Concat(applicationGeneratedFileNames).Any(fileNameToIgnore => string.Equals(fileNameToIgnore, destinationFileInformation.Name, StringComparison.OrdinalIgnoreCase));
			// Folders are kept if they exist in the source or are application-generated or
			// firmware folders; firmware folders are synchronized separately.
			bool FolderShouldBeDeleted(DirectoryInfo destinationSubDirectoryInformation) => !sourceDirectorySubDirectoryInformations.Select(sourceDirectorySubDirectoryInformation => sourceDirectorySubDirectoryInformation.Name).Concat(folderNamesToIgnore).Any(folderNameToIgnore => string.Equals(folderNameToIgnore, destinationSubDirectoryInformation.Name, StringComparison.OrdinalIgnoreCase));
			void Create(DirectoryInfo directoryToCreate)
			{
				try
				{
					directoryToCreate.Create();
				}
				catch (SystemException systemException) when (systemExceptionHandler != null)
				{
					var seeminglyIrrelevantExceptionResult = systemExceptionHandler(systemException);

					if (seeminglyIrrelevantExceptionResult == DialogResult.Retry || seeminglyIrrelevantExceptionResult == DialogResult.Yes)
						Create(directoryToCreate);
				}
			}
			// Assigned only after the destination has been cleaned or created, and read lazily by
			// WriteFileToDestination when the copy query is enumerated.
			string destinationDirectory;
			FileInfo WriteFileToDestination(FileInfo sourceFileInformation)
			{
				var destinatationFilePath = Path.Combine(destinationDirectory, sourceFileInformation.Name);

				try
				{
					// The destination may still be missing if a cancelled Create left it absent,
					// so it is checked again before each copy.
					if (!Directory.Exists(destinationDirectory))
						Directory.CreateDirectory(destinationDirectory);

					// Overwrites the existing file; the caller only copies when the source is
					// newer or the destination is missing.
					return sourceFileInformation.CopyTo(destinatationFilePath, true);
				}
				catch (SystemException systemException) when (systemExceptionHandler != null)
				{
					if (systemException is UnauthorizedAccessException)
						//@Resource\String\ASecurtiyIssuePreventedTheOverwritingOfTheFileFormatStringMessage
						systemException = new UnauthorizedAccessException(string.Format(Resources.ASecurtiyIssuePreventedTheOverwritingOfTheFileFormatStringMessage, destinatationFilePath), systemException);

					var seeminglyIrrelevantExceptionResult = systemExceptionHandler(systemException);

					if (seeminglyIrrelevantExceptionResult == DialogResult.Retry || seeminglyIrrelevantExceptionResult == DialogResult.Yes)
						return WriteFileToDestination(sourceFileInformation);
					
					// Null marks a copy the user cancelled and is filtered out of the returned
					// sequence.
					return null;
				}
			}

			#endregion

			sourceDirectoryFileInformations = ReadAllFileInformationsFromDirectory(sourceDirectoryInformation);
			sourceDirectorySubDirectoryInformations = ReadAllDirectoryInformationsFromDirectory(sourceDirectoryInformation);

			// Captured before deletions run, so these FileInfo objects may describe files that
			// have since been deleted; their cached Exists still reads true, so such files are
			// recopied only when the source is newer.
			var destinationDirectoryFileInformations = destinationDirectoryInformation.Exists ? ReadAllFileInformationsFromDirectory(destinationDirectoryInformation) : Enumerable.Empty<FileInfo>();
			// Only the top-level call passes firmware folder names; recursive calls pass empty
			// lists, so nested folders are mirrored without exceptions.
			folderNamesToIgnore = applicationGeneratedFolderNames.Concat(firmwareFolderNames);

			if (destinationDirectoryInformation.Exists)
			{
				foreach (var destinationDirectoryFileInformation in destinationDirectoryFileInformations.Where(FileShouldBeDeleted))
					DeleteFile(destinationDirectoryFileInformation);

				// EnumerateDirectories is used directly here, so a read failure on the destination
				// is not routed through the retry handler.
				foreach (var destinationSubDirectoryInformation in destinationDirectoryInformation.EnumerateDirectories().Where(FolderShouldBeDeleted))
					DeleteDirectoryRecursively(destinationSubDirectoryInformation);
			}
			else
				Create(destinationDirectoryInformation);

			destinationDirectory = destinationDirectoryInformation.FullName;

			// Lazy query; copies happen only when enumerated by ToArray at the end.
			// SingleOrDefault throws if two destination names differ only by case. Example: a
			// source file with a later LastWriteTimeUtc than its destination copy is rewritten;
			// equal or older is skipped.
			var filesRecopied=sourceDirectoryFileInformations.Select(sourceDirectoryFileInformation => new { sourceDirectoryFileInformation, MatchingDestinationDirectoryFileInformation = destinationDirectoryFileInformations.SingleOrDefault(destinationDirectoryFileInformation => string.Equals(destinationDirectoryFileInformation.Name, sourceDirectoryFileInformation.Name, StringComparison.OrdinalIgnoreCase)) ?? new FileInfo(Path.Combine(destinationDirectory, sourceDirectoryFileInformation.Name)) }).Where(fileInformationPair => !fileInformationPair.MatchingDestinationDirectoryFileInformation.Exists || fileInformationPair.sourceDirectoryFileInformation.LastWriteTimeUtc > fileInformationPair.MatchingDestinationDirectoryFileInformation.LastWriteTimeUtc).Select(fileInformationPair => WriteFileToDestination(fileInformationPair.sourceDirectoryFileInformation));
			// The null check covers a source read that was cancelled.
			var filesInSubdirectoriesCopied = (sourceDirectorySubDirectoryInformations ?? Enumerable.Empty<DirectoryInfo>()).Where(sourceDirectorySubDirectoryInformation => !folderNamesToIgnore.Any(folderNameToIgnore => string.Equals(folderNameToIgnore, sourceDirectorySubDirectoryInformation.Name, StringComparison.OrdinalIgnoreCase))).SelectMany(nonFirmwareSourceDirectorySubDirectoryInformation => SynchronizeDestinationDirectoryToSourceDirectory(nonFirmwareSourceDirectorySubDirectoryInformation, new DirectoryInfo(Path.Combine(destinationDirectory, nonFirmwareSourceDirectorySubDirectoryInformation.Name)), Enumerable.Empty<string>(), Enumerable.Empty<string>(), Enumerable.Empty<string>(), systemExceptionHandler));
			
			// ToArray forces all copies and recursive synchronizations to run before returning.
			return filesRecopied.Concat(filesInSubdirectoriesCopied).Where(createdFileInformation => createdFileInformation != null).ToArray();
		}
		/// <summary>
		/// Synchronizes the program data directory to the last update from this application's installation directory, including firmware packages.
		/// </summary>
		public static void SynchronizeDestinationDataDirectoriesToSource()
		{
			var sourceDataDirectory = SourceDataDirectory;
			var rootDataDirectory = GetFolderPath(FolderType.RootDataDirectory);

			// The same firmware folder names are excluded from the plain mirror and passed to the
			// firmware synchronizer.
			var deviceFirmwareFolderNames = Settings.Default.FirmwareFolderNames.Cast<string>().ToArray();

			// Set by the handler so a summary is logged only when at least one file system error
			// occurred, even one later retried successfully.
			var wasSystemExceptionThrown = false;
			Func<SystemException, DialogResult> systemExceptionHandler = systemException =>
			{
				wasSystemExceptionThrown = true;

				ExceptionLog.ExceptionLog.Instance.Write(null, systemException);

				// Retry makes the helpers try the operation again; Cancel skips it.
				return MessageBox.Show(systemException.GetBaseException().ToString(), "An IO or Security Exception Occurred", MessageBoxButtons.RetryCancel, MessageBoxIcon.Error);
			};
			// The plain data mirror runs first, then firmware synchronization; ToArray forces both
			// to complete before the summary check.
			var filesCreatedInDataDirectory = SynchronizeDestinationDirectoryToSourceDirectory(new DirectoryInfo(sourceDataDirectory), new DirectoryInfo(rootDataDirectory), Settings.Default.ApplicationGeneratedFolderNames.Cast<string>(), Settings.Default.ApplicationGeneratedFileNames.Cast<string>(), deviceFirmwareFolderNames, systemExceptionHandler).Concat(FirmwarePackageManagement.SynchronizeTargetFirmwareDirectoryToSource(sourceDataDirectory, rootDataDirectory, deviceFirmwareFolderNames, new VersionXmlParserInformation(Settings.Default.VersionXmlFileName, Settings.Default.VersionXmlProductDetailsElementName, Settings.Default.VersionXmlProductNameElementName, Settings.Default.VersionXmlDateElementName, Settings.Default.VersionXmlDateYearElementName, Settings.Default.VersionXmlDateMonthElementName, Settings.Default.VersionXmlDateDayElementName, Settings.Default.VersionXmlVersionElementName, Settings.Default.VersionXmlVersionMajorComponentElementName, Settings.Default.VersionXmlVersionMinorComponentElementName, null), systemExceptionHandler)).ToArray();

			// The summary lists every file written in this run, or a placeholder when none were.
			if (wasSystemExceptionThrown)
			{
				//@Resource\String\FileSynchronizationProcessCreationSummaryExceptionFormatStringMessage
				ExceptionLog.ExceptionLog.Instance.Write(string.Format(Resources.FileSynchronizationProcessCreationSummaryExceptionFormatStringMessage, "SystemException", rootDataDirectory, sourceDataDirectory, filesCreatedInDataDirectory.Any() ? string.Join(Environment.NewLine, filesCreatedInDataDirectory.Select(fileWrittenToDataDirectory => "\"" + fileWrittenToDataDirectory.FullName + "\"")) : Resources.NoFilesCreatedOrOverwrittenPlaceholder));
			}
		}
		#endregion
	}
}
