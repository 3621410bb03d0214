using System;

namespace CALVERENCommon.CALVERENSurveyData
{
    /// <summary>
    /// One survey measurement as kept in the survey file: the pieces read from the locator, the
    /// distance from the previous GPS position and the user's survey reference.
    /// </summary>
    [Serializable]
    public class UnitSurveyData
    {
        public enum OperatingMode { UNKNOWN, POWER_MEASURE, RADIO_SCAN, PASSIVE_LOCATE, CATV, CPS, ELF, FAULT_FINDING, CD_FAULT_FINDING, CA, X, CDIL, MARKER, POWER_CUSTOM, CA_CUSTOM, X_CUSTOM }

        public UnitSurveyData()
        {
            Clear();
        }

        public void Clear()
        {
            LocatorData = new UnitSurveyLocatorData();
            CalverenData = new UnitSurveyCalverenData();
            RtcData = new UnitSurveyRtcData();
            GpsData = new UnitSurveyGpsData();
            UserData = new UnitSurveyUserData();
            GpsDistance = 0;
            Checksum = 0;
        }

        public UnitSurveyLocatorData LocatorData { get; set; }
        public UnitSurveyCalverenData CalverenData { get; set; }
        public UnitSurveyRtcData RtcData { get; set; }
        public UnitSurveyGpsData GpsData { get; set; }
        public UnitSurveyUserData UserData { get; set; }
        public double GpsDistance { get; set; }
        public UInt32 Checksum { get; set; }
    }
}
