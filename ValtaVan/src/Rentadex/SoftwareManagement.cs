using System;
using System.IO;

namespace Rentadex.Bellelor.SoftwareManagement
{
    public static class AppInfo
    {
        public static class FileUtils
        {
            /// <summary>
            /// The folder under the user's application data that holds the named program's files.
            /// </summary>
            public static string CalculateAppDataPathNameParent(string strName)
            {
                return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), strName);
            }
        }
    }
}

namespace Rentadex.Bellelor.SoftwareManagement.Commands
{
    /// <summary>
    /// Command-line arguments the programs understand.
    /// </summary>
    public static class CommandStrings
    {
        public const string DebugCliStr = "debug";
    }
}
