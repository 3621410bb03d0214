using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using CALVERENCommon.CommonData;

namespace CALVERENCommon.Utilities
{
    /// <summary>
    /// Helpers shared by the programs: file backups, bit fields, word/byte conversion, time zones
    /// and help.
    /// </summary>
    public static class Utilities
    {
        private const string BackupExtension = ".bak";

        [DllImport("shell32.dll", CharSet = CharSet.Auto)]
        private static extern IntPtr FindExecutable(string lpFile, string lpDirectory, StringBuilder lpResult);

        /// <summary>Keeps a copy of a file just written, for BackupRecover.</summary>
        public static bool BackupCreate(string szFile)
        {
            try
            {
                File.Copy(szFile, szFile + BackupExtension, true);
                return true;
            }
            catch (Exception ex)
            {
                ExceptionLog.ExceptionLog.Instance.Write("Utilities.BackupCreate", ex);
                return false;
            }
        }

        /// <summary>Puts the last backup copy back in place of a file that could not be read.</summary>
        public static bool BackupRecover(string szFile)
        {
            try
            {
                if (!File.Exists(szFile + BackupExtension))
                {
                    return false;
                }

                File.Copy(szFile + BackupExtension, szFile, true);
                return true;
            }
            catch (Exception ex)
            {
                ExceptionLog.ExceptionLog.Instance.Write("Utilities.BackupRecover", ex);
                return false;
            }
        }

        public static bool DeleteFile(string szFile)
        {
            try
            {
                if (File.Exists(szFile))
                {
                    File.SetAttributes(szFile, FileAttributes.Normal);
                    File.Delete(szFile);
                }
                return true;
            }
            catch (Exception ex)
            {
                ExceptionLog.ExceptionLog.Instance.Write("Utilities.DeleteFile", ex);
                return false;
            }
        }

        public static bool DeleteFolder(string szFolder)
        {
            try
            {
                if (Directory.Exists(szFolder))
                {
                    Directory.Delete(szFolder, true);
                }
                return true;
            }
            catch (Exception ex)
            {
                ExceptionLog.ExceptionLog.Instance.Write("Utilities.DeleteFolder", ex);
                return false;
            }
        }

        /// <summary>Words to bytes, each word least significant byte first (as the locator holds them).</summary>
        public static byte[] ConvertFromUintArray(uint[] ulData)
        {
            var ucData = new byte[ulData.Length * 4];
            Buffer.BlockCopy(ulData, 0, ucData, 0, ucData.Length);
            return ucData;
        }

        /// <summary>Bytes to words, least significant byte first; a last part word is filled with zeros.</summary>
        public static uint[] ConvertFromByteArray(byte[] ucData)
        {
            var ulData = new uint[(ucData.Length + 3) / 4];
            Buffer.BlockCopy(ucData, 0, ulData, 0, ucData.Length);
            return ulData;
        }

        /// <summary>The value of bits nStart to nEnd (inclusive) of nValue.</summary>
        public static uint GetBits(uint nValue, int nStart, int nEnd)
        {
            return (uint)((nValue >> nStart) & Mask(nEnd - nStart + 1));
        }

        /// <summary>Writes nBits into bits nStart to nEnd (inclusive) of nValue, leaving the other bits.</summary>
        public static void SetBits(ref uint nValue, uint nBits, int nStart, int nEnd)
        {
            ulong mask = Mask(nEnd - nStart + 1) << nStart;
            nValue = (uint)((nValue & ~mask) | (((ulong)nBits << nStart) & mask));
        }

        private static ulong Mask(int nWidth) => (1UL << nWidth) - 1;

        public static bool Is64BitOperatingSystem()
        {
            return Environment.Is64BitOperatingSystem;
        }

        public static bool Contains(string szSource, string szValue, StringComparison comparison)
        {
            return szSource.IndexOf(szValue, comparison) >= 0;
        }

        /// <summary>The index of a token in a '|' separated list, or -1.</summary>
        public static int FindTokenIndex(string szToken, string szTokens)
        {
            return Array.IndexOf(szTokens.Split('|'), szToken);
        }

        /// <summary>The system time zone of an id, or the local time zone for an unknown id.</summary>
        public static TimeZoneInfo GetTimeZoneFromString(string szTimeZone)
        {
            return TimeZoneInfo.GetSystemTimeZones().FirstOrDefault(timeZone => string.Compare(szTimeZone, timeZone.Id) == 0) ?? TimeZoneInfo.Local;
        }

        public static void ConvertUTCtoTZ(Date date, Time time, TimeZoneInfo timeZoneInfo, ref Date dateTZ, ref Time timeTZ)
        {
            var dateTime = TimeZoneInfo.ConvertTimeFromUtc(new DateTime(date.Year, date.Month, date.Day, time.Hour, time.Minute, time.Second, DateTimeKind.Utc), timeZoneInfo);
            dateTZ = new Date(dateTime);
            timeTZ = new Time((byte)dateTime.Hour, (byte)dateTime.Minute, (byte)dateTime.Second);
        }

        public static void ConvertTZtoUTC(Date date, Time time, TimeZoneInfo timeZoneInfo, ref Date dateUTC, ref Time timeUTC)
        {
            var dateTime = TimeZoneInfo.ConvertTimeToUtc(new DateTime(date.Year, date.Month, date.Day, time.Hour, time.Minute, time.Second, DateTimeKind.Unspecified), timeZoneInfo);
            dateUTC = new Date(dateTime);
            timeUTC = new Time((byte)dateTime.Hour, (byte)dateTime.Minute, (byte)dateTime.Second);
        }

        /// <summary>The program that opens the file, or an empty string when there is none.</summary>
        public static string FindExecutable(string szFile)
        {
            if (!File.Exists(szFile))
            {
                return string.Empty;
            }

            if (Environment.OSVersion.Platform == PlatformID.Win32NT)
            {
                var result = new StringBuilder(1024);
                return (long)FindExecutable(szFile, null, result) > 32 ? result.ToString() : string.Empty;
            }

            // Elsewhere the desktop's opener opens every file.
            return (Environment.GetEnvironmentVariable("PATH") ?? string.Empty).Split(Path.PathSeparator).Select(folder => Path.Combine(folder, "xdg-open")).FirstOrDefault(File.Exists) ?? string.Empty;
        }

        /// <summary>Opens the user manual of the current language for the help topic (a form's tag).</summary>
        public static void LaunchHelp(string szTag)
        {
            try
            {
                Process.Start(ApplicationFileManagement.GetUserManualPdfFilePath(LanguageData.LanguageData.Instance.CurrentLanguage));
            }
            catch (Exception ex)
            {
                ExceptionLog.ExceptionLog.Instance.Write("Utilities.LaunchHelp " + szTag, ex);
            }
        }

        public static string StripEnd(this string szText, string szEnd)
        {
            return szText.EndsWith(szEnd) ? szText.Substring(0, szText.Length - szEnd.Length) : szText;
        }

        public static string Reverse(this string szText)
        {
            char[] characters = szText.ToCharArray();
            Array.Reverse(characters);
            return new string(characters);
        }
    }
}
