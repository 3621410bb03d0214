/*
 * Manages five fixed rows of settings, each with an enable box, a frequency spinner, a Line/Sonde
 * radio pair and a CD box, and exposes them to hosts by a 1-based row index. Load gathers the
 * designer's controls into arrays indexed 1 to 5, leaving slot 0 unused, and resets every row, so
 * the public getters and setters work only after Load has run. Every change in a row reaches the
 * host as FrequencyDataChanged, and frequency changes first pass through one-time warning dialogs.
 * UpdateCD keeps the CD box tied to Line mode and narrows the spinner's range while CD is on.
 */
using System;
using System.Windows.Forms;

using CALVERENCommon.LanguageData;


namespace CustomFrequenciesControl
{
    public partial class CustomFrequencies : UserControl
    {
        /// <summary>
        /// Raised with this control as sender and the child control's EventArgs passed through, so
        /// a handler cannot tell which row or field changed and must re-read the state through the
        /// getters.
        /// </summary>
        public event EventHandler FrequencyDataChanged;

        /// <summary>
        /// The explicit values fix line at 0 and sonde at 1, so any host that converts the enum to
        /// an int gets stable numbers.
        /// </summary>
        public enum LineOrSonde
        {
            line = 0,
            sonde = 1
        };

        public CustomFrequencies()
        {
            InitializeComponent();
        }

        /// <summary>
        /// These arrays are created in Load with length 6 and filled only at slots 1 to 5, so a row
        /// number can index them directly; they stay null until Load runs.
        /// </summary>
        CheckBox[] checkBoxCustomFrequenciesEnabled;
        NumericUpDown[] numericUpDownFrequencies;
        RadioButton[] RadioButtonCustomFrequenciesLine;
        RadioButton[] RadioButtonCustomFrequenciesSonde;
        CheckBox[] checkBoxCDEnabled;

        /// <summary>
        /// One-shot flags shared by all five spinners: each dialog appears at most once for each
        /// instance of the control, whichever row triggers it.
        /// </summary>
        bool Warning440HzShown;
        bool Warning698HzShown;
        bool Warning987HzShown;

