/*
 * Pairs a widget name with an integer ID and value and serializes them through ISerializable under
 * the keys ID, Widget and Value. The parameterless constructor and Clear yield the same zero and
 * empty-string state, and the deserializing constructor expects the keys that GetObjectData
 * writes.
 */
namespace CALVERENCommon.CALVERENConfigData
{
    using System;
    using System.Runtime.Serialization;

    [Serializable]
    public class MenuWidgetData : ISerializable
    {
        public MenuWidgetData()
        {
            this.mID = 0;
            this.mszWidget = string.Empty;
            this.mValue = 0;
        }

        public MenuWidgetData(int nID, string szWidget, int nValue)
        {
            this.mID = nID;
            this.mszWidget = szWidget;
            this.mValue = nValue;
        }

        /// <summary>
        /// A missing ID, Widget or Value entry makes deserialization throw, and ctxt is not
        /// consulted.
        /// </summary>
        public MenuWidgetData(SerializationInfo info, StreamingContext ctxt)
        {
            this.mID = info.GetInt32("ID");
            this.mszWidget = info.GetString("Widget");
            this.mValue = info.GetInt32("Value");
        }

        /// <summary>
        /// Leaves the same state as a newly built instance, so the object can be reused.
        /// </summary>
        public void Clear()
        {
            this.mID = 0;
            this.mszWidget = string.Empty;
            this.mValue = 0;
        }

        /// <summary>
        /// Exceptions are logged and swallowed. A failure after ID is added leaves the later keys
        /// out of the serialized data, and no error reaches the caller.
        /// </summary>
        public void GetObjectData(SerializationInfo info, StreamingContext ctxt)
        {
            try
            {
                info.AddValue("ID", this.mID);
                info.AddValue("Widget", this.mszWidget);
                info.AddValue("Value", this.mValue);
            }
            catch (Exception exception)
            {
                CALVERENCommon.ExceptionLog.ExceptionLog.Instance.Write("MenuWidgetData.GetObjectData", exception);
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

        public string Widget
        {
            get
            {
                return this.mszWidget;
            }
            set
            {
                this.mszWidget = value;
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

        private int mID;
        private string mszWidget;
        private int mValue;
    }
}
