namespace CALVERENCommon.CALVERENConfigData
{
  using System;
  using System.IO;
  using System.Runtime.Serialization;
  using System.Runtime.Serialization.Formatters.Binary;
  using System.Collections.Generic;
  using CALVERENCommon.CommonData;
  using CALVERENCommon.ExceptionLog;
  using CALVERENCommon.Utilities;
  using Version = CALVERENCommon.CommonData.Version;

  /// <summary>
  /// Performs validation and storage of link configuration.
  /// </summary>
  [Serializable]
  public class CALVERENConfigData : ISerializable
  {
    // Member variables.
    private HeaderData mHeader;
    private Version mVersion;

    private List<MenuData> mMenuData;
    private List<MenuOptionData> mMenuOptionData;
    private List<MenuPageData> mMenuPageData;
    private List<MenuWidgetData> mMenuWidgetData;

    private List<ConfigData> mConfigData;
    private List<ConfigModeData> mConfigModeData;
    private List<ConfigModeLinkData> mConfigModeLinkData;
    private List<ConfigFeatureLinkData> mConfigFeatureLinkData;
    private List<ConfigMarkerLinkData> mConfigMarkerLinkData;
    private List<ConfigAlphanumericData> mConfigAlphanumericData;
    private List<ConfigAntennaModeData> mConfigAntennaModeData;
    private List<ConfigCalibrationFrequencyIndexData> mConfigCalibrationFrequencyIndexData;
    private List<ConfigDepthSwitchData> mConfigDepthSwitchData;
    private List<ConfigDspFunctionData> mConfigDspFunctionData;
    private List<ConfigFirBandwidthData> mConfigFirBandwidthData;
    private List<ConfigGradientMethodData> mConfigGradientMethodData;
    private List<ConfigPassiveFunctionData> mConfigPassiveFunctionData;
    private List<ConfigPowerSwitchData> mConfigPowerSwitchData;
    private List<ConfigSignalPathData> mConfigSignalPathData;
    private List<ConfigSignalUnitsData> mConfigSignalUnitsData;
    private List<ConfigSoundData> mConfigSoundData;
    private List<ConfigTransformData> mConfigTransformData;
    private List<ConfigWaveformData> mConfigWaveformData;

    private List<MarkerData> mMarkerData;
    private List<MarkerModeData> mMarkerModeData;

    /// <summary>
    /// Constructor.
    /// </summary>
    public CALVERENConfigData()
    {
      try
      {
        // Create the lists.
        mHeader = new HeaderData("Configuration", 1, 0);
        mVersion = new Version();

        mMenuData = new List<MenuData>();
        mMenuOptionData = new List<MenuOptionData>();
        mMenuPageData = new List<MenuPageData>();
        mMenuWidgetData = new List<MenuWidgetData>();

        mConfigData = new List<ConfigData>();
        mConfigModeData = new List<ConfigModeData>();
        mConfigModeLinkData = new List<ConfigModeLinkData>();
        mConfigFeatureLinkData = new List<ConfigFeatureLinkData>();
        mConfigMarkerLinkData = new List<ConfigMarkerLinkData>();
        mConfigAlphanumericData = new List<ConfigAlphanumericData>();
        mConfigAntennaModeData = new List<ConfigAntennaModeData>();
        mConfigCalibrationFrequencyIndexData = new List<ConfigCalibrationFrequencyIndexData>();
        mConfigDepthSwitchData = new List<ConfigDepthSwitchData>();
        mConfigDspFunctionData = new List<ConfigDspFunctionData>();
        mConfigFirBandwidthData = new List<ConfigFirBandwidthData>();
        mConfigGradientMethodData = new List<ConfigGradientMethodData>();
        mConfigPassiveFunctionData = new List<ConfigPassiveFunctionData>();
        mConfigPowerSwitchData = new List<ConfigPowerSwitchData>();
        mConfigSignalPathData = new List<ConfigSignalPathData>();
        mConfigSignalUnitsData = new List<ConfigSignalUnitsData>();
        mConfigSoundData = new List<ConfigSoundData>();
        mConfigTransformData = new List<ConfigTransformData>();
        mConfigWaveformData = new List<ConfigWaveformData>();
        mMarkerData = new List<MarkerData>();
        mMarkerModeData = new List<MarkerModeData>();
      }
      catch (Exception e)
      {
        ExceptionLog.Instance.Write("CALVERENConfigData.CALVERENConfigData", e);
      }
    }

