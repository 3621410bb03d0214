using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Threading;
using CALVERENCommon.PleaseWaitForm;
using ValtaVan.MenuEditorForm;
using ValtaVan.MarkerDisclaimerForm;
using ValtaVan.Event;
using ValtaVan.ConnectionManager;
using ValtaVan.SystemMessageData;
using ValtaVan.CALVERENThread;
using ValtaVan.CALVERENData;
using CALVERENCommon.ExceptionLog;
using CALVERENCommon.LanguageData;
using CALVERENCommon.CALVERENRegistry;
using CALVERENCommon.Utilities;
using CALVERENCommon.CALVERENData;
using CALVERENCommon.CALVERENOptionData;

namespace ValtaVan.MenuForm
{
	public partial class MenuForm : UserControl
	{
		///////////////////////////////////////////////////////////////////////
		//																	 //
		// Constructor														 //
		//																	 //
		///////////////////////////////////////////////////////////////////////
		public MenuForm()
		{
			// NOTE Call InitialiseComponent
			InitializeComponent();

			// Register event handlers
			this.SelectedProductChanged += MenuForm_SelectedProductChanged;
			this.IsDeviceConnectedChanged += MenuForm_IsDeviceConnectedChanged;

			// NOTE Trap errors
			try
			{
				// These run in the constructor because RunLoadCALVERENConfigThread, reachable from
				// Load, resets the events and shows the wait form created here.
				InitializeLoadCALVERENConfigThread();
				InitializeWriteSettingThread();
			}
			catch (Exception exception)
			{
				ExceptionLog.Instance.Write("MenuForm.MenuForm", exception);
			}
		}

		///////////////////////////////////////////////////////////////////////
		//																	 //
		// Properties														 //
		//																	 //
		///////////////////////////////////////////////////////////////////////		
		internal event Rentadex.Bellelor.EventArguments.PropertyChangedEventArgs<CALVERENCommon.LocatorProductClassification>.PropertyChangedEvent SelectedProductChanged;
		internal CALVERENCommon.LocatorProductClassification SelectedProduct
		{
			
			get
			{
				return selectedProduct;
			}
			set
			{
				// The field is updated before the event fires, so handlers reading the property
				// see the new value. Assigning the current value raises nothing.
				CALVERENCommon.LocatorProductClassification originalValue = selectedProduct;
				selectedProduct = value;
				if (originalValue != value)
				{
					if (SelectedProductChanged != null)
						SelectedProductChanged(this, new Rentadex.Bellelor.EventArguments.PropertyChangedEventArgs<CALVERENCommon.LocatorProductClassification>(originalValue, value));
				}
			}
		}

		internal event Rentadex.Bellelor.EventArguments.PropertyChangedEventArgs<bool>.PropertyChangedEvent IsDeviceConnectedChanged;
		public bool IsDeviceConnected
		{
			get
			{
				return isDeviceConnected;
			}
			set
			{
				bool originalValue = isDeviceConnected;
				isDeviceConnected = value;
				if (originalValue != value)
				{
					if (IsDeviceConnectedChanged != null)
						IsDeviceConnectedChanged(this, new Rentadex.Bellelor.EventArguments.PropertyChangedEventArgs<bool>(originalValue, value));
				}
			}
		}

		public ToolStripButton WriteSettingToolStripButton
		{
			get
			{
				return mWriteSettingToolStripButton;
			}
			set
			{
				mWriteSettingToolStripButton = value;
			}
		}

		public ToolStripComboBox MenuEditorSelectModelComboBox
		{
			get
			{
				return mMenuEditorSelectModelComboBox;
			}
			set
			{
				mMenuEditorSelectModelComboBox = value;
			}
		}

		///////////////////////////////////////////////////////////////////////
		//																	 //
		// Public methods													 //
		//																	 //
		///////////////////////////////////////////////////////////////////////
		public void Open()
		{
			// NOTE Trap errors
			try
			{
				// This only acts while the USB connection status is Connected. Otherwise the display
				// is left as it is.
				if (ConnectionManager.ConnectionManager.Instance.MyUSBConnectionStatus == ConnectionManager.ConnectionManager.USBConnectionStatus.Connected)
				{
					// NOTE Ensure the MenuEditorForm gets updated to match the Unit
					string szSerialNumber;
					
					// The current model is captured before the selection is moved to the saved
					// setting's model, so the two can be compared.
					szSerialNumber = mMenuEditorSelectModelComboBox.SelectedIndex == -1 ?
										string.Empty :
										mMenuEditorSelectModelComboBox.SelectedItem.ToString();

					// An unlisted model leaves the selection as it is (as .NET does; Mono would clear it)
					if (mMenuEditorSelectModelComboBox.Items.Contains(MenuEditorData.Instance.MenuSettingValue.RDMDisplay))
						mMenuEditorSelectModelComboBox.SelectedItem = MenuEditorData.Instance.MenuSettingValue.RDMDisplay;
					// If the selection did not move, SelectedIndexChanged is not raised, so the
					// widgets are rebuilt by calling the handler directly, for the saved setting
					// or for settings read from the unit and not yet shown (identify leaves the
					// selection on the unit's model). Otherwise the assignment above has already
					// rebuilt them. The comparison is case-sensitive.
					if (string.Compare(szSerialNumber, MenuEditorData.Instance.MenuSettingValue.RDMDisplay, false) == 0 || ConnectionManager.ConnectionManager.Instance.LocatorSettingData.ReadLocatorSetting)
						mMenuEditorSelectModelComboBox_SelectedIndexChanged(this, new EventArgs());
				}
			}
			catch (Exception exception)
			{
				ExceptionLog.Instance.Write("MenuForm.Open", exception);
			}
		}

		public void Close()
		{
		}

		public void SetLanguages(object sender, EventArgs e)
		{
		}

		///////////////////////////////////////////////////////////////////////
		//																	 //
		// Events															 //
		//																	 //
		///////////////////////////////////////////////////////////////////////
		public delegate void WriteSettingThreadFinished();
		public WriteSettingThreadFinished mWriteSettingThreadFinished;

		public delegate void LoadCALVERENConfigThreadFinished();
		public LoadCALVERENConfigThreadFinished mLoadCALVERENConfigThreadFinished;

		///////////////////////////////////////////////////////////////////////
		//																	 //
		// Private methods													 //
		//																	 //
		///////////////////////////////////////////////////////////////////////
		private void MenuForm_IsDeviceConnectedChanged(object sender, Rentadex.Bellelor.EventArguments.PropertyChangedEventArgs<bool> e)
		{
			// NOTE The product and model cannot be changed whilst a unit is connected
			bool bEnabled = !e.CurrentValue;
			// While a unit is connected, both product and model selection are disabled.
			mMenuEditorSelectModelComboBox.Enabled = bEnabled;
			mMenuEditorSelectProductComboBox.Enabled = bEnabled;
		}

		private void MenuForm_SelectedProductChanged(object sender, Rentadex.Bellelor.EventArguments.PropertyChangedEventArgs<CALVERENCommon.LocatorProductClassification> e)
		{
			// RD7000_8000 maps to index 1 and every other product to 0. This matches the item
			// order in the product combo and must stay in step with
			// mMenuEditorSelectProductComboBox_SelectedIndexChanged.
			mMenuEditorSelectProductComboBox.SelectedIndex = e.CurrentValue == CALVERENCommon.LocatorProductClassification.SevenThousandPlusAndEightThousand ? 1 : 0;
		}

		private void MenuForm_Load(object sender, EventArgs e)
		{
			// NOTE Trap errors 
			try
			{
				SetLanguages(sender, e);

				// NOTE If the CALVEREN Config DB needs to be upgraded, show the pleae 
				// wait form whilst the thread does its job
				string szConfigurationUpgrade = string.Empty;
				CALVERENRegistry.Instance.GetConfigurationUpgrade(ref szConfigurationUpgrade);
				// Only the text True, in any case, triggers the threaded reload. Anything else
				// reads the configuration synchronously.
				if (string.Compare(szConfigurationUpgrade, bool.TrueString, true) == 0)
				{
					RunLoadCALVERENConfigThread();					
				}
				else
				{					
					CALVERENCommon.CALVERENData.CALVERENData.Instance.ReadConfigFile(SelectedProduct);
					CreateMenuEditorDataStructure();
					CreateModelList();
				}
				// The product is set after the configuration is read. If the value differs, the
				// change handler selects index 0 in the product combo. That combo's
				// SelectedIndexChanged handler reads the configuration again for this product,
				// rebuilds the model list and calls Open.
				SelectedProduct = CALVERENCommon.LocatorProductClassification.SevenThousandOneHundredAndEightThousandOneHundred;

			}
			catch (Exception exception)
			{
				ExceptionLog.Instance.Write("MenuForm.MenuForm_Load", exception);
			}
		}

		private void mWriteSettingToolStripButton_Click(object sender, EventArgs e)
		{
			// NOTE Trap errors
			try
			{
				// NOTE Run the Setting Write Thread
				RunWriteSettingThread();
			}
			catch (Exception exception)
			{
				ExceptionLog.Instance.Write("MenuForm.mWriteSettingToolStripButton_Click", exception);
			}
		}

