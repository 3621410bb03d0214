/*
 * Client-side SOAP calls to a remote service that keeps configuration records: sounds,
 * config-to-marker links and config modes, plus lookups of IDs by sound name or product. Each
 * operation comes as a blocking method and a pair of event-based Async methods. A blocking method
 * packs its arguments into an object array in parameter order and sends it through the base class
 * Invoke under the operation name. It then unpacks the reply array, where slot 0 is the integer
 * return and slot 1 carries the new value of any ref parameter. An Async method sends the same
 * array through InvokeAsync with a SendOrPostCallback that is created on first use and kept in a
 * field. When the call ends, that callback wraps the outcome in an operation-specific EventArgs
 * and raises the matching Completed event, so callers must be subscribed by then to see results or
 * errors.
 */
namespace CALVERENCommon.CalverenWebService {
    public partial class CalverenWebService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Handlers attached to these Completed events receive the outcome of the matching Async
        /// calls. The completion callbacks check for a subscriber only when the reply arrives, so a
        /// handler attached after starting a call still fires if it is attached before completion.
        /// Detaching early loses that result and any error with it.
        /// </summary>
        public event DeleteMarkerRecordCompletedEventHandler DeleteMarkerRecordCompleted;

        public event EditMarkerRecordCompletedEventHandler EditMarkerRecordCompleted;

        public event GetAllMarkerRecordsCompletedEventHandler GetAllMarkerRecordsCompleted;

        public event GetMarkerIDFromNameCompletedEventHandler GetMarkerIDFromNameCompleted;

        public event AddMarkerModeRecordCompletedEventHandler AddMarkerModeRecordCompleted;
        
        public event DeleteMarkerModeRecordCompletedEventHandler DeleteMarkerModeRecordCompleted;

        public event EditMarkerModeRecordCompletedEventHandler EditMarkerModeRecordCompleted;

        public event GetAllMarkerModeRecordsCompletedEventHandler GetAllMarkerModeRecordsCompleted;

        public event AddMessageRecordCompletedEventHandler AddMessageRecordCompleted;

        public event DeleteMessageRecordCompletedEventHandler DeleteMessageRecordCompleted;

        public event EditMessageRecordCompletedEventHandler EditMessageRecordCompleted;

        public event GetMessageRecordForIDCompletedEventHandler GetMessageRecordForIDCompleted;

        public event GetAllMessageRecordsCompletedEventHandler GetAllMessageRecordsCompleted;

        /// <summary>
        /// As with the events above, a handler is the only channel through which an Async call
        /// reports its reply, its exception or its cancellation. Nothing is stored for later
        /// retrieval.
        /// </summary>
        public event AddMessageToRecordCompletedEventHandler AddMessageToRecordCompleted;

        public event DeleteMessageToRecordCompletedEventHandler DeleteMessageToRecordCompleted;

        public event EditMessageToRecordCompletedEventHandler EditMessageToRecordCompleted;

        public event RecoverMessageToRecordsForUserCompletedEventHandler RecoverMessageToRecordsForUserCompleted;

        public event GetAllMessageToRecordsForUserCompletedEventHandler GetAllMessageToRecordsForUserCompleted;

        public event DeleteAllMessageToRecordsForUserCompletedEventHandler DeleteAllMessageToRecordsForUserCompleted;

        public event GetAllMessageToRecordsCompletedEventHandler GetAllMessageToRecordsCompleted;

        public event AddVersionRecordCompletedEventHandler AddVersionRecordCompleted;

        public event DeleteVersionRecordCompletedEventHandler DeleteVersionRecordCompleted;

        public event EditVersionRecordCompletedEventHandler EditVersionRecordCompleted;

        public event GetVersionRecordCompletedEventHandler GetVersionRecordCompleted;

        public event GetAllVersionRecordsCompletedEventHandler GetAllVersionRecordsCompleted;

        public event AddMenuRecordCompletedEventHandler AddMenuRecordCompleted;

