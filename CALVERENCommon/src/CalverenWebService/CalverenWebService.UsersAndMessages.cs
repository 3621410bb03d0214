/*
 * Turns the service's user, warranty-registration, message, version, menu and configuration
 * operations into ordinary C# calls. Each method hands its arguments to the SOAP client base
 * class, which writes a document-literal wrapped request for the action named in the method's
 * attribute and returns the response elements as an object array. Synchronous methods take element
 * 0 as the return value and copy later elements back into ref and out parameters in declaration
 * order. Operations with async variants create one completion delegate each on first use and pass
 * it to InvokeAsync with the caller's state. The matching On...Completed handler then wraps the
 * outcome in an event-args object and raises that operation's Completed event if anyone has
 * subscribed.
 */
#pragma warning disable 1591

namespace CALVERENCommon.CalverenWebService {
    public partial class CalverenWebService : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <summary>
        /// The first argument becomes the SOAPAction header, and the two namespaces qualify the
        /// wrapper elements. With Literal use and Wrapped style, each parameter is written as a
        /// child element named after the parameter, inside an element named after the operation.
        /// Renaming a parameter or editing any of these strings therefore changes the message on
        /// the wire, and it must still match what the service expects.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DeleteUserRecord", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int DeleteUserRecord(int nID, string szEmailAddress, string szPassWord, string szRealName, string szAccess, string szCompany, string szAddressLine1, string szAddressLine2, string szPostCode, string szCountyState, string szCountryRegion, string szTelephoneNumber, string szMobileNumber, string szEcertCount, string szPrivilege, string szNotification, string szMarketingNotification) {
            // Invoke finds this proxy method by the name given and serializes the array against
            // its parameters by position, so all 17 arguments must appear in declaration order.
            // The call blocks until the response arrives. A SOAP fault or a transport failure
            // comes out of this call as an exception.
            object[] results = this.Invoke("DeleteUserRecord", new object[] {
                        nID,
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
            // Element 0 of the response is the operation's int result, passed back unchanged; this
            // method gives its values no meaning, so callers must rely on the service's own rules
            // for what each code signals.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Forwards to the full overload with a null user state, so a subscriber to
        /// DeleteUserRecordCompleted cannot tell apart several of these calls that are in flight at
        /// once.
        /// </summary>
        public void DeleteUserRecordAsync(int nID, string szEmailAddress, string szPassWord, string szRealName, string szAccess, string szCompany, string szAddressLine1, string szAddressLine2, string szPostCode, string szCountyState, string szCountryRegion, string szTelephoneNumber, string szMobileNumber, string szEcertCount, string szPrivilege, string szNotification, string szMarketingNotification) {
            this.DeleteUserRecordAsync(nID, szEmailAddress, szPassWord, szRealName, szAccess, szCompany, szAddressLine1, szAddressLine2, szPostCode, szCountyState, szCountryRegion, szTelephoneNumber, szMobileNumber, szEcertCount, szPrivilege, szNotification, szMarketingNotification, null);
        }
        
        /// <summary>
        /// Starts DeleteUserRecord without blocking and returns at once. The outcome arrives later
        /// through DeleteUserRecordCompleted, which hands userState back unchanged; that same
        /// object is also the token the base class's CancelAsync accepts for this call.
        /// </summary>
        public void DeleteUserRecordAsync(int nID, string szEmailAddress, string szPassWord, string szRealName, string szAccess, string szCompany, string szAddressLine1, string szAddressLine2, string szPostCode, string szCountyState, string szCountryRegion, string szTelephoneNumber, string szMobileNumber, string szEcertCount, string szPrivilege, string szNotification, string szMarketingNotification, object userState) {
            // The completion delegate is built on the first async call and reused afterwards, so
            // every DeleteUserRecord request made through this instance shares one callback bound
            // to OnDeleteUserRecordOperationCompleted.
            if ((this.DeleteUserRecordOperationCompleted == null)) {
                this.DeleteUserRecordOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteUserRecordOperationCompleted);
            }
            // InvokeAsync captures the caller's synchronization context and later posts the
            // delegate with the result, so a UI caller gets completion on its own thread. It
            // reuses the synchronous method's metadata through the same name, so this array must
            // match DeleteUserRecord's parameter order exactly.
            this.InvokeAsync("DeleteUserRecord", new object[] {
                        nID,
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
                        szMarketingNotification}, this.DeleteUserRecordOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs in the captured context once the async call has finished, whether it succeeded,
        /// failed or was cancelled. If no handler is attached, the outcome, including any error, is
        /// discarded without notice.
        /// </summary>
        private void OnDeleteUserRecordOperationCompleted(object arg) {
            if ((this.DeleteUserRecordCompleted != null)) {
                // InvokeAsync posts an InvokeCompletedEventArgs to this callback, so the cast only
                // recovers it from the untyped SendOrPostCallback argument.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are copied into the operation's own args
                // type, where a subscriber reads the int result. A failure reaches the caller here
                // as Error instead of being thrown.
                this.DeleteUserRecordCompleted(this, new DeleteUserRecordCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// A SOAP action separate from DeleteUserRecord, with the same namespaces and wrapped
        /// style, whose request carries only an e-mail address and a password.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DeleteUserRecord2", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int DeleteUserRecord2(string szEmailAddress, string szPassWord) {
            // Only these two elements are sent, in this order. With no ref parameters, the
            // response array carries just the return value at index 0.
            object[] results = this.Invoke("DeleteUserRecord2", new object[] {
                        szEmailAddress,
                        szPassWord});
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Starts DeleteUserRecord2 with a null user state, which leaves concurrent calls
        /// indistinguishable in the completion event.
        /// </summary>
        public void DeleteUserRecord2Async(string szEmailAddress, string szPassWord) {
            this.DeleteUserRecord2Async(szEmailAddress, szPassWord, null);
        }
        
        /// <summary>
        /// Non-blocking form of DeleteUserRecord2; the int result and any error reach
        /// DeleteUserRecord2Completed together with userState.
        /// </summary>
        public void DeleteUserRecord2Async(string szEmailAddress, string szPassWord, object userState) {
            // Created once per instance on first use, so repeated async calls do not allocate a
            // new callback each time.
            if ((this.DeleteUserRecord2OperationCompleted == null)) {
                this.DeleteUserRecord2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteUserRecord2OperationCompleted);
            }
            // The operation name must stay identical to the synchronous method's name, because the
            // base class uses it to find the parameter layout that serializes these two strings.
            this.InvokeAsync("DeleteUserRecord2", new object[] {
                        szEmailAddress,
                        szPassWord}, this.DeleteUserRecord2OperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for DeleteUserRecord2; it is a no-op when nobody subscribes to
        /// DeleteUserRecord2Completed.
        /// </summary>
        private void OnDeleteUserRecord2OperationCompleted(object arg) {
            if ((this.DeleteUserRecord2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The raw results array is passed through without casting; reading the int out of
                // it is left to DeleteUserRecord2CompletedEventArgs.
                this.DeleteUserRecord2Completed(this, new DeleteUserRecord2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Separate action from DeleteUserRecord but with the same 17-argument shape: the numeric
        /// ID first, then every field of the user record.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/EditUserRecord", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int EditUserRecord(int nID, string szEmailAddress, string szPassWord, string szRealName, string szAccess, string szCompany, string szAddressLine1, string szAddressLine2, string szPostCode, string szCountyState, string szCountryRegion, string szTelephoneNumber, string szMobileNumber, string szEcertCount, string szPrivilege, string szNotification, string szMarketingNotification) {
            // Every field is sent, including ones the caller did not change. Nothing here compares
            // the values with a stored record, so the request carries exactly the values passed
            // in, empty strings included.
            object[] results = this.Invoke("EditUserRecord", new object[] {
                        nID,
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
            // The int status from element 0 is returned as is; no ref parameters exist, so no
            // other response element is read.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Starts EditUserRecord with a null user state.
        /// </summary>
        public void EditUserRecordAsync(int nID, string szEmailAddress, string szPassWord, string szRealName, string szAccess, string szCompany, string szAddressLine1, string szAddressLine2, string szPostCode, string szCountyState, string szCountryRegion, string szTelephoneNumber, string szMobileNumber, string szEcertCount, string szPrivilege, string szNotification, string szMarketingNotification) {
            this.EditUserRecordAsync(nID, szEmailAddress, szPassWord, szRealName, szAccess, szCompany, szAddressLine1, szAddressLine2, szPostCode, szCountyState, szCountryRegion, szTelephoneNumber, szMobileNumber, szEcertCount, szPrivilege, szNotification, szMarketingNotification, null);
        }
        
        /// <summary>
        /// Non-blocking form of EditUserRecord; the outcome arrives through EditUserRecordCompleted
        /// together with userState.
        /// </summary>
        public void EditUserRecordAsync(int nID, string szEmailAddress, string szPassWord, string szRealName, string szAccess, string szCompany, string szAddressLine1, string szAddressLine2, string szPostCode, string szCountyState, string szCountryRegion, string szTelephoneNumber, string szMobileNumber, string szEcertCount, string szPrivilege, string szNotification, string szMarketingNotification, object userState) {
            // The delegate is created once and kept, so later calls skip this allocation.
            if ((this.EditUserRecordOperationCompleted == null)) {
                this.EditUserRecordOperationCompleted = new System.Threading.SendOrPostCallback(this.OnEditUserRecordOperationCompleted);
            }
            // The argument order must match EditUserRecord's parameters, because InvokeAsync
            // serializes by position using that method's metadata.
            this.InvokeAsync("EditUserRecord", new object[] {
                        nID,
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
                        szMarketingNotification}, this.EditUserRecordOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises EditUserRecordCompleted only when a handler is attached; otherwise the result and
        /// any error are dropped.
        /// </summary>
        private void OnEditUserRecordOperationCompleted(object arg) {
            if ((this.EditUserRecordCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The outcome is wrapped in EditUserRecordCompletedEventArgs, which is where a
                // subscriber reads the int result or the error.
                this.EditUserRecordCompleted(this, new EditUserRecordCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Identifies the user by the old e-mail address and password and sends replacement values,
        /// including the new credentials, in the same request.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/EditUserRecord2", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int EditUserRecord2(string szOldEmailAddress, string szOldPassWord, string szNewEmailAddress, string szNewPassWord, string szRealName, string szAccess, string szCompany, string szAddressLine1, string szAddressLine2, string szPostCode, string szCountyState, string szCountryRegion, string szTelephoneNumber, string szMobileNumber, string szEcertCount, string szPrivilege, string szNotification, string szMarketingNotification) {
            // The old credentials come first and the new ones third and fourth. Because every
            // parameter is a string, swapping old and new at a call site still compiles, so
            // callers need to watch the argument order.
            object[] results = this.Invoke("EditUserRecord2", new object[] {
                        szOldEmailAddress,
                        szOldPassWord,
                        szNewEmailAddress,
                        szNewPassWord,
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
            // Only the status element is read back; the new values are not echoed by this method.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Starts EditUserRecord2 with a null user state.
        /// </summary>
        public void EditUserRecord2Async(string szOldEmailAddress, string szOldPassWord, string szNewEmailAddress, string szNewPassWord, string szRealName, string szAccess, string szCompany, string szAddressLine1, string szAddressLine2, string szPostCode, string szCountyState, string szCountryRegion, string szTelephoneNumber, string szMobileNumber, string szEcertCount, string szPrivilege, string szNotification, string szMarketingNotification) {
            this.EditUserRecord2Async(szOldEmailAddress, szOldPassWord, szNewEmailAddress, szNewPassWord, szRealName, szAccess, szCompany, szAddressLine1, szAddressLine2, szPostCode, szCountyState, szCountryRegion, szTelephoneNumber, szMobileNumber, szEcertCount, szPrivilege, szNotification, szMarketingNotification, null);
        }
        
        /// <summary>
        /// Non-blocking form of EditUserRecord2, taking the same 18 values plus userState, which is
        /// returned in the completion args.
        /// </summary>
        public void EditUserRecord2Async(string szOldEmailAddress, string szOldPassWord, string szNewEmailAddress, string szNewPassWord, string szRealName, string szAccess, string szCompany, string szAddressLine1, string szAddressLine2, string szPostCode, string szCountyState, string szCountryRegion, string szTelephoneNumber, string szMobileNumber, string szEcertCount, string szPrivilege, string szNotification, string szMarketingNotification, object userState) {
            // Lazy creation of the shared completion callback for EditUserRecord2.
            if ((this.EditUserRecord2OperationCompleted == null)) {
                this.EditUserRecord2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnEditUserRecord2OperationCompleted);
            }
            // Serialized against EditUserRecord2's parameter list, so the 18 values must keep the
            // old-then-new credential order used by the synchronous method.
            this.InvokeAsync("EditUserRecord2", new object[] {
                        szOldEmailAddress,
                        szOldPassWord,
                        szNewEmailAddress,
                        szNewPassWord,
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
                        szMarketingNotification}, this.EditUserRecord2OperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for EditUserRecord2; it does nothing unless EditUserRecord2Completed
        /// has a subscriber.
        /// </summary>
        private void OnEditUserRecord2OperationCompleted(object arg) {
            if ((this.EditUserRecord2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, error, cancellation flag and state are forwarded unchanged in
                // EditUserRecord2CompletedEventArgs.
                this.EditUserRecord2Completed(this, new EditUserRecord2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Every parameter is ref, so each one is sent as a request element and also expected back
        /// as a response element, in addition to the int result.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetUserRecord", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetUserRecord(ref string szEmailAddress, ref string szPassWord, ref string szRealName, ref string szAccess, ref string szCompany, ref string szAddressLine1, ref string szAddressLine2, ref string szPostCode, ref string szCountyState, ref string szCountryRegion, ref string szTelephoneNumber, ref string szMobileNumber, ref string szEcertCount, ref string szPrivilege, ref string szNotification, ref string szMarketingNotification) {
            // The current values of all 16 ref variables go into the request, even fields the
            // caller leaves empty, because ref parameters are both sent and received.
            object[] results = this.Invoke("GetUserRecord", new object[] {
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
            // Response elements follow the parameters after the result, so results[k] belongs to
            // the k-th parameter: szEmailAddress is results[1] and szMarketingNotification is
            // results[16]. These assignments run only after Invoke returns, so if it throws, the
            // caller's variables keep their old values.
            szEmailAddress = ((string)(results[1]));
            szPassWord = ((string)(results[2]));
            szRealName = ((string)(results[3]));
            szAccess = ((string)(results[4]));
            szCompany = ((string)(results[5]));
            szAddressLine1 = ((string)(results[6]));
            szAddressLine2 = ((string)(results[7]));
            szPostCode = ((string)(results[8]));
            szCountyState = ((string)(results[9]));
            szCountryRegion = ((string)(results[10]));
            szTelephoneNumber = ((string)(results[11]));
            szMobileNumber = ((string)(results[12]));
            szEcertCount = ((string)(results[13]));
            szPrivilege = ((string)(results[14]));
            szNotification = ((string)(results[15]));
            szMarketingNotification = ((string)(results[16]));
            // The status is read last, after every ref variable has been updated from the same
            // response.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Async methods cannot use ref parameters, so this overload takes all 16 values by value
        /// and starts the call with a null user state.
        /// </summary>
        public void GetUserRecordAsync(string szEmailAddress, string szPassWord, string szRealName, string szAccess, string szCompany, string szAddressLine1, string szAddressLine2, string szPostCode, string szCountyState, string szCountryRegion, string szTelephoneNumber, string szMobileNumber, string szEcertCount, string szPrivilege, string szNotification, string szMarketingNotification) {
            this.GetUserRecordAsync(szEmailAddress, szPassWord, szRealName, szAccess, szCompany, szAddressLine1, szAddressLine2, szPostCode, szCountyState, szCountryRegion, szTelephoneNumber, szMobileNumber, szEcertCount, szPrivilege, szNotification, szMarketingNotification, null);
        }
        
        /// <summary>
        /// The caller's variables are never updated by this path. The returned field values appear
        /// only in the results array carried by GetUserRecordCompletedEventArgs, at the same
        /// indices as in the synchronous method.
        /// </summary>
        public void GetUserRecordAsync(string szEmailAddress, string szPassWord, string szRealName, string szAccess, string szCompany, string szAddressLine1, string szAddressLine2, string szPostCode, string szCountyState, string szCountryRegion, string szTelephoneNumber, string szMobileNumber, string szEcertCount, string szPrivilege, string szNotification, string szMarketingNotification, object userState) {
            // One callback per instance, created on the first GetUserRecord async call.
            if ((this.GetUserRecordOperationCompleted == null)) {
                this.GetUserRecordOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUserRecordOperationCompleted);
            }
            // Uses GetUserRecord's metadata, so the response array has the same 17-element layout:
            // the status at index 0, then the 16 fields.
            this.InvokeAsync("GetUserRecord", new object[] {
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
                        szMarketingNotification}, this.GetUserRecordOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for GetUserRecord; it is a no-op without a subscriber.
        /// </summary>
        private void OnGetUserRecordOperationCompleted(object arg) {
            if ((this.GetUserRecordCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The full results array, status plus 16 fields, is passed through for
                // GetUserRecordCompletedEventArgs to read.
                this.GetUserRecordCompleted(this, new GetUserRecordCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Unlike most operations here, this one returns a string rather than an int status.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UpdateUP", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string UpdateUP(int id, string szEmailAddress, string szPassWord) {
            // Sends the ID with an e-mail address and a password; none of them is ref, so nothing
            // in the caller is updated.
            object[] results = this.Invoke("UpdateUP", new object[] {
                        id,
                        szEmailAddress,
                        szPassWord});
            // The string result is cast from element 0. If the response carries no value, the cast
            // yields null instead of throwing.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Starts UpdateUP with a null user state.
        /// </summary>
        public void UpdateUPAsync(int id, string szEmailAddress, string szPassWord) {
            this.UpdateUPAsync(id, szEmailAddress, szPassWord, null);
        }
        
        /// <summary>
        /// Non-blocking form of UpdateUP; the string result is delivered through UpdateUPCompleted
        /// together with userState.
        /// </summary>
        public void UpdateUPAsync(int id, string szEmailAddress, string szPassWord, object userState) {
            // The callback for UpdateUP is created on first use and then reused.
            if ((this.UpdateUPOperationCompleted == null)) {
                this.UpdateUPOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateUPOperationCompleted);
            }
            // Uses UpdateUP's metadata, so the id must stay first, followed by the e-mail address
            // and the password.
            this.InvokeAsync("UpdateUP", new object[] {
                        id,
                        szEmailAddress,
                        szPassWord}, this.UpdateUPOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises UpdateUPCompleted only when a handler is attached.
        /// </summary>
        private void OnUpdateUPOperationCompleted(object arg) {
            if ((this.UpdateUPCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // UpdateUPCompletedEventArgs receives the raw results, so a subscriber finds the
                // string at index 0.
                this.UpdateUPCompleted(this, new UpdateUPCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The table is a ref parameter, so it travels in both directions as a serialized
        /// DataTable.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetAllUserRecords", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetAllUserRecords(ref System.Data.DataTable dataTable) {
            // The table passed in is also serialized into the request, schema and rows included,
            // because ref parameters are always sent.
            object[] results = this.Invoke("GetAllUserRecords", new object[] {
                        dataTable});
            // The variable is reassigned to the table deserialized from the response. Any other
            // reference the caller still holds to the old table keeps seeing the old contents.
            dataTable = ((System.Data.DataTable)(results[1]));
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Starts GetAllUserRecords with a null user state; the table is passed by value because
        /// async calls cannot update a ref argument.
        /// </summary>
        public void GetAllUserRecordsAsync(System.Data.DataTable dataTable) {
            this.GetAllUserRecordsAsync(dataTable, null);
        }
        
        /// <summary>
        /// Non-blocking form of GetAllUserRecords; the returned table is found at index 1 of the
        /// completion results, not in the argument passed here.
        /// </summary>
        public void GetAllUserRecordsAsync(System.Data.DataTable dataTable, object userState) {
            // Shared callback for GetAllUserRecords, created on first use.
            if ((this.GetAllUserRecordsOperationCompleted == null)) {
                this.GetAllUserRecordsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAllUserRecordsOperationCompleted);
            }
            // A single-element array, matching the synchronous method's only parameter.
            this.InvokeAsync("GetAllUserRecords", new object[] {
                        dataTable}, this.GetAllUserRecordsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for GetAllUserRecords; it does nothing without a subscriber.
        /// </summary>
        private void OnGetAllUserRecordsOperationCompleted(object arg) {
            if ((this.GetAllUserRecordsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The status and the returned table are forwarded in
                // GetAllUserRecordsCompletedEventArgs.
                this.GetAllUserRecordsCompleted(this, new GetAllUserRecordsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes an e-mail address and a password in, and returns a flag through bExists alongside
        /// the int status.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UserExists", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int UserExists(string szEmailAddress, string szPassWord, ref bool bExists) {
            // bExists is ref, so its current value is sent too, even though the caller only needs
            // the value that comes back.
            object[] results = this.Invoke("UserExists", new object[] {
                        szEmailAddress,
                        szPassWord,
                        bExists});
            // Element 1 is the flag, because the two strings are input only and are not echoed.
            // The caller's bExists changes only if Invoke succeeds.
            bExists = ((bool)(results[1]));
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Starts UserExists with a null user state; bExists is passed by value here.
        /// </summary>
        public void UserExistsAsync(string szEmailAddress, string szPassWord, bool bExists) {
            this.UserExistsAsync(szEmailAddress, szPassWord, bExists, null);
        }
        
        /// <summary>
        /// Non-blocking form of UserExists; the flag comes back at results[1] in
        /// UserExistsCompletedEventArgs, not in the argument.
        /// </summary>
        public void UserExistsAsync(string szEmailAddress, string szPassWord, bool bExists, object userState) {
            // Shared completion callback for UserExists, created once.
            if ((this.UserExistsOperationCompleted == null)) {
                this.UserExistsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUserExistsOperationCompleted);
            }
            // Same three-element order as the synchronous method: the e-mail address, the
            // password, then the flag.
            this.InvokeAsync("UserExists", new object[] {
                        szEmailAddress,
                        szPassWord,
                        bExists}, this.UserExistsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for UserExists; results are discarded when nobody subscribes.
        /// </summary>
        private void OnUserExistsOperationCompleted(object arg) {
            if ((this.UserExistsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The status and the flag are both carried in the results array of
                // UserExistsCompletedEventArgs.
                this.UserExistsCompleted(this, new UserExistsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes a user name in and returns the ID through the ref parameter nID, alongside the int
        /// status.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetUserIDFromUserName", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetUserIDFromUserName(string szUserName, ref int nID) {
            // The current nID is sent as well because it is ref; its incoming value plays no part
            // in how the proxy reads the reply.
            object[] results = this.Invoke("GetUserIDFromUserName", new object[] {
                        szUserName,
                        nID});
            // The ID from element 1 replaces nID only after a successful response.
            nID = ((int)(results[1]));
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Starts GetUserIDFromUserName with a null user state; nID is passed by value.
        /// </summary>
        public void GetUserIDFromUserNameAsync(string szUserName, int nID) {
            this.GetUserIDFromUserNameAsync(szUserName, nID, null);
        }
        
        /// <summary>
        /// Non-blocking form of GetUserIDFromUserName; the ID arrives at results[1] in the
        /// completion args.
        /// </summary>
        public void GetUserIDFromUserNameAsync(string szUserName, int nID, object userState) {
            // Callback for GetUserIDFromUserName, created on the first async call.
            if ((this.GetUserIDFromUserNameOperationCompleted == null)) {
                this.GetUserIDFromUserNameOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUserIDFromUserNameOperationCompleted);
            }
            // Argument order matches the synchronous method: the user name first, then nID.
            this.InvokeAsync("GetUserIDFromUserName", new object[] {
                        szUserName,
                        nID}, this.GetUserIDFromUserNameOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for GetUserIDFromUserName; it does nothing without a subscriber.
        /// </summary>
        private void OnGetUserIDFromUserNameOperationCompleted(object arg) {
            if ((this.GetUserIDFromUserNameCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // GetUserIDFromUserNameCompletedEventArgs receives the status and the ID
                // unchanged.
                this.GetUserIDFromUserNameCompleted(this, new GetUserIDFromUserNameCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The dates travel as plain strings; nothing here parses or checks their format, so the
        /// service alone decides what it accepts.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AddExtendedWarrantyRecord", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int AddExtendedWarrantyRecord(string szUser, string szSerialNumber, string szPurchaseDate, string szRegistrationDate) {
            // Four input elements in declaration order; only the int status is read back.
            object[] results = this.Invoke("AddExtendedWarrantyRecord", new object[] {
                        szUser,
                        szSerialNumber,
                        szPurchaseDate,
                        szRegistrationDate});
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Starts AddExtendedWarrantyRecord with a null user state.
        /// </summary>
        public void AddExtendedWarrantyRecordAsync(string szUser, string szSerialNumber, string szPurchaseDate, string szRegistrationDate) {
            this.AddExtendedWarrantyRecordAsync(szUser, szSerialNumber, szPurchaseDate, szRegistrationDate, null);
        }
        
        /// <summary>
        /// Non-blocking form of AddExtendedWarrantyRecord; its status is delivered through
        /// AddExtendedWarrantyRecordCompleted.
        /// </summary>
        public void AddExtendedWarrantyRecordAsync(string szUser, string szSerialNumber, string szPurchaseDate, string szRegistrationDate, object userState) {
            // Created once per instance and reused for every AddExtendedWarrantyRecord async call.
            if ((this.AddExtendedWarrantyRecordOperationCompleted == null)) {
                this.AddExtendedWarrantyRecordOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddExtendedWarrantyRecordOperationCompleted);
            }
            // The order must stay user, serial number, purchase date, registration date to line up
            // with the synchronous method's parameters.
            this.InvokeAsync("AddExtendedWarrantyRecord", new object[] {
                        szUser,
                        szSerialNumber,
                        szPurchaseDate,
                        szRegistrationDate}, this.AddExtendedWarrantyRecordOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for AddExtendedWarrantyRecord; it is silent without a subscriber.
        /// </summary>
        private void OnAddExtendedWarrantyRecordOperationCompleted(object arg) {
            if ((this.AddExtendedWarrantyRecordCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The outcome is forwarded in AddExtendedWarrantyRecordCompletedEventArgs.
                this.AddExtendedWarrantyRecordCompleted(this, new AddExtendedWarrantyRecordCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same shape as AddExtendedWarrantyRecord with a leading numeric ID; all five values are
        /// sent, not only the ID.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DeleteExtendedWarrantyRecord", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int DeleteExtendedWarrantyRecord(int nID, string szUser, string szSerialNumber, string szPurchaseDate, string szRegistrationDate) {
            // Five input elements, the ID first; there are no ref parameters.
            object[] results = this.Invoke("DeleteExtendedWarrantyRecord", new object[] {
                        nID,
                        szUser,
                        szSerialNumber,
                        szPurchaseDate,
                        szRegistrationDate});
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Starts DeleteExtendedWarrantyRecord with a null user state.
        /// </summary>
        public void DeleteExtendedWarrantyRecordAsync(int nID, string szUser, string szSerialNumber, string szPurchaseDate, string szRegistrationDate) {
            this.DeleteExtendedWarrantyRecordAsync(nID, szUser, szSerialNumber, szPurchaseDate, szRegistrationDate, null);
        }
        
        /// <summary>
        /// Non-blocking form of DeleteExtendedWarrantyRecord; the status arrives through
        /// DeleteExtendedWarrantyRecordCompleted with userState.
        /// </summary>
        public void DeleteExtendedWarrantyRecordAsync(int nID, string szUser, string szSerialNumber, string szPurchaseDate, string szRegistrationDate, object userState) {
            // Lazy creation of the DeleteExtendedWarrantyRecord callback.
            if ((this.DeleteExtendedWarrantyRecordOperationCompleted == null)) {
                this.DeleteExtendedWarrantyRecordOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteExtendedWarrantyRecordOperationCompleted);
            }
            // Serialized by position against DeleteExtendedWarrantyRecord's parameters, so the ID
            // must stay first.
            this.InvokeAsync("DeleteExtendedWarrantyRecord", new object[] {
                        nID,
                        szUser,
                        szSerialNumber,
                        szPurchaseDate,
                        szRegistrationDate}, this.DeleteExtendedWarrantyRecordOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for DeleteExtendedWarrantyRecord; it is a no-op when no handler is
        /// attached.
        /// </summary>
        private void OnDeleteExtendedWarrantyRecordOperationCompleted(object arg) {
            if ((this.DeleteExtendedWarrantyRecordCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, error, cancellation and state are passed on unchanged.
                this.DeleteExtendedWarrantyRecordCompleted(this, new DeleteExtendedWarrantyRecordCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes only a user string; the proxy returns the service's int status and nothing else.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DeleteAllExtendedWarrantyRecordsForUser", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int DeleteAllExtendedWarrantyRecordsForUser(string szUser) {
            // A single input element.
            object[] results = this.Invoke("DeleteAllExtendedWarrantyRecordsForUser", new object[] {
                        szUser});
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Starts DeleteAllExtendedWarrantyRecordsForUser with a null user state.
        /// </summary>
        public void DeleteAllExtendedWarrantyRecordsForUserAsync(string szUser) {
            this.DeleteAllExtendedWarrantyRecordsForUserAsync(szUser, null);
        }
        
        /// <summary>
        /// Non-blocking form; the status is delivered through
        /// DeleteAllExtendedWarrantyRecordsForUserCompleted.
        /// </summary>
        public void DeleteAllExtendedWarrantyRecordsForUserAsync(string szUser, object userState) {
            // The callback is created once and reused for every async call of this operation.
            if ((this.DeleteAllExtendedWarrantyRecordsForUserOperationCompleted == null)) {
                this.DeleteAllExtendedWarrantyRecordsForUserOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteAllExtendedWarrantyRecordsForUserOperationCompleted);
            }
            // A one-element array matching the synchronous method's single parameter.
            this.InvokeAsync("DeleteAllExtendedWarrantyRecordsForUser", new object[] {
                        szUser}, this.DeleteAllExtendedWarrantyRecordsForUserOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler; it does nothing unless
        /// DeleteAllExtendedWarrantyRecordsForUserCompleted has a subscriber.
        /// </summary>
        private void OnDeleteAllExtendedWarrantyRecordsForUserOperationCompleted(object arg) {
            if ((this.DeleteAllExtendedWarrantyRecordsForUserCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The outcome is forwarded in
                // DeleteAllExtendedWarrantyRecordsForUserCompletedEventArgs.
                this.DeleteAllExtendedWarrantyRecordsForUserCompleted(this, new DeleteAllExtendedWarrantyRecordsForUserCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same pattern as UserExists: two inputs, with the answer returned through the ref flag
        /// bExists.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/RegistrationExists", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int RegistrationExists(string szUser, string szSerialNumber, ref bool bExists) {
            // The flag's current value is sent too because it is ref.
            object[] results = this.Invoke("RegistrationExists", new object[] {
                        szUser,
                        szSerialNumber,
                        bExists});
            // The flag is at element 1, since the user and the serial number are not echoed.
            bExists = ((bool)(results[1]));
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Starts RegistrationExists with a null user state; the flag is passed by value.
        /// </summary>
        public void RegistrationExistsAsync(string szUser, string szSerialNumber, bool bExists) {
            this.RegistrationExistsAsync(szUser, szSerialNumber, bExists, null);
        }
        
        /// <summary>
        /// Non-blocking form of RegistrationExists; the flag arrives at results[1] in the
        /// completion args, not in the argument.
        /// </summary>
        public void RegistrationExistsAsync(string szUser, string szSerialNumber, bool bExists, object userState) {
            // Shared callback for RegistrationExists, created on first use.
            if ((this.RegistrationExistsOperationCompleted == null)) {
                this.RegistrationExistsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRegistrationExistsOperationCompleted);
            }
            // Order: user, serial number, flag, as in the synchronous method.
            this.InvokeAsync("RegistrationExists", new object[] {
                        szUser,
                        szSerialNumber,
                        bExists}, this.RegistrationExistsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for RegistrationExists; it is silent without a subscriber.
        /// </summary>
        private void OnRegistrationExistsOperationCompleted(object arg) {
            if ((this.RegistrationExistsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The status and the flag are forwarded in RegistrationExistsCompletedEventArgs.
                this.RegistrationExistsCompleted(this, new RegistrationExistsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same five-argument shape as DeleteExtendedWarrantyRecord, under its own action; every
        /// value is sent, not only the changed ones.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/EditExtendedWarrantyRecord", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int EditExtendedWarrantyRecord(int nID, string szUser, string szSerialNumber, string szPurchaseDate, string szRegistrationDate) {
            // Five input elements, the ID first; only the status comes back.
            object[] results = this.Invoke("EditExtendedWarrantyRecord", new object[] {
                        nID,
                        szUser,
                        szSerialNumber,
                        szPurchaseDate,
                        szRegistrationDate});
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Starts EditExtendedWarrantyRecord with a null user state.
        /// </summary>
        public void EditExtendedWarrantyRecordAsync(int nID, string szUser, string szSerialNumber, string szPurchaseDate, string szRegistrationDate) {
            this.EditExtendedWarrantyRecordAsync(nID, szUser, szSerialNumber, szPurchaseDate, szRegistrationDate, null);
        }
        
        /// <summary>
        /// Non-blocking form of EditExtendedWarrantyRecord; its status arrives through
        /// EditExtendedWarrantyRecordCompleted.
        /// </summary>
        public void EditExtendedWarrantyRecordAsync(int nID, string szUser, string szSerialNumber, string szPurchaseDate, string szRegistrationDate, object userState) {
            // Lazy, one-time creation of this operation's completion callback.
            if ((this.EditExtendedWarrantyRecordOperationCompleted == null)) {
                this.EditExtendedWarrantyRecordOperationCompleted = new System.Threading.SendOrPostCallback(this.OnEditExtendedWarrantyRecordOperationCompleted);
            }
            // Serialized against EditExtendedWarrantyRecord's parameters, so the order must stay
            // ID, user, serial number, purchase date, registration date.
            this.InvokeAsync("EditExtendedWarrantyRecord", new object[] {
                        nID,
                        szUser,
                        szSerialNumber,
                        szPurchaseDate,
                        szRegistrationDate}, this.EditExtendedWarrantyRecordOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for EditExtendedWarrantyRecord; it is a no-op without a subscriber.
        /// </summary>
        private void OnEditExtendedWarrantyRecordOperationCompleted(object arg) {
            if ((this.EditExtendedWarrantyRecordCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The outcome is passed on in EditExtendedWarrantyRecordCompletedEventArgs.
                this.EditExtendedWarrantyRecordCompleted(this, new EditExtendedWarrantyRecordCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same ref-table pattern as GetAllUserRecords: the table is sent, and the variable is
        /// replaced by the one returned at element 1.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetAllExtendedWarrantyRecords", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetAllExtendedWarrantyRecords(ref System.Data.DataTable dataTable) {
            // Whatever the caller's table holds is serialized into the request as well.
            object[] results = this.Invoke("GetAllExtendedWarrantyRecords", new object[] {
                        dataTable});
            // The caller's variable now points at the deserialized response table; the old table
            // object is left as it was.
            dataTable = ((System.Data.DataTable)(results[1]));
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Ref-table call under its own action; only the status and the replacement table come
        /// back.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetAllMarkerRecords", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetAllMarkerRecords(ref System.Data.DataTable dataTable) {
            object[] results = this.Invoke("GetAllMarkerRecords", new object[] {
                        dataTable});
            // Reassigned only after Invoke succeeds, so a failure leaves the caller's table
            // reference untouched.
            dataTable = ((System.Data.DataTable)(results[1]));
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Ref-table call for the GetAllMarkerModeRecords action, with the same request and
        /// response layout as GetAllMarkerRecords.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetAllMarkerModeRecords", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetAllMarkerModeRecords(ref System.Data.DataTable dataTable) {
            object[] results = this.Invoke("GetAllMarkerModeRecords", new object[] {
                        dataTable});
            // The table from element 1 replaces the caller's reference.
            dataTable = ((System.Data.DataTable)(results[1]));
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// The time stamp is sent as six separate ints. None of them is range-checked here, so for
        /// example nMonth = 13 or nHour = 25 reaches the service unchanged.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AddMessageRecord", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int AddMessageRecord(string szUser, string szFrom, int nDay, int nMonth, int nYear, int nHour, int nMinute, int nSecond, string szSubject, string szBody) {
            // Ten input elements in declaration order: user, sender, the six date and time parts,
            // then subject and body.
            object[] results = this.Invoke("AddMessageRecord", new object[] {
                        szUser,
                        szFrom,
                        nDay,
                        nMonth,
                        nYear,
                        nHour,
                        nMinute,
                        nSecond,
                        szSubject,
                        szBody});
            // The int status is the only value read back.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// nID is input only; every other parameter is ref, so its current value is sent and then
        /// replaced from the response.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetMessageRecordForID", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetMessageRecordForID(int nID, ref string szDateCreated, ref string szFrom, ref int nDay, ref int nMonth, ref int nYear, ref int nHour, ref int nMinute, ref int nSecond, ref string szSubject, ref string szBody) {
            // All eleven arguments are sent, including the ref fields, whose incoming values serve
            // only to fill the request.
            object[] results = this.Invoke("GetMessageRecordForID", new object[] {
                        nID,
                        szDateCreated,
                        szFrom,
                        nDay,
                        nMonth,
                        nYear,
                        nHour,
                        nMinute,
                        nSecond,
                        szSubject,
                        szBody});
            // Because nID is not echoed, results[1] is szDateCreated and the indices run through
            // the ref parameters in order, ending with szBody at results[10].
            szDateCreated = ((string)(results[1]));
            szFrom = ((string)(results[2]));
            nDay = ((int)(results[3]));
            nMonth = ((int)(results[4]));
            nYear = ((int)(results[5]));
            nHour = ((int)(results[6]));
            nMinute = ((int)(results[7]));
            nSecond = ((int)(results[8]));
            szSubject = ((string)(results[9]));
            szBody = ((string)(results[10]));
            // The status is read after all ten ref values have been updated.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Three inputs, a message ID, a user and a status string, with an int result.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AddMessageToRecord", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int AddMessageToRecord(int nMessageID, string szUser, string szStatus) {
            // Serialized in declaration order, with the numeric ID first.
            object[] results = this.Invoke("AddMessageToRecord", new object[] {
                        nMessageID,
                        szUser,
                        szStatus});
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// One user string in, int status out.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/RecoverMessageToRecordsForUser", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int RecoverMessageToRecordsForUser(string szUser) {
            object[] results = this.Invoke("RecoverMessageToRecordsForUser", new object[] {
                        szUser});
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// szUser is input only and dataTable is ref, so the response carries the status followed
        /// by the table.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetAllMessageToRecordsForUser", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetAllMessageToRecordsForUser(string szUser, ref System.Data.DataTable dataTable) {
            // The user string and the current table are both sent.
            object[] results = this.Invoke("GetAllMessageToRecordsForUser", new object[] {
                        szUser,
                        dataTable});
            // Element 1 is the table, not the user, because szUser is not echoed; the caller's
            // reference is replaced by the deserialized table.
            dataTable = ((System.Data.DataTable)(results[1]));
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// One user string in, int status out, under its own action.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DeleteAllMessageToRecordsForUser", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int DeleteAllMessageToRecordsForUser(string szUser) {
            object[] results = this.Invoke("DeleteAllMessageToRecordsForUser", new object[] {
                        szUser});
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// szProduct and nBits are inputs, the seven ref values are sent and returned, and nBuild
        /// and nRevision exist only in the response. IsNullable lets the service return those two
        /// as nil elements.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetVersionRecord", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetVersionRecord(string szProduct, int nBits, ref int nMajor, ref int nMinor, ref int nDay, ref int nMonth, ref int nYear, ref string szFileName, ref string szReleaseNotes, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out System.Nullable<int> nBuild, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out System.Nullable<int> nRevision) {
            // The out parameters nBuild and nRevision are not in this array, since out values have
            // nothing to send; only the first nine parameters appear.
            object[] results = this.Invoke("GetVersionRecord", new object[] {
                        szProduct,
                        nBits,
                        nMajor,
                        nMinor,
                        nDay,
                        nMonth,
                        nYear,
                        szFileName,
                        szReleaseNotes});
            // szProduct and nBits are not echoed, so results[1] is nMajor and the indices follow
            // the ref then out parameters in declaration order, ending with nRevision at
            // results[9].
            nMajor = ((int)(results[1]));
            nMinor = ((int)(results[2]));
            nDay = ((int)(results[3]));
            nMonth = ((int)(results[4]));
            nYear = ((int)(results[5]));
            szFileName = ((string)(results[6]));
            szReleaseNotes = ((string)(results[7]));
            // Unboxing to Nullable<int> turns a nil or absent element into null instead of
            // throwing, so callers must check HasValue before using nBuild or nRevision.
            nBuild = ((System.Nullable<int>)(results[8]));
            nRevision = ((System.Nullable<int>)(results[9]));
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Ref-table call; the table is sent and the variable is replaced by the one at element 1.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetAllMenuRecords", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetAllMenuRecords(ref System.Data.DataTable dataTable) {
            object[] results = this.Invoke("GetAllMenuRecords", new object[] {
                        dataTable});
            // The caller's reference is reassigned only when Invoke returns normally.
            dataTable = ((System.Data.DataTable)(results[1]));
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Same ref-table layout as GetAllMenuRecords, under its own action.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetAllMenuPageRecords", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetAllMenuPageRecords(ref System.Data.DataTable dataTable) {
            object[] results = this.Invoke("GetAllMenuPageRecords", new object[] {
                        dataTable});
            // Replaces the caller's table with the deserialized response table.
            dataTable = ((System.Data.DataTable)(results[1]));
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Ref-table call for the GetAllMenuOptionRecords action.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetAllMenuOptionRecords", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetAllMenuOptionRecords(ref System.Data.DataTable dataTable) {
            object[] results = this.Invoke("GetAllMenuOptionRecords", new object[] {
                        dataTable});
            // Element 1 holds the returned table; element 0 holds the status.
            dataTable = ((System.Data.DataTable)(results[1]));
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Ref-table call for the GetAllMenuWidgetRecords action, with the same request and
        /// response shape as the other menu calls.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetAllMenuWidgetRecords", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetAllMenuWidgetRecords(ref System.Data.DataTable dataTable) {
            object[] results = this.Invoke("GetAllMenuWidgetRecords", new object[] {
                        dataTable});
            // The caller's variable is pointed at the new table; any earlier references keep the
            // old one.
            dataTable = ((System.Data.DataTable)(results[1]));
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Ref-table call for the GetAllConfigRecords action; the status and the replacement table
        /// are the only values returned.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetAllConfigRecords", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetAllConfigRecords(ref System.Data.DataTable dataTable) {
            object[] results = this.Invoke("GetAllConfigRecords", new object[] {
                        dataTable});
            // Reassigned from element 1 only after a successful response, so an exception leaves
            // the caller's table unchanged.
            dataTable = ((System.Data.DataTable)(results[1]));
            return ((int)(results[0]));
        }
    }
}

#pragma warning restore 1591
