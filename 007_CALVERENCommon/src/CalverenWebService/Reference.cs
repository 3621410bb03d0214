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
}
