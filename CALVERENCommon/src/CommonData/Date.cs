using System;
using System.Runtime.InteropServices;
using System.Globalization;

namespace CALVERENCommon.CommonData
{
    /// <summary>
    /// The date formats a date is shown and stored in. The first seven are the ones the user can
    /// choose (their format strings are what the registry holds).
    /// </summary>
    public enum DateFormat
    {
        ddMMyy,
        MMddyy,
        ddmmyyyy,
        MMddyyyy,
        ddMMMyy,
        ddMMMyyyy,
        yyyMMdd,
        YYYYMMDD,
        YYYYMMDDHHMMSS,
    }

    /// <summary>
    /// A calendar date as the locator and the data files keep it: day, month and year.
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public class Date
    {
        private static readonly string[] formatStrings = { "dd/MM/yy", "MM/dd/yy", "dd/MM/yyyy", "MM/dd/yyyy", "dd/MMM/yy", "dd/MMM/yyyy", "yyyy-MM-dd", "yyyyMMdd", "yyyyMMddHHmmss" };

        private byte mDay;
        private byte mMonth;
        private short mYear;

        public Date()
        {
            Clear();
        }

        public Date(DateTime dateTime) : this((byte)dateTime.Day, (byte)dateTime.Month, (short)dateTime.Year)
        {
        }

        public Date(byte day, byte month, short year)
        {
            mDay = day;
            mMonth = month;
            mYear = year;
        }

        public byte Day { get { return mDay; } set { mDay = value; } }
        public byte Month { get { return mMonth; } set { mMonth = value; } }
        public short Year { get { return mYear; } set { mYear = value; } }

        public void Clear()
        {
            mDay = 0;
            mMonth = 0;
            mYear = 0;
        }

        public bool IsValid()
        {
            return mYear >= 1 && mYear <= 9999 && mMonth >= 1 && mMonth <= 12 && mDay >= 1 && mDay <= DateTime.DaysInMonth(mYear, mMonth);
        }

        /// <summary>Gets the format string of a date format (as stored in the registry).</summary>
        public static string GetFormatString(DateFormat format)
        {
            return formatStrings[(int)format];
        }

        /// <summary>Gets the date format of a format string; an unknown string gives dd/MM/yyyy.</summary>
        public static DateFormat GetFormat(string szFormat)
        {
            int index = Array.IndexOf(formatStrings, szFormat);
            return index < 0 ? DateFormat.ddmmyyyy : (DateFormat)index;
        }

        /// <summary>Writes the date in the given format; an invalid date gives an empty string.</summary>
        public string ConvertDateToString(DateFormat format)
        {
            if (!IsValid())
            {
                return string.Empty;
            }

            return new DateTime(mYear, mMonth, mDay).ToString(GetFormatString(format), CultureInfo.InvariantCulture);
        }

        /// <summary>Reads the date from text in the given format; on failure the date is cleared.</summary>
        public bool ConvertStringToDate(string szDate, DateFormat format)
        {
            DateTime dateTime;
            if (!DateTime.TryParseExact(szDate, GetFormatString(format), CultureInfo.InvariantCulture, DateTimeStyles.None, out dateTime))
            {
                Clear();
                return false;
            }

            mDay = (byte)dateTime.Day;
            mMonth = (byte)dateTime.Month;
            mYear = (short)dateTime.Year;
            return true;
        }

        /// <summary>Rewrites a date from one format into another; text that is no date in the old format is returned unchanged.</summary>
        public static string ConvertStringDateFormat(string szDate, DateFormat oldFormat, DateFormat newFormat)
        {
            var date = new Date();
            return date.ConvertStringToDate(szDate, oldFormat) ? date.ConvertDateToString(newFormat) : szDate;
        }

        public override bool Equals(object obj)
        {
            return obj is Date date && date.mDay == mDay && date.mMonth == mMonth && date.mYear == mYear;
        }

        public override int GetHashCode()
        {
            return (mYear << 16) | (mMonth << 8) | mDay;
        }
    }

    /// <summary>
    /// A time of day as the locator keeps it: hour, minute and second.
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public class Time
    {
        private byte mHour;
        private byte mMinute;
        private byte mSecond;

        public Time()
        {
            Clear();
        }

        public Time(byte hour, byte minute, byte second)
        {
            mHour = hour;
            mMinute = minute;
            mSecond = second;
        }

        public byte Hour { get { return mHour; } set { mHour = value; } }
        public byte Minute { get { return mMinute; } set { mMinute = value; } }
        public byte Second { get { return mSecond; } set { mSecond = value; } }

        public void Clear()
        {
            mHour = 0;
            mMinute = 0;
            mSecond = 0;
        }

        public bool IsValid()
        {
            return mHour < 24 && mMinute < 60 && mSecond < 60;
        }

        /// <summary>Writes the time as HH:mm:ss.</summary>
        public string AsString()
        {
            return string.Format("{0:00}:{1:00}:{2:00}", mHour, mMinute, mSecond);
        }
    }
}
