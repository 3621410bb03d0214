/*
 * Checks the shared helpers and the persisted settings with fixed inputs whose results are worked
 * out in advance. The first class covers the pure helpers: bit fields, byte and word packing,
 * token lookup, time-zone conversion, date reformatting and version ordering. The second class
 * writes settings, language files and binary data files and reads each back through the same
 * singletons that the program uses. Its tests change the registry and shared folders and put some
 * values back afterwards, so the order of steps inside each test matters.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CALVERENCommon;
using CALVERENCommon.CALVERENCalibrationData;
using CALVERENCommon.CALVERENConfigData;
using CALVERENCommon.CALVERENData;
using CALVERENCommon.CALVERENOptionData;
using CALVERENCommon.CALVERENRegistry;
using CALVERENCommon.CommonData;
using CALVERENCommon.LanguageData;
using CALVERENCommon.Utilities;
using Rentadex.Bellelor.Managers.Desktop.FileManagement;
using Xunit;
using Version = CALVERENCommon.CommonData.Version;

namespace Tests.Common
{
    /// <summary>
    /// Holds the tests that need only in-memory values, apart from one temporary version file, so
    /// they share no state.
    /// </summary>
    public class CommonRuleTests
    {
        [Fact]
        public void BitFieldsAndWordsRoundTrip()
        {
            // Bit 31 and bit 0 are set so the test can show that writing a field between them
            // leaves both untouched.
            uint value = 0x80000001;
            // Writes the nine bits 20 to 28: 0x1FF shifted left by 20 gives 0x1FF00000, and OR-ing
            // that with 0x80000001 gives 0x9FF00001.
            Utilities.SetBits(ref value, 0x1FF, 20, 28);
            Assert.Equal(0x9FF00001u, value);
            Assert.Equal(0x1FFu, Utilities.GetBits(value, 20, 28));
            // Bits 29 to 31 of 0x9FF00001 are the top three bits of the nibble 1001, which is 100
            // in binary, or 4.
            Assert.Equal(4u, Utilities.GetBits(value, 29, 31));

            // Each word is split least significant byte first, so 0x04030201 becomes 1, 2, 3, 4.
            byte[] bytes = Utilities.ConvertFromUintArray(new uint[] { 0x04030201, 0xA0B0C0D0 });
            Assert.Equal(new byte[] { 1, 2, 3, 4, 0xD0, 0xC0, 0xB0, 0xA0 }, bytes);
            // Five bytes do not fill two words, so the last word holds only the fifth byte and
            // zeros above it.
            Assert.Equal(new uint[] { 0x04030201, 0x00000005 }, Utilities.ConvertFromByteArray(new byte[] { 1, 2, 3, 4, 5 }));
        }

        [Fact]
        public void TokensAndTimeZones()
        {
            Assert.Equal(1, Utilities.FindTokenIndex("Medium", "Low|Medium|High"));
            // Only a whole token matches, so the prefix "Med" returns -1 rather than the index of
            // "Medium".
            Assert.Equal(-1, Utilities.FindTokenIndex("Med", "Low|Medium|High"));

            // Picks a zone with a whole-hour offset on each side of UTC, so that 23:30 UTC on 31
            // December crosses a day boundary: to 18:30 the same day at -5, or to 00:30 on 1
            // January 2021 at +1.
            TimeZoneInfo zone = TimeZoneInfo.GetSystemTimeZones().First(z => z.BaseUtcOffset == TimeSpan.FromHours(-5) || z.BaseUtcOffset == TimeSpan.FromHours(1));
            Assert.Same(zone, Utilities.GetTimeZoneFromString(zone.Id));
            // An id that does not resolve falls back to the local zone instead of throwing.
            Assert.Equal(TimeZoneInfo.Local.Id, Utilities.GetTimeZoneFromString("No/Such_Zone").Id);

            Date date = null, back = null;
            Time time = null, backTime = null;
            Utilities.ConvertUTCtoTZ(new Date(31, 12, 2020), new Time(23, 30, 0), zone, ref date, ref time);
            // The framework's own conversion is the reference, so the expected text is right
            // whichever of the two zones was found.
            DateTime expected = TimeZoneInfo.ConvertTimeFromUtc(new DateTime(2020, 12, 31, 23, 30, 0, DateTimeKind.Utc), zone);
            Assert.Equal(expected.ToString("dd/MM/yyyy HH:mm:ss"), date.ConvertDateToString(DateFormat.ddmmyyyy) + " " + time.AsString());
            Utilities.ConvertTZtoUTC(date, time, zone, ref back, ref backTime);
            // Converting back must restore the original UTC instant, including the year when the
            // +1 zone pushed it into 2021.
            Assert.Equal("2020-12-31 23:30:00", back.ConvertDateToString(DateFormat.yyyMMdd) + " " + backTime.AsString());
        }

        [Fact]
        public void DatesAndVersions()
        {
            // The day-first text is reparsed and written month first, so 25 March becomes
            // 03/25/2021.
            Assert.Equal("03/25/2021", Date.ConvertStringDateFormat("25/03/2021", DateFormat.ddmmyyyy, Date.GetFormat("MM/dd/yyyy")));
            // A two-digit year and a month name are widened to the full stamp, with the time part
            // filled with zeros.
            Assert.Equal("20210325000000", Date.ConvertStringDateFormat("25/Mar/21", DateFormat.ddMMMyy, DateFormat.YYYYMMDDHHMMSS));
            // An impossible date is returned in its input form rather than in the requested target
            // format.
            Assert.Equal("31/02/2021", Date.ConvertStringDateFormat("31/02/2021", DateFormat.ddmmyyyy, DateFormat.yyyMMdd));
            // 2021 is not a leap year, so 29 February is invalid.
            Assert.False(new Date(29, 2, 2021).IsValid());
            Assert.Equal(string.Empty, new Date().ConvertDateToString(DateFormat.ddmmyyyy));
            // An unrecognised format string falls back to day/month/year.
            Assert.Equal(DateFormat.ddmmyyyy, Date.GetFormat("unknown"));

            // The first five arguments are day, month, year, major and minor, as the parsed and
            // configured AsString results confirm: this is version 2.3, dated 1 June 2020.
            var older = new Version(1, 6, 2020, 2, 3, "notes", "setup.exe", "RD8100", "", null, null);
            // The same major with minor 10 ranks above 2.3 even though its date is a year earlier,
            // so version numbers are compared before dates.
            Assert.True(new Version(1, 1, 2019, 2, 10, "", "", "RD8100", "", null, null) > older);
            // The version is equal at 2.3, so the later date of 2 June ranks it higher.
            Assert.True(new Version(2, 6, 2020, 2, 3, "", "", "RD8100", "", null, null) > older);
            // A lower major of 1 keeps it below 2.3, despite a later date and the two trailing
            // values.
            Assert.False(new Version(1, 1, 2021, 1, 9, "", "", "RD8100", "", 9, 9) > older);
            Assert.Equal(new System.Version(1, 2, 3), new Version(new Date(), 1, 2, "", "", "", "", 3).ActualVersion);

            // Reuses one fixed folder under the temp path, so repeated runs overwrite the same
            // Version.xml.
            string folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "version-test")).FullName;
            File.WriteAllText(Path.Combine(folder, "Version.xml"), "<Firmware>\n <Product>\n  <Name>RD8100</Name>\n  <Date>\n   <Year>2024</Year>\n   <Month>5</Month>\n   <Day>7</Day>\n  </Date>\n  <Version>\n   <Major>3</Major>\n   <Minor>2</Minor>\n  </Version>\n </Product>\n</Firmware>\n");
            Version parsed = Version.Parse(Path.Combine(folder, "Version.xml"));
            // AsString is the name, then major.minor, then the date as dd/MM/yyyy, so day 7 of
            // month 5 shows as 07/05/2024.
            Assert.Equal("RD8100 3.2 07/05/2024", parsed.AsString());
        }
    }

    /// <summary>
    /// Puts these tests in the named xUnit collection, whose tests run one at a time rather than
    /// alongside each other.
    /// </summary>
    [Collection("Language files")]
    public class CommonDataTests
    {
        [Fact]
        public void RegistrySettingsRoundTrip()
        {
            CALVERENRegistry registry = CALVERENRegistry.Instance;
            // Uses the last system zone so the saved id differs from the usual default.
            TimeZoneInfo zone = TimeZoneInfo.GetSystemTimeZones().Last();
            // Each setter returns true when the value was stored, and the setters take the same
            // strings that the format helpers produce.
            Assert.True(registry.SetDateFormat(Date.GetFormatString(DateFormat.MMddyyyy)));
            Assert.True(registry.SetDepthFormat(Depth.GetFormatString(DepthFormat.feetinches)));
            Assert.True(registry.SetTimeZone(zone.Id));
            Assert.True(registry.SetKmlExportMarkerDepth(bool.FalseString));
            Assert.True(registry.SetSignInOnStartup(bool.TrueString));

            string zoneId = null, depth = null, signIn = null;
            Assert.Equal(DateFormat.MMddyyyy, registry.GetDateFormat());
            Assert.Equal(DepthFormat.feetinches, registry.GetDepthFormat());
            registry.GetTimeZone(ref zoneId);
            // The stored id must resolve back to the very same zone instance.
            Assert.Same(zone, Utilities.GetTimeZoneFromString(zoneId));
            registry.GetKmlExportMarkerDepth(ref depth);
            registry.GetSignInOnStartup(ref signIn);
            Assert.Equal(new[] { "False", "True" }, new[] { depth, signIn });

            // Puts the shared date format and sign-in flag back so that later tests see their
            // usual values.
            registry.SetDateFormat("dd/MM/yyyy");
            registry.SetSignInOnStartup(bool.FalseString);
        }

        [Fact]
        public void KmlOptionsDialogShowsAndSavesTheSettings()
        {
            CALVERENRegistry registry = CALVERENRegistry.Instance;
            // Presets values that differ from the ones the dialog will save, so the final check
            // proves that the OK click wrote them.
            registry.SetKmlExportMarkerDepth(bool.FalseString);
            registry.SetKmlLineWidth("3");

            using (var form = new CALVERENCommon.KMLOptionsForm.KMLOptionsForm())
            {
                form.Show();
                // Reads a private control field of the form by reflection so the test can drive
                // the dialog as a user would.
                T Control<T>(string name) => (T)typeof(CALVERENCommon.KMLOptionsForm.KMLOptionsForm).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                Assert.False(Control<CheckBox>("mMarkerDepthCheckBox").Checked);
                Assert.Equal(3, Control<TrackBar>("mLineWidthTrackBar").Value);

                Control<CheckBox>("mMarkerDepthCheckBox").Checked = true;
                Control<TrackBar>("mLineWidthTrackBar").Value = 5;
                Control<Button>("mOKButton").PerformClick();
                // OK both hides the dialog and saves the checked state and the trackbar value to
                // the registry.
                Assert.False(form.Visible);
            }

            string depth = null, width = null;
            registry.GetKmlExportMarkerDepth(ref depth);
            registry.GetKmlLineWidth(ref width);
            Assert.Equal(new[] { "True", "5" }, new[] { depth, width });
        }

        [Fact]
        public void ShippedLanguageFileLoadsSwitchesAndIsWrittenBack()
        {
            // Installs the language files the program ships, as its installer does.
            string folder = ApplicationFileManagement.GetFolderPath(FolderType.CommonFolder) + @"\Languages";
            string shipped = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Languages");
            foreach (string file in Directory.GetFiles(shipped, "*.xml", SearchOption.AllDirectories))
            {
                // Keeps each file's path below the shipped folder and uses backslashes, so the
                // subfolder of each language is kept.
                string target = folder + file.Substring(shipped.Length).Replace('/', '\\');
                Directory.CreateDirectory(Path.GetDirectoryName(target));
                File.Copy(file, target, true);
            }

            LanguageData language = LanguageData.Instance;
            // Loads every language table; English is expected to be current after a fresh install.
            language.CreateDataTable("ALL", "ALL");
            Assert.Equal("English", language.CurrentLanguage);
            // The name is not in the shipped file, so the default text comes back and the field is
            // added to the English file, as the next assertion checks.
            Assert.Equal("Hello", language.GetTagFromName("Tests.Common.Hello", "Hello"));
            Assert.Contains("<Field name=\"Tests.Common.Hello\">", File.ReadAllText(folder + @"\English\Language.xml"));

            Directory.CreateDirectory(folder + @"\Norsk");
            // A minimal language file gives the field its own value, so switching the language can
            // be seen in the returned text.
            File.WriteAllText(folder + @"\Norsk\Language.xml", "<Fields><Language><![CDATA[Norsk]]></Language><Field name=\"Tests.Common.Hello\"><Value><![CDATA[Hei]]></Value></Field></Fields>");
            // Reloads so that the new folder is picked up before the language can be switched to
            // it.
            language.CreateDataTable("ALL", "ALL");
            language.CurrentLanguage = "Norsk";
            // WriteXML persists the chosen language, which the reload after it must keep.
            language.WriteXML();
            language.CreateDataTable("ALL", "ALL");
            Assert.Equal("Norsk", language.CurrentLanguage);
            Assert.Equal("Hei", language.GetTagFromName("Tests.Common.Hello", "Hello"));

            // Switches back and deletes the extra folder so that the shared language files are
            // left as they were installed.
            language.CurrentLanguage = "English";
            language.WriteXML();
            Directory.Delete(folder + @"\Norsk", true);
            language.CreateDataTable("ALL", "ALL");
            Assert.Equal("English", language.CurrentLanguage);
        }

        [Fact]
        public void ConfigurationOptionAndCalibrationFilesAreWrittenAndReadBack()
        {
            // The data files below are written into this folder, so it must exist first.
            Directory.CreateDirectory(ApplicationFileManagement.GetFolderPath(FolderType.RootDataDirectory));

            var config = new CALVERENConfigData();
            config.Version = new Version(7, 5, 2024, 3, 2, "notes", "Config.bin", "M-CONFIGURATION", "", null, null);
            // Write takes the product classification, and the read must use the same one to find
            // the file.
            Assert.True(config.Write(LocatorProductClassification.SevenThousandOneHundredAndEightThousandOneHundred));
            Assert.True(CALVERENData.Instance.ReadConfigFile(LocatorProductClassification.SevenThousandOneHundredAndEightThousandOneHundred));
            // The read fills the shared data singleton, and its version text shows that day,
            // month, year, major and minor all survived.
            Assert.Equal("M-CONFIGURATION 3.2 07/05/2024", CALVERENData.Instance.ConfigData.Version.AsString());

            var option = new CALVERENOptionData();
            option.AddMenuData(new MenuConfigurationValue { Name = "Saved", RDMDisplay = "RD8100" });
            option.Write();
            CALVERENOptionData optionRead = null;
            // The option and calibration data are read back from their fixed file names in the
            // root data folder.
            Assert.True(CALVERENOptionData.Read(Path.Combine(ApplicationFileManagement.GetFolderPath(FolderType.RootDataDirectory), "Option.bin"), ref optionRead));
            Assert.True(optionRead.NameExists("Saved"));

            var calibration = new CALVERENCalibrationData();
            calibration.Add(new UnitHeader { SerialNumber = "RD8100-123456" }, new UnitCalibrationData());
            calibration.Write();
            CALVERENCalibrationData calibrationRead = null;
            Assert.True(CALVERENCalibrationData.Read(Path.Combine(ApplicationFileManagement.GetFolderPath(FolderType.RootDataDirectory), "Calibration.bin"), ref calibrationRead));
            Assert.True(calibrationRead.SerialNumberExists("RD8100-123456"));
        }
    }
}
