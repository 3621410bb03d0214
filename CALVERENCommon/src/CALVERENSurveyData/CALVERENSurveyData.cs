using System;
using System.Collections.Generic;
using System.IO;
using CALVERENCommon.CommonData;

namespace CALVERENCommon.CALVERENSurveyData
{
    /// <summary>
    /// All survey measurements of one locator, kept in serial number ('/' as '_') + ".bin" in the
    /// survey measurement logs folder.
    /// </summary>
    [Serializable]
    public class CALVERENSurveyData
    {
        private HeaderData mHeader;
        private List<UnitSurveyData> mUnitSurveyData;

        public CALVERENSurveyData()
        {
            mHeader = new HeaderData("Survey", 1, 0);
            mUnitSurveyData = new List<UnitSurveyData>();
        }

        public static string FileName(string szSerialNumber)
        {
            return Path.Combine(ApplicationFileManagement.GetSurveyMeasurementLogsFolderPath(), szSerialNumber.Replace('/', '_') + ".bin");
        }

        public static bool Read(string szFile, ref CALVERENSurveyData data)
        {
            return CALVERENLoggingData.CALVERENLoggingData.Read<CALVERENSurveyData>(szFile, ref data);
        }

        public void Write(string szFile)
        {
            CALVERENLoggingData.CALVERENLoggingData.Write(szFile, this);
        }

        public void Clear()
        {
            mUnitSurveyData.Clear();
        }

        /// <summary>
        /// Adds the measurements not yet held (same log index, RTC date and time) under the survey
        /// reference. A measurement without a valid RTC date takes the given date and time.
        /// Returns the number added.
        /// </summary>
        public int Add(List<UnitSurveyData> surveys, string szReference, DateTime localTime)
        {
            int added = 0;
            foreach (UnitSurveyData survey in surveys)
            {
                if (!survey.RtcData.Date.IsValid())
                {
                    survey.RtcData.Date = new Date(localTime);
                    survey.RtcData.Time = new Time((byte)localTime.Hour, (byte)localTime.Minute, (byte)localTime.Second);
                }

                if (!mUnitSurveyData.Exists(held => held.LocatorData.EepromFileIndex == survey.LocatorData.EepromFileIndex
                                                    && held.RtcData.Date.ConvertDateToString(DateFormat.ddmmyyyy) == survey.RtcData.Date.ConvertDateToString(DateFormat.ddmmyyyy)
                                                    && held.RtcData.Time.AsString() == survey.RtcData.Time.AsString()))
                {
                    survey.UserData.Description = szReference;
                    mUnitSurveyData.Add(survey);
                    added++;
                }
            }
            return added;
        }

        public List<UnitSurveyData> UnitSurveyData
        {
            get { return mUnitSurveyData; }
        }
    }
}