		private void RunWriteSettingThread()
		{
			// NOTE Trap errors
			try
			{
				// NOTE Setup the thread events
				mEventStopWriteSettingThread.Reset();
				mEventWriteSettingThreadStopped.Reset();

				// Create and start the write setting thread
				mWriteSettingThread = new Thread(WriteSettingThreadFunction);
				// The product is passed as the thread start argument and boxed at that moment. A
				// product change made while the write runs does not reach the running write.
				mWriteSettingThread.Name = "Write Setting";

				// To know which product is.
				mWriteSettingThread.Start(this.SelectedProduct);

				// NOTE Open the please wait form - if modal, we'll receive notification when the thread finishes
				
				// This application have a bug that occur at update about please wait form.
				// so, add below code to clear bug and update please form text.
				string szWritingUnitSettings = LanguageData.Instance.GetTagFromName("ValtaVan.MenuForm.WritingUnitSettings", "Writing Unit Settings");
				mPleaseWaitWriteSettingForm.SetText(szWritingUnitSettings);

				// ShowDialog blocks until the wait form is closed. WriteSettingComplete, wired to
				// mWriteSettingThreadFinished, closes it.
				mPleaseWaitWriteSettingForm.ShowDialog();
			}
			catch (ObjectDisposedException objectDisposedException)
			{
				ExceptionLog.Instance.Write("MenuForm.RunWriteSettingThread", objectDisposedException);

				// The write thread has already started at this point. Only the wait form is
				// replaced, and WriteSettingComplete closes whichever form the field now holds.
				mPleaseWaitWriteSettingForm = new PleaseWaitForm.PleaseWaitForm();

				string szWritingUnitSettings = LanguageData.Instance.GetTagFromName("ValtaVan.MenuForm.WritingUnitSettings", "Writing Unit Settings");
				mPleaseWaitWriteSettingForm.SetText(szWritingUnitSettings);

				mPleaseWaitWriteSettingForm.ShowDialog();

			}
			catch (Exception exception)
			{
				ExceptionLog.Instance.Write("MenuForm.RunWriteSettingThread", exception);
			}
		}

		private void mMenuEditorSelectModelComboBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			// NOTE Trap errors
			try
			{
				// Remove the current menu editor widgets.
				ClearMenuEditorWidgets();

				// Add the menu editor widgets that represent the options available on the RDM's menu
				CreateMenuEditorWidgets();
			}
			catch (Exception exception)
			{
				ExceptionLog.Instance.Write("MenuForm.CreateOptionRadioPair", exception);
			}
		}

		private void CreateMenuEditorWidgets()
		{
			// NOTE Trap errors
			try
			{
				// Reset config values.
				MenuEditorData.Instance.MenuConfigurationValue.Clear();

				// The values table was emptied just above, so it holds only the options of the
				// model being built.
				MenuConfiguration menuConfiguration = MenuEditorData.Instance.MenuConfiguration.Find(
					delegate(MenuConfiguration cfg)
					{
						return cfg.RDMDisplay == mMenuEditorSelectModelComboBox.SelectedItem.ToString();
					});
				// The configuration is passed by ref, so the null test below applies to whatever
				// ReadLocatorSettings leaves in it.
				MenuEditorData.Instance.ReadLocatorSettings(ref menuConfiguration, SelectedProduct);
				MenuEditorData.mForm = this;

				string szModelName = mMenuEditorSelectModelComboBox.SelectedItem.ToString();
		        
				// NOTE Setup the saved settings
				bool bIsUsed = MenuEditorData.Instance.MenuSettingValue.UseSetting(szModelName);
				if (bIsUsed)
					mSaveSettingToolStripLabel.Text = MenuEditorData.Instance.MenuSettingValue.Name;
				else
					mSaveSettingToolStripLabel.Text = string.Empty;

				// Layout is suspended while many rows are added, then performed once at the end.
				SuspendLayout();
				mMenuPanel.SuspendLayout();

				// Add the menu editor widgets that represent the options available on the RDM's menu
				int nYOffset = 0;

				
				// With no matching configuration, no rows are created and only the layout is
				// resumed.
				if (menuConfiguration != null)
				{
					MenuEditorData.Instance.MenuConfigurationValue.RDMDisplay = menuConfiguration.RDMDisplay;
					// Run through the pages and their options
					foreach (MenuPage page in menuConfiguration.MenuPage)
					{
						// NOTE Add space between categories
						nYOffset += 20;

						// Create page label
						string szPage = LanguageData.Instance.GetTagFromName(page.LanguageTag, page.DefaultText);
						// Worked layout, starting from 0: the first page label goes at y = 17 + 20
						// = 37, its first option at 17 + 50 = 67 and the next option at 97. Each
						// new page adds 20 of space plus 30 for its label.
						CreatePageLabel(szPage, nYOffset);
						nYOffset += 30;

						// Add this pages options along with their values
						foreach (MenuOption option in menuConfiguration.MenuOption)
						{
							if (string.Compare(option.Page, page.Page, true) == 0)
							{
								// Every displayed option adds one entry to the values table with
								// the value it starts with. Later edits change that entry by
								// option ID.
								int nValue = option.Value;
								int nAvailable = option.Available;
								// When UseSetting reports that the saved setting belongs to this
								// model, its value and availability replace the database defaults,
								// looked up by option ID.
								if (bIsUsed)
								{
									nValue = MenuEditorData.Instance.MenuSettingValue.GetOptionValue(option.ID);
									nAvailable = MenuEditorData.Instance.MenuSettingValue.GetOptionAvailable(option.ID);
								}

								// NOTE add to option values table
								MenuEditorData.Instance.MenuConfigurationValue.AddOption(
									 new CALVERENCommon.CALVERENOptionData.MenuOptionValue(option.ID, option.Option, option.Page, nValue, nAvailable));

								if (string.Compare(option.Widget, "LIST", true) == 0)
								{
									CreateOptionList(option, nYOffset, nValue);
									nYOffset += 30;
								}
								else if (string.Compare(option.Widget, "RADIOPAIR", true) == 0)
								{
									CreateOptionRadioPair(option, nYOffset, nValue);
									nYOffset += 30;
								}
								else if (string.Compare(option.Widget, "CHECKBOX", true) == 0)
								{
									CreateOptionCheckBox(option, nYOffset, nValue);
									nYOffset += 30;
								}
								else if (string.Compare(option.Widget, "CHECKBOXPAIR", true) == 0)
								{
									CreateOptionCheckBoxPair(option, nYOffset, nValue, nAvailable);
									nYOffset += 30;
								}
								else if (string.Compare(option.Widget, "CUSTFREQ", true) == 0)
								{
									CreateOptionCustomFrequencies(option, nYOffset, nValue);
									// A custom frequency row advances 135 instead of 30 to clear
									// its taller panel.
									nYOffset += 135;
								}
								else if (string.Compare(option.Widget, "RADIOTRIO", true) == 0)
								{
									// Both flags come from case-sensitive substrings of the
									// product code. A product containing "71" but not "M" drops
									// the second radio button. A product containing neither "G"
									// nor "USC" drops the first.
									bool blackBirdWithNoBluetooth = menuConfiguration.Product.Contains("71") && !menuConfiguration.Product.Contains("M");
									bool blackBirdWithFullFunction = menuConfiguration.Product.Contains("G") ||
																	menuConfiguration.Product.Contains("USC");
									CreateOptionRadioTrio(option, nYOffset, nValue, blackBirdWithNoBluetooth , blackBirdWithFullFunction);
									nYOffset += 30;
								}
							}
						}
					}
				}
				mMenuPanel.ResumeLayout(false);
				mMenuPanel.PerformLayout();
				ResumeLayout(false);
				PerformLayout();

				// Ensure the menu Panel has the focus (allows scrolling without forcing the user to click on the scroll bar)
				mMenuPanel.Focus();

				// Saved setting values apply to one rebuild only. The next model change shows
				// database defaults unless a setting is opened again.
				MenuEditorData.Instance.MenuSettingValue.Clear();
			}
			catch (Exception exception)
			{
				ExceptionLog.Instance.Write("MenuForm.CreateMenuEditorWidgets", exception);
			}
		}

		private void ResetMenuEditorWidgets()
		{
			// NOTE Trap errors
			try
			{

				mSaveSettingToolStripLabel.Text = string.Empty;
				// Reset config values.
				MenuEditorData.Instance.MenuConfigurationValue.Clear();

				// NOTE Switch to CALVERENConfig.db instead of MenuSettings.txt
				CALVERENCommon.CALVERENData.CALVERENData.Instance.ReadConfigFile(SelectedProduct);
				// The configuration is rebuilt from the database, so option edits held in memory
				// are discarded. The model list is not rebuilt, so the current selection remains
				// valid.
				CreateMenuEditorDataStructure();

				// NOTE Reset to load from database not the RAM
				MenuConfiguration menuConfiguration = MenuEditorData.Instance.MenuConfiguration.Find(
					delegate(MenuConfiguration cfg)
					{
						return cfg.RDMDisplay == mMenuEditorSelectModelComboBox.SelectedItem.ToString();
					});

			    SuspendLayout();
				mMenuPanel.SuspendLayout();

				// Add the menu editor widgets that represent the options available on the RDM's menu
				int nYOffset = 0;

				// Run through the pages and their options
				MenuEditorData.Instance.MenuConfigurationValue.RDMDisplay = menuConfiguration.RDMDisplay;
				foreach (MenuPage page in menuConfiguration.MenuPage)
				{
					// NOTE Add space between categories
					nYOffset += 20;

					// Create page label
					string szPage = LanguageData.Instance.GetTagFromName(page.LanguageTag, page.DefaultText);
					CreatePageLabel(szPage, nYOffset);
					nYOffset += 30;

					// Add this pages options along with their values
					foreach (MenuOption option in menuConfiguration.MenuOption)
					{
						if (string.Compare(option.Page, page.Page, true) == 0)
						{
							// Only database defaults are used here. Saved setting values are never
							// applied on a reset.
							int nValue = option.Value;
							int nAvailable = option.Available;

							// NOTE add to option values table
							MenuEditorData.Instance.MenuConfigurationValue.AddOption(
								 new CALVERENCommon.CALVERENOptionData.MenuOptionValue(option.ID, option.Option, option.Page, nValue, nAvailable));

							if (string.Compare(option.Widget, "LIST", true) == 0)
							{
								CreateOptionList(option, nYOffset, nValue);
								nYOffset += 30;
							}
							else if (string.Compare(option.Widget, "RADIOPAIR", true) == 0)
							{
								CreateOptionRadioPair(option, nYOffset, nValue);
								nYOffset += 30;
							}
							else if (string.Compare(option.Widget, "CHECKBOX", true) == 0)
							{
								CreateOptionCheckBox(option, nYOffset, nValue);
								nYOffset += 30;
							}
							else if (string.Compare(option.Widget, "CHECKBOXPAIR", true) == 0)
							{
								CreateOptionCheckBoxPair(option, nYOffset, nValue, nAvailable);
								nYOffset += 30;
							}
							else if (string.Compare(option.Widget, "CUSTFREQ", true) == 0)
							{
								CreateOptionCustomFrequencies(option, nYOffset, nValue);
								// A custom frequency row advances 135 to match its panel height.
								nYOffset += 135;
							}
							else if (string.Compare(option.Widget, "RADIOTRIO", true) == 0)
							{
								// These are the same product flags as in CreateMenuEditorWidgets,
								// so the two builders must be kept in step.
								bool blackBirdWithNoBluetooth = menuConfiguration.Product.Contains("71") && !menuConfiguration.Product.Contains("M");
								bool blackBirdWithFullFunction = menuConfiguration.Product.Contains("G") ||
																menuConfiguration.Product.Contains("USC");
								CreateOptionRadioTrio(option, nYOffset, nValue, blackBirdWithNoBluetooth, blackBirdWithFullFunction);
								nYOffset += 30;
							}
						}
					}
				}
				mMenuPanel.ResumeLayout(false);
				mMenuPanel.PerformLayout();
				ResumeLayout(false);
				PerformLayout();

				// Ensure the menu Panel has the focus (allows scrolling without forcing the user to click on the scroll bar)
				mMenuPanel.Focus();

				MenuEditorData.Instance.MenuSettingValue.Clear();
			}
			catch (Exception exception)
			{
				ExceptionLog.Instance.Write("MenuForm.ResetMenuEditorWidgets", exception);
			}
		}

