/*
 * Describes one menu option with an integer ID and value plus seven strings: the option name, its
 * text and tag, the text and tag of its option list, and disclaimer text and tag. Instances are
 * saved and restored through ISerializable, where GetObjectData and the deserializing constructor
 * share nine string keys. The parameterless constructor and Clear both set the integers to zero
 * and the strings to string.Empty, so a fresh or cleared object holds no null strings.
 */
namespace CALVERENCommon.CALVERENConfigData
{
    using System;
    using System.Runtime.Serialization;

    [Serializable]
    public class MenuOptionData : ISerializable
    {
        /// <summary>
        /// Strings start as string.Empty, so reading any text property of a new object gives an
        /// empty string rather than null.
        /// </summary>
        public MenuOptionData()
        {
            this.mID = 0;
            this.mszOption = string.Empty;
            this.mValue = 0;
            this.mszText = string.Empty;
            this.mszTag = string.Empty;
            this.mszOptionsText = string.Empty;
            this.mszOptionsTag = string.Empty;
            this.mszDisclaimerText = string.Empty;
            this.mszDisclaimerTag = string.Empty;
        }

        /// <summary>
        /// Arguments are stored as given with no checks, so a null string passed here stays null
        /// until Clear or a setter replaces it.
        /// </summary>
        public MenuOptionData(int nID, string szOption, int nValue, string szText, string szTag, string szOptionsText, string szOptionsTag, string szDisclaimerText, string szDisclaimerTag)
        {
            this.mID = nID;
            this.mszOption = szOption;
            this.mValue = nValue;
            this.mszText = szText;
            this.mszTag = szTag;
            this.mszOptionsText = szOptionsText;
            this.mszOptionsTag = szOptionsTag;
            this.mszDisclaimerText = szDisclaimerText;
            this.mszDisclaimerTag = szDisclaimerTag;
        }

        /// <summary>
        /// Keys read here must match those in GetObjectData exactly, including case. A renamed key
        /// makes data written under the old name fail to load, because a missing name throws
        /// instead of yielding a default.
        /// </summary>
        public MenuOptionData(SerializationInfo info, StreamingContext ctxt)
        {
            this.mID = info.GetInt32("ID");
            this.mszOption = info.GetString("Option");
            this.mValue = info.GetInt32("Value");
            this.mszText = info.GetString("Text");
            this.mszTag = info.GetString("Tag");
            this.mszOptionsText = info.GetString("OptionsText");
            this.mszOptionsTag = info.GetString("OptionsTag");
            this.mszDisclaimerText = info.GetString("DisclaimerText");
            this.mszDisclaimerTag = info.GetString("DisclaimerTag");
        }

        /// <summary>
        /// Resets every field to the values the parameterless constructor sets, so one instance can
        /// be reused without leftover text from a previous option.
        /// </summary>
        public void Clear()
        {
            this.mID = 0;
            this.mszOption = string.Empty;
            this.mValue = 0;
            this.mszText = string.Empty;
            this.mszTag = string.Empty;
            this.mszOptionsText = string.Empty;
            this.mszOptionsTag = string.Empty;
            this.mszDisclaimerText = string.Empty;
            this.mszDisclaimerTag = string.Empty;
        }

        /// <summary>
        /// An exception from AddValue is written to the exception log and swallowed. The caller
        /// gets no error, and the serialized data then lacks every key after the failing one.
        /// </summary>
        public void GetObjectData(SerializationInfo info, StreamingContext ctxt)
        {
            try
            {
                // The order of the AddValue calls has no effect on reading, because the
                // constructor looks each value up by name.
                info.AddValue("ID", this.mID);
                info.AddValue("Option", this.mszOption);
                info.AddValue("Value", this.mValue);
                info.AddValue("Text", this.mszText);
                info.AddValue("Tag", this.mszTag);
                info.AddValue("OptionsText", this.mszOptionsText);
                info.AddValue("OptionsTag", this.mszOptionsTag);
                info.AddValue("DisclaimerText", this.mszDisclaimerText);
                info.AddValue("DisclaimerTag", this.mszDisclaimerTag);
            }
            catch (Exception exception)
            {
                CALVERENCommon.ExceptionLog.ExceptionLog.Instance.Write("MenuOptionData.GetObjectData", exception);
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

        public string Option
        {
            get
            {
                return this.mszOption;
            }
            set
            {
                this.mszOption = value;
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

        public string Text
        {
            get
            {
                return this.mszText;
            }
            set
            {
                this.mszText = value;
            }
        }

        public string Tag
        {
            get
            {
                return this.mszTag;
            }
            set
            {
                this.mszTag = value;
            }
        }

        public string OptionsText
        {
            get
            {
                return this.mszOptionsText;
            }
            set
            {
                this.mszOptionsText = value;
            }
        }

        public string OptionsTag
        {
            get
            {
                return this.mszOptionsTag;
            }
            set
            {
                this.mszOptionsTag = value;
            }
        }

        public string DisclaimerText
        {
            get
            {
                return this.mszDisclaimerText;
            }
            set
            {
                this.mszDisclaimerText = value;
            }
        }

        public string DisclaimerTag
        {
            get
            {
                return this.mszDisclaimerTag;
            }
            set
            {
                this.mszDisclaimerTag = value;
            }
        }

        /// <summary>
        /// Field declaration order does not matter to serialization, which stores and reads each
        /// field under its named key.
        /// </summary>
        private int mID;
        private string mszDisclaimerTag;
        private string mszDisclaimerText;
        private string mszOption;
        private string mszOptionsTag;
        private string mszOptionsText;
        private string mszTag;
        private string mszText;
        private int mValue;
    }
}
