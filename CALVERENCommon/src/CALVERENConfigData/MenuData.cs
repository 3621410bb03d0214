/*
 * Holds four integer identifiers that link a menu entry to a page, an option and a widget, and
 * carries them through .NET runtime serialization by name. GetObjectData writes each field under a
 * string key, and the (SerializationInfo, StreamingContext) constructor reads the same keys back,
 * so the two lists must stay in step. Clear returns an instance to the all-zero state that the
 * parameterless constructor builds, so one object can be reused.
 */
namespace CALVERENCommon.CALVERENConfigData
{
    using System;
    using System.Runtime.Serialization;

    [Serializable]
    public class MenuData : ISerializable
    {
        public MenuData()
        {
            this.mID = 0;
            this.mPageID = 0;
            this.mOptionID = 0;
            this.mWidgetID = 0;
        }

        public MenuData(int nID, int nPageID, int nOptionID, int nWidgetID, string szText, string szOptions)
        {
            this.mID = nID;
            this.mPageID = nPageID;
            this.mOptionID = nOptionID;
            this.mWidgetID = nWidgetID;
        }

        /// <summary>
        /// The formatter calls this on deserialization. Each GetInt32 key must match a name written
        /// in GetObjectData, and an absent name makes the read throw rather than fall back to zero.
        /// </summary>
        public MenuData(SerializationInfo info, StreamingContext ctxt)
        {
            this.mID = info.GetInt32("ID");
            this.mPageID = info.GetInt32("PageID");
            this.mOptionID = info.GetInt32("OptionID");
            this.mWidgetID = info.GetInt32("WidgetID");
        }

        public void Clear()
        {
            this.mID = 0;
            this.mPageID = 0;
            this.mOptionID = 0;
            this.mWidgetID = 0;
        }

        /// <summary>
        /// Any exception while adding values is logged under this method's name and not rethrown,
        /// so serialization goes on with whatever names were already added.
        /// </summary>
        public void GetObjectData(SerializationInfo info, StreamingContext ctxt)
        {
            try
            {
                info.AddValue("ID", this.mID);
                info.AddValue("PageID", this.mPageID);
                info.AddValue("OptionID", this.mOptionID);
                info.AddValue("WidgetID", this.mWidgetID);
            }
            catch (Exception exception)
            {
                CALVERENCommon.ExceptionLog.ExceptionLog.Instance.Write("MenuData.GetObjectData", exception);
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

        public int PageID
        {
            get
            {
                return this.mPageID;
            }
            set
            {
                this.mPageID = value;
            }
        }

        public int OptionID
        {
            get
            {
                return this.mOptionID;
            }
            set
            {
                this.mOptionID = value;
            }
        }

        public int WidgetID
        {
            get
            {
                return this.mWidgetID;
            }
            set
            {
                this.mWidgetID = value;
            }
        }

        private int mID;
        private int mOptionID;
        private int mPageID;
        private int mWidgetID;
    }
}