		// Creates page label
		private void CreatePageLabel(string szPage, int nYOffset)
		{
			// NOTE Trap errors
			try
			{
				Label pageLabel = new Label();
				pageLabel.BackColor = System.Drawing.Color.DimGray;
				pageLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
				pageLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
				pageLabel.ForeColor = System.Drawing.Color.WhiteSmoke;
				pageLabel.Location = new System.Drawing.Point(36, 17 + nYOffset);
				pageLabel.Margin = new System.Windows.Forms.Padding(1);
				pageLabel.Name = szPage + "Label";
				pageLabel.Size = new System.Drawing.Size(350, 21);
				pageLabel.Text = szPage;
				pageLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

				// Add this control to the panel
				mMenuPanel.Controls.Add(pageLabel);
			}
			catch (Exception exception)
			{
				ExceptionLog.Instance.Write("MenuForm.CreatePageLabel", exception);
			}
		}

		// Create an option containing a pair of radio buttons
		private void CreateOptionRadioPair(MenuOption menuOption, int nYOffset, int nValue)
		{
			// NOTE Trap errors
			try
			{
				// Create the controls
				Panel optionPanel = new Panel();
				Label optionLabel = new Label();
				RadioButton optionRadioButton1 = new RadioButton();
				RadioButton optionRadioButton2 = new RadioButton();

				// Extract the strings
				string szOptionText = LanguageData.Instance.GetTagFromName(menuOption.LanguageTag, menuOption.DefaultText);
				string szOptionsText = LanguageData.Instance.GetTagFromName(menuOption.OptionsLanguageTag, menuOption.DefaultOptionsText);
				// The token position in the '|' separated text is the stored value, so "A|B" maps
				// A to 0 and B to 1. Fewer than two tokens throws on szOptions[1], and the catch
				// logs it.
				string[] szOptions = szOptionsText.Split(new char[] { '|' });

				// Add this control to the main panel
				mMenuPanel.Controls.Add(optionPanel);

				// option panel
				optionPanel.SuspendLayout();

				// optionLabel
				optionLabel.Anchor = AnchorStyles.Left;
				optionLabel.AutoSize = true;
				optionLabel.Location = new Point(18, 9);
				optionLabel.Name = menuOption.Option + "Label";
				optionLabel.Size = new Size(35, 13);
				optionLabel.Text = szOptionText;
				optionLabel.ForeColor = Color.White;

				// optionRadioButton1
				optionRadioButton1.Anchor = ((AnchorStyles.Left));
				optionRadioButton1.AutoSize = true;
				optionRadioButton1.CheckAlign = ContentAlignment.MiddleLeft;
				optionRadioButton1.Location = new Point(167, 7);
				optionRadioButton1.Name = szOptions[0] + "RadioButton";
				optionRadioButton1.Size = new Size(85, 17);
				optionRadioButton1.TabStop = true;
				optionRadioButton1.Text = szOptions[0];
				optionRadioButton1.UseVisualStyleBackColor = true;
				// Value 0 checks the first button and 1 the second. Any other value leaves both
				// unchecked.
				optionRadioButton1.Checked = (nValue == 0);
				// Checked is set before the handler is attached, so building the row does not
				// write the starting value back.
				optionRadioButton1.CheckedChanged += OptionRadioButtonCheckedChangedEvent;
				optionRadioButton1.Tag = menuOption;

				// optionRadioButton2
				optionRadioButton2.Anchor = ((AnchorStyles.Left));
				optionRadioButton2.AutoSize = true;
				optionRadioButton2.CheckAlign = ContentAlignment.MiddleLeft;
				optionRadioButton2.Location = new Point(287, 7);
				optionRadioButton2.Name = szOptions[1] + "RadioButton";
				optionRadioButton2.Size = new Size(85, 17);
				optionRadioButton2.TabStop = true;
				optionRadioButton2.Text = szOptions[1];
				optionRadioButton2.UseVisualStyleBackColor = true;
				optionRadioButton2.Checked = (nValue == 1);
				optionRadioButton2.CheckedChanged += OptionRadioButtonCheckedChangedEvent;
				optionRadioButton2.Tag = menuOption;
				  
				// optionPanel
				optionPanel.Controls.Add(optionLabel);
				optionPanel.Controls.Add(optionRadioButton2);
				optionPanel.Controls.Add(optionRadioButton1);
				// Each option gets its own panel, and radio buttons group by parent. So choosing a
				// button in one row does not clear the selection in another.
				optionPanel.Location = new Point(29, 17 + nYOffset);
				optionPanel.Name = menuOption.Option + "Panel";
				optionPanel.Size = new Size(520, 31);

				optionPanel.ResumeLayout(false);
				optionPanel.PerformLayout();
			}
			catch (Exception exception)
			{
				ExceptionLog.Instance.Write("MenuForm.CreateOptionRadioPair", exception);
			}
		}

		// Create an option containing a trio of radio buttons
		// Added (bool blackBirdWithNoBluetooth) for hiding the bluetooth button for
		// the BlackBird with no internal GPS.
		private void CreateOptionRadioTrio(MenuOption menuOption, int nYOffset, int nValue, bool blackBirdWithNoBluetooth, bool withInternalGps = true)
		{
			int nElementXOffset = 167;

			// NOTE Trap errors
			try
			{
				// Create the controls
				Panel optionPanel = new Panel();
				Label optionLabel = new Label();
				RadioButton optionRadioButton1 = new RadioButton();
				RadioButton optionRadioButton2 = new RadioButton();
				RadioButton optionRadioButton3 = new RadioButton();
				

				// Extract the strings
				string szOptionText = LanguageData.Instance.GetTagFromName(menuOption.LanguageTag, menuOption.DefaultText);
				string[] szOptions = LanguageData.Instance.GetTagFromName(menuOption.OptionsLanguageTag, menuOption.DefaultOptionsText).Split(new char[] { '|' });

				// Add this control to the main panel
				mMenuPanel.Controls.Add(optionPanel);
				
				// option panel
				optionPanel.SuspendLayout();

				// optionLabel
				optionLabel.Anchor = AnchorStyles.Left;
				optionLabel.AutoSize = true;
				optionLabel.Location = new Point(18, 9);
				optionLabel.Name = menuOption.Option + "Label";
				optionLabel.Size = new Size(35, 13);
				optionLabel.Text = szOptionText;
				optionLabel.ForeColor = Color.White;

				// optionRadioButton1
				optionRadioButton1.Anchor = ((AnchorStyles.Left));
				optionRadioButton1.AutoSize = true;
				optionRadioButton1.CheckAlign = ContentAlignment.MiddleLeft;
				optionRadioButton1.Location = new Point(nElementXOffset, 7);
				optionRadioButton1.Name = szOptions[0] + "RadioButton";
				optionRadioButton1.Size = new Size(85, 17);
				optionRadioButton1.TabStop = true;
				optionRadioButton1.Text = szOptions[0];
				optionRadioButton1.UseVisualStyleBackColor = true;
				optionRadioButton1.Checked = (nValue == 0);
				optionRadioButton1.CheckedChanged += OptionRadioButtonCheckedChangedEvent;
				optionRadioButton1.Tag = menuOption;
				optionRadioButton1.Enabled = withInternalGps;
				optionRadioButton1.Visible = withInternalGps;

				// optionRadioButton2
				nElementXOffset = withInternalGps ? (nElementXOffset + 120) : nElementXOffset;
				// With the first button shown, the buttons sit at x 167, 287 and 407. Without it,
				// the second moves to 167 and the third to 287.
				optionRadioButton2.Anchor = ((AnchorStyles.Left));
				optionRadioButton2.AutoSize = true;
				optionRadioButton2.CheckAlign = ContentAlignment.MiddleLeft;
				optionRadioButton2.Location = new Point(nElementXOffset, 7);
				optionRadioButton2.Name = szOptions[1] + "RadioButton";
				optionRadioButton2.Size = new Size(85, 17);
				optionRadioButton2.TabStop = true;
				optionRadioButton2.Text = szOptions[1];
				optionRadioButton2.UseVisualStyleBackColor = true;
				optionRadioButton2.Checked = (nValue == 1);
				optionRadioButton2.CheckedChanged += OptionRadioButtonCheckedChangedEvent;
				optionRadioButton2.Tag = menuOption;
				
				// optionRadioButton3
				optionRadioButton3.Anchor = ((AnchorStyles.Left));
				optionRadioButton3.AutoSize = true;
				optionRadioButton3.CheckAlign = ContentAlignment.MiddleLeft;
				optionRadioButton3.Location = new Point(nElementXOffset + 120, 7);
				optionRadioButton3.Name = szOptions[2] + "RadioButton";
				optionRadioButton3.Size = new Size(85, 17);
				optionRadioButton3.TabStop = true;
				optionRadioButton3.Text = szOptions[2];
				optionRadioButton3.UseVisualStyleBackColor = true;
				// Values 0, 1 and 2 check the first, second and third button. If 0 is stored while
				// the first button is not added, no visible button shows as checked.
				optionRadioButton3.Checked = (nValue == 2);
				optionRadioButton3.CheckedChanged += OptionRadioButtonCheckedChangedEvent;
				optionRadioButton3.Tag = menuOption;			
				
				// optionPanel
				optionPanel.Controls.Add(optionLabel);
				// Only buttons added to the panel are shown and take part in the radio group. A
				// dropped second button keeps its position, so the third stays at 407 when the
				// first is shown.
				if (withInternalGps) optionPanel.Controls.Add(optionRadioButton1);
				if (!blackBirdWithNoBluetooth) optionPanel.Controls.Add(optionRadioButton2);
				optionPanel.Controls.Add(optionRadioButton3);
				optionPanel.Location = new Point(29, 17 + nYOffset);
				optionPanel.Name = menuOption.Option + "Panel";
				optionPanel.Size = new Size(520, 31);

				optionPanel.ResumeLayout(false);
				optionPanel.PerformLayout();
				
			}
			catch (Exception exception)
			{
				ExceptionLog.Instance.Write("MenuForm.CreateOptionRadioPair", exception);
			}
		}

