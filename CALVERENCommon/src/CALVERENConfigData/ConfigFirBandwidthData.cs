/*
 * Represents one row of an integer ID, a text bandwidth label and an integer value, and can be
 * serialized through ISerializable. GetObjectData stores the keys "ID", "Bandwidth" and "Value",
 * and the SerializationInfo constructor reads them back by name, so both sides must agree on every
 * key. Clear and the parameterless constructor produce the same zero and empty-string state.
 */
using System;
using System.Data;
using System.Runtime.Serialization;

namespace CALVERENCommon.CALVERENConfigData
{
    #region ConfigFirBandwidthData Class

    [Serializable]
    public class ConfigFirBandwidthData : ISerializable
    {
        #region Member Variables (Table Columns)

            private Int32 mID;
            private String mszBandwidth;
            private Int32 mValue;

        #endregion

        #region Constructors

            public ConfigFirBandwidthData()
            {
                mID = 0;
                
                mszBandwidth = String.Empty;
                
                mValue = 0;
            }

            /// <summary>
            /// Assigns each argument directly. The label is not checked, so null is stored as null.
            /// </summary>
            public ConfigFirBandwidthData(Int32 nID, String szBandwidth, Int32 nValue)
            {
                mID = nID;
                
                mszBandwidth = szBandwidth;
                
                mValue = nValue;
            }

            /// <summary>
            /// The formatter invokes this to rebuild the object. A key missing from the stream
            /// makes its Get call throw, and the object is never finished.
            /// </summary>
            public ConfigFirBandwidthData(SerializationInfo info, StreamingContext ctxt)
            {
                mID = (Int32)info.GetInt32("ID");

                mszBandwidth = (String)info.GetString("Bandwidth");

                mValue = (Int32)info.GetInt32("Value");
            }

        #endregion

        #region Public Methods

            /// <summary>
            /// Restores the default-constructor values so the same instance can be reused.
            /// </summary>
            public void Clear()
            {
                mID = 0;
                
                mszBandwidth = String.Empty;
                
                mValue = 0;
            }

        #endregion

        #region ISerializable Implementation

            /// <summary>
            /// Writes the fields by name. If AddValue fails, the exception is logged under this
            /// method's name and the method returns normally.
            /// </summary>
            public void GetObjectData(SerializationInfo info, StreamingContext ctxt)
            {
                try
                {
                    info.AddValue("ID", mID);

                    info.AddValue("Bandwidth", mszBandwidth);

                    info.AddValue("Value", mValue);
                }
                catch (Exception ex)
                {
                    CALVERENCommon.ExceptionLog.ExceptionLog.Instance.Write("ConfigFirBandwidthData.GetObjectData", ex);
                }
            }

        #endregion

        #region Public Properties (Accessors/Mutators)

            public Int32 ID
            {
                get { return mID; }

                set { mID = value; }
            }

            public String Bandwidth
            {
                get { return mszBandwidth; }

                set { mszBandwidth = value; }
            }

            public Int32 Value
            {
                get { return mValue; }

                set { mValue = value; }
            }

        #endregion
    }

    #endregion
}
