/*
 * One logged record split into locator, CALVEREN, RTC, GPS and user parts. The constructor creates
 * each part empty, so none starts null. The nested enumerations turn the numeric codes of those
 * parts into names, and their values count up from zero in declaration order.
 */
using System;

namespace CALVERENCommon.CALVERENLoggingData
{
    /// <summary>
    /// One logged record as kept in the log file: the pieces read from the locator plus the
    /// user's log reference. The enumerations name the coded values shown for each field.
    /// </summary>
    [Serializable]
    public class UnitLoggingData
    {
        public enum RtcUpdated { NOT_UPDATED, UPDATED }
        public enum CalverenMode { OFF, ON }
        public enum DisabledEnabled { DISABLED, ENABLED }
        public enum NoYes { NO, YES }
        /// <summary>
        /// POWER is 0 and CD is 9; for example, code 7 casts to SONDE.
        /// </summary>
        public enum OperatingMode { POWER, RADIO, PASSIVE, CATV, CPS, ELF, LINE, SONDE, FAULT_FIND, CD }
        public enum Volume { MUTE, LOW, MEDIUM, HIGH }
        /// <summary>
        /// EMPTY is 0 and FULL is 5, with LEVEL_2 to LEVEL_4 as codes 2 to 4.
        /// </summary>
        public enum Battery { EMPTY, LOW, LEVEL_2, LEVEL_3, LEVEL_4, FULL }
        public enum SondeLine { LINE, SONDE }
        public enum AccessoryType { NONE, A_FRAME, CLAMP, STETHOSCOPE, SUBMERSIBLE_ANTENNA, SONDE }
        public enum AntennaMode { PEAK, PEAK_ARROWS, NULL, BROAD_PEAK, GUIDANCE }
        /// <summary>
        /// Has no PEAK_ARROWS, so its codes after PEAK are one lower than in AntennaMode: NULL is 1
        /// here and 2 there.
        /// </summary>
        public enum AntennaModeBlackBird { PEAK, NULL, BROAD_PEAK, GUIDANCE }
        public enum LeftRightArrows { NONE, LEFT, RIGHT }
        public enum FaultFindArrow { NONE, FORWARD, BACKWARD }
        public enum DopStatus { INACTIVE, ACTIVE }
        public enum GpsMode { OFF, INTERNAL, EXTERNAL, AUTO }
        public enum BluetoothEnabled { OFF, ON, PAIRING }
        public enum Language { ENGLISH, FRENCH, GERMAN, SPANISH, ITALIAN, DUTCH, SWEDISH, PORTUGUESE }
        public enum DepthUnits { METRIC, IMPERIAL }
        public enum PowerSetting { HZ_50, HZ_60 }
        public enum MarkerType { POWER, TELEPHONE, GAS, WATER, SEWER, CATV, GENERAL }
        public enum GeoidUnits { FEET, METERS }
        public enum GpsFix { NO_GPS_FIX, GPS, DGPS }
        public enum TimeReference { UTC, LOCAL }

        /// <summary>
        /// Schema is not set here and stays 0.
        /// </summary>
        public UnitLoggingData()
        {
            LocatorData = new UnitLoggingLocatorData();
            CalverenData = new UnitLoggingCalverenData();
            RtcData = new UnitLoggingRtcData();
            GpsData = new UnitLoggingGpsData();
            UserData = new UnitLoggingUserData();
        }

        /// <summary>
        /// Altitude units share the geoid codes (1 = metres).
        /// </summary>
        public static string ToAltitudeUnits(uint units)
        {
            // The cast accepts any number: 0 gives "FEET", 1 gives "METERS", and an undefined code
            // such as 5 gives "5".
            return ((GeoidUnits)units).ToString();
        }

        public ushort Schema { get; set; }
        public UnitLoggingLocatorData LocatorData { get; set; }
        public UnitLoggingCalverenData CalverenData { get; set; }
        public UnitLoggingRtcData RtcData { get; set; }
        public UnitLoggingGpsData GpsData { get; set; }
        /// <summary>
        /// UserData.Description holds the log reference that CALVERENLoggingData.UpdateLogReference
        /// sets.
        /// </summary>
        public UnitLoggingUserData UserData { get; set; }
    }
}
