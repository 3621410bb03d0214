/*
 * Carries one row of an integer ID, a text method label and an integer value, and serializes it
 * through ISerializable using the keys "ID", "Method" and "Value". The writing side is
 * GetObjectData and the reading side is the SerializationInfo constructor, so a renamed key must
 * change in both. Both the default constructor and Clear set zeros and String.Empty.
 */
using System;
using System.Data;
using System.Runtime.Serialization;

namespace CALVERENCommon.CALVERENConfigData
{
    #region ConfigGradientMethodData Class

    [Serializable]
    public class ConfigGradientMethodData : ISerializable
    {
        #region Member Variables (Table Columns)

            private Int32 mID;
            private String mszMethod;
            private Int32 mValue;

        #endregion

        #region Constructors

            public ConfigGradientMethodData()
            {
                mID = 0;
                
                mszMethod = String.Empty;
                
                mValue = 0;
            }

            /// <summary>
            /// Copies the arguments unchanged. A null method label is kept rather than replaced
            /// with an empty string.
            /// </summary>
            public ConfigGradientMethodData(Int32 nID, String szMethod, Int32 nValue)
            {
                mID = nID;
                
                mszMethod = szMethod;
                
                mValue = nValue;
            }

            /// <summary>
            /// Deserialization path. Values are matched to fields by key name, and a missing key
            /// makes the corresponding Get call throw.
            /// </summary>
            public ConfigGradientMethodData(SerializationInfo info, StreamingContext ctxt)
            {
                mID = (Int32)info.GetInt32("ID");

                mszMethod = (String)info.GetString("Method");

                mValue = (Int32)info.GetInt32("Value");
            }

        #endregion

        #region Public Methods

            /// <summary>
            /// Returns each field to its default-constructor value.
            /// </summary>
            public void Clear()
            {
                mID = 0;
                
                mszMethod = String.Empty;
                
                mValue = 0;
            }

        #endregion

        #region ISerializable Implementation

            /// <summary>
            /// Adds the three fields under fixed names. Any exception is sent to the shared
            /// exception log tagged with this method's name and is not rethrown.
            /// </summary>
            public void GetObjectData(SerializationInfo info, StreamingContext ctxt)
            {
                try
                {
                    info.AddValue("ID", mID);

                    info.AddValue("Method", mszMethod);

                    info.AddValue("Value", mValue);
                }
                catch (Exception ex)
                {
                    CALVERENCommon.ExceptionLog.ExceptionLog.Instance.Write("ConfigGradientMethodData.GetObjectData", ex);
                }
            }

        #endregion

        #region Public Properties (Accessors/Mutators)

            public Int32 ID
            {
                get { return mID; }

                set { mID = value; }
            }

            public String Method
            {
                get { return mszMethod; }

                set { mszMethod = value; }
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
