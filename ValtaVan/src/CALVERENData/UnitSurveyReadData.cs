/*
 * Decodes one 144-byte survey record starting at nIndex. The locator and GPS blocks are marshalled
 * into new structures from the pinned array. The CALVEREN and RTC blocks are filled in place by
 * their own converters, and the checksum word is read as it is. The result is 0 unless an
 * exception is thrown; an exception is logged and gives 55.
 */
using System;
using System.Runtime.InteropServices;
using CALVERENCommon.CALVERENSurveyData;

using ExceptionLog = CALVERENCommon.ExceptionLog;

namespace ValtaVan.CALVERENData
{
    /// <summary>
    /// One survey log record as the locator stores it in EEPROM (SurveyDataUploadParser size, 144
    /// bytes, little-endian): locator data (44 bytes), marker data (16), GPS data (64), RTC data
    /// (12), spare word, checksum word.
    /// </summary>
    public class UnitSurveyReadData
    {
        public UnitSurveyLocatorData LocatorData = new UnitSurveyLocatorData();
        public UnitSurveyCalverenData CalverenData = new UnitSurveyCalverenData();
        public UnitSurveyGpsData GpsData = new UnitSurveyGpsData();
        public UnitSurveyRtcData RtcData = new UnitSurveyRtcData();
        public UInt32 Checksum;

        public static int ConvertToRecord(byte[] byteArray, int nIndex, ref UnitSurveyReadData data)
        {
            try
            {
                // Offsets from nIndex: locator 0, CALVEREN 44, GPS 60, RTC 124, checksum 140;
                // bytes 136 to 139 are skipped.
                data.LocatorData = Read<UnitSurveyLocatorData>(byteArray, nIndex);
                UnitSurveyCalverenData.ConvertToRecord(byteArray, nIndex + 44, ref data.CalverenData);
                data.GpsData = Read<UnitSurveyGpsData>(byteArray, nIndex + 60);
                UnitSurveyRtcData.ConvertToRecord(byteArray, nIndex + 124, ref data.RtcData);
                data.Checksum = BitConverter.ToUInt32(byteArray, nIndex + 140);
                return 0;
            }
            catch (Exception ex)
            {
                ExceptionLog.ExceptionLog.Instance.Write("UnitSurveyReadData.ConvertToRecord", ex);
                return 55;
            }
        }

        private static T Read<T>(byte[] byteArray, int nIndex)
        {
            // Pinning keeps the array from moving while PtrToStructure reads from its address. The
            // finally frees the pin even when the read throws.
            GCHandle handle = GCHandle.Alloc(byteArray, GCHandleType.Pinned);
            try
            {
                return (T)Marshal.PtrToStructure(handle.AddrOfPinnedObject() + nIndex, typeof(T));
            }
            finally
            {
                handle.Free();
            }
        }
    }
}
