/*
 * Each web service operation is wrapped in one method that turns a thrown exception into the
 * result -1 and an error message, so callers test return codes instead of catching. All calls go
 * through the one proxy held by the singleton Instance. Each wrapper passes its outcome through
 * Done or Failed, which keep the shared static WebServiceConnected up to date. Done marks it Live
 * after any call that returns, whatever its code, and Failed clears it only for a WebException.
 * TestInternetConnection checks reachability with a plain TCP connect and leaves that flag alone.
 */
using System;
using System.Data;
using System.Net;
using System.Net.Sockets;

namespace CALVERENCommon.WebServiceInterface
{
    /// <summary>
    /// The one gateway to the web service (client CalverenWebService, URL from the setting
    /// LiveCalverenWebServiceUrl). Every call returns the service's result, or -1 with the reason in
    /// the error text when the call fails; WebServiceConnected tells whether the last call got through.
    /// </summary>
    public class WebServiceInterface
    {
        /// <summary>
        /// None until a service call returns. Live after any call that came back from the service.
        /// Failed puts it back to None only for a WebException, so other exception types leave the
        /// last value in place.
        /// </summary>
        public enum WebServiceConnectedEnum { None, Live }

        /// <summary>
        /// This is a public static field, not a property, so every caller shares it and any code
        /// can overwrite it. Within this class it is written only by Done and Failed.
        /// </summary>
        public static WebServiceConnectedEnum WebServiceConnected = WebServiceConnectedEnum.None;

        /// <summary>
        /// Created on first use of the type, together with its one service proxy. The private
        /// constructor keeps it the only instance.
        /// </summary>
        public static WebServiceInterface Instance { get; } = new WebServiceInterface();

        /// <summary>
        /// One proxy is shared by all calls. Its Url also gives the host and port for
        /// TestInternetConnection.
        /// </summary>
        private readonly CalverenWebService.CalverenWebService mWebService = new CalverenWebService.CalverenWebService();

        private WebServiceInterface()
        {
        }

        /// <summary>
        /// Marks the link Live because the proxy call returned rather than threw. The result code
        /// is not inspected, so a service-side -1 still counts as connected.
        /// </summary>
        private static int Done(int nResult)
        {
            WebServiceConnected = WebServiceConnectedEnum.Live;
            return nResult;
        }

        /// <summary>
        /// Only a WebException is taken as a lost connection. The message of any exception goes to
        /// szError. The -1 returned is the same value a service failure returns, so the two cannot
        /// be told apart by the result alone.
        /// </summary>
        private static int Failed(Exception e, ref string szError)
        {
            if (e is WebException)
            {
                WebServiceConnected = WebServiceConnectedEnum.None;
            }
            szError = e.Message;
            return -1;
        }

        /// <summary>Whether the web service's host answers on the service's port.</summary>
        public bool TestInternetConnection(ref string szError)
        {
            // A malformed Url throws from the Uri constructor and ends here as false with its
            // message, the same as a refused connection.
            try
            {
                Uri uri = new Uri(mWebService.Url);
                using (TcpClient client = new TcpClient())
                {
                    // Connect waits until the host accepts or refuses. When the Url names no port,
                    // the Uri supplies the scheme's default, e.g. 80 for http or 443 for https.
                    // The client is disposed at once and no request is sent.
                    client.Connect(uri.Host, uri.Port);
                }
                // Success here does not set WebServiceConnected; only the service calls change it.
                return true;
            }
            catch (Exception e)
            {
                szError = e.Message;
                return false;
            }
        }

        public bool Ping(ref DateTime dtUtcTime, ref string szError)
        {
            // The service's UTC time comes back through dtUtcTime. Any result other than -1 counts
            // as success, and a thrown exception becomes -1 through Failed, so the method returns
            // false.
            try { return Done(mWebService.Ping(ref dtUtcTime)) != -1; } catch (Exception e) { return Failed(e, ref szError) != -1; }
        }

