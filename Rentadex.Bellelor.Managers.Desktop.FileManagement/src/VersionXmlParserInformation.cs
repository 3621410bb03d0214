namespace Rentadex.Bellelor.Managers.Desktop.FileManagement
{
    /// <summary>Defines the firmware version XML parser information.</summary>
    public readonly struct VersionXmlParserInformation
    {
        /// <summary>Gets the firmware version XML file name.</summary>
        /// <value>The firmware version XML file name.</value>
        public string FileName { get; }

        /// <summary>Gets the element name in the firmware version XML file containing the product details node.</summary>
        /// <value>The element name in the firmware version XML file containing the product details node.</value>
        public string ProductDetailsElementName { get; }

        /// <summary>Gets the element name in the firmware version XML file containing the product name node.</summary>
        /// <value>The element name in the firmware version XML file containing the product name node.</value>
        public string ProductNameElementName { get; }

        /// <summary>Gets the element name in the firmware version XML file containing the date node.</summary>
        /// <value>The element name in the firmware version XML file containing the date node.</value>
        public string DateElementName { get; }

        /// <summary>Gets the element name in the firmware version XML file containing the date node's year.</summary>
        /// <value>The element name in the firmware version XML file containing the date node's year.</value>
        public string DateYearElementName { get; }

        /// <summary>Gets the element name in the firmware version XML file containing the date node's month.</summary>
        /// <value>The element name in the firmware version XML file containing the date node's month.</value>
        public string DateMonthElementName { get; }

        /// <summary>Gets the element name in the firmware version XML file containing the date node's day of the month.</summary>
        /// <value>The element name in the firmware version XML file containing the date node's day of the month.</value>
        public string DateDayElementName { get; }

        /// <summary>Gets the element name in the firmware version XML file containing the version node.</summary>
        /// <value>The element name in the firmware version XML file containing the version node.</value>
        public string VersionElementName { get; }

        /// <summary>Gets the element name in the firmware version XML file containing the version node's major version component.</summary>
        /// <value>The element name in the firmware version XML file containing the version node's major version component.</value>
        public string VersionMajorComponentElementName { get; }

        /// <summary>Gets the element name in the firmware version XML file containing the version node's minor version component.</summary>
        /// <value>The element name in the firmware version XML file containing the version node's minor version component.</value>
        public string VersionMinorComponentElementName { get; }

        /// <summary>Gets the element name in the firmware version XML file containing the version node's build version component if the version node contains one.</summary>
        /// <value>The element name in the firmware version XML file containing the version node's build (a.k.a. numeric revision) version component if the version node contains one; otherwise, <see langword="null"/> if the version's node has only major and minor version components.</value>
        public string VersionBuildComponentElementName { get; }

        /// <summary>Initializes a new instance of the <see cref="VersionXmlParserInformation"/> structure.</summary>
        /// <param name="fileName">The firmware version XML file name.</param>
        /// <param name="productDetailsElementName">The element name in the firmware version XML file containing the product details node.</param>
        /// <param name="productNameElementName">The element name in the firmware version XML file containing the product name node.</param>
        /// <param name="dateElementName">The element name in the firmware version XML file containing the date node.</param>
        /// <param name="dateYearElementName">The element name in the firmware version XML file containing the date node's year.</param>
        /// <param name="dateMonthElementName">The element name in the firmware version XML file containing the date node's month.</param>
        /// <param name="dateDayElementName">The element name in the firmware version XML file containing the date node's day of the month.</param>
        /// <param name="versionElementName">The element name in the firmware version XML file containing the version node.</param>
        /// <param name="versionMajorComponentElementName">The element name in the firmware version XML file containing the version node's major version component.</param>
        /// <param name="versionMinorComponentElementName">The element name in the firmware version XML file containing the version node's minor version component.</param>
        /// <param name="versionBuildComponentElementName">The element name in the firmware version XML file containing the version node's build version component if the version node contains one; otherwise, <see langword="null"/> if the version's node has only major and minor version components.</param>
        public VersionXmlParserInformation(string fileName, string productDetailsElementName, string productNameElementName, string dateElementName, string dateYearElementName, string dateMonthElementName, string dateDayElementName, string versionElementName, string versionMajorComponentElementName, string versionMinorComponentElementName, string versionBuildComponentElementName = null)
        {
            // Every element name is stored as given, with no checks. A null name other than the
            // build component never matches a node, so that piece of information is never parsed.
            FileName = fileName;
            ProductDetailsElementName = productDetailsElementName;
            ProductNameElementName = productNameElementName;
            DateElementName = dateElementName;
            DateYearElementName = dateYearElementName;
            DateMonthElementName = dateMonthElementName;
            DateDayElementName = dateDayElementName;
            VersionElementName = versionElementName;
            VersionMajorComponentElementName = versionMajorComponentElementName;
            VersionMinorComponentElementName = versionMinorComponentElementName;
            // Null here tells the parser that versions have only major and minor components, so it
            // stops reading once both are found instead of waiting for a build component.
            VersionBuildComponentElementName = versionBuildComponentElementName;
        }
    }
}
