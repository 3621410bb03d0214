/*
 * Looks up localized strings by name through one lazily created ResourceManager over this
 * assembly's embedded resources. A null Culture means the current UI culture.
 */
namespace CALVERENSoftwareManager.Properties
{
    using System.Globalization;
    using System.Resources;

    /// <summary>A strongly-typed resource class, for looking up localized strings.</summary>
    internal class Resources
    {
        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager => resourceMan ??= new ResourceManager("CALVERENSoftwareManager.Properties.Resources", typeof(Resources).Assembly);

        internal static CultureInfo Culture { get; set; }

        /// <summary>
        /// Null if the name is missing.
        /// </summary>
        internal static string NotApplicableAbbreviation => ResourceManager.GetString("NotApplicableAbbreviation", Culture);
    }
}
