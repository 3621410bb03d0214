/*
 * Gives the program one lazily created object holding the data-collection field settings, kept in
 * DataCollection.xml in the application's root folder. The first read of Instance runs the
 * constructor, which sets that path and then calls the inherited ReadXML, logging any failure
 * instead of throwing it. Create overrides a base-class method and writes a default list of 58
 * fields, numbered 0 to 57, to the same path, so the path must already be set when it runs.
 */
using System;
using System.IO;
using Rentadex.Bellelor.Managers.Desktop.FileManagement;
using System.Xml.Serialization;
using CALVERENCommon.ExceptionLog;
using CALVERENCommon.CollectionData;

namespace CALVERENDataCollector.DataCollectionData
{
    public class DataCollectionData : CollectionData
    {
        #region Properties
        /// <summary>
        /// Stays null until Instance is first read; after that the same object is returned on every
        /// read.
        /// </summary>
        private static DataCollectionData mInstance;
        /// <summary>
        /// Singleton Instance Declaration
        /// </summary>
        public static DataCollectionData Instance
        {
            get
            {
                // Only the first access constructs the object, so the XML read in the constructor
                // happens once per run of the program.
                if (mInstance == null)
                {
                    mInstance = new DataCollectionData();
                }
                return mInstance;
            }
        }
        #endregion

        #region Constructor
        /// <summary>
        /// constructor
        /// </summary>
        protected DataCollectionData()
            : base()
        {
            // Set before ReadXML is called, and Create writes to this same path: the root folder
            // joined with the file name DataCollection.xml.
            mszVersionXML = Path.Combine(CALVERENCommon.ApplicationFileManagement.GetFolderPath(FolderType.Root)
                , "DataCollection.xml");

            // A failing read is logged and swallowed, so the constructor still completes and
            // Instance stores and returns the object.
            try
            {
                ReadXML();
            }

            catch (Exception ExceptionError)
            {
                ExceptionLog.Instance.Write("DataCollectionData.DataCollectionData", ExceptionError);
            }
        }
        #endregion

        #region Protected Methods
        /// <summary>
        /// Builds the whole file as one string: an ASCII XML declaration, a Fields root with a
        /// Description element, then one CreateField entry for each field in list order.
        /// </summary>
        protected override void Create()
        {
            try
            {
                // The second argument runs from 0 to 57 with no gaps and equals each field's
                // position in this list. For example, Date is 3 because it is the fourth entry, so
                // inserting a field mid-list shifts every later number by one.
                string szXML = "<?xml version=\"1.0\" encoding=\"us-ascii\"?>" + Environment.NewLine +
                    "<Fields>" + Environment.NewLine +
                    "  <Description>Data Collector Field Properties</Description>" + Environment.NewLine +
                    CreateField("Serial Number", 0) +
                    CreateField("Schema", 1) +
                    CreateField("Log Reference", 2) +
                    CreateField("Date", 3) +
                    CreateField("Time", 4) +
                    CreateField("Updated", 5) +
                    CreateField("Marker Mode", 6) +
                    CreateField("Accessory Enabled", 7) +
                    CreateField("Operating Mode", 8) +
                    CreateField("Overload Flag", 9) +
                    CreateField("Volume", 10) +
                    CreateField("Battery", 11) +
                    CreateField("Sonde/Line", 12) +
                    CreateField("Accessory", 13) +
                    CreateField("Antenna Mode", 14) +
                    CreateField("Left/Right Arrows", 15) +
                    CreateField("Compass Angle", 16) +
                    CreateField("Protocol ID", 17) +
                    CreateField("Locate Frequency", 18) +
                    CreateField("Log ID", 19) +
                    CreateField("Signal Strength", 20) +
                    CreateField("Depth", 21) +
                    CreateField("Current", 22) +
                    CreateField("CD Phase", 23) +
                    CreateField("FF Arrow", 24) +
                    CreateField("User Warnings", 25) +
                    CreateField("Strike Alert Sounding", 26) +
                    CreateField("Gain", 27) +
                    CreateField("DOP Status", 28) +
                    CreateField("Audio Indication", 29) +
                    CreateField("GPS Mode", 30) +
                    CreateField("CD Reset", 31) +
                    CreateField("Key Stroke", 32) +
                    CreateField("Menu Active", 33) +
                    CreateField("Bluetooth Enabled", 34) +
                    CreateField("SideStep Active", 35) +
                    CreateField("Language", 36) +
                    CreateField("Depth Units", 37) +
                    CreateField("Power Setting", 38) +
                    CreateField("Compass Enabled", 39) +
                    CreateField("Marker Type", 40) +
                    CreateField("Marker Depth", 41) +
                    CreateField("Marker Signal", 42) +
                    CreateField("Marker Gain", 43) +
                    CreateField("GPS Date", 44) +
                    CreateField("UTC", 45) +
                    CreateField("Horizontal Dilution", 46) +
                    CreateField("Altitude", 47) +
                    CreateField("Geoid", 48) +
                    CreateField("DGPS Time", 49) +
                    CreateField("DGPS ID", 50) +
                    CreateField("Geoid Units", 51) +
                    CreateField("GPS Fix", 52) +
                    CreateField("Number of Satellites", 53) +
                    CreateField("Altitude Units", 54) +
                    CreateField("Latitude", 55) +
                    CreateField("Longitude", 56) +
                    CreateField("Time Reference", 57) +
                    "</Fields>" + Environment.NewLine;

                // WriteAllText creates the file or replaces its entire contents, so an existing
                // DataCollection.xml is overwritten with these defaults.
                File.WriteAllText(mszVersionXML, szXML);
            }

            catch (Exception ExceptionError)
            {
                // Errors are only logged, and the caller gets no sign that the file was not
                // written.
                ExceptionLog.Instance.Write("DataCollectionData.Create", ExceptionError);
            }
        }
        #endregion

    }
}
