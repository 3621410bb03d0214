using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;

using Rentadex.Bellelor.ExceptionManagement.Exceptions;

namespace Rentadex.Bellelor.Managers.Desktop.FileManagement
{
    /// <summary>Defines a file management object that provides methods to obtain file/folder paths relevant to an application.</summary>
    public class FileManager
    {
        /// <summary>Gets the application install subdirectory in the Desktop data directory.</summary>
        /// <value>The application install subdirectory in the Desktop data directory.</value>
        public string DataFolderSubDirectory { get; }

        /// <summary>Gets the directory path that contains the application's installed Desktop files.</summary>
        /// <value>The complete path of the directory that contains the application's installed Desktop files.</value>
        public string ProgramDirectory { get; }

        /// <summary>Gets the path to the source data directory that is specified by the application configuration settings.</summary>
        /// <value>The source data directory path.</value>
        /// <seealso cref="DataDirectory"/>
        public string SourceDataDirectory { get; }

        /// <summary>Gets the path to the Roaming Application Data directory for the application.</summary>
        /// <value>The Roaming Application Data directory path.</value>
        /// <remarks>The Roaming Application Data directory is intended for data specific to the user, but is also roamable for operation in environments configured for User Profile Roaming. This directory will be the same on the host system for each user when session persistence is enabled, allowing roaming user profiles to indirectly access this directory for use in each session. User preferences, application settings and other roamable per user application data should be stored in this directory.</remarks>
        public string RoamingApplicationDataDirectory { get; }

        /// <summary>Gets the path to the Local Application Data directory for the application.</summary>
        /// <value>The Local Application Data directory path.</value>
        private string LocalApplicationDataDirectory { get; }

        /// <summary>Gets the path to the Documents directory for the user.</summary>
        /// <value>The user's Documents directory path.</value>
        public string UserDocumentsDirectory { get; }

        /// <summary>Gets the path to the Documents directory for the user, in which uses the DataFolderSubDirectory property as its last directory.</summary>
        /// <value>The user's Documents directory path, in which the DataFolderSubDirectory property is appended as its last directory.</value>
        /// <seealso cref="DataFolderSubDirectory"/>
        /// <seealso cref="UserDocumentsDirectory"/>
        public string DocumentsDataDirectory { get; }

        /// <summary>Gets a dictionary that maps the relevant directory paths that are based on the product application install directory name, each by its corresponding <see cref="DataDirectory"/> enumeration value.</summary>
        /// <value>A dictionary that maps the relevant directory paths that are based on the product application install directory name, each by its corresponding data directory enumeration value.</value>
        /// <seealso cref="DataDirectory"/>
        private IDictionary<DataDirectory, string> DataDirectories { get; }

        /// <summary>Gets the file configuration setting for the data directory in which the application's configuration file is stored.</summary>
        /// <value>The file configuration setting for the data directory in which the application's configuration file is stored.</value>
        /// <seealso cref="DataDirectory"/>
        public DataDirectory ConfigurationFileDataDirectory { get; }

        /// <summary>Gets the file configuration setting for the data directory in which the prover's calibration file is stored.</summary>
        /// <value>The file configuration setting for the data directory in which the prover's calibration file is stored.</value>
        /// <seealso cref="DataDirectory"/>
        public DataDirectory CalibrationFileDataDirectory { get; }

        /// <summary>Gets the file configuration setting for the data directory in which the application's Setup tab settings file is stored.</summary>
        /// <value>The file configuration setting for the data directory in which the application's Setup tab settings file is stored.</value>
        /// <seealso cref="DataDirectory"/>
        public DataDirectory SetupTabSettingsFileDataDirectory { get; }

        /// <summary>Gets the file configuration setting for the data directory in which the application's archived certificate PDFs will be stored.</summary>
        /// <value>The file configuration setting for the data directory in which the application's archived certificate PDFs will be stored.</value>
        /// <seealso cref="DataDirectory"/>
        public DataDirectory CertificatePdfsDataDirectory { get; }

        /// <summary>Gets the file configuration setting for the data directory in which the application's serialized log records will be stored.</summary>
        /// <value>The file configuration setting for the data directory in which the application's serialized log records will be stored.</value>
        /// <seealso cref="DataDirectory"/>
        public DataDirectory SerializedLogRecordsDataDirectory { get; }

        /// <summary>Gets the file configuration setting for the data directory in which the application's other program data files are stored.</summary>
        /// <value>The file configuration setting for the data directory in which the application's other program data files are stored.</value>
        /// <seealso cref="DataDirectory"/>
        public DataDirectory OtherProgramDataFilesDataDirectory { get; }

