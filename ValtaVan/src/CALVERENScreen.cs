namespace ValtaVan
{
    /// <summary>
    /// To identify the screen. In future if new screen added, add new enum at the end.
    /// </summary>
    internal enum CALVERENScreen
    {
        /// <summary>
        /// Values are explicit; keep the existing numbers, since Unspecified sits between Account
        /// and Setup.
        /// </summary>
        MenuEditor = 0,
        SurveyMeasurements = 1,
        DataLogging = 2,
        LocatorUpdate = 3,
        Calibration = 4,
        Account = 5,
        Unspecified = 6,
        Setup = 7
    }
}