		// Create an option containing a single check box
		private void CreateOptionCheckBox(MenuOption menuOption, int nYOffset, int nValue)
		{
			// NOTE Trap errors
			try
			{
				// Create the controls
				Panel optionPanel = new Panel();
				Label optionLabel = new Label();
				CheckBox optionCheckBox1 = new CheckBox();

				// Extract the strings
				string szOptionText = LanguageData.Instance.GetTagFromName(menuOption.LanguageTag, menuOption.DefaultText);
				string szOptionsText = LanguageData.Instance.GetTagFromName(menuOption.OptionsLanguageTag, menuOption.DefaultOptionsText);

				// Add this control to the main panel
				mMenuPanel.Controls.Add(optionPanel);

				optionPanel.SuspendLayout();
			
				// Label
				optionLabel.Anchor = AnchorStyles.Left;
				optionLabel.AutoSize = true;
				optionLabel.Location = new System.Drawing.Point(18, 9);
				optionLabel.Name = menuOption.Option + "Label";
				optionLabel.Size = new System.Drawing.Size(35, 13);
				optionLabel.Text = szOptionText;
				optionLabel.ForeColor = Color.White;

				// NOTE CheckBox for option
				optionCheckBox1.Anchor = ((AnchorStyles.Left));
				// AutoCheck is off, so a click does not toggle the box. OptionCheckBox1ClickEvent
				// sets Checked itself.
				optionCheckBox1.AutoCheck = false;
				optionCheckBox1.AutoSize = true;
				optionCheckBox1.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
				optionCheckBox1.Location = new System.Drawing.Point(167, 7);
				optionCheckBox1.Name = szOptionsText + "CheckBox";
				optionCheckBox1.Size = new System.Drawing.Size(85, 17);
				optionCheckBox1.TabStop = true;
				optionCheckBox1.Text = szOptionsText;
				optionCheckBox1.UseVisualStyleBackColor = true;
				optionCheckBox1.Checked = (nValue == 1);
				optionCheckBox1.Click += OptionCheckBox1ClickEvent;
				optionCheckBox1.Tag = menuOption;

				// Options Panel
				optionPanel.Controls.Add(optionLabel);
				optionPanel.Controls.Add(optionCheckBox1);
				optionPanel.Location = new Point(29, 17 + nYOffset);
				optionPanel.Name = menuOption.Option + "Panel";
				optionPanel.Size = new Size(520, 31);

				optionPanel.ResumeLayout(false);
				optionPanel.PerformLayout();
			}
			catch (Exception exception)
			{
				ExceptionLog.Instance.Write("MenuForm.CreateOptionCheckBox", exception);
			}
		}


		// Create an option containing a pair of check boxes
		private void CreateOptionCheckBoxPair(MenuOption menuOption, int nYOffset, int nValue, int nAvailable)
		{
			// NOTE Trap errors
			try
			{
				// Create the controls
				Panel optionPanel = new Panel();
				LinkLabel optionLabel = new LinkLabel();
				CheckBox optionCheckBox1 = new CheckBox();
				CheckBox optionCheckBox2 = new CheckBox();

				// Extract the strings
				string szOptionText = LanguageData.Instance.GetTagFromName(menuOption.LanguageTag, menuOption.DefaultText);
				string szOptionsText = LanguageData.Instance.GetTagFromName(menuOption.OptionsLanguageTag, menuOption.DefaultOptionsText);

				// Add this control to the main panel
				mMenuPanel.Controls.Add(optionPanel);

				optionPanel.SuspendLayout();
			
				// Label
				optionLabel.Anchor = AnchorStyles.Left;
				optionLabel.AutoSize = true;
				optionLabel.Location = new System.Drawing.Point(18, 9);
				optionLabel.Name = menuOption.Option + "Label";
				optionLabel.Size = new System.Drawing.Size(35, 13);
				optionLabel.Text = szOptionText;
				optionLabel.LinkColor = Color.White;
				// Without a disclaimer tag the label looks like plain text. With one it is
				// underlined and gains a warning icon, and both show the disclaimer when clicked.
				if (string.IsNullOrEmpty(menuOption.DisclaimerLanguageTag))
				{
					optionLabel.Enabled = true;
					optionLabel.ActiveLinkColor = Color.White;
					optionLabel.Cursor = Cursors.Arrow;
					optionLabel.LinkBehavior = LinkBehavior.NeverUnderline;
				}
				else
				{
					optionLabel.Enabled = true;
					optionLabel.LinkBehavior = LinkBehavior.AlwaysUnderline;
					optionLabel.Tag = menuOption;
					optionLabel.LinkClicked += OptionLabelLinkClickedEvent;

					//Show icon to remain GPS System Message 
					PictureBox pictureBoxIcon;
					System.Drawing.Bitmap systemIcon = SystemIcons.Warning.ToBitmap();
					
					//Invent Location & Size to active icon picture box
					pictureBoxIcon = new PictureBox();
					pictureBoxIcon.Location = new System.Drawing.Point(0, 6);
					pictureBoxIcon.Size = new System.Drawing.Size(20, 20);
					pictureBoxIcon.SizeMode = PictureBoxSizeMode.StretchImage;
					pictureBoxIcon.Image = systemIcon;
					pictureBoxIcon.Tag = menuOption;

					//Add Event Handler
					pictureBoxIcon.Click += OptionPictureBoxClickEvent;
					pictureBoxIcon.Cursor = System.Windows.Forms.Cursors.Hand;
					optionPanel.Controls.Add(pictureBoxIcon);
				}
				
				// NOTE CheckBox for option
				optionCheckBox1.Anchor = ((AnchorStyles.Left));
				optionCheckBox1.AutoCheck = false;
				optionCheckBox1.AutoSize = true;
				optionCheckBox1.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
				optionCheckBox1.Location = new System.Drawing.Point(167, 7);
				optionCheckBox1.Name = szOptionsText + "CheckBox";
				optionCheckBox1.Size = new System.Drawing.Size(85, 17);
				optionCheckBox1.TabStop = true;
				optionCheckBox1.Text = szOptionsText;
				optionCheckBox1.UseVisualStyleBackColor = true;
				optionCheckBox1.Checked = (nValue == 1);
				optionCheckBox1.Click += OptionCheckBox1ClickEvent;
				optionCheckBox1.Tag = menuOption;

				// NOTE Cannot use LanguageData.Instance.GetTagFromName since option is not in XML/MenuConfiguration.mxl
				string szUnitConfigurable = LanguageData.Instance.GetTagFromName("ValtaVan.MenuForm.UnitConfigurable.Text", "Unit Configurable");
				
				// NOTE CheckBox for option availability
				optionCheckBox2.Anchor = ((AnchorStyles.Left));
				// AutoCheck is off, so OptionCheckBox2ClickEvent can leave the box unchecked when
				// the disclaimer is declined.
				optionCheckBox2.AutoCheck = false;
				optionCheckBox2.AutoSize = true;
				optionCheckBox2.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
				optionCheckBox2.Location = new System.Drawing.Point(287, 7);
				// This name is fixed. The click handlers tell the two boxes in a row apart only by
				// Name, so the value box's name must differ from it.
				optionCheckBox2.Name = "AvailableCheckBox";
				optionCheckBox2.Size = new System.Drawing.Size(80, 17);
				optionCheckBox2.TabStop = true;
				optionCheckBox2.Text = szUnitConfigurable;
				optionCheckBox2.UseVisualStyleBackColor = true;
				optionCheckBox2.Checked = (nAvailable == 1);
				optionCheckBox2.Click += OptionCheckBox2ClickEvent;
				optionCheckBox2.Tag = menuOption;

				// Options Panel
				optionPanel.Controls.Add(optionLabel);
				optionPanel.Controls.Add(optionCheckBox1);
				optionPanel.Controls.Add(optionCheckBox2);
				optionPanel.Location = new Point(29, 17 + nYOffset);
				optionPanel.Name = menuOption.Option + "Panel";
				optionPanel.Size = new Size(520, 31);

				optionPanel.ResumeLayout(false);
				optionPanel.PerformLayout();
			}
			catch (Exception exception)
			{
				ExceptionLog.Instance.Write("MenuForm.CreateOptionCheckBoxPair", exception);
			}
		}

