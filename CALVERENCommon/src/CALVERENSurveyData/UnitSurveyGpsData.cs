/*
 * Holds one GPS fix as plain public fields. Sequential layout with one-byte packing keeps the
 * fields in declared order with no padding, so reordering, adding or retyping a field changes the
 * byte layout.
 */
using System;
using System.Runtime.InteropServices;

namespace CALVERENCommon.CALVERENSurveyData
{
    /// <summary>
    /// GPS fix of one survey record, in the order the locator stores it.
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public class UnitSurveyGpsData
    {
        /// <summary>
        /// With no padding, Year (2 bytes), Month and Day fill bytes 0 to 3, UTC starts at offset 4
        /// and Latitude at offset 8.
        /// </summary>
        public UInt16 Year;
        public byte Month;
        public byte Day;
        public float UTC;
        public double Latitude;
        public double Longitude;
        public UInt32 GpsFix;
        public UInt32 NumberSatellites;
        public float HorizontalDilution;
        public float Altitude;
        public UInt32 AltitudeUnits;
        public float GeoID;
        public UInt32 GeoIDUnits;
        public UInt32 DgpsTime;
        public UInt32 DgpsID;
        public UInt32 TimeReference;
    }
}