        /// <summary>
        /// Order matters here: the CD, spinner and Line arrays must all be filled before the final
        /// SetLineOrSonde loop. Checking a Line button fires its CheckedChanged handler, which
        /// calls UpdateCD and reads all three arrays.
        /// </summary>
        private void CustomFrequencies_Load(object sender, EventArgs e)
        {
            checkBoxCustomFrequenciesEnabled = new CheckBox[6];
            checkBoxCustomFrequenciesEnabled[1] = checkBoxCustomFrequency1Enabled;
            checkBoxCustomFrequenciesEnabled[2] = checkBoxCustomFrequency2Enabled;
            checkBoxCustomFrequenciesEnabled[3] = checkBoxCustomFrequency3Enabled;
            checkBoxCustomFrequenciesEnabled[4] = checkBoxCustomFrequency4Enabled;
            checkBoxCustomFrequenciesEnabled[5] = checkBoxCustomFrequency5Enabled;

            // The designer leaves these boxes unchecked, so setting false changes nothing and
            // raises no event here.
            for (int i = 1; i <= 5; i++)
            {
                Enable(i, false);
            }

            checkBoxCDEnabled = new CheckBox[6];
            checkBoxCDEnabled[1] = checkBoxCustumFrequency1CD;
            checkBoxCDEnabled[2] = checkBoxCustumFrequency2CD;
            checkBoxCDEnabled[3] = checkBoxCustumFrequency3CD;
            checkBoxCDEnabled[4] = checkBoxCustumFrequency4CD;
            checkBoxCDEnabled[5] = checkBoxCustumFrequency5CD;

            for (int i = 1; i <= 5; i++)
            {
                EnableCD(i, false);
            }

            toolTipCustomControl.SetToolTip(this.checkBoxCustomFrequency1Enabled, "Enable or disable custom frequency 1");
            toolTipCustomControl.SetToolTip(this.checkBoxCustomFrequency2Enabled, "Enable or disable custom frequency 2");
            toolTipCustomControl.SetToolTip(this.checkBoxCustomFrequency3Enabled, "Enable or disable custom frequency 3");
            toolTipCustomControl.SetToolTip(this.checkBoxCustomFrequency4Enabled, "Enable or disable custom frequency 4");
            toolTipCustomControl.SetToolTip(this.checkBoxCustomFrequency5Enabled, "Enable or disable custom frequency 5");

            numericUpDownFrequencies = new NumericUpDown[6];
            numericUpDownFrequencies[1] = numericUpDownCustomFrequency1;
            numericUpDownFrequencies[2] = numericUpDownCustomFrequency2;
            numericUpDownFrequencies[3] = numericUpDownCustomFrequency3;
            numericUpDownFrequencies[4] = numericUpDownCustomFrequency4;
            numericUpDownFrequencies[5] = numericUpDownCustomFrequency5;

            // Each spinner already holds 50, so this loop only writes the value again and fires no
            // ValueChanged, so no warnings appear at startup.
            for (int i = 1; i <= 5; i++)
            {
                SetFrequency(i, 50);
            }

            toolTipCustomControl.SetToolTip(this.numericUpDownCustomFrequency1, "Set custom frequency 1 (50Hz to 1000Hz)");
            toolTipCustomControl.SetToolTip(this.numericUpDownCustomFrequency2, "Set custom frequency 2 (50Hz to 1000Hz)");
            toolTipCustomControl.SetToolTip(this.numericUpDownCustomFrequency3, "Set custom frequency 3 (50Hz to 1000Hz)");
            toolTipCustomControl.SetToolTip(this.numericUpDownCustomFrequency4, "Set custom frequency 4 (50Hz to 1000Hz)");
            toolTipCustomControl.SetToolTip(this.numericUpDownCustomFrequency5, "Set custom frequency 5 (50Hz to 1000Hz)");

            RadioButtonCustomFrequenciesLine = new RadioButton[6];
            RadioButtonCustomFrequenciesLine[1] = radioButtonCustomFrequency1Line;
            RadioButtonCustomFrequenciesLine[2] = radioButtonCustomFrequency2Line;
            RadioButtonCustomFrequenciesLine[3] = radioButtonCustomFrequency3Line;
            RadioButtonCustomFrequenciesLine[4] = radioButtonCustomFrequency4Line;
            RadioButtonCustomFrequenciesLine[5] = radioButtonCustomFrequency5Line;

            toolTipCustomControl.SetToolTip(this.radioButtonCustomFrequency1Line, "Set line mode for custom frequency 1");
            toolTipCustomControl.SetToolTip(this.radioButtonCustomFrequency2Line, "Set line mode for custom frequency 2");
            toolTipCustomControl.SetToolTip(this.radioButtonCustomFrequency3Line, "Set line mode for custom frequency 3");
            toolTipCustomControl.SetToolTip(this.radioButtonCustomFrequency4Line, "Set line mode for custom frequency 4");
            toolTipCustomControl.SetToolTip(this.radioButtonCustomFrequency5Line, "Set line mode for custom frequency 5");

            RadioButtonCustomFrequenciesSonde = new RadioButton[6];
            RadioButtonCustomFrequenciesSonde[1] = radioButtonCustomFrequency1Sonde;
            RadioButtonCustomFrequenciesSonde[2] = radioButtonCustomFrequency2Sonde;
            RadioButtonCustomFrequenciesSonde[3] = radioButtonCustomFrequency3Sonde;
            RadioButtonCustomFrequenciesSonde[4] = radioButtonCustomFrequency4Sonde;
            RadioButtonCustomFrequenciesSonde[5] = radioButtonCustomFrequency5Sonde;

            toolTipCustomControl.SetToolTip(this.radioButtonCustomFrequency1Sonde, "Set sonde mode for custom frequency 1");
            toolTipCustomControl.SetToolTip(this.radioButtonCustomFrequency2Sonde, "Set sonde mode for custom frequency 2");
            toolTipCustomControl.SetToolTip(this.radioButtonCustomFrequency3Sonde, "Set sonde mode for custom frequency 3");
            toolTipCustomControl.SetToolTip(this.radioButtonCustomFrequency4Sonde, "Set sonde mode for custom frequency 4");
            toolTipCustomControl.SetToolTip(this.radioButtonCustomFrequency5Sonde, "Set sonde mode for custom frequency 5");

            // The designer never sets Checked on the radio buttons, so checking Line here does
            // change the state. Its handler runs UpdateCD(i), which disables the CD box and keeps
            // the 50 to 1000 range, and then raises FrequencyDataChanged once for each row.
            for (int i = 1; i <= 5; i++)
            {
                SetLineOrSonde(i, LineOrSonde.line);
            }
        }