        public event DeleteMenuRecordCompletedEventHandler DeleteMenuRecordCompleted;

        public event EditMenuRecordCompletedEventHandler EditMenuRecordCompleted;

        public event GetAllMenuRecordsCompletedEventHandler GetAllMenuRecordsCompleted;

        public event AddMenuPageRecordCompletedEventHandler AddMenuPageRecordCompleted;

        public event DeleteMenuPageRecordCompletedEventHandler DeleteMenuPageRecordCompleted;

        public event EditMenuPageRecordCompletedEventHandler EditMenuPageRecordCompleted;

        public event GetAllMenuPageRecordsCompletedEventHandler GetAllMenuPageRecordsCompleted;

        public event GetMenuPageIDFromNameCompletedEventHandler GetMenuPageIDFromNameCompleted;

        public event AddMenuOptionRecordCompletedEventHandler AddMenuOptionRecordCompleted;

        public event DeleteMenuOptionRecordCompletedEventHandler DeleteMenuOptionRecordCompleted;

        public event EditMenuOptionRecordCompletedEventHandler EditMenuOptionRecordCompleted;

        public event GetAllMenuOptionRecordsCompletedEventHandler GetAllMenuOptionRecordsCompleted;

        public event GetMenuOptionIDFromNameCompletedEventHandler GetMenuOptionIDFromNameCompleted;

        public event AddMenuWidgetRecordCompletedEventHandler AddMenuWidgetRecordCompleted;

        public event DeleteMenuWidgetRecordCompletedEventHandler DeleteMenuWidgetRecordCompleted;

        public event EditMenuWidgetRecordCompletedEventHandler EditMenuWidgetRecordCompleted;

        public event GetAllMenuWidgetRecordsCompletedEventHandler GetAllMenuWidgetRecordsCompleted;

        public event GetMenuWidgetIDFromNameCompletedEventHandler GetMenuWidgetIDFromNameCompleted;

        /// <summary>
        /// The config record events sit beside the config sound, marker link and mode operations
        /// below, which follow the same blocking-plus-Async pattern.
        /// </summary>
        public event AddConfigRecordCompletedEventHandler AddConfigRecordCompleted;

        public event DeleteConfigRecordCompletedEventHandler DeleteConfigRecordCompleted;

        public event EditConfigRecordCompletedEventHandler EditConfigRecordCompleted;

        public event GetAllConfigRecordsCompletedEventHandler GetAllConfigRecordsCompleted;

        /// <summary>
        /// Document/literal wrapped style: the request body is one element named after the
        /// operation, with one child per parameter named after that parameter. Renaming this method
        /// or any parameter therefore changes the message the server receives. The first string is
        /// sent as the SOAPAction header.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AddConfigSoundRecord", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int AddConfigSoundRecord(string szSound, int nValue) {
            // The array order must match the parameter list, because the base class pairs entries
            // with message parts by position using this method's metadata. Invoke blocks until the
            // reply arrives and throws if the server returns a SOAP fault or the HTTP request
            // fails. In that case no value is returned.
            object[] results = this.Invoke("AddConfigSoundRecord", new object[] {
                        szSound,
                        nValue});
            // Slot 0 holds the operation's return value. The unboxing cast throws if the reply
            // slot holds anything other than an int.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState. userState is only handed back in the Completed event
        /// args, so with null the handler cannot tell concurrent calls of this operation apart
        /// except by their results.
        /// </summary>
        public void AddConfigSoundRecordAsync(string szSound, int nValue) {
            this.AddConfigSoundRecordAsync(szSound, nValue, null);
        }
        
