/*
 * Loads the stored date format, depth units and time zone from the registry singleton into three
 * drop-down lists, then writes each new choice back as its list's selection changes. Load
 * translates the captions, fills the lists and selects the stored values; each selection handler
 * compares the choice with the registry, writes only when it differs, and calls mDisplayEvent only
 * after SetDisplayEvent has set mbMessageCallback. The time zone handler also shows the zone's
 * standard UTC offset in mUTCLabel. ComboBoxItem pairs the text shown in a list with the value
 * stored. Apart from Dispose and InitializeComponent, each method catches its exceptions and
 * writes them to the exception log instead of throwing.
 */
using System;
using System.Windows.Forms;

using CALVERENCommon.CommonData;
using CALVERENCommon.ExceptionLog;
using CALVERENCommon.LanguageData;
using CALVERENCommon.CALVERENRegistry;

using CALVERENDataCollector.Event;

namespace CALVERENDataCollector.OptionsForm
{
    /// <summary>
    /// Settings window. Each choice is written to the registry the moment its combo box changes;
    /// Close only closes the window.
    /// </summary>
    public class OptionsForm : System.Windows.Forms.Form
    {
		/// <summary>
		/// Stays false until SetDisplayEvent is called, so changes are saved but no refresh is
		/// raised before then.
		/// </summary>
		private bool				        mbMessageCallback;
        /// <summary>
        /// The refresh callback given to SetDisplayEvent; the handlers read it only when
        /// mbMessageCallback is true.
        /// </summary>
        private DisplayEventHandler         mDisplayEvent;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ComboBox mDepthFormatComboBox;
        private System.Windows.Forms.ComboBox mDateFormatComboBox;
        private System.Windows.Forms.Label mUTCLabel;
        private System.Windows.Forms.ComboBox mTimeZoneComboBox;
        private System.Windows.Forms.Button mCloseButton;
        private ToolTip mToolTip;
        private GroupBox mTimeZoneGroupBox;
        private GroupBox mDateFormatGroupBox;
        private GroupBox mDepthFormatGroupBox;

		/// <summary>
		/// InitializeComponent builds the controls and attaches the Load and SelectedIndexChanged
		/// handlers, so it must run before the form is shown; if it throws, the error is logged and
		/// the form may be left partly built.
		/// </summary>
		public OptionsForm ()
		{
			try
			{
				mbMessageCallback = false;
		        InitializeComponent();
			}
			catch (Exception ex)
			{
				ExceptionLog.Instance.Write ("OptionsForm.OptionsForm", ex);
			}
		}
		
