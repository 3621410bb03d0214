/*
 * Checks a web service for newer software and configuration versions on a background thread. For
 * software, each local Version.xml is compared with the server record for its product; if any is
 * older, a separate update manager executable is started. For configuration, the version in the
 * config file read for the given product range is compared with the server record, and a registry
 * flag is set if the server's is newer. Both checks return false when the service reports it
 * cannot connect or when any exception occurs.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.IO;
using System.ComponentModel;
using CALVERENCommon.CommonData;
using CALVERENCommon.CALVERENRegistry;
using CALVERENCommon.ExceptionLog;
using CALVERENCommon.CALVERENData;
using CALVERENCommon.Utilities;
using Rentadex.Bellelor.Managers.Desktop.FileManagement;
using CALVERENCommon.Properties;
using Version = CALVERENCommon.CommonData.Version;

namespace CALVERENCommon.WebServiceInterface
{
    public static class UpdateWorker
    {
        /// <summary>
        /// Returns at once; both checks run inside the worker, so callers never learn their results
        /// directly.
        /// </summary>
        public static void RunUpdate(LocatorProductClassification targetProductRange)
        {
            BackgroundWorker backgroundWorker = new BackgroundWorker();
            backgroundWorker.DoWork += delegate(object sender, DoWorkEventArgs e)
            {
                if (UpdateManagerExecutableAvailable())
                {
                    // The executable is resolved against the application base directory rather
                    // than the current working directory.
                    new Process { StartInfo = new ProcessStartInfo(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, Settings.Default.UpdateManagerExecutableFileName)) { UseShellExecute = false } }.Start();
                }

                // This is the targetProductRange handed to RunWorkerAsync below, so the cast
                // always matches.
                LocatorProductClassification configUpgradeRange = (LocatorProductClassification)e.Argument;
                if (ConfigurationUpdatesAvailable(configUpgradeRange))
                {
                     // The flag is stored as the string form of true, so readers of the registry
                     // compare against bool.TrueString.
                     CALVERENRegistry.CALVERENRegistry.Instance.SetConfigurationUpgrade(bool.TrueString);
                }
            };

            backgroundWorker.RunWorkerAsync(targetProductRange);
        }

        /// <summary>
        /// Returns true as soon as one product's server version beats its local Version.xml.
        /// </summary>
        internal static bool UpdateManagerExecutableAvailable()
        {
            try
            {
                // check software versions
                bool isNewer = false;
                // The search is recursive, so every product folder under the local folder counts;
                // with no Version.xml files the loop is skipped and the result is false.
                foreach (CommonData.Version v in Directory.GetFiles(ApplicationFileManagement.GetFolderPath(FolderType.Local), @"Version.xml", SearchOption.AllDirectories).Select(Version.Parse))
                {
                    // get server version info for this product
                    int bit = Utilities.Utilities.Is64BitOperatingSystem() ? 64 : 32;
                    Int32 major = 0;
                    Int32 minor = 0;
                    Int32 day = 0;
                    Int32 month = 0;
                    Int32 year = 0;
                    String fileName = String.Empty;
                    String releaseNotes = String.Empty;
                    String message = String.Empty;
                    int? build, revision;
                    // The bitness of the operating system picks which server record is fetched, 64
                    // or 32.
                    int r = WebServiceInterface.Instance.GetVersionRecord(v.Product, bit, ref major, ref minor, ref day, ref month, ref year, ref fileName, ref releaseNotes, ref message, out build, out revision);
                    // A return of -1 means no connection, and the whole check gives up even if
                    // earlier products were already compared.
                    if (r == -1)
                    {
                        // cn't connect to web
                        return false;
                    }

                    // Convert.ToByte and Convert.ToInt16 throw on out-of-range values (a day of
                    // 300, say), which lands in the catch below and yields false.
                    Version szv = new Version(Convert.ToByte(day), Convert.ToByte(month), Convert.ToInt16(year), major, minor, releaseNotes, fileName, v.Product, String.Empty, build, revision);
                    if (szv > v)
                    {
                        isNewer = true;
                        break;
                    }
                }

                return isNewer;
            }
            catch (Exception ex)
            {
                // The log tag names SoftwareUpdatesAvailable, not this method's own name.
                ExceptionLog.ExceptionLog.Instance.Write("UpdateWorker.SoftwareUpdatesAvailable", ex);
            }

            return false;
        }

        internal static bool ConfigurationUpdatesAvailable(LocatorProductClassification locatorProductClassification)
        {
            try
            {
                // check configuration versions
                bool isNewer = false;
                // Reading the config file must come first, since it fills ConfigData, whose
                // version is used next.
                CALVERENData.CALVERENData.Instance.ReadConfigFile(locatorProductClassification);
                Version szv = new Version();
                szv = CALVERENData.CALVERENData.Instance.ConfigData.Version;

                Int32 major = 0;
                Int32 minor = 0;
                Int32 day = 0;
                Int32 month = 0;
                Int32 year = 0;
                String fileName = String.Empty;
                String releaseNotes = String.Empty;
                String message = String.Empty;
                int? build, revision;
                // Bitness 0 is passed here, unlike the 64 or 32 used for software records.
                int r = WebServiceInterface.Instance.GetVersionRecord(szv.Product, 0, ref major, ref minor, ref day, ref month, ref year, ref fileName, ref releaseNotes, ref message, out build, out revision);
                if (r == -1)
                {
                    // cn't connect to web
                    return false;
                }

                Version szvSoftwareServer = new Version(Convert.ToByte(day), Convert.ToByte(month), Convert.ToInt16(year), major, minor, releaseNotes, fileName, szv.Product, String.Empty, build, revision);
                if (szvSoftwareServer > szv)
                {
                    isNewer = true;
                }

                return isNewer;
            }
            catch (Exception ex)
            {
                ExceptionLog.ExceptionLog.Instance.Write("UpdateWorker.ConfigurationUpdatesAvailable", ex);
            }

            return false;
        }
    }
}
