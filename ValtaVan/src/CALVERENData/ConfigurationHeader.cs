using System;
using System.Collections.Generic;
using System.Text;

namespace ValtaVan.CALVERENData
{
    /// <summary>
    /// The header of a configuration sector (24 words): words 0-15 the unit's serial number (ASCII,
    /// NUL padded), 16 the number of mode records that follow, 17 log menu enabled, 18 MMC/SD card and
    /// real time clock enabled, 19-23 spare.
    /// </summary>
    public class ConfigurationHeader
    {
        public string SerialNumber { get; set; } = string.Empty;

        public UInt32 NumberOfModes { get; set; }

        public bool LogMenuEnabled { get; set; }

        public bool MmcsdRtcEnabled { get; set; }

        public static int Length
        {
            get { return 96; }
        }

        public static int ConvertToRecord(UInt32[] uintArray, ref ConfigurationHeader configurationHeader)
        {
            byte[] byteArray = CALVERENCommon.Utilities.Utilities.ConvertFromUintArray(uintArray);
            configurationHeader.SerialNumber = Encoding.ASCII.GetString(byteArray, 0, 64).TrimEnd('\0');
            configurationHeader.NumberOfModes = uintArray[16];
            configurationHeader.LogMenuEnabled = uintArray[17] != 0;
            configurationHeader.MmcsdRtcEnabled = uintArray[18] != 0;
            return (int)CALVERENCommon.CALVERENStatus.RETURN_SUCCESS;
        }
    }

    /// <summary>
    /// A configuration sector: its header and mode records.
    /// </summary>
    public class ConfigurationData
    {
        public ConfigurationHeader Header { get; set; } = new ConfigurationHeader();

        public List<ConfigurationMode> Mode { get; } = new List<ConfigurationMode>();
    }

    /// <summary>
    /// The connected unit's real time clock.
    /// </summary>
    public class TimeDate
    {
        public CALVERENCommon.CommonData.Date Date { get; } = new CALVERENCommon.CommonData.Date();

        public CALVERENCommon.CommonData.Time Time { get; } = new CALVERENCommon.CommonData.Time();

        public void Clear()
        {
            Date.Clear();
            Time.Clear();
        }
    }

    public static class CALVERENLiterals
    {
        /// <summary>
        /// The value of an antenna, mode or marker flag that is switched on.
        /// </summary>
        public const uint LocatorModeFlagEnabled = 1;
    }

    public static class NoticeCodes
    {
        public enum NoticeType
        {
            NO_ERROR = 0,
            XML_CONVERT_FROM_BUFFER,
            XML_CONVERT_TO_BUFFER
        }
    }
}
