// STAND-IN (see Program.cs): the SOAP operations the program's client calls (namespace http://tempuri.org/),
// answered from the records in Store. New users get EcertCount "0" and Privilege "DISABLED" and no
// operation the program calls ever raises them; only TestSetUserLicence, which tests call, may.
using System;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Web.Services;
using System.Web.Services.Protocols;

namespace WebServiceStandIn
{
    [WebService(Namespace = "http://tempuri.org/")]
    [WebServiceBinding(ConformsTo = WsiProfiles.BasicProfile1_1)]
    public class CalverenWebService : WebService
    {
        private static DataRow Row(string table, string column, object value) =>
            Store.Table(table).Rows.Cast<DataRow>().FirstOrDefault(r => string.Equals((string)r[column], Convert.ToString(value), StringComparison.OrdinalIgnoreCase));

        private static DataRow User(string email, string password)
        {
            DataRow row = Row("T_USER", "EmailAddress", email);
            return row != null && (string)row["PassWord"] == Hash(password) ? row : null;
        }

        /// <summary>
        /// Passwords are kept as their SHA-256 hex. The client keeps that hex too (CALVERENRegistry.SetPassword) and
        /// sends it to sign in, and as the password of an edit that leaves it alone; as there, 64 characters are the hex itself.
        /// </summary>
        private static string Hash(string password) => password == null || password.Length == 64 ? password :
            string.Concat(System.Security.Cryptography.SHA256.Create().ComputeHash(System.Text.Encoding.UTF8.GetBytes(password)).Select(b => b.ToString("x2")));

        private static DataRow SignedIn(string email, string password) => User(email, password) ?? throw Fault("Unknown user name or password");

        /// <summary>A fault whose text is the reason alone (the client shows it as the error).</summary>
        private static SoapException Fault(string szReason) => new SoapException(szReason, SoapException.ServerFaultCode);

        private static int Changed()
        {
            Store.Save();
            return 0;
        }

        [WebMethod]
        public int Ping(ref DateTime dtUtcTime)
        {
            dtUtcTime = DateTime.UtcNow;
            return 0;
        }

        [WebMethod]
        public int UserExists(string szEmailAddress, string szPassWord, ref bool bExists)
        {
            lock (Store.Lock) bExists = User(szEmailAddress, szPassWord) != null;
            return 0;
        }

        [WebMethod]
        public int GetUserIDFromUserName(string szUserName, ref int nID)
        {
            lock (Store.Lock) nID = Convert.ToInt32(Row("T_USER", "EmailAddress", szUserName)?["ID"] ?? 0);
            return 0;
        }

        [WebMethod]
        public int GetUserRecord(ref string szEmailAddress, ref string szPassWord, ref string szRealName, ref string szAccess, ref string szCompany, ref string szAddressLine1, ref string szAddressLine2, ref string szPostCode, ref string szCountyState, ref string szCountryRegion, ref string szTelephoneNumber, ref string szMobileNumber, ref string szEcertCount, ref string szPrivilege, ref string szNotification, ref string szMarketingNotification)
        {
            lock (Store.Lock)
            {
                DataRow r = SignedIn(szEmailAddress, szPassWord);
                szRealName = (string)r["RealName"]; szAccess = (string)r["Access"]; szCompany = (string)r["Company"];
                szAddressLine1 = (string)r["AddressLine1"]; szAddressLine2 = (string)r["AddressLine2"]; szPostCode = (string)r["PostCode"];
                szCountyState = (string)r["CountyState"]; szCountryRegion = (string)r["CountryRegion"]; szTelephoneNumber = (string)r["TelephoneNumber"];
                szMobileNumber = (string)r["MobileNumber"]; szEcertCount = (string)r["EcertCount"]; szPrivilege = (string)r["Privilege"];
                szNotification = (string)r["Notification"]; szMarketingNotification = (string)r["MarketingNotification"];
            }
            return 0;
        }

        /// <summary>Registers a user; the EcertCount and Privilege sent are not taken: "0" and "DISABLED".</summary>
        [WebMethod]
        public int AddUserRecord(string szEmailAddress, string szPassWord, string szRealName, string szAccess, string szCompany, string szAddressLine1, string szAddressLine2, string szPostCode, string szCountyState, string szCountryRegion, string szTelephoneNumber, string szMobileNumber, string szEcertCount, string szPrivilege, string szNotification, string szMarketingNotification)
        {
            lock (Store.Lock)
            {
                if (Row("T_USER", "EmailAddress", szEmailAddress) != null) throw Fault("Email Address Already Exists in Database");
                return Store.Add("T_USER", szEmailAddress, Hash(szPassWord), szRealName, szAccess, szCompany, szAddressLine1, szAddressLine2, szPostCode, szCountyState, szCountryRegion, szTelephoneNumber, szMobileNumber, "0", "DISABLED", szNotification, szMarketingNotification);
            }
        }

