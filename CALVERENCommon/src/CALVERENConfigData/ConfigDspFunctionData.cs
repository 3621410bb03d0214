/*
 * Keeps one row of an integer ID, a text function label and an integer value, and supports .NET
 * serialization through ISerializable. The keys "ID", "Function" and "Value" are written in
 * GetObjectData and read back in the SerializationInfo constructor, so both sides must use the
 * same spelling. A new instance and a cleared instance hold zeros and an empty string.
 */
using System;
using System.Data;
using System.Runtime.Serialization;

namespace CALVERENCommon.CALVERENConfigData
{
    #region ConfigDspFunctionData Class

    [Serializable]
    public class ConfigDspFunctionData : ISerializable
    {
        #region Member Variables (Table Columns)

            private Int32 mID;
            private String mszFunction;
            private Int32 mValue;

        #endregion

        #region Constructors

            public ConfigDspFunctionData()
            {
                mID = 0;
                
                mszFunction = String.Empty;
                
                mValue = 0;
            }

            /// <summary>
            /// Takes the arguments as they are, with no validation, so a null function label
            /// remains null.
            /// </summary>
            public ConfigDspFunctionData(Int32 nID, String szFunction, Int32 nValue)
            {
                mID = nID;
                
                mszFunction = szFunction;
                
                mValue = nValue;
            }

            /// <summary>
            /// Deserialization constructor. Each Get call finds its entry by key name and throws if
            /// that key is absent from the stream.
            /// </summary>
            public ConfigDspFunctionData(SerializationInfo info, StreamingContext ctxt)
            {
                mID = (Int32)info.GetInt32("ID");

                mszFunction = (String)info.GetString("Function");

                mValue = (Int32)info.GetInt32("Value");
            }

        #endregion

        #region Public Methods

            /// <summary>
            /// Sets the fields back to the defaults the parameterless constructor uses.
            /// </summary>
            public void Clear()
            {
                mID = 0;
                
                mszFunction = String.Empty;
                
                mValue = 0;
            }

        #endregion

        #region ISerializable Implementation

            /// <summary>
            /// Writes the fields under fixed keys. An exception from AddValue is recorded in the
            /// shared exception log under this method's name and is not rethrown.
            /// </summary>
            public void GetObjectData(SerializationInfo info, StreamingContext ctxt)
            {
                try
                {
                    info.AddValue("ID", mID);

                    info.AddValue("Function", mszFunction);

                    info.AddValue("Value", mValue);
                }
                catch (Exception ex)
                {
                    CALVERENCommon.ExceptionLog.ExceptionLog.Instance.Write("ConfigDspFunctionData.GetObjectData", ex);
                }
            }

        #endregion

        #region Public Properties (Accessors/Mutators)

            public Int32 ID
            {
                get { return mID; }

                set { mID = value; }
            }

            public String Function
            {
                get { return mszFunction; }

                set { mszFunction = value; }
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