		#region " EventHandler "
		/// <summary>
		/// Setting SelectedItem here fires the SelectedIndexChanged handlers. They compare against
		/// the stored registry value, so reselecting the saved choice neither writes nor raises a
		/// refresh.
		/// </summary>
		private void OptionsForm_Load (object sender, System.EventArgs e)
		{
			try
			{
                // Captions are set before the lists are filled, so translated text is already in
                // place when the selection handlers fire.
                SetLanguages (this, new System.EventArgs ());

                //Date Format
				string szDateFormat = string.Empty;
				// The ref overload returns the stored format as text, in the same form as the Tags
				// below, so the two can be compared directly.
				CALVERENRegistry.Instance.GetDateFormat (ref szDateFormat);
				
                // The display text uses lowercase "mm" for month. The Tag holds the .NET format
                // string, where "MM" is month and "mm" would be minutes.
                mDateFormatComboBox.Items.Clear ();
                mDateFormatComboBox.Items.Add (new ComboBoxItem ("dd/mm/yy",       "dd/MM/yy"));
                mDateFormatComboBox.Items.Add (new ComboBoxItem ("mm/dd/yy",       "MM/dd/yy"));
                mDateFormatComboBox.Items.Add (new ComboBoxItem ("dd/mm/yyyy",     "dd/MM/yyyy"));
                mDateFormatComboBox.Items.Add (new ComboBoxItem ("mm/dd/yyyy",     "MM/dd/yyyy"));
                mDateFormatComboBox.Items.Add (new ComboBoxItem ("dd/mmm/yy",      "dd/MMM/yy"));
                mDateFormatComboBox.Items.Add (new ComboBoxItem ("dd/mmm/yyyy",    "dd/MMM/yyyy"));
                mDateFormatComboBox.Items.Add (new ComboBoxItem ("yyyy-mm-dd",     "yyyy-MM-dd"));

                // A stored format that matches no Tag leaves the box with nothing selected.
                foreach (ComboBoxItem item in mDateFormatComboBox.Items)

                {
                    // String == compares values exactly and case-sensitively: a stored "dd/MM/yy"
                    // selects the first item, but "DD/MM/YY" matches no item.
                    if (item.Tag == szDateFormat)

                    {
                        // This assignment runs mDateFormatComboBox_SelectedIndexChanged while the
                        // form is still loading.
                        mDateFormatComboBox.SelectedItem = item;

                        break;
                    }
                }

                //Depth Format
                string szDepthFormat = string.Empty;
                CALVERENRegistry.Instance.GetDepthFormat(ref szDepthFormat);
				
                mDepthFormatComboBox.Items.Clear();
                // Items are shown in the order they are added.
                mDepthFormatComboBox.Items.Add(new ComboBoxItem("Metres", "metres"));
                mDepthFormatComboBox.Items.Add(new ComboBoxItem("Centimetres", "centimetres"));
                mDepthFormatComboBox.Items.Add(new ComboBoxItem("Inches", "inches"));
                mDepthFormatComboBox.Items.Add(new ComboBoxItem("Feet and Inches", "feetinches"));

                foreach (ComboBoxItem item in mDepthFormatComboBox.Items)

                {
                    if (item.Tag == szDepthFormat)

                    {
                        mDepthFormatComboBox.SelectedItem = item;

                        break;
                    }
                }

                //Time Zone
                mTimeZoneComboBox.Items.Clear ();

				// Each time zone known to this machine is listed by its Id, in the order
				// GetSystemTimeZones returns them.
				foreach (TimeZoneInfo tzi in TimeZoneInfo.GetSystemTimeZones ())
				{
					mTimeZoneComboBox.Items.Add (tzi.Id);
				}

                string szTimeZone = string.Empty;
                // This is read after the list is filled, because the stored Id can only be
                // selected once it is an item in the list.
                CALVERENRegistry.Instance.GetTimeZone(ref szTimeZone);

                // An Id missing from this machine's list leaves nothing selected. The UTC label
                // then keeps its design-time text.
                mTimeZoneComboBox.SelectedItem = szTimeZone;
            }
            catch (Exception ex)
			{
				ExceptionLog.Instance.Write ("OptionsForm.OptionsForm_Load", ex);
			}
		}
		
		#endregion

		#region " Methods "
		private void SetLanguages (object sender, System.EventArgs e)
		{
			try
			{
				Text					    = LanguageData.Instance.GetTagFromName ("CALVERENDataCollector.OptionsForm.Text",                              "Options");
                mTimeZoneGroupBox.Text      = LanguageData.Instance.GetTagFromName("CALVERENDataCollector.OptionsForm.TimeZoneGroupBox.Text",              "Time Zone");
                mDateFormatGroupBox.Text    = LanguageData.Instance.GetTagFromName("CALVERENDataCollector.OptionsForm.DateFormatGroupBox.Text",            "Date Format");
                mDepthFormatGroupBox.Text   = LanguageData.Instance.GetTagFromName("CALVERENDataCollector.OptionsForm.DepthFormatGroupBox.Text",           "Depth Units");
                mCloseButton.Text			= LanguageData.Instance.GetTagFromName ("CALVERENDataCollector.OptionsForm.CloseButton.Text",                  "Close");

        		string szToolTipText		= LanguageData.Instance.GetTagFromName ("CALVERENDataCollector.OptionsForm.CloseButton.ToolTipText",           "Close Window");
				mToolTip.SetToolTip (mCloseButton, szToolTipText);
			}
			catch (Exception ex)
			{
				ExceptionLog.Instance.Write ("OptionsForm.SetLanguages", ex);
			}
		}
		#endregion