		// Create an option containing custom frequencies
		private void CreateOptionCustomFrequencies(MenuOption menuOption, int nYOffset, int nValue)
		{
			// NOTE Trap errors
			try
			{
				// Create the controls
				Panel optionPanel = new Panel();
				Label optionLabel = new Label();

				// NOTE Since the Custom Frequencies control is being used in more than one place, only create it once 
				// Otherwise the events and delegate handles would become corrupted.
				if (customFrequenciesControl == null)
					customFrequenciesControl = new CustomFrequenciesControl.CustomFrequencies();
				else
					customFrequenciesControl.FrequencyDataChanged -= new EventHandler(customFrequenciesControl_FrequencyDataChanged);

				// Extract the strings
				string szOptionText = LanguageData.Instance.GetTagFromName(menuOption.LanguageTag, menuOption.DefaultText);
				string[] szOptions = LanguageData.Instance.GetTagFromName(menuOption.OptionsLanguageTag, menuOption.DefaultOptionsText).Split(new char[] { '|' });

				// Add this control to the main panel
				mMenuPanel.Controls.Add(optionPanel);

				optionPanel.SuspendLayout();

				// optionLabel
				optionLabel.Anchor = AnchorStyles.Left;
				optionLabel.AutoSize = true;
				optionLabel.Location = new Point(18, 9);
				optionLabel.Name = menuOption.Option + "Label";
				optionLabel.Size = new Size(35, 13);
				optionLabel.Text = szOptionText;
				optionLabel.ForeColor = Color.White;

				// NOTE Using customFrequenciesControl.Location and customFrequenciesControl.Size seems to lead to the control being placed half way down the MenuForm
				// Yet these properties are not set when the customFrequenciesControl has the default constructor called.
				customFrequenciesControl.Location = new Point(167, 9);
				customFrequenciesControl.Name = menuOption.Option + "CustomFrequencies";
				customFrequenciesControl.Size = new Size(430, 126);
				customFrequenciesControl.Tag = menuOption;

				// optionPanel
				optionPanel.Controls.Add(optionLabel);
				optionPanel.Controls.Add(customFrequenciesControl);
				optionPanel.Location = new Point(29, 17 + nYOffset);
				optionPanel.Name = menuOption.Option + "Panel";
				// The height of 135 matches the 135 step CreateMenuEditorWidgets adds after a
				// CUSTFREQ row, so the next row starts just below this panel.
				optionPanel.Size = new Size(605, 135);

				optionPanel.ResumeLayout(false);
				optionPanel.PerformLayout();

				// Populate fills the boxes from LocatorSettingData, then Save writes the control's
				// state back as five entries. The handler was detached when the control was reused
				// and is attached only after both run. So change events raised while filling find
				// no handler, and each rebuild ends with one subscription rather than one more per
				// rebuild.
				PopulateCustomFrequenciesControl();
				SaveCustomControlFrequenciesData();

				// NOTE Wait for valid data to setup control before allowing events
				customFrequenciesControl.FrequencyDataChanged += new EventHandler(customFrequenciesControl_FrequencyDataChanged);
			}
			catch (Exception exception)
			{
				ExceptionLog.Instance.Write("MenuForm.CreateOptionCustomFrequencies", exception);
			}
		}

		private void customFrequenciesControl_FrequencyDataChanged(object sender, EventArgs e)
		{
			// NOTE Scan the 5 custom frequency boxes and save any in memory changes
			SaveCustomControlFrequenciesData();
		}

		// NOTE This is a deviation from the old save file, but is required because a RDM will update the frequency 1, but not the enable 
		// flags if they have not changed.
		private void PopulateCustomFrequenciesControl()
		{
			// Box numbers start at 1 and follow list order, so the first stored frequency fills
			// box 1.
			int frequencyCount = 1;
			foreach (CustomFrequency customFrequency in ConnectionManager.ConnectionManager.Instance.LocatorSettingData.CustomFrequencies)
			{
				// The control is reused across rebuilds, so CD starts disabled for every box. Only
				// a valid line entry turns it back on below.
				customFrequenciesControl.EnableCD(frequencyCount, false);
				if (customFrequenciesControl.SetFrequency(frequencyCount, customFrequency.frequency) == true)
				{
					// NOTE Because this users the setfrequency to determine the validity of the custom frequency,
					// this order is important because of the cd disable checkbox state is determined by the IsSonde return value.
					customFrequenciesControl.Enable(frequencyCount, customFrequency.enabled);
					// If either bit of 0xC0000000 is set, the entry is a sonde. Only line entries
					// get their CD flag restored, so a sonde keeps the CD disable applied at the
					// top of the loop.
					if ((customFrequency.frequency & 0xC0000000u) == 0)
					{
						customFrequenciesControl.SetLineOrSonde(frequencyCount, CustomFrequenciesControl.CustomFrequencies.LineOrSonde.line);
						customFrequenciesControl.EnableCD(frequencyCount, customFrequency.cd_enabled);
					}
					else
						customFrequenciesControl.SetLineOrSonde(frequencyCount, CustomFrequenciesControl.CustomFrequencies.LineOrSonde.sonde);
				}
				else
				{
					string szMessage = string.Format("Invalid custom frequency {0} = {1}Hz", frequencyCount, customFrequency.frequency);
					SytemMessageData.Instance.Text(szMessage, SytemMessageData.Message.Warning);
				}

				frequencyCount += 1;
			}
		}

		// NOTE that the customFrequenciesControl is able to be used by the MenuFormControl for normal viewing,
		// but is also used in the settingsForm, so care must be taken when using it in multiple places.
		private void SaveCustomControlFrequenciesData()
		{
			// Clear Saved Custom Frequencies
			ConnectionManager.ConnectionManager.Instance.LocatorSettingData.CustomFrequencies.Clear();

			// NOTE Use the available ports of 5 to ensure all frequencies are configured
			CustomFrequency customFrequency = new CustomFrequency();
			// Exactly five entries are written, one per box. The list is cleared first, so
			// repeated saves do not grow it.
			for (int boxNumber = 1; boxNumber <= 5; boxNumber += 1)
			{
				customFrequency.enabled = customFrequenciesControl.IsEnabled(boxNumber);
				customFrequency.sonde_line = customFrequenciesControl.IsSonde(boxNumber);
				customFrequency.cd_enabled = customFrequenciesControl.IsCheckedCD(boxNumber);

				// A sonde entry keeps its frequency in the low bits and sets the top two bits as a
				// marker. PopulateCustomFrequenciesControl and OpenSettingEvent test for it with
				// the same 0xC0000000 mask. For example, 33000 Hz is stored as 0xC00080E8
				// (3221258472) for a sonde and as 0x000080E8 for a line.
				if (customFrequency.sonde_line == true)
					customFrequency.frequency = customFrequenciesControl.GetFrequency(boxNumber) | 0xC0000000u;
				else
					customFrequency.frequency = customFrequenciesControl.GetFrequency(boxNumber);

				ConnectionManager.ConnectionManager.Instance.LocatorSettingData.CustomFrequencies.Add(customFrequency);
				customFrequenciesControl.UpdateCD(boxNumber);
			}
		}

		// Create an option containing a list of free text options
		private void CreateOptionList(MenuOption menuOption, int nYOffset, int nValue)
		{
			// NOTE Trap errors
			try
			{
				// Create the controls
				Panel optionPanel = new Panel();
				Label optionLabel = new Label();
				ComboBox optionComboBox = new ComboBox();

				// Extract the strings
				string szOptionText = LanguageData.Instance.GetTagFromName(menuOption.LanguageTag, menuOption.DefaultText);
				string[] szOptions = LanguageData.Instance.GetTagFromName(menuOption.OptionsLanguageTag, menuOption.DefaultOptionsText).Split(new char[] { '|' });

				// Add this control to the main panel
				mMenuPanel.Controls.Add(optionPanel);

				optionPanel.SuspendLayout();

				// optionLabel
				optionLabel.Anchor = AnchorStyles.Left;
				optionLabel.AutoSize = true;
				optionLabel.Location = new Point(18, 9);
				optionLabel.Name = menuOption.Option + "Label";
				optionLabel.Size = new Size(35, 13);
				optionLabel.Text = szOptionText;
				optionLabel.ForeColor = Color.White;

				// Option ComboBox
				optionComboBox.FormattingEnabled = true;
				// DropDownList allows only listed entries, so SelectedIndex always names a token
				// position.
				optionComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
				optionComboBox.Location = new Point(167, 7);
				optionComboBox.Name = menuOption.Option + "ComboBox";
				optionComboBox.Size = new Size(140, 21);
				// The handler is attached before SelectedIndex is set, so the assignment below
				// raises it once. It records nValue, the same value AddOption already stored.
				optionComboBox.SelectedIndexChanged += OptionIndexChanged;
				optionComboBox.Tag = menuOption;
				foreach (string szOption in szOptions)
				{
					optionComboBox.Items.Add(szOption);
				}
				// nValue must be -1 or below the token count. An out-of-range value throws here
				// and the catch logs it. The row then stays an empty panel, because the label and
				// list are added afterwards.
				optionComboBox.SelectedIndex = nValue;

				// optionPanel
				optionPanel.Controls.Add(optionLabel);
				optionPanel.Controls.Add(optionComboBox);
				optionPanel.Location = new Point(29, 17 + nYOffset);
				optionPanel.Name = menuOption.Option + "Panel";
				optionPanel.Size = new Size(308, 31);

				optionPanel.ResumeLayout(false);
				optionPanel.PerformLayout();
			}
			catch (Exception exception)
			{
				ExceptionLog.Instance.Write("MenuForm.CreateOptionList", exception);
			}
		}

		// Clear the Menu widgets
		private void ClearMenuEditorWidgets()
		{
			// NOTE Trap errors
			try
			{
				// Remove all controls from the panel
				mMenuPanel.Controls.Clear();
			}
			catch (Exception exception)
			{
				ExceptionLog.Instance.Write("MenuForm.ClearMenuEditorWidgets", exception);
			}
		}

