using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CALVERENCommon.CALVERENRegistry;
using CALVERENCommon.WebServiceInterface;
using CustomFrequenciesControl;
using ValtaVan.CALVERENData;
using ValtaVan.CALVERENMessage;
using ValtaVan.MenuEditorForm;
using ValtaVan.MenuForm;
using Xunit;
using CommonData = CALVERENCommon.CALVERENData.CALVERENData;

namespace Tests.Tabs
{
    /// <summary>
    /// xUnit runs tests of one named collection one after another, never side by side.
    /// </summary>
    [Collection("Language files")]
    public class SetupTabTests
    {
        // The Setup tab, with the configuration to download from the web stand-in first (as sign-in may ask) or read from its file
        static MenuForm OpenSetupTab(out Form host, bool download = false)
        {
            // The flag is stored as the text of the bool, "True" or "False", and is set before the
            // MenuForm is built.
            CALVERENRegistry.Instance.SetConfigurationUpgrade(download.ToString());
            var menu = new MenuForm();
            // The caller owns the returned host and disposes it through a using block.
            host = TabTest.Host(menu);
            return menu;
        }

        [Fact]
        public void ConfigurationDownloadFillsTheModelList()
        {
            var menu = OpenSetupTab(out var host, true);
            using (host)
            {
                Assert.Contains("RD8100", menu.MenuEditorSelectModelComboBox.Items.Cast<string>());
            }

            // The download itself, as the tab starts it: each marker mode keeps its own settings
            new global::ValtaVan.CALVERENThread.CALVERENConfigLoadThread(new System.Threading.ManualResetEvent(false), new System.Threading.ManualResetEvent(false), null).Run();
            // At least one marker mode must hold both values, so the assertion shows the modes
            // keep their own settings.
            Assert.Contains(CommonData.Instance.ConfigData.MarkerModeData, m => m.AdcSample == 64 && m.RepeatControl == 1);

            // A download the service cannot answer keeps the configuration held before
            object service = TabTest.Field<object>(WebServiceInterface.Instance, "mWebService");
            PropertyInfo url = service.GetType().GetProperty("Url");
            object address = url.GetValue(service);
            url.SetValue(service, "http://127.0.0.1:1/");
            try
            {
                menu = OpenSetupTab(out host, true);
                using (host)
                {
                    // If RD8100 is still listed after the failed download, the configuration
                    // written by the first download has survived.
                    menu.mMenuEditorSelectProductComboBox.SelectedIndex = 1; // the range the download writes
                    Assert.Contains("RD8100", menu.MenuEditorSelectModelComboBox.Items.Cast<string>());
                }
            }
            finally
            {
                url.SetValue(service, address);
            }
        }

        [Fact]
        public void SettingsWrittenToTheUnitAreHeldThere()
        {
            TabTest.ConnectUnit();
            var menu = OpenSetupTab(out var host);
            using (host)
            {
                Assert.True(TabTest.Find<RadioButton>(menu, "MetricRadioButton").Checked); // the UNITS option's pair, at its default
                TabTest.Find<RadioButton>(menu, "ImperialRadioButton").Checked = true;
                TabTest.Find<ComboBox>(menu, "POWER_FREQUENCYComboBox").SelectedIndex = 1; // 60 Hz
                // OnClick is protected, so it is invoked by reflection on the panel's only
                // CheckBox to toggle it as a user click would. Single throws if the panel holds no
                // CheckBox or more than one.
                typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(TabTest.Find<Panel>(menu, "RADIOPanel").Controls.OfType<CheckBox>().Single(), new object[] { EventArgs.Empty }); // the Radio mode off
                Write(menu);

                uint global = 0, units = 0, modes = 0;
                // Because >> binds tighter than &, the check below reads (global >> 16) & 0xFF,
                // the PowerFrequency byte. For example, 0x00010000 gives 1, the 60 Hz index chosen
                // above.
                Assert.Equal(0, EepromMessage.ReadUInt32(0x000, ref global)); // GlobalModeData: Mode, Volume, PowerFrequency, ...
                Assert.Equal(1u, global >> 16 & 0xFF);
                // The low byte at offset 5 holds 1 because Imperial was checked.
                Assert.Equal(0, EepromMessage.ReadUInt32(0x000 + 5, ref units)); // GlobalModeData.DepthUnits
                Assert.Equal(1u, units & 0xFF);
                Assert.Equal(0, EepromMessage.ReadUInt32(EepromMessage.EE_ADR_ENABLEMENT, ref modes)); // power, radio, 8 kHz, 33 kHz
                // Read from the low byte up, 0x01010001 is power 01, radio 00 (switched off
                // above), 8 kHz 01 and 33 kHz 01.
                Assert.Equal(0x01010001u, modes);
            }
        }