		#region " Event Handlers "
		/// <summary>
		/// A refresh is raised only when the parsed format actually differs from the one stored.
		/// </summary>
		private void mDateFormatComboBox_SelectedIndexChanged (object sender, System.EventArgs e)
		{
			try
			{
                ComboBoxItem cbi = (ComboBoxItem)mDateFormatComboBox.SelectedItem;

                // The values compared are parsed DateFormat values, not strings, so two Tags that
                // Date.GetFormat maps to the same format count as no change, and nothing is
                // written.
                DateFormat oldformat = CALVERENRegistry.Instance.GetDateFormat ();
                DateFormat newformat = Date.GetFormat (cbi.Tag);

				if (oldformat != newformat)
				{
                    // The Tag (the .NET format string) is stored, not the text shown in the list.
                    CALVERENRegistry.Instance.SetDateFormat (cbi.Tag);

					if (mbMessageCallback)
					{
						string szTimeZone = mTimeZoneComboBox.SelectedItem.ToString ();

						// This runs only after the registry already holds the new format, so a
						// handler that reads the registry sees the new value; the form itself is
						// passed as sender.
						mDisplayEvent (this, new EventArgs ());
					}
				}
			}
			catch (Exception ex)
			{
                ExceptionLog.Instance.Write ("OptionsForm.mDateFormatComboBox_SelectedIndexChanged", ex);
			}
		}

        private void mDepthFormatComboBox_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            try
            {
                // Depth Tags are the lowercase keys ("metres", "feetinches") that get stored, not
                // the shown names.
                ComboBoxItem cbi = (ComboBoxItem)mDepthFormatComboBox.SelectedItem;

                DepthFormat oldformat = CALVERENRegistry.Instance.GetDepthFormat();
                DepthFormat newformat = Depth.GetFormat(cbi.Tag);

                // For example, choosing "Inches" while "inches" is stored parses to the same
                // DepthFormat, so nothing is written and no refresh is raised.
                if (oldformat != newformat)
                {
                    CALVERENRegistry.Instance.SetDepthFormat(cbi.Tag);

                    if (mbMessageCallback)

                    {
						string szTimeZone = mTimeZoneComboBox.SelectedItem.ToString ();

                        // As with the date format, the refresh comes after the registry write.
                        mDisplayEvent (this, new EventArgs ());
				}
            }
            }
            catch (Exception ex)
            {
                ExceptionLog.Instance.Write("OptionsForm.mDepthFormatComboBox_SelectedIndexChanged", ex);
            }
        }

        private void mTimeZoneComboBox_SelectedIndexChanged (object sender, System.EventArgs e)
        {
            try
            {
				string szOldTimeZone = string.Empty;
				// The registry is read before anything is written, so the stored zone can be
				// compared with the newly selected one.
				CALVERENRegistry.Instance.GetTimeZone (ref szOldTimeZone);

				// The Id string is both the stored value and the list item.
				string szNewTimeZone = mTimeZoneComboBox.SelectedItem.ToString ();

				// This is an ordinal, case-sensitive comparison of Ids.
				bool bChanged = szOldTimeZone != szNewTimeZone;

				if (bChanged)
				{
					// The new zone is saved before the label is updated and before any refresh is
					// raised.
					CALVERENRegistry.Instance.SetTimeZone (szNewTimeZone);
				}

				TimeZoneInfo tzLocal = TimeZoneInfo.Local;

				// Looked up again by Id because the combo box keeps only the Id, not the
				// TimeZoneInfo.
				foreach (TimeZoneInfo tzi in TimeZoneInfo.GetSystemTimeZones ())
				{
					if (string.Compare (szNewTimeZone, tzi.Id) == 0)
					{
						// BaseUtcOffset ignores daylight saving. Duration() drops the sign, so
						// the sign is kept separately. For an offset of -03:30, this gives
						// "-", 3 and 30, which shows "UTC-03:30".
						bool bPlus		= tzi.BaseUtcOffset.Ticks > 0;
						// For example, an offset of +05:45 gives bPlus true, 5 and 45, which shows
						// "UTC+05:45"; D2 below pads a single-digit hour, so 5 becomes "05".
						int nHours		= tzi.BaseUtcOffset.Duration().Hours;
						int nMins		= tzi.BaseUtcOffset.Duration().Minutes;

						// A zero offset shows plain "UTC", so a sign is never shown on zero.
						if (nHours == 0 && nMins == 0)
						{
							mUTCLabel.Text = "UTC";
						}
						else
						{
							mUTCLabel.Text = string.Format ("UTC{0}{1}:{2}", 
														    bPlus ? "+" : "-",
															nHours.ToString ("D2"),
															nMins.ToString  ("D2"));
						}

						break;
					}
				}

				// The label above is updated even when bChanged is false, for example when Load
				// reselects the stored zone; only a real change raises the refresh.
				if (bChanged && mbMessageCallback)
				{
					mDisplayEvent (this, new EventArgs ());
				}
            }
            catch (Exception ex)
            {
                ExceptionLog.Instance.Write ("OptionsForm.mTimeZoneComboBox_SelectedIndexChanged", ex);
            }
        }
		#endregion