		public void CreateMenuEditorDataStructure()
		{
			// NOTE Trap errors
			try
			{
				// Everything is cleared first, so a repeated build does not duplicate
				// configurations.
				MenuEditorData.Instance.Clear();

				//Get list of configs
				foreach (CALVERENCommon.CALVERENConfigData.ConfigData configuration in CALVERENCommon.CALVERENData.CALVERENData.Instance.ConfigData.ConfigData)
				{
					MenuConfiguration menuConfiguration = new MenuConfiguration();
					menuConfiguration.ID = configuration.ID;
					menuConfiguration.Product = configuration.Product;
					menuConfiguration.RDMDisplay = configuration.RDMDisplay;

					// MARKERS AND FEATURES
					//Get all Links with that ConfigID
					foreach (CALVERENCommon.CALVERENConfigData.ConfigFeatureLinkData cfgLink in CALVERENCommon.CALVERENData.CALVERENData.Instance.ConfigData.ConfigFeatureLinkData)
					{
						//When it is the same then compare the rest of the data
						if (configuration.ID == cfgLink.ConfigID)
						{
							// Set up the default option value information (at least enough to be able to make 
							// a menu editor immediately).
							MenuOption option = new MenuOption();
							string szPage = string.Empty;
							string szPageText = string.Empty;
							string szPageTag = string.Empty;							
							option.ID = cfgLink.MenuOptionID;
							option.Value = cfgLink.Default;
							// Retrieve the remaining menu option specific information
							// NOTE Do not include available - not defined in CALVERENConfig.db
							FindMenuDetails(cfgLink.MenuOptionID,
								ref option.Page, ref szPageText, ref szPageTag,
								ref option.Option, ref option.Widget,
								ref option.DefaultText, ref option.LanguageTag,
								ref option.DefaultOptionsText, ref option.OptionsLanguageTag,
								ref option.DefaultDisclaimerText, ref option.DisclaimerLanguageTag);
							// Add page and option into this config entry

							MenuPage mpage = new MenuPage(option.Page, szPageText, szPageTag);
							// Pages are added in the order their first option is found, which is
							// the order CreateMenuEditorWidgets draws them.
							if (!menuConfiguration.MenuPage.Contains(mpage))
								menuConfiguration.MenuPage.Add(mpage);

							// Options are kept unique by Option name, and the first one found
							// wins. Feature links are read before markers and modes, so a
							// feature's entry takes precedence over a marker or mode with the same
							// name.
							if (menuConfiguration.MenuOption.FindIndex(delegate(MenuOption f) { return f.Option == option.Option; }) == -1)
								menuConfiguration.MenuOption.Add(option);
						}
					}

					// MARKER
					// Get all Links with that ConfigID
					foreach (CALVERENCommon.CALVERENConfigData.ConfigMarkerLinkData cfgLink in CALVERENCommon.CALVERENData.CALVERENData.Instance.ConfigData.ConfigMarkerLinkData)
					{
						//When it is the same then compare the rest of the data
						if (configuration.ID == cfgLink.ConfigID)
						{
							MenuOption option = new MenuOption();
							string szPage = string.Empty;
							string szPageText = string.Empty;
							string szPageTag = string.Empty;

							// Setup the default option information
							option.ID = cfgLink.MarkerID;
							option.Value = cfgLink.Enabled;
							// Only marker links carry an availability value. Feature and mode
							// options leave Available unset here.
							option.Available = cfgLink.Available;

							// Retrieve the remaining menu option specific information
							FindMenuDetails(cfgLink.MarkerID,
								ref option.Page, ref szPageText, ref szPageTag,
								ref option.Option, ref option.Widget,
								ref option.DefaultText, ref option.LanguageTag,
								ref option.DefaultOptionsText, ref option.OptionsLanguageTag,
								ref option.DefaultDisclaimerText, ref option.DisclaimerLanguageTag);

							// Add page and option into this config entry
							MenuPage mpage = new MenuPage(option.Page, szPageText, szPageTag);
							if (!menuConfiguration.MenuPage.Contains(mpage))
								menuConfiguration.MenuPage.Add(mpage);

							if (menuConfiguration.MenuOption.FindIndex(delegate(MenuOption f) { return f.Option == option.Option; }) == -1)
							menuConfiguration.MenuOption.Add(option);
						}
					}

					//MODES
					//Get all Links with that ConfigID
					foreach (CALVERENCommon.CALVERENConfigData.ConfigModeLinkData cfgLink in CALVERENCommon.CALVERENData.CALVERENData.Instance.ConfigData.ConfigModeLinkData)
					{
						//When it is the same then compare the rest of the data
						if (configuration.ID == cfgLink.ConfigID)
						{
							//So is the modeID the same as the ID in the mode database
							foreach (CALVERENCommon.CALVERENConfigData.ConfigModeData cfgMode in CALVERENCommon.CALVERENData.CALVERENData.Instance.ConfigData.ConfigModeData)
							{
								//Yes, then add mode, enabled, available
								if (cfgLink.ModeID == cfgMode.ID)
								{
									// Set up the default option value information (at least enough to be able to make 
									// a menu editor immediately).
									MenuOption option = new MenuOption();
									string szPage = string.Empty;
									string szPageText = string.Empty;
									string szPageTag = string.Empty;
									option.ID = cfgMode.MenuOptionID;
									option.Value = cfgLink.FrequencyEnabled;

									// Retrieve the remaining menu option specific information
									// NOTE Do not include available - not defined in CALVERENConfig.db
									FindMenuDetails(cfgMode.MenuOptionID,
										ref option.Page, ref szPageText, ref szPageTag,
										ref option.Option, ref option.Widget,
										ref option.DefaultText, ref option.LanguageTag,
										ref option.DefaultOptionsText, ref option.OptionsLanguageTag,
										ref option.DefaultDisclaimerText, ref option.DisclaimerLanguageTag);
									// Add page and option into this config entry

									MenuPage mpage = new MenuPage(option.Page, szPageText, szPageTag);
									if (!menuConfiguration.MenuPage.Contains(mpage))
										menuConfiguration.MenuPage.Add(mpage);

									if (menuConfiguration.MenuOption.FindIndex(delegate(MenuOption f) { return f.Option == option.Option; }) == -1)
										menuConfiguration.MenuOption.Add(option);
								}
							}
						}
					}
					// Every configuration is added, even one with no linked options, so it still
					// appears in the model list.
					MenuEditorData.Instance.MenuConfiguration.Add(menuConfiguration);
				}
			}
			catch (Exception exception)
			{
				ExceptionLog.Instance.Write("MenuForm.CreateMenuEditorDataStructure", exception);
			}
		}

		public void CreateModelList()
		{
			mMenuEditorSelectModelComboBox.Items.Clear();
			// There is one entry per configuration, in database order. Models with the same
			// RDMDisplay would both be listed, and the lookup in CreateMenuEditorWidgets returns
			// the first.
			mMenuEditorSelectModelComboBox.Items.AddRange(MenuEditorData.Instance.MenuConfiguration
				.Select(configuration => configuration.RDMDisplay)
				.ToArray());
			// Selecting index 0 raises SelectedIndexChanged and builds that model's widgets. An
			// empty list stays at -1.
			mMenuEditorSelectModelComboBox.SelectedIndex = mMenuEditorSelectModelComboBox.Items.Count == 0 ? -1 : 0;
		}

		private void FindMenuDetails(int nMenuOptionID, ref string szPage, ref string szPageText, ref string szPageTag, ref string szOption, ref string szWidget, ref string szDefaultText, ref string szLanguageTag, ref string szDefaultOptionsText, ref string szOptionsLanguageTag, ref string szDefaultDisclaimerText, ref string szDisclaimerLanguageTag)
		{
			// NOTE Trap errors
			try
			{
				CALVERENCommon.CALVERENData.CALVERENData.Instance.ConfigData.FindMenuDetails(nMenuOptionID, ref szPage, ref szPageText, ref szPageTag, ref szOption, ref szWidget, ref szDefaultText, ref szLanguageTag, ref szDefaultOptionsText, ref szOptionsLanguageTag, ref szDefaultDisclaimerText, ref szDisclaimerLanguageTag);
			}
			catch (Exception exception)
			{
				ExceptionLog.Instance.Write("MenuForm.FindMenuDetails", exception);
			}
		}

		private void OptionLabelLinkClickedEvent(object sender, LinkLabelLinkClickedEventArgs e)
		{
			// NOTE Trap errors
			try
			{
				// Extract the menu option
				MenuOption menuOption = (MenuOption)((LinkLabel)sender).Tag;

				// Get the option value
				string szMessage = LanguageData.Instance.GetTagFromName(menuOption.DisclaimerLanguageTag, menuOption.DefaultDisclaimerText);

				SytemMessageData.Instance.Text(szMessage, SytemMessageData.Message.Warning);
				SytemMessageData.Instance.Divider(SytemMessageData.Message.Warning);
			}

			catch (Exception exception)
			{
				ExceptionLog.Instance.Write("MenuForm.OptionLabelLinkClickedEvent", exception);
			}
		}
	   
				
		// Disclaimer GPS message by PictureBox Clicked Event
		private void OptionPictureBoxClickEvent(object sender, EventArgs e)
		{
			// NOTE Trap errors
			try
			{
				// Extract the menu option
				MenuOption menuOption = (MenuOption)((PictureBox)sender).Tag;

				// Get the option value
				string szMessage = LanguageData.Instance.GetTagFromName(menuOption.DisclaimerLanguageTag, menuOption.DefaultDisclaimerText);

				SytemMessageData.Instance.Text(szMessage, SytemMessageData.Message.Warning);
				SytemMessageData.Instance.Divider(SytemMessageData.Message.Warning);
			}

			catch (Exception exception)
			{
				ExceptionLog.Instance.Write("MenuForm.OptionPictureBoxClickEvent", exception);
			}
		}
		
		// CheckBox - Radio Button Checked
		private void OptionRadioButtonCheckedChangedEvent(object sender, EventArgs e)
		{
			// NOTE Trap errors
			try
			{
				// Cast the sender
				RadioButton radioButton = (RadioButton)sender;

				// NOTE If the checked value is about to be set to true
				if (radioButton.Checked == true)
				{
					// Extract the menu option
					MenuOption menuOption = (MenuOption)radioButton.Tag;

					// NOTE Now convert the text entry in the options property to the index into it (The value for through radio)
					int nValue = Utilities.FindTokenIndex(radioButton.Text, LanguageData.Instance.GetTagFromName(menuOption.OptionsLanguageTag, menuOption.DefaultOptionsText));

					// NOTE Pass value to settings class
					MenuEditorData.Instance.MenuConfigurationValue.SetOptionValue(menuOption.ID, nValue);
				}
			}
			catch (Exception exception)
			{
				ExceptionLog.Instance.Write("MenuForm.OptionRadioButtonCheckedChangedEvent", exception);
			}
		}

