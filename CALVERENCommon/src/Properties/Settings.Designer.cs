namespace CALVERENCommon.Properties
{
    using System.CodeDom.Compiler;
    using System.Collections.Specialized;
    using System.Configuration;
    using System.Diagnostics;
    using Rentadex.Bellelor.Managers.Desktop.FileManagement;

    [GeneratedCode("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "17.8.0.0")]
    public sealed partial class Settings : ApplicationSettingsBase
    {
        private static Settings defaultInstance = (Settings)Synchronized(new Settings());

        public static Settings Default => defaultInstance;

        [ApplicationScopedSetting]
        [DebuggerNonUserCode]
        [SpecialSetting(SpecialSetting.WebServiceUrl)]
        [DefaultSettingValue("http://127.0.0.1:18450/CalverenWebService.asmx")]
        public string LiveCalverenWebServiceUrl => (string)this["LiveCalverenWebServiceUrl"];

        [ApplicationScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("CALVERENSoftwareManager.exe")]
        public string UpdateManagerExecutableFileName => (string)this["UpdateManagerExecutableFileName"];

        [ApplicationScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("CALVERENDataCollector.exe")]
        public string DataCollectorAssemblyFileName => (string)this["DataCollectorAssemblyFileName"];

        [ApplicationScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("http://127.0.0.1:18450")]
        public string SupportWebsiteUrl => (string)this["SupportWebsiteUrl"];

        [ApplicationScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("Bellelor")]
        public string ManagersRootDataDirectory => (string)this["ManagersRootDataDirectory"];

        [ApplicationScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("Config{0}.bin")]
        public string ConfigurationFileNameFormatString => (string)this["ConfigurationFileNameFormatString"];

        [ApplicationScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string SevenThousandPlusAndEightThousandFileNameSuffix => (string)this["SevenThousandPlusAndEightThousandFileNameSuffix"];

        [ApplicationScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("_RD7100_8100")]
        public string SevenThousandOneHundredAndEightThousandOneHundredFileNameSuffix => (string)this["SevenThousandOneHundredAndEightThousandOneHundredFileNameSuffix"];

        [ApplicationScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("_RD8100_Calveren")]
        public string EightThousandOneHundredCalverenFileNameSuffix => (string)this["EightThousandOneHundredCalverenFileNameSuffix"];

        [ApplicationScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("Locator Data")]
        public string LocatorDataFolderName => (string)this["LocatorDataFolderName"];

        [ApplicationScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("OneDrive")]
        public string OneDriveRootDirectoryEnvironmentVariableName => (string)this["OneDriveRootDirectoryEnvironmentVariableName"];

        [ApplicationScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("Documents")]
        public string OneDriveDocumentsFolderName => (string)this["OneDriveDocumentsFolderName"];

        [ApplicationScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("Survey Measurements")]
        public string SurveyMeasurementLogsSubDirectoryPath => (string)this["SurveyMeasurementLogsSubDirectoryPath"];

        [ApplicationScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("SurveyCollection.xml")]
        public string SurveyMeasurementLogsCollectionFileName => (string)this["SurveyMeasurementLogsCollectionFileName"];

        [ApplicationScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("Languages")]
        public string LanguagesFolderName => (string)this["LanguagesFolderName"];

        [ApplicationScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("Control.xml")]
        public string LanguageSelectionFileName => (string)this["LanguageSelectionFileName"];

        [ApplicationScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("Privacy Policy.pdf")]
        public string PrivacyPolicyPdfFileName => (string)this["PrivacyPolicyPdfFileName"];

        [ApplicationScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("End User Licence Agreement.pdf")]
        public string EndUserLicenseAgreementPdfFileName => (string)this["EndUserLicenseAgreementPdfFileName"];

        [ApplicationScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("Warranty.pdf")]
        public string WarrantyPdfFileName => (string)this["WarrantyPdfFileName"];

        [ApplicationScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("User Manual.pdf")]
        public string UserManualPdfFileName => (string)this["UserManualPdfFileName"];

        [ApplicationScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("Version.xml")]
        public string VersionXmlFileName => (string)this["VersionXmlFileName"];

        [ApplicationScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("Product")]
        public string VersionXmlProductDetailsElementName => (string)this["VersionXmlProductDetailsElementName"];

        [ApplicationScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("Name")]
        public string VersionXmlProductNameElementName => (string)this["VersionXmlProductNameElementName"];

        [ApplicationScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("Date")]
        public string VersionXmlDateElementName => (string)this["VersionXmlDateElementName"];

        [ApplicationScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("Year")]
        public string VersionXmlDateYearElementName => (string)this["VersionXmlDateYearElementName"];

        [ApplicationScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("Month")]
        public string VersionXmlDateMonthElementName => (string)this["VersionXmlDateMonthElementName"];

        [ApplicationScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("Day")]
        public string VersionXmlDateDayElementName => (string)this["VersionXmlDateDayElementName"];

        [ApplicationScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("Version")]
        public string VersionXmlVersionElementName => (string)this["VersionXmlVersionElementName"];

        [ApplicationScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("Major")]
        public string VersionXmlVersionMajorComponentElementName => (string)this["VersionXmlVersionMajorComponentElementName"];

        [ApplicationScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("Minor")]
        public string VersionXmlVersionMinorComponentElementName => (string)this["VersionXmlVersionMinorComponentElementName"];

        [ApplicationScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("2026")]
        public string CertificateCopyrightYear => (string)this["CertificateCopyrightYear"];

        [ApplicationScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("Rentadex")]
        public string RentadexCompanyName => (string)this["RentadexCompanyName"];

        [ApplicationScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("ISO 9001:2015")]
        public string CalibrationCertificateStandardName => (string)this["CalibrationCertificateStandardName"];

        [ApplicationScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("FM 00000")]
        public string CalibrationCertificateNumber => (string)this["CalibrationCertificateNumber"];

        [ApplicationScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("LocalApplicationData")]
        public DataDirectory OtherProgramDataFilesDataDirectory => (DataDirectory)this["OtherProgramDataFilesDataDirectory"];

        [ApplicationScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("LocalApplicationData")]
        public DataDirectory CalibrationFileDataDirectory => (DataDirectory)this["CalibrationFileDataDirectory"];

        [ApplicationScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("LocalApplicationData")]
        public DataDirectory SetupTabSettingsFileDataDirectory => (DataDirectory)this["SetupTabSettingsFileDataDirectory"];

        [ApplicationScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("Documents")]
        public DataDirectory CertificatePdfsDataDirectory => (DataDirectory)this["CertificatePdfsDataDirectory"];

        [ApplicationScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("Documents")]
        public DataDirectory LocatorDataDataDirectory => (DataDirectory)this["LocatorDataDataDirectory"];

        [ApplicationScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("LocalApplicationData")]
        public DataDirectory ErrorLogsDataDirectory => (DataDirectory)this["ErrorLogsDataDirectory"];

        [ApplicationScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("<?xml version=\"1.0\" encoding=\"utf-16\"?>\r\n<ArrayOfString xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\">\r\n  <string>M-LOCATOR</string>\r\n  <string>RD-7K18K1CALVEREN</string>\r\n  <string>RD-71K81K</string>\r\n</ArrayOfString>")]
        public StringCollection FirmwareFolderNames => (StringCollection)this["FirmwareFolderNames"];

        [ApplicationScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("<?xml version=\"1.0\" encoding=\"utf-16\"?>\r\n<ArrayOfString xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\">\r\n  <string>Locator Data</string>\r\n  <string>Certificates</string>\r\n  <string>Working</string>\r\n  <string>TempData</string>\r\n  <string>SystemMessage</string>\r\n  <string>eSurveyCertFolder</string>\r\n  <string>Downloads</string>\r\n</ArrayOfString>")]
        public StringCollection ApplicationGeneratedFolderNames => (StringCollection)this["ApplicationGeneratedFolderNames"];

        [ApplicationScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("<?xml version=\"1.0\" encoding=\"utf-16\"?>\r\n<ArrayOfString xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\">\r\n  <string>Config.bin</string>\r\n  <string>Config_RD7100_8100.bin</string>\r\n  <string>Config_RD8100_Calveren.bin</string>\r\n  <string>Option.bin</string>\r\n  <string>Calibration.bin</string>\r\n  <string>Config.bin.bak</string>\r\n  <string>Config_RD7100_8100.bin.bak</string>\r\n  <string>Config_RD8100_Calveren.bin.bak</string>\r\n  <string>Option.bin.bak</string>\r\n  <string>Calibration.bin.bak</string>\r\n  <string>DataCollection.xml</string>\r\n  <string>DataSelection.xml</string>\r\n</ArrayOfString>")]
        public StringCollection ApplicationGeneratedFileNames => (StringCollection)this["ApplicationGeneratedFileNames"];
    }
}