        /// <summary>Whether the user name and password held in the registry sign in.</summary>
        public bool RegisteredUserExists()
        {
            // The error text is local and is dropped, so a caller cannot learn why the check
            // failed.
            string szUserName = string.Empty, szPassword = string.Empty, szError = string.Empty;
            bool bExists = false;
            // Whatever the registry accessor leaves in these two strings is sent as it is,
            // including the empty starting values.
            CALVERENRegistry.CALVERENRegistry.Instance.GetUsername(ref szUserName);
            CALVERENRegistry.CALVERENRegistry.Instance.GetPassword(ref szPassword);
            // The && short-circuits, so bExists is read only when the call did not return -1. For
            // example, result 0 with bExists true gives true, and result -1 gives false even if
            // bExists was set.
            return UserExists(szUserName, szPassword, ref bExists, ref szError, false) != -1 && bExists;
        }

        /// <summary>Sets bExists when the user name and password sign in. Every caller passes false
        /// for the last argument, whose meaning the callers do not show; it is not used.</summary>
        public int UserExists(string szUserName, string szPassword, ref bool bExists, ref string szError, bool bUnused)
        {
            // bUnused is never passed on to the service.
            try { return Done(mWebService.UserExists(szUserName, szPassword, ref bExists)); } catch (Exception e) { return Failed(e, ref szError); }
        }

        public int UserNameExists(string szUserName, ref bool bExists)
        {
            // nID starts at 0, so an ID the service does not set reads as not existing.
            int nID = 0;
            string szError = string.Empty;
            // The service's result code is discarded here. Only an exception changes the outcome:
            // it returns -1, leaves bExists untouched and loses the message in the local szError.
            try { Done(mWebService.GetUserIDFromUserName(szUserName, ref nID)); } catch (Exception e) { return Failed(e, ref szError); }
            // Any positive ID means the name is taken, while 0 or a negative ID means it is not.
            // For example, nID 17 sets bExists to true.
            bExists = nID > 0;
            // This 0 is returned after every call that did not throw, whatever the service
            // answered.
            return 0;
        }

        public int GetUserRecord(string szUserName, string szPassword, ref string szRealName, ref string szAccess, ref string szCompany, ref string szAddressLine1, ref string szAddressLine2, ref string szPostCode, ref string szCounty, ref string szCountry, ref string szTelephone, ref string szMobile, ref string szEcertCount, ref string szPrivilege, ref string szNotification, ref string szMarketingNotification, ref string szError)
        {
            // szUserName and szPassword are passed by ref to the proxy but are value parameters of
            // this method, so anything the service writes into them stays local. The other fields
            // reach the caller through their own ref parameters.
            try { return Done(mWebService.GetUserRecord(ref szUserName, ref szPassword, ref szRealName, ref szAccess, ref szCompany, ref szAddressLine1, ref szAddressLine2, ref szPostCode, ref szCounty, ref szCountry, ref szTelephone, ref szMobile, ref szEcertCount, ref szPrivilege, ref szNotification, ref szMarketingNotification)); }
            catch (Exception e) { return Failed(e, ref szError); }
        }

        public int AddUserRecord(string szUserName, string szPassword, string szRealName, string szAccess, string szCompany, string szAddressLine1, string szAddressLine2, string szPostCode, string szCounty, string szCountry, string szTelephone, string szMobile, string szEcertCount, string szPrivilege, string szNotification, string szMarketingNotification, ref string szError)
        {
            // Every field is sent as a string, including values such as szEcertCount, in the order
            // the proxy's AddUserRecord takes them.
            try { return Done(mWebService.AddUserRecord(szUserName, szPassword, szRealName, szAccess, szCompany, szAddressLine1, szAddressLine2, szPostCode, szCounty, szCountry, szTelephone, szMobile, szEcertCount, szPrivilege, szNotification, szMarketingNotification)); }
            catch (Exception e) { return Failed(e, ref szError); }
        }

        /// <summary>Edits the user found by the old user name and password.</summary>
        public int EditUserRecord(string szOldUserName, string szOldPassword, string szUserName, string szPassword, string szRealName, string szAccess, string szCompany, string szAddressLine1, string szAddressLine2, string szPostCode, string szCounty, string szCountry, string szTelephone, string szMobile, string szEcertCount, string szPrivilege, string szNotification, string szMarketingNotification, ref string szError)
        {
            // This calls the proxy's EditUserRecord2 operation, and every field is sent, not only
            // the changed ones.
            try { return Done(mWebService.EditUserRecord2(szOldUserName, szOldPassword, szUserName, szPassword, szRealName, szAccess, szCompany, szAddressLine1, szAddressLine2, szPostCode, szCounty, szCountry, szTelephone, szMobile, szEcertCount, szPrivilege, szNotification, szMarketingNotification)); }
            catch (Exception e) { return Failed(e, ref szError); }
        }

