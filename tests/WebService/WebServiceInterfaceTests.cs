/*
 * Exercises the shared WebServiceInterface singleton against a running service. Each test first
 * registers a fresh user through AddUserRecord, then checks sign-in, password refusal, the
 * extended warranty round trip and the configuration table. The tests share only the Service
 * instance, and unique user names keep them independent of run order and of earlier runs. Any call
 * that returns -1 counts as failed, with details left in the ref error string.
 */
using System;
using System.Data;
using System.Linq;
using CALVERENCommon.CommonData;
using CALVERENCommon.WebServiceInterface;
using Xunit;

namespace Tests.WebService
{
    /// <summary>Round trips through WebServiceInterface against the web service stand-in
    /// (run under stubs/run-with-stubs.sh, which starts it on 127.0.0.1:18450).</summary>
    public class WebServiceInterfaceTests
    {
        private static readonly WebServiceInterface Service = WebServiceInterface.Instance;

        private static string Register(string password)
        {
            // A GUID in N format is 32 hex digits, so each call builds a new address and repeat
            // runs do not reuse an earlier record.
            string user = "t" + Guid.NewGuid().ToString("N") + "@example.com", error = string.Empty;
            // The client asks for credits and privilege; the server must not grant them.
            Assert.NotEqual(-1, Service.AddUserRecord(user, password, "Tester", "", "Co", "1 Road", "", "PC1", "County", "UK", "1", "2", "99", "ENABLED", "1", "0", ref error));
            return user;
        }

        [Fact]
        public void RegisteredUserSignsInWithoutCredits()
        {
            string user = Register("pw1"), error = string.Empty;
            bool exists = false;
            Assert.NotEqual(-1, Service.UserExists(user, "pw1", ref exists, ref error, false));
            Assert.True(exists);

            // Sign-in reads the record through the program's User (as LoginForm does).
            User signedIn = new User { UserName = user, Password = "pw1" };
            Assert.True(signedIn.GetUserRecord());
            // Company must echo what was sent, while EcertCount and Privilege must come back as
            // "0" and "DISABLED" whatever the request asked for.
            Assert.Equal(("Co", "0", "DISABLED"), (signedIn.Company, signedIn.EcertCount, signedIn.Privilege));
        }

        [Fact]
        public void WrongPasswordIsRefused()
        {
            string user = Register("right"), error = string.Empty;
            // exists starts true, so the assertion proves that UserExists cleared it rather than
            // left it untouched.
            bool exists = true;
            Assert.NotEqual(-1, Service.UserExists(user, "wrong", ref exists, ref error, false));
            Assert.False(exists);
            Assert.False(new User { UserName = user, Password = "wrong" }.GetUserRecord());
        }

        [Fact]
        public void ExtendedWarrantyIsAddedListedAndDeleted()
        {
            // TickCount varies the serial between runs, and the new user keeps the row lookup
            // below unambiguous.
            string user = Register("pw"), serial = "RD8100-" + Environment.TickCount, error = string.Empty;
            // Dates go out as yyyyMMdd and are listed as dd/MM/yyyy (ExtendedWarrantyListReadThread parses that).
            int id = Service.AddExtendedWarrantyRecord(user, serial, "20260201", "20260203", ref error);
            Assert.NotEqual(-1, id);

            DataTable table = new DataTable { TableName = "T_EXTENDED_WARRANTY" };
            Service.GetAllExtendedWarrantyRecords(ref table, ref error);
            // Columns are read by position: 0 id, 1 user, 2 serial, 3 start date; Single throws
            // unless exactly one row matches.
            DataRow row = table.Rows.Cast<DataRow>().Single(r => r[1].ToString() == user);
            Assert.Equal((id.ToString(), serial, "01/02/2026"), (row[0].ToString(), row[2].ToString(), row[3].ToString()));

            bool registered = false;
            Service.RegistrationExists(user, serial, ref registered, ref error);
            Assert.True(registered);
            Assert.NotEqual(-1, Service.DeleteExtendedWarrantyRecord(id, user, serial, "20260201", "20260203", ref error));
            // registered is reused, so this second call must reset it to false once the record is
            // deleted.
            Service.RegistrationExists(user, serial, ref registered, ref error);
            Assert.False(registered);
        }

        [Fact]
        public void ConfigurationTableHoldsTheSimulatedProduct()
        {
            DataTable table = new DataTable { TableName = "T_CONFIG" };
            string error = string.Empty;
            Assert.NotEqual(-1, Service.GetAllConfigRecords(ref table, ref error));
            // Column 2 holds the product code; exactly one row must match, and that row must have
            // 20 columns.
            DataRow row = table.Rows.Cast<DataRow>().Single(r => r[2].ToString() == "10/81PXL");
            Assert.Equal(20, row.ItemArray.Length);
        }
    }
}
