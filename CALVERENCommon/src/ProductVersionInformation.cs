using System.IO;
using System.Reflection;
using CALVERENCommon.CommonData;
using Rentadex.Bellelor.AssemblyManager;

namespace CALVERENCommon
{
    /// <summary>
    /// The version of an installed program, read from its assembly.
    /// </summary>
    public static class ProductVersionInformation
    {
        /// <summary>
        /// Product name and version number of the assembly, dated by its file.
        /// </summary>
        /// <param name="assembly">The program's assembly.</param>
        /// <param name="description">The description shown with the version.</param>
        public static Version GetProductVersion(Assembly assembly, string description)
        {
            return new Version(new Date(File.GetLastWriteTime(assembly.Location)), assembly.GetName().Version, description, Path.GetFileName(assembly.Location), assembly.GetProductName(), string.Empty);
        }
    }
}
