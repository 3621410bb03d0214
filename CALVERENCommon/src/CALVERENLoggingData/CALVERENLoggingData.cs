/*
 * Keeps a locator's logged records in a list that is saved and loaded as a binary file with
 * BinaryFormatter, together with a header. The internal static helpers build file names, list
 * files, read and write; the index and survey data classes call them too, so a change here changes
 * their files as well.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using CALVERENCommon.CommonData;
using Rentadex.Bellelor.Managers.Desktop.FileManagement;

namespace CALVERENCommon.CALVERENLoggingData
{
    /// <summary>
    /// All logged records of one locator, kept in "LOG" + serial number (without '/') + ".bin" in
    /// the locator data folder. The serial number shown for a file is its name from the fourth
    /// character on, with '/' after the first two of those.
    /// </summary>
    [Serializable]
    public class CALVERENLoggingData
    {
        internal const string FilePrefix = "LOG";
        internal const string FileExtension = ".bin";

        /// <summary>
        /// Both fields are serialized with the object, so the header set by the constructor is
        /// stored in each file.
        /// </summary>
        private HeaderData mHeader;
        private List<UnitLoggingData> mUnitLoggingData;

        public CALVERENLoggingData()
        {
            mHeader = new HeaderData("Logging", 1, 0);
            mUnitLoggingData = new List<UnitLoggingData>();
        }

        internal static string FolderPath()
        {
            return ApplicationFileManagement.GetFolderPath(FolderType.LocatorDataDirectory);
        }

        internal static string FileName(string szPrefix, string szSerialNumber)
        {
            // Removes '/' from the serial number. For example, prefix "LOG" and serial "12/3456"
            // give "LOG123456.bin" in the locator data folder.
            return Path.Combine(FolderPath(), szPrefix + szSerialNumber.Replace("/", string.Empty) + FileExtension);
        }

        internal static string[] SerialNumberFiles(string szPrefix)
        {
            string folder = FolderPath();
            // A missing folder gives an empty array rather than an exception.
            return Directory.Exists(folder) ? Directory.GetFiles(folder, szPrefix + "*" + FileExtension) : new string[0];
        }

        internal static bool Read<T>(string szFile, ref T data)
        {
            try
            {
                using (FileStream fs = new FileStream(szFile, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                {
                    // An empty file leaves data as the caller passed it and still returns true.
                    if (fs.Length > 0)
                    {
                        data = (T)new BinaryFormatter().Deserialize(fs);
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                // Any failure to open or deserialize, including a file that holds another type, is
                // logged under the type's name and returns false with data unchanged.
                ExceptionLog.ExceptionLog.Instance.Write(typeof(T).Name + ".Read", ex);
                return false;
            }
        }

        internal static void Write(string szFile, object data)
        {
            try
            {
                Directory.CreateDirectory(Path.GetDirectoryName(szFile));
                // FileMode.Create truncates an existing file, so the whole object replaces the
                // file's previous contents.
                using (FileStream fs = new FileStream(szFile, FileMode.Create, FileAccess.Write, FileShare.ReadWrite))
                {
                    new BinaryFormatter().Serialize(fs, data);
                }
                // Runs only after the stream is closed, so the backup is made from the complete
                // file. A failed serialize skips it.
                Utilities.Utilities.BackupCreate(szFile);
            }
            catch (Exception ex)
            {
                ExceptionLog.ExceptionLog.Instance.Write(data.GetType().Name + ".Write", ex);
            }
        }

        public static string FileName(string szSerialNumber)
        {
            return FileName(FilePrefix, szSerialNumber);
        }

        public static bool Read(string szFile, ref CALVERENLoggingData data)
        {
            return Read<CALVERENLoggingData>(szFile, ref data);
        }

        public void Write(string szFile)
        {
            Write(szFile, this);
        }

        /// <summary>
        /// Full paths of all log files.
        /// </summary>
        public string[] SerialNumberFiles()
        {
            // Uses no instance state and scans the folder on every call, as SerialNumberCount does
            // through it.
            return SerialNumberFiles(FilePrefix);
        }

        public int SerialNumberCount()
        {
            return SerialNumberFiles().Length;
        }

        public void Clear()
        {
            mUnitLoggingData.Clear();
        }

        public void Add(UnitLoggingData unitLoggingData)
        {
            mUnitLoggingData.Add(unitLoggingData);
        }

        /// <summary>
        /// Removes the records of the given dates (in the registry's date format). Returns true
        /// when no record is left.
        /// </summary>
        public bool Delete(List<string> dates)
        {
            // Each record's date is formatted with the registry's current format and compared as a
            // string with the given list, so the list must use that same format.
            DateFormat format = CALVERENRegistry.CALVERENRegistry.Instance.GetDateFormat();
            mUnitLoggingData.RemoveAll(data => dates.Contains(data.RtcData.Date.ConvertDateToString(format)));
            // Also true when the list was already empty before the call.
            return mUnitLoggingData.Count == 0;
        }

        /// <summary>
        /// Sets the log reference of every record whose RTC date and time (UTC) are in the list.
        /// </summary>
        public void UpdateLogReference(List<Tuple<Date, string>> logs, string szReference)
        {
            foreach (UnitLoggingData data in mUnitLoggingData)
            {
                Date date = data.RtcData.Date;
                // Matches day, month and year plus the time text. Every record with that date and
                // time gets the reference, not only the first.
                if (logs.Exists(log => log.Item1.Day == date.Day && log.Item1.Month == date.Month && log.Item1.Year == date.Year
                                       && log.Item2 == data.RtcData.Time.AsString()))
                {
                    data.UserData.Description = szReference;
                }
            }
        }

        public List<UnitLoggingData> UnitLoggingData
        {
            // Returns the live list, so changes made through it are saved by the next Write.
            get { return mUnitLoggingData; }
        }
    }
}