        /// <summary>
        /// The callback is built on the first Async call and stored in a field, so later calls
        /// reuse one delegate instead of allocating a new one each time.
        /// </summary>
        public void AddConfigSoundRecordAsync(string szSound, int nValue, object userState) {
            if ((this.AddConfigSoundRecordOperationCompleted == null)) {
                this.AddConfigSoundRecordOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddConfigSoundRecordOperationCompleted);
            }
            // Sends under the blocking method's operation name, so that method's attribute and
            // signature define the wire message for the async path too. Changing the blocking
            // signature changes both paths. This call returns at once, and the reply comes back
            // through the callback on the synchronization context that was current when the call
            // started, such as a UI thread.
            this.InvokeAsync("AddConfigSoundRecord", new object[] {
                        szSound,
                        nValue}, this.AddConfigSoundRecordOperationCompleted, userState);
        }
        
        /// <summary>
        /// arg is the InvokeCompletedEventArgs built by the base class. Results holds the same
        /// array a blocking call would return, Error holds any exception, and Cancelled is set
        /// after a cancellation.
        /// </summary>
        private void OnAddConfigSoundRecordOperationCompleted(object arg) {
            // With no subscriber at completion time, the outcome is discarded, errors included.
            if ((this.AddConfigSoundRecordCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The operation-specific args receive the raw Results array, so the typed return
                // value is read from slot 0 inside that class.
                this.AddConfigSoundRecordCompleted(this, new AddConfigSoundRecordCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The delete request carries the whole record (ID, sound and value), not just nID. Every
        /// field has to be supplied, because each becomes a child element of the request.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DeleteConfigSoundRecord", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int DeleteConfigSoundRecord(int nID, string szSound, int nValue) {
            // Three entries in signature order: nID first, then szSound, then nValue. Swapping
            // szSound with an int would not compile, but it would fail at serialization time if
            // done through object.
            object[] results = this.Invoke("DeleteConfigSoundRecord", new object[] {
                        nID,
                        szSound,
                        nValue});
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState, as the other short Async overloads do.
        /// </summary>
        public void DeleteConfigSoundRecordAsync(int nID, string szSound, int nValue) {
            this.DeleteConfigSoundRecordAsync(nID, szSound, nValue, null);
        }
        
        /// <summary>
        /// Uses its own callback field and handler, so completions of deletes never reach the
        /// handlers of adds or edits.
        /// </summary>
        public void DeleteConfigSoundRecordAsync(int nID, string szSound, int nValue, object userState) {
            if ((this.DeleteConfigSoundRecordOperationCompleted == null)) {
                this.DeleteConfigSoundRecordOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteConfigSoundRecordOperationCompleted);
            }
            this.InvokeAsync("DeleteConfigSoundRecord", new object[] {
                        nID,
                        szSound,
                        nValue}, this.DeleteConfigSoundRecordOperationCompleted, userState);
        }
        
        private void OnDeleteConfigSoundRecordOperationCompleted(object arg) {
            if ((this.DeleteConfigSoundRecordCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteConfigSoundRecordCompleted(this, new DeleteConfigSoundRecordCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same three fields as the delete, in the same order. The operation name in the attribute
        /// and in the Invoke call is the only thing that sends this to a different server method.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/EditConfigSoundRecord", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int EditConfigSoundRecord(int nID, string szSound, int nValue) {
            object[] results = this.Invoke("EditConfigSoundRecord", new object[] {
                        nID,
                        szSound,
                        nValue});
            // Returns slot 0 as sent by the server. This client attaches no meaning to the value
            // and does not throw on any particular number.
            return ((int)(results[0]));
        }
        
        public void EditConfigSoundRecordAsync(int nID, string szSound, int nValue) {
            this.EditConfigSoundRecordAsync(nID, szSound, nValue, null);
        }
        
        /// <summary>
        /// Same lazy-callback and InvokeAsync pattern. Only the operation name, the field and the
        /// handler differ.
        /// </summary>
        public void EditConfigSoundRecordAsync(int nID, string szSound, int nValue, object userState) {
            if ((this.EditConfigSoundRecordOperationCompleted == null)) {
                this.EditConfigSoundRecordOperationCompleted = new System.Threading.SendOrPostCallback(this.OnEditConfigSoundRecordOperationCompleted);
            }
            this.InvokeAsync("EditConfigSoundRecord", new object[] {
                        nID,
                        szSound,
                        nValue}, this.EditConfigSoundRecordOperationCompleted, userState);
        }
        
        private void OnEditConfigSoundRecordOperationCompleted(object arg) {
            if ((this.EditConfigSoundRecordCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.EditConfigSoundRecordCompleted(this, new EditConfigSoundRecordCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The ref table travels both ways: it is serialized into the request and replaced from the
        /// reply.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetAllConfigSoundRecords", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetAllConfigSoundRecords(ref System.Data.DataTable dataTable) {
            // The caller's current table, with its schema and rows, goes into the request. Passing
            // an empty table keeps the request small.
            object[] results = this.Invoke("GetAllConfigSoundRecords", new object[] {
                        dataTable});
            // The caller's variable is repointed to the table deserialized from slot 1 of the
            // reply. Other references to the old table do not see the new rows. This runs before
            // the return cast, so a reply with a bad slot 0 still throws only after the ref value
            // has been replaced.
            dataTable = ((System.Data.DataTable)(results[1]));
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Takes the table by value: the caller's variable is never replaced on this path. The
        /// returned table reaches the caller only through the Completed event args.
        /// </summary>
        public void GetAllConfigSoundRecordsAsync(System.Data.DataTable dataTable) {
            this.GetAllConfigSoundRecordsAsync(dataTable, null);
        }
        
        public void GetAllConfigSoundRecordsAsync(System.Data.DataTable dataTable, object userState) {
            if ((this.GetAllConfigSoundRecordsOperationCompleted == null)) {
                this.GetAllConfigSoundRecordsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAllConfigSoundRecordsOperationCompleted);
            }
            this.InvokeAsync("GetAllConfigSoundRecords", new object[] {
                        dataTable}, this.GetAllConfigSoundRecordsOperationCompleted, userState);
        }
        
        /// <summary>
        /// The reply array given to the event args has the status in slot 0 and the table in slot
        /// 1, the same layout the blocking method unpacks.
        /// </summary>
        private void OnGetAllConfigSoundRecordsOperationCompleted(object arg) {
            if ((this.GetAllConfigSoundRecordsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAllConfigSoundRecordsCompleted(this, new GetAllConfigSoundRecordsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// nId is both sent and received. For example, if the reply array is {1, 42}, nId becomes
        /// 42 and the method returns 1, whatever nId held before.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetConfigSoundIDFromName", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetConfigSoundIDFromName(string szSound, ref int nId) {
            // The incoming nId is included in the request even though the reply overwrites it,
            // because a ref parameter is serialized as an in/out part.
            object[] results = this.Invoke("GetConfigSoundIDFromName", new object[] {
                        szSound,
                        nId});
            // Assigned before the return, so the caller sees the looked-up ID as soon as the
            // method returns normally. If Invoke throws, nId keeps its old value.
            nId = ((int)(results[1]));
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// The async nId is input only. The looked-up ID arrives through the Completed event, not
        /// in any caller variable.
        /// </summary>
        public void GetConfigSoundIDFromNameAsync(string szSound, int nId) {
            this.GetConfigSoundIDFromNameAsync(szSound, nId, null);
        }
        
        public void GetConfigSoundIDFromNameAsync(string szSound, int nId, object userState) {
            if ((this.GetConfigSoundIDFromNameOperationCompleted == null)) {
                this.GetConfigSoundIDFromNameOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetConfigSoundIDFromNameOperationCompleted);
            }
            this.InvokeAsync("GetConfigSoundIDFromName", new object[] {
                        szSound,
                        nId}, this.GetConfigSoundIDFromNameOperationCompleted, userState);
        }
        
        private void OnGetConfigSoundIDFromNameOperationCompleted(object arg) {
            if ((this.GetConfigSoundIDFromNameCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetConfigSoundIDFromNameCompleted(this, new GetConfigSoundIDFromNameCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same in/out shape as the sound lookup, keyed by a product string instead of a sound
        /// name. For a reply of {r, n}, the method returns r and sets nId to n.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetConfigIDFromProduct", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetConfigIDFromProduct(string szProduct, ref int nId) {
            // The product string is sent as given. Null and empty strings are not checked here and
            // are passed to the server.
            object[] results = this.Invoke("GetConfigIDFromProduct", new object[] {
                        szProduct,
                        nId});
            nId = ((int)(results[1]));
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// As with the other lookups, the async form cannot update the caller's nId. Read the
        /// result from the event args.
        /// </summary>
        public void GetConfigIDFromProductAsync(string szProduct, int nId) {
            this.GetConfigIDFromProductAsync(szProduct, nId, null);
        }
        
        public void GetConfigIDFromProductAsync(string szProduct, int nId, object userState) {
            if ((this.GetConfigIDFromProductOperationCompleted == null)) {
                this.GetConfigIDFromProductOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetConfigIDFromProductOperationCompleted);
            }
            this.InvokeAsync("GetConfigIDFromProduct", new object[] {
                        szProduct,
                        nId}, this.GetConfigIDFromProductOperationCompleted, userState);
        }
        
        private void OnGetConfigIDFromProductOperationCompleted(object arg) {
            if ((this.GetConfigIDFromProductCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetConfigIDFromProductCompleted(this, new GetConfigIDFromProductCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// nAvailable and nEnabled are plain ints, not bools, so any integer the caller passes is
        /// sent unchecked. Keep to the range the server expects.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AddConfigMarkerLinkRecord", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int AddConfigMarkerLinkRecord(int nConfigID, int nMarkerID, int nAvailable, int nEnabled) {
            // Four entries in signature order. All are ints, so a swap of two arguments at a call
            // site compiles and serializes fine but sends values under the wrong element names.
            object[] results = this.Invoke("AddConfigMarkerLinkRecord", new object[] {
                        nConfigID,
                        nMarkerID,
                        nAvailable,
                        nEnabled});
            return ((int)(results[0]));
        }
        
        public void AddConfigMarkerLinkRecordAsync(int nConfigID, int nMarkerID, int nAvailable, int nEnabled) {
            this.AddConfigMarkerLinkRecordAsync(nConfigID, nMarkerID, nAvailable, nEnabled, null);
        }
        
        /// <summary>
        /// Stores its callback in its own field, which is reused for every later call of this
        /// operation.
        /// </summary>
        public void AddConfigMarkerLinkRecordAsync(int nConfigID, int nMarkerID, int nAvailable, int nEnabled, object userState) {
            if ((this.AddConfigMarkerLinkRecordOperationCompleted == null)) {
                this.AddConfigMarkerLinkRecordOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddConfigMarkerLinkRecordOperationCompleted);
            }
            this.InvokeAsync("AddConfigMarkerLinkRecord", new object[] {
                        nConfigID,
                        nMarkerID,
                        nAvailable,
                        nEnabled}, this.AddConfigMarkerLinkRecordOperationCompleted, userState);
        }
        
        private void OnAddConfigMarkerLinkRecordOperationCompleted(object arg) {
            if ((this.AddConfigMarkerLinkRecordCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddConfigMarkerLinkRecordCompleted(this, new AddConfigMarkerLinkRecordCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The delete sends the link's ID followed by the same four fields the add sends. Every
        /// position after nID is therefore shifted by one compared with the add.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DeleteConfigMarkerLinkRecord", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int DeleteConfigMarkerLinkRecord(int nID, int nConfigID, int nMarkerID, int nAvailable, int nEnabled) {
            // Five entries. nID is first, matching the signature.
            object[] results = this.Invoke("DeleteConfigMarkerLinkRecord", new object[] {
                        nID,
                        nConfigID,
                        nMarkerID,
                        nAvailable,
                        nEnabled});
            return ((int)(results[0]));
        }
        
        public void DeleteConfigMarkerLinkRecordAsync(int nID, int nConfigID, int nMarkerID, int nAvailable, int nEnabled) {
            this.DeleteConfigMarkerLinkRecordAsync(nID, nConfigID, nMarkerID, nAvailable, nEnabled, null);
        }
        
        /// <summary>
        /// Same lazy callback setup. The five arguments are forwarded to InvokeAsync in the same
        /// order as the blocking call.
        /// </summary>
        public void DeleteConfigMarkerLinkRecordAsync(int nID, int nConfigID, int nMarkerID, int nAvailable, int nEnabled, object userState) {
            if ((this.DeleteConfigMarkerLinkRecordOperationCompleted == null)) {
                this.DeleteConfigMarkerLinkRecordOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteConfigMarkerLinkRecordOperationCompleted);
            }
            this.InvokeAsync("DeleteConfigMarkerLinkRecord", new object[] {
                        nID,
                        nConfigID,
                        nMarkerID,
                        nAvailable,
                        nEnabled}, this.DeleteConfigMarkerLinkRecordOperationCompleted, userState);
        }
        
        private void OnDeleteConfigMarkerLinkRecordOperationCompleted(object arg) {
            if ((this.DeleteConfigMarkerLinkRecordCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteConfigMarkerLinkRecordCompleted(this, new DeleteConfigMarkerLinkRecordCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Identical parameter list to the delete. Only the operation name differs, so a wrong name
        /// in the attribute or in Invoke would silently run the other server method.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/EditConfigMarkerLinkRecord", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int EditConfigMarkerLinkRecord(int nID, int nConfigID, int nMarkerID, int nAvailable, int nEnabled) {
            // Five entries in signature order, nID first.
            object[] results = this.Invoke("EditConfigMarkerLinkRecord", new object[] {
                        nID,
                        nConfigID,
                        nMarkerID,
                        nAvailable,
                        nEnabled});
            return ((int)(results[0]));
        }
        
        public void EditConfigMarkerLinkRecordAsync(int nID, int nConfigID, int nMarkerID, int nAvailable, int nEnabled) {
            this.EditConfigMarkerLinkRecordAsync(nID, nConfigID, nMarkerID, nAvailable, nEnabled, null);
        }
        
        /// <summary>
        /// Creates and caches the callback, then starts the call. The result comes back through
        /// EditConfigMarkerLinkRecordCompleted.
        /// </summary>
        public void EditConfigMarkerLinkRecordAsync(int nID, int nConfigID, int nMarkerID, int nAvailable, int nEnabled, object userState) {
            if ((this.EditConfigMarkerLinkRecordOperationCompleted == null)) {
                this.EditConfigMarkerLinkRecordOperationCompleted = new System.Threading.SendOrPostCallback(this.OnEditConfigMarkerLinkRecordOperationCompleted);
            }
            this.InvokeAsync("EditConfigMarkerLinkRecord", new object[] {
                        nID,
                        nConfigID,
                        nMarkerID,
                        nAvailable,
                        nEnabled}, this.EditConfigMarkerLinkRecordOperationCompleted, userState);
        }
        
        private void OnEditConfigMarkerLinkRecordOperationCompleted(object arg) {
            if ((this.EditConfigMarkerLinkRecordCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.EditConfigMarkerLinkRecordCompleted(this, new EditConfigMarkerLinkRecordCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same round trip as the config sound listing: the caller's table is sent, and the
        /// variable is replaced by the table from slot 1 of the reply.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetAllConfigMarkerLinkRecords", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetAllConfigMarkerLinkRecords(ref System.Data.DataTable dataTable) {
            object[] results = this.Invoke("GetAllConfigMarkerLinkRecords", new object[] {
                        dataTable});
            // The table is replaced before the return value is read. A caller holding the old
            // table elsewhere must switch to the new reference.
            dataTable = ((System.Data.DataTable)(results[1]));
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// The by-value table is only sent. The server's table is read from the Completed event
        /// args.
        /// </summary>
        public void GetAllConfigMarkerLinkRecordsAsync(System.Data.DataTable dataTable) {
            this.GetAllConfigMarkerLinkRecordsAsync(dataTable, null);
        }
        
        public void GetAllConfigMarkerLinkRecordsAsync(System.Data.DataTable dataTable, object userState) {
            if ((this.GetAllConfigMarkerLinkRecordsOperationCompleted == null)) {
                this.GetAllConfigMarkerLinkRecordsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAllConfigMarkerLinkRecordsOperationCompleted);
            }
            this.InvokeAsync("GetAllConfigMarkerLinkRecords", new object[] {
                        dataTable}, this.GetAllConfigMarkerLinkRecordsOperationCompleted, userState);
        }
        
        private void OnGetAllConfigMarkerLinkRecordsOperationCompleted(object arg) {
            if ((this.GetAllConfigMarkerLinkRecordsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAllConfigMarkerLinkRecordsCompleted(this, new GetAllConfigMarkerLinkRecordsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Twenty-five parameters mixing ints, three doubles (dK1, dActiveFrequency, dCDRatio) and
        /// one trailing string. Each is sent as a child element named after the parameter.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AddConfigModeRecord", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int AddConfigModeRecord(int nDspFunctionID, int nPassiveFunctionID, int nModeIcons, int nCalibrationFrequencyIndexID, int nSignalUnitsID, int nGradientMethodID, double dK1, int nPowerSwitchID, int nDepthSwitchID, double dActiveFrequency, int nCDEnabled, double dCDRatio, int nDecimation, int nActiveSincOrder, int nFIRBandwidth, int nLOTracking, int nSignalPathID, int nIntermediateFrequency, int nFPGAPreScalar, int nWaveformID, int nTransformID, int nAlphanumericIndicatorID, int nSoundID, int nMenuOptionID, string szDescription) {
            // The array must list all 25 values in exactly the signature order. Most are ints, so
            // misplacing one compiles and serializes without error but sends it under a
            // neighbour's element name.
            object[] results = this.Invoke("AddConfigModeRecord", new object[] {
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
            // Only the int in slot 0 comes back. The add has no ref parameter, so any ID the
            // server assigns is not returned through this method.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Forwards all 25 values unchanged, plus a null userState.
        /// </summary>
        public void AddConfigModeRecordAsync(int nDspFunctionID, int nPassiveFunctionID, int nModeIcons, int nCalibrationFrequencyIndexID, int nSignalUnitsID, int nGradientMethodID, double dK1, int nPowerSwitchID, int nDepthSwitchID, double dActiveFrequency, int nCDEnabled, double dCDRatio, int nDecimation, int nActiveSincOrder, int nFIRBandwidth, int nLOTracking, int nSignalPathID, int nIntermediateFrequency, int nFPGAPreScalar, int nWaveformID, int nTransformID, int nAlphanumericIndicatorID, int nSoundID, int nMenuOptionID, string szDescription) {
            this.AddConfigModeRecordAsync(nDspFunctionID, nPassiveFunctionID, nModeIcons, nCalibrationFrequencyIndexID, nSignalUnitsID, nGradientMethodID, dK1, nPowerSwitchID, nDepthSwitchID, dActiveFrequency, nCDEnabled, dCDRatio, nDecimation, nActiveSincOrder, nFIRBandwidth, nLOTracking, nSignalPathID, nIntermediateFrequency, nFPGAPreScalar, nWaveformID, nTransformID, nAlphanumericIndicatorID, nSoundID, nMenuOptionID, szDescription, null);
        }
        
        /// <summary>
        /// The array below must stay in step with the blocking method's list, because InvokeAsync
        /// serializes it against that method's signature.
        /// </summary>
        public void AddConfigModeRecordAsync(int nDspFunctionID, int nPassiveFunctionID, int nModeIcons, int nCalibrationFrequencyIndexID, int nSignalUnitsID, int nGradientMethodID, double dK1, int nPowerSwitchID, int nDepthSwitchID, double dActiveFrequency, int nCDEnabled, double dCDRatio, int nDecimation, int nActiveSincOrder, int nFIRBandwidth, int nLOTracking, int nSignalPathID, int nIntermediateFrequency, int nFPGAPreScalar, int nWaveformID, int nTransformID, int nAlphanumericIndicatorID, int nSoundID, int nMenuOptionID, string szDescription, object userState) {
            if ((this.AddConfigModeRecordOperationCompleted == null)) {
                this.AddConfigModeRecordOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddConfigModeRecordOperationCompleted);
            }
            // 25 entries ending with szDescription, followed by the cached callback and the
            // caller's userState.
            this.InvokeAsync("AddConfigModeRecord", new object[] {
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
                        szDescription}, this.AddConfigModeRecordOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises AddConfigModeRecordCompleted only if it has a subscriber. The status sits in slot
        /// 0 of the Results array passed to the args.
        /// </summary>
        private void OnAddConfigModeRecordOperationCompleted(object arg) {
            if ((this.AddConfigModeRecordCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddConfigModeRecordCompleted(this, new AddConfigModeRecordCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The delete takes nID plus every field the add takes, 26 in total, and sends them all.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DeleteConfigModeRecord", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int DeleteConfigModeRecord(int nID, int nDspFunctionID, int nPassiveFunctionID, int nModeIcons, int nCalibrationFrequencyIndexID, int nSignalUnitsID, int nGradientMethodID, double dK1, int nPowerSwitchID, int nDepthSwitchID, double dActiveFrequency, int nCDEnabled, double dCDRatio, int nDecimation, int nActiveSincOrder, int nFIRBandwidth, int nLOTracking, int nSignalPathID, int nIntermediateFrequency, int nFPGAPreScalar, int nWaveformID, int nTransformID, int nAlphanumericIndicatorID, int nSoundID, int nMenuOptionID, string szDescription) {
            // nID first, then the same 25 values in the add's order. Every later slot is shifted
            // by one relative to the add.
            object[] results = this.Invoke("DeleteConfigModeRecord", new object[] {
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
            // Returns the server's int from slot 0. The cast throws if that slot does not hold an
            // int.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Forwards all 26 values and a null userState to the overload that takes userState. The
        /// result arrives through DeleteConfigModeRecordCompleted.
        /// </summary>
        public void DeleteConfigModeRecordAsync(int nID, int nDspFunctionID, int nPassiveFunctionID, int nModeIcons, int nCalibrationFrequencyIndexID, int nSignalUnitsID, int nGradientMethodID, double dK1, int nPowerSwitchID, int nDepthSwitchID, double dActiveFrequency, int nCDEnabled, double dCDRatio, int nDecimation, int nActiveSincOrder, int nFIRBandwidth, int nLOTracking, int nSignalPathID, int nIntermediateFrequency, int nFPGAPreScalar, int nWaveformID, int nTransformID, int nAlphanumericIndicatorID, int nSoundID, int nMenuOptionID, string szDescription) {
            this.DeleteConfigModeRecordAsync(nID, nDspFunctionID, nPassiveFunctionID, nModeIcons, nCalibrationFrequencyIndexID, nSignalUnitsID, nGradientMethodID, dK1, nPowerSwitchID, nDepthSwitchID, dActiveFrequency, nCDEnabled, dCDRatio, nDecimation, nActiveSincOrder, nFIRBandwidth, nLOTracking, nSignalPathID, nIntermediateFrequency, nFPGAPreScalar, nWaveformID, nTransformID, nAlphanumericIndicatorID, nSoundID, nMenuOptionID, szDescription, null);
        }
    }
}