		#region " SetDisplayEvent "
        /// <summary>
        /// Calling this again replaces the earlier handler rather than adding to it.
        /// </summary>
        public void SetDisplayEvent (DisplayEventHandler displayEvent)
		{
			try
			{
				// From this point on, every change that reaches the registry also raises the
				// refresh.
				mbMessageCallback	  = true;
				mDisplayEvent		  = new DisplayEventHandler (displayEvent);
			}
			catch (Exception ex)
			{
				ExceptionLog.Instance.Write ("OptionsForm.SetDisplayEvent", ex);
			}
        }
        #endregion

		#region " Buttons "
		private void mCloseButton_Click(object sender, System.EventArgs e)
        {
			try
			{
				// Nothing is saved here, because each change was written when its list changed.
				Close ();
			}
			catch (Exception ex)
			{
				ExceptionLog.Instance.Write ("OptionsForm.mCloseButton_Click", ex);
			}
        }
		#endregion

        #region Windows Form Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // disposing is true only on an explicit Dispose; components holds the tooltip, so it
            // is released here.
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        #region " InitializeComponent "
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.mDepthFormatComboBox = new System.Windows.Forms.ComboBox();
            this.mDateFormatComboBox = new System.Windows.Forms.ComboBox();
            this.mUTCLabel = new System.Windows.Forms.Label();
            this.mTimeZoneComboBox = new System.Windows.Forms.ComboBox();
            this.mCloseButton = new System.Windows.Forms.Button();
            this.mToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.mTimeZoneGroupBox = new System.Windows.Forms.GroupBox();
            this.mDateFormatGroupBox = new System.Windows.Forms.GroupBox();
            this.mDepthFormatGroupBox = new System.Windows.Forms.GroupBox();
            this.mTimeZoneGroupBox.SuspendLayout();
            this.mDateFormatGroupBox.SuspendLayout();
            this.mDepthFormatGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // mDepthFormatComboBox
            // 
            this.mDepthFormatComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mDepthFormatComboBox.FormattingEnabled = true;
            this.mDepthFormatComboBox.Location = new System.Drawing.Point(17, 24);
            this.mDepthFormatComboBox.Name = "mDepthFormatComboBox";
            this.mDepthFormatComboBox.Size = new System.Drawing.Size(246, 21);
            this.mDepthFormatComboBox.TabIndex = 30;
            this.mDepthFormatComboBox.SelectedIndexChanged += new System.EventHandler(this.mDepthFormatComboBox_SelectedIndexChanged);
            // 
            // mDateFormatComboBox
            // 
            this.mDateFormatComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mDateFormatComboBox.FormattingEnabled = true;
            this.mDateFormatComboBox.Location = new System.Drawing.Point(15, 24);
            this.mDateFormatComboBox.Name = "mDateFormatComboBox";
            this.mDateFormatComboBox.Size = new System.Drawing.Size(246, 21);
            this.mDateFormatComboBox.TabIndex = 28;
            this.mDateFormatComboBox.SelectedIndexChanged += new System.EventHandler(this.mDateFormatComboBox_SelectedIndexChanged);
            // 
            // mUTCLabel
            // 
            this.mUTCLabel.AutoSize = true;
            this.mUTCLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mUTCLabel.ForeColor = System.Drawing.Color.Black;
            this.mUTCLabel.Location = new System.Drawing.Point(13, 26);
            this.mUTCLabel.Name = "mUTCLabel";
            this.mUTCLabel.Size = new System.Drawing.Size(31, 15);
            this.mUTCLabel.TabIndex = 27;
            this.mUTCLabel.Text = "UTC";
            // 
            // mTimeZoneComboBox
            // 
            this.mTimeZoneComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mTimeZoneComboBox.FormattingEnabled = true;
            this.mTimeZoneComboBox.Location = new System.Drawing.Point(12, 53);
            this.mTimeZoneComboBox.Name = "mTimeZoneComboBox";
            this.mTimeZoneComboBox.Size = new System.Drawing.Size(246, 21);
            this.mTimeZoneComboBox.TabIndex = 26;
            this.mTimeZoneComboBox.SelectedIndexChanged += new System.EventHandler(this.mTimeZoneComboBox_SelectedIndexChanged);
            // 
            // mCloseButton
            // 
            this.mCloseButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.mCloseButton.Location = new System.Drawing.Point(188, 263);
            this.mCloseButton.Name = "mCloseButton";
            this.mCloseButton.Size = new System.Drawing.Size(100, 23);
            this.mCloseButton.TabIndex = 32;
            this.mCloseButton.Text = "Close";
            this.mCloseButton.UseVisualStyleBackColor = true;
            this.mCloseButton.Click += new System.EventHandler(this.mCloseButton_Click);
            // 
            // mTimeZoneGroupBox
            // 
            this.mTimeZoneGroupBox.Controls.Add(this.mTimeZoneComboBox);
            this.mTimeZoneGroupBox.Controls.Add(this.mUTCLabel);
            this.mTimeZoneGroupBox.Location = new System.Drawing.Point(12, 12);
            this.mTimeZoneGroupBox.Name = "mTimeZoneGroupBox";
            this.mTimeZoneGroupBox.Size = new System.Drawing.Size(273, 90);
            this.mTimeZoneGroupBox.TabIndex = 36;
            this.mTimeZoneGroupBox.TabStop = false;
            this.mTimeZoneGroupBox.Text = "Time Zone";
            // 
            // mDateFormatGroupBox
            // 
            this.mDateFormatGroupBox.Controls.Add(this.mDateFormatComboBox);
            this.mDateFormatGroupBox.Location = new System.Drawing.Point(12, 108);
            this.mDateFormatGroupBox.Name = "mDateFormatGroupBox";
            this.mDateFormatGroupBox.Size = new System.Drawing.Size(273, 63);
            this.mDateFormatGroupBox.TabIndex = 37;
            this.mDateFormatGroupBox.TabStop = false;
            this.mDateFormatGroupBox.Text = "Date Format";
            // 
            // mDepthFormatGroupBox
            // 
            this.mDepthFormatGroupBox.Controls.Add(this.mDepthFormatComboBox);
            this.mDepthFormatGroupBox.Location = new System.Drawing.Point(12, 187);
            this.mDepthFormatGroupBox.Name = "mDepthFormatGroupBox";
            this.mDepthFormatGroupBox.Size = new System.Drawing.Size(273, 63);
            this.mDepthFormatGroupBox.TabIndex = 38;
            this.mDepthFormatGroupBox.TabStop = false;
            this.mDepthFormatGroupBox.Text = "DepthFormat";
            // 
            // OptionsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(152)))), ((int)(((byte)(180)))), ((int)(((byte)(194)))));
            this.ClientSize = new System.Drawing.Size(300, 298);
            this.Controls.Add(this.mDepthFormatGroupBox);
            this.Controls.Add(this.mDateFormatGroupBox);
            this.Controls.Add(this.mTimeZoneGroupBox);
            this.Controls.Add(this.mCloseButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "OptionsForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Preferences ...";
            this.Load += new System.EventHandler(this.OptionsForm_Load);
            this.mTimeZoneGroupBox.ResumeLayout(false);
            this.mTimeZoneGroupBox.PerformLayout();
            this.mDateFormatGroupBox.ResumeLayout(false);
            this.mDepthFormatGroupBox.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
        #endregion
    }

    /// <summary>
    /// List item whose Text is shown in the combo box and whose Tag is the value stored.
    /// </summary>
    public class ComboBoxItem
    {
        /// <summary>
        /// Empty strings, rather than nulls, let ToString and Tag comparisons run without a null
        /// check.
        /// </summary>
        public ComboBoxItem ()
        {
            Text    = string.Empty;
            Tag     = string.Empty;
        }

        public ComboBoxItem (string szText, string szTag)
        {
            Text    = szText;
            Tag     = szTag;
        }

        public string Text	{ get; set; }
        public string Tag	{ get; set; }

        /// <summary>
        /// ComboBox shows an item's ToString, so this is what the user sees.
        /// </summary>
        public override string ToString ()
        {
            // Load and the handlers match on Tag, so two items may share a Text without being
            // mixed up.
            return Text;
        }
    }
}