        [Fact]
        public void ACustomFrequencysCdFlagIsWrittenToTheUnit()
        {
            TabTest.ConnectUnit();
            var menu = OpenSetupTab(out var host);
            using (host)
            {
                var custom = TabTest.Find<CustomFrequencies>(menu, "CUSTOM_FREQUENCIESCustomFrequencies");
                // The CD box lies inside the control as the tab sizes it (under Mono's font scaling too), where a click reaches it
                var cd = TabTest.Find<CheckBox>(custom, "checkBoxCustumFrequency2CD");
                // The centre of the CD box is mapped to screen coordinates and then into the
                // control's client coordinates, and it must fall inside the control's client
                // rectangle.
                Assert.True(custom.ClientRectangle.Contains(custom.PointToClient(cd.PointToScreen(new System.Drawing.Point(cd.Width / 2, cd.Height / 2)))));
                custom.Enable(2, true);
                custom.EnableCD(2, true);
                custom.SetFrequency(2, 300);
                Write(menu);

                uint frequency = 0, flags = 0;
                // Each of the five entries takes 8 bytes: a frequency word and then a flags word.
                // The second entry therefore starts at +8, with its flags at +12.
                Assert.Equal(0, EepromMessage.ReadUInt32(EepromMessage.EE_ADR_CUSTOM_FREQ + 8, ref frequency)); // the second of five: frequency, enabled, CD, 2 spare
                Assert.Equal(0, EepromMessage.ReadUInt32(EepromMessage.EE_ADR_CUSTOM_FREQ + 12, ref flags));
                Assert.Equal(300u, frequency);
                // 0x0101 is enabled 01 in the low byte and CD 01 in the next byte; the two spare
                // bytes are masked off.
                Assert.Equal(0x0101u, flags & 0xFFFF);
            }
        }

        static void Write(MenuForm menu)
        {
            // PerformClick does nothing on a disabled ToolStripItem, so the button is forced on
            // first.
            menu.WriteSettingToolStripButton.Enabled = true;
            menu.WriteSettingToolStripButton.PerformClick(); // returns when the write thread has closed the wait dialog
            Assert.True(MenuEditorData.Instance.Status);
        }

        [Fact]
        public void ASavedSettingIsRenamedReopenedAndDeleted()
        {
            var menu = OpenSetupTab(out var host);
            using (host)
            {
                // Imperial makes the saved setting record UNITS as 1, which is checked after the
                // rename.
                TabTest.Find<RadioButton>(menu, "ImperialRadioButton").Checked = true;
                var editor = new MenuEditorForm();
                editor.Initialise("RD8100");
                // The static field is cleared so a value left over from an earlier run cannot
                // satisfy the check after Open.
                MenuConfigurationValueOpened = null;
                editor.SetOpenSettingEvent((s, e) => MenuConfigurationValueOpened = e.mMenuConfigurationValue);
                editor.Show();
                var text = TabTest.Field<RichTextBox>(editor, "mFunctionRichTextBox");
                var list = TabTest.Field<ListView>(editor, "mSettingListView");

                TabTest.Click(editor, "mNewToolStripButton_Click");
                text.Text = "Site A";
                TabTest.Click(editor, "mFunctionApplyButton_Click");
                list.Items.Cast<ListViewItem>().Single(i => i.Text == "Site A").Selected = true;
                TabTest.Click(editor, "mRenameToolStripButton_Click");
                text.Text = "Site B";
                TabTest.Click(editor, "mFunctionApplyButton_Click");

                // OptionData is reloaded so the assertions see what the editor saved, not what it
                // still holds in memory.
                CommonData.Instance.ReadOptionFile();
                Assert.DoesNotContain(CommonData.Instance.OptionData.MenuData, v => v.Name == "Site A");
                Assert.Equal(1, CommonData.Instance.OptionData.MenuData.Single(v => v.Name == "Site B").GetOptionValue("UNITS"));

                // Open followed by Apply raises the handler set above, which records the opened
                // value.
                TabTest.Click(editor, "mOpenToolStripButton_Click");
                TabTest.Click(editor, "mFunctionApplyButton_Click");
                Assert.Equal("Site B", MenuConfigurationValueOpened.Name);

                // A fresh editor shows Site B only if the rename was saved.
                editor = new MenuEditorForm();
                editor.Initialise("RD8100");
                editor.Show();
                TabTest.Field<ListView>(editor, "mSettingListView").Items.Cast<ListViewItem>().Single(i => i.Text == "Site B").Selected = true;
                TabTest.Click(editor, "mDeleteToolStripButton_Click");
                TabTest.Click(editor, "mFunctionApplyButton_Click");
                editor.Close();
                CommonData.Instance.ReadOptionFile();
                Assert.DoesNotContain(CommonData.Instance.OptionData.MenuData, v => v.Name == "Site B");
            }
        }

        /// <summary>
        /// The open-setting handler writes this field, and the test reads it to learn which setting
        /// was opened.
        /// </summary>
        static CALVERENCommon.CALVERENOptionData.MenuConfigurationValue MenuConfigurationValueOpened;
    }
}