        /// <summary>
        /// Indices outside 1 to 5 are ignored without error; a real change fires the row's
        /// CheckedChanged and therefore FrequencyDataChanged.
        /// </summary>
        public void Enable(int index, bool check)
        {
            if ((index >= 1) && (index <= 5))
            {
                checkBoxCustomFrequenciesEnabled[index].Checked = check;
            }
        }

        /// <summary>
        /// Out-of-range indices are ignored. Checking CD while the row is in Sonde mode does not
        /// last, because the CD handler runs UpdateCD, which unchecks it again.
        /// </summary>
        public void EnableCD(int index, bool check)
        {
            if ((index >= 1) && (index <= 5))
            {
                checkBoxCDEnabled[index].Checked = check;
            }
        }

        /// <summary>
        /// Returns false for an index outside 1 to 5, the same result as a row that exists but is
        /// off.
        /// </summary>
        public bool IsEnabled(int index)
        {
            if ((index >= 1) && (index <= 5))
            {
                return checkBoxCustomFrequenciesEnabled[index].Checked;
            }

            return false;
        }

        /// <summary>
        /// Returns false for an index outside 1 to 5.
        /// </summary>
        public bool IsCheckedCD(int index)
        {
            if ((index >= 1) && (index <= 5))
            {
                return checkBoxCDEnabled[index].Checked;
            }

            return false;
        }