    /// <summary>
    /// Constructor used for deserialization
    /// </summary>
    public CALVERENConfigData(SerializationInfo info, StreamingContext ctxt) : this()
    {
      try
      {
        //Get the values from info and assign them to the appropriate properties
        mHeader = (HeaderData)info.GetValue("Header", typeof(HeaderData));

        // Version - the values which are not stored in the data file are left to the
        // default parameters of the Version constructor.
        mVersion = new Version(
            (Date)info.GetValue("Date", typeof(Date)),
            info.GetInt32("Major"),
            info.GetInt32("Minor"),
            info.GetString("Description"),
            info.GetString("Installer"),
            info.GetString("Product"),
            info.GetString("ReleaseNotes"));

        // Menu Data
        mMenuData = (List<MenuData>)info.GetValue("MenuData", typeof(List<MenuData>));
        mMenuOptionData = (List<MenuOptionData>)info.GetValue("MenuOptionData", typeof(List<MenuOptionData>));
        mMenuPageData = (List<MenuPageData>)info.GetValue("MenuPageData", typeof(List<MenuPageData>));
        mMenuWidgetData = (List<MenuWidgetData>)info.GetValue("MenuWidgetData", typeof(List<MenuWidgetData>));

        // Config Data
        mConfigData = (List<ConfigData>)info.GetValue("ConfigurationData", typeof(List<ConfigData>));
        mConfigModeData = (List<ConfigModeData>)info.GetValue("ConfigList", typeof(List<ConfigModeData>));
        mConfigModeLinkData = (List<ConfigModeLinkData>)info.GetValue("ConfigModeLinkData", typeof(List<ConfigModeLinkData>));
        mConfigFeatureLinkData = (List<ConfigFeatureLinkData>)info.GetValue("ConfigFeatureLinkData", typeof(List<ConfigFeatureLinkData>));
        mConfigMarkerLinkData = (List<ConfigMarkerLinkData>)info.GetValue("ConfigMarkerLinkData", typeof(List<ConfigMarkerLinkData>));
        mConfigAlphanumericData = (List<ConfigAlphanumericData>)info.GetValue("ConfigAlphanumericData", typeof(List<ConfigAlphanumericData>));
        mConfigAntennaModeData = (List<ConfigAntennaModeData>)info.GetValue("ConfigAntennaModeData", typeof(List<ConfigAntennaModeData>));
        mConfigCalibrationFrequencyIndexData = (List<ConfigCalibrationFrequencyIndexData>)info.GetValue("ConfigCalibrationFrequencyIndexData", typeof(List<ConfigCalibrationFrequencyIndexData>));
        mConfigDepthSwitchData = (List<ConfigDepthSwitchData>)info.GetValue("ConfigDepthSwitchData", typeof(List<ConfigDepthSwitchData>));
        mConfigDspFunctionData = (List<ConfigDspFunctionData>)info.GetValue("ConfigDspFunctionData", typeof(List<ConfigDspFunctionData>));
        mConfigFirBandwidthData = (List<ConfigFirBandwidthData>)info.GetValue("ConfigFirBandwidthData", typeof(List<ConfigFirBandwidthData>));
        mConfigGradientMethodData = (List<ConfigGradientMethodData>)info.GetValue("ConfigGradientMethodData", typeof(List<ConfigGradientMethodData>));
        mConfigPassiveFunctionData = (List<ConfigPassiveFunctionData>)info.GetValue("ConfigPassiveFunctionData", typeof(List<ConfigPassiveFunctionData>));
        mConfigPowerSwitchData = (List<ConfigPowerSwitchData>)info.GetValue("ConfigPowerSwitchData", typeof(List<ConfigPowerSwitchData>));
        mConfigSignalPathData = (List<ConfigSignalPathData>)info.GetValue("ConfigSignalPathData", typeof(List<ConfigSignalPathData>));
        mConfigSignalUnitsData = (List<ConfigSignalUnitsData>)info.GetValue("ConfigSignalUnitsData", typeof(List<ConfigSignalUnitsData>));
        mConfigSoundData = (List<ConfigSoundData>)info.GetValue("ConfigSoundData", typeof(List<ConfigSoundData>));
        mConfigTransformData = (List<ConfigTransformData>)info.GetValue("ConfigTransformData", typeof(List<ConfigTransformData>));
        mConfigWaveformData = (List<ConfigWaveformData>)info.GetValue("ConfigWaveformData", typeof(List<ConfigWaveformData>));

        // Marker Data
        mMarkerData = (List<MarkerData>)info.GetValue("MarkerData", typeof(List<MarkerData>));
        mMarkerModeData = (List<MarkerModeData>)info.GetValue("MarkerModeData", typeof(List<MarkerModeData>));
      }
      catch (Exception e)
      {
        ExceptionLog.Instance.Write("CALVERENConfigData.CALVERENConfigData", e);
      }
    }