		private void OptionCheckBox1ClickEvent(object sender, EventArgs e)
		{
			// NOTE Trap errors
			try
			{
				// Cast the sender
				CheckBox checkBox = (CheckBox)sender;

				// Extract the menu option
				MenuOption menuOption = (MenuOption)checkBox.Tag;
				
				// NOTE Implicit property requirement - the panel is the direct parent of the Node panels
				Panel optionPanel = (Panel)checkBox.Parent;
						
				// Check if the Option is currently not enabled
				if (checkBox.Checked == false)
				{
					// Turn on the option enable
					checkBox.Checked = true;					

					foreach (Control control in optionPanel.Controls)
					{
						// The sibling is any CheckBox with a different Name. A single CHECKBOX row
						// has none, so nothing more happens there.
						if( (control as CheckBox) != null && 
							string.Compare(control.Name, checkBox.Name) != 0 && 
							(((control as CheckBox).Checked) == false))
						{
							// Turning the value on also turns availability on through that box's
							// handler, which may show the disclaimer. If the disclaimer is
							// declined, that handler turns this box back off. Checked is read
							// again afterwards, so 0 is what gets recorded.
							OptionCheckBox2ClickEvent(control, new EventArgs());
						}
					}
				}
				else
				{
					// Turn off the option enable
					checkBox.Checked = false;
				}
				
				// NOTE Pass value to settings class
				MenuEditorData.Instance.MenuConfigurationValue.SetOptionValue(menuOption.ID, Convert.ToInt32(checkBox.Checked));
			}
			catch (Exception exception)
			{
				ExceptionLog.Instance.Write("MenuForm.OptionCheckBox1ClickEvent", exception);
			}
		}

		/// <summary>
		/// A disclaimer dialog is shown only when DefaultDisclaimerText is set. Otherwise the box
		/// turns on at once. Availability is recorded through SetOptionAvailable, separately from
		/// the option value.
		/// </summary>
		private void OptionCheckBox2ClickEvent(object sender, EventArgs e)
		{
			// NOTE Trap errors
			try
			{
				// Cast the sender
				CheckBox checkBox = (CheckBox)sender;

				// Extaract the tag - being the menu option
				MenuOption menuOption = (MenuOption)checkBox.Tag;
				
				// NOTE Implicit property requirement - the panel is the direct parent of the Node panels
				Panel optionPanel = (Panel)checkBox.Parent;

				// Check if the Option is currently not enabled
				if (checkBox.Checked == false)
				{
					// NOTE Added deviation for Custom Frequency Disclaimer
					if (string.IsNullOrEmpty(menuOption.DefaultDisclaimerText) == true)
					{
						// Turn on the option enable
						checkBox.Checked = true;
					}
					else
					{
						// Show disclaimer for option
						MarkerDisclaimerForm.MarkerDisclaimerForm markerDisclaimerForm = new MarkerDisclaimerForm.MarkerDisclaimerForm();

						// Turn on the option enable if the user chooses yes
						if (markerDisclaimerForm.ShowDialog() == DialogResult.OK)
						{
							// Turn on the option enable
							checkBox.Checked = true;							
						}
						else
						{
							// NOTE Also turn off the corresponding availability enable because the marker is not even available
							foreach (Control control in optionPanel.Controls)
							{
								// Declining the disclaimer also clears the value box, so an option
								// that is not available is not left on.
								if ((control as CheckBox) != null &&
									string.Compare(control.Name, checkBox.Name) != 0 &&
									(((control as CheckBox).Checked)))
								{
									OptionCheckBox1ClickEvent(control, new EventArgs());
								}
							}
						}
					}
				}
				else
				{
					// Turn off the option enable
					checkBox.Checked = false;

					// NOTE Also turn off the corresponding availability enable because the marker is not even available
					foreach (Control control in optionPanel.Controls)
					{
						// Turning availability off clears the value too. The recursion ends
						// because the unchecking branch of OptionCheckBox1ClickEvent calls nothing
						// further.
						if ((control as CheckBox) != null &&
							string.Compare(control.Name, checkBox.Name) != 0 &&
							(((control as CheckBox).Checked)))
						{
							OptionCheckBox1ClickEvent(control, new EventArgs());
						}
					}	
				}

				// NOTE Pass value to settings class
				MenuEditorData.Instance.MenuConfigurationValue.SetOptionAvailable(menuOption.ID, Convert.ToInt32(checkBox.Checked));
			}
			catch (Exception exception)
			{
				ExceptionLog.Instance.Write("MenuForm.OptionCheckBox2ClickEvent", exception);
			}
		}

		private void OptionIndexChanged(object sender, EventArgs e)
		{
			// NOTE Trap errors
			try
			{
				// Cast the sender
				ComboBox comboBox = (ComboBox)sender;

				// Extract the menu option
				MenuOption menuOption = (MenuOption)comboBox.Tag;

				// NOTE Pass value to settings class
				MenuEditorData.Instance.MenuConfigurationValue.SetOptionValue(menuOption.ID, comboBox.SelectedIndex);
			}
			catch (Exception exception)
			{
				ExceptionLog.Instance.Write("MenuForm.OptionIndexChanged", exception);
			}
		}

		// This function is to call MenuEditorForm Form Open
		private void mMenuEditorSettingToolStripButton_Click(object sender, EventArgs e)
		{
			// NOTE Trap errors
			try
			{
				MenuEditorForm.MenuEditorForm form = new MenuEditorForm.MenuEditorForm();
				// The editor opens on the model currently shown. A chosen setting comes back
				// through OpenSettingEvent.
				form.Initialise(mMenuEditorSelectModelComboBox.Text);
				// What set to event
				form.SetOpenSettingEvent(new OpenSettingEventHandler(OpenSettingEvent));
				form.ShowDialog();
			}
			catch (Exception exception)
			{
				ExceptionLog.Instance.Write("MenuForm.mMenuEditorSettingToolStripButton_Click", exception);
			}
		}

		// Changing a RDM model type
		private void OpenSettingEvent(object sender, SettingEventArgs e)
		{
			// NOTE Trap errors
			try
			{
				// It previous value.
				string szModelType = mMenuEditorSelectModelComboBox.SelectedItem.ToString();

				// Due to menuOption_value changing, it need to back up
				MenuEditorData.Instance.MenuSettingValue.Name = e.mMenuConfigurationValue.Name;
				// The backup must be filled before the model combo changes. The rebuild fired by
				// that change reads it through UseSetting and then clears it.
				MenuEditorData.Instance.MenuSettingValue.RDMDisplay = e.mMenuConfigurationValue.RDMDisplay;
				// Values are copied into new MenuOptionValue objects, so the backup does not share
				// instances with the event arguments.
				MenuEditorData.Instance.MenuSettingValue.MenuOptionValue.Clear();
				foreach (CALVERENCommon.CALVERENOptionData.MenuOptionValue menuOptionValue in e.mMenuConfigurationValue.MenuOptionValue)
				{
					CALVERENCommon.CALVERENOptionData.MenuOptionValue menuOptionValueBackup = new CALVERENCommon.CALVERENOptionData.MenuOptionValue();
								
					menuOptionValueBackup.ID = menuOptionValue.ID;
					menuOptionValueBackup.Option = menuOptionValue.Option;
					menuOptionValueBackup.Page = menuOptionValue.Page;
					menuOptionValueBackup.Value = menuOptionValue.Value;
					menuOptionValueBackup.Available = menuOptionValue.Available;

					MenuEditorData.Instance.MenuSettingValue.MenuOptionValue.Add(menuOptionValueBackup);
				}

				// Model combobox change about filename.
				mMenuEditorSelectModelComboBox.Text = e.mMenuConfigurationValue.RDMDisplay;

				// The status of the custom frequency.
				if (string.Compare(szModelType, e.mMenuConfigurationValue.RDMDisplay, false) == 0)
				{
					// Setting Text above selects the listed model and raises SelectedIndexChanged
					// when the index moves, and that rebuilds the widgets with the backup applied.
					// When the setting is for the model already shown, the index does not move and
					// no event fires, so the handler is called directly. The comparison is
					// case-sensitive.
					mMenuEditorSelectModelComboBox_SelectedIndexChanged(sender, e);
				}

				// The data about custom frequency was apply.
				int i = 1;
				// This runs after the rebuild, which reloads the custom frequency boxes from
				// LocatorSettingData, so the setting's own frequencies replace those. Box numbers
				// start at 1 and follow list order.
				foreach (CALVERENCommon.CALVERENOptionData.CustomFrequency customFrequency in e.mMenuConfigurationValue.CustomFrequencies)
				{
					customFrequenciesControl.Enable(i, customFrequency.enabled);
					customFrequenciesControl.SetFrequency(i, customFrequency.frequency);
					if ((customFrequency.frequency & 0xC0000000u) == 0)
						customFrequenciesControl.SetLineOrSonde(i, CustomFrequenciesControl.CustomFrequencies.LineOrSonde.line);
					else
						customFrequenciesControl.SetLineOrSonde(i, CustomFrequenciesControl.CustomFrequencies.LineOrSonde.sonde);

					i += 1;
				}
			}
			catch (Exception exception)
			{
				ExceptionLog.Instance.Write("MenuForm.OpenSettingEvent", exception);
			}
		}

		private void mMenuPanel_MouseEnter(object sender, EventArgs e)
		{
			// Focusing the panel on mouse entry lets the wheel scroll it without a click.
			mMenuPanel.Focus();
		}
		