        /// <summary>Gets the file configuration setting for the data directory in which the application's error log files will be stored.</summary>
        /// <value>The file configuration setting for the data directory in which the application's error log files will be stored.</value>
        public DataDirectory ErrorLogsDataDirectory { get; }

        /// <summary>Gets the name of the application's configuration file.</summary>
        /// <value>The name of the application's configuration file.</value>
        public string ConfigurationFileName { get; }

        /// <summary>Gets the name of the prover calibration file.</summary>
        /// <value>The name of the prover calibration file.</value>
        public string CalibrationFileName { get; }

        /// <summary>Gets the name of the application's Setup tab settings file.</summary>
        /// <value>The name of the application's Setup tab settings file.</value>
        public string SetupTabSettingsFileName { get; }

        /// <summary>Gets the name of the folder in which certificate resources can be found.</summary>
        /// <value>The name of the folder containing certificate resources.</value>
        public string CertificateResourcesFolderName { get; }

        /// <summary>Gets the name of the folder into which certificate PDFs will be archived.</summary>
        /// <value>The name of the folder into which certificate PDFs will be archived.</value>
        public string ElectronicCertificatesFolderName { get; }

        /// <summary>Gets the name of the folder into which serialized data records will be stored.</summary>
        /// <value>The name of the folder into which serialized data records will be stored.</value>
        public string SerializedDataFolderName { get; }

        /// <summary>Gets a value that determines whether to use the DataFolderSubDirectory property in the imports and exports folder path.</summary>
        /// <value><c>true</c> to use the DataFolderSubDirectory property in the imports and exports folder path (which is the default value); otherwise, <c>false</c>.</value>
        /// <seealso cref="DataFolderSubDirectory"/>
        public bool UseDataFolderSubDirectoryForExportsDataDirectory { get; }