    /// <summary>
    /// Clear the data.
    /// </summary>
    public void Clear()
    {
      try
      {
        // Clear the lists.
        mMenuData.Clear();
        mMenuOptionData.Clear();
        mMenuPageData.Clear();
        mMenuWidgetData.Clear();

        mConfigData.Clear();
        mConfigModeData.Clear();
        mConfigModeLinkData.Clear();
        mConfigFeatureLinkData.Clear();
        mConfigMarkerLinkData.Clear();
        mConfigAlphanumericData.Clear();
        mConfigAntennaModeData.Clear();
        mConfigCalibrationFrequencyIndexData.Clear();
        mConfigDepthSwitchData.Clear();
        mConfigDspFunctionData.Clear();
        mConfigFirBandwidthData.Clear();
        mConfigGradientMethodData.Clear();
        mConfigPassiveFunctionData.Clear();
        mConfigPowerSwitchData.Clear();
        mConfigSignalPathData.Clear();
        mConfigSignalUnitsData.Clear();
        mConfigSoundData.Clear();
        mConfigTransformData.Clear();
        mConfigWaveformData.Clear();

        mMarkerData.Clear();
        mMarkerModeData.Clear();
      }
      catch (Exception e)
      {
        ExceptionLog.Instance.Write("CALVERENConfigData.Clear", e);
      }
    }

