using System;
using System.Linq;
using System.Globalization;
using System.IO;
using CALVERENCommon.ExceptionLog;
using CALVERENCommon.CommonData;
using CALVERENCommon.LanguageData;
using System.Management;

namespace ValtaVan.Diagnostic
{
    /// <summary>
    /// Diagnostic information
    /// </summary>
    public class Diagnostic
    {
        #region Public Methods

        /// <summary>
        /// Run the diagnostic - the versions of the installed software are written to the log
        /// </summary>
        public static void Run()
        {
            try
            {
                string sMessage = string.Empty;

                sMessage = LanguageData.Instance.GetTagFromName("ValtaVan.Diagnostic.Run.Title",
                   "System Diagnostic") + Environment.NewLine;

                //OS information
                sMessage += LanguageData.Instance.GetTagFromName("ValtaVan.Diagnostic.Run.OperatingSystem",
                    "Operating System ") + GetOSFriendlyName() + "(" + Environment.OSVersion.ToString() +
                    ")" + Environment.NewLine;
                // Reports 32 unless the utility reports a 64-bit operating system.
                int iBits = 32;
                if (CALVERENCommon.Utilities.Utilities.Is64BitOperatingSystem() == true)
                {
                    iBits = 64;
                }
                sMessage +=
                    LanguageData.Instance.GetTagFromName("ValtaVan.Diagnostic.Run.BitCount",
                    "Bit Count ") + iBits.ToString()
                    + Environment.NewLine;

                //Locale
                sMessage +=
                    LanguageData.Instance.GetTagFromName("ValtaVan.Diagnostic.Run.Locale",
                    "Locale ") + CultureInfo.CurrentUICulture.Name
                    + Environment.NewLine;

                //software assemblies and versions in this installation
                ExceptionLog.Instance.Write(
                    sMessage + string.Join(Environment.NewLine, Directory.GetFiles(CALVERENCommon.ApplicationFileManagement.GetFolderPath(
                    Rentadex.Bellelor.Managers.Desktop.FileManagement.FolderType.Install),
                    "Version.xml", SearchOption.AllDirectories).Select(file =>
                    {
                        // A file that fails to parse throws here. string.Join consumes the whole
                        // sequence before Write is called, so one bad Version.xml means nothing is
                        // listed and only the exception is logged. Each file gives one "product
                        // version" line; with no files only the system lines are written.
                        var v = CALVERENCommon.CommonData.Version.Parse(file);
                        return string.Format("{0} {1}", v.Product, v.ActualVersion);
                    }))
                    );


            }
            catch (Exception ex)
            {
                ExceptionLog.Instance.Write("Diagnostic.Run", ex);
            }
        }

        #endregion

        #region Private Methods

        private static string GetOSFriendlyName()
        {
            try
            {
                string sFriendlyName = string.Empty;
                // Only the first Win32_OperatingSystem instance returned is read.
                var searcher = new ManagementObjectSearcher("SELECT Caption FROM Win32_OperatingSystem");

                foreach (var info in searcher.Get())
                {
                    // A null Caption throws here and ends in the empty result below.
                    sFriendlyName = info["Caption"].ToString();
                    break;
                }

                return sFriendlyName;
            }
            catch (Exception ex)
            {
                ExceptionLog.Instance.Write("Diagnostic.GetOSFriendlyName", ex);
                // An empty name still lets Run build the rest of the operating system line.
                return string.Empty;
            }
        }
        #endregion

    }
}
