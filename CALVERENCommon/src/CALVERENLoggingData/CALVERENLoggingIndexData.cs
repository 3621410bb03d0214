using System;
using System.Collections.Generic;
using CALVERENCommon.CommonData;

namespace CALVERENCommon.CALVERENLoggingData
{
    /// <summary>
    /// The dates held in one locator's log file, kept beside it in "IDX" + serial number + ".bin"
    /// so that the lists need not read the whole log.
    /// </summary>
    [Serializable]
    public class CALVERENLoggingIndexData
    {
        private const string FilePrefix = "IDX";

        private HeaderData mHeader;
        private List<Date> mDate;

        public CALVERENLoggingIndexData()
        {
            mHeader = new HeaderData("LoggingIndex", 1, 0);
            mDate = new List<Date>();
        }

        public static string FileName(string szSerialNumber)
        {
            return CALVERENLoggingData.FileName(FilePrefix, szSerialNumber);
        }

        public static bool Read(string szFile, ref CALVERENLoggingIndexData data)
        {
            return CALVERENLoggingData.Read<CALVERENLoggingIndexData>(szFile, ref data);
        }

        public void Write(string szFile)
        {
            CALVERENLoggingData.Write(szFile, this);
        }

        /// <summary>
        /// Full paths of all index files.
        /// </summary>
        public string[] SerialNumberFiles()
        {
            return CALVERENLoggingData.SerialNumberFiles(FilePrefix);
        }

        public void Clear()
        {
            mDate.Clear();
        }

        /// <summary>
        /// Adds a date once; a date already held is not added again.
        /// </summary>
        public void Add(Date date)
        {
            if (!mDate.Exists(item => item.Day == date.Day && item.Month == date.Month && item.Year == date.Year))
            {
                mDate.Add(date);
            }
        }

        /// <summary>
        /// Removes the given dates (in the registry's date format).
        /// </summary>
        public void Delete(List<string> dates)
        {
            DateFormat format = CALVERENRegistry.CALVERENRegistry.Instance.GetDateFormat();
            mDate.RemoveAll(date => dates.Contains(date.ConvertDateToString(format)));
        }

        public List<Date> Date
        {
            get { return mDate; }
        }
    }
}
