namespace CALVERENCommon.CalverenWebService {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void DeleteUpgradeRecordCompletedEventHandler(object sender, DeleteUpgradeRecordCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void DeleteUserRecord2CompletedEventHandler(object sender, DeleteUserRecord2CompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void DeleteUserRecordCompletedEventHandler(object sender, DeleteUserRecordCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void DeleteVersionRecordCompletedEventHandler(object sender, DeleteVersionRecordCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void EditConfigAlphanumericRecordCompletedEventHandler(object sender, EditConfigAlphanumericRecordCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void EditConfigAntennaModeRecordCompletedEventHandler(object sender, EditConfigAntennaModeRecordCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void EditConfigCalibrationFrequencyIndexRecordCompletedEventHandler(object sender, EditConfigCalibrationFrequencyIndexRecordCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void EditConfigDepthSwitchRecordCompletedEventHandler(object sender, EditConfigDepthSwitchRecordCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void EditConfigDspFunctionRecordCompletedEventHandler(object sender, EditConfigDspFunctionRecordCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void EditConfigFIRBandwidthRecordCompletedEventHandler(object sender, EditConfigFIRBandwidthRecordCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void EditConfigFeatureLinkRecordCompletedEventHandler(object sender, EditConfigFeatureLinkRecordCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void EditConfigGradientMethodRecordCompletedEventHandler(object sender, EditConfigGradientMethodRecordCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void EditConfigMarkerLinkRecordCompletedEventHandler(object sender, EditConfigMarkerLinkRecordCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void EditConfigModeLinkRecordCompletedEventHandler(object sender, EditConfigModeLinkRecordCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void EditConfigModeRecordCompletedEventHandler(object sender, EditConfigModeRecordCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void EditConfigPassiveFunctionRecordCompletedEventHandler(object sender, EditConfigPassiveFunctionRecordCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void EditConfigPowerSwitchRecordCompletedEventHandler(object sender, EditConfigPowerSwitchRecordCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void EditConfigRecordCompletedEventHandler(object sender, EditConfigRecordCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void EditConfigSignalPathRecordCompletedEventHandler(object sender, EditConfigSignalPathRecordCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void EditConfigSignalUnitsRecordCompletedEventHandler(object sender, EditConfigSignalUnitsRecordCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void EditConfigSoundRecordCompletedEventHandler(object sender, EditConfigSoundRecordCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void EditConfigTransformRecordCompletedEventHandler(object sender, EditConfigTransformRecordCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void EditConfigWaveformRecordCompletedEventHandler(object sender, EditConfigWaveformRecordCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void EditExtendedWarrantyRecordCompletedEventHandler(object sender, EditExtendedWarrantyRecordCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void EditLogRecordCompletedEventHandler(object sender, EditLogRecordCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void EditMarkerModeRecordCompletedEventHandler(object sender, EditMarkerModeRecordCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void EditMarkerRecordCompletedEventHandler(object sender, EditMarkerRecordCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void EditMenuOptionRecordCompletedEventHandler(object sender, EditMenuOptionRecordCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void EditMenuPageRecordCompletedEventHandler(object sender, EditMenuPageRecordCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void EditMenuRecordCompletedEventHandler(object sender, EditMenuRecordCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void EditMenuWidgetRecordCompletedEventHandler(object sender, EditMenuWidgetRecordCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void EditMessageRecordCompletedEventHandler(object sender, EditMessageRecordCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void EditMessageToRecordCompletedEventHandler(object sender, EditMessageToRecordCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void EditProductRecordCompletedEventHandler(object sender, EditProductRecordCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void EditSystemRecordCompletedEventHandler(object sender, EditSystemRecordCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void EditUpgradeRecordCompletedEventHandler(object sender, EditUpgradeRecordCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void EditUserRecord2CompletedEventHandler(object sender, EditUserRecord2CompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void EditUserRecordCompletedEventHandler(object sender, EditUserRecordCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void EditVersionRecordCompletedEventHandler(object sender, EditVersionRecordCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void GetAllConfigAlphanumericRecordsCompletedEventHandler(object sender, GetAllConfigAlphanumericRecordsCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void GetAllConfigAntennaModeRecordsCompletedEventHandler(object sender, GetAllConfigAntennaModeRecordsCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void GetAllConfigCalibrationFrequencyIndexRecordsCompletedEventHandler(object sender, GetAllConfigCalibrationFrequencyIndexRecordsCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void GetAllConfigDepthSwitchRecordsCompletedEventHandler(object sender, GetAllConfigDepthSwitchRecordsCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void GetAllConfigDspFunctionRecordsCompletedEventHandler(object sender, GetAllConfigDspFunctionRecordsCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void GetAllConfigFIRBandwidthRecordsCompletedEventHandler(object sender, GetAllConfigFIRBandwidthRecordsCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void GetAllConfigFeatureLinkRecordsCompletedEventHandler(object sender, GetAllConfigFeatureLinkRecordsCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void GetAllConfigGradientMethodRecordsCompletedEventHandler(object sender, GetAllConfigGradientMethodRecordsCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void GetAllConfigMarkerLinkRecordsCompletedEventHandler(object sender, GetAllConfigMarkerLinkRecordsCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void GetAllConfigModeLinkRecordsCompletedEventHandler(object sender, GetAllConfigModeLinkRecordsCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void GetAllConfigModeRecordsCompletedEventHandler(object sender, GetAllConfigModeRecordsCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void GetAllConfigPassiveFunctionRecordsCompletedEventHandler(object sender, GetAllConfigPassiveFunctionRecordsCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void GetAllConfigPowerSwitchRecordsCompletedEventHandler(object sender, GetAllConfigPowerSwitchRecordsCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void GetAllConfigRecordsCompletedEventHandler(object sender, GetAllConfigRecordsCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void GetAllConfigSignalPathRecordsCompletedEventHandler(object sender, GetAllConfigSignalPathRecordsCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void GetAllConfigSignalUnitsRecordsCompletedEventHandler(object sender, GetAllConfigSignalUnitsRecordsCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void GetAllConfigSoundRecordsCompletedEventHandler(object sender, GetAllConfigSoundRecordsCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void GetAllConfigTransformRecordsCompletedEventHandler(object sender, GetAllConfigTransformRecordsCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void GetAllConfigWaveformRecordsCompletedEventHandler(object sender, GetAllConfigWaveformRecordsCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void GetAllExtendedWarrantyRecordsCompletedEventHandler(object sender, GetAllExtendedWarrantyRecordsCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void GetAllLogRecordsCompletedEventHandler(object sender, GetAllLogRecordsCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void GetAllMarkerModeRecordsCompletedEventHandler(object sender, GetAllMarkerModeRecordsCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void GetAllMarkerRecordsCompletedEventHandler(object sender, GetAllMarkerRecordsCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void GetAllMenuOptionRecordsCompletedEventHandler(object sender, GetAllMenuOptionRecordsCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void GetAllMenuPageRecordsCompletedEventHandler(object sender, GetAllMenuPageRecordsCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void GetAllMenuRecordsCompletedEventHandler(object sender, GetAllMenuRecordsCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void GetAllMenuWidgetRecordsCompletedEventHandler(object sender, GetAllMenuWidgetRecordsCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void GetAllMessageRecordsCompletedEventHandler(object sender, GetAllMessageRecordsCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void GetAllMessageToRecordsCompletedEventHandler(object sender, GetAllMessageToRecordsCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void GetAllMessageToRecordsForUserCompletedEventHandler(object sender, GetAllMessageToRecordsForUserCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void GetAllProductRecordsCompletedEventHandler(object sender, GetAllProductRecordsCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void GetAllSystemRecordsCompletedEventHandler(object sender, GetAllSystemRecordsCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void GetAllUpgradeRecordsCompletedEventHandler(object sender, GetAllUpgradeRecordsCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void GetAllUserRecordsCompletedEventHandler(object sender, GetAllUserRecordsCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void GetAllVersionRecordsCompletedEventHandler(object sender, GetAllVersionRecordsCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void GetConfigAlphanumericIDFromNameCompletedEventHandler(object sender, GetConfigAlphanumericIDFromNameCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void GetConfigAntennaModeIDFromNameCompletedEventHandler(object sender, GetConfigAntennaModeIDFromNameCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void GetConfigCalibrationFrequencyIndexIDFromNameCompletedEventHandler(object sender, GetConfigCalibrationFrequencyIndexIDFromNameCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void GetConfigDSPFunctionIDFromNameCompletedEventHandler(object sender, GetConfigDSPFunctionIDFromNameCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void GetConfigDepthSwitchIDFromNameCompletedEventHandler(object sender, GetConfigDepthSwitchIDFromNameCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void GetConfigFIRBandwidthIDFromNameCompletedEventHandler(object sender, GetConfigFIRBandwidthIDFromNameCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void GetConfigGradientMethodIDFromNameCompletedEventHandler(object sender, GetConfigGradientMethodIDFromNameCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void GetConfigIDFromProductCompletedEventHandler(object sender, GetConfigIDFromProductCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void GetConfigPassiveFunctionIDFromNameCompletedEventHandler(object sender, GetConfigPassiveFunctionIDFromNameCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void GetConfigPowerSwitchIDFromNameCompletedEventHandler(object sender, GetConfigPowerSwitchIDFromNameCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void GetConfigSignalPathIDFromNameCompletedEventHandler(object sender, GetConfigSignalPathIDFromNameCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void GetConfigSignalUnitsIDFromNameCompletedEventHandler(object sender, GetConfigSignalUnitsIDFromNameCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void GetConfigSoundIDFromNameCompletedEventHandler(object sender, GetConfigSoundIDFromNameCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void GetConfigTransformIDFromNameCompletedEventHandler(object sender, GetConfigTransformIDFromNameCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void GetConfigWaveformIDFromNameCompletedEventHandler(object sender, GetConfigWaveformIDFromNameCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void GetMarkerIDFromNameCompletedEventHandler(object sender, GetMarkerIDFromNameCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void GetMenuOptionIDFromNameCompletedEventHandler(object sender, GetMenuOptionIDFromNameCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void GetMenuPageIDFromNameCompletedEventHandler(object sender, GetMenuPageIDFromNameCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void GetMenuWidgetIDFromNameCompletedEventHandler(object sender, GetMenuWidgetIDFromNameCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void GetMessageRecordForIDCompletedEventHandler(object sender, GetMessageRecordForIDCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void GetModeIDFromDescriptionCompletedEventHandler(object sender, GetModeIDFromDescriptionCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void GetSystemRecordCompletedEventHandler(object sender, GetSystemRecordCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void GetUpgradeRecordCompletedEventHandler(object sender, GetUpgradeRecordCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void GetUserIDFromUserNameCompletedEventHandler(object sender, GetUserIDFromUserNameCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void GetUserRecordCompletedEventHandler(object sender, GetUserRecordCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void GetVersionRecordCompletedEventHandler(object sender, GetVersionRecordCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void PingCompletedEventHandler(object sender, PingCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void ProductExistsCompletedEventHandler(object sender, ProductExistsCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void RecoverMessageToRecordsForUserCompletedEventHandler(object sender, RecoverMessageToRecordsForUserCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void RegistrationExistsCompletedEventHandler(object sender, RegistrationExistsCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void UpdateUPCompletedEventHandler(object sender, UpdateUPCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void UserExistsCompletedEventHandler(object sender, UserExistsCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void AddConfigAlphanumericRecordCompletedEventHandler(object sender, AddConfigAlphanumericRecordCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void AddConfigAntennaModeRecordCompletedEventHandler(object sender, AddConfigAntennaModeRecordCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void AddConfigCalibrationFrequencyIndexRecordCompletedEventHandler(object sender, AddConfigCalibrationFrequencyIndexRecordCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void AddConfigDepthSwitchRecordCompletedEventHandler(object sender, AddConfigDepthSwitchRecordCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void AddConfigDspFunctionRecordCompletedEventHandler(object sender, AddConfigDspFunctionRecordCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void AddConfigFIRBandwidthRecordCompletedEventHandler(object sender, AddConfigFIRBandwidthRecordCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void AddConfigFeatureLinkRecordCompletedEventHandler(object sender, AddConfigFeatureLinkRecordCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void AddConfigGradientMethodRecordCompletedEventHandler(object sender, AddConfigGradientMethodRecordCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void AddConfigMarkerLinkRecordCompletedEventHandler(object sender, AddConfigMarkerLinkRecordCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void AddConfigModeLinkRecordCompletedEventHandler(object sender, AddConfigModeLinkRecordCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void AddConfigModeRecordCompletedEventHandler(object sender, AddConfigModeRecordCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void AddConfigPassiveFunctionRecordCompletedEventHandler(object sender, AddConfigPassiveFunctionRecordCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void AddConfigPowerSwitchRecordCompletedEventHandler(object sender, AddConfigPowerSwitchRecordCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void AddConfigRecordCompletedEventHandler(object sender, AddConfigRecordCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void AddConfigSignalPathRecordCompletedEventHandler(object sender, AddConfigSignalPathRecordCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void AddConfigSignalUnitsRecordCompletedEventHandler(object sender, AddConfigSignalUnitsRecordCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void AddConfigSoundRecordCompletedEventHandler(object sender, AddConfigSoundRecordCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void AddConfigTransformRecordCompletedEventHandler(object sender, AddConfigTransformRecordCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void AddConfigWaveformRecordCompletedEventHandler(object sender, AddConfigWaveformRecordCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void AddExtendedWarrantyRecordCompletedEventHandler(object sender, AddExtendedWarrantyRecordCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void AddLogRecordCompletedEventHandler(object sender, AddLogRecordCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void AddMarkerModeRecordCompletedEventHandler(object sender, AddMarkerModeRecordCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void AddMarkerRecordCompletedEventHandler(object sender, AddMarkerRecordCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void AddMenuOptionRecordCompletedEventHandler(object sender, AddMenuOptionRecordCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void AddMenuPageRecordCompletedEventHandler(object sender, AddMenuPageRecordCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void AddMenuRecordCompletedEventHandler(object sender, AddMenuRecordCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void AddMenuWidgetRecordCompletedEventHandler(object sender, AddMenuWidgetRecordCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void AddMessageRecordCompletedEventHandler(object sender, AddMessageRecordCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void AddMessageToRecordCompletedEventHandler(object sender, AddMessageToRecordCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void AddProductRecordCompletedEventHandler(object sender, AddProductRecordCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void AddSystemRecordCompletedEventHandler(object sender, AddSystemRecordCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void AddUpgradeRecordCompletedEventHandler(object sender, AddUpgradeRecordCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void AddUserRecordCompletedEventHandler(object sender, AddUserRecordCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void AddVersionRecordCompletedEventHandler(object sender, AddVersionRecordCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void DeleteAllExtendedWarrantyRecordsForUserCompletedEventHandler(object sender, DeleteAllExtendedWarrantyRecordsForUserCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void DeleteAllMessageToRecordsForUserCompletedEventHandler(object sender, DeleteAllMessageToRecordsForUserCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void DeleteConfigAlphanumericRecordCompletedEventHandler(object sender, DeleteConfigAlphanumericRecordCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void DeleteConfigAntennaModeRecordCompletedEventHandler(object sender, DeleteConfigAntennaModeRecordCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void DeleteConfigCalibrationFrequencyIndexRecordCompletedEventHandler(object sender, DeleteConfigCalibrationFrequencyIndexRecordCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void DeleteConfigDepthSwitchRecordCompletedEventHandler(object sender, DeleteConfigDepthSwitchRecordCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void DeleteConfigDspFunctionRecordCompletedEventHandler(object sender, DeleteConfigDspFunctionRecordCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void DeleteConfigFIRBandwidthRecordCompletedEventHandler(object sender, DeleteConfigFIRBandwidthRecordCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void DeleteConfigFeatureLinkRecordCompletedEventHandler(object sender, DeleteConfigFeatureLinkRecordCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void DeleteConfigFeatureLinkRecordOnConfigIDCompletedEventHandler(object sender, DeleteConfigFeatureLinkRecordOnConfigIDCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void DeleteConfigGradientMethodRecordCompletedEventHandler(object sender, DeleteConfigGradientMethodRecordCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void DeleteConfigMarkerLinkRecordCompletedEventHandler(object sender, DeleteConfigMarkerLinkRecordCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void DeleteConfigModeLinkRecordCompletedEventHandler(object sender, DeleteConfigModeLinkRecordCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void DeleteConfigModeLinkRecordOnConfigIDCompletedEventHandler(object sender, DeleteConfigModeLinkRecordOnConfigIDCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void DeleteConfigModeRecordCompletedEventHandler(object sender, DeleteConfigModeRecordCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void DeleteConfigPassiveFunctionRecordCompletedEventHandler(object sender, DeleteConfigPassiveFunctionRecordCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void DeleteConfigPowerSwitchRecordCompletedEventHandler(object sender, DeleteConfigPowerSwitchRecordCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void DeleteConfigRecordCompletedEventHandler(object sender, DeleteConfigRecordCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void DeleteConfigSignalPathRecordCompletedEventHandler(object sender, DeleteConfigSignalPathRecordCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void DeleteConfigSignalUnitsRecordCompletedEventHandler(object sender, DeleteConfigSignalUnitsRecordCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void DeleteConfigSoundRecordCompletedEventHandler(object sender, DeleteConfigSoundRecordCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void DeleteConfigTransformRecordCompletedEventHandler(object sender, DeleteConfigTransformRecordCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void DeleteConfigWaveformRecordCompletedEventHandler(object sender, DeleteConfigWaveformRecordCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void DeleteExtendedWarrantyRecordCompletedEventHandler(object sender, DeleteExtendedWarrantyRecordCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void DeleteLogRecordCompletedEventHandler(object sender, DeleteLogRecordCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void DeleteMarkerModeRecordCompletedEventHandler(object sender, DeleteMarkerModeRecordCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void DeleteMarkerRecordCompletedEventHandler(object sender, DeleteMarkerRecordCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void DeleteMenuOptionRecordCompletedEventHandler(object sender, DeleteMenuOptionRecordCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void DeleteMenuPageRecordCompletedEventHandler(object sender, DeleteMenuPageRecordCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void DeleteMenuRecordCompletedEventHandler(object sender, DeleteMenuRecordCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void DeleteMenuWidgetRecordCompletedEventHandler(object sender, DeleteMenuWidgetRecordCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void DeleteMessageRecordCompletedEventHandler(object sender, DeleteMessageRecordCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void DeleteMessageToRecordCompletedEventHandler(object sender, DeleteMessageToRecordCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void DeleteProductRecordCompletedEventHandler(object sender, DeleteProductRecordCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public delegate void DeleteSystemRecordCompletedEventHandler(object sender, DeleteSystemRecordCompletedEventArgs e);

    // The completion arguments of the operations: each carries the error, cancel state and user state of its call.
    public partial class AddConfigAlphanumericRecordCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs { internal AddConfigAlphanumericRecordCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    public partial class AddConfigAntennaModeRecordCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs { internal AddConfigAntennaModeRecordCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    public partial class AddConfigCalibrationFrequencyIndexRecordCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs { internal AddConfigCalibrationFrequencyIndexRecordCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    public partial class AddConfigDepthSwitchRecordCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs { internal AddConfigDepthSwitchRecordCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    public partial class AddConfigDspFunctionRecordCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs { internal AddConfigDspFunctionRecordCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    public partial class AddConfigFIRBandwidthRecordCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs { internal AddConfigFIRBandwidthRecordCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    public partial class AddConfigFeatureLinkRecordCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs { internal AddConfigFeatureLinkRecordCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    public partial class AddConfigGradientMethodRecordCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs { internal AddConfigGradientMethodRecordCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    public partial class AddConfigMarkerLinkRecordCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs { internal AddConfigMarkerLinkRecordCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    public partial class AddConfigModeLinkRecordCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs { internal AddConfigModeLinkRecordCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    public partial class AddConfigModeRecordCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs { internal AddConfigModeRecordCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    public partial class AddConfigPassiveFunctionRecordCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs { internal AddConfigPassiveFunctionRecordCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    public partial class AddConfigPowerSwitchRecordCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs { internal AddConfigPowerSwitchRecordCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    public partial class AddConfigRecordCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs { internal AddConfigRecordCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    public partial class AddConfigSignalPathRecordCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs { internal AddConfigSignalPathRecordCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    public partial class AddConfigSignalUnitsRecordCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs { internal AddConfigSignalUnitsRecordCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    public partial class AddConfigSoundRecordCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs { internal AddConfigSoundRecordCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    public partial class AddConfigTransformRecordCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs { internal AddConfigTransformRecordCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    public partial class AddConfigWaveformRecordCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs { internal AddConfigWaveformRecordCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    public partial class AddExtendedWarrantyRecordCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs { internal AddExtendedWarrantyRecordCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    public partial class AddLogRecordCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs { internal AddLogRecordCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    public partial class AddMarkerModeRecordCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs { internal AddMarkerModeRecordCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    public partial class AddMarkerRecordCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs { internal AddMarkerRecordCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    public partial class AddMenuOptionRecordCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs { internal AddMenuOptionRecordCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    public partial class AddMenuPageRecordCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs { internal AddMenuPageRecordCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    public partial class AddMenuRecordCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs { internal AddMenuRecordCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    public partial class AddMenuWidgetRecordCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs { internal AddMenuWidgetRecordCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    public partial class AddMessageRecordCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs { internal AddMessageRecordCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    public partial class AddMessageToRecordCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs { internal AddMessageToRecordCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    public partial class AddProductRecordCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs { internal AddProductRecordCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    public partial class AddSystemRecordCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs { internal AddSystemRecordCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    public partial class AddUpgradeRecordCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs { internal AddUpgradeRecordCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    public partial class AddUserRecordCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs { internal AddUserRecordCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    public partial class AddVersionRecordCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs { internal AddVersionRecordCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    public partial class DeleteAllExtendedWarrantyRecordsForUserCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs { internal DeleteAllExtendedWarrantyRecordsForUserCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    public partial class DeleteAllMessageToRecordsForUserCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs { internal DeleteAllMessageToRecordsForUserCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    public partial class DeleteConfigAlphanumericRecordCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs { internal DeleteConfigAlphanumericRecordCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    public partial class DeleteConfigAntennaModeRecordCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs { internal DeleteConfigAntennaModeRecordCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    public partial class DeleteConfigCalibrationFrequencyIndexRecordCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs { internal DeleteConfigCalibrationFrequencyIndexRecordCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    public partial class DeleteConfigDepthSwitchRecordCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs { internal DeleteConfigDepthSwitchRecordCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    public partial class DeleteConfigDspFunctionRecordCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs { internal DeleteConfigDspFunctionRecordCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    public partial class DeleteConfigFIRBandwidthRecordCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs { internal DeleteConfigFIRBandwidthRecordCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    public partial class DeleteConfigFeatureLinkRecordCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs { internal DeleteConfigFeatureLinkRecordCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    public partial class DeleteConfigFeatureLinkRecordOnConfigIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs { internal DeleteConfigFeatureLinkRecordOnConfigIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    public partial class DeleteConfigGradientMethodRecordCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs { internal DeleteConfigGradientMethodRecordCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    public partial class DeleteConfigMarkerLinkRecordCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs { internal DeleteConfigMarkerLinkRecordCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    public partial class DeleteConfigModeLinkRecordCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs { internal DeleteConfigModeLinkRecordCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    public partial class DeleteConfigModeLinkRecordOnConfigIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs { internal DeleteConfigModeLinkRecordOnConfigIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    public partial class DeleteConfigModeRecordCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs { internal DeleteConfigModeRecordCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    public partial class DeleteConfigPassiveFunctionRecordCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs { internal DeleteConfigPassiveFunctionRecordCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    public partial class DeleteConfigPowerSwitchRecordCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs { internal DeleteConfigPowerSwitchRecordCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    public partial class DeleteConfigRecordCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs { internal DeleteConfigRecordCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    public partial class DeleteConfigSignalPathRecordCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs { internal DeleteConfigSignalPathRecordCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    public partial class DeleteConfigSignalUnitsRecordCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs { internal DeleteConfigSignalUnitsRecordCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    public partial class DeleteConfigSoundRecordCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs { internal DeleteConfigSoundRecordCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    public partial class DeleteConfigTransformRecordCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs { internal DeleteConfigTransformRecordCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    public partial class DeleteConfigWaveformRecordCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs { internal DeleteConfigWaveformRecordCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    public partial class DeleteExtendedWarrantyRecordCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs { internal DeleteExtendedWarrantyRecordCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    public partial class DeleteLogRecordCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs { internal DeleteLogRecordCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    public partial class DeleteMarkerModeRecordCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs { internal DeleteMarkerModeRecordCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    public partial class DeleteMarkerRecordCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs { internal DeleteMarkerRecordCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    public partial class DeleteMenuOptionRecordCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs { internal DeleteMenuOptionRecordCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    public partial class DeleteMenuPageRecordCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs { internal DeleteMenuPageRecordCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    public partial class DeleteMenuRecordCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs { internal DeleteMenuRecordCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    public partial class DeleteMenuWidgetRecordCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs { internal DeleteMenuWidgetRecordCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    public partial class DeleteMessageRecordCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs { internal DeleteMessageRecordCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    public partial class DeleteMessageToRecordCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs { internal DeleteMessageToRecordCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    public partial class DeleteProductRecordCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs { internal DeleteProductRecordCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    public partial class DeleteSystemRecordCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs { internal DeleteSystemRecordCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    public partial class DeleteUpgradeRecordCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs { internal DeleteUpgradeRecordCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    public partial class DeleteUserRecordCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs { internal DeleteUserRecordCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    public partial class DeleteUserRecord2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs { internal DeleteUserRecord2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    public partial class DeleteVersionRecordCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs { internal DeleteVersionRecordCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    public partial class EditConfigAlphanumericRecordCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs { internal EditConfigAlphanumericRecordCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    public partial class EditConfigAntennaModeRecordCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs { internal EditConfigAntennaModeRecordCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    public partial class EditConfigCalibrationFrequencyIndexRecordCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs { internal EditConfigCalibrationFrequencyIndexRecordCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    public partial class EditConfigDepthSwitchRecordCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs { internal EditConfigDepthSwitchRecordCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    public partial class EditConfigDspFunctionRecordCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs { internal EditConfigDspFunctionRecordCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    public partial class EditConfigFIRBandwidthRecordCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs { internal EditConfigFIRBandwidthRecordCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    public partial class EditConfigFeatureLinkRecordCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs { internal EditConfigFeatureLinkRecordCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    public partial class EditConfigGradientMethodRecordCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs { internal EditConfigGradientMethodRecordCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    public partial class EditConfigMarkerLinkRecordCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs { internal EditConfigMarkerLinkRecordCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    public partial class EditConfigModeLinkRecordCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs { internal EditConfigModeLinkRecordCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    public partial class EditConfigModeRecordCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs { internal EditConfigModeRecordCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    public partial class EditConfigPassiveFunctionRecordCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs { internal EditConfigPassiveFunctionRecordCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    public partial class EditConfigPowerSwitchRecordCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs { internal EditConfigPowerSwitchRecordCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    public partial class EditConfigRecordCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs { internal EditConfigRecordCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    public partial class EditConfigSignalPathRecordCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs { internal EditConfigSignalPathRecordCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    public partial class EditConfigSignalUnitsRecordCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs { internal EditConfigSignalUnitsRecordCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    public partial class EditConfigSoundRecordCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs { internal EditConfigSoundRecordCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    public partial class EditConfigTransformRecordCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs { internal EditConfigTransformRecordCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    public partial class EditConfigWaveformRecordCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs { internal EditConfigWaveformRecordCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    public partial class EditExtendedWarrantyRecordCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs { internal EditExtendedWarrantyRecordCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    public partial class EditLogRecordCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs { internal EditLogRecordCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    public partial class EditMarkerModeRecordCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs { internal EditMarkerModeRecordCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    public partial class EditMarkerRecordCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs { internal EditMarkerRecordCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    public partial class EditMenuOptionRecordCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs { internal EditMenuOptionRecordCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    public partial class EditMenuPageRecordCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs { internal EditMenuPageRecordCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    public partial class EditMenuRecordCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs { internal EditMenuRecordCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    public partial class EditMenuWidgetRecordCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs { internal EditMenuWidgetRecordCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    public partial class EditMessageRecordCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs { internal EditMessageRecordCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    public partial class EditMessageToRecordCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs { internal EditMessageToRecordCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    public partial class EditProductRecordCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs { internal EditProductRecordCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    public partial class EditSystemRecordCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs { internal EditSystemRecordCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    public partial class EditUpgradeRecordCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs { internal EditUpgradeRecordCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    public partial class EditUserRecordCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs { internal EditUserRecordCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    public partial class EditUserRecord2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs { internal EditUserRecord2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    public partial class EditVersionRecordCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs { internal EditVersionRecordCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    public partial class GetAllConfigAlphanumericRecordsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs { internal GetAllConfigAlphanumericRecordsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    public partial class GetAllConfigAntennaModeRecordsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs { internal GetAllConfigAntennaModeRecordsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    public partial class GetAllConfigCalibrationFrequencyIndexRecordsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs { internal GetAllConfigCalibrationFrequencyIndexRecordsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    public partial class GetAllConfigDepthSwitchRecordsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs { internal GetAllConfigDepthSwitchRecordsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    public partial class GetAllConfigDspFunctionRecordsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs { internal GetAllConfigDspFunctionRecordsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    public partial class GetAllConfigFIRBandwidthRecordsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs { internal GetAllConfigFIRBandwidthRecordsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    public partial class GetAllConfigFeatureLinkRecordsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs { internal GetAllConfigFeatureLinkRecordsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    public partial class GetAllConfigGradientMethodRecordsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs { internal GetAllConfigGradientMethodRecordsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    public partial class GetAllConfigMarkerLinkRecordsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs { internal GetAllConfigMarkerLinkRecordsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    public partial class GetAllConfigModeLinkRecordsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs { internal GetAllConfigModeLinkRecordsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    public partial class GetAllConfigModeRecordsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs { internal GetAllConfigModeRecordsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    public partial class GetAllConfigPassiveFunctionRecordsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs { internal GetAllConfigPassiveFunctionRecordsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    public partial class GetAllConfigPowerSwitchRecordsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs { internal GetAllConfigPowerSwitchRecordsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    public partial class GetAllConfigRecordsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs { internal GetAllConfigRecordsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    public partial class GetAllConfigSignalPathRecordsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs { internal GetAllConfigSignalPathRecordsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    public partial class GetAllConfigSignalUnitsRecordsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs { internal GetAllConfigSignalUnitsRecordsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    public partial class GetAllConfigSoundRecordsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs { internal GetAllConfigSoundRecordsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    public partial class GetAllConfigTransformRecordsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs { internal GetAllConfigTransformRecordsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    public partial class GetAllConfigWaveformRecordsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs { internal GetAllConfigWaveformRecordsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    public partial class GetAllExtendedWarrantyRecordsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs { internal GetAllExtendedWarrantyRecordsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    public partial class GetAllLogRecordsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs { internal GetAllLogRecordsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    public partial class GetAllMarkerModeRecordsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs { internal GetAllMarkerModeRecordsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    public partial class GetAllMarkerRecordsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs { internal GetAllMarkerRecordsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    public partial class GetAllMenuOptionRecordsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs { internal GetAllMenuOptionRecordsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    public partial class GetAllMenuPageRecordsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs { internal GetAllMenuPageRecordsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    public partial class GetAllMenuRecordsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs { internal GetAllMenuRecordsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    public partial class GetAllMenuWidgetRecordsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs { internal GetAllMenuWidgetRecordsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    public partial class GetAllMessageRecordsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs { internal GetAllMessageRecordsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    public partial class GetAllMessageToRecordsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs { internal GetAllMessageToRecordsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    public partial class GetAllMessageToRecordsForUserCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs { internal GetAllMessageToRecordsForUserCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    public partial class GetAllProductRecordsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs { internal GetAllProductRecordsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    public partial class GetAllSystemRecordsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs { internal GetAllSystemRecordsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    public partial class GetAllUpgradeRecordsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs { internal GetAllUpgradeRecordsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    public partial class GetAllUserRecordsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs { internal GetAllUserRecordsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    public partial class GetAllVersionRecordsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs { internal GetAllVersionRecordsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    public partial class GetConfigAlphanumericIDFromNameCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs { internal GetConfigAlphanumericIDFromNameCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    public partial class GetConfigAntennaModeIDFromNameCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs { internal GetConfigAntennaModeIDFromNameCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    public partial class GetConfigCalibrationFrequencyIndexIDFromNameCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs { internal GetConfigCalibrationFrequencyIndexIDFromNameCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    public partial class GetConfigDSPFunctionIDFromNameCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs { internal GetConfigDSPFunctionIDFromNameCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    public partial class GetConfigDepthSwitchIDFromNameCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs { internal GetConfigDepthSwitchIDFromNameCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    public partial class GetConfigFIRBandwidthIDFromNameCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs { internal GetConfigFIRBandwidthIDFromNameCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    public partial class GetConfigGradientMethodIDFromNameCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs { internal GetConfigGradientMethodIDFromNameCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    public partial class GetConfigIDFromProductCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs { internal GetConfigIDFromProductCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    public partial class GetConfigPassiveFunctionIDFromNameCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs { internal GetConfigPassiveFunctionIDFromNameCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    public partial class GetConfigPowerSwitchIDFromNameCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs { internal GetConfigPowerSwitchIDFromNameCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    public partial class GetConfigSignalPathIDFromNameCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs { internal GetConfigSignalPathIDFromNameCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    public partial class GetConfigSignalUnitsIDFromNameCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs { internal GetConfigSignalUnitsIDFromNameCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    public partial class GetConfigSoundIDFromNameCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs { internal GetConfigSoundIDFromNameCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    public partial class GetConfigTransformIDFromNameCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs { internal GetConfigTransformIDFromNameCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    public partial class GetConfigWaveformIDFromNameCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs { internal GetConfigWaveformIDFromNameCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    public partial class GetMarkerIDFromNameCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs { internal GetMarkerIDFromNameCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    public partial class GetMenuOptionIDFromNameCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs { internal GetMenuOptionIDFromNameCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    public partial class GetMenuPageIDFromNameCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs { internal GetMenuPageIDFromNameCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    public partial class GetMenuWidgetIDFromNameCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs { internal GetMenuWidgetIDFromNameCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    public partial class GetMessageRecordForIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs { internal GetMessageRecordForIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    public partial class GetModeIDFromDescriptionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs { internal GetModeIDFromDescriptionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    public partial class GetSystemRecordCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs { internal GetSystemRecordCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    public partial class GetUpgradeRecordCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs { internal GetUpgradeRecordCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    public partial class GetUserIDFromUserNameCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs { internal GetUserIDFromUserNameCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    public partial class GetUserRecordCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs { internal GetUserRecordCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    public partial class GetVersionRecordCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs { internal GetVersionRecordCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    public partial class PingCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs { internal PingCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    public partial class ProductExistsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs { internal ProductExistsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    public partial class RecoverMessageToRecordsForUserCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs { internal RecoverMessageToRecordsForUserCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    public partial class RegistrationExistsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs { internal RegistrationExistsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    public partial class UpdateUPCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs { internal UpdateUPCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
    public partial class UserExistsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs { internal UserExistsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { } }
}