        public int DeleteUserRecord2(string szUserName, string szPassword, ref string szError)
        {
            try { return Done(mWebService.DeleteUserRecord2(szUserName, szPassword)); } catch (Exception e) { return Failed(e, ref szError); }
        }

        public int RegistrationExists(string szUser, string szSerialNumber, ref bool bExists, ref string szError)
        {
            // bExists is written by the service. If the call throws, it keeps whatever value the
            // caller passed in.
            try { return Done(mWebService.RegistrationExists(szUser, szSerialNumber, ref bExists)); } catch (Exception e) { return Failed(e, ref szError); }
        }

        public int AddExtendedWarrantyRecord(string szUser, string szSerialNumber, string szPurchaseDate, string szRegistrationDate, ref string szError)
        {
            // The dates travel as strings in whatever format the caller built. No parsing or
            // checking is done here.
            try { return Done(mWebService.AddExtendedWarrantyRecord(szUser, szSerialNumber, szPurchaseDate, szRegistrationDate)); } catch (Exception e) { return Failed(e, ref szError); }
        }

        public int DeleteExtendedWarrantyRecord(int nID, string szUser, string szSerialNumber, string szPurchaseDate, string szRegistrationDate, ref string szError)
        {
            // The record is named by nID together with its field values, and all of them are
            // passed on unchanged.
            try { return Done(mWebService.DeleteExtendedWarrantyRecord(nID, szUser, szSerialNumber, szPurchaseDate, szRegistrationDate)); } catch (Exception e) { return Failed(e, ref szError); }
        }

        public int GetAllExtendedWarrantyRecords(ref DataTable dataTable, ref string szError)
        {
            // dataTable receives the table the service returns. If the call throws, it is left as
            // the caller passed it.
            try { return Done(mWebService.GetAllExtendedWarrantyRecords(ref dataTable)); } catch (Exception e) { return Failed(e, ref szError); }
        }

        /// <summary>Stores the message, then addresses it to szTo as UNREAD.</summary>
        public int SendMessage(string szUser, string szFrom, string szTo, int nDay, int nMonth, int nYear, int nHour, int nMinute, int nSecond, string szSubject, string szBody, ref string szError)
        {
            // The value AddMessageRecord returns becomes the first argument of AddMessageToRecord,
            // and only the second call's result is returned. If the first call throws, the second
            // never runs. Done runs only after both calls have returned.
            try { return Done(mWebService.AddMessageToRecord(mWebService.AddMessageRecord(szUser, szFrom, nDay, nMonth, nYear, nHour, nMinute, nSecond, szSubject, szBody), szTo, "UNREAD")); }
            catch (Exception e) { return Failed(e, ref szError); }
        }

        public int GetAllMessageToRecordsForUser(string szUser, ref DataTable dataTable, ref string szError)
        {
            try { return Done(mWebService.GetAllMessageToRecordsForUser(szUser, ref dataTable)); } catch (Exception e) { return Failed(e, ref szError); }
        }

        public int GetMessageRecordForID(int nID, ref string szDateCreated, ref string szFrom, ref int nDay, ref int nMonth, ref int nYear, ref int nHour, ref int nMinute, ref int nSecond, ref string szSubject, ref string szBody, ref string szError)
        {
            // The date and time parts arrive as separate ints, alongside the szDateCreated string.
            try { return Done(mWebService.GetMessageRecordForID(nID, ref szDateCreated, ref szFrom, ref nDay, ref nMonth, ref nYear, ref nHour, ref nMinute, ref nSecond, ref szSubject, ref szBody)); }
            catch (Exception e) { return Failed(e, ref szError); }
        }

        public int RecoverMessageToRecordsForUser(string szUser, ref string szError)
        {
            // This returns the service's code unchanged, so its meaning comes from the service.
            try { return Done(mWebService.RecoverMessageToRecordsForUser(szUser)); } catch (Exception e) { return Failed(e, ref szError); }
        }

