using System.Linq;
using System.Windows.Forms;
using CALVERENCommon.CommonData;
using ValtaVan.ConnectionManager;
using ValtaVan.MenuForm;
using ValtaVan.UserAccountForm;
using Xunit;

namespace Tests.Tabs
{
    [Collection("Language files")]
    public class AccountTabTests
    {
        static UserAccountForm OpenTab(out Form host)
        {
            ConnectionManager.Instance.MyInternetConnectionStatus = ConnectionManager.InternetConnectionStatus.Connected;
            var tab = new UserAccountForm(new MenuForm());
            host = TabTest.Host(tab);
            tab.Open(CALVERENCommon.LocatorProductClassification.SevenThousandOneHundredAndEightThousandOneHundred); // as the tab is selected
            return tab;
        }

        [Fact]
        public void EditedDetailsAreStoredAndShown()
        {
            string userName = AdvancedSetupTests.SignIn("DISABLED");
            var tab = OpenTab(out var host);
            using (host)
            {
                Assert.Equal(userName, TabTest.Field<Label>(tab, "mUsernameValueLabel").Text);
                TabTest.WhenShown("UserDetailsForm", f =>
                {
                    TabTest.Field<RichTextBox>(f, "mCompanyRichTextBox").Text = "Beta Ltd";
                    TabTest.Field<RichTextBox>(f, "mCountyRichTextBox").Text = "Kent";
                    TabTest.Field<Button>(f, "mRegisterButton").PerformClick();
                });
                TabTest.Click(tab, "mEditUserDetailsLinkLabel_LinkClicked", new LinkLabelLinkClickedEventArgs(null));
                Assert.Equal("Beta Ltd", TabTest.Field<Label>(tab, "mCompanyValueLabel").Text);
            }
            var user = new User();
            user.ReadFromRegistry();
            Assert.True(user.GetUserRecord());
            Assert.Equal("Beta Ltd", user.Company);
        }

        [Fact]
        public void AnEditKeepsTheTypedPasswordUntilANewOneIsSaved()
        {
            string userName = AdvancedSetupTests.SignIn("DISABLED"), error = string.Empty; // typed password "pw"
            var tab = OpenTab(out var host);
            using (host)
                foreach (string password in new[] { null, "pw3" }) // the form holds the stored hash unless one is typed
                {
                    TabTest.WhenShown("UserDetailsForm", f =>
                    {
                        TabTest.Field<RichTextBox>(f, "mCountyRichTextBox").Text = "Kent"; // the one field SignIn leaves empty
                        if (password != null) TabTest.Field<TextBox>(f, "mPasswordTextBox").Text = TabTest.Field<TextBox>(f, "mConfirmPasswordTextBox").Text = password;
                        TabTest.Field<Button>(f, "mRegisterButton").PerformClick();
                    });
                    TabTest.Click(tab, "mEditUserDetailsLinkLabel_LinkClicked", new LinkLabelLinkClickedEventArgs(null));
                    bool oldSignsIn = false, newSignsIn = false;
                    CALVERENCommon.WebServiceInterface.WebServiceInterface.Instance.UserExists(userName, "pw", ref oldSignsIn, ref error, false);
                    CALVERENCommon.WebServiceInterface.WebServiceInterface.Instance.UserExists(userName, "pw3", ref newSignsIn, ref error, false);
                    Assert.Equal((password == null, password != null), (oldSignsIn, newSignsIn));
                }
        }

        [Fact]
        public void AWarrantyRegistrationIsListedRefusedWhenRepeatedAndDeleted()
        {
            AdvancedSetupTests.SignIn("DISABLED");
            ConnectionManager.Instance.MyUSBConnectionStatus = ConnectionManager.USBConnectionStatus.Disconnected;
            var tab = OpenTab(out var host);
            using (host)
            {
                var list = TabTest.Field<ListView>(tab, "mExtendedWarrantyListView");
                TabTest.Field<TabControl>(tab, "mAccountTabControl").SelectedIndex = 1; // Extended Warranty: the list is read
                Assert.Empty(list.Items);
                for (int attempt = 0; attempt < 2; attempt++)
                {
                    TabTest.WhenShown("RegistrationForm", f =>
                    {
                        f.Controls.OfType<TextBox>().Single().Text = "10/81PXL-123456";
                        ((Button)f.AcceptButton).PerformClick();
                    });
                    TabTest.Click(tab, "mRegisterToolStripButton_Click");
                }
                Assert.Equal("10/81PXL-123456", list.Items.Cast<ListViewItem>().Single().Text); // the repeat was refused

                list.Items[0].Selected = true;
                TabTest.WhenShown("MessageBoxForm", f => f.DialogResult = DialogResult.Yes);
                TabTest.Click(tab, "mDeleteToolStripButton_Click");
                TabTest.Field<TabControl>(tab, "mAccountTabControl").SelectedIndex = 0;
                TabTest.Field<TabControl>(tab, "mAccountTabControl").SelectedIndex = 1;
                Assert.Empty(list.Items);
            }
        }
    
        [Fact]
        public void ADeletedAccountCanNoLongerSignIn()
        {
            string userName = AdvancedSetupTests.SignIn("DISABLED"), hash = string.Empty, error = string.Empty;
            CALVERENCommon.CALVERENRegistry.CALVERENRegistry.Instance.GetPassword(ref hash);
            CALVERENCommon.CALVERENRegistry.CALVERENRegistry.Instance.SetSignInOnStartup(bool.FalseString); // the test signs in itself
            using (var main = new global::ValtaVan.ValtaVanForm(CALVERENCommon.CALVERENRegistry.CALVERENRegistry.Instance, CALVERENCommon.WebServiceInterface.WebServiceInterface.Instance))
            {
                main.Show();
                TabTest.WhenShown("MessageBoxForm", f => f.DialogResult = DialogResult.Yes);
                TabTest.Click(TabTest.Field<UserAccountForm>(main, "mUserAccountForm"), "mDeleteAccountLinkLabel_LinkClicked", new LinkLabelLinkClickedEventArgs(null));
                string stored = hash;
                for (int i = 0; i < 50 && stored != string.Empty; i++) // the delete runs in the background
                {
                    System.Threading.Thread.Sleep(200);
                    Application.DoEvents();
                    CALVERENCommon.CALVERENRegistry.CALVERENRegistry.Instance.GetPassword(ref stored);
                }
                Assert.Equal(string.Empty, stored);
            }
            bool exists = true;
            CALVERENCommon.WebServiceInterface.WebServiceInterface.Instance.UserExists(userName, hash, ref exists, ref error, false);
            Assert.False(exists);
        }
    }
}
