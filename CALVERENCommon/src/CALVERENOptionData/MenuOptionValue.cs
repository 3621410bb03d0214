/*
 * Holds one menu option entry: a numeric ID, an option string, a page string, a value and an
 * availability number, and serializes them under fixed keys. MenuConfigurationValue finds entries
 * by ID or option string and reads or writes Value and Available on them.
 */
using System;
using System.Text;
using System.Runtime.Serialization;
using CALVERENCommon.ExceptionLog;

namespace CALVERENCommon.CALVERENOptionData
{
    [Serializable]
    public class MenuOptionValue : ISerializable
    {
        #region Data

        /// <summary>
        /// ID and Option are the two keys MenuConfigurationValue searches by; nothing here keeps
        /// them unique.
        /// </summary>
        private int mID;
        private String mOption;
        private String mPage;
        private int mValue;
        /// <summary>
        /// Stored as a plain int; MenuConfigurationValue returns -1 in its place when no option
        /// matches.
        /// </summary>
        private int mAvailable;

        #endregion

        #region Methods

        /// <summary>
        /// Starts from the same state Clear produces: ID 0, empty option and page strings, Value 0
        /// and Available 0.
        /// </summary>
        public MenuOptionValue()
        {
            try
            {
                this.Clear();
            }
            catch (Exception ex)
            {
                ExceptionLog.ExceptionLog.Instance.Write("MenuOptionValue.MenuOptionValue", ex);
            }
        }

        /// <summary>
        /// Takes all five values as given, with no range or null checks.
        /// </summary>
        public MenuOptionValue(int nID, String szOption, String szPage, int nValue, int nAvailable)
        {
            try
            {
                this.mID = nID;
                this.mOption = szOption;
                this.mPage = szPage;
                this.mValue = nValue;
                this.mAvailable = nAvailable;
            }
            catch (Exception ex)
            {
                ExceptionLog.ExceptionLog.Instance.Write("MenuOptionValue.MenuOptionValue", ex);
            }
        }

        /// <summary>
        /// Keys here must match GetObjectData; if one is missing the exception is logged and the
        /// fields from that key onward keep their defaults, 0 for numbers and null for strings.
        /// </summary>
        public MenuOptionValue(SerializationInfo info, StreamingContext ctxt)
        {
            try
            {
                mID = info.GetInt32("ID");
                mOption = info.GetString("Option");
                mPage = info.GetString("Page");
                mValue = info.GetInt32("Value");
                mAvailable = info.GetInt32("Available");
            }
            catch (Exception ex)
            {
                ExceptionLog.ExceptionLog.Instance.Write("MenuOptionValue.MenuOptionValue", ex);
            }
        }

        /// <summary>
        /// Resets in place; MenuConfigurationValue.Clear calls this on each entry before removing
        /// it from its list.
        /// </summary>
        public void Clear()
        {
            try
            {
                this.mID = 0;
                this.mOption = string.Empty;
                this.mPage = string.Empty;
                this.mValue = 0;
                this.mAvailable = 0;
            }
            catch (Exception ex)
            {
                ExceptionLog.ExceptionLog.Instance.Write("MenuOptionValue.Clear", ex);
            }
        }

        /// <summary>
        /// Writes the five fields under the keys the deserialization constructor reads back.
        /// </summary>
        public void GetObjectData(SerializationInfo info, StreamingContext ctxt)
        {
            try
            {
                info.AddValue("ID", mID);
                info.AddValue("Option", mOption);
                info.AddValue("Page", mPage);
                info.AddValue("Value", mValue);
                info.AddValue("Available", mAvailable);
            }
            catch (Exception ex)
            {
                ExceptionLog.ExceptionLog.Instance.Write("MenuOptionValue.GetObjectData", ex);
            }
        }

        #endregion

        #region Properties

        public int ID
        {
            get
            {
                return this.mID;
            }
            set
            {
                this.mID = value;
            }
        }

        public String Option
        {
            get
            {
                return mOption;
            }
            set
            {
                this.mOption = value;
            }
        }

        public String Page
        {
            get
            {
                return mPage;
            }
            set
            {
                this.mPage = value;
            }
        }

        public int Value
        {
            get
            {
                return this.mValue;
            }
            set
            {
                this.mValue = value;
            }
        }

        public int Available
        {
            get
            {
                return mAvailable;
            }
            set
            {
                this.mAvailable = value;
            }
        }

        #endregion
    }
}