    /// <summary>
    /// Debug - Send information on the data to the debug console.
    /// </summary>
    public void Debug()
    {
      System.Console.WriteLine("mVersion {0}", mVersion.AsString());

      System.Console.WriteLine("mMenuData {0}", mMenuData.Count);
      System.Console.WriteLine("mMenuOptionData {0}", mMenuOptionData.Count);
      System.Console.WriteLine("mMenuPageData {0}", mMenuPageData.Count);
      System.Console.WriteLine("mMenuWidgetData {0}", mMenuWidgetData.Count);

      System.Console.WriteLine("mConfigData {0}", mConfigData.Count);
      System.Console.WriteLine("mConfigModeData {0}", mConfigModeData.Count);
      System.Console.WriteLine("mConfigModeLinkData {0}", mConfigModeLinkData.Count);
      System.Console.WriteLine("mConfigFeatureLinkData {0}", mConfigFeatureLinkData.Count);
      System.Console.WriteLine("mConfigMarkerLinkData {0}", mConfigMarkerLinkData.Count);
      System.Console.WriteLine("mConfigAlphanumericData {0}", mConfigAlphanumericData.Count);
      System.Console.WriteLine("mConfigAntennaModeData {0}", mConfigAntennaModeData.Count);
      System.Console.WriteLine("mConfigCalibrationFrequencyIndexData {0}", mConfigCalibrationFrequencyIndexData.Count);
      System.Console.WriteLine("mConfigDepthSwitchData {0}", mConfigDepthSwitchData.Count);
      System.Console.WriteLine("mConfigDspFunctionData {0}", mConfigDspFunctionData.Count);
      System.Console.WriteLine("mConfigFirBandwidthData {0}", mConfigFirBandwidthData.Count);
      System.Console.WriteLine("mConfigGradientMethodData {0}", mConfigGradientMethodData.Count);
      System.Console.WriteLine("mConfigPassiveFunctionData {0}", mConfigPassiveFunctionData.Count);
      System.Console.WriteLine("mConfigPowerSwitchData {0}", mConfigPowerSwitchData.Count);
      System.Console.WriteLine("mConfigSignalPathData {0}", mConfigSignalPathData.Count);
      System.Console.WriteLine("mConfigSignalUnitsData {0}", mConfigSignalUnitsData.Count);
      System.Console.WriteLine("mConfigSoundData {0}", mConfigSoundData.Count);
      System.Console.WriteLine("mConfigTransformData {0}", mConfigTransformData.Count);
      System.Console.WriteLine("mConfigWaveformData {0}", mConfigWaveformData.Count);
      System.Console.WriteLine("mMarkerData {0}", mMarkerData.Count);
      System.Console.WriteLine("mMarkerModeData {0}", mMarkerModeData.Count);
    }

