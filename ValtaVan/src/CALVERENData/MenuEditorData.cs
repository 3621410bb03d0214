/*
 * Shared menu editor state, reached through Instance, that moves locator settings between
 * ConnectionManager's LocatorSettingData and the menu option structures. ReadLocatorSettings
 * copies device values into a MenuConfiguration, but only while
 * LocatorSettingData.ReadLocatorSetting is true, and it resets that flag when the copy finishes.
 * WriteLocatorSettings goes the other way: it rebuilds the antenna and mode flag lists by walking
 * a configuration's options, appends the custom-frequency flags taken from the static form, then
 * copies global and marker values from MenuConfigurationValue. Both directions pair flags with
 * options purely by position, so the option order and the flag order must match. Exceptions in any
 * method are logged and swallowed, which can leave work half done.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

using CALVERENCommon;
using CALVERENCommon.CALVERENOptionData;

using ValtaVan.ConnectionManager;

using ExceptionLog = CALVERENCommon.ExceptionLog;

namespace ValtaVan.CALVERENData
{
    public class MenuEditorData
    {
        #region Data Members
        /// <summary>
        /// Backing field for Instance, created on first access.
        /// </summary>
        private static MenuEditorData menuEditorData;

        private bool mStatus;
        private List<MenuConfiguration> mMenuConfiguration;
        private MenuConfigurationValue mMenuConfigurationValue;
        private MenuConfigurationValue mMenuSettingValue;
        /// <summary>
        /// Static and public so the form can be attached from outside. WriteLocatorSettings reads
        /// customFrequenciesControl from it for ORION and CONNECT products, so it must be set
        /// before that call.
        /// </summary>
        public static MenuForm.MenuForm mForm;
        #endregion

        #region Constructor/Destructor
        private MenuEditorData()
        {
            try
            {
                mStatus = false;
                mMenuConfiguration = new List<MenuConfiguration>();
                mMenuConfigurationValue = new MenuConfigurationValue();
                mMenuSettingValue = new MenuConfigurationValue();
            }
            catch (Exception ex)
            {
                ExceptionLog.ExceptionLog.Instance.Write("MenuEditorData.MenuEditorData", ex);
            }
        }
        #endregion

        #region Public Functions
        /// <summary>
        /// Singleton instance
        /// </summary>
        public static MenuEditorData Instance
        {
            get
            {
                // Creates the single instance on first read and returns that same object after
                // that.
                return menuEditorData ?? (menuEditorData = new MenuEditorData());
            }
        }

        public void CheckLocatorSettings(ref bool bMarkerEnabled, ref bool bLocatorEnabled)
        {
        }

        /// <summary>
        /// Clears all resources, and initializes any variables
        /// </summary>
        public void Clear()
        {
            try
            {
                // Each configuration is emptied before the list is dropped, so any other reference
                // to one of these configurations also sees it emptied.
                foreach (MenuConfiguration o in mMenuConfiguration)
                {
                    o.Clear();
                }
                mMenuConfiguration.Clear();
                mMenuConfigurationValue.Clear();
                mMenuSettingValue.Clear();
                mStatus = false;
            }
            catch (Exception ex)
            {
                ExceptionLog.ExceptionLog.Instance.Write("MenuEditorData.Clear", ex);
            }
        }

        /// <summary>
        /// Copies the contents of the ValtaVan.ConnectionManager.LocatorSettingData structure to the MenuEditor data structure
        /// </summary>
        /// <param name="menuCfg">MenuConfiguration structure to populate with locator settings</param>
        /// <param name="selectedProduct">Currently Selected Product</param>
        public void ReadLocatorSettings(ref MenuConfiguration menuCfg, LocatorProductClassification selectedProduct)
        {
            try
            {
                // Copying happens only once per time this flag is raised, because the flag is
                // lowered at the end of a successful run.
                if (ConnectionManager.ConnectionManager.Instance.LocatorSettingData.ReadLocatorSetting)
                {
                    // i walks AntennaEnabledFlags and j walks ModeEnabledFlags, each advancing
                    // only on a matching page. For pages ANTENNA_MODE, ACTIVE, ANTENNA_MODE,
                    // SONDE, the options receive antenna[0], mode[0], antenna[1] and mode[1]. A
                    // list shorter than the matching options throws, which is logged and leaves
                    // the flag raised.
                    int i = 0, j = 0;
                    foreach (MenuOption option in menuCfg.MenuOption)
                    {
                        if (String.Compare(option.Page, "ANTENNA_MODE") == 0)
                        {
                            option.Value = (int)ConnectionManager.ConnectionManager.Instance.LocatorSettingData.AntennaEnabledFlags[i++];
                        }
                        else if (String.Compare(option.Page, "PASSIVE") == 0 ||
                                 String.Compare(option.Page, "ACTIVE") == 0 ||
                                 String.Compare(option.Page, "CD") == 0 ||
                                 String.Compare(option.Page, "SONDE") == 0)
                        {
                            option.Value = (int)ConnectionManager.ConnectionManager.Instance.LocatorSettingData.ModeEnabledFlags[j++];
                        }
                    }

                    // For ORION and CONNECT, the custom frequency enable bits are stored in
                    // ModeEnabledFlags straight after the mode-page flags, so reading carries on
                    // from j.
                    bool custom = (selectedProduct == LocatorProductClassification.ORION) || (selectedProduct == LocatorProductClassification.CONNECT);
                    if (custom)
                    {
                        var data = ConnectionManager.ConnectionManager.Instance.LocatorSettingData;

                        List<CustomFrequency> customfrequencies = data.CustomFrequencies;
                        int ncount = customfrequencies.Count;
                        // With 3 mode-page options and 2 custom frequencies, mode flags 3 and 4
                        // set the enabled state. Only a flag of exactly 1 counts as enabled.
                        for (int k = 0; k < ncount; ++k)
                        {
                            // The element is copied into a local, changed, then stored back at
                            // index k, so the change always reaches the list.
                            var customfrequency = customfrequencies[k];
                            customfrequency.enabled = data.ModeEnabledFlags[j++] == 1;
                            customfrequencies[k] = customfrequency;
                        }
                    }

                    // SetOptionValue updates only the first option with that name; a name missing
                    // from menuCfg is ignored.
                    menuCfg.SetOptionValue("POWER_FREQUENCY", (int)ConnectionManager.ConnectionManager.Instance.LocatorSettingData.GlobalModeData.PowerFrequency);
                    menuCfg.SetOptionValue("UNITS", (int)ConnectionManager.ConnectionManager.Instance.LocatorSettingData.GlobalModeData.DepthUnits);
                    menuCfg.SetOptionValue("BATTERY", (int)ConnectionManager.ConnectionManager.Instance.LocatorSettingData.GlobalModeData.BatteryType);
                    menuCfg.SetOptionValue("STRIKE_ALERT", (int)ConnectionManager.ConnectionManager.Instance.LocatorSettingData.GlobalModeData.StrikeAlert);
                    menuCfg.SetOptionValue("LANGUAGE", (int)ConnectionManager.ConnectionManager.Instance.LocatorSettingData.GlobalModeData.Language);
                    menuCfg.SetOptionValue("COMPASS", (int)ConnectionManager.ConnectionManager.Instance.LocatorSettingData.GlobalModeData.Compass);
                    menuCfg.SetOptionValue("GPS", (int)ConnectionManager.ConnectionManager.Instance.LocatorSettingData.GlobalModeData.GpsMode);
                    menuCfg.SetOptionValue("PEAKARROWTYPE", (int)ConnectionManager.ConnectionManager.Instance.LocatorSettingData.GlobalModeData.PeakPlusArrowType);

                    // Marker values set each option's Value, while the next block sets its
                    // Available field from the separate enabled-enabled data.
                    menuCfg.SetOptionValue("RED_POWER", (int)ConnectionManager.ConnectionManager.Instance.LocatorSettingData.MarkerEnabledData.Power);
                    menuCfg.SetOptionValue("BLUE_WATER", (int)ConnectionManager.ConnectionManager.Instance.LocatorSettingData.MarkerEnabledData.Water);
                    menuCfg.SetOptionValue("BLUE_RED_PDE", (int)ConnectionManager.ConnectionManager.Instance.LocatorSettingData.MarkerEnabledData.PDEPower);
                    menuCfg.SetOptionValue("GREEN_SANITARY", (int)ConnectionManager.ConnectionManager.Instance.LocatorSettingData.MarkerEnabledData.Sanitary);
                    menuCfg.SetOptionValue("ORANGE_TELEPHONE", (int)ConnectionManager.ConnectionManager.Instance.LocatorSettingData.MarkerEnabledData.Telephone);
                    menuCfg.SetOptionValue("YELLOW_GAS", (int)ConnectionManager.ConnectionManager.Instance.LocatorSettingData.MarkerEnabledData.Gas);
                    menuCfg.SetOptionValue("BLACK_ORANGE_CATV", (int)ConnectionManager.ConnectionManager.Instance.LocatorSettingData.MarkerEnabledData.Catv);
                    menuCfg.SetOptionValue("PURPLE_GENERAL", (int)ConnectionManager.ConnectionManager.Instance.LocatorSettingData.MarkerEnabledData.NonPotable);
                    menuCfg.SetOptionValue("NATURAL_PFR", (int)ConnectionManager.ConnectionManager.Instance.LocatorSettingData.MarkerEnabledData.PFRPower);

                    menuCfg.SetOptionAvailable("RED_POWER", (int)ConnectionManager.ConnectionManager.Instance.LocatorSettingData.MarkerEnabledEnabledData.Power);
                    menuCfg.SetOptionAvailable("BLUE_WATER", (int)ConnectionManager.ConnectionManager.Instance.LocatorSettingData.MarkerEnabledEnabledData.Water);
                    menuCfg.SetOptionAvailable("BLUE_RED_PDE", (int)ConnectionManager.ConnectionManager.Instance.LocatorSettingData.MarkerEnabledEnabledData.PDEPower);
                    menuCfg.SetOptionAvailable("GREEN_SANITARY", (int)ConnectionManager.ConnectionManager.Instance.LocatorSettingData.MarkerEnabledEnabledData.Sanitary);
                    menuCfg.SetOptionAvailable("ORANGE_TELEPHONE", (int)ConnectionManager.ConnectionManager.Instance.LocatorSettingData.MarkerEnabledEnabledData.Telephone);
                    menuCfg.SetOptionAvailable("YELLOW_GAS", (int)ConnectionManager.ConnectionManager.Instance.LocatorSettingData.MarkerEnabledEnabledData.Gas);
                    menuCfg.SetOptionAvailable("BLACK_ORANGE_CATV", (int)ConnectionManager.ConnectionManager.Instance.LocatorSettingData.MarkerEnabledEnabledData.Catv);
                    menuCfg.SetOptionAvailable("PURPLE_GENERAL", (int)ConnectionManager.ConnectionManager.Instance.LocatorSettingData.MarkerEnabledEnabledData.NonPotable);
                    menuCfg.SetOptionAvailable("NATURAL_PFR", (int)ConnectionManager.ConnectionManager.Instance.LocatorSettingData.MarkerEnabledEnabledData.PFRPower);

                    // Lowered only after every copy above has succeeded; an exception skips this
                    // line, so the next call tries again.
                    ConnectionManager.ConnectionManager.Instance.LocatorSettingData.ReadLocatorSetting = false;
                }
            }
            catch (Exception ex)
            {
                ExceptionLog.ExceptionLog.Instance.Write("MenuEditorData.ReadLocatorSettings", ex);
            }
        }

        /// <summary>
        /// Copies the contents of the MenuEditor data structure to the ValtaVan.ConnectionManager.LocatorSettingData structure
        /// </summary>
        /// <param name="menuCfg">MenuConfiguration structure containing the local locator settings</param>
        /// <param name="selectedProduct">Currently Selected Product</param>
        public void WriteLocatorSettings(ref MenuConfiguration menuCfg, LocatorProductClassification selectedProduct)
        {
            try
            {
                // Both lists are emptied and then refilled in option order, which gives them the
                // same positional layout that ReadLocatorSettings consumes.
                ConnectionManager.ConnectionManager.Instance.LocatorSettingData.AntennaEnabledFlags.Clear();
                ConnectionManager.ConnectionManager.Instance.LocatorSettingData.ModeEnabledFlags.Clear();

                foreach (MenuOption option in menuCfg.MenuOption)
                {
                    // The option from menuCfg is used only for its name; the page and value come
                    // from the matching entry in MenuConfigurationValue.
                    MenuOptionValue val = MenuConfigurationValue.MenuOptionValue.Find(o => { return (o.Option == option.Option); });
                    if (String.Compare(val.Page, "ANTENNA_MODE") == 0)
                    {
                        ConnectionManager.ConnectionManager.Instance.LocatorSettingData.AntennaEnabledFlags.Add((uint)val.Value);
                    }
                    else if (String.Compare(val.Page, "PASSIVE") == 0 ||
                             String.Compare(val.Page, "ACTIVE") == 0 ||
                             String.Compare(val.Page, "CD") == 0 ||
                             String.Compare(val.Page, "SONDE") == 0)
                    {
                        ConnectionManager.ConnectionManager.Instance.LocatorSettingData.ModeEnabledFlags.Add((uint)val.Value);
                    }
                }

                bool custom = (selectedProduct == LocatorProductClassification.ORION) || (selectedProduct == LocatorProductClassification.CONNECT);
                if (custom)
                {
                    var data = ConnectionManager.ConnectionManager.Instance.LocatorSettingData;
                    // The count comes from the existing CustomFrequencies list, which this method
                    // reads but never changes; only flags are appended.
                    int ncount = data.CustomFrequencies.Count;
                    uint customEnabled = 0;
                    for (int i = 0; i < ncount; ++i)
                    {
                        // The control is asked for item i + 1, so custom frequency 0 maps to
                        // control entry 1. The flag is 1 when that entry is enabled and 0 when it
                        // is not, and it is appended after the mode flags.
                        customEnabled = (uint)(mForm.customFrequenciesControl.IsEnabled(i + 1) ? 1 : 0);
                        data.ModeEnabledFlags.Add(customEnabled);
                    }
                }

                // Global settings are taken from MenuConfigurationValue by option name, not from
                // menuCfg.
                ConnectionManager.ConnectionManager.Instance.LocatorSettingData.GlobalModeData.PowerFrequency = (uint)MenuConfigurationValue.GetOptionValue("POWER_FREQUENCY");
                ConnectionManager.ConnectionManager.Instance.LocatorSettingData.GlobalModeData.DepthUnits = (uint)MenuConfigurationValue.GetOptionValue("UNITS");
                ConnectionManager.ConnectionManager.Instance.LocatorSettingData.GlobalModeData.BatteryType = (uint)MenuConfigurationValue.GetOptionValue("BATTERY");
                ConnectionManager.ConnectionManager.Instance.LocatorSettingData.GlobalModeData.StrikeAlert = (uint)MenuConfigurationValue.GetOptionValue("STRIKE_ALERT");
                ConnectionManager.ConnectionManager.Instance.LocatorSettingData.GlobalModeData.Language = (uint)MenuConfigurationValue.GetOptionValue("LANGUAGE");
                ConnectionManager.ConnectionManager.Instance.LocatorSettingData.GlobalModeData.Compass = (uint)MenuConfigurationValue.GetOptionValue("COMPASS");
                ConnectionManager.ConnectionManager.Instance.LocatorSettingData.GlobalModeData.GpsMode = (uint)MenuConfigurationValue.GetOptionValue("GPS");
                ConnectionManager.ConnectionManager.Instance.LocatorSettingData.GlobalModeData.PeakPlusArrowType = (uint)MenuConfigurationValue.GetOptionValue("PEAKARROWTYPE");

                // Marker values and, below, their availability are written from the same
                // MenuConfigurationValue lookups that ReadLocatorSettings fills in reverse.
                ConnectionManager.ConnectionManager.Instance.LocatorSettingData.MarkerEnabledData.Power = (uint)MenuConfigurationValue.GetOptionValue("RED_POWER");
                ConnectionManager.ConnectionManager.Instance.LocatorSettingData.MarkerEnabledData.Water = (uint)MenuConfigurationValue.GetOptionValue("BLUE_WATER");
                ConnectionManager.ConnectionManager.Instance.LocatorSettingData.MarkerEnabledData.PDEPower = (uint)MenuConfigurationValue.GetOptionValue("BLUE_RED_PDE");
                ConnectionManager.ConnectionManager.Instance.LocatorSettingData.MarkerEnabledData.Sanitary = (uint)MenuConfigurationValue.GetOptionValue("GREEN_SANITARY");
                ConnectionManager.ConnectionManager.Instance.LocatorSettingData.MarkerEnabledData.Telephone = (uint)MenuConfigurationValue.GetOptionValue("ORANGE_TELEPHONE");
                ConnectionManager.ConnectionManager.Instance.LocatorSettingData.MarkerEnabledData.Gas = (uint)MenuConfigurationValue.GetOptionValue("YELLOW_GAS");
                ConnectionManager.ConnectionManager.Instance.LocatorSettingData.MarkerEnabledData.Catv = (uint)MenuConfigurationValue.GetOptionValue("BLACK_ORANGE_CATV");
                ConnectionManager.ConnectionManager.Instance.LocatorSettingData.MarkerEnabledData.NonPotable = (uint)MenuConfigurationValue.GetOptionValue("PURPLE_GENERAL");
                ConnectionManager.ConnectionManager.Instance.LocatorSettingData.MarkerEnabledData.PFRPower = (uint)MenuConfigurationValue.GetOptionValue("NATURAL_PFR");

                ConnectionManager.ConnectionManager.Instance.LocatorSettingData.MarkerEnabledEnabledData.Power = (uint)MenuConfigurationValue.GetOptionAvailable("RED_POWER");
                ConnectionManager.ConnectionManager.Instance.LocatorSettingData.MarkerEnabledEnabledData.Water = (uint)MenuConfigurationValue.GetOptionAvailable("BLUE_WATER");
                ConnectionManager.ConnectionManager.Instance.LocatorSettingData.MarkerEnabledEnabledData.PDEPower = (uint)MenuConfigurationValue.GetOptionAvailable("BLUE_RED_PDE");
                ConnectionManager.ConnectionManager.Instance.LocatorSettingData.MarkerEnabledEnabledData.Sanitary = (uint)MenuConfigurationValue.GetOptionAvailable("GREEN_SANITARY");
                ConnectionManager.ConnectionManager.Instance.LocatorSettingData.MarkerEnabledEnabledData.Telephone = (uint)MenuConfigurationValue.GetOptionAvailable("ORANGE_TELEPHONE");
                ConnectionManager.ConnectionManager.Instance.LocatorSettingData.MarkerEnabledEnabledData.Gas = (uint)MenuConfigurationValue.GetOptionAvailable("YELLOW_GAS");
                ConnectionManager.ConnectionManager.Instance.LocatorSettingData.MarkerEnabledEnabledData.Catv = (uint)MenuConfigurationValue.GetOptionAvailable("BLACK_ORANGE_CATV");
                ConnectionManager.ConnectionManager.Instance.LocatorSettingData.MarkerEnabledEnabledData.NonPotable = (uint)MenuConfigurationValue.GetOptionAvailable("PURPLE_GENERAL");
                ConnectionManager.ConnectionManager.Instance.LocatorSettingData.MarkerEnabledEnabledData.PFRPower = (uint)MenuConfigurationValue.GetOptionAvailable("NATURAL_PFR");
            }
            catch (Exception ex)
            {
                ExceptionLog.ExceptionLog.Instance.Write("MenuEditorData.WriteLocatorSettings", ex);
            }
        }
        #endregion

        #region Public Properties
        public bool Status
        {
            get { return mStatus; }
            set { mStatus = value; }
        }

        /// <summary>
        /// Replacing the list makes Clear act on the new list only; configurations in the old list
        /// are not cleared.
        /// </summary>
        public List<MenuConfiguration> MenuConfiguration
        {
            get { return mMenuConfiguration; }
            set { mMenuConfiguration = value; }
        }

        public MenuConfigurationValue MenuConfigurationValue
        {
            get { return mMenuConfigurationValue; }
            set { mMenuConfigurationValue = value; }
        }

        /// <summary>
        /// A second value set kept beside MenuConfigurationValue; Clear resets it but the locator
        /// methods here never touch it.
        /// </summary>
        public MenuConfigurationValue MenuSettingValue
        {
            get { return mMenuSettingValue; }
            set { mMenuSettingValue = value; }
        }
        #endregion
    }
}