        /// <summary>Edits the user found by the old credentials; the stored EcertCount and Privilege are kept.</summary>
        [WebMethod]
        public int EditUserRecord2(string szOldEmailAddress, string szOldPassWord, string szNewEmailAddress, string szNewPassWord, string szRealName, string szAccess, string szCompany, string szAddressLine1, string szAddressLine2, string szPostCode, string szCountyState, string szCountryRegion, string szTelephoneNumber, string szMobileNumber, string szEcertCount, string szPrivilege, string szNotification, string szMarketingNotification)
        {
            lock (Store.Lock)
            {
                DataRow r = SignedIn(szOldEmailAddress, szOldPassWord);
                DataRow other = Row("T_USER", "EmailAddress", szNewEmailAddress);
                if (other != null && other != r) throw Fault("Email Address Already Exists in Database");
                r["EmailAddress"] = szNewEmailAddress; r["PassWord"] = Hash(szNewPassWord); r["RealName"] = szRealName; r["Access"] = szAccess;
                r["Company"] = szCompany; r["AddressLine1"] = szAddressLine1; r["AddressLine2"] = szAddressLine2; r["PostCode"] = szPostCode;
                r["CountyState"] = szCountyState; r["CountryRegion"] = szCountryRegion; r["TelephoneNumber"] = szTelephoneNumber;
                r["MobileNumber"] = szMobileNumber; r["Notification"] = szNotification; r["MarketingNotification"] = szMarketingNotification;
                return Changed();
            }
        }

        [WebMethod]
        public int DeleteUserRecord2(string szEmailAddress, string szPassWord)
        {
            lock (Store.Lock)
            {
                SignedIn(szEmailAddress, szPassWord).Delete();
                return Changed();
            }
        }

        /// <summary>Test-only (the program never calls it): sets a user's eCert credits and privilege.</summary>
        [WebMethod]
        public int TestSetUserLicence(string szEmailAddress, string szEcertCount, string szPrivilege)
        {
            lock (Store.Lock)
            {
                DataRow r = Row("T_USER", "EmailAddress", szEmailAddress) ?? throw Fault("Unknown user " + szEmailAddress);
                r["EcertCount"] = szEcertCount;
                r["Privilege"] = szPrivilege;
                return Changed();
            }
        }

        /// <summary>Dates arrive as yyyyMMdd and are kept and listed as dd/MM/yyyy, as the program reads them.</summary>
        private static string DbDate(string szDate) =>
            DateTime.TryParseExact(szDate, "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime date) ? date.ToString("dd/MM/yyyy", CultureInfo.InvariantCulture) : throw Fault("Invalid date " + szDate);

        [WebMethod]
        public int AddExtendedWarrantyRecord(string szUser, string szSerialNumber, string szPurchaseDate, string szRegistrationDate) =>
            Store.Add("T_EXTENDED_WARRANTY", szUser, szSerialNumber, DbDate(szPurchaseDate), DbDate(szRegistrationDate));

        [WebMethod]
        public int DeleteExtendedWarrantyRecord(int nID, string szUser, string szSerialNumber, string szPurchaseDate, string szRegistrationDate)
        {
            lock (Store.Lock)
            {
                (Row("T_EXTENDED_WARRANTY", "ID", nID) ?? throw Fault("No extended warranty record " + nID)).Delete();
                return Changed();
            }
        }

        [WebMethod]
        public int RegistrationExists(string szUser, string szSerialNumber, ref bool bExists)
        {
            lock (Store.Lock)
                bExists = Store.Table("T_EXTENDED_WARRANTY").Rows.Cast<DataRow>().Any(r => string.Equals((string)r["User"], szUser, StringComparison.OrdinalIgnoreCase) && (string)r["SerialNumber"] == szSerialNumber);
            return 0;
        }

        [WebMethod]
        public int GetAllExtendedWarrantyRecords(ref DataTable dataTable) => Store.All("T_EXTENDED_WARRANTY", ref dataTable);

        [WebMethod]
        public int AddMessageRecord(string szUser, string szFrom, int nDay, int nMonth, int nYear, int nHour, int nMinute, int nSecond, string szSubject, string szBody) =>
            Store.Add("T_MESSAGE", szUser, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), szFrom, nDay, nMonth, nYear, nHour, nMinute, nSecond, szSubject, szBody);