    /// <summary>
    /// Read in the configuration data from the supplied filename.
    /// </summary>
    /// <param name="szFile">File to read.</param>
    /// <param name="data">Receives the data read from the file.</param>
    /// <returns>True on success or false on failure.</returns>
    public static bool Read(string szFile, ref CALVERENConfigData data)
    {
      try
      {
        // Open a stream to read the data from.
        using (FileStream stream = new FileStream(szFile, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
        {
          // Create the binary formatter, making only the types a configuration file holds.
          BinaryFormatter formatter = new BinaryFormatter { Binder = new ConfigDataBinder() };

          // An empty file leaves the supplied data unchanged.
          if (stream.Length > 0)
          {
            data = (CALVERENConfigData)formatter.Deserialize(stream);
          }

          // Close the stream
          stream.Close();
        }

        return true;
      }
      catch (Exception e)
      {
        ExceptionLog.Instance.Write("CALVERENConfigData.Read", e);
        return false;
      }
    }

    /// <summary>
    /// Write the configuration data to the configuration file of the product range.
    /// </summary>
    /// <param name="targetProductRange">Product range whose configuration file is written.</param>
    /// <returns>True on success or false on failure.</returns>
    public bool Write(LocatorProductClassification targetProductRange = LocatorProductClassification.SevenThousandPlusAndEightThousand)
    {
        bool bStatus = false;

        string filename = ApplicationFileManagement.GetConfigurationFilePath(targetProductRange);

      try
      {
          if (File.Exists(filename))
          {
              File.Delete(filename);
          }

          // Prepare the path for the data to be written out.
          bStatus = Write(filename);

          // Set a backup file.
          if (bStatus)
          {
              Utilities.BackupCreate(filename);
          }

          return bStatus;
      }
      catch (Exception e)
      {
        ExceptionLog.Instance.Write("CALVERENConfigData.Write", e);
        return bStatus;
      }
    }

    /// <summary>
    /// Write the menu data to the supplied filename.
    /// </summary>
    /// <param name="szFile">Filename to save the data to.</param>
    /// <returns>True on success or false on failure.</returns>
    private bool Write(string szFile)
    {
      try
      {
        // Open a stream to write the data to.
        using (FileStream stream = new FileStream(szFile, FileMode.Create, FileAccess.Write, FileShare.ReadWrite))
        {
	      // Create the binary formatter.
	  	  BinaryFormatter formatter = new BinaryFormatter();

	      // Serialise the data.
	      formatter.Serialize(stream, this);

		  stream.Close();
        }

        return true;
      }
      catch (Exception e)
      {
        ExceptionLog.Instance.Write("CALVERENConfigData.Write", e);
        return false;
      }
    }

    /// <summary>
    /// Serialize the data as per the ISerializable interface.
    /// </summary>
    public void GetObjectData(SerializationInfo info, StreamingContext ctxt)
    {
      try
      {
        //Add the values to info that should be serialized
        info.AddValue("Header", mHeader);

        info.AddValue("Date", mVersion.Date);
        info.AddValue("Major", mVersion.ActualVersion.Major);
        info.AddValue("Minor", mVersion.ActualVersion.Minor);
        info.AddValue("Description", mVersion.Description);
        info.AddValue("Installer", mVersion.Installer);
        info.AddValue("Product", mVersion.Product);
        info.AddValue("ReleaseNotes", mVersion.ReleaseNotes);

        info.AddValue("MenuData", mMenuData);
        info.AddValue("MenuOptionData", mMenuOptionData);
        info.AddValue("MenuPageData", mMenuPageData);
        info.AddValue("MenuWidgetData", mMenuWidgetData);

        info.AddValue("ConfigurationData", mConfigData);
        info.AddValue("ConfigList", mConfigModeData);
        info.AddValue("ConfigModeLinkData", mConfigModeLinkData);                
        info.AddValue("ConfigFeatureLinkData", mConfigFeatureLinkData);
        info.AddValue("ConfigMarkerLinkData", mConfigMarkerLinkData);
        info.AddValue("ConfigAlphanumericData", mConfigAlphanumericData);
        info.AddValue("ConfigAntennaModeData", mConfigAntennaModeData);
        info.AddValue("ConfigCalibrationFrequencyIndexData", mConfigCalibrationFrequencyIndexData);
        info.AddValue("ConfigDepthSwitchData", mConfigDepthSwitchData);
        info.AddValue("ConfigDspFunctionData", mConfigDspFunctionData);
        info.AddValue("ConfigFirBandwidthData", mConfigFirBandwidthData);
        info.AddValue("ConfigGradientMethodData", mConfigGradientMethodData);
        info.AddValue("ConfigPassiveFunctionData", mConfigPassiveFunctionData);
        info.AddValue("ConfigPowerSwitchData", mConfigPowerSwitchData);
        info.AddValue("ConfigSignalPathData", mConfigSignalPathData);
        info.AddValue("ConfigSignalUnitsData", mConfigSignalUnitsData);
        info.AddValue("ConfigSoundData", mConfigSoundData);
        info.AddValue("ConfigTransformData", mConfigTransformData);
        info.AddValue("ConfigWaveformData", mConfigWaveformData);
        
        info.AddValue("MarkerData", mMarkerData);
        info.AddValue("MarkerModeData", mMarkerModeData);
      }
      catch (Exception e)
      {
        ExceptionLog.Instance.Write("CALVERENConfigData.GetObjectData", e);
      }
    }

    /// <summary>
    /// Add menu data to the list.
    /// </summary>
    /// <param name="data">Data to add.</param>
    public void AddMenuData(MenuData data)
    {
      mMenuData.Add(data);
    }

    /// <summary>
    /// Add menu data to the list.
    /// </summary>
    /// <param name="data">Data to add.</param>
    public void AddMenuOptionData(MenuOptionData data)
    {
      mMenuOptionData.Add(data);
    }

    /// <summary>
    /// Add menu data to the list.
    /// </summary>
    /// <param name="data">Data to add.</param>
    public void AddMenuPageData(MenuPageData data)
    {
      mMenuPageData.Add(data);
    }

    /// <summary>
    /// Add menu data to the list.
    /// </summary>
    /// <param name="data">Data to add.</param>
    public void AddMenuWidgetData(MenuWidgetData data)
    {
      mMenuWidgetData.Add(data);
    }

    /// <summary>
    /// Add config data.
    /// </summary>
    /// <param name="data">Config data to save.</param>
    public void AddConfigData(ConfigData data)
    {
      mConfigData.Add(data);
    }

    /// <summary>
    /// Add config data.
    /// </summary>
    /// <param name="data">Config data to save.</param>
    public void AddConfigModeData(ConfigModeData data)
    {
      mConfigModeData.Add(data);
    }
    /// <summary>
    /// Add config data.
    /// </summary>
    /// <param name="data">Config data to save.</param>
    public void AddConfigModeLinkData(ConfigModeLinkData data)
    {
      mConfigModeLinkData.Add(data);
    }
    /// <summary>
    /// Add config data.
    /// </summary>
    /// <param name="data">Config data to save.</param>
    public void AddConfigFeatureLinkData(ConfigFeatureLinkData data)
    {
      mConfigFeatureLinkData.Add(data);
    }
    /// <summary>
    /// Add config data.
    /// </summary>
    /// <param name="data">Config data to save.</param>
    public void AddConfigMarkerLinkData(ConfigMarkerLinkData data)
    {
      mConfigMarkerLinkData.Add(data);
    }
    /// <summary>
    /// Add config data.
    /// </summary>
    /// <param name="data">Config data to save.</param>
    public void AddConfigAlphanumericData(ConfigAlphanumericData data)
    {
      mConfigAlphanumericData.Add(data);
    }
    /// <summary>
    /// Add config data.
    /// </summary>
    /// <param name="data">Config data to save.</param>
    public void AddConfigAntennaModeData(ConfigAntennaModeData data)
    {
      mConfigAntennaModeData.Add(data);
    }
    /// <summary>
    /// Add config data.
    /// </summary>
    /// <param name="data">Config data to save.</param>
    public void AddConfigCalibrationFrequencyIndexData(ConfigCalibrationFrequencyIndexData data)
    {
      mConfigCalibrationFrequencyIndexData.Add(data);
    }
    /// <summary>
    /// Add config data.
    /// </summary>
    /// <param name="data">Config data to save.</param>
    public void AddConfigDepthSwitchData(ConfigDepthSwitchData data)
    {
      mConfigDepthSwitchData.Add(data);
    }
    /// <summary>
    /// Add config data.
    /// </summary>
    /// <param name="data">Config data to save.</param>
    public void AddConfigDspFunctionData(ConfigDspFunctionData data)
    {
      mConfigDspFunctionData.Add(data);
    }
    /// <summary>
    /// Add config data.
    /// </summary>
    /// <param name="data">Config data to save.</param>
    public void AddConfigFirBandwidthData(ConfigFirBandwidthData data)
    {
      mConfigFirBandwidthData.Add(data);
    }
    /// <summary>
    /// Add config data.
    /// </summary>
    /// <param name="data">Config data to save.</param>
    public void AddConfigGradientMethodData(ConfigGradientMethodData data)
    {
      mConfigGradientMethodData.Add(data);
    }
    /// <summary>
    /// Add config data.
    /// </summary>
    /// <param name="data">Config data to save.</param>
    public void AddConfigPassiveFunctionData(ConfigPassiveFunctionData data)
    {
      mConfigPassiveFunctionData.Add(data);
    }
    /// <summary>
    /// Add config data.
    /// </summary>
    /// <param name="data">Config data to save.</param>
    public void AddConfigPowerSwitchData(ConfigPowerSwitchData data)
    {
      mConfigPowerSwitchData.Add(data);
    }
    /// <summary>
    /// Add config data.
    /// </summary>
    /// <param name="data">Config data to save.</param>
    public void AddConfigSignalPathData(ConfigSignalPathData data)
    {
      mConfigSignalPathData.Add(data);
    }
    /// <summary>
    /// Add config data.
    /// </summary>
    /// <param name="data">Config data to save.</param>
    public void AddConfigSignalUnitsData(ConfigSignalUnitsData data)
    {
      mConfigSignalUnitsData.Add(data);
    }
    /// <summary>
    /// Add config data.
    /// </summary>
    /// <param name="data">Config data to save.</param>
    public void AddConfigSoundData(ConfigSoundData data)
    {
      mConfigSoundData.Add(data);
    }
    /// <summary>
    /// Add config data.
    /// </summary>
    /// <param name="data">Config data to save.</param>
    public void AddConfigTransformData(ConfigTransformData data)
    {
      mConfigTransformData.Add(data);
    }
    /// <summary>
    /// Add config data.
    /// </summary>
    /// <param name="data">Config data to save.</param>
    public void AddConfigWaveformData(ConfigWaveformData data)
    {
      mConfigWaveformData.Add(data);
    }

    /// <summary>
    /// Add marker data.
    /// </summary>
    /// <param name="data">The data to add to the marker dimension.</param>
    public void AddMarkerData(MarkerData data)
    {
      mMarkerData.Add(data);

    }

    public void AddMarkerModeData(MarkerModeData data)
    {
      mMarkerModeData.Add(data);
    }

    // Properties.
    public HeaderData Header { get { return mHeader; } set { mHeader = value; } }
    public Version Version { get { return mVersion; } set { mVersion = value; } }

    public List<MenuData> MenuData { get { return mMenuData; } set { mMenuData = value; } }
    public List<MenuOptionData> MenuOptionData { get { return mMenuOptionData; } set { mMenuOptionData = value; } }
    public List<MenuPageData> MenuPageData { get { return mMenuPageData; } set { mMenuPageData = value; } }
    public List<MenuWidgetData> MenuWidgetData { get { return mMenuWidgetData; } set { mMenuWidgetData = value; } }

    public List<ConfigData> ConfigData { get { return mConfigData; } set { mConfigData = value; } }
    public List<ConfigModeData> ConfigModeData { get { return mConfigModeData; } set { mConfigModeData = value; } }
    public List<ConfigModeLinkData> ConfigModeLinkData { get { return mConfigModeLinkData; } set { mConfigModeLinkData = value; } }
    public List<ConfigFeatureLinkData> ConfigFeatureLinkData { get { return mConfigFeatureLinkData; } set { mConfigFeatureLinkData = value; } }
    public List<ConfigMarkerLinkData> ConfigMarkerLinkData { get { return mConfigMarkerLinkData; } set { mConfigMarkerLinkData = value; } }
    public List<ConfigAlphanumericData> ConfigAlphanumericData { get { return mConfigAlphanumericData; } set { mConfigAlphanumericData = value; } }
    public List<ConfigAntennaModeData> ConfigAntennaModeData { get { return mConfigAntennaModeData; } set { mConfigAntennaModeData = value; } }
    public List<ConfigCalibrationFrequencyIndexData> ConfigCalibrationFrequencyIndexData { get { return mConfigCalibrationFrequencyIndexData; } set { mConfigCalibrationFrequencyIndexData = value; } }
    public List<ConfigDepthSwitchData> ConfigDepthSwitchData { get { return mConfigDepthSwitchData; } set { mConfigDepthSwitchData = value; } }
    public List<ConfigDspFunctionData> ConfigDspFunctionData { get { return mConfigDspFunctionData; } set { mConfigDspFunctionData = value; } }
    public List<ConfigFirBandwidthData> ConfigFirBandwidthData { get { return mConfigFirBandwidthData; } set { mConfigFirBandwidthData = value; } }
    public List<ConfigGradientMethodData> ConfigGradientMethodData { get { return mConfigGradientMethodData; } set { mConfigGradientMethodData = value; } }
    public List<ConfigPassiveFunctionData> ConfigPassiveFunctionData { get { return mConfigPassiveFunctionData; } set { mConfigPassiveFunctionData = value; } }
    public List<ConfigPowerSwitchData> ConfigPowerSwitchData { get { return mConfigPowerSwitchData; } set { mConfigPowerSwitchData = value; } }
    public List<ConfigSignalPathData> ConfigSignalPathData { get { return mConfigSignalPathData; } set { mConfigSignalPathData = value; } }
    public List<ConfigSignalUnitsData> ConfigSignalUnitsData { get { return mConfigSignalUnitsData; } set { mConfigSignalUnitsData = value; } }
    public List<ConfigSoundData> ConfigSoundData { get { return mConfigSoundData; } set { mConfigSoundData = value; } }
    public List<ConfigTransformData> ConfigTransformData { get { return mConfigTransformData; } set { mConfigTransformData = value; } }
    public List<ConfigWaveformData> ConfigWaveformData { get { return mConfigWaveformData; } set { mConfigWaveformData = value; } }

    public List<MarkerData> MarkerData { get { return mMarkerData; } set { mMarkerData = value; } }
    public List<MarkerModeData> MarkerModeData { get { return mMarkerModeData;} set { mMarkerModeData = value;} }

    /// <summary>
    /// Locate the requested option and return the relevant text.
    /// </summary>
    /// <param name="nMenuOptionID">Menu Option to search for.</param>
    /// <param name="szPage">The Page which contains this option.</param>
    /// <param name="szPageText">The Page which contains this option's default text.</param>
    /// <param name="szPageTag">The Page's Tag.</param>
    /// <param name="szOption">The Option's default text.</param>
    /// <param name="szWidget">The Widget which contains this option.</param>
    /// <param name="szDefaultText">The option default text.</param>
    /// <param name="szLanguageTag">The tag for the default text.</param>
    /// <param name="szDefaultOptionsText">When the menu is edited, the default options text.</param>
    /// <param name="szOptionsLanguageTag">When the menu is edited, the tag for the options default text.</param>
    /// <param name="szDefaultDisclaimerText">When the menu is edited, the default disclaimer text.</param>
    /// <param name="szDisclaimerLanguageTag">When the menu is edited, the tag for the disclaimer default text.</param>
    public void FindMenuDetails(int nMenuOptionID, ref string szPage, ref string szPageText, ref string szPageTag, ref string szOption, ref string szWidget, ref string szDefaultText, ref string szLanguageTag, ref string szDefaultOptionsText, ref string szOptionsLanguageTag, ref string szDefaultDisclaimerText, ref string szDisclaimerLanguageTag)
    {
      try
      {
        // Find the MenuData index.
        MenuData menuData = mMenuData.Find(delegate(MenuData d) { return d.OptionID == nMenuOptionID; });

        szPage = this.MenuPageData.Find(delegate(MenuPageData p) { return p.ID == menuData.PageID; }).Page;
        
        szPageText = this.MenuPageData.Find(delegate(MenuPageData p) { return p.ID == menuData.PageID; }).DefaultText;
        szPageTag = this.MenuPageData.Find(delegate(MenuPageData p) { return p.ID == menuData.PageID; }).LanguageTag;

        szOption = this.MenuOptionData.Find(delegate(MenuOptionData o) { return o.ID == menuData.OptionID; }).Option;
        szWidget = this.MenuWidgetData.Find(delegate(MenuWidgetData w) { return w.ID == menuData.WidgetID; }).Widget;

        // Text
        szDefaultText = this.MenuOptionData.Find(delegate(MenuOptionData o) { return o.ID == menuData.OptionID; }).Text;
        szLanguageTag = this.MenuOptionData.Find(delegate(MenuOptionData o) { return o.ID == menuData.OptionID; }).Tag;
        
        szDefaultOptionsText = this.MenuOptionData.Find(delegate(MenuOptionData o) { return o.ID == menuData.OptionID; }).OptionsText;
        szOptionsLanguageTag = this.MenuOptionData.Find(delegate(MenuOptionData o) { return o.ID == menuData.OptionID; }).OptionsTag;

        szDefaultDisclaimerText = this.MenuOptionData.Find(delegate(MenuOptionData o) { return o.ID == menuData.OptionID; }).DisclaimerText;
        szDisclaimerLanguageTag = this.MenuOptionData.Find(delegate(MenuOptionData o) { return o.ID == menuData.OptionID; }).DisclaimerTag;
      }
      catch (Exception e)
      {
        ExceptionLog.Instance.Write("CALVERENConfigData.FindMenuDetails", e);
      }
    }
  }
}