        /// <summary>Initializes a new instance of the <see cref="FileManager"/> class.</summary>
        /// <param name="isRunningFromCodeRepository">The value that indicates whether the assembly that calls this constructor is being run from the code repository.</param>
        /// <param name="releaseDataFolderSubDirectory">The release data folder subdirectory string.</param>
        /// <param name="configurationFileDataDirectory">The file configuration setting for the data directory in which the application's configuration file is stored.</param>
        /// <param name="calibrationFileDataDirectory">The file configuration setting for the data directory in which the prover's calibration file is stored.</param>
        /// <param name="setupTabSettingsFileDataDirectory">The file configuration setting for the data directory in which the application's Setup tab settings file is stored.</param>
        /// <param name="certificatePdfsDataDirectory">The file configuration setting for the data directory in which the application's archived certificate PDFs will be stored.</param>
        /// <param name="serializedLogRecordsDataDirectory">The file configuration setting for the data directory in which the application's serialized log records will be stored.</param>
        /// <param name="otherProgramDataFilesDataDirectory">The file configuration setting for the data directory in which the application's other program data files are stored.</param>
        /// <param name="errorLogsDataDirectory">The file configuration setting for the data directory in which the application's error log files will be stored.</param>
        /// <param name="configurationFileName">The name of the application's configuration file.</param>
        /// <param name="calibrationFileName">The name of the prover calibration file.</param>
        /// <param name="setupTabSettingsFileName">The name of the application's Setup tab settings file.</param>
        /// <param name="certificateResourcesFolderName">The name of the folder containing certificate resources.</param>
        /// <param name="electronicCertificatesFolderName">The name of the folder into which certificate PDFs will be archived.</param>
        /// <param name="serializedDataFolderName">The name of the folder into which serialized data records will be stored.</param>
        /// <param name="designerFolderName">The name of the folder that contains designer user data.</param>
        /// <param name="oneDriveRootDirectoryEnvironmentVariableName">The name of the OneDrive root directory variable.</param>
        /// <param name="oneDriveDocumentsFolderName">The name of the OneDrive Documents folder.</param>
        /// <param name="useDataFolderSubDirectoryForExportsDataDirectory">The value that determines whether to use the DataFolderSubDirectory property in the imports and exports folder path.</param>
        public FileManager(bool isRunningFromCodeRepository, string releaseDataFolderSubDirectory, DataDirectory configurationFileDataDirectory, DataDirectory calibrationFileDataDirectory, DataDirectory setupTabSettingsFileDataDirectory, DataDirectory certificatePdfsDataDirectory, DataDirectory serializedLogRecordsDataDirectory, DataDirectory otherProgramDataFilesDataDirectory, DataDirectory errorLogsDataDirectory, string configurationFileName = "Config.bin", string calibrationFileName = "Calibration.bin", string setupTabSettingsFileName = "Option.bin", string certificateResourcesFolderName = "Certificate", string electronicCertificatesFolderName = "Certificates", string serializedDataFolderName = "Serialized Log Records", string designerFolderName = "Designer", string oneDriveRootDirectoryEnvironmentVariableName = "OneDrive", string oneDriveDocumentsFolderName = "Documents", bool useDataFolderSubDirectoryForExportsDataDirectory = true)
        {
            ConfigurationFileDataDirectory = configurationFileDataDirectory;
            CalibrationFileDataDirectory = calibrationFileDataDirectory;
            SetupTabSettingsFileDataDirectory = setupTabSettingsFileDataDirectory;
            CertificatePdfsDataDirectory = certificatePdfsDataDirectory;
            SerializedLogRecordsDataDirectory = serializedLogRecordsDataDirectory;
            OtherProgramDataFilesDataDirectory = otherProgramDataFilesDataDirectory;
            ErrorLogsDataDirectory = errorLogsDataDirectory;
            ConfigurationFileName = configurationFileName;
            CalibrationFileName = calibrationFileName;
            SetupTabSettingsFileName = setupTabSettingsFileName;
            CertificateResourcesFolderName = certificateResourcesFolderName;
            ElectronicCertificatesFolderName = electronicCertificatesFolderName;
            SerializedDataFolderName = serializedDataFolderName;
            UseDataFolderSubDirectoryForExportsDataDirectory = useDataFolderSubDirectoryForExportsDataDirectory;

            // When running from the code repository, data paths resolve relative to the working
            // directory ("."), except at design time, where the release subdirectory plus the
            // designer folder name is used so that designer data stays apart from release data.
            // Outside the repository the release subdirectory is always used as given.
            DataFolderSubDirectory = isRunningFromCodeRepository ? LicenseManager.UsageMode == LicenseUsageMode.Designtime ? Path.Combine(releaseDataFolderSubDirectory, designerFolderName) : "." : releaseDataFolderSubDirectory;
            // A 64-bit process uses the native Program Files folder and a 32-bit process uses the
            // x86 one, so the program directory matches the folder the process would have been
            // installed under on either platform.
            ProgramDirectory = isRunningFromCodeRepository ? DataFolderSubDirectory : Path.Combine(Environment.GetFolderPath(Environment.Is64BitProcess ? Environment.SpecialFolder.ProgramFiles : Environment.SpecialFolder.ProgramFilesX86), DataFolderSubDirectory);
            // The common application data folder is requested with the Create option, so the base
            // folder is created if it is missing. This matters because GetFilePath copies default
            // files out of the source data directory.
            SourceDataDirectory = isRunningFromCodeRepository ? DataFolderSubDirectory : Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData, Environment.SpecialFolderOption.Create), DataFolderSubDirectory);
            // DoNotVerify returns the roaming path without checking that it exists, so building
            // this path never touches the file system. The subdirectory itself is not created
            // here.
            RoamingApplicationDataDirectory = isRunningFromCodeRepository ? DataFolderSubDirectory : Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData, Environment.SpecialFolderOption.DoNotVerify), DataFolderSubDirectory);
            // Unlike the other paths, this one also uses the real Local Application Data folder at
            // design time, even when running from the repository. This keeps designer-hosted
            // instances from writing into the working directory. GetFolderPath sends every
            // design-time folder request here.
            LocalApplicationDataDirectory = LicenseManager.UsageMode == LicenseUsageMode.Designtime || !isRunningFromCodeRepository ? Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData, Environment.SpecialFolderOption.DoNotVerify), DataFolderSubDirectory) : DataFolderSubDirectory;
            // If the user-level OneDrive environment variable is set, Documents resolves to its
            // "Documents" folder under the OneDrive root. Otherwise the Personal special folder is
            // used. The variable is read only at user scope, so machine or process values are
            // ignored.
            UserDocumentsDirectory = isRunningFromCodeRepository ? DataFolderSubDirectory : Environment.GetEnvironmentVariable(oneDriveRootDirectoryEnvironmentVariableName, EnvironmentVariableTarget.User) == null ? Environment.GetFolderPath(Environment.SpecialFolder.Personal) : Path.Combine(Environment.GetEnvironmentVariable(oneDriveRootDirectoryEnvironmentVariableName, EnvironmentVariableTarget.User), oneDriveDocumentsFolderName);
            // From the repository, every data directory collapses to the same relative path, so
            // all file and folder types share one directory.
            DocumentsDataDirectory = isRunningFromCodeRepository ? DataFolderSubDirectory : Path.Combine(UserDocumentsDirectory, DataFolderSubDirectory);
            // This map holds only Documents, LocalApplicationData and RoamingApplicationData.
            // Configuring any other DataDirectory value for a file or folder type makes the
            // indexer throw KeyNotFoundException when that path is requested.
            DataDirectories = new Dictionary<DataDirectory, string> { { DataDirectory.Documents, DocumentsDataDirectory }, { DataDirectory.LocalApplicationData, LocalApplicationDataDirectory }, { DataDirectory.RoamingApplicationData, RoamingApplicationDataDirectory } };
        }

        /// <summary>Determines the data directory for the specified file type.</summary>
        /// <param name="fileType">One of the <see cref="FileType"/> enumeration values.</param>
        /// <returns>One of the <see cref="DataDirectory"/> values.</returns>
        /// <exception cref="EnumValueNotSupportedException">fileType is not defined in <see cref="FileType"/>.</exception>
        private DataDirectory GetFileDataDirectory(FileType fileType)
        {
            // Only these three file types are mapped. Any other value, including one added to
            // FileType later, throws, and GetDataDirectoryRelativeFilePath must be kept in step
            // with this switch.
            switch (fileType)
            {
                case FileType.Configuration:
                    return ConfigurationFileDataDirectory;
                case FileType.SetupTabSettings:
                    return SetupTabSettingsFileDataDirectory;
                case FileType.Calibration:
                    return CalibrationFileDataDirectory;
            }

            // This is also reached for undefined numeric values cast to FileType.
            throw new EnumValueNotSupportedException(fileType);
        }

        /// <summary>Determines the data directory for the specified folder type.</summary>
        /// <param name="folderType">One of the <see cref="FolderType"/> enumeration values.</param>
        /// <returns>One of the <see cref="DataDirectory"/> values.</returns>
        /// <exception cref="EnumValueNotSupportedException">folderType is not defined in <see cref="FolderType"/>.</exception>
        private DataDirectory GetFolderDataDirectory(FolderType folderType)
        {
            // At design time every folder type resolves to Local Application Data, ignoring the
            // configured directories, so the designer never writes into Documents or roaming data.
            if (LicenseManager.UsageMode == LicenseUsageMode.Designtime)
                return DataDirectory.LocalApplicationData;

            switch (folderType)
            {
                case FolderType.OtherProgramData:
                case FolderType.RootDataDirectory:
                case FolderType.Root:
                case FolderType.CommonFolder:
                case FolderType.Application:
                case FolderType.Local:
                case FolderType.ProductFolder:
                case FolderType.Install:
                case FolderType.AppData:
                case FolderType.ApplicationImages:
                case FolderType.Working:
                case FolderType.TempData:
                case FolderType.SystemMessage:
                case FolderType.eSurveyCertFolder:
                case FolderType.Downloads:
                // Certificate resources share the directory setting of other program data files.
                // They are told apart only by the subfolder name returned from
                // GetDataDirectoryRelativeFolderPath.
                case FolderType.CertificateResources:
                    return OtherProgramDataFilesDataDirectory;
                case FolderType.CertificatePdfs:
                case FolderType.Cert:
                    return CertificatePdfsDataDirectory;
                case FolderType.SerializedLogRecords:
                case FolderType.LocatorDataDirectory:
                    return SerializedLogRecordsDataDirectory;
                case FolderType.ErrorLogs:
                    return ErrorLogsDataDirectory;
                case FolderType.ImportsAndExports:
                case FolderType.Export:
                    // Imports and exports are always placed under Documents, with no configuration
                    // setting. GetFolderPath may instead bypass this and use the bare user
                    // Documents folder.
                    return DataDirectory.Documents;
            }

            throw new EnumValueNotSupportedException(folderType);
        }

        /// <summary>Gets the specified file's directory.</summary>
        /// <param name="fileType">One of the <see cref="FileType"/> enumeration values.</param>
        /// <returns>The specified file's directory.</returns>
        /// <exception cref="EnumValueNotSupportedException">fileType is not defined in <see cref="FileType"/>.</exception>
        private string GetFileDirectory(FileType fileType)
        {
            // The indexer throws KeyNotFoundException if the configured DataDirectory is not one
            // of the three keys set up in the constructor.
            return DataDirectories[GetFileDataDirectory(fileType)];
        }

        /// <summary>Gets the specified file's path relative to the data directory defined in the configuration file.</summary>
        /// <param name="fileType">One of the <see cref="FileType"/> enumeration values.</param>
        /// <returns>The specified file's path relative to the data directory defined in the configuration file.</returns>
        /// <exception cref="EnumValueNotSupportedException">fileType is not defined in <see cref="FileType"/>.</exception>
        private string GetDataDirectoryRelativeFilePath(FileType fileType)
        {
            switch (fileType)
            {
                case FileType.Configuration:
                    return ConfigurationFileName;
                case FileType.SetupTabSettings:
                    return SetupTabSettingsFileName;
                case FileType.Calibration:
                    return CalibrationFileName;
            }
            
            throw new EnumValueNotSupportedException(fileType);
        }

        /// <summary>Gets the specified folder's path relative to the data directory defined in the configuration file.</summary>
        /// <param name="folderType">One of the <see cref="FolderType"/> enumeration values.</param>
        /// <returns>The specified folder's path relative to the data directory defined in the configuration file.</returns>
        /// <exception cref="EnumValueNotSupportedException">folderType is not defined in <see cref="FolderType"/>.</exception>
        private string GetDataDirectoryRelativeFolderPath(FolderType folderType)
        {
            switch (folderType) {
                case FolderType.OtherProgramData:
                case FolderType.ErrorLogs:
                case FolderType.ImportsAndExports:
                case FolderType.Export:
                case FolderType.RootDataDirectory:
                case FolderType.Root:
                case FolderType.CommonFolder:
                case FolderType.Application:
                case FolderType.Local:
                case FolderType.ProductFolder:
                case FolderType.Install:
                case FolderType.AppData:
                case FolderType.ApplicationImages:
                    // "." makes these folder types resolve to the data directory itself. For
                    // example, combining "C:\\Data" with "." gives "C:\\Data\\.", which the file
                    // system treats as the same folder.
                    return ".";
                case FolderType.CertificateResources:
                    return CertificateResourcesFolderName;
                case FolderType.CertificatePdfs:
                case FolderType.Cert:
                    return ElectronicCertificatesFolderName;
                case FolderType.SerializedLogRecords:
                case FolderType.LocatorDataDirectory:
                    return SerializedDataFolderName;
                case FolderType.Working:
                case FolderType.TempData:
                case FolderType.SystemMessage:
                case FolderType.eSurveyCertFolder:
                case FolderType.Downloads:
                    return folderType.ToString();
            }

            throw new EnumValueNotSupportedException(folderType);
        }

        /// <summary>Gets a fully qualified path string for the specified file type.</summary>
        /// <param name="fileType">One of the <see cref="FileType"/> enumeration values.</param>
        /// <param name="copyFromSourceLocationIfNotPresent">Determines whether to copy the file from the <see cref="SourceDataDirectory"/> data directory to its configured data file directory if it is not already present.</param>
        /// <returns>The fully qualified path of the file type.</returns>
        /// <exception cref="EnumValueNotSupportedException">fileType is not defined in <see cref="FileType"/>.</exception>
        public string GetFilePath(FileType fileType, bool copyFromSourceLocationIfNotPresent = true)
        {
            // The same relative name is used under both the target and the source directory. A
            // default file must therefore sit directly in SourceDataDirectory under its configured
            // file name.
            var dataDirectoryRelativePath = GetDataDirectoryRelativeFilePath(fileType);
            var path = Path.Combine(GetFileDirectory(fileType), dataDirectoryRelativePath);
            // The copy happens only when the file is missing, so an existing user file is never
            // overwritten. File.Copy throws if the source default is missing or the target
            // directory does not exist, because no directory is created here.
            if (copyFromSourceLocationIfNotPresent && !File.Exists(path))
                File.Copy(Path.Combine(SourceDataDirectory, dataDirectoryRelativePath), path);
            return path;
        }

        /// <summary>Gets a fully qualified path string for the specified folder type.</summary>
        /// <param name="folderType">One of the <see cref="FolderType"/> enumeration values.</param>
        /// <returns>The fully qualified path of the folder type.</returns>
        /// <exception cref="EnumValueNotSupportedException">folderType is not defined in <see cref="FolderType"/>.</exception>
        public string GetFolderPath(FolderType folderType)
        {
            // When the subdirectory is turned off for exports, the bare user Documents folder is
            // used, bypassing the design-time redirection in GetFolderDataDirectory.
            return Path.Combine(folderType == FolderType.ImportsAndExports && !UseDataFolderSubDirectoryForExportsDataDirectory ? UserDocumentsDirectory : DataDirectories[GetFolderDataDirectory(folderType)], GetDataDirectoryRelativeFolderPath(folderType));
        }
    }
}
