/*
 * Defines the menu model used by the editor. MenuOption is a public-field record for one setting:
 * its id, value, availability, page, widget, and text and language tags. MenuPage holds a page
 * name, default text and language tag, and two pages are equal when all three strings match.
 * MenuConfiguration groups a product, a display string and the lists of pages and options. It sets
 * values and availability by option name and counts the options that sit on mode pages. Every
 * Clear empties child objects before emptying the lists that hold them.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Collections.Generic;

using ExceptionLog = CALVERENCommon.ExceptionLog;

namespace ValtaVan.CALVERENData
{
    /// <summary>
    /// Fields are public and mutable, so callers assign them directly; Clear defines the blank
    /// state.
    /// </summary>
    [SuppressMessage("Microsoft.Performance", "CA1812:AvoidUninstantiatedInternalClasses"), SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
    public class MenuOption
    {
        #region Data Members
        public int ID;
        public int Value;
        public int Available;
        public string Page;
        public string Option;
        public string Widget;
        public string DefaultText;
        public string LanguageTag;
        public string DefaultOptionsText;
        public string OptionsLanguageTag;
        public string DefaultDisclaimerText;
        public string DisclaimerLanguageTag;
        #endregion

        #region Constructors
        public MenuOption()
        {
            // Delegates to Clear so the constructed state and the cleared state are always
            // identical: zeros and empty strings.
            Clear();
        }
        #endregion

        #region Private Functions
        #endregion

        #region Public Functions
        public void Clear()
        {
            try
            {
                ID = 0;
                Value = 0;
                Available = 0;
                Page = String.Empty;
                Option = String.Empty;
                Widget = String.Empty;
                DefaultText = String.Empty;
                LanguageTag = String.Empty;
                DefaultOptionsText = String.Empty; ;
                OptionsLanguageTag = String.Empty;
                DefaultDisclaimerText = String.Empty;
                DisclaimerLanguageTag = String.Empty;
            }
            catch(Exception ex)
            {
                ExceptionLog.ExceptionLog.Instance.Write("MenuOption.Clear", ex);
            }
        }
        #endregion

        #region Public Properties
        #endregion
    }

    public class MenuPage : IEquatable<MenuPage>
    {
        #region Data Members
        private string mszPage;
        private string mszDefaultText;
        private string mszLanguageTag;
        #endregion

        #region Constructors
        public MenuPage()
        {
            try
            {
                mszPage = String.Empty;
                mszDefaultText = String.Empty;
                mszLanguageTag = String.Empty;
            }
            catch (Exception ex)
            {
                ExceptionLog.ExceptionLog.Instance.Write("MenuPage.MenuPage", ex);
            }
        }
        /// <summary>
        /// Compares all three strings by value, so List&lt;MenuPage&gt;.Contains and IndexOf find a
        /// page with the same content, not only the same object. A null other throws, because
        /// nothing here catches it.
        /// </summary>
        public bool Equals(MenuPage other)
        {
            if (this.Page == other.Page &&
                this.DefaultText == other.DefaultText &&
                this.LanguageTag == other.LanguageTag)
                return true;
            else
                return false;
        }
        /// <summary>
        /// Arguments are stored exactly as passed, null included.
        /// </summary>
        public MenuPage(string szPage, string szDefaultText, string szLanguageTag)
        {
            try
            {
                mszPage = szPage;
                mszDefaultText = szDefaultText;
                mszLanguageTag = szLanguageTag;
            }
            catch (Exception ex)
            {
                ExceptionLog.ExceptionLog.Instance.Write("MenuPage.MenuPage", ex);
            }
        }
        #endregion

        #region Private Functions
        #endregion

        #region Public Functions
        public void Clear()
        {
            try
            {
                mszPage = String.Empty;
                mszDefaultText = String.Empty;
                mszLanguageTag = String.Empty;
            }
            catch (Exception ex)
            {
                ExceptionLog.ExceptionLog.Instance.Write("MenuPage.Clear", ex);
            }
        }
        #endregion

        #region Public Properties
        public string Page
        {
            get { return mszPage; }
            set { mszPage = value; }
        }

        public string DefaultText
        {
            get { return mszDefaultText; }
            set { mszDefaultText = value; }
        }

        public string LanguageTag
        {
            get { return mszLanguageTag; }
            set { mszLanguageTag = value; }
        }
        #endregion
    }

    [SuppressMessage("Microsoft.Performance", "CA1812:AvoidUninstantiatedInternalClasses"), SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
    public class MenuConfiguration
    {
        #region Data Members
        private Int32 mID;
        private string mszProduct;
        private string mszRDMDisplay;
        private List<MenuPage> mMenuPage;
        private List<MenuOption> mMenuOption;
        #endregion

        #region Constructors
        public MenuConfiguration()
        {
            try
            {
                mID = 0;
                mszProduct = String.Empty;
                mszRDMDisplay = String.Empty;
                mMenuPage = new List<MenuPage>();
                mMenuOption = new List<MenuOption>();
            }
            catch (Exception ex)
            {
                ExceptionLog.ExceptionLog.Instance.Write("MenuConfiguration.MenuConfiguration", ex);
            }
        }
        #endregion

        #region Private Functions
        #endregion

        #region Public Functions
        /// <summary>
        /// Children are cleared before being dropped, so any other holder of one of these pages or
        /// options sees it emptied.
        /// </summary>
        public void Clear()
        {
            try
            {
                mID = 0;
                mszProduct = String.Empty;
                mszRDMDisplay = String.Empty;

                foreach (MenuPage o in mMenuPage)
                {
                    o.Clear();
                }
                mMenuPage.Clear();

                foreach (MenuOption o in mMenuOption)
                {
                    o.Clear();
                }
                mMenuOption.Clear();

            }
            catch (Exception ex)
            {
                ExceptionLog.ExceptionLog.Instance.Write("MenuConfiguration.Clear", ex);
            }
        }

        
        /// <summary>
        /// Linear search with an exact string match. Only the first option of that name is updated,
        /// and an unknown name changes nothing.
        /// </summary>
        public void SetOptionValue(string szOption, int nValue)
        {
            try
            {
                foreach (MenuOption o in mMenuOption)
                {
                    if (o.Option == szOption)
                    {
                        o.Value = nValue;
                        break;
                    }
                } 
            }
            catch (Exception ex)
            {
                ExceptionLog.ExceptionLog.Instance.Write("MenuConfiguration.SetOptionValue", ex);
            }
        }

        
        /// <summary>
        /// Same lookup as SetOptionValue, but it writes Available instead of Value.
        /// </summary>
        public void SetOptionAvailable(string szOption, int nAvailable)
        {
            try
            {
                foreach (MenuOption o in mMenuOption)
                {
                    if (o.Option == szOption)
                    {
                        o.Available = nAvailable;
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionLog.ExceptionLog.Instance.Write("MenuConfiguration.SetOptionAvailable", ex);
            }
        }
        #endregion

        #region Public Properties
        public Int32 ID
        {
            get { return mID; }
            set { mID = value; }
        }
        public string Product
        {
            get { return mszProduct; }
            set { mszProduct = value; }
        }

        public string RDMDisplay
        {
            get { return mszRDMDisplay; }
            set { mszRDMDisplay = value; }
        }

        public List<MenuPage> MenuPage
        {
            get { return mMenuPage; }
            set { mMenuPage = value; }
        }

        public List<MenuOption> MenuOption
        {
            get { return mMenuOption; }
            set { mMenuOption = value; }
        }

        /// <summary>
        /// Recounted on each read from the options on the PASSIVE, ACTIVE, CD and SONDE pages.
        /// Pages ACTIVE, ACTIVE, SONDE, ANTENNA_MODE give 3. ReadLocatorSettings reads this many
        /// mode flags before any custom frequency flags.
        /// </summary>
        public int Modes
        {
            get 
            {
                int  nModes = 0;
                foreach(MenuOption o in mMenuOption)
                {
                    if ((String.Compare(o.Page, "PASSIVE") == 0) ||
                        (String.Compare(o.Page, "ACTIVE") == 0) ||
                        (String.Compare(o.Page, "CD") == 0) ||
                        (String.Compare(o.Page, "SONDE") == 0))
                    {
                        nModes++;
                    }
                }
                return nModes;
            }
        }
        #endregion
    }
}
