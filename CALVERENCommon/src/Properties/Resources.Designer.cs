namespace CALVERENCommon.Properties
{
    using System.Globalization;
    using System.Resources;

    /// <summary>A strongly-typed resource class, for looking up localized strings.</summary>
    internal class Resources
    {
        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager => resourceMan ??= new ResourceManager("CALVERENCommon.Properties.Resources", typeof(Resources).Assembly);

        internal static CultureInfo Culture { get; set; }

        internal static string ASecurtiyIssuePreventedTheDeletionOfTheFileFormatStringMessage => ResourceManager.GetString("ASecurtiyIssuePreventedTheDeletionOfTheFileFormatStringMessage", Culture);

        internal static string ASecurtiyIssuePreventedTheOverwritingOfTheFileFormatStringMessage => ResourceManager.GetString("ASecurtiyIssuePreventedTheOverwritingOfTheFileFormatStringMessage", Culture);

        internal static string FileSynchronizationProcessCreationSummaryExceptionFormatStringMessage => ResourceManager.GetString("FileSynchronizationProcessCreationSummaryExceptionFormatStringMessage", Culture);

        internal static string NoFilesCreatedOrOverwrittenPlaceholder => ResourceManager.GetString("NoFilesCreatedOrOverwrittenPlaceholder", Culture);
    }
}
