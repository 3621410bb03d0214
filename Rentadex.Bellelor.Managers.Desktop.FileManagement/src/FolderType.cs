namespace Rentadex.Bellelor.Managers.Desktop.FileManagement
{
    /// <summary>Specifies the folders that an application asks the <see cref="FileManager"/> for.</summary>
    public enum FolderType
    {
        OtherProgramData,
        CertificateResources,
        CertificatePdfs,
        SerializedLogRecords,
        ErrorLogs,
        ImportsAndExports,
        RootDataDirectory,
        LocatorDataDirectory,
        Local,
        Working,
        TempData,
        Cert,
        CommonFolder,
        AppData,
        Application,
        Root,
        Export,
        Downloads,
        SystemMessage,
        eSurveyCertFolder,
        Install,
        ProductFolder,
        ApplicationImages,
    }

    /// <summary>Specifies the files that an application asks the <see cref="FileManager"/> for.</summary>
    public enum FileType
    {
        Configuration,
        SetupTabSettings,
        Calibration,
    }

    /// <summary>Specifies the base directory in which a kind of data is stored.</summary>
    public enum DataDirectory
    {
        Documents,
        LocalApplicationData,
        RoamingApplicationData,
    }
}