        [WebMethod]
        public int AddMessageToRecord(int nMessageID, string szUser, string szStatus) => Store.Add("T_MESSAGETO", nMessageID, szUser, szStatus);

        [WebMethod]
        public int GetMessageRecordForID(int nID, ref string szDateCreated, ref string szFrom, ref int nDay, ref int nMonth, ref int nYear, ref int nHour, ref int nMinute, ref int nSecond, ref string szSubject, ref string szBody)
        {
            lock (Store.Lock)
            {
                DataRow r = Row("T_MESSAGE", "ID", nID) ?? throw Fault("No message " + nID);
                szDateCreated = (string)r["DateCreated"]; szFrom = (string)r["From"];
                nDay = Convert.ToInt32(r["Day"]); nMonth = Convert.ToInt32(r["Month"]); nYear = Convert.ToInt32(r["Year"]);
                nHour = Convert.ToInt32(r["Hour"]); nMinute = Convert.ToInt32(r["Minute"]); nSecond = Convert.ToInt32(r["Second"]);
                szSubject = (string)r["Subject"]; szBody = (string)r["Body"];
            }
            return 0;
        }

        private static DataRow[] MessagesTo(string szUser) =>
            Store.Table("T_MESSAGETO").Rows.Cast<DataRow>().Where(r => string.Equals((string)r["User"], szUser, StringComparison.OrdinalIgnoreCase)).ToArray();

        /// <summary>The user's inbox: every message-to record of the user that is not DELETED.</summary>
        [WebMethod]
        public int GetAllMessageToRecordsForUser(string szUser, ref DataTable dataTable)
        {
            lock (Store.Lock)
            {
                dataTable = Store.Table("T_MESSAGETO").Clone();
                foreach (DataRow r in MessagesTo(szUser).Where(r => (string)r["Status"] != "DELETED")) dataTable.ImportRow(r);
                return dataTable.Rows.Count;
            }
        }

        /// <summary>Brings the user's DELETED messages back as READ.</summary>
        [WebMethod]
        public int RecoverMessageToRecordsForUser(string szUser)
        {
            lock (Store.Lock)
            {
                foreach (DataRow r in MessagesTo(szUser).Where(r => (string)r["Status"] == "DELETED")) r["Status"] = "READ";
                return Changed();
            }
        }

        [WebMethod]
        public int DeleteAllMessageToRecordsForUser(string szUser)
        {
            lock (Store.Lock)
            {
                foreach (DataRow r in MessagesTo(szUser)) r.Delete();
                return Changed();
            }
        }

        [WebMethod]
        public int AddLogRecord(string szDescription) => Store.Add("T_LOG", szDescription, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));

        [WebMethod]
        public int GetAllLogRecords(ref DataTable dataTable) => Store.All("T_LOG", ref dataTable);

        [WebMethod]
        public int GetSystemRecord(string szName, ref string szValue)
        {
            lock (Store.Lock) szValue = (string)(Row("T_SYSTEM", "Name", szName) ?? throw Fault("No system record " + szName))["Value"];
            return 0;
        }

        /// <summary>The version record of a product for a bitness (32/64 for software, 0 for configurations).</summary>
        [WebMethod]
        public int GetVersionRecord(string szProduct, int nBits, ref int nMajor, ref int nMinor, ref int nDay, ref int nMonth, ref int nYear, ref string szFileName, ref string szReleaseNotes, out int? nBuild, out int? nRevision)
        {
            lock (Store.Lock)
            {
                DataRow r = Store.Table("T_VERSION").Rows.Cast<DataRow>().FirstOrDefault(v => (string)v["Product"] == szProduct && Convert.ToInt32(v["Bits"]) == nBits)
                    ?? throw Fault("No version record for " + szProduct);
                nMajor = Convert.ToInt32(r["Major"]); nMinor = Convert.ToInt32(r["Minor"]);
                nDay = Convert.ToInt32(r["Day"]); nMonth = Convert.ToInt32(r["Month"]); nYear = Convert.ToInt32(r["Year"]);
                szFileName = (string)r["FileName"]; szReleaseNotes = (string)r["ReleaseNotes"];
                nBuild = r["Build"] is string b && b != string.Empty ? Convert.ToInt32(b) : (int?)null;
                nRevision = r["Revision"] is string v2 && v2 != string.Empty ? Convert.ToInt32(v2) : (int?)null;
            }
            return 0;
        }

