/*
 * Keeps one shared collection-data object for survey measurement logs: the first Instance access
 * constructs it, points the base class at the survey log collection file and reads that XML, and
 * later accesses reuse the same object. The Create override builds a default field description, 44
 * named fields indexed 0 to 43 under a Fields root, and writes it to that same path. Failures in
 * constructing or creating are logged, not thrown, so callers still get an instance when the path
 * lookup or read fails.
 */
using System;
using CALVERENCommon.CollectionData;
using CALVERENCommon.ExceptionLog;

namespace ValtaVan.SurveyCollectionData
{
    public class SurveyCollectionData : CollectionData // Singleton
    {
        /** Global static instance of SurveyCollectionData */
        private static SurveyCollectionData mInstance = null;

        /** Public access to singleton SurveyCollectionData */
        public static SurveyCollectionData Instance
        {
            // Created on the first read and then held in mInstance for every later read.
            get
            {
                if (mInstance == null)
                    mInstance = new SurveyCollectionData();
                return mInstance;
            }
        }
        
        /** Protected constructor to prevent public instantiation */
        protected SurveyCollectionData()
        {
            // The path is assigned before base.ReadXML runs, and an exception from either step is
            // logged, leaving the instance constructed but possibly without loaded data.
            try
            {
                mszVersionXML = CALVERENCommon.ApplicationFileManagement.GetSurveyMeasurementLogsCollectionFilePath();
                base.ReadXML();
            }
            catch (Exception ex)
            {
                ExceptionLog.Instance.Write("SurveyCollectionData.SurveyCollectionData", ex);
            }
        }  

        /// <summary>
        /// Builds the whole document as one string and writes it in a single call, so nothing is
        /// written unless every step before the write succeeds.
        /// </summary>
        protected override void Create()
        {
            try
            {
                String sDescription = "<?xml version=\"1.0\" encoding=\"us-ascii\"?>" + Environment.NewLine +
                                        "<Fields>" + Environment.NewLine +
                                        "  <Description>survey Measurements Field Properties</Description>" +
                                        Environment.NewLine;

                // Field indexes run consecutively from 0 to 43; a new field belongs before the
                // closing tag with the next index, 44, keeping names and numbers aligned.
                sDescription += base.CreateField("Log", 0);
                sDescription += base.CreateField("Survey Reference", 1);
                sDescription += base.CreateField("Mode", 2);
                sDescription += base.CreateField("GPS Distance (m)", 3);
                sDescription += base.CreateField("Depth", 4);
                sDescription += base.CreateField("Current (mA)", 5);
                sDescription += base.CreateField("CD Phase (deg)", 6); 
                sDescription += base.CreateField("Signal (dBuV)", 7); 
                sDescription += base.CreateField("Signal Strength (%)", 8);
                sDescription += base.CreateField("Gain (dB)", 9);
                sDescription += base.CreateField("Frequency (Hz)", 10);  
                sDescription += base.CreateField("Protocol", 11); 
                sDescription += base.CreateField("Compass (deg)", 12);
                sDescription += base.CreateField("Arrows", 13); 
                sDescription += base.CreateField("Antenna Mode", 14);
                sDescription += base.CreateField("Accessory Type", 15);
                sDescription += base.CreateField("Sonde/Line", 16);                
                sDescription += base.CreateField("Battery", 17);
                sDescription += base.CreateField("Volume", 18);
                sDescription += base.CreateField("Overload Flag", 19);
                sDescription += base.CreateField("GPS Mode", 20);
                sDescription += base.CreateField("Marker Type", 21);
                sDescription += base.CreateField("Marker Depth", 22);
                sDescription += base.CreateField("Marker Signal Strength(%)", 23);
                sDescription += base.CreateField("Marker Gain (dB)", 24);
                sDescription += base.CreateField("RTC Date", 25);
                sDescription += base.CreateField("RTC Time", 26);
                sDescription += base.CreateField("RTC Updated", 27);
                sDescription += base.CreateField("GPS Date", 28);
                sDescription += base.CreateField("UTC", 29); 
                sDescription += base.CreateField("Lat Ang (deg)", 30);
                sDescription += base.CreateField("Lat Dir", 31);
                sDescription += base.CreateField("Long Ang (deg)", 32);
                sDescription += base.CreateField("Long Dir", 33);
                sDescription += base.CreateField("GPS Fix", 34); 
                sDescription += base.CreateField("No Sats", 35);
                sDescription += base.CreateField("Horiz Dil", 36); 
                sDescription += base.CreateField("Alt Value (m)", 37);
                sDescription += base.CreateField("Alt Units", 38);
                sDescription += base.CreateField("Geoid Value (m)", 39);
                sDescription += base.CreateField("Geoid Units", 40);
                sDescription += base.CreateField("DGPS Time", 41);
                sDescription += base.CreateField("DGPS ID", 42);
                sDescription += base.CreateField("Time Reference", 43);

                // Closes the Fields root opened in the header, so every CreateField result must be
                // appended before this line.
                sDescription += "</Fields>" + Environment.NewLine;

                // WriteAllText creates the file or overwrites an existing one at mszVersionXML,
                // the path the constructor set.
                System.IO.File.WriteAllText(mszVersionXML, sDescription);
            }
            catch (Exception ex)
            {
                // A failed write is only logged, so the file may be left missing and the caller is
                // not told.
                ExceptionLog.Instance.Write("SurveyCollectionData.Create", ex);
            }
        }
    }
}
