/*
 * Holds one packed 56-byte record of sixteen values plus seven padding bytes, and converts it from
 * raw bytes or to and from .NET serialization. ConvertToRecord copies Length bytes into unmanaged
 * memory and has the marshaller build a new instance, so field order, Pack = 1, the padding size
 * and Length must stay in step. GetObjectData and the serialization constructor exchange the
 * sixteen values by name; the padding is not serialized and comes back zeroed. Constructors and
 * methods pass exceptions to ExceptionLog instead of letting them escape.
 */
using System;
using System.Runtime.InteropServices;
using CALVERENCommon.Utilities;
using System.Runtime.Serialization;
using CALVERENCommon.ExceptionLog;

namespace CALVERENCommon.CALVERENLoggingData
{
    /// <summary>
    /// Summary description for UnitLoggingGpsData.
    /// </summary>
#pragma warning disable 649
    [Serializable]
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public class UnitLoggingGpsData : ISerializable
    {
        /// <summary>
        /// Offsets under Pack = 1 follow declaration order: mYear at 0-1, mMonth at 2 and mDay at
        /// 3, then the four floats at 4, 8, 12 and 16 and the two UInt32 values at 20 and 24.
        /// </summary>
        private UInt16 mYear;
        private byte mMonth;
        private byte mDay;
        private float mUTC;
        private float mHorizontalDilution;
        private float mAltitude;
        private float mGeoID;
        private UInt32 mDGPSTime;
        private UInt32 mDGPSID;
        /// <summary>
        /// The four single-byte fields fill offsets 28 to 31, which puts mLatitude at 32 and
        /// mLongitude at 40, each 8 bytes wide.
        /// </summary>
        private byte mGeoIDUnits;
        private byte mGPSFix;
        private byte mNumberSatellites;
        private byte mAltitudeUnits;
        private double mLatitude;
        private double mLongitude;
        /// <summary>
        /// Last value byte, at offset 48; the 49 bytes up to here plus the 7 padding bytes make the
        /// 56 of Length.
        /// </summary>
        private byte mTimeReference;
        /// <summary>
        /// ByValArray with SizeConst 7 makes the marshaller treat the array as 7 bytes inline in
        /// the record rather than as a reference, and PtrToStructure fills it from offsets 49 to
        /// 55.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 7)]
        private byte[] mPadding;

        /// <summary>
        /// UnitLoggingGpsData constructor
        /// </summary>
        public UnitLoggingGpsData()
        {
            try
            {
                mYear = 0;
                mMonth = 0;
                mDay = 0;
                mUTC = 0;
                mHorizontalDilution = 0;
                mAltitude = 0;
                mGeoID = 0;
                mDGPSTime = 0;
                mDGPSID = 0;
                mGeoIDUnits = 0;
                mGPSFix = 0;
                mNumberSatellites = 0;
                mAltitudeUnits = 0;
                mLatitude = 0;
                mLongitude = 0;
                mTimeReference = 0;
                // Sized to SizeConst so the instance matches the 56-byte layout when it is
                // marshalled.
                mPadding = new byte[7];
            }
            catch (Exception exp)
            {
                ExceptionLog.ExceptionLog.Instance.Write("UnitLoggingGpsData.UnitLoggingGpsData", exp);
            }
        }

        /// <summary>
        /// UnitLoggingGpsData constructor
        /// </summary>
        public UnitLoggingGpsData(UInt16 year, byte month, byte day, float UTC, float horizontalDilution,
            float altitude, float GeoID, UInt32 DGPSTime, UInt32 DGPSID, byte GeoIDUnits, byte GPSFix,
            byte numberSatellites, byte altitudeUnits, double latitude, double longitude,
            byte timeReference )
        {
            try
            {
                Clear();
                mPadding = new byte[7];
            }
            catch (Exception exp)
            {
                ExceptionLog.ExceptionLog.Instance.Write("UnitLoggingGpsData.UnitLoggingGpsData", exp);
            }
        }

        /// <summary>
        /// UnitLoggingGpsData constructor
        /// </summary>
        public UnitLoggingGpsData(SerializationInfo info, StreamingContext ctxt)
        {
            try
            {
                // Reads back the names GetObjectData writes with matching typed getters; an entry
                // that is missing or cannot be converted is logged, and that field and all later
                // ones keep their defaults, with mPadding left null.
                mYear = info.GetUInt16("Year");
                mMonth = info.GetByte("Month");
                mDay = info.GetByte("Day");
                mUTC = info.GetSingle("UTC");
                mHorizontalDilution = info.GetSingle("HorizontalDilution");
                mAltitude = info.GetSingle("Altitude");
                mGeoID = info.GetSingle("GeoID");
                mDGPSTime = info.GetUInt32("DGPSTime");
                mDGPSID = info.GetUInt32("DGPSID");
                mGeoIDUnits = info.GetByte("GeoIDUnits");
                mGPSFix = info.GetByte("GPSFix");
                mNumberSatellites = info.GetByte("NumberSatellites");
                mAltitudeUnits = info.GetByte("AltitudeUnits");
                mLatitude = info.GetDouble("Latitude");
                mLongitude = info.GetDouble("Longitude");
                mTimeReference = info.GetByte("TimeReference");
                // Padding is not part of the serialized data, so a deserialized instance gets a
                // new zeroed 7-byte array.
                mPadding = new byte[7];
            }
            catch (Exception exp)
            {
                ExceptionLog.ExceptionLog.Instance.Write("UnitLoggingGpsData.UnitLoggingGpsData", exp);
            }
        }

        /// <summary>
        /// Clear
        /// </summary>
        public void Clear()
        {
            try
            {
                // Resets every value field to zero but leaves mPadding untouched, so padding bytes
                // read by ConvertToRecord remain after a Clear.
                mYear = 0;
                mMonth = 0;
                mDay = 0;
                mUTC = 0;
                mHorizontalDilution = 0;
                mAltitude = 0;
                mGeoID = 0;
                mDGPSTime = 0;
                mDGPSID = 0;
                mGeoIDUnits = 0;
                mGPSFix = 0;
                mNumberSatellites = 0;
                mAltitudeUnits = 0;
                mLatitude = 0;
                mLongitude = 0;
                mTimeReference = 0;
            }
            catch (Exception exp)
            {
                ExceptionLog.ExceptionLog.Instance.Write("UnitLoggingGpsData.Clear", exp);
            }
        }

        /// <summary>
        /// GetObjectData
        /// </summary>
        public void GetObjectData(SerializationInfo info, StreamingContext ctxt)
        {
            try
            {
                // Each name here must match the one the serialization constructor reads, character
                // for character, or that value is lost on the way back.
                info.AddValue("Year", mYear);
                info.AddValue("Month", mMonth);
                info.AddValue("Day", mDay);
                info.AddValue("UTC", mUTC);
                info.AddValue("HorizontalDilution", mHorizontalDilution);
                info.AddValue("Altitude", mAltitude);
                info.AddValue("GeoID", mGeoID);
                info.AddValue("DGPSTime", mDGPSTime);
                info.AddValue("DGPSID", mDGPSID);
                info.AddValue("GeoIDUnits", mGeoIDUnits);
                info.AddValue("GPSFix", mGPSFix);
                info.AddValue("NumberSatellites", mNumberSatellites);
                info.AddValue("AltitudeUnits", mAltitudeUnits);
                info.AddValue("Latitude", mLatitude);
                info.AddValue("Longitude", mLongitude);
                info.AddValue("TimeReference", mTimeReference);
            }
            catch (Exception exp)
            {
                ExceptionLog.ExceptionLog.Instance.Write("UnitLoggingGpsData.GetObjectData", exp);
            }
        }

        /// <summary>
        /// Length
        /// </summary>
        public static int Length
        {
            // 2 + 1 + 1 + 4×4 + 2×4 + 4×1 + 2×8 + 1 + 7 = 56 bytes, the count ConvertToRecord
            // copies from the array.
            get { return 56; }
        }

        /// <summary>
        /// ConvertToRecord
        /// </summary>
        public static int ConvertToRecord(byte[] byteArray, int nIndex, ref UnitLoggingGpsData UnitLoggingGpsData)
        {
            // Returns 0 on success and 55 after logging any exception; the ref argument is
            // replaced only if the marshalling in the assignment below succeeds.
            try
            {
                int nSize = UnitLoggingGpsData.Length;
                IntPtr pBuffer = System.Runtime.InteropServices.Marshal.AllocHGlobal(nSize);
                // Needs nIndex + 56 bytes in the array; for a record at nIndex 100 this copies
                // bytes 100 to 155, and mLatitude then comes from bytes 132 to 139.
                System.Runtime.InteropServices.Marshal.Copy(byteArray, nIndex, pBuffer, nSize);

                // Builds a fresh instance in the platform's byte order, so multi-byte values come
                // out right only when the source bytes use that same order.
                UnitLoggingGpsData = (UnitLoggingGpsData)System.Runtime.InteropServices.Marshal.PtrToStructure(pBuffer, typeof(UnitLoggingGpsData));

                System.Runtime.InteropServices.Marshal.FreeHGlobal(pBuffer);

                return 0;
            }
            catch (Exception exp)
            {
                ExceptionLog.ExceptionLog.Instance.Write("UnitLoggingGpsData.ConvertToRecord", exp);
                return 55;
            }
        }


        /// <summary>
        /// Year
        /// </summary>
        public UInt16 Year
        {
            get { return (mYear);  }
            set { mYear = value; }
        }

        /// <summary>
        /// Month
        /// </summary>
        public byte Month
        {
            get { return (mMonth); }
            // Setters store the value as given with no range check, so Month, like Day, can hold
            // any byte from 0 to 255.
            set { mMonth = value; }
        }

        /// <summary>
        /// Day
        /// </summary>
        public byte Day
        {
            get { return (mDay); }
            set { mDay = value; }
        }

        /// <summary>
        /// UTC
        /// </summary>
        public float UTC
        {
            get { return (mUTC); }
            set { mUTC = value; }
        }

        /// <summary>
        /// HorizontalDilution
        /// </summary>
        public float HorizontalDilution
        {
            get { return (mHorizontalDilution); }
            set { mHorizontalDilution = value; }
        }

        /// <summary>
        /// Altitude
        /// </summary>
        public float Altitude
        {
            get { return (mAltitude); }
            set { mAltitude = value; }
        }

        /// <summary>
        /// GeoID
        /// </summary>
        public float GeoID
        {
            get { return (mGeoID); }
            set { mGeoID = value; }
        }

        /// <summary>
        /// DGPSTime
        /// </summary>
        public UInt32 DGPSTime
        {
            get { return (mDGPSTime); }
            set { mDGPSTime = value; }
        }

        /// <summary>
        /// DGPSID
        /// </summary>
        public UInt32 DGPSID
        {
            get { return (mDGPSID); }
            set { mDGPSID = value; }
        }

        /// <summary>
        /// GeoIDUnits
        /// </summary>
        public byte GeoIDUnits
        {
            get { return (mGeoIDUnits); }
            set { mGeoIDUnits = value; }
        }

        /// <summary>
        /// GPSFix
        /// </summary>
        public byte GPSFix
        {
            get { return (mGPSFix); }
            set { mGPSFix = value; }
        }

        /// <summary>
        /// Number of Satellites
        /// </summary>
        public byte NumberSatellites
        {
            get { return (mNumberSatellites); }
            set { mNumberSatellites = value; }
        }

        /// <summary>
        /// AltitudeUnits
        /// </summary>
        public byte AltitudeUnits
        {
            get { return (mAltitudeUnits); }
            set { mAltitudeUnits = value; }
        }

        /// <summary>
        /// Latitude
        /// </summary>
        public double Latitude
        {
            // Returned exactly as decoded from offsets 32 to 39 of the record, with no conversion
            // or scaling.
            get { return (mLatitude); }
            set { mLatitude = value; }
        }

        /// <summary>
        /// Longitude
        /// </summary>
        public double Longitude
        {
            get { return (mLongitude); }
            set { mLongitude = value; }
        }

        /// <summary>
        /// TimeReference
        /// </summary>
        public byte TimeReference
        {
            get { return (mTimeReference); }
            set { mTimeReference = value; }
        }

        
    }
#pragma warning restore 649

}
