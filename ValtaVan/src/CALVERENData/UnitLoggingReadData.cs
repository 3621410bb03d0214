/*
 * Decodes one 132-byte usage log record at a given offset. It reads the schema word itself and
 * hands each fixed-offset part to its own converter. The return codes of those converters are
 * ORed, so any nonzero part gives a nonzero result. An exception is logged and gives 55.
 */
using System;
using CALVERENCommon.CALVERENLoggingData;

using ExceptionLog = CALVERENCommon.ExceptionLog;

namespace ValtaVan.CALVERENData
{
    /// <summary>
    /// One usage log record as the locator stores it in its log sectors (132 bytes, little-endian):
    /// schema (2), locator data (50), CALVEREN data (13), RTC data (8), GPS data (56), 3 spare bytes.
    /// </summary>
    public class UnitLoggingReadData
    {
        public ushort Schema;
        /// <summary>
        /// These parts are public fields rather than properties because ConvertToRecord passes them
        /// by ref.
        /// </summary>
        public UnitLoggingLocatorData LocatorData = new UnitLoggingLocatorData();
        public UnitLoggingCalverenData CalverenData = new UnitLoggingCalverenData();
        public UnitLoggingRtcData RtcData = new UnitLoggingRtcData();
        public UnitLoggingGpsData GpsData = new UnitLoggingGpsData();

        public static int Length
        {
            get { return 132; }
        }

        public static int ConvertToRecord(byte[] byteArray, int nIndex, ref UnitLoggingReadData data)
        {
            try
            {
                data.Schema = BitConverter.ToUInt16(byteArray, nIndex);
                // The offsets follow the layout: a record at nIndex 264 has its locator data at
                // 266, CALVEREN data at 316, RTC data at 329 and GPS data at 337.
                int nRetCode = UnitLoggingLocatorData.ConvertToRecord(byteArray, nIndex + 2, ref data.LocatorData);
                nRetCode |= UnitLoggingCalverenData.ConvertToRecord(byteArray, nIndex + 52, ref data.CalverenData);
                nRetCode |= UnitLoggingRtcData.ConvertToRecord(byteArray, nIndex + 65, ref data.RtcData);
                nRetCode |= UnitLoggingGpsData.ConvertToRecord(byteArray, nIndex + 73, ref data.GpsData);
                return nRetCode;
            }
            catch (Exception ex)
            {
                ExceptionLog.ExceptionLog.Instance.Write("UnitLoggingReadData.ConvertToRecord", ex);
                return 55;
            }
        }
    }
}
