using System;
using System.Runtime.InteropServices;

namespace CALVERENCommon.CommonData
{
    /// <summary>Depth units a depth is shown in.</summary>
    public enum DepthFormat
    {
        metres,
        centimetres,
        inches,
        feetinches,
    }

    /// <summary>
    /// Heads a data file: what the file holds and the version of its layout.
    /// </summary>
    [Serializable]
    public class HeaderData
    {
        private string mName;
        private uint mMajor;
        private uint mMinor;

        public HeaderData(string szName, uint nMajor, uint nMinor)
        {
            mName = szName;
            mMajor = nMajor;
            mMinor = nMinor;
        }

        public string Name { get { return mName; } }
        public uint Major { get { return mMajor; } }
        public uint Minor { get { return mMinor; } }
    }

    /// <summary>
    /// Identifies the connected unit and what it supports.
    /// </summary>
    public class UnitHeader
    {
        public UnitHeader()
        {
            Clear();
        }

        public string SerialNumber { get; set; }
        public bool LogMenuEnabled { get; set; }
        public bool MmcsdRtcEnabled { get; set; }

        public void Clear()
        {
            SerialNumber = string.Empty;
            LogMenuEnabled = false;
            MmcsdRtcEnabled = false;
        }
    }

    /// <summary>
    /// The layout version of a data log record.
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public class Schema
    {
        private ushort mValue;

        public Schema() : this(0)
        {
        }

        public Schema(ushort value)
        {
            mValue = value;
        }

        public static implicit operator ushort(Schema schema) => schema.mValue;

        public override string ToString() => mValue.ToString();
    }

    /// <summary>
    /// A time zone the user chose for showing dates and times.
    /// </summary>
    public class DateTimeZone
    {
        public DateTimeZone(TimeZoneInfo timeZoneInfo)
        {
            TimeZoneInfo = timeZoneInfo;
        }

        public TimeZoneInfo TimeZoneInfo { get; }

        public static implicit operator DateTimeZone(TimeZoneInfo timeZoneInfo) => new DateTimeZone(timeZoneInfo);
    }
}
