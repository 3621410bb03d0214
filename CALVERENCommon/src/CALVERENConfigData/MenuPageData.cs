/*
 * Describes one menu page by an integer ID and value, a page name, default text and a language
 * tag, and round-trips them through ISerializable using five named keys. GetObjectData and the
 * deserializing constructor must list the same keys. Clear restores the zero and empty-string
 * state of the parameterless constructor.
 */
namespace CALVERENCommon.CALVERENConfigData
{
    using System;
    using System.Runtime.Serialization;

    [Serializable]
    public class MenuPageData : ISerializable
    {
        public MenuPageData()
        {
            this.mID = 0;
            this.mszPage = string.Empty;
            this.mValue = 0;
            this.mszDefaultText = string.Empty;
            this.mszLanguageTag = string.Empty;
        }

        /// <summary>
        /// The second argument, although named szOption, is stored as the page name that Page
        /// returns. No argument is checked, so null strings are kept as null.
        /// </summary>
        public MenuPageData(int nID, string szOption, int nValue, string szDefaultText, string szLanguageTag)
        {
            this.mID = nID;
            this.mszPage = szOption;
            this.mValue = nValue;
            this.mszDefaultText = szDefaultText;
            this.mszLanguageTag = szLanguageTag;
        }

        /// <summary>
        /// Reads back the five names written by GetObjectData. An absent name throws during
        /// deserialization instead of leaving the field at its default.
        /// </summary>
        public MenuPageData(SerializationInfo info, StreamingContext ctxt)
        {
            this.mID = info.GetInt32("ID");
            this.mszPage = info.GetString("Page");
            this.mValue = info.GetInt32("Value");
            this.mszDefaultText = info.GetString("DefaultText");
            this.mszLanguageTag = info.GetString("LanguageTag");
        }

        public void Clear()
        {
            this.mID = 0;
            this.mszPage = string.Empty;
            this.mValue = 0;
            this.mszDefaultText = string.Empty;
            this.mszLanguageTag = string.Empty;
        }

        /// <summary>
        /// Failures are logged under this method's name and not rethrown, so a partly filled
        /// SerializationInfo can be emitted and then fail to load in the constructor above.
        /// </summary>
        public void GetObjectData(SerializationInfo info, StreamingContext ctxt)
        {
            try
            {
                info.AddValue("ID", this.mID);
                info.AddValue("Page", this.mszPage);
                info.AddValue("Value", this.mValue);
                info.AddValue("DefaultText", this.mszDefaultText);
                info.AddValue("LanguageTag", this.mszLanguageTag);
            }
            catch (Exception exception)
            {
                CALVERENCommon.ExceptionLog.ExceptionLog.Instance.Write("MenuPageData.GetObjectData", exception);
            }
        }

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

        public string Page
        {
            get
            {
                return this.mszPage;
            }
            set
            {
                this.mszPage = value;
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

        public string DefaultText
        {
            get
            {
                return this.mszDefaultText;
            }
            set
            {
                this.mszDefaultText = value;
            }
        }

        public string LanguageTag
        {
            get
            {
                return this.mszLanguageTag;
            }
            set
            {
                this.mszLanguageTag = value;
            }
        }

        /// <summary>
        /// Declaration order is irrelevant to the stored data, which is keyed by name.
        /// </summary>
        private int mID;
        private string mszDefaultText;
        private string mszLanguageTag;
        private string mszPage;
        private int mValue;
    }
}