        public int DeleteAllMessageToRecordsForUser(string szUser, ref string szError)
        {
            try { return Done(mWebService.DeleteAllMessageToRecordsForUser(szUser)); } catch (Exception e) { return Failed(e, ref szError); }
        }

        public int AddLogRecord(string szDescription, ref string szError)
        {
            // The log text goes to the service as given. A failure reports only -1 and szError.
            try { return Done(mWebService.AddLogRecord(szDescription)); } catch (Exception e) { return Failed(e, ref szError); }
        }

        public int GetSystemRecord(string szName, ref string szValue, ref string szError)
        {
            // szValue keeps the caller's value if the call throws.
            try { return Done(mWebService.GetSystemRecord(szName, ref szValue)); } catch (Exception e) { return Failed(e, ref szError); }
        }

        /// <summary>The version record of a product: nBits 32 or 64 for software, 0 for a configuration.</summary>
        public int GetVersionRecord(string szProduct, int nBits, ref int nMajor, ref int nMinor, ref int nDay, ref int nMonth, ref int nYear, ref string szFileName, ref string szReleaseNotes, ref string szError, out int? nBuild, out int? nRevision)
        {
            // Both out parameters are assigned first, so they are definitely assigned on the catch
            // path, which returns without them. If the service throws before setting them, they
            // stay null.
            nBuild = nRevision = null;
            // The nullable build and revision from the service go straight to the caller's out
            // parameters. The other version fields come back through the ref parameters.
            try { return Done(mWebService.GetVersionRecord(szProduct, nBits, ref nMajor, ref nMinor, ref nDay, ref nMonth, ref nYear, ref szFileName, ref szReleaseNotes, out nBuild, out nRevision)); }
            catch (Exception e) { return Failed(e, ref szError); }
        }

