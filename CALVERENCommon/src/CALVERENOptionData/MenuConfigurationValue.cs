/*
 * Holds one named menu configuration: a display identifier, an ordered list of option entries and
 * a list of custom frequencies, and serializes all four under fixed keys. Options are found by a
 * linear scan either by numeric ID or by option string, and the first match wins for both reading
 * and writing. The getters return -1 when nothing matches or an exception is logged, and the
 * setters do nothing when no entry matches. UseSetting decides whether this configuration applies
 * to a given display identifier.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using CALVERENCommon.ExceptionLog;

namespace CALVERENCommon.CALVERENOptionData
{
    [Serializable]
    public class MenuConfigurationValue : ISerializable
    {
        #region Data

        /// <summary>
        /// Name and display identifier both have to be non-empty for UseSetting to match anything.
        /// </summary>
        private String mszName;
        private String mszRDMDisplay;
        private List<MenuOptionValue> mMenuOptionValue;
        private List<CustomFrequency> mCustomFrequencies;

        #endregion

        #region Methods

        public MenuConfigurationValue()
        {
            try
            {
                this.mszName = string.Empty;
                this.mszRDMDisplay = string.Empty;
                this.mMenuOptionValue = new List<MenuOptionValue>();
                this.mCustomFrequencies = new List<CustomFrequency>();
            }
            catch (Exception ex)
            {
                ExceptionLog.ExceptionLog.Instance.Write("MenuConfigurationValue.MenuConfigurationValue", ex);
            }
        }

        /// <summary>
        /// Deserialization constructor; the keys must stay identical to those written in
        /// GetObjectData, otherwise GetValue throws, the exception is logged, and the fields from
        /// the failing key onward stay null.
        /// </summary>
        public MenuConfigurationValue(SerializationInfo info, StreamingContext ctxt)
        {
            try
            {
                mszName = (String)info.GetValue("Name", typeof(string));
                mszRDMDisplay = (String)info.GetValue("RDMDisplay", typeof(string));
                mMenuOptionValue = (List<MenuOptionValue>)info.GetValue("MenuOption", typeof(List<MenuOptionValue>));
                mCustomFrequencies = (List<CustomFrequency>)info.GetValue("CustomFreq", typeof(List<CustomFrequency>));
            }
            catch (Exception ex)
            {
                ExceptionLog.ExceptionLog.Instance.Write("MenuConfigurationValue.MenuConfigurationValue", ex);
            }
        }

        /// <summary>
        /// Resets name and display to empty and clears each option object in place before emptying
        /// the list, so any code still holding one of those option objects sees it reset to ID 0,
        /// empty strings and zero values. The custom frequency list is not touched.
        /// </summary>
        public void Clear()
        {
            try
            {
                this.mszName = string.Empty;
                this.mszRDMDisplay = string.Empty;
                
                foreach (MenuOptionValue ignoreCapOptionValue in this.mMenuOptionValue)
                {
                    ignoreCapOptionValue.Clear();
                }
                this.mMenuOptionValue.Clear();
            }
            catch (Exception ex)
            {
                ExceptionLog.ExceptionLog.Instance.Write("MenuConfigurationValue.Clear", ex);
            }
        }

        /// <summary>
        /// Writes the four fields under the keys the deserialization constructor reads; the list
        /// elements are themselves ISerializable.
        /// </summary>
        public void GetObjectData(SerializationInfo info, StreamingContext ctxt)
        {
            try
            {
                info.AddValue("Name", mszName);
                info.AddValue("RDMDisplay", mszRDMDisplay);
                info.AddValue("MenuOption", mMenuOptionValue);
                info.AddValue("CustomFreq", mCustomFrequencies);
            }
            catch(Exception ex)
            {
                ExceptionLog.ExceptionLog.Instance.Write("MenuConfigurationValue.GetObjectData", ex);
            }
        }

        /// <summary>
        /// Appends without checking for an existing ID or option name, so duplicates are possible
        /// and the lookups below only ever reach the first of them.
        /// </summary>
        public void AddOption(MenuOptionValue menuOptionValue)
        {
            try
            {
                mMenuOptionValue.Add(menuOptionValue);
            }
            catch (Exception ex)
            {
                ExceptionLog.ExceptionLog.Instance.Write("MenuConfigurationValue.AddOption", ex);
            }
        }

        /// <summary>
        /// Returns false when this configuration's name or display identifier is empty; otherwise
        /// compares the stored display with the argument using a case-sensitive String.Compare, so
        /// "ABC" against "abc" gives false, and a null argument also gives false.
        /// </summary>
        public bool UseSetting(String szRDMDisplay)
        {
            try
            {
                if (string.IsNullOrEmpty(this.mszName) || string.IsNullOrEmpty(this.mszRDMDisplay))
                {
                    return false;
                }
                else
                {
                    int nCompareResult = String.Compare(this.mszRDMDisplay, szRDMDisplay, false);
                    if (nCompareResult == 0)
                        return true;
                    else
                        return false;
                }
            }
            catch (Exception ex)
            {
                ExceptionLog.ExceptionLog.Instance.Write("MenuConfigurationValue.UseSetting", ex);
                return false;
            }
        }

        /// <summary>
        /// Updates only the first option whose ID equals the argument; with no match the call has
        /// no effect and reports nothing.
        /// </summary>
        public void SetOptionValue(int ID, int Value)
        {
            try
            {
                foreach (MenuOptionValue menuOptionValue in this.mMenuOptionValue)
                {
                    if (menuOptionValue.ID == ID)
                    {
                        menuOptionValue.Value = Value;
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionLog.ExceptionLog.Instance.Write("MenuConfigurationValue.SetOptionValue1", ex);
            }
        }

        /// <summary>
        /// Same as the ID overload but matches Option with string equality, which is ordinal and
        /// case-sensitive.
        /// </summary>
        public void SetOptionValue(String szOption, int Value)
        {
            try
            {
                foreach (MenuOptionValue menuOptionValue in this.mMenuOptionValue)
                {
                    if (menuOptionValue.Option == szOption)
                    {
                        menuOptionValue.Value = Value;
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionLog.ExceptionLog.Instance.Write("MenuConfigurationValue.SetOptionValue2", ex);
            }
        }

        /// <summary>
        /// Sets Available on the first option with a matching ID; no match leaves every option
        /// unchanged.
        /// </summary>
        public void SetOptionAvailable(int ID, int Available)
        {
            try
            {
                foreach (MenuOptionValue menuOptionValue in this.mMenuOptionValue)
                {
                    if (menuOptionValue.ID == ID)
                    {
                        menuOptionValue.Available = Available;
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionLog.ExceptionLog.Instance.Write("MenuConfigurationAvailable.SetOptionAvailable1", ex);
            }
        }

        public void SetOptionAvailable(String szOption, int Available)
        {
            try
            {
                foreach (MenuOptionValue menuOptionValue in this.mMenuOptionValue)
                {
                    if (menuOptionValue.Option == szOption)
                    {
                        menuOptionValue.Available = Available;
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionLog.ExceptionLog.Instance.Write("MenuConfigurationAvailable.SetOptionAvailable2", ex);
            }
        }

        /// <summary>
        /// Returns the Value of the first option with the given ID, or -1 when none matches, so a
        /// stored Value of -1 cannot be told apart from a missing option.
        /// </summary>
        public int GetOptionValue(int ID)
        {
            int returnValue = -1;
            try
            {
                foreach (MenuOptionValue menuOptionValue in this.mMenuOptionValue)
                {
                    if (menuOptionValue.ID == ID)
                    {
                        returnValue = menuOptionValue.Value;
                        break;
                    }
                }

                return returnValue;
            }
            catch (Exception ex)
            {
                ExceptionLog.ExceptionLog.Instance.Write("MenuConfigurationValue.GetOptionValue1", ex);
                return -1;
            }
        }

        /// <summary>
        /// String overload of the lookup, using ordinal equality on Option; a null szOption matches
        /// only an option whose Option is null.
        /// </summary>
        public int GetOptionValue(String szOption)
        {
            int returnValue = -1;
            try
            {
                foreach (MenuOptionValue menuOptionValue in this.mMenuOptionValue)
                {
                    if (menuOptionValue.Option == szOption)
                    {
                        returnValue = menuOptionValue.Value;
                        break;
                    }
                }

                return returnValue;
            }
            catch (Exception ex)
            {
                ExceptionLog.ExceptionLog.Instance.Write("MenuConfigurationValue.GetOptionValue2", ex);
                return -1;
            }
        }

        /// <summary>
        /// Same scan returning Available, with -1 for no match or a logged exception.
        /// </summary>
        public int GetOptionAvailable(int ID)
        {
            int returnValue = -1;
            try
            {
                foreach (MenuOptionValue menuOptionValue in this.mMenuOptionValue)
                {
                    if (menuOptionValue.ID == ID)
                    {
                        returnValue = menuOptionValue.Available;
                        break;
                    }
                }

                return returnValue;
            }
            catch (Exception ex)
            {
                ExceptionLog.ExceptionLog.Instance.Write("MenuConfigurationValue.GetOptionAvailable1", ex);
                return -1;
            }
        }

        public int GetOptionAvailable(String szOption)
        {
            int returnValue = -1;
            try
            {
                foreach (MenuOptionValue menuOptionValue in this.mMenuOptionValue)
                {
                    if (menuOptionValue.Option == szOption)
                    {
                        returnValue = menuOptionValue.Available;
                        break;
                    }
                }

                return returnValue;
            }
            catch (Exception ex)
            {
                ExceptionLog.ExceptionLog.Instance.Write("MenuConfigurationValue.GetOptionAvailable2", ex);
                return -1;
            }
        }

        #endregion

        #region Properties

        public String Name
        {
            get
            {
                return this.mszName;
            }
            set
            {
                this.mszName = value;
            }
        }

        public String RDMDisplay
        {
            get
            {
                return mszRDMDisplay;
            }
            set
            {
                this.mszRDMDisplay = value;
            }
        }

        /// <summary>
        /// Exposes the live list, so changes made through it affect the lookups directly; setting
        /// it to null makes later scans throw, which they log before returning -1 or doing nothing.
        /// </summary>
        public List<MenuOptionValue> MenuOptionValue
        {
            get
            {
                return this.mMenuOptionValue;
            }
            set
            {
                this.mMenuOptionValue = value;
            }
        }

        public List<CustomFrequency> CustomFrequencies
        {
            get
            {
                return this.mCustomFrequencies;
            }
            set
            {
                this.mCustomFrequencies = value;
            }
        }
        #endregion
    }
}
