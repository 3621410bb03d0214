/*
 * Client calls to a remote SOAP service that adds, edits, deletes and lists configuration records
 * (modes, mode-to-config links, feature-to-config links and several lookup tables), plus ping,
 * log, system value and user record calls. Each blocking method packs its arguments into an object
 * array in signature order, passes it to Invoke with the operation name, returns the int in
 * results[0] and copies results[1] back into any ref parameter. Each Async method with a userState
 * caches a SendOrPostCallback on first use and then calls InvokeAsync. When the reply arrives, the
 * matching On...Completed handler wraps the outcome in an event-args object and raises the
 * ...Completed event, if anyone has subscribed.
 */
namespace CALVERENCommon.CalverenWebService {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Data;
    using System.Xml.Serialization;
    
    
    public partial class CalverenWebService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Starts the delete without blocking. It sends the whole mode record, all 26 values from
        /// nID to szDescription, not only nID, in the same order the service expects for this
        /// operation. userState is not sent to the service; it comes back unchanged as UserState in
        /// the completion arguments, so a caller running several deletes at once can tell which
        /// reply belongs to which request.
        /// </summary>
        public void DeleteConfigModeRecordAsync(int nID, int nDspFunctionID, int nPassiveFunctionID, int nModeIcons, int nCalibrationFrequencyIndexID, int nSignalUnitsID, int nGradientMethodID, double dK1, int nPowerSwitchID, int nDepthSwitchID, double dActiveFrequency, int nCDEnabled, double dCDRatio, int nDecimation, int nActiveSincOrder, int nFIRBandwidth, int nLOTracking, int nSignalPathID, int nIntermediateFrequency, int nFPGAPreScalar, int nWaveformID, int nTransformID, int nAlphanumericIndicatorID, int nSoundID, int nMenuOptionID, string szDescription, object userState) {
            // The callback is built only once, on the first async delete, and then reused, so
            // repeated calls do not allocate a new delegate each time. Without this step the field
            // would stay null and InvokeAsync would have no completion callback, so
            // DeleteConfigModeRecordCompleted would never fire.
            if ((this.DeleteConfigModeRecordOperationCompleted == null)) {
                // The delegate points at this instance's handler, so completions are reported
                // through this proxy object's event and not through another instance.
                this.DeleteConfigModeRecordOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteConfigModeRecordOperationCompleted);
            }
            // InvokeAsync returns at once and delivers the reply later through the callback. The
            // name string must match a method on this class that carries a SoapDocumentMethod
            // attribute, and the array must follow that method's parameter order and types. For
            // example, index 7 must hold the double dK1, and indexes 10 and 12 must hold the
            // doubles dActiveFrequency and dCDRatio. If two entries are swapped, the values either
            // go to the wrong elements or fail to serialize.
            this.InvokeAsync("DeleteConfigModeRecord", new object[] {
                        nID,
                        nDspFunctionID,
                        nPassiveFunctionID,
                        nModeIcons,
                        nCalibrationFrequencyIndexID,
                        nSignalUnitsID,
                        nGradientMethodID,
                        dK1,
                        nPowerSwitchID,
                        nDepthSwitchID,
                        dActiveFrequency,
                        nCDEnabled,
                        dCDRatio,
                        nDecimation,
                        nActiveSincOrder,
                        nFIRBandwidth,
                        nLOTracking,
                        nSignalPathID,
                        nIntermediateFrequency,
                        nFPGAPreScalar,
                        nWaveformID,
                        nTransformID,
                        nAlphanumericIndicatorID,
                        nSoundID,
                        nMenuOptionID,
                        szDescription}, this.DeleteConfigModeRecordOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the async delete finishes, whether it succeeded, failed or was cancelled. arg
        /// is the completion state that InvokeAsync passes to the callback stored above.
        /// </summary>
        private void OnDeleteConfigModeRecordOperationCompleted(object arg) {
            // With no subscriber, the outcome is dropped silently, including any error. A caller
            // that needs to know the result must attach to DeleteConfigModeRecordCompleted before
            // calling the Async method.
            if ((this.DeleteConfigModeRecordCompleted != null)) {
                // The cast holds because the SOAP client base class always passes an
                // InvokeCompletedEventArgs to the callback it was given.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The raw Results array, Error, Cancelled flag and UserState are passed on without
                // being read here. A failed call therefore throws nothing at this point; the
                // failure shows up only through the event arguments' Error.
                this.DeleteConfigModeRecordCompleted(this, new DeleteConfigModeRecordCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Document/literal, wrapped: the request body is one element named after the operation,
        /// with one child element per parameter, and the reply is wrapped the same way. The SOAP
        /// action and the request and response namespaces must match the service contract exactly,
        /// or the server will not route the call to this operation.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/EditConfigModeRecord", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int EditConfigModeRecord(int nID, int nDspFunctionID, int nPassiveFunctionID, int nModeIcons, int nCalibrationFrequencyIndexID, int nSignalUnitsID, int nGradientMethodID, double dK1, int nPowerSwitchID, int nDepthSwitchID, double dActiveFrequency, int nCDEnabled, double dCDRatio, int nDecimation, int nActiveSincOrder, int nFIRBandwidth, int nLOTracking, int nSignalPathID, int nIntermediateFrequency, int nFPGAPreScalar, int nWaveformID, int nTransformID, int nAlphanumericIndicatorID, int nSoundID, int nMenuOptionID, string szDescription) {
            // Invoke blocks until the reply arrives. It serializes the 26 values in the order
            // listed, so nID at index 0 identifies the record and the remaining values replace its
            // fields. A SOAP fault from the server surfaces here as a SoapException and not as a
            // return value.
            object[] results = this.Invoke("EditConfigModeRecord", new object[] {
                        nID,
                        nDspFunctionID,
                        nPassiveFunctionID,
                        nModeIcons,
                        nCalibrationFrequencyIndexID,
                        nSignalUnitsID,
                        nGradientMethodID,
                        dK1,
                        nPowerSwitchID,
                        nDepthSwitchID,
                        dActiveFrequency,
                        nCDEnabled,
                        dCDRatio,
                        nDecimation,
                        nActiveSincOrder,
                        nFIRBandwidth,
                        nLOTracking,
                        nSignalPathID,
                        nIntermediateFrequency,
                        nFPGAPreScalar,
                        nWaveformID,
                        nTransformID,
                        nAlphanumericIndicatorID,
                        nSoundID,
                        nMenuOptionID,
                        szDescription});
            // The int returned is whatever the service puts in its return element; this proxy does
            // not interpret it. With document/literal wrapped calls, results[0] is always the
            // return value and any out or ref values follow from index 1.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Convenience overload for callers that do not need a userState. It forwards with null, so
        /// replies cannot be told apart by UserState if several edits are pending at once.
        /// </summary>
        public void EditConfigModeRecordAsync(int nID, int nDspFunctionID, int nPassiveFunctionID, int nModeIcons, int nCalibrationFrequencyIndexID, int nSignalUnitsID, int nGradientMethodID, double dK1, int nPowerSwitchID, int nDepthSwitchID, double dActiveFrequency, int nCDEnabled, double dCDRatio, int nDecimation, int nActiveSincOrder, int nFIRBandwidth, int nLOTracking, int nSignalPathID, int nIntermediateFrequency, int nFPGAPreScalar, int nWaveformID, int nTransformID, int nAlphanumericIndicatorID, int nSoundID, int nMenuOptionID, string szDescription) {
            this.EditConfigModeRecordAsync(nID, nDspFunctionID, nPassiveFunctionID, nModeIcons, nCalibrationFrequencyIndexID, nSignalUnitsID, nGradientMethodID, dK1, nPowerSwitchID, nDepthSwitchID, dActiveFrequency, nCDEnabled, dCDRatio, nDecimation, nActiveSincOrder, nFIRBandwidth, nLOTracking, nSignalPathID, nIntermediateFrequency, nFPGAPreScalar, nWaveformID, nTransformID, nAlphanumericIndicatorID, nSoundID, nMenuOptionID, szDescription, null);
        }
        
        /// <summary>
        /// Same flow as the blocking edit, but the status code comes back in
        /// EditConfigModeRecordCompletedEventArgs instead of as a return value. Until the event
        /// fires, the caller cannot tell whether the edit took effect.
        /// </summary>
        public void EditConfigModeRecordAsync(int nID, int nDspFunctionID, int nPassiveFunctionID, int nModeIcons, int nCalibrationFrequencyIndexID, int nSignalUnitsID, int nGradientMethodID, double dK1, int nPowerSwitchID, int nDepthSwitchID, double dActiveFrequency, int nCDEnabled, double dCDRatio, int nDecimation, int nActiveSincOrder, int nFIRBandwidth, int nLOTracking, int nSignalPathID, int nIntermediateFrequency, int nFPGAPreScalar, int nWaveformID, int nTransformID, int nAlphanumericIndicatorID, int nSoundID, int nMenuOptionID, string szDescription, object userState) {
            // The first async edit creates and caches the callback, and later edits reuse it, so
            // the field is shared by every async edit made through this instance.
            if ((this.EditConfigModeRecordOperationCompleted == null)) {
                this.EditConfigModeRecordOperationCompleted = new System.Threading.SendOrPostCallback(this.OnEditConfigModeRecordOperationCompleted);
            }
            // The operation name and the argument order must stay in step with the
            // EditConfigModeRecord method above, because the parameter list used for serialization
            // comes from that method.
            this.InvokeAsync("EditConfigModeRecord", new object[] {
                        nID,
                        nDspFunctionID,
                        nPassiveFunctionID,
                        nModeIcons,
                        nCalibrationFrequencyIndexID,
                        nSignalUnitsID,
                        nGradientMethodID,
                        dK1,
                        nPowerSwitchID,
                        nDepthSwitchID,
                        dActiveFrequency,
                        nCDEnabled,
                        dCDRatio,
                        nDecimation,
                        nActiveSincOrder,
                        nFIRBandwidth,
                        nLOTracking,
                        nSignalPathID,
                        nIntermediateFrequency,
                        nFPGAPreScalar,
                        nWaveformID,
                        nTransformID,
                        nAlphanumericIndicatorID,
                        nSoundID,
                        nMenuOptionID,
                        szDescription}, this.EditConfigModeRecordOperationCompleted, userState);
        }
        
        /// <summary>
        /// Turns the raw completion state of an async edit into the typed event for
        /// EditConfigModeRecordCompleted subscribers.
        /// </summary>
        private void OnEditConfigModeRecordOperationCompleted(object arg) {
            if ((this.EditConfigModeRecordCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The args object gets the whole Results array. The status int sits at index 0,
                // exactly as in the blocking path.
                this.EditConfigModeRecordCompleted(this, new EditConfigModeRecordCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same binding settings as the other operations; only the action name differs. The
        /// DataTable travels in both directions: it is sent in the request and read back from the
        /// reply.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetAllConfigModeRecords", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetAllConfigModeRecords(ref System.Data.DataTable dataTable) {
            // The table passed in is serialized into the request as it stands. A null table can be
            // sent as well, because the value that matters comes back in the reply.
            object[] results = this.Invoke("GetAllConfigModeRecords", new object[] {
                        dataTable});
            // The caller's variable now points to the table read from the reply, which is a new
            // object. Another variable that still holds the old table sees none of the returned
            // rows. For example, after GetAllConfigModeRecords(ref t), t refers to results[1], and
            // u, set from t before the call, still refers to the old table.
            dataTable = ((System.Data.DataTable)(results[1]));
            // The status is read after the table is assigned, so the ref table is updated whatever
            // status code comes back, provided the call itself did not throw.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void GetAllConfigModeRecordsAsync(System.Data.DataTable dataTable) {
            this.GetAllConfigModeRecordsAsync(dataTable, null);
        }
        
        /// <summary>
        /// The table is passed by value here, so the caller's variable is never replaced. The table
        /// read from the reply is available only inside the Results array handed to
        /// GetAllConfigModeRecordsCompletedEventArgs, at index 1.
        /// </summary>
        public void GetAllConfigModeRecordsAsync(System.Data.DataTable dataTable, object userState) {
            // The callback for fetching all mode records is cached on first use, just like the
            // callbacks for the delete and edit calls.
            if ((this.GetAllConfigModeRecordsOperationCompleted == null)) {
                this.GetAllConfigModeRecordsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAllConfigModeRecordsOperationCompleted);
            }
            // The one-element array matches the single parameter of the blocking method that
            // shares this operation name.
            this.InvokeAsync("GetAllConfigModeRecords", new object[] {
                        dataTable}, this.GetAllConfigModeRecordsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs on completion of the async fetch and passes the reply to subscribers, if any exist.
        /// </summary>
        private void OnGetAllConfigModeRecordsOperationCompleted(object arg) {
            if ((this.GetAllConfigModeRecordsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results still holds the status at index 0 and the reply's table at index 1. The
                // event args are built from the whole array, and this handler copies nothing out
                // of it.
                this.GetAllConfigModeRecordsCompleted(this, new GetAllConfigModeRecordsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Looks up a mode by its description text; the matched id comes back through the ref
        /// parameter.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetModeIDFromDescription", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetModeIDFromDescription(string szDescription, ref int nId) {
            object[] results = this.Invoke("GetModeIDFromDescription", new object[] {
                        szDescription,
                        nId});
            // results[1] holds the reply's value for nId. It is cast straight to int, and this
            // line runs before the status is returned, so id changes even when the status signals
            // that no match was found.
            nId = ((int)(results[1]));
            // The meaning of the status code is defined by the service; the caller has to check it
            // before trusting nId.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState. nId is passed by value, so the id found by the service
        /// reaches the caller only through the completion event.
        /// </summary>
        public void GetModeIDFromDescriptionAsync(string szDescription, int nId) {
            this.GetModeIDFromDescriptionAsync(szDescription, nId, null);
        }
        
        /// <summary>
        /// Async form of the lookup by description. The found id is not written back to any
        /// variable; it sits at index 1 of the Results array carried by the completion event.
        /// </summary>
        public void GetModeIDFromDescriptionAsync(string szDescription, int nId, object userState) {
            // The callback is created once per proxy instance and shared by every async lookup by
            // description.
            if ((this.GetModeIDFromDescriptionOperationCompleted == null)) {
                this.GetModeIDFromDescriptionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetModeIDFromDescriptionOperationCompleted);
            }
            // Both arguments are sent in declaration order, description first and then id,
            // matching the blocking method that shares this operation name.
            this.InvokeAsync("GetModeIDFromDescription", new object[] {
                        szDescription,
                        nId}, this.GetModeIDFromDescriptionOperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes the completed lookup on to GetModeIDFromDescriptionCompleted subscribers; when no
        /// one has subscribed, the result is lost.
        /// </summary>
        private void OnGetModeIDFromDescriptionOperationCompleted(object arg) {
            if ((this.GetModeIDFromDescriptionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetModeIDFromDescriptionCompleted(this, new GetModeIDFromDescriptionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Creates a row that ties a mode to a configuration, together with up to five antenna-mode
        /// ids and three flag values.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AddConfigModeLinkRecord", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int AddConfigModeLinkRecord(int nConfigID, int nModeID, int nAntennaMode1ID, int nAntennaMode2ID, int nAntennaMode3ID, int nAntennaMode4ID, int nAntennaMode5ID, int nAntennaModeCount, int nFrequencyEnabled, int nCompassEnabled, int nHWHighGainEnabled) {
            object[] results = this.Invoke("AddConfigModeLinkRecord", new object[] {
                        nConfigID,
                        nModeID,
                        nAntennaMode1ID,
                        nAntennaMode2ID,
                        nAntennaMode3ID,
                        nAntennaMode4ID,
                        nAntennaMode5ID,
                        nAntennaModeCount,
                        nFrequencyEnabled,
                        nCompassEnabled,
                        nHWHighGainEnabled});
            // Only the status code comes back. The new record's id is not returned by this call,
            // so a caller that needs it must fetch the records again, for example with
            // GetAllConfigModeLinkRecords.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Forwards the eleven values with a null userState.
        /// </summary>
        public void AddConfigModeLinkRecordAsync(int nConfigID, int nModeID, int nAntennaMode1ID, int nAntennaMode2ID, int nAntennaMode3ID, int nAntennaMode4ID, int nAntennaMode5ID, int nAntennaModeCount, int nFrequencyEnabled, int nCompassEnabled, int nHWHighGainEnabled) {
            this.AddConfigModeLinkRecordAsync(nConfigID, nModeID, nAntennaMode1ID, nAntennaMode2ID, nAntennaMode3ID, nAntennaMode4ID, nAntennaMode5ID, nAntennaModeCount, nFrequencyEnabled, nCompassEnabled, nHWHighGainEnabled, null);
        }
        
        /// <summary>
        /// Async add of a mode link. The status reaches the caller only through
        /// AddConfigModeLinkRecordCompleted.
        /// </summary>
        public void AddConfigModeLinkRecordAsync(int nConfigID, int nModeID, int nAntennaMode1ID, int nAntennaMode2ID, int nAntennaMode3ID, int nAntennaMode4ID, int nAntennaMode5ID, int nAntennaModeCount, int nFrequencyEnabled, int nCompassEnabled, int nHWHighGainEnabled, object userState) {
            // Lazily builds and caches the completion callback for async link adds.
            if ((this.AddConfigModeLinkRecordOperationCompleted == null)) {
                this.AddConfigModeLinkRecordOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddConfigModeLinkRecordOperationCompleted);
            }
            // The array order matches the blocking AddConfigModeLinkRecord. Antenna slots 1 to 5
            // must stay in sequence, or the ids would be stored in the wrong slots.
            this.InvokeAsync("AddConfigModeLinkRecord", new object[] {
                        nConfigID,
                        nModeID,
                        nAntennaMode1ID,
                        nAntennaMode2ID,
                        nAntennaMode3ID,
                        nAntennaMode4ID,
                        nAntennaMode5ID,
                        nAntennaModeCount,
                        nFrequencyEnabled,
                        nCompassEnabled,
                        nHWHighGainEnabled}, this.AddConfigModeLinkRecordOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the add-link completion event when a handler is attached; when none is attached,
        /// the reply is discarded.
        /// </summary>
        private void OnAddConfigModeLinkRecordOperationCompleted(object arg) {
            if ((this.AddConfigModeLinkRecordCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The event args receive the raw results, in which the status sits at index 0.
                this.AddConfigModeLinkRecordCompleted(this, new AddConfigModeLinkRecordCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Deletes one mode-link row. Like the mode delete, it sends every field of the row, nID
        /// first, not just the id.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DeleteConfigModeLinkRecord", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int DeleteConfigModeLinkRecord(int nID, int nConfigID, int nModeID, int nAntennaMode1ID, int nAntennaMode2ID, int nAntennaMode3ID, int nAntennaMode4ID, int nAntennaMode5ID, int nAntennaModeCount, int nFrequencyEnabled, int nCompassEnabled, int nHWHighGainEnabled) {
            // Twelve values are sent: nID, followed by the same eleven fields that the add call
            // sends, in the same order.
            object[] results = this.Invoke("DeleteConfigModeLinkRecord", new object[] {
                        nID,
                        nConfigID,
                        nModeID,
                        nAntennaMode1ID,
                        nAntennaMode2ID,
                        nAntennaMode3ID,
                        nAntennaMode4ID,
                        nAntennaMode5ID,
                        nAntennaModeCount,
                        nFrequencyEnabled,
                        nCompassEnabled,
                        nHWHighGainEnabled});
            // The status code shows whether the server accepted the delete. This method does
            // nothing else with it.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Forwards the twelve values with a null userState.
        /// </summary>
        public void DeleteConfigModeLinkRecordAsync(int nID, int nConfigID, int nModeID, int nAntennaMode1ID, int nAntennaMode2ID, int nAntennaMode3ID, int nAntennaMode4ID, int nAntennaMode5ID, int nAntennaModeCount, int nFrequencyEnabled, int nCompassEnabled, int nHWHighGainEnabled) {
            this.DeleteConfigModeLinkRecordAsync(nID, nConfigID, nModeID, nAntennaMode1ID, nAntennaMode2ID, nAntennaMode3ID, nAntennaMode4ID, nAntennaMode5ID, nAntennaModeCount, nFrequencyEnabled, nCompassEnabled, nHWHighGainEnabled, null);
        }
        
        /// <summary>
        /// Async delete of one mode link; the outcome is reported through
        /// DeleteConfigModeLinkRecordCompleted.
        /// </summary>
        public void DeleteConfigModeLinkRecordAsync(int nID, int nConfigID, int nModeID, int nAntennaMode1ID, int nAntennaMode2ID, int nAntennaMode3ID, int nAntennaMode4ID, int nAntennaMode5ID, int nAntennaModeCount, int nFrequencyEnabled, int nCompassEnabled, int nHWHighGainEnabled, object userState) {
            // The callback for async single-link deletes is cached here on first use.
            if ((this.DeleteConfigModeLinkRecordOperationCompleted == null)) {
                this.DeleteConfigModeLinkRecordOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteConfigModeLinkRecordOperationCompleted);
            }
            // The name string picks the blocking method whose parameter list is used to serialize
            // these twelve values, so the two must stay in step.
            this.InvokeAsync("DeleteConfigModeLinkRecord", new object[] {
                        nID,
                        nConfigID,
                        nModeID,
                        nAntennaMode1ID,
                        nAntennaMode2ID,
                        nAntennaMode3ID,
                        nAntennaMode4ID,
                        nAntennaMode5ID,
                        nAntennaModeCount,
                        nFrequencyEnabled,
                        nCompassEnabled,
                        nHWHighGainEnabled}, this.DeleteConfigModeLinkRecordOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the completion state into DeleteConfigModeLinkRecordCompletedEventArgs for
        /// subscribers.
        /// </summary>
        private void OnDeleteConfigModeLinkRecordOperationCompleted(object arg) {
            if ((this.DeleteConfigModeLinkRecordCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteConfigModeLinkRecordCompleted(this, new DeleteConfigModeLinkRecordCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Deletes the mode-link rows selected by one configuration id. Only nConfigID is sent,
        /// unlike the single-row delete, which sends every field.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DeleteConfigModeLinkRecordOnConfigID", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int DeleteConfigModeLinkRecordOnConfigID(int nConfigID) {
            // Only the configuration id is sent. The code does not show how many rows the server
            // removes, and the result carries no count besides the status.
            object[] results = this.Invoke("DeleteConfigModeLinkRecordOnConfigID", new object[] {
                        nConfigID});
            // The status int is returned unchanged.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void DeleteConfigModeLinkRecordOnConfigIDAsync(int nConfigID) {
            this.DeleteConfigModeLinkRecordOnConfigIDAsync(nConfigID, null);
        }
        
        /// <summary>
        /// Async form of the delete by configuration id.
        /// </summary>
        public void DeleteConfigModeLinkRecordOnConfigIDAsync(int nConfigID, object userState) {
            // This callback is separate from the one for single-row deletes, so each kind of
            // delete raises its own completion event.
            if ((this.DeleteConfigModeLinkRecordOnConfigIDOperationCompleted == null)) {
                this.DeleteConfigModeLinkRecordOnConfigIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteConfigModeLinkRecordOnConfigIDOperationCompleted);
            }
            // One-element array, matching the single parameter of the blocking method.
            this.InvokeAsync("DeleteConfigModeLinkRecordOnConfigID", new object[] {
                        nConfigID}, this.DeleteConfigModeLinkRecordOnConfigIDOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises DeleteConfigModeLinkRecordOnConfigIDCompleted if a handler is attached.
        /// </summary>
        private void OnDeleteConfigModeLinkRecordOnConfigIDOperationCompleted(object arg) {
            if ((this.DeleteConfigModeLinkRecordOnConfigIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteConfigModeLinkRecordOnConfigIDCompleted(this, new DeleteConfigModeLinkRecordOnConfigIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Updates an existing mode link, identified by nID, with the eleven field values that
        /// follow it.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/EditConfigModeLinkRecord", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int EditConfigModeLinkRecord(int nID, int nConfigID, int nModeID, int nAntennaMode1ID, int nAntennaMode2ID, int nAntennaMode3ID, int nAntennaMode4ID, int nAntennaMode5ID, int nAntennaModeCount, int nFrequencyEnabled, int nCompassEnabled, int nHWHighGainEnabled) {
            // Same twelve values, in the same order, as the single-row delete; only the operation
            // name differs. Mixing the two names up would delete the row instead of editing it.
            object[] results = this.Invoke("EditConfigModeLinkRecord", new object[] {
                        nID,
                        nConfigID,
                        nModeID,
                        nAntennaMode1ID,
                        nAntennaMode2ID,
                        nAntennaMode3ID,
                        nAntennaMode4ID,
                        nAntennaMode5ID,
                        nAntennaModeCount,
                        nFrequencyEnabled,
                        nCompassEnabled,
                        nHWHighGainEnabled});
            // Returns the service's status for the edit.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void EditConfigModeLinkRecordAsync(int nID, int nConfigID, int nModeID, int nAntennaMode1ID, int nAntennaMode2ID, int nAntennaMode3ID, int nAntennaMode4ID, int nAntennaMode5ID, int nAntennaModeCount, int nFrequencyEnabled, int nCompassEnabled, int nHWHighGainEnabled) {
            this.EditConfigModeLinkRecordAsync(nID, nConfigID, nModeID, nAntennaMode1ID, nAntennaMode2ID, nAntennaMode3ID, nAntennaMode4ID, nAntennaMode5ID, nAntennaModeCount, nFrequencyEnabled, nCompassEnabled, nHWHighGainEnabled, null);
        }
        
        /// <summary>
        /// Async edit of a mode link; the result arrives through EditConfigModeLinkRecordCompleted.
        /// </summary>
        public void EditConfigModeLinkRecordAsync(int nID, int nConfigID, int nModeID, int nAntennaMode1ID, int nAntennaMode2ID, int nAntennaMode3ID, int nAntennaMode4ID, int nAntennaMode5ID, int nAntennaModeCount, int nFrequencyEnabled, int nCompassEnabled, int nHWHighGainEnabled, object userState) {
            // Cached callback for async link edits, created on the first call.
            if ((this.EditConfigModeLinkRecordOperationCompleted == null)) {
                this.EditConfigModeLinkRecordOperationCompleted = new System.Threading.SendOrPostCallback(this.OnEditConfigModeLinkRecordOperationCompleted);
            }
            // Argument order is tied to the blocking EditConfigModeLinkRecord signature.
            this.InvokeAsync("EditConfigModeLinkRecord", new object[] {
                        nID,
                        nConfigID,
                        nModeID,
                        nAntennaMode1ID,
                        nAntennaMode2ID,
                        nAntennaMode3ID,
                        nAntennaMode4ID,
                        nAntennaMode5ID,
                        nAntennaModeCount,
                        nFrequencyEnabled,
                        nCompassEnabled,
                        nHWHighGainEnabled}, this.EditConfigModeLinkRecordOperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes the edit result on to subscribers, if there are any.
        /// </summary>
        private void OnEditConfigModeLinkRecordOperationCompleted(object arg) {
            if ((this.EditConfigModeLinkRecordCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.EditConfigModeLinkRecordCompleted(this, new EditConfigModeLinkRecordCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Fetches every mode-link row into a DataTable that replaces the caller's table.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetAllConfigModeLinkRecords", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetAllConfigModeLinkRecords(ref System.Data.DataTable dataTable) {
            // The caller's current table is sent with the request, and the useful data comes back
            // in the reply.
            object[] results = this.Invoke("GetAllConfigModeLinkRecords", new object[] {
                        dataTable});
            // The table from the reply replaces the caller's reference. Code holding the old table
            // keeps the old rows.
            dataTable = ((System.Data.DataTable)(results[1]));
            // The status comes from index 0, which comes before the table at index 1.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void GetAllConfigModeLinkRecordsAsync(System.Data.DataTable dataTable) {
            this.GetAllConfigModeLinkRecordsAsync(dataTable, null);
        }
        
        /// <summary>
        /// Async fetch of all mode links. The caller's variable is never updated; the returned
        /// table is inside the completion event's Results array.
        /// </summary>
        public void GetAllConfigModeLinkRecordsAsync(System.Data.DataTable dataTable, object userState) {
            // The callback is cached on first use.
            if ((this.GetAllConfigModeLinkRecordsOperationCompleted == null)) {
                this.GetAllConfigModeLinkRecordsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAllConfigModeLinkRecordsOperationCompleted);
            }
            // The table is the only parameter, matching the blocking method.
            this.InvokeAsync("GetAllConfigModeLinkRecords", new object[] {
                        dataTable}, this.GetAllConfigModeLinkRecordsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Delivers the fetched mode links to GetAllConfigModeLinkRecordsCompleted subscribers.
        /// </summary>
        private void OnGetAllConfigModeLinkRecordsOperationCompleted(object arg) {
            if ((this.GetAllConfigModeLinkRecordsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAllConfigModeLinkRecordsCompleted(this, new GetAllConfigModeLinkRecordsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Adds a link from a feature to a configuration, along with an nDefault value.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AddConfigFeatureLinkRecord", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int AddConfigFeatureLinkRecord(int nConfigID, int nFeatureID, int nDefault) {
            // Three values go out, in the order nConfigID, nFeatureID, nDefault. No row id is
            // sent; the service assigns it.
            object[] results = this.Invoke("AddConfigFeatureLinkRecord", new object[] {
                        nConfigID,
                        nFeatureID,
                        nDefault});
            // Only the status comes back, not the new row's id.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void AddConfigFeatureLinkRecordAsync(int nConfigID, int nFeatureID, int nDefault) {
            this.AddConfigFeatureLinkRecordAsync(nConfigID, nFeatureID, nDefault, null);
        }
        
        /// <summary>
        /// Async add of a feature link; the status is reported through
        /// AddConfigFeatureLinkRecordCompleted.
        /// </summary>
        public void AddConfigFeatureLinkRecordAsync(int nConfigID, int nFeatureID, int nDefault, object userState) {
            // Cached callback for async feature-link adds.
            if ((this.AddConfigFeatureLinkRecordOperationCompleted == null)) {
                this.AddConfigFeatureLinkRecordOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddConfigFeatureLinkRecordOperationCompleted);
            }
            // The argument order must match the blocking method of the same name.
            this.InvokeAsync("AddConfigFeatureLinkRecord", new object[] {
                        nConfigID,
                        nFeatureID,
                        nDefault}, this.AddConfigFeatureLinkRecordOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the completion event for feature-link adds if any handler is attached.
        /// </summary>
        private void OnAddConfigFeatureLinkRecordOperationCompleted(object arg) {
            if ((this.AddConfigFeatureLinkRecordCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddConfigFeatureLinkRecordCompleted(this, new AddConfigFeatureLinkRecordCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Deletes one feature-link row and sends all four of its fields, nID first.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DeleteConfigFeatureLinkRecord", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int DeleteConfigFeatureLinkRecord(int nID, int nConfigID, int nFeatureID, int nDefault) {
            // Four values go out: nID, nConfigID, nFeatureID, nDefault.
            object[] results = this.Invoke("DeleteConfigFeatureLinkRecord", new object[] {
                        nID,
                        nConfigID,
                        nFeatureID,
                        nDefault});
            // Returns the service's status for the delete.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void DeleteConfigFeatureLinkRecordAsync(int nID, int nConfigID, int nFeatureID, int nDefault) {
            this.DeleteConfigFeatureLinkRecordAsync(nID, nConfigID, nFeatureID, nDefault, null);
        }
        
        /// <summary>
        /// Async delete of a feature link.
        /// </summary>
        public void DeleteConfigFeatureLinkRecordAsync(int nID, int nConfigID, int nFeatureID, int nDefault, object userState) {
            // Cached callback, created once per instance.
            if ((this.DeleteConfigFeatureLinkRecordOperationCompleted == null)) {
                this.DeleteConfigFeatureLinkRecordOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteConfigFeatureLinkRecordOperationCompleted);
            }
            // Same four values in the same order as the blocking delete.
            this.InvokeAsync("DeleteConfigFeatureLinkRecord", new object[] {
                        nID,
                        nConfigID,
                        nFeatureID,
                        nDefault}, this.DeleteConfigFeatureLinkRecordOperationCompleted, userState);
        }
        
        /// <summary>
        /// Reports the feature-link delete through DeleteConfigFeatureLinkRecordCompleted.
        /// </summary>
        private void OnDeleteConfigFeatureLinkRecordOperationCompleted(object arg) {
            if ((this.DeleteConfigFeatureLinkRecordCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteConfigFeatureLinkRecordCompleted(this, new DeleteConfigFeatureLinkRecordCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Deletes the feature-link rows selected by one configuration id, the feature counterpart
        /// of DeleteConfigModeLinkRecordOnConfigID.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DeleteConfigFeatureLinkRecordOnConfigID", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int DeleteConfigFeatureLinkRecordOnConfigID(int nConfigID) {
            // Only nConfigID is sent.
            object[] results = this.Invoke("DeleteConfigFeatureLinkRecordOnConfigID", new object[] {
                        nConfigID});
            // Returns the status; no count of deleted rows comes back.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void DeleteConfigFeatureLinkRecordOnConfigIDAsync(int nConfigID) {
            this.DeleteConfigFeatureLinkRecordOnConfigIDAsync(nConfigID, null);
        }
        
        /// <summary>
        /// Async form of the feature-link delete by configuration id.
        /// </summary>
        public void DeleteConfigFeatureLinkRecordOnConfigIDAsync(int nConfigID, object userState) {
            // Has its own callback, separate from the one for single feature-link deletes.
            if ((this.DeleteConfigFeatureLinkRecordOnConfigIDOperationCompleted == null)) {
                this.DeleteConfigFeatureLinkRecordOnConfigIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteConfigFeatureLinkRecordOnConfigIDOperationCompleted);
            }
            // A single argument, matching the blocking method.
            this.InvokeAsync("DeleteConfigFeatureLinkRecordOnConfigID", new object[] {
                        nConfigID}, this.DeleteConfigFeatureLinkRecordOnConfigIDOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises DeleteConfigFeatureLinkRecordOnConfigIDCompleted when a handler is present.
        /// </summary>
        private void OnDeleteConfigFeatureLinkRecordOnConfigIDOperationCompleted(object arg) {
            if ((this.DeleteConfigFeatureLinkRecordOnConfigIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteConfigFeatureLinkRecordOnConfigIDCompleted(this, new DeleteConfigFeatureLinkRecordOnConfigIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Updates a feature link; nID selects the row and the other three values overwrite its
        /// fields.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/EditConfigFeatureLinkRecord", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int EditConfigFeatureLinkRecord(int nID, int nConfigID, int nFeatureID, int nDefault) {
            // Same four values in the same order as the feature-link delete; only the operation
            // name tells the server to edit rather than delete.
            object[] results = this.Invoke("EditConfigFeatureLinkRecord", new object[] {
                        nID,
                        nConfigID,
                        nFeatureID,
                        nDefault});
            // Returns the service's status for the edit.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void EditConfigFeatureLinkRecordAsync(int nID, int nConfigID, int nFeatureID, int nDefault) {
            this.EditConfigFeatureLinkRecordAsync(nID, nConfigID, nFeatureID, nDefault, null);
        }
        
        /// <summary>
        /// Async edit of a feature link; the result arrives through
        /// EditConfigFeatureLinkRecordCompleted.
        /// </summary>
        public void EditConfigFeatureLinkRecordAsync(int nID, int nConfigID, int nFeatureID, int nDefault, object userState) {
            // Callback cached on first use.
            if ((this.EditConfigFeatureLinkRecordOperationCompleted == null)) {
                this.EditConfigFeatureLinkRecordOperationCompleted = new System.Threading.SendOrPostCallback(this.OnEditConfigFeatureLinkRecordOperationCompleted);
            }
            // Argument order tied to the blocking EditConfigFeatureLinkRecord.
            this.InvokeAsync("EditConfigFeatureLinkRecord", new object[] {
                        nID,
                        nConfigID,
                        nFeatureID,
                        nDefault}, this.EditConfigFeatureLinkRecordOperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes the edit outcome on to subscribers, if there are any.
        /// </summary>
        private void OnEditConfigFeatureLinkRecordOperationCompleted(object arg) {
            if ((this.EditConfigFeatureLinkRecordCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.EditConfigFeatureLinkRecordCompleted(this, new EditConfigFeatureLinkRecordCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Blocking fetch of all feature-link rows, which replaces the caller's table with the one
        /// in the reply.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetAllConfigFeatureLinkRecords", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetAllConfigFeatureLinkRecords(ref System.Data.DataTable dataTable) {
            object[] results = this.Invoke("GetAllConfigFeatureLinkRecords", new object[] {
                        dataTable});
            // The caller's variable is reassigned from the reply, the same way as in the other
            // list methods.
            dataTable = ((System.Data.DataTable)(results[1]));
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Fetches a lookup table. This method and the ones after it, down to
        /// GetAllConfigAlphanumericRecords, follow one pattern: send the table, replace it with
        /// results[1] and return the status in results[0].
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetAllConfigDspFunctionRecords", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetAllConfigDspFunctionRecords(ref System.Data.DataTable dataTable) {
            object[] results = this.Invoke("GetAllConfigDspFunctionRecords", new object[] {
                        dataTable});
            // The reply's table replaces the caller's. Presumably it holds the rows whose ids fill
            // the nDspFunctionID value of a mode record.
            dataTable = ((System.Data.DataTable)(results[1]));
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Lookup fetch with the same ref-table round trip as the list methods above.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetAllConfigPassiveFunctionRecords", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetAllConfigPassiveFunctionRecords(ref System.Data.DataTable dataTable) {
            object[] results = this.Invoke("GetAllConfigPassiveFunctionRecords", new object[] {
                        dataTable});
            dataTable = ((System.Data.DataTable)(results[1]));
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Lookup fetch; the table is replaced from the reply before the status is returned.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetAllConfigCalibrationFrequencyIndexRecords", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetAllConfigCalibrationFrequencyIndexRecords(ref System.Data.DataTable dataTable) {
            object[] results = this.Invoke("GetAllConfigCalibrationFrequencyIndexRecords", new object[] {
                        dataTable});
            dataTable = ((System.Data.DataTable)(results[1]));
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Lookup fetch; ref-table round trip as above.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetAllConfigSignalUnitsRecords", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetAllConfigSignalUnitsRecords(ref System.Data.DataTable dataTable) {
            object[] results = this.Invoke("GetAllConfigSignalUnitsRecords", new object[] {
                        dataTable});
            dataTable = ((System.Data.DataTable)(results[1]));
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Lookup fetch; ref-table round trip as above.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetAllConfigGradientMethodRecords", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetAllConfigGradientMethodRecords(ref System.Data.DataTable dataTable) {
            object[] results = this.Invoke("GetAllConfigGradientMethodRecords", new object[] {
                        dataTable});
            dataTable = ((System.Data.DataTable)(results[1]));
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Fetches the antenna-mode rows, whose ids can go into the five antenna-mode slots of a
        /// mode link.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetAllConfigAntennaModeRecords", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetAllConfigAntennaModeRecords(ref System.Data.DataTable dataTable) {
            object[] results = this.Invoke("GetAllConfigAntennaModeRecords", new object[] {
                        dataTable});
            dataTable = ((System.Data.DataTable)(results[1]));
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Lookup fetch; ref-table round trip as above.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetAllConfigPowerSwitchRecords", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetAllConfigPowerSwitchRecords(ref System.Data.DataTable dataTable) {
            object[] results = this.Invoke("GetAllConfigPowerSwitchRecords", new object[] {
                        dataTable});
            dataTable = ((System.Data.DataTable)(results[1]));
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Lookup fetch; ref-table round trip as above.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetAllConfigDepthSwitchRecords", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetAllConfigDepthSwitchRecords(ref System.Data.DataTable dataTable) {
            object[] results = this.Invoke("GetAllConfigDepthSwitchRecords", new object[] {
                        dataTable});
            dataTable = ((System.Data.DataTable)(results[1]));
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Lookup fetch; ref-table round trip as above.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetAllConfigFIRBandwidthRecords", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetAllConfigFIRBandwidthRecords(ref System.Data.DataTable dataTable) {
            object[] results = this.Invoke("GetAllConfigFIRBandwidthRecords", new object[] {
                        dataTable});
            dataTable = ((System.Data.DataTable)(results[1]));
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Lookup fetch; ref-table round trip as above.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetAllConfigSignalPathRecords", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetAllConfigSignalPathRecords(ref System.Data.DataTable dataTable) {
            object[] results = this.Invoke("GetAllConfigSignalPathRecords", new object[] {
                        dataTable});
            dataTable = ((System.Data.DataTable)(results[1]));
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Lookup fetch; ref-table round trip as above.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetAllConfigWaveformRecords", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetAllConfigWaveformRecords(ref System.Data.DataTable dataTable) {
            object[] results = this.Invoke("GetAllConfigWaveformRecords", new object[] {
                        dataTable});
            dataTable = ((System.Data.DataTable)(results[1]));
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Lookup fetch; ref-table round trip as above.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetAllConfigTransformRecords", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetAllConfigTransformRecords(ref System.Data.DataTable dataTable) {
            object[] results = this.Invoke("GetAllConfigTransformRecords", new object[] {
                        dataTable});
            dataTable = ((System.Data.DataTable)(results[1]));
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Lookup fetch; ref-table round trip as above.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetAllConfigAlphanumericRecords", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetAllConfigAlphanumericRecords(ref System.Data.DataTable dataTable) {
            object[] results = this.Invoke("GetAllConfigAlphanumericRecords", new object[] {
                        dataTable});
            dataTable = ((System.Data.DataTable)(results[1]));
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Round trip that sends a DateTime and takes back the value in the reply, along with a
        /// status code.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Ping", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int Ping(ref System.DateTime dtUtcTime) {
            // The caller's DateTime is sent as it stands. Because it is a ref value type, the
            // caller's variable is overwritten only at the next step.
            object[] results = this.Invoke("Ping", new object[] {
                        dtUtcTime});
            // Replaces the caller's value with the DateTime read from the reply.
            dtUtcTime = ((System.DateTime)(results[1]));
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Sends one free-text description to be logged by the service.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AddLogRecord", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int AddLogRecord(string szDescription) {
            // The only argument is the text; everything else about the log entry is decided by the
            // service.
            object[] results = this.Invoke("AddLogRecord", new object[] {
                        szDescription});
            // Returns the status code; no record id comes back.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Reads one named value from the service; the value comes back through the ref string.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetSystemRecord", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetSystemRecord(string szName, ref string szValue) {
            // szValue is sent along with the name, even though only the reply's value is kept.
            object[] results = this.Invoke("GetSystemRecord", new object[] {
                        szName,
                        szValue});
            // Overwrites the caller's string with the reply's value before the status is returned,
            // so the string changes even when the status signals an error.
            szValue = ((string)(results[1]));
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Creates a user record from sixteen string values. Every field, including counts and
        /// flags such as szEcertCount, is sent as text.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AddUserRecord", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int AddUserRecord(string szEmailAddress, string szPassWord, string szRealName, string szAccess, string szCompany, string szAddressLine1, string szAddressLine2, string szPostCode, string szCountyState, string szCountryRegion, string szTelephoneNumber, string szMobileNumber, string szEcertCount, string szPrivilege, string szNotification, string szMarketingNotification) {
            // The sixteen strings go out in declaration order, from szEmailAddress to
            // szMarketingNotification. Reordering them would store, for example, the telephone
            // number in the mobile-number field.
            object[] results = this.Invoke("AddUserRecord", new object[] {
                        szEmailAddress,
                        szPassWord,
                        szRealName,
                        szAccess,
                        szCompany,
                        szAddressLine1,
                        szAddressLine2,
                        szPostCode,
                        szCountyState,
                        szCountryRegion,
                        szTelephoneNumber,
                        szMobileNumber,
                        szEcertCount,
                        szPrivilege,
                        szNotification,
                        szMarketingNotification});
            // Returns the service's status for the add; the new user's id is not returned.
            return ((int)(results[0]));
        }
    }
}
