/*
 * Loads the Import, Export and Save bitmaps from the assembly's embedded resources for the
 * selected culture.
 */
namespace BrariVel.Properties
{
    using System.Drawing;
    using System.Globalization;
    using System.Resources;

    /// <summary>A strongly-typed resource class, for looking up localized resources.</summary>
    internal class Resources
    {
        private static ResourceManager resourceMan;

        /// <summary>
        /// Created on first use and reused afterwards.
        /// </summary>
        internal static ResourceManager ResourceManager => resourceMan ??= new ResourceManager("BrariVel.Properties.Resources", typeof(Resources).Assembly);

        /// <summary>
        /// Null means the resource manager uses the current UI culture.
        /// </summary>
        internal static CultureInfo Culture { get; set; }

        /// <summary>
        /// GetObject returns null for a missing name, so the property is then null.
        /// </summary>
        internal static Bitmap Import => (Bitmap)ResourceManager.GetObject("Import", Culture);

        internal static Bitmap Export => (Bitmap)ResourceManager.GetObject("Export", Culture);

        internal static Bitmap Save => (Bitmap)ResourceManager.GetObject("Save", Culture);
    }
}
