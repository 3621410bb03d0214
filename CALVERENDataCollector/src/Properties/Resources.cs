/*
 * Looks up toolbar bitmaps by name in the assembly's embedded resources through one
 * ResourceManager, which is created on first access and shared by all the properties.
 */
namespace CALVERENDataCollector.Properties
{
    using System.Drawing;
    using System.Globalization;
    using System.Resources;

    /// <summary>A strongly-typed resource class, for looking up localized resources.</summary>
    internal class Resources
    {
        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager => resourceMan ??= new ResourceManager("CALVERENDataCollector.Properties.Resources", typeof(Resources).Assembly);

        /// <summary>
        /// A null Culture makes the ResourceManager use the current UI culture.
        /// </summary>
        internal static CultureInfo Culture { get; set; }

        /// <summary>
        /// A missing name yields null rather than an exception.
        /// </summary>
        internal static Bitmap Reference => (Bitmap)ResourceManager.GetObject("Reference", Culture);

        internal static Bitmap ColumnChooser => (Bitmap)ResourceManager.GetObject("ColumnChooser", Culture);

        internal static Bitmap Filter => (Bitmap)ResourceManager.GetObject("Filter", Culture);

        internal static Bitmap Tools => (Bitmap)ResourceManager.GetObject("Tools", Culture);
    }
}
