/*
 * Imports survey records from a comma-separated SurveyCERT+ export into the survey store kept for
 * one unit serial number. The user picks a file and types a serial, or the serial comes from a
 * unit connected over USB. Each text change or file choice runs IsSerialNumberValid, which checks
 * the serial against the configured product list, and Import is enabled only when the serial is
 * valid and the file exists. The import handler skips two header lines and parses each remaining
 * line into a UnitSurveyData by fixed column position. It then merges the list into the survey
 * file for that serial and writes it back. A callback registered through SetCallbackEvent is
 * raised after an import that adds records, and the form then closes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using CALVERENCommon.CALVERENSurveyData;
using CALVERENCommon.CALVERENData;
using CALVERENCommon.LanguageData;
using CALVERENCommon.CommonData;
using CALVERENCommon.CALVERENConfigData;
using ValtaVan.Event;
using ValtaVan.SystemMessageData;
using ValtaVan.ConnectionManager;
using CALVERENCommon.ExceptionLog;
using Rentadex.Bellelor.Managers.Desktop.FileManagement;

namespace ValtaVan.SurveyCertImportForm
{
    using CALVERENData = CALVERENCommon.CALVERENData.CALVERENData;
    public partial class SurveyCertImportForm : Form
    {
        /// <summary>
        /// Win32 edit-control message that sets the grey hint text an empty text box shows; the
        /// Load handler sends it through SendMessage.
        /// </summary>
        private const int                   EM_SETCUEBANNER = 0x1501;
        /// <summary>
        /// Full path of the chosen import file. It is null until a file is picked, and
        /// File.Exists(null) returns false, so the import button stays disabled until then.
        /// </summary>
        private string                      mszFileName;
        /// <summary>
        /// Set only by SetCallbackEvent. It guards the raise of mImportEvent after an import,
        /// because without a registration the event has no subscribers.
        /// </summary>
        private bool                        mbCallback;
        /// <summary>
        /// Raised once per successful import when mbCallback is true. It carries the survey
        /// reference, the upper-cased serial and the survey time.
        /// </summary>
        private event SurveyImportEventHandler mImportEvent;
        private CALVERENCommon.CommonData.Date   mDate;
        private Time                        mTime;
        /// <summary>
        /// Static, so every instance of this form shares the folder of the last chosen file for the
        /// life of the process. Empty means the next open dialog starts in the configured survey
        /// folder.
        /// </summary>
        private static string               lastFolder = string.Empty;

        // Win32.
        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        private static extern int SendMessage(IntPtr hWnd,  
                                              int msg, int wParam,
                                              [MarshalAs(UnmanagedType.LPWStr)]
                                              string lParam);

        public SurveyCertImportForm()
        {
            try
            {
                InitializeComponent();
                mbCallback         = false;
                mDate              = new Date();
                mTime              = new Time();
                // Both start disabled. mSerialNumberTextBox_TextChanged enables them once the
                // serial and the file have been checked.
                mImportFileButton.Enabled = false;
                mDateTimePanel.Enabled    = false;
            }
            catch (Exception exc)
            {
                // Errors are logged and not rethrown, as in every handler here, so a failure
                // leaves the form open in whatever state it had reached.
                ExceptionLog.Instance.Write("SurveyCertImportForm.SurveyCertImportForm", exc);
            }
        }
        private void SurveyCertImportForm_Load(object sender, EventArgs e)
        {
            try
            {
                // Hint texts are looked up in the language table under this form's keys, with an
                // English text passed alongside each key.
                String szBanner = LanguageData.Instance.GetTagFromName("ValtaVan.SurveyCertImportForm.SerialNumberTextBox.CueBanner",
                                                                       "Enter Serial Number");
                // With wParam 0 the hint is shown only while the box is empty and does not have
                // focus.
                SendMessage(mSerialNumberTextBox.Handle, EM_SETCUEBANNER, 0, szBanner);

                szBanner = LanguageData.Instance.GetTagFromName("ValtaVan.SurveyCertImportForm.SurveyReferenceTextBox.CueBanner",
                                                                       "Enter Survey Reference");
                SendMessage(mSurveyReferenceTextBox.Handle, EM_SETCUEBANNER, 0, szBanner);

                // Defaults are today's UTC date at 12:00:00. The designer limits the hour box to
                // 0-23 and the minute and second boxes to 0-59, so these values are in range.
                mRTCdateTimePicker.Value        = DateTime.UtcNow;
                mHourNumericUpDown.Value        = 12;
                mMinuteNumericUpDown.Value      = 0;
                mSecondNumericUpDown.Value      = 0;

                // Captions and tool tips are applied after the designer texts, so the language
                // table replaces them.
                SetLanguages(sender, e);
                // With a unit connected over USB, the serial is read from its header and the box
                // is locked. Setting Text fires TextChanged, which re-evaluates the import button.
                // This also replaces any value set earlier through SetSerialNumber.
                if (ValtaVan.ConnectionManager.ConnectionManager.Instance.MyUSBConnectionStatus == ValtaVan.ConnectionManager.ConnectionManager.USBConnectionStatus.Connected)
                {
                    mSerialNumberTextBox.Text   = ValtaVan.ConnectionManager.ConnectionManager.Instance.UnitHeader.SerialNumber;
                    mSerialNumberTextBox.Enabled= false;
                }
                else
                {
                    // Not connected, so the user types the serial and each keystroke re-runs
                    // validation.
                    mSerialNumberTextBox.Enabled= true;
                }
            }
            catch (Exception exc)
            {
                ExceptionLog.Instance.Write("SurveyCertImportForm.SurveyCertImportForm_Load", exc);
            }
        }
        /// <summary>
        /// Null or empty input is ignored and the current text stays. A non-empty value fires
        /// TextChanged just as typing would. If this is called before the form loads, a connected
        /// unit's serial replaces it in the Load handler.
        /// </summary>
        public void SetSerialNumber(string szSerialNumber)
        {
            try
            {
                if (!string.IsNullOrEmpty(szSerialNumber) == true)
                {
                    mSerialNumberTextBox.Text       = szSerialNumber;
                }
            }
            catch (Exception exc)
            {
                ExceptionLog.Instance.Write("SurveyCertImportForm.SetSerialNumber", exc);
            }
        }
        /// <summary>
        /// Has the EventHandler signature, so it can be attached to an event as well as called
        /// directly, as Load does. Each lookup passes a key and an English text for one caption or
        /// tool tip.
        /// </summary>
        public void SetLanguages(object sender, EventArgs e)
        {
            try
            {
                this.Text               = LanguageData.Instance.GetTagFromName("ValtaVan.SurveyCertImportForm.Text", 
                                                                              "Import from SurveyCERT+");
                mSerialNumberLabel.Text = LanguageData.Instance.GetTagFromName("ValtaVan.SurveyCertImportForm.SerialNumberLabel.Text",
                                                                              "Serial Number :");
                mSurveyReferenceLabel.Text = LanguageData.Instance.GetTagFromName("ValtaVan.SurveyCertImportForm.SurveyReferenceLabel.Text",
                                                                              "Survey Ref :");
                mOpenFileButton.Text    = LanguageData.Instance.GetTagFromName("ValtaVan.SurveyCertImportForm.OpenFileButton.Text",
                                                                              "File ...");
                mImportFileButton.Text  = LanguageData.Instance.GetTagFromName("ValtaVan.SurveyCertImportForm.ImportFileButton.Text",
                                                                              "Import ...");
                mExitButton.Text        = LanguageData.Instance.GetTagFromName("ValtaVan.SurveyCertImportForm.ExitButton.Text",
                                                                              "Exit");
                mHourLabel.Text         = LanguageData.Instance.GetTagFromName("ValtaVan.SurveyCertImportForm.HourLabel.Text",
                                                                              "(HH)");
                mMinuteLabel.Text       = LanguageData.Instance.GetTagFromName("ValtaVan.SurveyCertImportForm.MinuteLabel.Text",
                                                                              "(MM)");
                mSecondLabel.Text       = LanguageData.Instance.GetTagFromName("ValtaVan.SurveyCertImportForm.SecondLabel.Text",
                                                                              "(SS)");
                // Tool tips go on the serial label, the serial text box and the three buttons; the
                // reference box and the date and time controls get none.
                mToolTip.SetToolTip(mSerialNumberLabel,  
                                    LanguageData.Instance.GetTagFromName("ValtaVan.SurveyCertImportForm.SerialNumberLabel.ToolTipText",
                                                                              "Click To Validate Serial Number"));
                mToolTip.SetToolTip(mSerialNumberTextBox,  
                                    LanguageData.Instance.GetTagFromName("ValtaVan.SurveyCertImportForm.SerialNumberTextBox.ToolTipText",
                                                                              "Enter Serial Number"));
                mToolTip.SetToolTip(mOpenFileButton,     
                                    LanguageData.Instance.GetTagFromName("ValtaVan.SurveyCertImportForm.OpenFileButton.ToolTipText",
                                                                              "Select File to Import"));
                mToolTip.SetToolTip(mImportFileButton,   
                                    LanguageData.Instance.GetTagFromName("ValtaVan.SurveyCertImportForm.ImportFileButton.ToolTipText",
                                                                              "Import File into SYVERIO Manager"));
                mToolTip.SetToolTip(mExitButton,         
                                    LanguageData.Instance.GetTagFromName("ValtaVan.SurveyCertImportForm.ExitButton.ToolTipText",
                                                                              "Close Import Window"));
            }
            catch (Exception exc)
            {
                ExceptionLog.Instance.Write("SurveyCertImportForm.SetLanguages", exc);
            }
        }
        private void mOpenFileButton_Click(object sender, EventArgs e)
        {
            try
            {
                string szInitialFolder;
                // The first open in the process starts in the configured survey folder, given as a
                // full path by GetFullPath. Later opens start in the folder of the last chosen
                // file.
                if (string.IsNullOrEmpty(lastFolder) == true)
                {
                    szInitialFolder = Path.GetFullPath(CALVERENCommon.ApplicationFileManagement.GetFolderPath(FolderType.eSurveyCertFolder));
                }
                else
                {
                    szInitialFolder = lastFolder;
                }
                // A new dialog is built on each click, so only the InitialDirectory computed above
                // carries state between clicks.
                OpenFileDialog opf              = new OpenFileDialog();
                opf.InitialDirectory            = szInitialFolder;
                // One filter entry shows both .calveren and .txt files. The import handler reads
                // any chosen file as comma-separated text lines, whatever its extension.
                opf.Filter                      = "SurveyCERT+ Files|*.calveren;*.txt";
                opf.Title                       = "Import ...";
                opf.DefaultExt                  = "bin"; 
                // Cancelling leaves mszFileName, the label text and lastFolder unchanged.
                if (opf.ShowDialog() == DialogResult.OK)
                {
                    mszFileName                 = opf.FileName;
                    mFileNameLabel.Text         = TruncatePath(mszFileName);
                    // Only the directory is remembered; any instance of the form uses it for its
                    // next dialog.
                    lastFolder                  = Path.GetDirectoryName(mszFileName);
                    // Calls the validation handler directly, so the import button reflects the new
                    // file without waiting for the serial text to change.
                    mSerialNumberTextBox_TextChanged(this, new EventArgs());
                }
            }
            catch (Exception exc)
            {
                ExceptionLog.Instance.Write("SurveyCertImportForm.mOpenFileButton_Click", exc);
            }
        }

        /// <summary>
        /// Shortens a path to fit a 290-pixel-wide box at the label's font and height, replacing
        /// part of the path with an ellipsis. A path that already fits is returned unchanged.
        /// </summary>
        private string TruncatePath(string szPath)
        {
            // With ModifyString, TextRenderer writes the shortened text into the string it is
            // given. A copy is made so the caller's path, stored in mszFileName, is not altered;
            // the returned copy holds the shortened text.
            string  szResult    = string.Copy(szPath);
            Size stringSize = TextRenderer.MeasureText(szResult, mFileNameLabel.Font, 
                                                       new Size(290, mFileNameLabel.Height), 
                                                       TextFormatFlags.PathEllipsis | TextFormatFlags.ModifyString);
            return szResult;
        }
        private void mSerialNumberTextBox_TextChanged(object sender, EventArgs e)
        {
            try
            {
                bool        bSerialNumberValid  = false;
                bool        bSurveyMeasurements = false;
                bool        bRtc                = false;
                // Runs on an upper-cased copy with reporting off, so no message box appears while
                // typing. The three flags start false and keep that value for any check that does
                // not set them.
                IsSerialNumberValid(mSerialNumberTextBox.Text.ToUpper(),
                                    false,
                                    ref bSerialNumberValid, ref bSurveyMeasurements, ref bRtc);
                // The file is checked on every serial change as well, so a file deleted after
                // selection disables Import at the next keystroke.
                bool        bFileNameValid      = File.Exists(mszFileName);
                // The date and time panel is enabled unless the matched product's config has
                // MMCSDHardware equal to 1. An unmatched product leaves bRtc false, so the panel
                // stays enabled.
                mDateTimePanel.Enabled          = !bRtc;
                // Non-short-circuit AND of two bools that are already computed; the result is the
                // same as with &&.
                mImportFileButton.Enabled       = bSerialNumberValid & bFileNameValid;
            }
            catch (Exception exc)
            {
                ExceptionLog.Instance.Write("SurveyCertImportForm.mSerialNumberTextBox_TextChanged", exc);
            }
        }

        /// <summary>
        /// Splits the serial at its last hyphen into a product type and a unit number, then sets
        /// the ref flags. Only bSerialNumberValid is reset here; bSurveyMeasurements and bRtc are
        /// written only when a product matches, so callers must set them first. With bReport true
        /// it also shows one message box describing the outcome.
        /// </summary>
        private void IsSerialNumberValid(string szSerialNumber, bool bReport,
                                         ref bool bSerialNumberValid, ref bool bSurveyMeasurements, 
                                         ref bool bRtc)
        {
            // Alternate type strings mapped to the product names they are checked under. The
            // dictionary is rebuilt on each call, which on the shown path is every keystroke.
            Dictionary<string, string>  mapIGTypes  = new Dictionary<string, string>();
            mapIGTypes.Add("10/71MXP1", "10/71MDL");
            mapIGTypes.Add("10/71MXP2", "10/71MPLL");
            mapIGTypes.Add("10/71MXP3", "10/71MTLL");
            mapIGTypes.Add("10/81MXP1", "10/81MPXL");
            mapIGTypes.Add("10/81MXTLN","10/81MPDL");
            mapIGTypes.Add("10/81MXP2", "10/81MPDLG");
            mapIGTypes.Add("10/81MXP3", "10/81MTLRG");
            try
            {
                bSerialNumberValid      = false;
                bool bSeparatorPresent  = false;
                bool bTypeValid         = false;
                bool bSerialValid       = false;
                // Check that Serial Number consists of <Model Number>-<Number>.
                int lastIndex = szSerialNumber.LastIndexOf('-');
                // LastIndexOf keeps earlier hyphens in the type part. For example,
                // 10/71MXP1-US-1234 gives the type 10/71MXP1-US and the number 1234.
                if (lastIndex != -1)
                {
                    bSeparatorPresent       = true;
                    string szType           = szSerialNumber.Substring(0, lastIndex);
                    // Cuts the type at the last -US found anywhere in it, so 10/71MXP1-US becomes
                    // 10/71MXP1. The ToUpper calls make this search case-insensitive even when a
                    // caller passes mixed case.
                    string szTestType       = (szType.ToUpper().LastIndexOf("-US") >= 0) ? szType.Substring(0, szType.ToUpper().LastIndexOf("-US".ToUpper())) : szType;
                    // Continuing the example, 10/71MXP1 is replaced by its mapped name 10/71MDL.
                    // Types not in the map pass through unchanged.
                    szTestType              = (mapIGTypes.ContainsKey(szTestType)) ? mapIGTypes[szTestType] : szTestType;
                    // The first config entry whose Product matches exactly, in a case-sensitive
                    // culture comparison, supplies the flags. The break means later entries with
                    // the same Product are never read.
                    foreach (ConfigData config in CALVERENData.Instance.ConfigData.ConfigData)
                    {
                        if (string.Compare(szTestType, config.Product) == 0)
                        {
                            bTypeValid          = true;
                            bSurveyMeasurements = (config.LogMenu == 1);
                            bRtc                = (config.MMCSDHardware == 1);
                            break;
                        }
                    }
                    // Check Everything after last '-' is numeric.
                    string szRemain = szSerialNumber.Substring(lastIndex+1);
                    // An empty number part, such as a serial ending in a hyphen, leaves
                    // bSerialValid false. Otherwise every character must be an ASCII digit, so
                    // 1234 passes and 12A4 fails at the A.
                    if (string.IsNullOrEmpty(szRemain) == false)
                    {
                        bSerialValid    = true;
                        foreach (char cTest in szRemain)
                        {
                            if ((cTest < '0') || (cTest > '9'))
                            {
                                bSerialValid    = false;
                                break;
                            }
                        }
                    }
                }
                else
                {
                    // Without a hyphen no type is extracted, so bTypeValid and bSerialValid also
                    // stay false.
                    bSeparatorPresent = false;
                }
                // All three checks must pass. For 10/71MXP1-US-1234 with 10/71MDL configured, all
                // three are true and the serial is valid.
                bSerialNumberValid      = bTypeValid & bSeparatorPresent & bSerialValid;
                if (bReport == true)
                {
                    String szSerialNumberWarningCaption = LanguageData.Instance.GetTagFromName("ValtaVan.MessageBox.Text", 
                                                                                               "SYVERIO Manager");
                    // Messages follow a fixed order and report only the first failing check: empty
                    // input, then product type, then hyphen, then digits.
                    if (bSerialNumberValid == true)
                    {
                        MessageBox.Show(LanguageData.Instance.GetTagFromName("ValtaVan.SurveyCertImportForm.SerialNumberOK", 
                                                                             "Serial Number OK"), 
                                                                             szSerialNumberWarningCaption, 
                                                                             MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                        if (string.IsNullOrEmpty(szSerialNumber) == true)
                        {
                            MessageBox.Show(LanguageData.Instance.GetTagFromName("ValtaVan.SurveyCertImportForm.NoSerialNumber", 
                                                                                 "No Serial Number Specified"), 
                                                                                 szSerialNumberWarningCaption, 
                                                                                 MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        else
                        {
                            // A serial with no hyphen never sets bTypeValid, so this branch
                            // reports it as a product type problem.
                            if (bTypeValid == false)
                            {
                                MessageBox.Show(LanguageData.Instance.GetTagFromName("ValtaVan.SurveyCertImportForm.IllegalProduct", 
                                                                                     "Illegal Product Type"), 
                                                                                     szSerialNumberWarningCaption, 
                                                                                     MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }
                            else
                            {
                                if (bSeparatorPresent == false)
                                {
                                    MessageBox.Show(LanguageData.Instance.GetTagFromName("ValtaVan.SurveyCertImportForm.NoHyphen", 
                                                                                         "No Hyphen in Serial Number"),
                                                                                         szSerialNumberWarningCaption, 
                                                                                         MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                }
                                else
                                {
                                    if (bSerialValid == false)
                                    {
                                        MessageBox.Show(LanguageData.Instance.GetTagFromName("ValtaVan.SurveyCertImportForm.NonDigitCharacterAfterHyphen", 
                                                                                             "Non-Digit Character After '-'"), 
                                                                                             szSerialNumberWarningCaption,
                                                                                             MessageBoxButtons.OK, 
                                                                                             MessageBoxIcon.Warning);
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                // Exceptions are logged and swallowed. The ref flags keep the values they had
                // reached, so bSerialNumberValid is false unless the final assignment ran.
                ExceptionLog.Instance.Write("SurveyCertImportForm.IsSerialNumberValid", exc);
            }
        }
        private void mImportFileButton_Click(object sender, EventArgs e)
        {
            try
            {
                // Builds the survey time from the picker's date and the three up-down boxes; the
                // picker's own time of day is ignored. For example, 20/Sep/2016 with 9, 16 and 52
                // gives 2016-09-20 09:16:52.
                DateTime        localTime   = new DateTime(mRTCdateTimePicker.Value.Year,
                                                           mRTCdateTimePicker.Value.Month,
                                                           mRTCdateTimePicker.Value.Day,
                                                           (int)mHourNumericUpDown.Value,
                                                           (int)mMinuteNumericUpDown.Value,
                                                           (int)mSecondNumericUpDown.Value);
                // Reads the whole file into memory. A missing or unreadable file throws, and the
                // outer catch logs it with nothing imported.
                string[]        szFileLines = File.ReadAllLines(mszFileName); 
                List<UnitSurveyData> surveyDataList = new List<UnitSurveyData>();
                int iLineCount  = 0;
                foreach (string szLine in szFileLines)
                {
                    iLineCount++;
                    Console.WriteLine("{0}", iLineCount);
                    // The first two lines are skipped as headers. The count is 1-based because it
                    // is incremented before this test.
                    if ((iLineCount == 1) ||
                        (iLineCount == 2))
                    {
                        continue;
                    }
                    // parse the line - comma separated.
                    string[]    lineFields  = szLine.Split(',');
                    // Builds one record per line by fixed column position, 0 to 42. A line with
                    // fewer than 43 fields, or a value that fails to convert, throws and ends the
                    // whole import. That includes a blank line, whose single empty field fails to
                    // convert. Nothing is saved in that case, because saving happens only after
                    // the loop.
                    UnitSurveyData structUnitSurvey         = new UnitSurveyData();
                    UnitSurveyAdditionalData structAdditional   = new UnitSurveyAdditionalData();
                    // Integer columns go through Convert.ToUInt32 with the current culture.
                    // Fractional columns pass InvariantCulture, so a period is always their
                    // decimal separator.
                    structUnitSurvey.LocatorData.EepromFileIndex                    = Convert.ToUInt32(lineFields[0]);
                    // The mode text is mapped to an OperatingMode and stored as its numeric value.
                    // Unrecognised text stores the value of UNKNOWN.
                    structUnitSurvey.LocatorData.Mode                               = Convert.ToUInt32(ModeFunction(lineFields[1]));
                    structUnitSurvey.GpsDistance                                    = Convert.ToDouble(lineFields[2], CultureInfo.InvariantCulture);            ; //distance
                    // Depth, current and signal are scaled on import. A depth field of 250 becomes
                    // 2.5, a current field of 1500 becomes 1.5 and a signal field of 75 becomes
                    // 0.75.
                    structUnitSurvey.LocatorData.Depth                              = Convert.ToSingle(lineFields[3], CultureInfo.InvariantCulture) / 100.0F;                  // depth in cm
                    structUnitSurvey.LocatorData.Current                            = Convert.ToSingle(lineFields[4], CultureInfo.InvariantCulture) / 1000.0F;                  // current in mA
                    structUnitSurvey.LocatorData.CDPhase                            = Convert.ToSingle(lineFields[5], CultureInfo.InvariantCulture);            ;// cd phase
                    structUnitSurvey.LocatorData.FaultFindSignal                    = Convert.ToSingle(lineFields[6], CultureInfo.InvariantCulture);            ;// fault find signal
                    structUnitSurvey.LocatorData.SignalStrength                     = Convert.ToSingle(lineFields[7], CultureInfo.InvariantCulture) / 100.0F;                  // signal
                    structUnitSurvey.LocatorData.Gain                               = Convert.ToSingle(lineFields[8], CultureInfo.InvariantCulture);            ;// gain
                    structUnitSurvey.LocatorData.LocateFrequency                    = Convert.ToSingle(lineFields[9], CultureInfo.InvariantCulture);            ;// locate frequency
                    // Columns 10 to 18 fill a separate additional-data structure. Its
                    // ConvertFromStructure result is what gets stored in
                    // LocatorData.AdditionalData.
                    structAdditional.ProtocolId                                     = Convert.ToUInt32(lineFields[10]);
                    structAdditional.CompassAngle                                   = Convert.ToUInt32(lineFields[11]);
                    structAdditional.LeftRightArrows                                = Convert.ToUInt32(lineFields[12]);
                    structAdditional.AntennaMode                                    = Convert.ToUInt32(lineFields[13]);
                    structAdditional.AccessoryType                                  = Convert.ToUInt32(lineFields[14]);
                    structAdditional.SondeLine                                      = Convert.ToUInt32(lineFields[15]);
                    structAdditional.Battery                                        = Convert.ToUInt32(lineFields[16]);
                    structAdditional.Volume                                         = Convert.ToUInt32(lineFields[17]);
                    structAdditional.OverloadFlag                                   = Convert.ToUInt32(lineFields[18]);
                    structUnitSurvey.LocatorData.AdditionalData                     = structAdditional.ConvertFromStructure();
                    structUnitSurvey.LocatorData.LocatorGpsMode                     = Convert.ToUInt32(lineFields[19]);
                    structUnitSurvey.CalverenData.Type                                   = Convert.ToUInt32(lineFields[20]);
                    structUnitSurvey.CalverenData.Depth                                  = Convert.ToSingle(lineFields[21], CultureInfo.InvariantCulture);           ;// calveren depth
                    structUnitSurvey.CalverenData.Signal                                 = Convert.ToSingle(lineFields[22], CultureInfo.InvariantCulture);           ;// calveren signal
                    structUnitSurvey.CalverenData.Gain                                   = Convert.ToSingle(lineFields[23], CultureInfo.InvariantCulture);           ;// calveren gain
                    // date - eg 20/09/2016
                    string[]    dateField                                           = lineFields[24].Split('/');
                    // Column 24 holds day/month/year, so 20/09/2016 gives day 20, month 9 and year
                    // 2016. Day and month must fit a byte and the year an Int16. A field with
                    // fewer than two slashes throws IndexOutOfRange.
                    byte        bDay                                                = Convert.ToByte(dateField[0]);
                    byte        bMonth                                              = Convert.ToByte(dateField[1]);
                    short       iYear                                               = Convert.ToInt16(dateField[2]);
                    Date        testDate                                            = new Date(bDay, bMonth, iYear);
                    structUnitSurvey.RtcData.Date                                   = testDate;
                    // time - eg 09:16:52
                    string[]    timeField                                           = lineFields[25].Split(':');
                    // Column 25 holds hour:minute:second, split on colons, so 09:16:52 gives 9, 16
                    // and 52.
                    byte        bHour                                               = Convert.ToByte(timeField[0]);
                    byte        bMinute                                             = Convert.ToByte(timeField[1]);
                    byte        bSecond                                             = Convert.ToByte(timeField[2]);
                    Time        testTime                                            = new Time(bHour, bMinute, bSecond);
                    structUnitSurvey.RtcData.Time                                   = testTime;
                    structUnitSurvey.RtcData.GpsRtcUpdate                           = Convert.ToUInt32(lineFields[26]);
                    // gps date - eg 20/09/2016
                    string[]    gpsDateField                                        = lineFields[27].Split('/');
                    // The GPS date in column 27 uses the same day/month/year layout but is stored
                    // as separate fields, with the year as UInt16.
                    structUnitSurvey.GpsData.Day                                    = Convert.ToByte(gpsDateField[0]);
                    structUnitSurvey.GpsData.Month                                  = Convert.ToByte(gpsDateField[1]);
                    structUnitSurvey.GpsData.Year                                   = Convert.ToUInt16(gpsDateField[2]);
                    structUnitSurvey.GpsData.UTC                                    = Convert.ToSingle(lineFields[28], CultureInfo.InvariantCulture);           ; // UTC
                    // Latitude is stored signed. The magnitude is taken, then negated when column
                    // 30 reads SOUTH in any letter case. So 51.5 with SOUTH gives -51.5, and -51.5
                    // with NORTH gives 51.5.
                    structUnitSurvey.GpsData.Latitude                               = Math.Abs(Convert.ToDouble(lineFields[29], CultureInfo.InvariantCulture));
                    if (string.Compare(lineFields[30], "SOUTH", true) == 0)
                    {
                        structUnitSurvey.GpsData.Latitude                          *= -1.0;
                    }
                    // Longitude follows the same rule, with WEST in column 32 giving a negative
                    // value.
                    structUnitSurvey.GpsData.Longitude                              = Math.Abs(Convert.ToDouble(lineFields[31], CultureInfo.InvariantCulture));
                    if (string.Compare(lineFields[32], "WEST", true) == 0)
                    {
                        structUnitSurvey.GpsData.Longitude                         *= -1.0;
                    }
                    structUnitSurvey.GpsData.GpsFix                                 = Convert.ToUInt32(lineFields[33]);
                    structUnitSurvey.GpsData.NumberSatellites                       = Convert.ToUInt32(lineFields[34]);
                    structUnitSurvey.GpsData.HorizontalDilution                     = Convert.ToSingle(lineFields[35], CultureInfo.InvariantCulture);           ;
                    structUnitSurvey.GpsData.Altitude                               = Convert.ToSingle(lineFields[36], CultureInfo.InvariantCulture);           ;
                    // The unit text becomes a flag: METERS in any letter case gives 1 and any
                    // other text gives 0. The geoid unit in column 39 uses the same rule.
                    if (string.Compare(lineFields[37], "METERS", true) == 0)
                    {
                        structUnitSurvey.GpsData.AltitudeUnits                      = 1u;
                    }
                    else
                    {
                        structUnitSurvey.GpsData.AltitudeUnits                      = 0u;
                    }
                    structUnitSurvey.GpsData.GeoID                                  = Convert.ToSingle(lineFields[38], CultureInfo.InvariantCulture);           ;
                    if (string.Compare(lineFields[39], "METERS", true) == 0)
                    {
                        structUnitSurvey.GpsData.GeoIDUnits                         = 1u;
                    }
                    else
                    {
                        structUnitSurvey.GpsData.GeoIDUnits                        = 0u;
                    }
                    structUnitSurvey.GpsData.DgpsTime                               = Convert.ToUInt32(lineFields[40]);
                    structUnitSurvey.GpsData.DgpsID                                 = Convert.ToUInt32(lineFields[41]);
                    structUnitSurvey.GpsData.TimeReference                          = Convert.ToUInt32(lineFields[42]);

                    surveyDataList.Add(structUnitSurvey);
                }

                // A file holding only the two header lines gives an empty list. Then nothing is
                // read, written or reported, and the form stays open.
                if (surveyDataList.Count > 0)
                {
                    // The target survey file is named from the upper-cased serial text, the same
                    // form the validation used.
                    string  szFileName  = CALVERENSurveyData.FileName(mSerialNumberTextBox.Text.ToUpper());
                    // The existing data for that serial is loaded first, so the new records are
                    // added to it before Write saves the result under the same name.
                    CALVERENData.Instance.ReadSurveyFile(szFileName);
                    // Add receives the list, the reference text and the survey time chosen on the
                    // form. The count it returns is shown to the user as the number of new
                    // surveys.
                    int     iSurveysAdded   = CALVERENData.Instance.SurveyData.Add(surveyDataList, mSurveyReferenceTextBox.Text, localTime);
                    string  szMessage       = iSurveysAdded.ToString() +   LanguageData.Instance.GetTagFromName("ValtaVan.ValtaVanForm.SurveyReadThread.NewSurveys",
                                                                                                                " New Surveys Read");
                    SytemMessageData.Instance.Text(szMessage, SytemMessageData.Message.Information);
                    // Saving comes last, so an exception earlier in this block skips the write.
                    CALVERENData.Instance.SurveyData.Write(szFileName);
                    if (mbCallback == true)
                    {
                        // The form is made fully transparent while the handler runs and closed
                        // after it returns. The arguments repeat the reference, upper-cased serial
                        // and survey time used for this import.
                        this.Opacity    = 0;
                        mImportEvent(this, new SurveyImportEventArgs(mSurveyReferenceTextBox.Text, mSerialNumberTextBox.Text.ToUpper(), localTime));
                        this.Close();
                    }
                }
            }
            catch (Exception exc)
            {
                // Any parse or file error ends up here and is only logged; the form stays open
                // with its inputs unchanged.
                ExceptionLog.Instance.Write("SurveyCertImportForm.mImportFileButton_Click", exc);
            }
        }

        /// <summary>
        /// Maps the mode text from column 1 to an OperatingMode by exact, case-sensitive comparison
        /// against a fixed list. Anything unmatched, including a lower-case spelling such as pow,
        /// returns UNKNOWN.
        /// </summary>
        private UnitSurveyData.OperatingMode ModeFunction(string szMode)
        {
            UnitSurveyData.OperatingMode    mode   = UnitSurveyData.OperatingMode.UNKNOWN;
            try
            {
                // SurveyCERT lists modes with 'as found names'
                if (string.Compare("POW", szMode) == 0)
                {
                    mode = UnitSurveyData.OperatingMode.POWER_MEASURE;
                }
                else if (string.Compare("RAD", szMode) == 0)
                {
                    mode = UnitSurveyData.OperatingMode.RADIO_SCAN;
                }
                else if (string.Compare("PASS", szMode) == 0)
                {
                    mode = UnitSurveyData.OperatingMode.PASSIVE_LOCATE;
                }
                else if (string.Compare("CATV", szMode) == 0)
                {
                    mode = UnitSurveyData.OperatingMode.CATV;
                }
                else if (string.Compare("CPS", szMode) == 0)
                {
                    mode = UnitSurveyData.OperatingMode.CPS;
                }
                else if (string.Compare("ELF", szMode) == 0)
                {
                    mode = UnitSurveyData.OperatingMode.ELF;
                }
                else if (string.Compare("8KFF", szMode) == 0)
                {
                    mode = UnitSurveyData.OperatingMode.FAULT_FINDING;
                }
                else if (string.Compare("CDFF", szMode) == 0)
                {
                    mode = UnitSurveyData.OperatingMode.CD_FAULT_FINDING;
                }
                else if (string.Compare("163", szMode) == 0)
                {
                    mode = UnitSurveyData.OperatingMode.CA;
                }
                else if (string.Compare("208", szMode) == 0)
                {
                    mode = UnitSurveyData.OperatingMode.CA;
                }
                else if (string.Compare("220CD", szMode) == 0)
                {
                    mode = UnitSurveyData.OperatingMode.X;
                }
                else if (string.Compare("256CD", szMode) == 0)
                {
                    mode = UnitSurveyData.OperatingMode.X;
                }
                else if (string.Compare("273", szMode) == 0)
                {
                    mode = UnitSurveyData.OperatingMode.CA;
                }
                else if (string.Compare("280CD", szMode) == 0)
                {
                    mode = UnitSurveyData.OperatingMode.X;
                }
                else if (string.Compare("285CD", szMode) == 0)
                {
                    mode = UnitSurveyData.OperatingMode.X;
                }
                else if (string.Compare("320CD", szMode) == 0)
                {
                    mode = UnitSurveyData.OperatingMode.X;
                }
                else if (string.Compare("340", szMode) == 0)
                {
                    mode = UnitSurveyData.OperatingMode.CA;
                }
                else if (string.Compare("380CD", szMode) == 0)
                {
                    mode = UnitSurveyData.OperatingMode.X;
                }
                else if (string.Compare("400", szMode) == 0)
                {
                    mode = UnitSurveyData.OperatingMode.CA;
                }
                else if (string.Compare("440", szMode) == 0)
                {
                    mode = UnitSurveyData.OperatingMode.CA;
                }
                else if (string.Compare("460", szMode) == 0)
                {
                    mode = UnitSurveyData.OperatingMode.CA;
                }
                else if (string.Compare("460CD", szMode) == 0)
                {
                    mode = UnitSurveyData.OperatingMode.X;
                }
                else if (string.Compare("480", szMode) == 0)
                {
                    mode = UnitSurveyData.OperatingMode.CA;
                }
                else if (string.Compare("484", szMode) == 0)
                {
                    mode = UnitSurveyData.OperatingMode.CA;
                }
                else if (string.Compare("491", szMode) == 0)
                {
                    mode = UnitSurveyData.OperatingMode.CA;
                }
                else if (string.Compare("512", szMode) == 0)
                {
                    mode = UnitSurveyData.OperatingMode.CA;
                }
                else if (string.Compare("560", szMode) == 0)
                {
                    mode = UnitSurveyData.OperatingMode.CA;
                }
                else if (string.Compare("570", szMode) == 0)
                {
                    mode = UnitSurveyData.OperatingMode.CA;
                }
                else if (string.Compare("577", szMode) == 0)
                {
                    mode = UnitSurveyData.OperatingMode.CA;
                }
                else if (string.Compare("584", szMode) == 0)
                {
                    mode = UnitSurveyData.OperatingMode.CA;
                }
                else if (string.Compare("624", szMode) == 0)
                {
                    mode = UnitSurveyData.OperatingMode.CA;
                }
                else if (string.Compare("640", szMode) == 0)
                {
                    mode = UnitSurveyData.OperatingMode.CA;
                }
                else if (string.Compare("680CDI", szMode) == 0)
                {
                    mode = UnitSurveyData.OperatingMode.CDIL;
                }
                else if (string.Compare("760", szMode) == 0)
                {
                    mode = UnitSurveyData.OperatingMode.CA;
                }
                else if (string.Compare("800CDI", szMode) == 0)
                {
                    mode = UnitSurveyData.OperatingMode.CDIL;
                }
                else if (string.Compare("815", szMode) == 0)
                {
                    mode = UnitSurveyData.OperatingMode.CA;
                }
                else if (string.Compare("870", szMode) == 0)
                {
                    mode = UnitSurveyData.OperatingMode.CA;
                }
                else if (string.Compare("920", szMode) == 0)
                {
                    mode = UnitSurveyData.OperatingMode.CA;
                }
                else if (string.Compare("920CDI", szMode) == 0)
                {
                    mode = UnitSurveyData.OperatingMode.CDIL;
                }
                else if (string.Compare("940", szMode) == 0)
                {
                    mode = UnitSurveyData.OperatingMode.CA;
                }
                else if (string.Compare("968CDI", szMode) == 0)
                {
                    mode = UnitSurveyData.OperatingMode.CDIL;
                }
                else if (string.Compare("982", szMode) == 0)
                {
                    mode = UnitSurveyData.OperatingMode.CA;
                }
                else if (string.Compare("1090", szMode) == 0)
                {
                    mode = UnitSurveyData.OperatingMode.CA;
                }
                else if (string.Compare("1168CDI", szMode) == 0)
                {
                    mode = UnitSurveyData.OperatingMode.CDIL;
                }
                else if (string.Compare("1248CDI", szMode) == 0)
                {
                    mode = UnitSurveyData.OperatingMode.CDIL;
                }
                else if (string.Compare("1450", szMode) == 0)
                {
                    mode = UnitSurveyData.OperatingMode.CA;
                }
                else if (string.Compare("4096", szMode) == 0)
                {
                    mode = UnitSurveyData.OperatingMode.CA;
                }
                else if (string.Compare("8K", szMode) == 0)
                {
                    mode = UnitSurveyData.OperatingMode.CA;
                }
                else if (string.Compare("8440", szMode) == 0)
                {
                    mode = UnitSurveyData.OperatingMode.CA;
                }
                else if (string.Compare("9K8", szMode) == 0)
                {
                    mode = UnitSurveyData.OperatingMode.CA;
                }
                else if (string.Compare("33K", szMode) == 0)
                {
                    mode = UnitSurveyData.OperatingMode.CA;
                }
                else if (string.Compare("65K", szMode) == 0)
                {
                    mode = UnitSurveyData.OperatingMode.CA;
                }
                else if (string.Compare("82K", szMode) == 0)
                {
                    mode = UnitSurveyData.OperatingMode.CA;
                }
                else if (string.Compare("83.0K", szMode) == 0)
                {
                    mode = UnitSurveyData.OperatingMode.CA;
                }
                else if (string.Compare("83K", szMode) == 0)
                {
                    mode = UnitSurveyData.OperatingMode.CA;
                }
                else if (string.Compare("131K", szMode) == 0)
                {
                    mode = UnitSurveyData.OperatingMode.CA;
                }
                else if (string.Compare("200K", szMode) == 0)
                {
                    mode = UnitSurveyData.OperatingMode.CA;
                }
                else if (string.Compare("MARKER", szMode) == 0)
                {
                    mode = UnitSurveyData.OperatingMode.MARKER;
                }
                else if (string.Compare("POWER", szMode) == 0)
                {
                    mode = UnitSurveyData.OperatingMode.POWER_MEASURE;
                }
                else if (string.Compare("RADIO", szMode) == 0)
                {
                    mode = UnitSurveyData.OperatingMode.RADIO_SCAN;
                }
                else if (string.Compare("PASSIVE", szMode) == 0)
                {
                    mode = UnitSurveyData.OperatingMode.PASSIVE_LOCATE;
                }
                else if (string.Compare("POWER 50", szMode) == 0)
                {
                    mode = UnitSurveyData.OperatingMode.POWER_CUSTOM;
                }
                else if (string.Compare("POWER 150", szMode) == 0)
                {
                    mode = UnitSurveyData.OperatingMode.POWER_CUSTOM;
                }
                else if (string.Compare("POWER 250", szMode) == 0)
                {
                    mode = UnitSurveyData.OperatingMode.POWER_CUSTOM;
                }
                else if (string.Compare("POWER 350", szMode) == 0)
                {
                    mode = UnitSurveyData.OperatingMode.POWER_CUSTOM;
                }
                else if (string.Compare("POWER 450", szMode) == 0)
                {
                    mode = UnitSurveyData.OperatingMode.POWER_CUSTOM;
                }
                else if (string.Compare("POWER 60", szMode) == 0)
                {
                    mode = UnitSurveyData.OperatingMode.POWER_CUSTOM;
                }
                else if (string.Compare("POWER 180", szMode) == 0)
                {
                    mode = UnitSurveyData.OperatingMode.POWER_CUSTOM;
                }
                else if (string.Compare("POWER 300", szMode) == 0)
                {
                    mode = UnitSurveyData.OperatingMode.POWER_CUSTOM;
                }
                else if (string.Compare("POWER 420", szMode) == 0)
                {
                    mode = UnitSurveyData.OperatingMode.POWER_CUSTOM;
                }
                else if (string.Compare("POWER 540", szMode) == 0)
                {
                    mode = UnitSurveyData.OperatingMode.POWER_CUSTOM;
                }
                else if (string.Compare("CUSTOM", szMode) == 0)
                {
                    // Plain CUSTOM gives CA_CUSTOM, while CUSTOM CD below gives X_CUSTOM.
                    mode = UnitSurveyData.OperatingMode.CA_CUSTOM;
                }

                else if (string.Compare("4096CD", szMode) == 0)
                {
                    // 4096CD sits apart from the other CD entries but follows the same rule and
                    // gives X, whereas plain 4096 above gives CA.
                    mode = UnitSurveyData.OperatingMode.X;
                }
                else if (string.Compare("CUSTOM CD", szMode) == 0)
                {
                    mode = UnitSurveyData.OperatingMode.X_CUSTOM;
                }
                else
                {
                    mode = UnitSurveyData.OperatingMode.UNKNOWN;
                }
            }
            catch (Exception exc)
            {
                ExceptionLog.Instance.Write("SurveyCertImportForm.ModeFunction", exc);
            }
            // mode starts as UNKNOWN, so UNKNOWN is also what is returned if anything in the
            // comparisons throws.
            return (mode);
        }

        /// <summary>
        /// Each call sets the flag and adds one more subscriber, so calling it twice raises the
        /// handler twice after an import.
        /// </summary>
        public void SetCallbackEvent(SurveyImportEventHandler importEvent)
        {
            try
            {
                mbCallback      = true;
                mImportEvent    += new SurveyImportEventHandler(importEvent);
            }
            catch (Exception exc)
            {
                ExceptionLog.Instance.Write("SurveyCertImportForm.SetCallbackEvent", exc);
            }
        }
        private void mExitButton_Click(object sender, EventArgs e)
        {
            // Closes without importing. The designer also gives this button DialogResult.Cancel,
            // which a ShowDialog caller receives as the result.
            this.Close();
        }
    }
}