		///////////////////////////////////////////////////////////////////////
		//																	 //
		// Thread functions													 //
		//																	 //
		///////////////////////////////////////////////////////////////////////
		private void InitializeWriteSettingThread()
		{
			// NOTE Trap errors
			try
			{
				// Setup the thread Events, PleaseWaitForm and event handler
				mEventStopWriteSettingThread = new ManualResetEvent(false);
				mEventWriteSettingThreadStopped = new ManualResetEvent(false);

				// This is a public field, and the write thread object is given this form when it
				// is created.
				mWriteSettingThreadFinished = new WriteSettingThreadFinished(WriteSettingComplete);
				mPleaseWaitWriteSettingForm = new PleaseWaitForm.PleaseWaitForm();
				
				string szWritingUnitSettings = LanguageData.Instance.GetTagFromName
					("ValtaVan.MenuForm.WritingUnitSettings", "Writing Unit Settings");
				mPleaseWaitWriteSettingForm.SetText(szWritingUnitSettings);
			}
			catch (Exception exception)
			{
				ExceptionLog.Instance.Write("MenuForm.InitializeWriteSettingThread", exception);
			}
		}

		private bool IsWriteSettingThreadRunning()
		{
			return (mWriteSettingThread != null) && (mWriteSettingThread.IsAlive);
		}

		// Write the settings to the unit
		private void WriteSettingThreadFunction(object uncastSelectedProduct)
		{
			// NOTE Trap errors
			try
			{
				SettingWriteThread settingWriteThread = new SettingWriteThread(
					mEventStopWriteSettingThread, mEventWriteSettingThreadStopped,
					this);

				// The argument is the product boxed by Start in RunWriteSettingThread.
				settingWriteThread.Run((CALVERENCommon.LocatorProductClassification)uncastSelectedProduct);
			}
			catch (Exception exception)
			{
				ExceptionLog.Instance.Write("MenuForm.WriteSettingThreadFunction", exception);
			}
		}

		private void StopWriteSettingThread()
		{
			mPleaseWaitWriteSettingForm.Close(true);
		}

		private void WriteSettingComplete()
		{
			// NOTE Trap errors
			try
			{
				// NOTE Close the please wait form
				mPleaseWaitWriteSettingForm.Close(true);
			}
			catch (Exception exception)
			{
				ExceptionLog.Instance.Write("MenuForm.WriteSettingComplete", exception);
			}
		}

		///////////////////////////////////////////////////////////////////////
		// Load CALVEREN COnfig Thread
		///////////////////////////////////////////////////////////////////////
		
		private void InitializeLoadCALVERENConfigThread()
		{
			// NOTE Trap errors
			try
			{
				// Setup the thread Events, PleaseWaitForm and event handler
				mEventStopLoadCALVERENConfigThread = new ManualResetEvent(false);
				mEventLoadCALVERENConfigThreadStopped = new ManualResetEvent(false);

				// This is a public field, and the load thread object is given this form when it is
				// created.
				mLoadCALVERENConfigThreadFinished = new LoadCALVERENConfigThreadFinished(LoadCALVERENConfigComplete);
				mPleaseWaitLoadConfigForm = new PleaseWaitForm.PleaseWaitForm();

				string szLoadingData = LanguageData.Instance.GetTagFromName
					("ValtaVan.MenuForm.LoadingData", "Loading Data");
				mPleaseWaitLoadConfigForm.SetText(szLoadingData);
			}
			catch (Exception exception)
			{
				ExceptionLog.Instance.Write("MenuForm.InitializeLoadCALVERENConfigThread", exception);
			}
		}

		private void RunLoadCALVERENConfigThread()
		{
			// NOTE Trap errors
			try
			{
				// NOTE Setup the thread events
				mEventStopLoadCALVERENConfigThread.Reset();
				mEventLoadCALVERENConfigThreadStopped.Reset();

				// Create and start the load config thread
				mLoadCALVERENConfigThread = new Thread(LoadCALVERENConfigThreadFunction);
				mLoadCALVERENConfigThread.Name = "Load CALVEREN Config";
				// The thread is started before the modal form is shown, because ShowDialog does
				// not return until the form is closed.
				mLoadCALVERENConfigThread.Start();

				// NOTE Open the please wait form - if modal, we'll receive notification when the thread finishes
				string szLoadingData = LanguageData.Instance.GetTagFromName
					("ValtaVan.MenuForm.LoadingData", "Loading Data");
				mPleaseWaitLoadConfigForm.SetText(szLoadingData);
				mPleaseWaitLoadConfigForm.ShowDialog();
			}
			catch (ObjectDisposedException objectDisposedException)
			{
				ExceptionLog.Instance.Write("MenuForm.RunLoadCALVERENConfigThread", objectDisposedException);

				// The load thread has already started. Only the wait form is replaced, and
				// LoadCALVERENConfigComplete closes the new one.
				mPleaseWaitLoadConfigForm = new PleaseWaitForm.PleaseWaitForm();

				string szLoadingData = LanguageData.Instance.GetTagFromName("ValtaVan.MenuForm.LoadingData", "Loading Data");
				mPleaseWaitLoadConfigForm.SetText(szLoadingData);

				mPleaseWaitLoadConfigForm.ShowDialog();

			}
			catch (Exception exception)
			{
				ExceptionLog.Instance.Write("MenuForm.RunLoadCALVERENConfigThread", exception);
			}
		}

		private bool IsLoadCALVERENConfigThreadRunning()
		{
			return (mLoadCALVERENConfigThread != null) && (mLoadCALVERENConfigThread.IsAlive);
		}

		// Load the configuration
		private void LoadCALVERENConfigThreadFunction()
		{
			// NOTE Trap errors
			try
			{
				CALVERENConfigLoadThread loadThread = new CALVERENConfigLoadThread(
					mEventStopLoadCALVERENConfigThread, mEventLoadCALVERENConfigThreadStopped,
					this);

				loadThread.Run();
			}
			catch (Exception exception)
			{
				ExceptionLog.Instance.Write("MenuForm.LoadCALVERENConfigThreadFunction", exception);
			}
		}

		private void StopLoadCALVERENConfigThread()
		{
			mPleaseWaitLoadConfigForm.Close(true);
		}

		/// <summary>
		/// The configuration is read again after the wait form closes. The upgrade flag is set back
		/// to False only at the end of the try block, so an exception above leaves it True and the
		/// threaded reload runs again on the next Load.
		/// </summary>
		private void LoadCALVERENConfigComplete()
		{
			// NOTE Trap errors
			try
			{
				// NOTE Close the please wait form
				mPleaseWaitLoadConfigForm.Close(true);

				// Now load the new data due to upgrade
				CALVERENCommon.CALVERENData.CALVERENData.Instance.ReadConfigFile(SelectedProduct);
				CreateMenuEditorDataStructure();
				CreateModelList();

				//if connected, The model name was changed to connected unit's name.
				if (ConnectionManager.ConnectionManager.Instance.MyUSBConnectionStatus == ConnectionManager.ConnectionManager.USBConnectionStatus.Connected)
				{
					string szRDMDisplay = ConnectionManager.ConnectionManager.Instance.UnitHeader.SerialNumber;
					
					// Find the product part of the serial number
					string szProduct = string.Empty;
					// The product is the part of the serial number before the first '-'. For
					// "ABC-123" it is "ABC". Without a '-' the model selection is left as it is.
					int findIndex = szRDMDisplay.IndexOf('-');
					if (findIndex != -1)
					{
						szProduct = szRDMDisplay.Substring(0, findIndex);

						// Check and Select it on the model selection combobox.
						string szSettingFileName = CALVERENCommon.CALVERENData.CALVERENData.Instance.ConfigData.ConfigData.Find(cfg => cfg.Product == szProduct).RDMDisplay;
						// The model is selected only if it exists in the list just rebuilt.
						if ( !string.IsNullOrEmpty(szSettingFileName) && mMenuEditorSelectModelComboBox.Items.Contains(szSettingFileName))
						{
							// Setting Text to a listed model selects it and rebuilds the widgets
							// through SelectedIndexChanged when the index moves.
							mMenuEditorSelectModelComboBox.Text = szSettingFileName;
						}
					}		 
				}
								
				// NOTE Once the upgrade has completed, this will be reset to false by write settings.
				CALVERENRegistry.Instance.SetConfigurationUpgrade(bool.FalseString);
			}
			catch (Exception exception)
			{
				ExceptionLog.Instance.Write("MenuForm.LoadCALVERENConfigComplete", exception);
			}
		}

		private void mMenuEditorSelectModelToolStripLabel_Click(object sender, EventArgs e)
		{
			// NOTE Trap errors
			try
			{
				ClearMenuEditorWidgets();
				// The panel is emptied first because ResetMenuEditorWidgets adds rows without
				// clearing.
				ResetMenuEditorWidgets();

				// The information about setting
				string szMessage = LanguageData.Instance.GetTagFromName("ValtaVan.MenuForm.DisplayReset", "Display Reset to Factory Settings");

				SytemMessageData.Instance.Text(szMessage, SytemMessageData.Message.Information);
				SytemMessageData.Instance.Divider(SytemMessageData.Message.Information);
			}

			catch (Exception exception)
			{
				ExceptionLog.Instance.Write("MenuForm.mMenuEditorSelectModelToolStripLabel_Click", exception);
			}
		}

		public void ToggleProductComboBox()
		{
			if (mMenuEditorSelectProductComboBox.Text == "RD8000 / RD7000+ RF Marker Locators")
				mMenuEditorSelectProductComboBox.Text = "RD7100 / RD8100";
			else if (mMenuEditorSelectProductComboBox.Text == "RD 7100/8100")
				mMenuEditorSelectProductComboBox.Text = "RD 8K1Calveren";
			else
				mMenuEditorSelectProductComboBox.Text = "RD8000 / RD7000+ RF Marker Locators";
		}

		private void mMenuEditorSelectProductComboBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			// The backing field is set rather than the property, so SelectedProductChanged is not
			// raised again. Raising it would set this combo's index from the handler above.
			if (mMenuEditorSelectProductComboBox.SelectedIndex == 0)
				selectedProduct = CALVERENCommon.LocatorProductClassification.SevenThousandOneHundredAndEightThousandOneHundred;
			else
				selectedProduct = CALVERENCommon.LocatorProductClassification.SevenThousandPlusAndEightThousand;

			
			// SelectedProduct now returns the value just stored in the field.
			CALVERENCommon.CALVERENData.CALVERENData.Instance.ReadConfigFile(SelectedProduct);
			CreateMenuEditorDataStructure();
			CreateModelList();
			Open();
		}
	}
}
