/*
 * Stores one row of an integer ID, a text switch label and an integer value, and serializes it
 * through ISerializable under the keys "ID", "Switch" and "Value". GetObjectData writes the keys
 * and the SerializationInfo constructor reads them back, so their names must stay identical. The
 * parameterless constructor and Clear both give zeros and an empty string.
 */
using System;
using System.Data;
using System.Runtime.Serialization;

namespace CALVERENCommon.CALVERENConfigData
{
    #region ConfigDepthSwitchData Class

    [Serializable]
    public class ConfigDepthSwitchData : ISerializable
    {
        #region Member Variables (Table Columns)

            private Int32 mID;
            private String mszSwitch;
            private Int32 mValue;

        #endregion

        #region Constructors

            public ConfigDepthSwitchData()
            {
                mID = 0;
                
                mszSwitch = String.Empty;
                
                mValue = 0;
            }

            /// <summary>
            /// Assigns the arguments directly. A null switch label is kept as null instead of the
            /// String.Empty default.
            /// </summary>
            public ConfigDepthSwitchData(Int32 nID, String szSwitch, Int32 nValue)
            {
                mID = nID;
                
                mszSwitch = szSwitch;
                
                mValue = nValue;
            }

            /// <summary>
            /// Used by the formatter to rebuild the object. Entries are found by name, and a
            /// missing key makes the corresponding Get call throw.
            /// </summary>
            public ConfigDepthSwitchData(SerializationInfo info, StreamingContext ctxt)
            {
                mID = (Int32)info.GetInt32("ID");

                mszSwitch = (String)info.GetString("Switch");

                mValue = (Int32)info.GetInt32("Value");
            }

        #endregion

        #region Public Methods

            /// <summary>
            /// Leaves the object in the same state as the default constructor, ready to be filled
            /// again.
            /// </summary>
            public void Clear()
            {
                mID = 0;
                
                mszSwitch = String.Empty;
                
                mValue = 0;
            }

        #endregion

        #region ISerializable Implementation

            /// <summary>
            /// Adds the three fields by key name. Any exception is logged with this method's name
            /// and goes no further, so the caller is not told of the failure.
            /// </summary>
            public void GetObjectData(SerializationInfo info, StreamingContext ctxt)
            {
                try
                {
                    info.AddValue("ID", mID);

                    info.AddValue("Switch", mszSwitch);

                    info.AddValue("Value", mValue);
                }
                catch (Exception ex)
                {
                    CALVERENCommon.ExceptionLog.ExceptionLog.Instance.Write("ConfigDepthSwitchData.GetObjectData", ex);
                }
            }

        #endregion

        #region Public Properties (Accessors/Mutators)

            public Int32 ID
            {
                get { return mID; }

                set { mID = value; }
            }

            public String Switch
            {
                get { return mszSwitch; }

                set { mszSwitch = value; }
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