        [WebMethod] public int GetAllMenuRecords(ref DataTable dataTable) => Store.All("T_MENU", ref dataTable);
        [WebMethod] public int GetAllMenuOptionRecords(ref DataTable dataTable) => Store.All("T_MENU_OPTION", ref dataTable);
        [WebMethod] public int GetAllMenuPageRecords(ref DataTable dataTable) => Store.All("T_MENU_PAGE", ref dataTable);
        [WebMethod] public int GetAllMenuWidgetRecords(ref DataTable dataTable) => Store.All("T_MENU_WIDGET", ref dataTable);
        [WebMethod] public int GetAllConfigRecords(ref DataTable dataTable) => Store.All("T_CONFIG", ref dataTable);
        [WebMethod] public int GetAllConfigModeRecords(ref DataTable dataTable) => Store.All("T_CONFIG_MODE", ref dataTable);
        [WebMethod] public int GetAllConfigModeLinkRecords(ref DataTable dataTable) => Store.All("T_CONFIG_MODE_LINK", ref dataTable);
        [WebMethod] public int GetAllConfigMarkerLinkRecords(ref DataTable dataTable) => Store.All("T_CONFIG_MARKER_LINK", ref dataTable);
        [WebMethod] public int GetAllConfigFeatureLinkRecords(ref DataTable dataTable) => Store.All("T_CONFIG_FEATURE_LINK", ref dataTable);
        [WebMethod] public int GetAllConfigAlphanumericRecords(ref DataTable dataTable) => Store.All("T_CONFIG_ALPHANUMERIC", ref dataTable);
        [WebMethod] public int GetAllConfigAntennaModeRecords(ref DataTable dataTable) => Store.All("T_CONFIG_ANTENNA_MODE", ref dataTable);
        [WebMethod] public int GetAllConfigCalibrationFrequencyIndexRecords(ref DataTable dataTable) => Store.All("T_CONFIG_CALIBRATION_FREQUENCY_INDEX", ref dataTable);
        [WebMethod] public int GetAllConfigDepthSwitchRecords(ref DataTable dataTable) => Store.All("T_CONFIG_DEPTH_SWITCH", ref dataTable);
        [WebMethod] public int GetAllConfigDspFunctionRecords(ref DataTable dataTable) => Store.All("T_CONFIG_DSP_FUNCTION", ref dataTable);
        [WebMethod] public int GetAllConfigFIRBandwidthRecords(ref DataTable dataTable) => Store.All("T_CONFIG_FIR_BANDWIDTH", ref dataTable);
        [WebMethod] public int GetAllConfigGradientMethodRecords(ref DataTable dataTable) => Store.All("T_CONFIG_GRADIENT_METHOD", ref dataTable);
        [WebMethod] public int GetAllConfigPassiveFunctionRecords(ref DataTable dataTable) => Store.All("T_CONFIG_PASSIVE_FUNCTION", ref dataTable);
        [WebMethod] public int GetAllConfigPowerSwitchRecords(ref DataTable dataTable) => Store.All("T_CONFIG_POWER_SWITCH", ref dataTable);
        [WebMethod] public int GetAllConfigSignalPathRecords(ref DataTable dataTable) => Store.All("T_CONFIG_SIGNAL_PATH", ref dataTable);
        [WebMethod] public int GetAllConfigSignalUnitsRecords(ref DataTable dataTable) => Store.All("T_CONFIG_SIGNAL_UNITS", ref dataTable);
        [WebMethod] public int GetAllConfigSoundRecords(ref DataTable dataTable) => Store.All("T_CONFIG_SOUND", ref dataTable);
        [WebMethod] public int GetAllConfigTransformRecords(ref DataTable dataTable) => Store.All("T_CONFIG_TRANSFORM", ref dataTable);
        [WebMethod] public int GetAllConfigWaveformRecords(ref DataTable dataTable) => Store.All("T_CONFIG_WAVEFORM", ref dataTable);
        [WebMethod] public int GetAllMarkerRecords(ref DataTable dataTable) => Store.All("T_MARKER", ref dataTable);
        [WebMethod] public int GetAllMarkerModeRecords(ref DataTable dataTable) => Store.All("T_MARKER_MODE", ref dataTable);
    }
}
