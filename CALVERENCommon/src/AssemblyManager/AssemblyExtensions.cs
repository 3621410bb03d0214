/*
 * Reads the company, product and title attributes of an assembly, substituting defaults when an
 * attribute is absent.
 */
using System.Reflection;

namespace Rentadex.Bellelor.AssemblyManager
{
    /// <summary>
    /// Reads the informational attributes of an assembly.
    /// </summary>
    public static class AssemblyExtensions
    {
        /// <summary>
        /// Without the attribute the company is empty, whereas product and title fall back to the
        /// assembly's simple name.
        /// </summary>
        public static string GetCompanyName(this Assembly assembly) => assembly.GetCustomAttribute<AssemblyCompanyAttribute>()?.Company ?? string.Empty;

        public static string GetProductName(this Assembly assembly) => assembly.GetCustomAttribute<AssemblyProductAttribute>()?.Product ?? assembly.GetName().Name;

        public static string GetTitle(this Assembly assembly) => assembly.GetCustomAttribute<AssemblyTitleAttribute>()?.Title ?? assembly.GetName().Name;
    }
}
