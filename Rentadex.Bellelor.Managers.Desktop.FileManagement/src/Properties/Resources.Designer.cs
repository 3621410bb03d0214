namespace Rentadex.Bellelor.Managers.Desktop.FileManagement.Properties
{
    using System.Globalization;
    using System.Resources;

    /// <summary>A strongly-typed resource class, for looking up localized strings.</summary>
    internal class Resources
    {
        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager => resourceMan ??= new ResourceManager("Rentadex.Bellelor.Managers.Desktop.FileManagement.Properties.Resources", typeof(Resources).Assembly);

        internal static CultureInfo Culture { get; set; }

        internal static string ASecurtiyIssuePreventedTheDeletionOfTheFileFormatStringMessage => ResourceManager.GetString("ASecurtiyIssuePreventedTheDeletionOfTheFileFormatStringMessage", Culture);

        internal static string FirmwareFileDeletionRequirementExplanationMessage => ResourceManager.GetString("FirmwareFileDeletionRequirementExplanationMessage", Culture);
    }
}
