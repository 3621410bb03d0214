/*
 * Holds the dialog that edits the KML export settings. On load it sets every caption through
 * LanguageData, then reads the stored options from CALVERENRegistry as strings, converts them and
 * puts them into the check boxes, radio buttons, track bars, colour dialogs and combo boxes. While
 * the dialog is open, the handlers only keep the display consistent: colour pickers tint a label
 * and a button, track bars echo their value, and check boxes or radio buttons enable the group
 * boxes that depend on them. The OK handler reads the controls back and writes every option as
 * text, taking each colour from its button background, so those backgrounds are the state shared
 * by loading, editing and saving. The icon list is the exception: it comes from an XML file, and
 * choosing an icon writes its name and path to the registry at once. Each method here wraps its
 * body in try/catch and logs any exception, so a failure ends only that method.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using System.Xml.XPath;
using System.IO;

using CALVERENCommon.ExceptionLog;
using CALVERENCommon.CALVERENRegistry;
using CALVERENCommon.LanguageData;

using Rentadex.Bellelor.Managers.Desktop.FileManagement;

namespace CALVERENCommon.KMLOptionsForm
{
    public partial class KMLOptionsForm : Form
    {
        #region Construction and Initialisation

        /// <summary>
        /// Creates the controls built by the designer. An exception from InitializeComponent is
        /// logged rather than rethrown, so construction still returns a form. Any control not yet
        /// created stays null, and the first handler that touches it fails inside its own try/catch
        /// and is logged too.
        /// </summary>
        public KMLOptionsForm()
        {
            try
            {
                InitializeComponent();
            }
            catch (Exception ex)
            {
                ExceptionLog.ExceptionLog.Instance.Write("KMLOptionsForm.KMLOptionsForm", ex);
            }
        }

        /// <summary>
        /// Runs before the form is first shown and fills every control from the stored KML
        /// settings, tab by tab, in the order the OK handler writes them back. The whole body is
        /// one try block, so the first conversion or range error stops loading there. The control
        /// that failed and every control after it keep their designer defaults, and the error goes
        /// to the exception log.
        /// </summary>
        private void KMLOptionsForm_Load(object sender, EventArgs e)
        {
            try
            {
                // Captions and tool tips are set first. SetLanguages traps and logs its own
                // exceptions, so a problem with the language data never stops the settings below
                // from loading.
                SetLanguages(this, new EventArgs());

                // Scratch strings that the registry getters fill through ref parameters. tmpValue
                // serves every boolean and numeric setting, and the three colour strings serve
                // each colour group in turn.
                string tmpValue = string.Empty;
                string tmpRed = string.Empty;
                string tmpGreen = string.Empty;
                string tmpBlue = string.Empty;
                string tmpOpacity = string.Empty;
                string tmpFormat = string.Empty;

                // Colour channels parsed from the strings above, reused for each of the seven
                // colour groups.
                int iRed = 0;
                int iGreen = 0;
                int iBlue = 0;

                
                //Data Tab

                //Marker Data
                CALVERENRegistry.CALVERENRegistry.Instance.GetKmlExportMarkerType(ref tmpValue);
                // Convert.ToBoolean accepts "True" or "False" in any letter case and returns false
                // for a null string. Any other text, including an empty string, throws
                // FormatException and ends the load as described for this method.
                mMarkerTypeCheckBox.Checked = Convert.ToBoolean(tmpValue);
                CALVERENRegistry.CALVERENRegistry.Instance.GetKmlExportMarkerSignal(ref tmpValue);
                mMarkerSignalCheckBox.Checked = Convert.ToBoolean(tmpValue);
                CALVERENRegistry.CALVERENRegistry.Instance.GetKmlExportMarkerDepth(ref tmpValue);
                mMarkerDepthCheckBox.Checked = Convert.ToBoolean(tmpValue);
                CALVERENRegistry.CALVERENRegistry.Instance.GetKmlExportMarkerGain(ref tmpValue);
                mMarkerGainCheckBox.Checked = Convert.ToBoolean(tmpValue);

                //Survey Data
                CALVERENRegistry.CALVERENRegistry.Instance.GetKmlExportSurveyMode(ref tmpValue);
                // Each survey check box has a matching getter here and a setter in
                // mOKButton_Click. Adding a field means adding the control, a caption in
                // SetLanguages, a read here and a write there; otherwise the option will not
                // survive reopening the dialog.
                mSurveyModeCheckBox.Checked = Convert.ToBoolean(tmpValue);
                CALVERENRegistry.CALVERENRegistry.Instance.GetKmlExportSurveyFrequency(ref tmpValue);
                mSurveyFrequencyCheckBox.Checked = Convert.ToBoolean(tmpValue);
                CALVERENRegistry.CALVERENRegistry.Instance.GetKmlExportSurveyLogId(ref tmpValue);
                mSurveyLogIDCheckBox.Checked = Convert.ToBoolean(tmpValue);
                CALVERENRegistry.CALVERENRegistry.Instance.GetKmlExportSurveyVolume(ref tmpValue);
                mSurveyVolumeCheckBox.Checked = Convert.ToBoolean(tmpValue);
                CALVERENRegistry.CALVERENRegistry.Instance.GetKmlExportSurveyBattery(ref tmpValue);
                mSurveyBatteryCheckBox.Checked = Convert.ToBoolean(tmpValue);
                CALVERENRegistry.CALVERENRegistry.Instance.GetKmlExportSurveySondeLine(ref tmpValue);
                mSurveySondeLineCheckBox.Checked = Convert.ToBoolean(tmpValue);
                CALVERENRegistry.CALVERENRegistry.Instance.GetKmlExportSurveyAccessoryType(ref tmpValue);
                mSurveyAccessoryTypeCheckBox.Checked = Convert.ToBoolean(tmpValue);
                CALVERENRegistry.CALVERENRegistry.Instance.GetKmlExportSurveyAntennaMode(ref tmpValue);
                mSurveyAntennaModeCheckBox.Checked = Convert.ToBoolean(tmpValue);
                CALVERENRegistry.CALVERENRegistry.Instance.GetKmlExportSurveyLeftRightArrows(ref tmpValue);
                mSurveyLeftRightArrowsCheckBox.Checked = Convert.ToBoolean(tmpValue);
                CALVERENRegistry.CALVERENRegistry.Instance.GetKmlExportSurveyCompassAngle(ref tmpValue);
                mSurveyCompassAngleCheckBox.Checked = Convert.ToBoolean(tmpValue);
                CALVERENRegistry.CALVERENRegistry.Instance.GetKmlExportSurveyDepth(ref tmpValue);
                mSurveyDepthCheckBox.Checked = Convert.ToBoolean(tmpValue);
                CALVERENRegistry.CALVERENRegistry.Instance.GetKmlExportSurveyFaultFindSignal(ref tmpValue);
                mSurveyFaultFindSignalCheckBox.Checked = Convert.ToBoolean(tmpValue);
                CALVERENRegistry.CALVERENRegistry.Instance.GetKmlExportSurveyCurrent(ref tmpValue);
                mSurveyCurrentCheckBox.Checked = Convert.ToBoolean(tmpValue);
                CALVERENRegistry.CALVERENRegistry.Instance.GetKmlExportSurveyCdPhase(ref tmpValue);
                mSurveyCdPhaseCheckBox.Checked = Convert.ToBoolean(tmpValue);
                CALVERENRegistry.CALVERENRegistry.Instance.GetKmlExportSurveySignalStrength(ref tmpValue);
                mSurveySignalStrengthCheckBox.Checked = Convert.ToBoolean(tmpValue);
                CALVERENRegistry.CALVERENRegistry.Instance.GetKmlExportSurveyGain(ref tmpValue);
                mSurveyGainCheckBox.Checked = Convert.ToBoolean(tmpValue);
                CALVERENRegistry.CALVERENRegistry.Instance.GetKmlExportSurveyGpsMode(ref tmpValue);
                mSurveyGpsModeCheckBox.Checked = Convert.ToBoolean(tmpValue);

                //Log Data
                CALVERENRegistry.CALVERENRegistry.Instance.GetKmlExportDataLogMarkerMode(ref tmpValue);
                // The check box named CalverenMode is paired with the MarkerMode registry entry
                // and carries the caption "Marker Mode". Keep all three in step when renaming
                // anything.
                mDataLogCalverenModeCheckBox.Checked = Convert.ToBoolean(tmpValue);
                CALVERENRegistry.CALVERENRegistry.Instance.GetKmlExportDataLogAccessoryEnabled(ref tmpValue);
                mDataLogAccessoryEnabledCheckBox.Checked = Convert.ToBoolean(tmpValue);
                CALVERENRegistry.CALVERENRegistry.Instance.GetKmlExportDataLogFfArrow(ref tmpValue);
                mDataLogFfArrowCheckBox.Checked = Convert.ToBoolean(tmpValue);
                CALVERENRegistry.CALVERENRegistry.Instance.GetKmlExportDataLogUserWarning(ref tmpValue);
                mDataLogUserWarningsCheckBox.Checked = Convert.ToBoolean(tmpValue);
                CALVERENRegistry.CALVERENRegistry.Instance.GetKmlExportDataLogStrikeAlertSounding(ref tmpValue);
                mDataLogStrikeAlertCheckBox.Checked = Convert.ToBoolean(tmpValue);
                CALVERENRegistry.CALVERENRegistry.Instance.GetKmlExportDataLogTemperature(ref tmpValue);
                mDataLogTemperatureCheckBox.Checked = Convert.ToBoolean(tmpValue);
                CALVERENRegistry.CALVERENRegistry.Instance.GetKmlExportDataLogDopStatus(ref tmpValue);
                mDataLogDopStatusCheckBox.Checked = Convert.ToBoolean(tmpValue);
                CALVERENRegistry.CALVERENRegistry.Instance.GetKmlExportDataLogOverloadWarning(ref tmpValue);
                mDataLogOverloadWarningCheckBox.Checked = Convert.ToBoolean(tmpValue);
                CALVERENRegistry.CALVERENRegistry.Instance.GetKmlExportDataLogAudioIndication(ref tmpValue);
                mDataLogAudioIndicationCheckBox.Checked = Convert.ToBoolean(tmpValue);
                CALVERENRegistry.CALVERENRegistry.Instance.GetKmlExportDataLogCdReset(ref tmpValue);
                mDataLogCdResetCheckBox.Checked = Convert.ToBoolean(tmpValue);
                CALVERENRegistry.CALVERENRegistry.Instance.GetKmlExportDataLogKeyStroke(ref tmpValue);
                mDataLogKeyStrokeCheckBox.Checked = Convert.ToBoolean(tmpValue);
                CALVERENRegistry.CALVERENRegistry.Instance.GetKmlExportDataLogMenuActive(ref tmpValue);
                mDataLogMenuActiveCheckBox.Checked = Convert.ToBoolean(tmpValue);
                CALVERENRegistry.CALVERENRegistry.Instance.GetKmlExportDataLogBluetoothEnabled(ref tmpValue);
                mDataLogBluetoothEnabledCheckBox.Checked = Convert.ToBoolean(tmpValue);
                CALVERENRegistry.CALVERENRegistry.Instance.GetKmlExportDataLogSideStepActive(ref tmpValue);
                mDataLogSideStepActiveCheckBox.Checked = Convert.ToBoolean(tmpValue);
                CALVERENRegistry.CALVERENRegistry.Instance.GetKmlExportDataLogLanguage(ref tmpValue);
                mDataLogLanguageCheckBox.Checked = Convert.ToBoolean(tmpValue);
                CALVERENRegistry.CALVERENRegistry.Instance.GetKmlExportDataLogDepthUnits(ref tmpValue);
                mDataLogDepthUnitsCheckBox.Checked = Convert.ToBoolean(tmpValue);
                CALVERENRegistry.CALVERENRegistry.Instance.GetKmlExportDataLogPowerSetting(ref tmpValue);
                mDataLogPowerSettingCheckBox.Checked = Convert.ToBoolean(tmpValue);
                CALVERENRegistry.CALVERENRegistry.Instance.GetKmlExportDataLogCompassEnabled(ref tmpValue);
                mDataLogCompassEnabledCheckBox.Checked = Convert.ToBoolean(tmpValue);


                //Tag Tab
                CALVERENRegistry.CALVERENRegistry.Instance.GetKmlTagFormat(ref tmpFormat);
                // String.Compare without options is case-sensitive, so only the exact text "TEXT"
                // selects plain text. An empty, unknown or "HTML" value falls through to HTML. The
                // designer checks neither radio button, so whichever one is set here raises its
                // CheckedChanged handler, which enables the HTML colour group only when HTML is
                // chosen.
                if (String.Compare(tmpFormat, "TEXT") == 0)
                {
                    mPlainTextTagRadioButton.Checked = true;
                }
                else
                {
                    mHTMLTagRadioButton.Checked = true;
                }

                //Colour
                //Header
                CALVERENRegistry.CALVERENRegistry.Instance.GetKmlTagHeaderColourRed(ref tmpRed);
                // Each colour is stored as three separate decimal strings, one per channel, read
                // into the shared scratch variables.
                CALVERENRegistry.CALVERENRegistry.Instance.GetKmlTagHeaderColourGreen(ref tmpGreen);
                CALVERENRegistry.CALVERENRegistry.Instance.GetKmlTagHeaderColourBlue(ref tmpBlue);
                // Convert.ToInt32 turns a null string into 0. It throws FormatException on text
                // that is not a whole number and OverflowException on values beyond the Int32
                // range.
                iRed = Convert.ToInt32(tmpRed);
                iGreen = Convert.ToInt32(tmpGreen);
                iBlue = Convert.ToInt32(tmpBlue);
                // The three-argument FromArgb gives a fully opaque colour and throws
                // ArgumentException if any channel lies outside 0 to 255. For example, "0", "128"
                // and "255" become the opaque colour (0,128,255).
                mHTMLHeaderColorDialog.Color = System.Drawing.Color.FromArgb(iRed, iGreen, iBlue);
                // The dialog keeps the colour so it opens on the stored value. The label text is
                // tinted with it as a preview, and the button background holds the copy that
                // mOKButton_Click saves, so the dialog, label and button must always be updated
                // together.
                mHTMLHeaderColourLabel.ForeColor = mHTMLHeaderColorDialog.Color;
                mHTMLHeaderColourButton.BackColor = mHTMLHeaderColorDialog.Color;

                //LocateData
                CALVERENRegistry.CALVERENRegistry.Instance.GetKmlTagLocateDataColourRed(ref tmpRed);
                CALVERENRegistry.CALVERENRegistry.Instance.GetKmlTagLocateDataColourGreen(ref tmpGreen);
                CALVERENRegistry.CALVERENRegistry.Instance.GetKmlTagLocateDataColourBlue(ref tmpBlue);
                iRed = Convert.ToInt32(tmpRed);
                iGreen = Convert.ToInt32(tmpGreen);
                iBlue = Convert.ToInt32(tmpBlue);
                mHTMLLocateDataColorDialog.Color = System.Drawing.Color.FromArgb(iRed, iGreen, iBlue);
                mHTMLLocateDataColourLabel.ForeColor = mHTMLLocateDataColorDialog.Color;
                mHTMLLocateDataColourButton.BackColor = mHTMLLocateDataColorDialog.Color;

                //MarkerData
                CALVERENRegistry.CALVERENRegistry.Instance.GetKmlTagMarkerDataColourRed(ref tmpRed);
                CALVERENRegistry.CALVERENRegistry.Instance.GetKmlTagMarkerDataColourGreen(ref tmpGreen);
                CALVERENRegistry.CALVERENRegistry.Instance.GetKmlTagMarkerDataColourBlue(ref tmpBlue);
                iRed = Convert.ToInt32(tmpRed);
                iGreen = Convert.ToInt32(tmpGreen);
                iBlue = Convert.ToInt32(tmpBlue);
                mHTMLMarkerDataColorDialog.Color = System.Drawing.Color.FromArgb(iRed, iGreen, iBlue);
                mHTMLMarkerDataColourLabel.ForeColor = mHTMLMarkerDataColorDialog.Color;
                mHTMLMarkerDataColourButton.BackColor = mHTMLMarkerDataColorDialog.Color;

                //Icon Tab
                //Select Icon
                string szXmlPath = System.IO.Path.Combine(
                    ApplicationFileManagement.GetFolderPath(FolderType.AppData),
                    "Png.xml");
                // The icon list comes from Png.xml in the application data folder. ReadIconXML
                // clears and refills the combo box and logs its own errors, so an absent or
                // malformed file leaves the list empty or partial while the rest of this method
                // carries on.
                ReadIconXML(szXmlPath);
                string szName = string.Empty;
                CALVERENRegistry.CALVERENRegistry.Instance.GetKmlIconName(ref szName);
                mIconComboBox.SelectedIndex = mIconComboBox.Items.IndexOf(szName);
                // The stored icon is matched on each item's display text, and the first match
                // wins. Setting SelectedItem raises mIconComboBox_SelectedIndexChanged, which
                // writes the name and path straight back to the registry and loads the preview
                // image. If no item matches, nothing is selected and the preview stays blank.
                foreach (ComboBoxItem oItem in mIconComboBox.Items)
                {
                    if (oItem.Text == szName)
                    {
                        mIconComboBox.SelectedItem = oItem;
                        break;
                    }
                }

                //Scale
                tmpValue = string.Empty;
                CALVERENRegistry.CALVERENRegistry.Instance.GetKmlIconScale(ref tmpValue);
                // The icon scale track bar spans 5 to 25, so a stored value outside that range
                // makes the Value setter throw ArgumentOutOfRangeException. Assigning Value from
                // code does not raise Scroll, so the next line refreshes the label by hand.
                mScaleIconTrackBar.Value = Convert.ToInt32(tmpValue);
                // The label shows tenths: a stored 15 becomes 1.5 and, beside the fixed ": 1.0"
                // label, reads as 1.5 : 1.0. Float formatting drops trailing zeros, so 10 shows as
                // 1, and the decimal separator follows the current culture. The same expression
                // appears in mScaleIconTrackBar_Scroll and must change with it.
                mScaleIconLabel.Text = string.Format("{0}", (((float)mScaleIconTrackBar.Value) / 10));

                //Colour
                //Normal
                CALVERENRegistry.CALVERENRegistry.Instance.GetKmlIconColourNormalRed(ref tmpRed);
                CALVERENRegistry.CALVERENRegistry.Instance.GetKmlIconColourNormalGreen(ref tmpGreen);
                CALVERENRegistry.CALVERENRegistry.Instance.GetKmlIconColourNormalBlue(ref tmpBlue);
                iRed = Convert.ToInt32(tmpRed);
                iGreen = Convert.ToInt32(tmpGreen);
                iBlue = Convert.ToInt32(tmpBlue);
                mIconNormalColorDialog.Color = System.Drawing.Color.FromArgb(iRed, iGreen, iBlue);
                mIconColourNormalLabel.ForeColor = mIconNormalColorDialog.Color;
                mIconColourNormalButton.BackColor = mIconNormalColorDialog.Color;

                //Highlight
                CALVERENRegistry.CALVERENRegistry.Instance.GetKmlIconColourHighlightRed(ref tmpRed);
                CALVERENRegistry.CALVERENRegistry.Instance.GetKmlIconColourHighlightGreen(ref tmpGreen);
                CALVERENRegistry.CALVERENRegistry.Instance.GetKmlIconColourHighlightBlue(ref tmpBlue);
                iRed = Convert.ToInt32(tmpRed);
                iGreen = Convert.ToInt32(tmpGreen);
                iBlue = Convert.ToInt32(tmpBlue);
                mIconHighlightColorDialog.Color = System.Drawing.Color.FromArgb(iRed, iGreen, iBlue);
                mIconColourHighlightLabel.ForeColor = mIconHighlightColorDialog.Color;
                mIconColourHighlightButton.BackColor = mIconHighlightColorDialog.Color;
                
                //Label Tab
                //Format
                CALVERENRegistry.CALVERENRegistry.Instance.GetKmlLabelFormat(ref tmpFormat);
                // Exact "INDEX" selects the index format and exact "LOG" the log format. Every
                // other value, including the "DATE" that mOKButton_Click writes, falls through to
                // date and time. Checking one radio button clears the others in the same group
                // box.
                if (String.Compare(tmpFormat, "INDEX") == 0)
                {
                    mIndexFormatRadioButton.Checked = true;
                }
                else if (String.Compare(tmpFormat, "LOG") == 0)
                {
                    mLogFormatRadioButton.Checked = true;
                }
                else
                {
                    mTimeStampFormatRadioButton.Checked = true;
                }

                //Opacity
                tmpOpacity = string.Empty;
                CALVERENRegistry.CALVERENRegistry.Instance.GetKmlLabelColourOpacity(ref tmpOpacity);
                // Opacity uses the full 0 to 255 range, since Minimum is left at 0. No label shows
                // it: mOpacityGroupBox_Paint draws the number from this value each time the group
                // box repaints, which first happens after loading, when the form is shown.
                mLabelOpacityTrackBar.Value = Convert.ToInt32(tmpOpacity);

                //Scale
                tmpValue = string.Empty;
                CALVERENRegistry.CALVERENRegistry.Instance.GetKmlLabelScale(ref tmpValue);
                mScaleLabelTrackBar.Value = Convert.ToInt32(tmpValue);
                // Uses the same tenths display as the icon scale, on a track bar with the same 5
                // to 25 range; mScaleLabelTrackBar_Scroll repeats the expression.
                mScaleLabelLabel.Text = string.Format("{0}", (((float)mScaleLabelTrackBar.Value) / 10));

                //Colour
                //Normal
                CALVERENRegistry.CALVERENRegistry.Instance.GetKmlLabelColourNormalRed(ref tmpRed);
                CALVERENRegistry.CALVERENRegistry.Instance.GetKmlLabelColourNormalGreen(ref tmpGreen);
                CALVERENRegistry.CALVERENRegistry.Instance.GetKmlLabelColourNormalBlue(ref tmpBlue);
                iRed = Convert.ToInt32(tmpRed);
                iGreen = Convert.ToInt32(tmpGreen);
                iBlue = Convert.ToInt32(tmpBlue);
                // Label normal and highlight colours repeat the icon colour steps. On OK the label
                // tab buttons are read back, not these dialogs.
                mLabelNormalColorDialog.Color = System.Drawing.Color.FromArgb(iRed, iGreen, iBlue);
                mLabelColourNormalLabel.ForeColor = mLabelNormalColorDialog.Color;
                mLabelColourNormalButton.BackColor = mLabelNormalColorDialog.Color;

                //Highlight
                CALVERENRegistry.CALVERENRegistry.Instance.GetKmlLabelColourHighlightRed(ref tmpRed);
                CALVERENRegistry.CALVERENRegistry.Instance.GetKmlLabelColourHighlightGreen(ref tmpGreen);
                CALVERENRegistry.CALVERENRegistry.Instance.GetKmlLabelColourHighlightBlue(ref tmpBlue);
                iRed = Convert.ToInt32(tmpRed);
                iGreen = Convert.ToInt32(tmpGreen);
                iBlue = Convert.ToInt32(tmpBlue);
                mLabelHighlightColorDialog.Color = System.Drawing.Color.FromArgb(iRed, iGreen, iBlue);
                mLabelColourHighlightLabel.ForeColor = mLabelHighlightColorDialog.Color;
                mLabelColourHighlighButton.BackColor = mLabelHighlightColorDialog.Color;

                //Line Tab
                //Display
                CALVERENRegistry.CALVERENRegistry.Instance.GetKmlDisplayLine(ref tmpValue);
                mDisplayLineCheckBox.Checked = Convert.ToBoolean(tmpValue);
                // Enabling is set here as well as in mDisplayLineCheckBox_CheckedChanged because
                // that event fires only when Checked actually changes. The designer leaves the box
                // unchecked, so loading "False" raises no event; without these two lines the
                // colour and width groups would stay enabled.
                mLineColourGroupBox.Enabled = mDisplayLineCheckBox.Checked;
                mLineWidthGroupBox.Enabled = mDisplayLineCheckBox.Checked;

                //Width
                tmpValue = string.Empty;
                CALVERENRegistry.CALVERENRegistry.Instance.GetKmlLineWidth(ref tmpValue);
                // Line width spans 1 to 5, and the designer starts it at 5; a stored value outside
                // the range throws here.
                mLineWidthTrackBar.Value = Convert.ToInt32(tmpValue);
                // The width shows as a plain integer, the same format mLineWidthTrackBar_Scroll
                // uses.
                mLineWidthLabel.Text = mLineWidthTrackBar.Value.ToString();

                //Colour
                CALVERENRegistry.CALVERENRegistry.Instance.GetKmlLineColourRed(ref tmpRed);
                CALVERENRegistry.CALVERENRegistry.Instance.GetKmlLineColourGreen(ref tmpGreen);
                CALVERENRegistry.CALVERENRegistry.Instance.GetKmlLineColourBlue(ref tmpBlue);
                iRed = Convert.ToInt32(tmpRed);
                iGreen = Convert.ToInt32(tmpGreen);
                iBlue = Convert.ToInt32(tmpBlue);
                // The line has a single colour, with no highlight variant, so it uses one dialog
                // and one button.
                mLineNormalColorDialog.Color = System.Drawing.Color.FromArgb(iRed, iGreen, iBlue);
                mLineColourLabel.ForeColor = mLineNormalColorDialog.Color;
                mLineColourButton.BackColor = mLineNormalColorDialog.Color;

                //Filter Tab
                //Data Logs
                CALVERENRegistry.CALVERENRegistry.Instance.GetKmlFilterDataLogs(ref tmpValue);
                mFilterDataLogsCheckBox.Checked = Convert.ToBoolean(tmpValue);

                //Survey Measurements
                CALVERENRegistry.CALVERENRegistry.Instance.GetKmlFilterSurveyMeasurements(ref tmpValue);
                mFilterSurveyMeasurementsCheckBox.Checked = Convert.ToBoolean(tmpValue);

                //Precision
                string tmpPrecisioin = string.Empty;
                // The stored precision is read before the combo box has any items and is matched
                // against them once they are added below.
                CALVERENRegistry.CALVERENRegistry.Instance.GetKmlFilterPrecision(ref tmpPrecisioin);
                // Precision items are built here rather than in the designer so their captions go
                // through LanguageData. Each ComboBoxItem pairs the caption with a value held as
                // text, and that text is what gets matched and saved.
                string szText = LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.KMLOptionsForm.FilterPrecisionComboBox.Ideal", "Ideal");
                int iValue = 1;
                mFilterPrecisionComboBox.Items.Add(new ComboBoxItem(szText, iValue.ToString()));
                szText = LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.KMLOptionsForm.FilterPrecisionComboBox.Excellent", "Excellent");
                iValue = 2;
                mFilterPrecisionComboBox.Items.Add(new ComboBoxItem(szText, iValue.ToString()));
                szText = LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.KMLOptionsForm.FilterPrecisionComboBox.Good", "Good");
                iValue = 5;
                mFilterPrecisionComboBox.Items.Add(new ComboBoxItem(szText, iValue.ToString()));
                szText = LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.KMLOptionsForm.FilterPrecisionComboBox.Moderate", "Moderate");
                iValue = 10;
                mFilterPrecisionComboBox.Items.Add(new ComboBoxItem(szText, iValue.ToString()));
                szText = LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.KMLOptionsForm.FilterPrecisionComboBox.Fair", "Fair");
                iValue = 20;
                mFilterPrecisionComboBox.Items.Add(new ComboBoxItem(szText, iValue.ToString()));
                szText = LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.KMLOptionsForm.FilterPrecisionComboBox.Poor", "Poor");
                // The six choices carry the values 1, 2, 5, 10, 20 and 1000, in the order added.
                iValue = 1000;
                mFilterPrecisionComboBox.Items.Add(new ComboBoxItem(szText, iValue.ToString()));
                // Matches the stored text against each item's value, so a stored "5" selects the
                // third item. If nothing matches, no item is selected, and mOKButton_Click then
                // leaves the stored precision unchanged.
                foreach (ComboBoxItem oItem in mFilterPrecisionComboBox.Items)
                {
                    if (oItem.Tag == tmpPrecisioin)
                    {
                        mFilterPrecisionComboBox.SelectedItem = oItem;
                        break;
                    }
                }

                //Satellites
                tmpValue = string.Empty;
                CALVERENRegistry.CALVERENRegistry.Instance.GetKmlFilterSatellites(ref tmpValue);
                // The satellite count spans 1 to 20 and the sample rate 1 to 100. An out-of-range
                // stored value throws and ends the load.
                mFilterSatellitesTrackBar.Value = Convert.ToInt32(tmpValue);
                // The label gets the stored text itself rather than the track bar's Value, so it
                // shows exactly what was read. Once the user drags the bar, the Scroll handler
                // replaces it with Value.ToString().
                mFilterSatellitesLabel.Text = tmpValue;

                //Sample
                tmpValue = string.Empty;
                CALVERENRegistry.CALVERENRegistry.Instance.GetKmlFilterSample(ref tmpValue);
                mFilterSampleTrackBar.Value = Convert.ToInt32(tmpValue);
                mFilterSampleLabel.Text = tmpValue;
            }
            catch (Exception ex)
            {
                ExceptionLog.ExceptionLog.Instance.Write("KMLOptionsForm.KMLOptionsForm_Load", ex);
            }
        }

        /// <summary>
        /// Sets every caption and tool tip by passing LanguageData a key together with an English
        /// default text. It has its own try/catch, so a failure stops only the remaining captions,
        /// which keep their designer text. The event-handler signature lets KMLOptionsForm_Load
        /// call it directly with this and a new EventArgs.
        /// </summary>
        private void SetLanguages(Object sender, EventArgs e)
        {
            try
            {
                //Form
                Text = LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.KMLOptionsForm.Text", "KML Options");

                //Load buttons
                mOKButton.Text = LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.KMLOptionsForm.OKButton.Text", "OK");
                mCancelButton.Text = LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.KMLOptionsForm.CancelButton.Text", "Cancel");

                //Tool Tips
                string szToolTip = LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.KMLOptionsForm.OKButton.ToolTipText", "Close Window and Save Changes");
                // One ToolTip component serves the whole form. SetToolTip attaches text to a
                // single control and replaces any text that control had before.
                mToolTip.SetToolTip(mOKButton, szToolTip);
                szToolTip = LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.KMLOptionsForm.CancelButton.ToolTipText", "Close Window and Ignore Changes");
                mToolTip.SetToolTip(mCancelButton, szToolTip);

                //Data Tab
                mDataTabPage.Text = LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.KMLOptionsForm.DataTabPage.Text", "Data");
                mMarkerDataTabPage.Text = LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.KMLOptionsForm.MarkerDataTabPage.Text", "Marker");
                mSurveyDataTabPage.Text = LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.KMLOptionsForm.SurveyDataTabPage.Text", "Survey");
                // This key keeps the control's m prefix, as do the keys for the normal and
                // highlight group boxes on the icon and label tabs. A key changed here must be
                // changed in the language data as well.
                mLogDataTabPage.Text = LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.KMLOptionsForm.mLogDataTabPage.Text", "Logging (Extra Fields)");

                //Marker Data Tab
                mMarkerTypeCheckBox.Text = LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.KMLOptionsForm.MarkerTypeCheckBox.Text", "Type");
                mMarkerSignalCheckBox.Text = LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.KMLOptionsForm.MarkerSignalCheckBox.Text", "Signal");
                mMarkerDepthCheckBox.Text = LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.KMLOptionsForm.MarkerDepthCheckBox.Text", "Depth");
                mMarkerGainCheckBox.Text = LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.KMLOptionsForm.MarkerGainCheckBox.Text", "Gain");

                //Survey Data Tab
                mSurveyModeCheckBox.Text = LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.KMLOptionsForm.SurveyModeCheckBox.Text", "Mode");
                mSurveyFrequencyCheckBox.Text = LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.KMLOptionsForm.SurveyFrequencyCheckBox.Text", "Frequency");
                mSurveyLogIDCheckBox.Text = LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.KMLOptionsForm.SurveyLogIDCheckBox.Text", "Log ID");
                mSurveyVolumeCheckBox.Text = LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.KMLOptionsForm.SurveyVolumeCheckBox.Text", "Volume");
                mSurveyBatteryCheckBox.Text = LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.KMLOptionsForm.SurveyBatteryCheckBox.Text", "Battery");
                mSurveySondeLineCheckBox.Text = LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.KMLOptionsForm.SurveySondeLineCheckBox.Text", "Sonde/Line");
                mSurveyAccessoryTypeCheckBox.Text = LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.KMLOptionsForm.SurveyAccessoryTypeCheckBox.Text", "AccessoryType");
                mSurveyAntennaModeCheckBox.Text = LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.KMLOptionsForm.SurveyAntennaModeCheckBox.Text", "Antenna Mode");
                mSurveyLeftRightArrowsCheckBox.Text = LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.KMLOptionsForm.SurveyLeftRightArrowsCheckBox.Text", "Left/Right Arrows");
                mSurveyCompassAngleCheckBox.Text = LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.KMLOptionsForm.SurveyCompassAngleCheckBox.Text", "Compass Angle");
                mSurveyDepthCheckBox.Text = LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.KMLOptionsForm.SurveyDepthCheckBox.Text", "Depth");
                mSurveyFaultFindSignalCheckBox.Text = LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.KMLOptionsForm.SurveyFaultFindSignalCheckBox.Text", "Fault Find Signal");
                mSurveyCurrentCheckBox.Text = LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.KMLOptionsForm.SurveyCurrentCheckBox.Text", "Current");
                mSurveyCdPhaseCheckBox.Text = LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.KMLOptionsForm.SurveyCdPhaseCheckBox.Text", "CD Phase");
                mSurveySignalStrengthCheckBox.Text = LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.KMLOptionsForm.SurveySignalStrengthCheckBox.Text", "Signal Strength");
                mSurveyGainCheckBox.Text = LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.KMLOptionsForm.SurveyGainCheckBox.Text", "Gain");
                mSurveyGpsModeCheckBox.Text = LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.KMLOptionsForm.SurveyGpsModeCheckBox.Text", "GPS Mode");

                //Log Data Tab
                mDataLogCalverenModeCheckBox.Text = LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.KMLOptionsForm.DataLogCalverenModeCheckBox.Text", "Marker Mode");
                mDataLogAccessoryEnabledCheckBox.Text = LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.KMLOptionsForm.DataLogAccessoryEnabledCheckBox.Text", "Accessory Enabled");
                mDataLogFfArrowCheckBox.Text = LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.KMLOptionsForm.DataLogFfArrowCheckBox.Text", "FF Arrow");
                mDataLogUserWarningsCheckBox.Text = LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.KMLOptionsForm.DataLogUserWarningsCheckBox.Text", "User Warnings");
                mDataLogStrikeAlertCheckBox.Text = LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.KMLOptionsForm.DataLogStrikeAlertCheckBox.Text", "Strike Alert Sounding");
                mDataLogTemperatureCheckBox.Text = LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.KMLOptionsForm.DataLogTemperatureCheckBox.Text", "Temperature");
                mDataLogDopStatusCheckBox.Text = LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.KMLOptionsForm.DataLogDopStatusCheckBox.Text", "DOP Status");
                mDataLogOverloadWarningCheckBox.Text = LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.KMLOptionsForm.DataLogOverloadWarningCheckBox.Text", "Overload Warning");
                mDataLogAudioIndicationCheckBox.Text = LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.KMLOptionsForm.DataLogAudioIndicationCheckBox.Text", "Audio Indication");
                mDataLogCdResetCheckBox.Text = LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.KMLOptionsForm.DataLogCdResetCheckBox.Text", "CD Reset");
                mDataLogKeyStrokeCheckBox.Text = LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.KMLOptionsForm.DataLogKeyStrokeCheckBox.Text", "Key Stroke");
                mDataLogMenuActiveCheckBox.Text = LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.KMLOptionsForm.DataLogMenuActiveCheckBox.Text", "Menu Active");
                mDataLogBluetoothEnabledCheckBox.Text = LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.KMLOptionsForm.DataLogBluetoothEnabledCheckBox.Text", "Bluetooth Enabled");
                mDataLogSideStepActiveCheckBox.Text = LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.KMLOptionsForm.DataLogSideStepActiveCheckBox.Text", "Side Step Active");
                mDataLogLanguageCheckBox.Text = LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.KMLOptionsForm.DataLogLanguageCheckBox.Text", "Language");
                mDataLogDepthUnitsCheckBox.Text = LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.KMLOptionsForm.DataLogDepthUnitsCheckBox.Text", "Depth Units");
                mDataLogPowerSettingCheckBox.Text = LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.KMLOptionsForm.DataLogPowerSettingCheckBox.Text", "Power Setting");
                mDataLogCompassEnabledCheckBox.Text = LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.KMLOptionsForm.DataLogCompassEnabledCheckBox.Text", "Compass Enabled");

                //Tag Tab
                mTagTabPage.Text = LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.KMLOptionsForm.TagTabPage.Text", "Tag");
                mTagFormatGroupBox.Text = LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.KMLOptionsForm.TagFormatGroupBox.Text", "Format");
                mPlainTextTagRadioButton.Text = LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.KMLOptionsForm.PlainTextTagRadioButton.Text", "Plain Text");
                mHTMLTagRadioButton.Text = LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.KMLOptionsForm.HTMLTagRadioButton.Text", "HTML");
                mHTMLPropertiesGroupBox.Text = LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.KMLOptionsForm.HTMLPropertiesGroupBox.Text", "HTMLProperties");
                // Sets the caption only. The label's ForeColor is set from the stored header
                // colour during loading, so the word itself previews that colour.
                mHTMLHeaderColourLabel.Text = LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.KMLOptionsForm.HTMLHeaderColourLabel.Text", "Headers");
                mHTMLLocateDataColourLabel.Text = LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.KMLOptionsForm.HTMLLocateDataColourLabel.Text", "Locate Data");
                mHTMLMarkerDataColourLabel.Text = LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.KMLOptionsForm.HTMLMarkerDataColourLabel.Text", "Marker Data");

                //Icon Tab
                mIconTabPage.Text = LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.KMLOptionsForm.IconTabPage.Text", "Icons");
                mIconColourNormalGroupBox.Text = LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.KMLOptionsForm.mIconColourNormalGroupBox.Text", "Normal");
                mIconColourNormalLabel.Text = LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.KMLOptionsForm.IconColourNormalLabel.Text", "Colour");
                mIconColourHighlightGroupBox.Text = LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.KMLOptionsForm.mIconColourHighlightGroupBox.Text", "Highlight");
                mIconColourHighlightLabel.Text = LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.KMLOptionsForm.IconColourHighlightLabel.Text", "Colour");
                mSelectIconGroupBox.Text = LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.KMLOptionsForm.SelectIconGroupBox.Text", "Select Icon");
                mScaleIconGroupBox.Text = LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.KMLOptionsForm.ScaleIconGroupBox.Text", "Scale");

                //Label Tab
                mLabelTabPage.Text = LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.KMLOptionsForm.LabelTabPage.Text", "Labels");
                mFormatGroupBox.Text = LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.KMLOptionsForm.FormatGroupBox.Text", "Format");
                mIndexFormatRadioButton.Text = LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.KMLOptionsForm.IndexFormatRadioButton.Text", "Index (1, 2, 3, ...)");
                mLogFormatRadioButton.Text = LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.KMLOptionsForm.LogFormatRadioButton.Text", "Log");
                mTimeStampFormatRadioButton.Text = LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.KMLOptionsForm.TimeStampFormatRadioButton.Text", "Date and Time");
                mLabelColourNormalGroupBox.Text = LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.KMLOptionsForm.mLabelColourNormalGroupBox.Text", "Normal");
                mLabelColourNormalLabel.Text = LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.KMLOptionsForm.LabelColourNormalLabel.Text", "Colour");
                mLabelColourHighlightGroupBox.Text = LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.KMLOptionsForm.mLabelColourHighlightGroupBox.Text", "Highlight");
                mLabelColourHighlightLabel.Text = LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.KMLOptionsForm.LabelColourHighlightLabel.Text", "Colour");
                // The opacity group box is captioned "Transparency" by default, while the number
                // drawn inside it is the opacity track bar value.
                mOpacityGroupBox.Text = LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.KMLOptionsForm.OpacityGroupBox.Text", "Transparency");
                mScaleLabelGroupBox.Text = LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.KMLOptionsForm.ScaleLabelGroupBox.Text", "Scale");

                szToolTip = LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.KMLOptionsForm.ScaleIconTrackBar.ToolTipText", "Resize the Icon (Default Scale 1:1)");
                // The icon scale track bar gets a tool tip here; the label scale track bar gets
                // none.
                mToolTip.SetToolTip(mScaleIconTrackBar, szToolTip);

                //Line Tab
                mLineTabPage.Text = LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.KMLOptionsForm.LineTabPage.Text", "Line");
                mDisplayLineCheckBox.Text = LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.KMLOptionsForm.DisplayLineCheckBox.Text", "Display Line");
                mLineColourGroupBox.Text = LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.KMLOptionsForm.LineColourGroupBox.Text", "Colour");
                mLineColourLabel.Text = LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.KMLOptionsForm.LineColourLabel.Text", "Current Colour");
                mLineWidthGroupBox.Text = LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.KMLOptionsForm.LineWidthGroupBox.Text", "Line Width");
                szToolTip = LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.KMLOptionsForm.LineWidthTrackBar.ToolTipText", "Set Line Width");
                mToolTip.SetToolTip(mLineWidthTrackBar, szToolTip);

                //Filter Tab
                mFilterTabPage.Text = LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.KMLOptionsForm.FilterTabPage.Text", "Filter");
                // The filter check box captions are the same default texts used for their tool
                // tips further down.
                mFilterDataLogsCheckBox.Text = LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.KMLOptionsForm.FilterDataLogsCheckBox.Text", "Enable Filter for Data Logs");
                mFilterSurveyMeasurementsCheckBox.Text = LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.KMLOptionsForm.FilterSurveyMeasurementsCheckBox.Text", "Enable Filter for Survey Measurements");
                mFilterSatellitesGroupBox.Text = LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.KMLOptionsForm.FilterSatellitesGroupBox.Text", "Minimum Satellites");
                mFilterPrecisionGroupBox.Text = LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.KMLOptionsForm.FilterPrecisionGroupBox.Text", "Minimum Precision");
                mFilterSampleGroupBox.Text = LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.KMLOptionsForm.FilterSampleGroupBox.Text", "Sampling Rate (every n-th point)");

                szToolTip = LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.KMLOptionsForm.FilterSatellitesGroupBox.ToolTipText", "Set Minuimum Number of Satellites");
                // The filter tool tips are attached to the group boxes themselves, not to the
                // track bar or combo box inside them.
                mToolTip.SetToolTip(mFilterSatellitesGroupBox, szToolTip);
                szToolTip = LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.KMLOptionsForm.FilterDataLogsCheckBox.ToolTipText", "Enable Filter for Data Logs");
                mToolTip.SetToolTip(mFilterDataLogsCheckBox, szToolTip);
                szToolTip = LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.KMLOptionsForm.FilterSurveyMeasurementsCheckBox.ToolTipText", "Enable Filter for Survey Measurements");
                mToolTip.SetToolTip(mFilterSurveyMeasurementsCheckBox, szToolTip);
                szToolTip = LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.KMLOptionsForm.FilterPrecisionGroupBox.ToolTipText", "Set Minimum Precision (Based on GDOP)");
                mToolTip.SetToolTip(mFilterPrecisionGroupBox, szToolTip);
                szToolTip = LanguageData.LanguageData.Instance.GetTagFromName("ValtaVan.KMLOptionsForm.FilterSampleGroupBox.ToolTipText", "Set Data Sampling Rate");
                mToolTip.SetToolTip(mFilterSampleGroupBox, szToolTip);
            }
            catch (Exception ex)
            {
                ExceptionLog.ExceptionLog.Instance.Write("KMLOptionsForm.SetLanguages", ex);
            }
        }

        #endregion

        #region Tag Tab Event Handlers

        /// <summary>
        /// Both tag radio buttons sit in one group box, so switching raises CheckedChanged on both.
        /// Each handler reads the HTML button, so the result is the same whichever fires, and the
        /// HTML colour group is enabled only while HTML is chosen.
        /// </summary>
        private void mPlainTextTagRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                mHTMLPropertiesGroupBox.Enabled = mHTMLTagRadioButton.Checked;
            }
            catch (Exception ex)
            {
                ExceptionLog.ExceptionLog.Instance.Write("KMLOptionsForm.mPlainTextTagRadioButton_CheckedChanged", ex);
            }
        }

        private void mHTMLTagRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                mHTMLPropertiesGroupBox.Enabled = mHTMLTagRadioButton.Checked;
            }
            catch (Exception ex)
            {
                ExceptionLog.ExceptionLog.Instance.Write("KMLOptionsForm.mHTMLTagRadioButton_CheckedChanged", ex);
            }
        }

        /// <summary>
        /// Opens the colour picker on the current header colour. The dialog result is ignored: when
        /// the user cancels, ColorDialog keeps its previous Color, so the label and button simply
        /// receive the same value again. The button background is the value mOKButton_Click saves.
        /// </summary>
        private void mHTMLHeaderColourButton_Click(object sender, EventArgs e)
        {
            try
            {
                mHTMLHeaderColorDialog.ShowDialog();
                mHTMLHeaderColourLabel.ForeColor = mHTMLHeaderColorDialog.Color;
                mHTMLHeaderColourButton.BackColor = mHTMLHeaderColorDialog.Color;
            }
            catch (Exception ex)
            {
                ExceptionLog.ExceptionLog.Instance.Write("KMLOptionsForm.mHTMLHeaderColourButton_Click", ex);
            }
        }

        /// <summary>
        /// Updates the locate data colour. Nothing is saved until OK, and Cancel discards the
        /// change.
        /// </summary>
        private void mHTMLLocateDataColourButton_Click(object sender, EventArgs e)
        {
            try
            {
                mHTMLLocateDataColorDialog.ShowDialog();
                mHTMLLocateDataColourLabel.ForeColor = mHTMLLocateDataColorDialog.Color;
                mHTMLLocateDataColourButton.BackColor = mHTMLLocateDataColorDialog.Color;
            }
            catch (Exception ex)
            {
                ExceptionLog.ExceptionLog.Instance.Write("KMLOptionsForm.mHTMLLocateDataColourButton_Click", ex);
            }
        }

        /// <summary>
        /// Marker data colour. As with the other pickers, the choice stays only in the dialog,
        /// label and button until OK is clicked.
        /// </summary>
        private void mHTMLMarkerDataColourButton_Click(object sender, EventArgs e)
        {
            try
            {
                mHTMLMarkerDataColorDialog.ShowDialog();
                mHTMLMarkerDataColourLabel.ForeColor = mHTMLMarkerDataColorDialog.Color;
                mHTMLMarkerDataColourButton.BackColor = mHTMLMarkerDataColorDialog.Color;
            }
            catch (Exception ex)
            {
                ExceptionLog.ExceptionLog.Instance.Write("KMLOptionsForm.mHTMLMarkerDataColourButton_Click", ex);
            }
        }

        #endregion

        #region Icon Tab Event Handlers

        /// <summary>
        /// Fills the icon combo box from an XML file shaped as Icons/Icon elements, each with a
        /// name attribute and a Path child. It clears the list first, so calling it again replaces
        /// the items rather than appending. Errors are logged, and items added before an error stay
        /// in the list.
        /// </summary>
        public void ReadIconXML(string szFile)
        {
            try
            {
                mIconComboBox.Items.Clear();
                // Opens the file read-only. An absent file throws here, leaving the combo box
                // empty.
                FileStream oFs = new FileStream(szFile, FileMode.Open, FileAccess.Read);
                XmlReaderSettings oSettings = new XmlReaderSettings();
                // DTD declarations are skipped instead of processed, and with no resolver no
                // external resources are fetched while parsing.
                oSettings.DtdProcessing = DtdProcessing.Ignore;
                oSettings.XmlResolver = null;
                XPathDocument oXpathDoc = new XPathDocument(XmlReader.Create(oFs, oSettings));
                XPathNavigator oNavigator = oXpathDoc.CreateNavigator();
                // Selects every name attribute at any depth, in document order; each one yields
                // one combo item.
                XPathExpression oExpression = oNavigator.Compile("//@name");
                XPathNodeIterator oIterator = oNavigator.Select(oExpression);
                while (oIterator.MoveNext())
                {
                    string szName1 = oIterator.Current.Clone().Value;
                    // Looks up the Path for this name. The name is placed between single quotes,
                    // so a name that itself contains a single quote produces an invalid
                    // expression, and the exception ends the loop.
                    string strExpression = string.Format("/Icons/Icon[@name='{0}']/Path", szName1);
                    // SelectSingleNode returns the first matching node or null. A name attribute
                    // outside /Icons/Icon, or an Icon without a Path, gives null, and the Value
                    // access throws. With duplicate names, each entry gets the first icon's path.
                    string szName2 = oNavigator.SelectSingleNode(strExpression).Value;
                    // The display text is the icon name, which the load handler matches against
                    // the stored name; the tag carries the image path.
                    ComboBoxItem oItem = new ComboBoxItem(szName1, szName2);
                    mIconComboBox.Items.Add(oItem);
                }
            }
            catch (Exception ex)
            {
                ExceptionLog.ExceptionLog.Instance.Write("KMLOptionsForm.ReadIconXML", ex);
            }
        }

        /// <summary>
        /// Saves the chosen icon as soon as the selection changes, not when OK is clicked, so
        /// Cancel does not undo it. It also runs when the load handler restores the stored
        /// selection, writing the same name back.
        /// </summary>
        private void mIconComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // SelectedItem is null when nothing is selected; the member access below then
                // throws, and the exception is logged.
                ComboBoxItem oItem = (ComboBoxItem)mIconComboBox.SelectedItem;
                CALVERENRegistry.CALVERENRegistry.Instance.SetKmlIconName(oItem.Text);
                // Name and path are written before the image loads, so they are saved even if
                // loading the preview fails.
                CALVERENRegistry.CALVERENRegistry.Instance.SetKmlIconPath(oItem.Tag);
                // PictureBox.Load reads the image synchronously from the path and throws if it
                // cannot be read. The picture box centres the image without scaling it.
                mIconPictureBox.Load(oItem.Tag);
            }
            catch (Exception ex)
            {
                ExceptionLog.ExceptionLog.Instance.Write("KMLOptionsForm.mIconComboBox_SelectedIndexChanged", ex);
            }
        }

        /// <summary>
        /// Runs only when the user moves the bar. It shows the value in tenths, so 25 becomes 2.5,
        /// exactly as the load handler does.
        /// </summary>
        private void mScaleIconTrackBar_Scroll(object sender, EventArgs e)
        {
            try
            {
                mScaleIconLabel.Text = string.Format("{0}", (((float)mScaleIconTrackBar.Value) / 10));
            }
            catch (Exception ex)
            {
                ExceptionLog.ExceptionLog.Instance.Write("KMLOptionsForm.mScaleIconTrackBar_Scroll", ex);
            }
        }

        /// <summary>
        /// Normal icon colour; the button background set here is what gets saved.
        /// </summary>
        private void mIconColourNormalButton_Click(object sender, EventArgs e)
        {
            try
            {
                mIconNormalColorDialog.ShowDialog();
                mIconColourNormalLabel.ForeColor = mIconNormalColorDialog.Color;
                mIconColourNormalButton.BackColor = mIconNormalColorDialog.Color;
            }
            catch (Exception ex)
            {
                ExceptionLog.ExceptionLog.Instance.Write("KMLOptionsForm.mIconColourNormalButton_Click", ex);
            }
        }

        /// <summary>
        /// Highlight icon colour, with its own dialog and button, separate from the normal colour.
        /// </summary>
        private void mIconColourHighlightButton_Click(object sender, EventArgs e)
        {
            try
            {
                mIconHighlightColorDialog.ShowDialog();
                mIconColourHighlightLabel.ForeColor = mIconHighlightColorDialog.Color;
                mIconColourHighlightButton.BackColor = mIconHighlightColorDialog.Color;
            }
            catch (Exception ex)
            {
                ExceptionLog.ExceptionLog.Instance.Write("KMLOptionsForm.mIconColourHighlightButton_Click", ex);
            }
        }

        #endregion

        #region Label Tab Event Handlers

        /// <summary>
        /// Label colours follow the same pattern: dialog, label tint and button background are
        /// updated together, and the button is what OK saves.
        /// </summary>
        private void mLabelColourNormalButton_Click(object sender, EventArgs e)
        {
            try
            {
                mLabelNormalColorDialog.ShowDialog();
                mLabelColourNormalLabel.ForeColor = mLabelNormalColorDialog.Color;
                mLabelColourNormalButton.BackColor = mLabelNormalColorDialog.Color;
            }
            catch (Exception ex)
            {
                ExceptionLog.ExceptionLog.Instance.Write("KMLOptionsForm.mLabelColourNormalButton_Click", ex);
            }
        }
        
        private void mLabelColourHighlighButton_Click(object sender, EventArgs e)
        {
            try
            {
                mLabelHighlightColorDialog.ShowDialog();
                mLabelColourHighlightLabel.ForeColor = mLabelHighlightColorDialog.Color;
                mLabelColourHighlighButton.BackColor = mLabelHighlightColorDialog.Color;
            }
            catch (Exception ex)
            {
                ExceptionLog.ExceptionLog.Instance.Write("KMLOptionsForm.mLabelColourHighlighButton_Click", ex);
            }
        }

        /// <summary>
        /// The opacity value has no label. Invalidating the group box makes it repaint, and
        /// mOpacityGroupBox_Paint draws the new number.
        /// </summary>
        private void mLabelOpacityTrackBar_Scroll(object sender, EventArgs e)
        {
            try
            {
                mOpacityGroupBox.Invalidate();
            }
            catch (Exception ex)
            {
                ExceptionLog.ExceptionLog.Instance.Write("KMLOptionsForm.mLabelOpacityTrackBar_Scroll", ex);
            }
        }

        /// <summary>
        /// Draws the opacity value as text at a fixed point inside the group box, near where the
        /// scale group boxes place their value labels. The brush is black with alpha equal to the
        /// value itself, so 255 draws solid, 128 about half see-through and 0 invisible, which
        /// previews the setting.
        /// </summary>
        private void mOpacityGroupBox_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                // The using block disposes the brush after each paint.
                using (Brush brush = new SolidBrush(Color.FromArgb(mLabelOpacityTrackBar.Value, Color.Black)))
                {
                    e.Graphics.DrawString(mLabelOpacityTrackBar.Value.ToString(),
                                            new Font(FontFamily.GenericSansSerif, 9, FontStyle.Bold),
                                            brush,
                                            new PointF(292, 27));
                }
            }
            catch (Exception ex)
            {
                ExceptionLog.ExceptionLog.Instance.Write("KMLOptionsForm.mOpacityGroupBox_Paint", ex);
            }
        }

        /// <summary>
        /// Label scale counterpart of mScaleIconTrackBar_Scroll; for example, 5 shows as 0.5.
        /// </summary>
        private void mScaleLabelTrackBar_Scroll(object sender, EventArgs e)
        {
            try
            {
                mScaleLabelLabel.Text = string.Format("{0}", (((float)mScaleLabelTrackBar.Value) / 10));
            }
            catch (Exception ex)
            {
                ExceptionLog.ExceptionLog.Instance.Write("KMLOptionsForm.mScaleLabelTrackBar_Scroll", ex);
            }
        }

        #endregion

        #region Line Tab Event Handlers

        /// <summary>
        /// Also runs when the load handler sets the box to True, since that changes it from the
        /// designer's unchecked state; the load handler covers the no-change case itself.
        /// </summary>
        private void mDisplayLineCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                bool bChecked = mDisplayLineCheckBox.Checked;
                mLineColourGroupBox.Enabled = bChecked;
                mLineWidthGroupBox.Enabled = bChecked;
            }
            catch (Exception ex)
            {
                ExceptionLog.ExceptionLog.Instance.Write("KMLOptionsForm.mDisplayLineCheckBox_CheckedChanged", ex);
            }
        }

        /// <summary>
        /// Line colour picker, following the same dialog, label and button pattern; OK saves the
        /// colour from the button.
        /// </summary>
        private void mLineColourButton_Click(object sender, EventArgs e)
        {
            try
            {
                mLineNormalColorDialog.ShowDialog();
                mLineColourLabel.ForeColor = mLineNormalColorDialog.Color;
                mLineColourButton.BackColor = mLineNormalColorDialog.Color;
            }
            catch (Exception ex)
            {
                ExceptionLog.ExceptionLog.Instance.Write("KMLOptionsForm.mLineColourButton_Click", ex);
            }
        }

        #endregion

        #region Filter Tab Event Handlers

        /// <summary>
        /// Keeps the width label in step while the user drags; the load handler sets it once
        /// itself.
        /// </summary>
        private void mLineWidthTrackBar_Scroll(object sender, EventArgs e)
        {
            try
            {
                mLineWidthLabel.Text = mLineWidthTrackBar.Value.ToString();
            }
            catch (Exception ex)
            {
                ExceptionLog.ExceptionLog.Instance.Write("KMLOptionsForm.mLineWidthTrackBar_Scroll", ex);
            }
        }

        private void mFilterSatellitesTrackBar_Scroll(object sender, EventArgs e)
        {
            try
            {
                // Shows the integer value, replacing the raw stored text the load handler put
                // there.
                mFilterSatellitesLabel.Text = mFilterSatellitesTrackBar.Value.ToString();
            }
            catch (Exception ex)
            {
                ExceptionLog.ExceptionLog.Instance.Write("KMLOptionsForm.mFilterSatellitesTrackBar_Scroll", ex);
            }
        }

        private void mFilterSampleTrackBar_Scroll(object sender, EventArgs e)
        {
            try
            {
                // Sampling rate display, from 1 to 100, updated only when the user drags the bar.
                mFilterSampleLabel.Text = mFilterSampleTrackBar.Value.ToString();
            }
            catch (Exception ex)
            {
                ExceptionLog.ExceptionLog.Instance.Write("KMLOptionsForm.mFilterSampleTrackBar_Scroll", ex);
            }
        }

        #endregion

        #region Other Event Handlers

        /// <summary>
        /// Click Event - OK Button - Save and Close Window
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mOKButton_Click(object sender, EventArgs e)
        {
            // Writes every control back in the order the load handler read it. The writes are
            // separate registry calls, so an exception part way through leaves earlier settings
            // saved and later ones unchanged, skips Close and is only logged.
            try
            {
                string tmpValue = string.Empty;
              
                //Data Tab
                //Marker Data
                tmpValue = mMarkerTypeCheckBox.Checked.ToString();
                // bool.ToString gives "True" or "False", the strings Convert.ToBoolean reads back
                // on the next load.
                CALVERENRegistry.CALVERENRegistry.Instance.SetKmlExportMarkerType(tmpValue);
                tmpValue = mMarkerSignalCheckBox.Checked.ToString();
                CALVERENRegistry.CALVERENRegistry.Instance.SetKmlExportMarkerSignal(tmpValue);
                tmpValue = mMarkerDepthCheckBox.Checked.ToString();
                CALVERENRegistry.CALVERENRegistry.Instance.SetKmlExportMarkerDepth(tmpValue);
                tmpValue = mMarkerGainCheckBox.Checked.ToString();
                CALVERENRegistry.CALVERENRegistry.Instance.SetKmlExportMarkerGain(tmpValue);

                //Survey Data
                tmpValue = mSurveyModeCheckBox.Checked.ToString();
                CALVERENRegistry.CALVERENRegistry.Instance.SetKmlExportSurveyMode(tmpValue);
                tmpValue = mSurveyFrequencyCheckBox.Checked.ToString();
                CALVERENRegistry.CALVERENRegistry.Instance.SetKmlExportSurveyFrequency(tmpValue);
                tmpValue = mSurveyLogIDCheckBox.Checked.ToString();
                CALVERENRegistry.CALVERENRegistry.Instance.SetKmlExportSurveyLogId(tmpValue);
                tmpValue = mSurveyVolumeCheckBox.Checked.ToString();
                CALVERENRegistry.CALVERENRegistry.Instance.SetKmlExportSurveyVolume(tmpValue);
                tmpValue = mSurveyBatteryCheckBox.Checked.ToString();
                CALVERENRegistry.CALVERENRegistry.Instance.SetKmlExportSurveyBattery(tmpValue);
                tmpValue = mSurveySondeLineCheckBox.Checked.ToString();
                CALVERENRegistry.CALVERENRegistry.Instance.SetKmlExportSurveySondeLine(tmpValue);
                tmpValue = mSurveyAccessoryTypeCheckBox.Checked.ToString();
                CALVERENRegistry.CALVERENRegistry.Instance.SetKmlExportSurveyAccessoryType(tmpValue);
                tmpValue = mSurveyAntennaModeCheckBox.Checked.ToString();
                CALVERENRegistry.CALVERENRegistry.Instance.SetKmlExportSurveyAntennaMode(tmpValue);
                tmpValue = mSurveyLeftRightArrowsCheckBox.Checked.ToString();
                CALVERENRegistry.CALVERENRegistry.Instance.SetKmlExportSurveyLeftRightArrows(tmpValue);
                tmpValue = mSurveyCompassAngleCheckBox.Checked.ToString();
                CALVERENRegistry.CALVERENRegistry.Instance.SetKmlExportSurveyCompassAngle(tmpValue);
                tmpValue = mSurveyDepthCheckBox.Checked.ToString();
                CALVERENRegistry.CALVERENRegistry.Instance.SetKmlExportSurveyDepth(tmpValue);
                tmpValue = mSurveyFaultFindSignalCheckBox.Checked.ToString();
                CALVERENRegistry.CALVERENRegistry.Instance.SetKmlExportSurveyFaultFindSignal(tmpValue);
                tmpValue = mSurveyCurrentCheckBox.Checked.ToString();
                CALVERENRegistry.CALVERENRegistry.Instance.SetKmlExportSurveyCurrent(tmpValue);
                tmpValue = mSurveyCdPhaseCheckBox.Checked.ToString();
                CALVERENRegistry.CALVERENRegistry.Instance.SetKmlExportSurveyCdPhase(tmpValue);
                tmpValue = mSurveySignalStrengthCheckBox.Checked.ToString();
                CALVERENRegistry.CALVERENRegistry.Instance.SetKmlExportSurveySignalStrength(tmpValue);
                tmpValue = mSurveyGainCheckBox.Checked.ToString();
                CALVERENRegistry.CALVERENRegistry.Instance.SetKmlExportSurveyGain(tmpValue);
                tmpValue = mSurveyGpsModeCheckBox.Checked.ToString();
                CALVERENRegistry.CALVERENRegistry.Instance.SetKmlExportSurveyGpsMode(tmpValue);

                //Log Data
                tmpValue = mDataLogCalverenModeCheckBox.Checked.ToString();
                // MarkerMode is again paired with the CalverenMode check box.
                CALVERENRegistry.CALVERENRegistry.Instance.SetKmlExportDataLogMarkerMode(tmpValue);
                tmpValue = mDataLogAccessoryEnabledCheckBox.Checked.ToString();
                CALVERENRegistry.CALVERENRegistry.Instance.SetKmlExportDataLogAccessoryEnabled(tmpValue);
                tmpValue = mDataLogFfArrowCheckBox.Checked.ToString();
                CALVERENRegistry.CALVERENRegistry.Instance.SetKmlExportDataLogFfArrow(tmpValue);
                tmpValue = mDataLogUserWarningsCheckBox.Checked.ToString();
                CALVERENRegistry.CALVERENRegistry.Instance.SetKmlExportDataLogUserWarning(tmpValue);
                tmpValue = mDataLogStrikeAlertCheckBox.Checked.ToString();
                CALVERENRegistry.CALVERENRegistry.Instance.SetKmlExportDataLogStrikeAlertSounding(tmpValue);
                tmpValue = mDataLogTemperatureCheckBox.Checked.ToString();
                CALVERENRegistry.CALVERENRegistry.Instance.SetKmlExportDataLogTemperature(tmpValue);
                tmpValue = mDataLogDopStatusCheckBox.Checked.ToString();
                CALVERENRegistry.CALVERENRegistry.Instance.SetKmlExportDataLogDopStatus(tmpValue);
                tmpValue = mDataLogOverloadWarningCheckBox.Checked.ToString();
                CALVERENRegistry.CALVERENRegistry.Instance.SetKmlExportDataLogOverloadWarning(tmpValue);
                tmpValue = mDataLogAudioIndicationCheckBox.Checked.ToString();
                CALVERENRegistry.CALVERENRegistry.Instance.SetKmlExportDataLogAudioIndication(tmpValue);
                tmpValue = mDataLogCdResetCheckBox.Checked.ToString();
                CALVERENRegistry.CALVERENRegistry.Instance.SetKmlExportDataLogCdReset(tmpValue);
                tmpValue = mDataLogKeyStrokeCheckBox.Checked.ToString();
                CALVERENRegistry.CALVERENRegistry.Instance.SetKmlExportDataLogKeyStroke(tmpValue);
                tmpValue = mDataLogMenuActiveCheckBox.Checked.ToString();
                CALVERENRegistry.CALVERENRegistry.Instance.SetKmlExportDataLogMenuActive(tmpValue);
                tmpValue = mDataLogBluetoothEnabledCheckBox.Checked.ToString();
                CALVERENRegistry.CALVERENRegistry.Instance.SetKmlExportDataLogBluetoothEnabled(tmpValue);
                tmpValue = mDataLogSideStepActiveCheckBox.Checked.ToString();
                CALVERENRegistry.CALVERENRegistry.Instance.SetKmlExportDataLogSideStepActive(tmpValue);
                tmpValue = mDataLogLanguageCheckBox.Checked.ToString();
                CALVERENRegistry.CALVERENRegistry.Instance.SetKmlExportDataLogLanguage(tmpValue);
                tmpValue = mDataLogDepthUnitsCheckBox.Checked.ToString();
                CALVERENRegistry.CALVERENRegistry.Instance.SetKmlExportDataLogDepthUnits(tmpValue);
                tmpValue = mDataLogPowerSettingCheckBox.Checked.ToString();
                CALVERENRegistry.CALVERENRegistry.Instance.SetKmlExportDataLogPowerSetting(tmpValue);
                tmpValue = mDataLogCompassEnabledCheckBox.Checked.ToString();
                // Each log check box is written under the same setting it was read from in the
                // load handler.
                CALVERENRegistry.CALVERENRegistry.Instance.SetKmlExportDataLogCompassEnabled(tmpValue);


                //Tag Tab
                //Format
                if (mPlainTextTagRadioButton.Checked)
                {
                    // The load handler recognises only "TEXT". "HTML" works there because every
                    // value other than "TEXT" selects HTML.
                    CALVERENRegistry.CALVERENRegistry.Instance.SetKmlTagFormat("TEXT");
                }
                else
                {
                    CALVERENRegistry.CALVERENRegistry.Instance.SetKmlTagFormat("HTML");
                }
                
                //Header
                CALVERENRegistry.CALVERENRegistry.Instance.SetKmlTagColourHeaderRed(mHTMLHeaderColourButton.BackColor.R.ToString());
                // Colours are taken from the button backgrounds, each channel a byte written as
                // decimal text from "0" to "255", which the load handler's Convert.ToInt32 and
                // FromArgb accept. These setters are named TagColourHeader while the getters are
                // named TagHeaderColour; check how they pair in the registry class.
                CALVERENRegistry.CALVERENRegistry.Instance.SetKmlTagColourHeaderGreen(mHTMLHeaderColourButton.BackColor.G.ToString());
                CALVERENRegistry.CALVERENRegistry.Instance.SetKmlTagColourHeaderBlue(mHTMLHeaderColourButton.BackColor.B.ToString());
                
                //Locate Data
                CALVERENRegistry.CALVERENRegistry.Instance.SetKmlTagColourLocateDataRed(mHTMLLocateDataColourButton.BackColor.R.ToString());
                CALVERENRegistry.CALVERENRegistry.Instance.SetKmlTagColourLocateDataGreen(mHTMLLocateDataColourButton.BackColor.G.ToString());
                CALVERENRegistry.CALVERENRegistry.Instance.SetKmlTagColourLocateDataBlue(mHTMLLocateDataColourButton.BackColor.B.ToString());

                //Marker Data
                CALVERENRegistry.CALVERENRegistry.Instance.SetKmlTagColourMarkerDataRed(mHTMLMarkerDataColourButton.BackColor.R.ToString());
                CALVERENRegistry.CALVERENRegistry.Instance.SetKmlTagColourMarkerDataGreen(mHTMLMarkerDataColourButton.BackColor.G.ToString());
                CALVERENRegistry.CALVERENRegistry.Instance.SetKmlTagColourMarkerDataBlue(mHTMLMarkerDataColourButton.BackColor.B.ToString());

                //Icon Tab
                //Name is set onselect index changed event in Select Icon control
                //Path is set onselect index changed event in Select Icon control

                //Scale
                CALVERENRegistry.CALVERENRegistry.Instance.SetKmlIconScale(mScaleIconTrackBar.Value.ToString());

                //Colour
                //Normal
                CALVERENRegistry.CALVERENRegistry.Instance.SetKmlIconColourNormalRed(mIconColourNormalButton.BackColor.R.ToString());
                CALVERENRegistry.CALVERENRegistry.Instance.SetKmlIconColourNormalGreen(mIconColourNormalButton.BackColor.G.ToString());
                CALVERENRegistry.CALVERENRegistry.Instance.SetKmlIconColourNormalBlue(mIconColourNormalButton.BackColor.B.ToString());

                //Highlight
                CALVERENRegistry.CALVERENRegistry.Instance.SetKmlIconColourHighlightRed(mIconColourHighlightButton.BackColor.R.ToString());
                CALVERENRegistry.CALVERENRegistry.Instance.SetKmlIconColourHighlightGreen(mIconColourHighlightButton.BackColor.G.ToString());
                // Only the RGB channels are stored for each colour; the label opacity is saved
                // separately below.
                CALVERENRegistry.CALVERENRegistry.Instance.SetKmlIconColourHighlightBlue(mIconColourHighlightButton.BackColor.B.ToString());

                //Label Tab
                //Format
                if (mIndexFormatRadioButton.Checked)
                {
                    // The three format codes must stay in step with the load handler's
                    // comparisons.
                    CALVERENRegistry.CALVERENRegistry.Instance.SetKmlLabelFormat("INDEX");
                }
                else if (mLogFormatRadioButton.Checked)
                {
                    CALVERENRegistry.CALVERENRegistry.Instance.SetKmlLabelFormat("LOG");
                }
                else
                {
                    // The load handler never compares "DATE"; the value reaches the date and time
                    // button through the else branch.
                    CALVERENRegistry.CALVERENRegistry.Instance.SetKmlLabelFormat("DATE");
                }

                //Opacity
                CALVERENRegistry.CALVERENRegistry.Instance.SetKmlLabelColourOpacity(mLabelOpacityTrackBar.Value.ToString());
                
                //Scale
                CALVERENRegistry.CALVERENRegistry.Instance.SetKmlLabelScale(mScaleLabelTrackBar.Value.ToString());
                
                //Colour
                //Normal
                CALVERENRegistry.CALVERENRegistry.Instance.SetKmlLabelColourNormalRed(mLabelColourNormalButton.BackColor.R.ToString());
                // Label colours come from the label tab buttons and are saved alongside the
                // opacity and scale written just above.
                CALVERENRegistry.CALVERENRegistry.Instance.SetKmlLabelColourNormalGreen(mLabelColourNormalButton.BackColor.G.ToString());
                CALVERENRegistry.CALVERENRegistry.Instance.SetKmlLabelColourNormalBlue(mLabelColourNormalButton.BackColor.B.ToString());

                //Highlight
                CALVERENRegistry.CALVERENRegistry.Instance.SetKmlLabelColourHighlightRed(mLabelColourHighlighButton.BackColor.R.ToString());
                CALVERENRegistry.CALVERENRegistry.Instance.SetKmlLabelColourHighlightGreen(mLabelColourHighlighButton.BackColor.G.ToString());
                CALVERENRegistry.CALVERENRegistry.Instance.SetKmlLabelColourHighlightBlue(mLabelColourHighlighButton.BackColor.B.ToString());

                //Line Tab
                //Display
                tmpValue = mDisplayLineCheckBox.Checked.ToString();
                CALVERENRegistry.CALVERENRegistry.Instance.SetKmlDisplayLine(tmpValue);
                
                //Width
                CALVERENRegistry.CALVERENRegistry.Instance.SetKmlLineWidth(mLineWidthTrackBar.Value.ToString());
                
                //Colour
                CALVERENRegistry.CALVERENRegistry.Instance.SetKmlLineColourRed(mLineColourButton.BackColor.R.ToString());
                CALVERENRegistry.CALVERENRegistry.Instance.SetKmlLineColourGreen(mLineColourButton.BackColor.G.ToString());
                CALVERENRegistry.CALVERENRegistry.Instance.SetKmlLineColourBlue(mLineColourButton.BackColor.B.ToString());


                //Filter Tab
                //Data Logs
                tmpValue = mFilterDataLogsCheckBox.Checked.ToString();
                CALVERENRegistry.CALVERENRegistry.Instance.SetKmlFilterDataLogs(tmpValue);
                
                //Survey Measurements
                tmpValue = mFilterSurveyMeasurementsCheckBox.Checked.ToString();
                CALVERENRegistry.CALVERENRegistry.Instance.SetKmlFilterSurveyMeasurements(tmpValue);
                
                //Precision
                ComboBoxItem oItem = (ComboBoxItem)mFilterPrecisionComboBox.SelectedItem;
                // SelectedItem is null when the load handler found no match and the user chose
                // nothing; the stored precision is then left as it was.
                if (oItem != null)
                {
                    CALVERENRegistry.CALVERENRegistry.Instance.SetKmlFilterPrecision(oItem.Tag);
                }
                
                //Satellites
                CALVERENRegistry.CALVERENRegistry.Instance.SetKmlFilterSatellites(mFilterSatellitesTrackBar.Value.ToString());
                
                //Sample
                CALVERENRegistry.CALVERENRegistry.Instance.SetKmlFilterSample(mFilterSampleTrackBar.Value.ToString());

                // Close ends the dialog; the designer also gives this button the DialogResult OK.
                Close();
            }
            catch (Exception ex)
            {
                ExceptionLog.ExceptionLog.Instance.Write("KMLOptionsForm.mOKButton_Click", ex);
            }
        }

        /// <summary>
        /// Click Event - Cancel Button - Close Window
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mCancelButton_Click(object sender, EventArgs e)
        {
            // Cancel writes nothing, but an icon picked while the form was open is already stored
            // by mIconComboBox_SelectedIndexChanged.
            try
            {
                Close();
            }
            catch (Exception ex)
            {
                ExceptionLog.ExceptionLog.Instance.Write("KMLOptionsForm.mCancelButton_Click", ex);
            }
        }

        #endregion
    }
}
