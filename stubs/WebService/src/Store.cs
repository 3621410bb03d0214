// STAND-IN (see Program.cs): the stand-in's records, kept as one DataSet in the data file named by the
// environment variable WEBSTANDIN_DATA and written back after every change. All columns are text.
using System;
using System.Data;
using System.Linq;

namespace WebServiceStandIn
{
    internal static class Store
    {
        internal const string DataFileVariable = "WEBSTANDIN_DATA";
        private const string Lookup = "ID,Name,Value";

        private static readonly string[][] Tables =
        {
            new[] { "T_USER", "ID,EmailAddress,PassWord,RealName,Access,Company,AddressLine1,AddressLine2,PostCode,CountyState,CountryRegion,TelephoneNumber,MobileNumber,EcertCount,Privilege,Notification,MarketingNotification" },
            new[] { "T_EXTENDED_WARRANTY", "ID,User,SerialNumber,PurchaseDate,RegistrationDate" },
            new[] { "T_MESSAGE", "ID,User,DateCreated,From,Day,Month,Year,Hour,Minute,Second,Subject,Body" },
            new[] { "T_MESSAGETO", "ID,MessageID,User,Status" },
            new[] { "T_LOG", "ID,Description,Date" },
            new[] { "T_VERSION", "ID,Product,Bits,Major,Minor,Day,Month,Year,FileName,ReleaseNotes,Build,Revision" },
            new[] { "T_SYSTEM", "ID,Name,Value,Description" },
            new[] { "T_MENU", "ID,PageID,OptionID,WidgetID" },
            new[] { "T_MENU_OPTION", "ID,Option,Value,Text,Tag,OptionsText,OptionsTag,DisclaimerText,DisclaimerTag" },
            new[] { "T_MENU_PAGE", "ID,Page,Value,DefaultText,LanguageTag" },
            new[] { "T_MENU_WIDGET", "ID,Widget,Value" },
            new[] { "T_CONFIG", "ID,Code,Product,ModeID,RDMDisplay,Bluetooth,Iloc,PowerDepth,ActivityTimeout,MMCSDHardware,CDStethoscope,GuidanceMode,CalSafe,RedMarker,GPS,DisplayDepthCurrent,AFrame,LogMenu,AntennaNullMenu,AntennaSingleMenu" },
            new[] { "T_CONFIG_MODE", "ID,DspFunctionID,PassiveFunctionID,ModeIcons,CalibrationFrequencyIndexID,SignalUnitsID,GradientMethodID,K1,PowerSwitchID,DepthSwitchID,ActiveFrequency,CDEnabled,CDRatio,Decimation,ActiveSincOrder,FIRBandwidth,LOTracking,SignalPathID,IntermediateFrequency,FPGAPreScalar,WaveformID,TransformID,AlphanumericIndicatorID,SoundID,MenuOptionID,Description" },
            new[] { "T_CONFIG_MODE_LINK", "ID,ConfigID,ModeID,AntennaMode1ID,AntennaMode2ID,AntennaMode3ID,AntennaMode4ID,AntennaMode5ID,AntennaModeCount,FrequencyEnabled,CompassEnabled,HWHighGainEnabled" },
            new[] { "T_CONFIG_MARKER_LINK", "ID,ConfigID,MarkerID,Available,Enabled" },
            new[] { "T_CONFIG_FEATURE_LINK", "ID,ConfigID,FeatureID,Default" },
            new[] { "T_CONFIG_ALPHANUMERIC", Lookup }, new[] { "T_CONFIG_ANTENNA_MODE", Lookup },
            new[] { "T_CONFIG_CALIBRATION_FREQUENCY_INDEX", Lookup }, new[] { "T_CONFIG_DEPTH_SWITCH", Lookup },
            new[] { "T_CONFIG_DSP_FUNCTION", Lookup }, new[] { "T_CONFIG_FIR_BANDWIDTH", Lookup },
            new[] { "T_CONFIG_GRADIENT_METHOD", Lookup }, new[] { "T_CONFIG_PASSIVE_FUNCTION", Lookup },
            new[] { "T_CONFIG_POWER_SWITCH", Lookup }, new[] { "T_CONFIG_SIGNAL_PATH", Lookup },
            new[] { "T_CONFIG_SIGNAL_UNITS", Lookup }, new[] { "T_CONFIG_SOUND", Lookup },
            new[] { "T_CONFIG_TRANSFORM", Lookup }, new[] { "T_CONFIG_WAVEFORM", Lookup },
            new[] { "T_MARKER", Lookup },
            new[] { "T_MARKER_MODE", "ID,ModeID,MarkerID,AdcSample,RepeatControl" },
        };

        private static DataSet data;

        internal static readonly object Lock = new object();

        /// <summary>The named table; the caller holds Lock.</summary>
        internal static DataTable Table(string name)
        {
            if (data == null)
            {
                data = new DataSet("CalverenWebService");
                foreach (string[] table in Tables)
                {
                    data.Tables.Add(table[0]).Columns.AddRange(table[1].Split(',').Select(c => new DataColumn(c)).ToArray());
                }
                data.ReadXml(Environment.GetEnvironmentVariable(DataFileVariable), XmlReadMode.IgnoreSchema);
            }
            return data.Tables[name];
        }

        /// <summary>Writes every table back to the data file; the caller holds Lock.</summary>
        internal static void Save() => data.WriteXml(Environment.GetEnvironmentVariable(DataFileVariable));

        /// <summary>Adds a row with the next free ID (the values follow the ID column) and saves.</summary>
        internal static int Add(string name, params object[] values)
        {
            lock (Lock)
            {
                DataTable table = Table(name);
                int id = table.Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r[0])).DefaultIfEmpty(0).Max() + 1;
                table.Rows.Add(new object[] { id }.Concat(values.Select(v => Convert.ToString(v))).ToArray());
                Save();
                return id;
            }
        }

        /// <summary>A copy of a whole table, as the GetAll...Records operations return it.</summary>
        internal static int All(string name, ref DataTable dataTable)
        {
            lock (Lock)
            {
                dataTable = Table(name).Copy();
                return dataTable.Rows.Count;
            }
        }
    }
}
