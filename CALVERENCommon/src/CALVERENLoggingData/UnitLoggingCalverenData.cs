/*
 * Holds one packed 13-byte logging record made of a type byte and three floats, and moves it
 * between a raw byte array and .NET serialization. ConvertToRecord copies Length bytes into
 * unmanaged memory and has the marshaller build a new instance from them, so field order, Pack = 1
 * and Length must agree. GetObjectData and the serialization constructor write and read the same
 * four names. The constructors, Clear, GetObjectData and ConvertToRecord catch exceptions and pass
 * them to ExceptionLog rather than letting them escape.
 */
using System;
using System.Runtime.InteropServices;
using CALVERENCommon.Utilities;
using System.Runtime.Serialization;
using CALVERENCommon.ExceptionLog;

namespace CALVERENCommon.CALVERENLoggingData
{
    /// <summary>
    /// Summary description for UnitLoggingCalverenData.
    /// </summary>
#pragma warning disable 649    
    [Serializable]
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public class UnitLoggingCalverenData : ISerializable
    {
        /// <summary>
        /// With sequential layout and Pack = 1 the fields sit back to back in declaration order:
        /// mType at offset 0, mDepth at 1, mSignal at 5 and mGain at 9, so reordering or retyping a
        /// field changes how every record decodes.
        /// </summary>
        private byte mType;
        private float mDepth;
        private float mSignal;
        private float mGain;
 

        /// <summary>
        /// UnitLoggingCalverenData constructor
        /// </summary>
        public UnitLoggingCalverenData()
        {
            try
            {
                mType = 0;
                mDepth = 0;
                mSignal = 0;
                mGain = 0;
            }
            catch (Exception exp)
            {
                ExceptionLog.ExceptionLog.Instance.Write("UnitLoggingCalverenData.UnitLoggingCalverenData", exp);
            }
        }

        /// <summary>
        /// UnitLoggingCalverenData constructor
        /// </summary>
        public UnitLoggingCalverenData(byte type, float depth, float signal, float gain)
        {
            try
            {
                mType = type;
                mDepth = depth;
                mSignal = signal;
                mGain = gain;
            }
            catch (Exception exp)
            {
                ExceptionLog.ExceptionLog.Instance.Write("UnitLoggingCalverenData.UnitLoggingCalverenData", exp);
            }
        }

        /// <summary>
        /// UnitLoggingCalverenData constructor
        /// </summary>
        public UnitLoggingCalverenData(SerializationInfo info, StreamingContext ctxt)
        {
            try
            {
                // Reads values back by the names GetObjectData writes; if one is missing, the
                // exception is logged, and that field and those after it keep their zero defaults.
                mType = info.GetByte("Type");
                mDepth = info.GetSingle("Depth");
                mSignal = info.GetSingle("Signal");
                mGain = info.GetSingle("Gain");
            }
            catch (Exception exp)
            {
                ExceptionLog.ExceptionLog.Instance.Write("UnitLoggingCalverenData.UnitLoggingCalverenData", exp);
            }
        }

        /// <summary>
        /// Clear
        /// </summary>
        public void Clear()
        {
            try
            {
                mType = 0;
                mDepth = 0;
                mSignal = 0;
                mGain = 0;
            }
            catch (Exception exp)
            {
                ExceptionLog.ExceptionLog.Instance.Write("UnitLoggingCalverenData.Clear", exp);
            }
        }

        /// <summary>
        /// GetObjectData
        /// </summary>
        public void GetObjectData(SerializationInfo info, StreamingContext ctxt)
        {
            try
            {
                info.AddValue("Type", mType);
                info.AddValue("Depth", mDepth);
                info.AddValue("Signal", mSignal);
                info.AddValue("Gain", mGain);
            }
            catch (Exception exp)
            {
                ExceptionLog.ExceptionLog.Instance.Write("UnitLoggingCalverenData.GetObjectData", exp);
            }
        }

        /// <summary>
        /// Length
        /// </summary>
        public static int Length
        {
            // Packed size of the fields: 1 byte for mType plus three 4-byte floats gives 13;
            // ConvertToRecord copies exactly this many bytes, so it must change with any field
            // change.
            get { return 13; }
        }

        /// <summary>
        /// ConvertToRecord
        /// </summary>
        public static int ConvertToRecord(byte[] byteArray, int nIndex, ref UnitLoggingCalverenData UnitLoggingCalverenData)
        {
            // Returns 0 on success and 55 when any step throws; if the throw comes before the
            // assignment below, the caller's reference is left as it was.
            try
            {
                int nSize = UnitLoggingCalverenData.Length;
                IntPtr pBuffer = System.Runtime.InteropServices.Marshal.AllocHGlobal(nSize);
                // Copies bytes nIndex through nIndex + 12; an array too short for that throws and
                // the method returns 55, for example a 20-byte array with nIndex 10 needs 23
                // bytes.
                System.Runtime.InteropServices.Marshal.Copy(byteArray, nIndex, pBuffer, nSize);

                // The marshaller creates a new instance, fills it from the buffer in the
                // platform's byte order and replaces whatever the ref argument held.
                UnitLoggingCalverenData = (UnitLoggingCalverenData)System.Runtime.InteropServices.Marshal.PtrToStructure(pBuffer, typeof(UnitLoggingCalverenData));

                System.Runtime.InteropServices.Marshal.FreeHGlobal(pBuffer);

                return 0;
            }
            catch (Exception exp)
            {
                ExceptionLog.ExceptionLog.Instance.Write("UnitLoggingCalverenData.ConvertToRecord", exp);
                return 55;
            }
        }


        /// <summary>
        /// Type
        /// </summary>
        public byte Type
        {
            get { return (mType); }
            set { mType = value; }
        }

        /// <summary>
        /// Depth
        /// </summary>
        public float Depth
        {
            get { return (mDepth); }
            set { mDepth = value; }
        }

        /// <summary>
        /// Signal
        /// </summary>
        public float Signal
        {
            get { return (mSignal); }
            set { mSignal = value; }
        }

        /// <summary>
        /// Gain
        /// </summary>
        public float Gain
        {
            get { return (mGain); }
            set { mGain = value; }
        }


    }
#pragma warning restore 649

}
