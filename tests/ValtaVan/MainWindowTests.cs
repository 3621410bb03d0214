/*
 * Runs the main window's jobs through its own handlers and checks the state they leave. Those jobs
 * are identifying the unit, signing in and out, registering, options, switching language, keeping
 * the language files, and the message pad. Identify and sign-in finish on worker threads and
 * report back through the UI, so WaitFor pumps the message loop while polling a condition.
 * OpenMainWindow builds the form from the registry and web service singletons and returns once the
 * unit's serial number is known and no please-wait form is open. Registry settings, the language
 * files and the connection manager are shared, so several tests put back what they changed in
 * finally blocks.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using CALVERENCommon;
using CALVERENCommon.CALVERENRegistry;
using CALVERENCommon.CommonData;
using CALVERENCommon.LanguageData;
using CALVERENCommon.WebServiceInterface;
using Rentadex.Bellelor.Managers.Desktop.FileManagement;
using ValtaVan;
using ValtaVan.CALVERENMessage;
using Xunit;
using Manager = ValtaVan.ConnectionManager.ConnectionManager;

namespace Tests.ValtaVan
{
    /// <summary>
    /// The main window's jobs through its own handlers, against both stand-ins (run under
    /// stubs/run-with-stubs.sh). Shares the language files with tests/Common.
    /// </summary>
    [Collection("Language files")]
    public class MainWindowTests
    {
        // As Program.Main does, the start's synchronization brings the installation's language files before the main window reads them.
        static MainWindowTests() => ApplicationFileManagement.SynchronizeDestinationDataDirectoriesToSource();

        /// <summary>
        /// Finds public or non-public instance fields; an unknown name ends in a
        /// NullReferenceException from GetValue.
        /// </summary>
        static T Get<T>(object o, string name) =>
            (T)o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);

        /// <summary>
        /// Only non-public instance methods taking a sender and EventArgs; the object is passed as
        /// its own sender.
        /// </summary>
        static void Call(object o, string name) =>
            o.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(o, new object[] { o, EventArgs.Empty });

        /// <summary>Pumps messages until the condition holds or 30 s pass.</summary>
        static bool WaitFor(Func<bool> condition)
        {
            // Each pass pumps pending messages and then sleeps 20 ms, until the condition holds or
            // 30 seconds of DateTime.Now have passed.
            DateTime end = DateTime.Now.AddSeconds(30);
            while (!condition() && DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
            // The condition is checked once more after the loop, so one met right at the deadline
            // still counts.
            return condition();
        }

        /// <summary>Opens the main window and waits until the simulated unit is identified.</summary>
        static ValtaVanForm OpenMainWindow()
        {
            var form = new ValtaVanForm(CALVERENRegistry.Instance, WebServiceInterface.Instance);
            form.Show();
            // The second check keeps the test from acting while identify's please-wait form is
            // still open, even after the serial has arrived.
            Assert.True(WaitFor(() => Manager.Instance.UnitHeader.SerialNumber == "10/81PXL-123456" && !Application.OpenForms.OfType<CALVERENCommon.PleaseWaitForm.PleaseWaitForm>().Any()));
            return form;
        }

        static string NewUser()
        {
            // A unique user registered straight on the service with password pw1 and privilege
            // DISABLED, which the sign-in test relies on.
            string user = "m" + Guid.NewGuid().ToString("N") + "@example.com", error = string.Empty;
            WebServiceInterface.Instance.AddUserRecord(user, "pw1", "", "STANDARD", "Co", "1 Road", "", "PC1", "County", "UK", "", "", "0", "DISABLED", "ENABLED", "ENABLED", ref error);
            return user;
        }

        [Fact]
        public void IdentifyFillsTheConnectionManagerFromTheUnit()
        {
            using (OpenMainWindow())
            {
                Manager manager = Manager.Instance;
                // These header flags are waited for on their own rather than assumed at
                // OpenMainWindow's return.
                Assert.True(WaitFor(() => manager.UnitHeader.LogMenuEnabled && manager.UnitHeader.MmcsdRtcEnabled));
                Assert.NotEqual(0u, manager.CALVERENFirmwareVersion.OverallVersion);
                Assert.True(manager.LocatorSettingData.AntennaEnabledFlags.Count + manager.LocatorSettingData.ModeEnabledFlags.Count > 0);
                // Identify must bring five custom frequencies and at least one antenna or mode
                // flag from the unit.
                Assert.Equal(5, manager.LocatorSettingData.CustomFrequencies.Count);
            }
        }

        [Fact]
        public void IdentifyShowsTheUnitsSettingsOnTheSetupTab()
        {
            using (ValtaVanForm form = OpenMainWindow())
            {
                // The unit's model is already selected, so only identify can bring the unit's values onto the tab
                foreach (byte units in new byte[] { 1, 0 })
                {
                    // Writes 1, then 0, into a single EEPROM byte. After each re-identify the
                    // Imperial button on the menu form must follow it: checked for 1, not for 0.
                    Assert.Equal(0, EepromMessage.Write(0x000 + 5, new byte[] { units }, 1)); // GlobalModeData.DepthUnits
                    Call(form, "mSerialNumberToolStripStatusLabel_Click"); // the serial number link re-identifies
                    // Find searches the menu form's whole control tree for the button by name.
                    Assert.Equal(units == 1, Tests.Tabs.TabTest.Find<RadioButton>(Get<Control>(form, "mMenuForm"), "ImperialRadioButton").Checked);
                }
            }
        }

        [Fact]
        public void TypedUserSignsInOpensTheAccountTabAndSignsOut()
        {
            string user = NewUser();
            // With no stored credentials, sign-in has to ask for them through LoginForm.
            CALVERENRegistry.Instance.SetUsername(string.Empty);
            CALVERENRegistry.Instance.SetPassword(string.Empty);

            using (ValtaVanForm form = OpenMainWindow())
            {
                var login = Get<ToolStripButton>(form, "mLoginToolStripButton");
                var tabs = Get<TabControl>(form, "mTabControl");
                TabPage account = Get<TabPage>(form, "mAccountTabPage");

                // No user is stored, so the sign-in asks for one: type it and press Login
                var timer = new System.Windows.Forms.Timer { Interval = 300 };
                // The login dialog is modal and blocks the PerformClick that opens it, so a timer
                // fills in the user and password and clicks Login once it appears.
                timer.Tick += (s, e) =>
                {
                    var dialog = Application.OpenForms.OfType<global::ValtaVan.LoginForm.LoginForm>().FirstOrDefault();
                    if (dialog != null)
                    {
                        timer.Stop();
                        Get<TextBox>(dialog, "mUsernameTextBox").Text = user;
                        Get<TextBox>(dialog, "mPasswordTextBox").Text = "pw1";
                        Call(dialog, "mLoginButton_Click");
                    }
                };
                timer.Start();
                // PerformClick does nothing on a disabled item, so the test waits for the button
                // first.
                Assert.True(WaitFor(() => login.Enabled));
                login.PerformClick();
                // Sign-in is judged finished when the button is enabled again and the Account tab
                // is in the tab collection.
                Assert.True(WaitFor(() => login.Enabled && tabs.TabPages.Contains(account)));
                Assert.Equal("(" + user + ")", Get<ToolStripLabel>(form, "mUserToolStripLabel").Text);
                // A new user's privilege is DISABLED: no Advanced Setup
                Assert.False(tabs.TabPages.Contains(Get<TabPage>(form, "mSetupTabPage")));

                // The Account tab opens the Account screen wherever the tab stands
                tabs.SelectedTab = account;
                // The screen field's text names the screen shown; selecting the Account tab must
                // make it Account.
                Assert.Equal("Account", Get<object>(form, "mCALVERENScreen").ToString());

                // The same button signs out, after which the Account tab is removed.
                login.PerformClick();
                Assert.True(WaitFor(() => login.Enabled && !tabs.TabPages.Contains(account)));
            }
        }

        [Fact]
        public void StoredUserSignsInAutomaticallyWhenTheOptionIsSet()
        {
            string user = NewUser();
            CALVERENRegistry.Instance.SetUsername(user);
            CALVERENRegistry.Instance.SetPassword("pw1");
            // The option is stored as a bool's string form; the finally resets it, so later
            // windows do not sign in on their own.
            CALVERENRegistry.Instance.SetSignInOnStartup(bool.TrueString);
            try
            {
                using (ValtaVanForm form = OpenMainWindow())
                {
                    var login = Get<ToolStripButton>(form, "mLoginToolStripButton");
                    // Sign-in and sign-out are judged by the connection status turning Online,
                    // then Offline.
                    Assert.True(WaitFor(() => login.Enabled && Manager.Instance.MyWebServiceConnectionStatus == Manager.WebServiceConnectionStatus.Online));
                    Assert.Equal("(" + user + ")", Get<ToolStripLabel>(form, "mUserToolStripLabel").Text);
                    login.PerformClick();
                    Assert.True(WaitFor(() => login.Enabled && Manager.Instance.MyWebServiceConnectionStatus == Manager.WebServiceConnectionStatus.Offline));
                }
            }
            finally
            {
                CALVERENRegistry.Instance.SetSignInOnStartup(bool.FalseString);
            }
        }

        [Fact]
        public void RegisteringANewUserStoresItWithoutCredits()
        {
            string user = "r" + Guid.NewGuid().ToString("N") + "@example.com", error = string.Empty;
            // Cleared so that the stored user name read afterwards can only come from
            // registration.
            CALVERENRegistry.Instance.SetUsername(string.Empty);
            CALVERENRegistry.Instance.SetPassword(string.Empty);

            using (var form = new global::ValtaVan.UserDetailsForm.UserDetailsForm())
            {
                form.Show();
                Get<RichTextBox>(form, "mUsernameRichTextBox").Text = user;
                Get<TextBox>(form, "mPasswordTextBox").Text = "pw2";
                Get<TextBox>(form, "mConfirmPasswordTextBox").Text = "pw2";
                // Company, first address line, post code, county and country are each filled with
                // "x" before the register handler runs.
                foreach (string box in new[] { "mCompanyRichTextBox", "mAddressLine1RichTextBox", "mPostCodeRichTextBox", "mCountyRichTextBox", "mCountryRichTextBox" })
                {
                    Get<RichTextBox>(form, box).Text = "x";
                }
                Call(form, "mRegisterButton_Click");
            }

            string stored = string.Empty, ignored = string.Empty, ecerts = string.Empty, privilege = string.Empty;
            CALVERENRegistry.Instance.GetUsername(ref stored);
            Assert.Equal(user, stored);
            // The record is fetched with the new password; -1 marks a failed lookup, and only the
            // ecert count and the privilege are kept.
            Assert.NotEqual(-1, WebServiceInterface.Instance.GetUserRecord(user, "pw2", ref ignored, ref ignored, ref ignored, ref ignored, ref ignored, ref ignored, ref ignored, ref ignored, ref ignored, ref ignored, ref ecerts, ref privilege, ref ignored, ref ignored, ref error));
            Assert.Equal(("0", "DISABLED"), (ecerts, privilege));
        }

        [Fact]
        public void OptionsAreSavedAndReadBack()
        {
            using (var options = new global::ValtaVan.OptionsForm.OptionsForm())
            {
                options.Show();
                ComboBox date = Get<ComboBox>(options, "mDateFormatComboBox"), depth = Get<ComboBox>(options, "mDepthFormatComboBox");
                // Items are chosen by their displayed text.
                date.SelectedItem = date.Items.Cast<object>().Single(i => i.ToString() == "mm/dd/yyyy");
                depth.SelectedItem = depth.Items.Cast<object>().Single(i => i.ToString() == "Feet and Inches");
                Get<CheckBox>(options, "mAutoSignInCheckBox").Checked = true;
                // The close handler saves the choices, and the date format is checked in the
                // registry straight away.
                Call(options, "mCloseButton_Click");
            }
            Assert.Equal(DateFormat.MMddyyyy, CALVERENRegistry.Instance.GetDateFormat());

            // A second Options form reads the saved choices back into its controls.
            using (var again = new global::ValtaVan.OptionsForm.OptionsForm())
            {
                again.Show();
                Assert.Equal("mm/dd/yyyy", Get<ComboBox>(again, "mDateFormatComboBox").Text);
                Assert.Equal("Feet and Inches", Get<ComboBox>(again, "mDepthFormatComboBox").Text);
                Assert.True(Get<CheckBox>(again, "mAutoSignInCheckBox").Checked);
                Get<CheckBox>(again, "mAutoSignInCheckBox").Checked = false;
                Get<ComboBox>(again, "mDateFormatComboBox").SelectedIndex = 2;
            }
        }

        [Fact]
        public void SelectingALanguageSwitchesTheTextsAndIsSaved()
        {
            // The common folder's Languages directory, from which the table is built and in which
            // Control.xml records the current language.
            string folder = ApplicationFileManagement.GetFolderPath(FolderType.CommonFolder) + @"\Languages";
            string shipped = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Languages");
            // Each shipped XML under the build output's Languages folder is copied to the same
            // relative place, with forward slashes turned into backslashes.
            foreach (string file in Directory.GetFiles(shipped, "*.xml", SearchOption.AllDirectories))
            {
                string target = folder + file.Substring(shipped.Length).Replace('/', '\\');
                Directory.CreateDirectory(Path.GetDirectoryName(target));
                File.Copy(file, target, true);
            }
            // Building the table and looking up the tab text with the default Setup makes sure the
            // English entry exists before a second language is added.
            LanguageData.Instance.CreateDataTable("ALL", "ALL");
            LanguageData.Instance.GetTagFromName("ValtaVan.ValtaVanForm.MenuEditorTab.Text", "Setup");
            Directory.CreateDirectory(folder + @"\Deutsch");
            // A minimal Deutsch file holding only the language name and that one field's value;
            // the table is rebuilt so it is picked up.
            File.WriteAllText(folder + @"\Deutsch\Language.xml", "<Fields><Language><![CDATA[Deutsch]]></Language><Field name=\"ValtaVan.ValtaVanForm.MenuEditorTab.Text\"><Value><![CDATA[Einrichtung]]></Value></Field></Fields>");
            LanguageData.Instance.CreateDataTable("ALL", "ALL");
            try
            {
                using (ValtaVanForm form = OpenMainWindow())
                {
                    ToolStripItemCollection languages = Get<ToolStripMenuItem>(form, "mSetCurrentLanguageToolStripMenuItem").DropDownItems;
                    // Picking Deutsch from the menu must change the tab text and write Deutsch
                    // into Control.xml; picking English must restore Setup.
                    languages.Cast<ToolStripItem>().Single(i => i.Text == "Deutsch").PerformClick();
                    Assert.Equal("Einrichtung", Get<TabPage>(form, "mMenuEditorTabPage").Text);
                    Assert.Contains("Deutsch", File.ReadAllText(folder + @"\Control.xml"));

                    languages.Cast<ToolStripItem>().Single(i => i.Text == "English").PerformClick();
                    Assert.Equal("Setup", Get<TabPage>(form, "mMenuEditorTabPage").Text);
                }
            }
            finally
            {
                // English is written back and the Deutsch folder removed and the table rebuilt, so
                // later tests in the collection start in English.
                LanguageData.Instance.CurrentLanguage = "English";
                LanguageData.Instance.WriteXML();
                Directory.Delete(folder + @"\Deutsch", true);
                LanguageData.Instance.CreateDataTable("ALL", "ALL");
            }
        }

        [Fact]
        public void SecondStartFromTheSameHomeSynchronizesAndReadsOneLanguageFile()
        {
            // Program.Main's path twice in one home: the synchronization, then the language table.
            for (int start = 0; start < 2; ++start)
            {
                // Synchronization and a table build, twice over; the English folder must end with
                // exactly one file and English still current.
                ApplicationFileManagement.SynchronizeDestinationDataDirectoriesToSource();
                LanguageData.Instance.CreateDataTable("ALL", "ALL");
            }
            Assert.Single(Directory.GetFiles(ApplicationFileManagement.GetFolderPath(FolderType.CommonFolder) + @"\Languages\English"));
            Assert.Equal("English", LanguageData.Instance.CurrentLanguage);
        }

        [Fact]
        public void NewTextsLookedUpOnTwoThreadsAtOnceKeepTheCurrentLanguage()
        {
            // As a tab's worker thread and the window do when a fresh home meets texts the files lack yet
            LanguageData.Instance.CreateDataTable("ALL", "ALL");
            // Two threads look up 20 names each that the files do not hold yet, so new entries are
            // added while both run.
            Thread[] threads = Enumerable.Range(0, 2).Select(t => new Thread(() =>
            {
                for (int i = 0; i < 20; i++) LanguageData.Instance.GetTagFromName($"Tests.Thread{t}.Text{i}", "Text");
            })).ToArray();
            Array.ForEach(threads, thread => thread.Start());
            Array.ForEach(threads, thread => thread.Join());

            // After rebuilding from the files the language is still English, and thread 1's last
            // text keeps its first default, so the "other" passed here is not used.
            LanguageData.Instance.CreateDataTable("ALL", "ALL");
            Assert.Equal("English", LanguageData.Instance.CurrentLanguage);
            Assert.Equal("Text", LanguageData.Instance.GetTagFromName("Tests.Thread1.Text19", "other"));
        }

        [Fact]
        public void AControlFileCaughtHalfWrittenIsWrittenAgainLater()
        {
            // Another program of the family (the software manager started by sign-in) rewrites the file at that moment
            string control = ApplicationFileManagement.GetFolderPath(FolderType.CommonFolder) + @"\Languages\Control.xml";
            LanguageData.Instance.CreateDataTable("ALL", "ALL");
            // Control.xml is emptied while WriteXML runs and then restored; that write's result is
            // not checked.
            string written = File.ReadAllText(control);
            File.WriteAllText(control, string.Empty);
            LanguageData.Instance.WriteXML();
            File.WriteAllText(control, written);

            // The next write must succeed and leave English in Control.xml.
            Assert.True(LanguageData.Instance.WriteXML());
            Assert.Contains("English", File.ReadAllText(control));
        }

        [Fact]
        public void MessagePadShowsCopiesAndClearsTheMessages()
        {
            using (ValtaVanForm form = OpenMainWindow())
            {
                var pad = Get<global::ValtaVan.MessageControl.MessageControl>(form, "mMessageControl");
                // MsgOut appends to the pad's text box.
                form.MsgOut("Hello from a manager");
                Assert.Contains("Hello from a manager", pad.MessageTextBox.Text);

                // Copy all puts the pad's text on the clipboard, and Clear then empties the box.
                Call(pad, "mCopyAllToolStripButton_Click");
                Assert.Contains("Hello from a manager", Clipboard.GetText());
                Call(pad, "mClearToolStripButton_Click");
                Assert.Equal(string.Empty, pad.MessageTextBox.Text);
            }
        }
    }
}