        /// <summary>
        /// Each of these one-line methods fetches a whole table of menu, configuration or marker
        /// records into dataTable, using the same Done and Failed pattern. They are independent of
        /// each other, so a failure in one leaves only its own table as passed in.
        /// </summary>
        public int GetAllMenuRecords(ref DataTable dataTable, ref string szError) { try { return Done(mWebService.GetAllMenuRecords(ref dataTable)); } catch (Exception e) { return Failed(e, ref szError); } }
        public int GetAllMenuOptionRecords(ref DataTable dataTable, ref string szError) { try { return Done(mWebService.GetAllMenuOptionRecords(ref dataTable)); } catch (Exception e) { return Failed(e, ref szError); } }
        public int GetAllMenuPageRecords(ref DataTable dataTable, ref string szError) { try { return Done(mWebService.GetAllMenuPageRecords(ref dataTable)); } catch (Exception e) { return Failed(e, ref szError); } }
        public int GetAllMenuWidgetRecords(ref DataTable dataTable, ref string szError) { try { return Done(mWebService.GetAllMenuWidgetRecords(ref dataTable)); } catch (Exception e) { return Failed(e, ref szError); } }
        public int GetAllConfigRecords(ref DataTable dataTable, ref string szError) { try { return Done(mWebService.GetAllConfigRecords(ref dataTable)); } catch (Exception e) { return Failed(e, ref szError); } }
        public int GetAllConfigModeRecords(ref DataTable dataTable, ref string szError) { try { return Done(mWebService.GetAllConfigModeRecords(ref dataTable)); } catch (Exception e) { return Failed(e, ref szError); } }
        public int GetAllConfigModeLinkRecords(ref DataTable dataTable, ref string szError) { try { return Done(mWebService.GetAllConfigModeLinkRecords(ref dataTable)); } catch (Exception e) { return Failed(e, ref szError); } }
        public int GetAllConfigMarkerLinkRecords(ref DataTable dataTable, ref string szError) { try { return Done(mWebService.GetAllConfigMarkerLinkRecords(ref dataTable)); } catch (Exception e) { return Failed(e, ref szError); } }
        public int GetAllConfigFeatureLinkRecords(ref DataTable dataTable, ref string szError) { try { return Done(mWebService.GetAllConfigFeatureLinkRecords(ref dataTable)); } catch (Exception e) { return Failed(e, ref szError); } }
        public int GetAllConfigAlphanumericRecords(ref DataTable dataTable, ref string szError) { try { return Done(mWebService.GetAllConfigAlphanumericRecords(ref dataTable)); } catch (Exception e) { return Failed(e, ref szError); } }
        public int GetAllConfigAntennaModeRecords(ref DataTable dataTable, ref string szError) { try { return Done(mWebService.GetAllConfigAntennaModeRecords(ref dataTable)); } catch (Exception e) { return Failed(e, ref szError); } }
        /// <summary>
        /// Here, as in the other methods, the table comes back as the service shaped it; no columns
        /// are checked or renamed here.
        /// </summary>
        public int GetAllConfigCalibrationFrequencyIndexRecords(ref DataTable dataTable, ref string szError) { try { return Done(mWebService.GetAllConfigCalibrationFrequencyIndexRecords(ref dataTable)); } catch (Exception e) { return Failed(e, ref szError); } }
        public int GetAllConfigDepthSwitchRecords(ref DataTable dataTable, ref string szError) { try { return Done(mWebService.GetAllConfigDepthSwitchRecords(ref dataTable)); } catch (Exception e) { return Failed(e, ref szError); } }
        public int GetAllConfigDspFunctionRecords(ref DataTable dataTable, ref string szError) { try { return Done(mWebService.GetAllConfigDspFunctionRecords(ref dataTable)); } catch (Exception e) { return Failed(e, ref szError); } }
        public int GetAllConfigFIRBandwidthRecords(ref DataTable dataTable, ref string szError) { try { return Done(mWebService.GetAllConfigFIRBandwidthRecords(ref dataTable)); } catch (Exception e) { return Failed(e, ref szError); } }
        public int GetAllConfigGradientMethodRecords(ref DataTable dataTable, ref string szError) { try { return Done(mWebService.GetAllConfigGradientMethodRecords(ref dataTable)); } catch (Exception e) { return Failed(e, ref szError); } }
        public int GetAllConfigPassiveFunctionRecords(ref DataTable dataTable, ref string szError) { try { return Done(mWebService.GetAllConfigPassiveFunctionRecords(ref dataTable)); } catch (Exception e) { return Failed(e, ref szError); } }
        public int GetAllConfigPowerSwitchRecords(ref DataTable dataTable, ref string szError) { try { return Done(mWebService.GetAllConfigPowerSwitchRecords(ref dataTable)); } catch (Exception e) { return Failed(e, ref szError); } }
        public int GetAllConfigSignalPathRecords(ref DataTable dataTable, ref string szError) { try { return Done(mWebService.GetAllConfigSignalPathRecords(ref dataTable)); } catch (Exception e) { return Failed(e, ref szError); } }
        public int GetAllConfigSignalUnitsRecords(ref DataTable dataTable, ref string szError) { try { return Done(mWebService.GetAllConfigSignalUnitsRecords(ref dataTable)); } catch (Exception e) { return Failed(e, ref szError); } }
        public int GetAllConfigSoundRecords(ref DataTable dataTable, ref string szError) { try { return Done(mWebService.GetAllConfigSoundRecords(ref dataTable)); } catch (Exception e) { return Failed(e, ref szError); } }
        public int GetAllConfigTransformRecords(ref DataTable dataTable, ref string szError) { try { return Done(mWebService.GetAllConfigTransformRecords(ref dataTable)); } catch (Exception e) { return Failed(e, ref szError); } }
        public int GetAllConfigWaveformRecords(ref DataTable dataTable, ref string szError) { try { return Done(mWebService.GetAllConfigWaveformRecords(ref dataTable)); } catch (Exception e) { return Failed(e, ref szError); } }
        public int GetAllMarkerRecords(ref DataTable dataTable, ref string szError) { try { return Done(mWebService.GetAllMarkerRecords(ref dataTable)); } catch (Exception e) { return Failed(e, ref szError); } }
        /// <summary>
        /// Like the others, the last fetch returns the service's code unchanged, or -1 with the
        /// reason in szError.
        /// </summary>
        public int GetAllMarkerModeRecords(ref DataTable dataTable, ref string szError) { try { return Done(mWebService.GetAllMarkerModeRecords(ref dataTable)); } catch (Exception e) { return Failed(e, ref szError); } }
    }
}
