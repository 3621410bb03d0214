/*
 * Carries one row made of an integer ID, a text mode label and an integer value, and serializes it
 * through ISerializable using the keys "ID", "Mode" and "Value". Writing happens in GetObjectData
 * and reading happens in the SerializationInfo constructor, so both must keep the same key names.
 * The parameterless constructor and Clear both leave zeros and an empty string.
 */
using System;
using System.Data;
using System.Runtime.Serialization;

namespace CALVERENCommon.CALVERENConfigData
{
    #region ConfigAntennaModeData Class

    [Serializable]
    public class ConfigAntennaModeData : ISerializable
    {
        #region Member Variables (Table Columns)

            private Int32 mID;
            private String mszMode;
            private Int32 mValue;

        #endregion

        #region Constructors

            public ConfigAntennaModeData()
            {
                mID = 0;
                
                mszMode = String.Empty;
                
                mValue = 0;
            }

            /// <summary>
            /// Copies the arguments without validation. Passing null for the mode leaves the field
            /// null, unlike the empty-string default.
            /// </summary>
            public ConfigAntennaModeData(Int32 nID, String szMode, Int32 nValue)
            {
                mID = nID;
                
                mszMode = szMode;
                
                mValue = nValue;
            }

            /// <summary>
            /// Runs when the formatter rebuilds the object. Each Get call looks its key up by name
            /// and throws if the stream does not contain that key.
            /// </summary>
            public ConfigAntennaModeData(SerializationInfo info, StreamingContext ctxt)
            {
                mID = (Int32)info.GetInt32("ID");

                mszMode = (String)info.GetString("Mode");

                mValue = (Int32)info.GetInt32("Value");
            }

        #endregion

        #region Public Methods

            /// <summary>
            /// Gives the same field values as a freshly constructed default instance.
            /// </summary>
            public void Clear()
            {
                mID = 0;
                
                mszMode = String.Empty;
                
                mValue = 0;
            }

        #endregion

        #region ISerializable Implementation

            /// <summary>
            /// Writes the three fields by name. If AddValue throws, the exception is logged with
            /// this method's name and then swallowed, so the caller sees no error.
            /// </summary>
            public void GetObjectData(SerializationInfo info, StreamingContext ctxt)
            {
                try
                {
                    info.AddValue("ID", mID);

                    info.AddValue("Mode", mszMode);

                    info.AddValue("Value", mValue);
                }
                catch (Exception ex)
                {
                    CALVERENCommon.ExceptionLog.ExceptionLog.Instance.Write("ConfigAntennaModeData.GetObjectData", ex);
                }
            }

        #endregion

        #region Public Properties (Accessors/Mutators)

            public Int32 ID
            {
                get { return mID; }

                set { mID = value; }
            }

            public String Mode
            {
                get { return mszMode; }

                set { mszMode = value; }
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