        /// <summary>
        /// Returns true only when the index is 1 to 5 and the masked value lies inside the
        /// spinner's current range. That range is 220 to 679 while CD is on in Line mode, otherwise
        /// 50 to 1000; so with CD on, SetFrequency(1, 100) returns false and leaves the spinner as
        /// it was.
        /// </summary>
        public bool SetFrequency(int index, uint frequency)
        {
            // Taken together, the two masks keep only the low 29 bits, so high bits in the
            // argument are dropped before the range check; for example 0x200001B8 becomes 0x1B8,
            // which is 440.
            frequency = frequency & 0x3FFFFFFF;

            frequency = frequency & 0x1FFFFFFF;

            if ((index >= 1) && (index <= 5))
            {
                if ((frequency >= (uint)numericUpDownFrequencies[index].Minimum) &&
                    (frequency <= (uint)numericUpDownFrequencies[index].Maximum))
                {
                    // Setting Value from code still raises ValueChanged, so a host that loads a
                    // value of 440 or one in the 692 to 704 or 981 to 993 bands will trigger that
                    // dialog if it has not yet been shown.
                    numericUpDownFrequencies[index].Value = frequency;
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// The cast cannot lose data because the spinner is bounded to at most 1000 with no
        /// decimals; an index outside 1 to 5 returns 0, which lies below every valid frequency.
        /// </summary>
        public uint GetFrequency(int index)
        {
            if ((index >= 1) && (index <= 5))
            {
                uint returnValue = (uint)numericUpDownFrequencies[index].Value;
                return returnValue;
            }
            return 0;
        }

        /// <summary>
        /// The other radio button is unchecked explicitly rather than left to the panel's grouping.
        /// Any change fires the Line or Sonde handlers, and the Line handler also runs UpdateCD.
        /// </summary>
        public void SetLineOrSonde(int index, LineOrSonde lineOrSondeParam)
        {
            if ((index >= 1) && (index <= 5))
            {
                if (lineOrSondeParam == LineOrSonde.line)
                {
                    RadioButtonCustomFrequenciesLine[index].Checked = true;
                    RadioButtonCustomFrequenciesSonde[index].Checked = false;
                }
                else
                {
                    RadioButtonCustomFrequenciesLine[index].Checked = false;
                    RadioButtonCustomFrequenciesSonde[index].Checked = true;
                }
            }
        }

        /// <summary>
        /// Only a checked Line button gives line; if neither button is checked the row reports
        /// sonde. An index outside 1 to 5 falls back to line.
        /// </summary>
        public LineOrSonde GetLineOrSonde(int index)
        {
            if ((index >= 1) && (index <= 5))
            {
                if (true == RadioButtonCustomFrequenciesLine[index].Checked)
                {
                    return LineOrSonde.line;
                }
                else
                {
                    return LineOrSonde.sonde;
                }
            }

            return LineOrSonde.line;
        }

        /// <summary>
        /// Follows GetLineOrSonde, so an invalid index gives false.
        /// </summary>
        public bool IsSonde(int index)
        {
            if (GetLineOrSonde(index) == LineOrSonde.sonde)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Unlike the other public methods this one has no index guard, so i must be 1 to 5 and
        /// Load must already have run.
        /// </summary>
        public void UpdateCD(int i)
        {
            // Clears CD whenever Line is not selected. If CD changes from checked to unchecked,
            // its CheckedChanged runs UpdateCD again; on that second pass nothing changes, so the
            // recursion stops after one level.
            checkBoxCDEnabled[i].Checked = (checkBoxCDEnabled[i].Checked && RadioButtonCustomFrequenciesLine[i].Checked);
            checkBoxCDEnabled[i].Enabled = RadioButtonCustomFrequenciesLine[i].Checked;

            if ((true == RadioButtonCustomFrequenciesLine[i].Checked) &&
                (true == checkBoxCDEnabled[i].Checked))
            {
                // NumericUpDown pulls Value into a new range. A value of 50 becomes 220 once
                // Minimum is raised, and 900 becomes 679 once Maximum is lowered; either change
                // raises ValueChanged, which runs the warnings and FrequencyDataChanged. That is
                // the only way a CD toggle reaches the host.
                numericUpDownFrequencies[i].Maximum = 679;
                numericUpDownFrequencies[i].Minimum = 220;
                toolTipCustomControl.SetToolTip(this.numericUpDownFrequencies[i], string.Format("Set custom frequency {0} (220Hz to 679Hz)", i));
            }
            else
            {
                // Widening back to 50 to 1000 never moves the current value, so leaving CD mode
                // raises no ValueChanged.
                numericUpDownFrequencies[i].Minimum = 50;
                numericUpDownFrequencies[i].Maximum = 1000;
                toolTipCustomControl.SetToolTip(this.numericUpDownFrequencies[i], string.Format("Set custom frequency {0} (50Hz to 1000Hz)", i));
            }
        }


        /// <summary>
        /// The five enable handlers only forward the change; they do not enable or disable the
        /// row's other controls.
        /// </summary>
        private void checkBoxCustomFrequency1Enabled_CheckedChanged(object sender, EventArgs e)
        {
            if ( FrequencyDataChanged != null )
            {
                FrequencyDataChanged( this, e );
            }
        }

        private void checkBoxCustomFrequency2Enabled_CheckedChanged(object sender, EventArgs e)
        {
            if (FrequencyDataChanged != null)
            {
                FrequencyDataChanged(this, e);
            }
        }

        private void checkBoxCustomFrequency3Enabled_CheckedChanged(object sender, EventArgs e)
        {
            if (FrequencyDataChanged != null)
            {
                FrequencyDataChanged(this, e);
            }
        }

        private void checkBoxCustomFrequency4Enabled_CheckedChanged(object sender, EventArgs e)
        {
            if (FrequencyDataChanged != null)
            {
                FrequencyDataChanged(this, e);
            }
        }

        private void checkBoxCustomFrequency5Enabled_CheckedChanged(object sender, EventArgs e)
        {
            if (FrequencyDataChanged != null)
            {
                FrequencyDataChanged(this, e);
            }
        }

        /// <summary>
        /// Runs the warning checks before notifying the host, so a value reset by a No answer is
        /// already in place when FrequencyDataChanged is raised.
        /// </summary>
        private void numericUpDownCustomFrequency1_ValueChanged(object sender, EventArgs e)
        {
            Show440HzWarning(numericUpDownCustomFrequency1);
            Show698HzWarning(numericUpDownCustomFrequency1);
            Show987HzWarning(numericUpDownCustomFrequency1);

            if (FrequencyDataChanged != null)
            {
                FrequencyDataChanged(this, e);
            }

        }

        /// <summary>
        /// Matches exactly 440, not a band. On No the value drops to the spinner's current Minimum,
        /// either 50 or 220 in CD mode. That assignment re-enters the ValueChanged handler, which
        /// skips this check because the flag is already set and raises FrequencyDataChanged.
        /// Control then returns to the outer handler, which checks the reset value and raises the
        /// event a second time.
        /// </summary>
        private void Show440HzWarning(NumericUpDown numericUpDown)
        {
            if (Warning440HzShown == false)
            {
                if (numericUpDown.Value == 440)
                {
                    // The flag is set before the dialog opens, so a nested ValueChanged during the
                    // dialog cannot show it twice. A Yes answer is not stored anywhere beyond this
                    // flag.
                    Warning440HzShown = true;

                    System.Threading.Thread.Sleep(500);
                    // Without this pause we get a Ghost Scroll bar.
                    if (MessageBox.Show("The 440Hz frequency has been identified as one reserved for " + Environment.NewLine +
                                        "specific applications in one or more countries. Use of this frequency " + Environment.NewLine +
                                        "may require permission(s) from the relevant operator. Your local " + Environment.NewLine +
                                        "Bellelor office or distributor can help you to identify " + Environment.NewLine +
                                        "these operators if you are unsure." + Environment.NewLine + Environment.NewLine +
                                        "If you have the relevant permissions for your country press Yes," + Environment.NewLine +
                                        "otherwise press No", "Warning", MessageBoxButtons.YesNo) == DialogResult.No)
                    {
                        numericUpDown.Value = numericUpDown.Minimum;
                    }
                    System.Threading.Thread.Sleep(500);
                    // Without this pause we get a Ghost Scroll bar.
                }
            }
        }

        /// <summary>
        /// The dialog only advises and never changes the value; the band 692 to 704 is inclusive at
        /// both ends.
        /// </summary>
        private void Show698HzWarning(NumericUpDown numericUpDown)
        {
            if (Warning698HzShown == false)
            {
                if ((numericUpDown.Value >= 692) && (numericUpDown.Value <= 704))
                {
                    Warning698HzShown = true;

                    System.Threading.Thread.Sleep(500);
                    // Without this pause we get a Ghost Scroll bar.
                    MessageBox.Show("We strongly recommend that you set " + Environment.NewLine +
                                    "your locator volume to 'OFF' " + Environment.NewLine +
                                    "when using frequencies in the " + Environment.NewLine +
                                    "range 692Hz to 704Hz.", "Warning", MessageBoxButtons.OK);
                    System.Threading.Thread.Sleep(500);
                    // Without this pause we get a Ghost Scroll bar.
                }
            }
        }

        /// <summary>
        /// Works the same way as the 698 Hz check, for the inclusive band 981 to 993.
        /// </summary>
        private void Show987HzWarning(NumericUpDown numericUpDown)
        {
            if (Warning987HzShown == false)
            {
                if ((numericUpDown.Value >= 981) && (numericUpDown.Value <= 993))
                {
                    Warning987HzShown = true;

                    System.Threading.Thread.Sleep(500);
                    // Without this pause we get a Ghost Scroll bar.
                    MessageBox.Show("We strongly recommend that you set " + Environment.NewLine +
                                    "your locator volume to 'OFF' " + Environment.NewLine +
                                    "when using frequencies in the " + Environment.NewLine +
                                    "range 981Hz to 993Hz.", "Warning", MessageBoxButtons.OK);
                    System.Threading.Thread.Sleep(500);
                    // Without this pause we get a Ghost Scroll bar.
                }
            }
        }

        /// <summary>
        /// Rows 2 to 5 repeat row 1's handler exactly, including the shared warning flags.
        /// </summary>
        private void numericUpDownCustomFrequency2_ValueChanged(object sender, EventArgs e)
        {
            Show440HzWarning(numericUpDownCustomFrequency2);
            Show698HzWarning(numericUpDownCustomFrequency2);
            Show987HzWarning(numericUpDownCustomFrequency2);

            if (FrequencyDataChanged != null)
            {
                FrequencyDataChanged(this, e);
            }
        }

        private void numericUpDownCustomFrequency3_ValueChanged(object sender, EventArgs e)
        {
            Show440HzWarning(numericUpDownCustomFrequency3);
            Show698HzWarning(numericUpDownCustomFrequency3);
            Show987HzWarning(numericUpDownCustomFrequency3);

            if (FrequencyDataChanged != null)
            {
                FrequencyDataChanged(this, e);
            }
        }

        private void numericUpDownCustomFrequency4_ValueChanged(object sender, EventArgs e)
        {
            Show440HzWarning(numericUpDownCustomFrequency4);
            Show698HzWarning(numericUpDownCustomFrequency4);
            Show987HzWarning(numericUpDownCustomFrequency4);

            if (FrequencyDataChanged != null)
            {
                FrequencyDataChanged(this, e);
            }
        }

        private void numericUpDownCustomFrequency5_ValueChanged(object sender, EventArgs e)
        {
            Show440HzWarning(numericUpDownCustomFrequency5);
            Show698HzWarning(numericUpDownCustomFrequency5);
            Show987HzWarning(numericUpDownCustomFrequency5);

            if (FrequencyDataChanged != null)
            {
                FrequencyDataChanged(this, e);
            }
        }


        /// <summary>
        /// Fires for both the check and the uncheck, so one switch between Line and Sonde runs
        /// UpdateCD once and raises FrequencyDataChanged twice: once here and once from the Sonde
        /// handler.
        /// </summary>
        private void radioButtonCustomFrequency1Line_CheckedChanged(object sender, EventArgs e)
        {
            UpdateCD(1);
            if (FrequencyDataChanged != null)
            {
                FrequencyDataChanged(this, e);
            }
        }

        private void radioButtonCustomFrequency2Line_CheckedChanged(object sender, EventArgs e)
        {
            UpdateCD(2);
            if (FrequencyDataChanged != null)
            {
                FrequencyDataChanged(this, e);
            }
        }

        private void radioButtonCustomFrequency3Line_CheckedChanged(object sender, EventArgs e)
        {
            UpdateCD(3);
            if (FrequencyDataChanged != null)
            {
                FrequencyDataChanged(this, e);
            }
        }

        private void radioButtonCustomFrequency4Line_CheckedChanged(object sender, EventArgs e)
        {
            UpdateCD(4);
            if (FrequencyDataChanged != null)
            {
                FrequencyDataChanged(this, e);
            }
        }

        private void radioButtonCustomFrequency5Line_CheckedChanged(object sender, EventArgs e)
        {
            UpdateCD(5);
            if (FrequencyDataChanged != null)
            {
                FrequencyDataChanged(this, e);
            }
        }


        /// <summary>
        /// The Sonde handlers do not call UpdateCD, because the Line button's handler in the same
        /// row fires for the same switch and already does.
        /// </summary>
        private void radioButtonCustomFrequency1Sonde_CheckedChanged(object sender, EventArgs e)
        {
            if (FrequencyDataChanged != null)
            {
                FrequencyDataChanged(this, e);
            }
        }

        private void radioButtonCustomFrequency2Sonde_CheckedChanged(object sender, EventArgs e)
        {
            if (FrequencyDataChanged != null)
            {
                FrequencyDataChanged(this, e);
            }
        }

        private void radioButtonCustomFrequency3Sonde_CheckedChanged(object sender, EventArgs e)
        {
            if (FrequencyDataChanged != null)
            {
                FrequencyDataChanged(this, e);
            }
        }

        private void radioButtonCustomFrequency4Sonde_CheckedChanged(object sender, EventArgs e)
        {
            if (FrequencyDataChanged != null)
            {
                FrequencyDataChanged(this, e);
            }
        }

        private void radioButtonCustomFrequency5Sonde_CheckedChanged(object sender, EventArgs e)
        {
            if (FrequencyDataChanged != null)
            {
                FrequencyDataChanged(this, e);
            }
        }




        /// <summary>
        /// The CD handlers raise no FrequencyDataChanged themselves; the host hears about a CD
        /// change only if the range change in UpdateCD moves the spinner's value.
        /// </summary>
        private void checkBoxCustumFrequency1CD_CheckedChanged(object sender, EventArgs e)
        {
            UpdateCD(1);
        }

        private void checkBoxCustumFrequency5CD_CheckedChanged(object sender, EventArgs e)
        {
            UpdateCD(5);
        }

        private void checkBoxCustumFrequency2CD_CheckedChanged(object sender, EventArgs e)
        {
            UpdateCD(2);
        }

        private void checkBoxCustumFrequency3CD_CheckedChanged(object sender, EventArgs e)
        {
            UpdateCD(3);
        }

        private void checkBoxCustumFrequency4CD_CheckedChanged(object sender, EventArgs e)
        {
            UpdateCD(4);
        }


    }
}
