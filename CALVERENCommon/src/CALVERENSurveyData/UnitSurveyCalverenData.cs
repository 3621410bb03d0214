/*
 * Holds one survey record: a type code and three float readings for depth, signal and gain. A
 * record is filled field by field, rebuilt from binary serialization, or copied out of a byte
 * buffer by ConvertToRecord. ConvertToRecord copies the bytes into unmanaged memory and lets the
 * marshaller rebuild an object from the sequential layout, so the field order and Length must
 * agree. The constructors and methods catch and log exceptions instead of throwing, so a failure
 * can leave a record partly set rather than stopping the caller.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;
using CALVERENCommon.CommonData;
using CALVERENCommon.ExceptionLog;

namespace CALVERENCommon.CALVERENSurveyData
{
    /// <summary>
    /// Pack = 1 and field order fix the 16-byte record layout read from the device: one 4-byte type
    /// and three 4-byte floats.
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public class UnitSurveyCalverenData : ISerializable
    {
        #region Data

        /// <summary>
        /// Declaration order is the byte order of a record: bytes 0–3 hold the type, 4–7 depth,
        /// 8–11 signal and 12–15 gain. Reordering, resizing or adding a field changes what
        /// ConvertToRecord reads.
        /// </summary>
        private UInt32 mType;
        private float mDepth;
        private float mSignal;
        private float mGain;

        #endregion

        #region Methods

        public UnitSurveyCalverenData()
        {
            try
            {
                // These zeroes match what Clear sets, so a new record and a cleared one hold the
                // same values.
                this.mType = 0;
                this.mDepth = 0;
                this.mSignal = 0;
                this.mGain = 0;
            }
            catch (Exception ex)
            {
                ExceptionLog.ExceptionLog.Instance.Write("UnitSurveyCalverenData.UnitSurveyCalverenData", ex);
            }
        }

        public UnitSurveyCalverenData(uint type, float depth, float signal, float gain)
        {
            try
            {
                // The values are stored as given with no range check, so NaN or negative readings
                // pass through unchanged.
                this.mType = type;
                this.mDepth = depth;
                this.mSignal = signal;
                this.mGain = gain;
            }
            catch (Exception ex)
            {
                ExceptionLog.ExceptionLog.Instance.Write("UnitSurveyCalverenData.UnitSurveyCalverenData", ex);
            }
        }

        /// <summary>
        /// Reads back the values written under the same keys by GetObjectData. A failed read is
        /// logged and the remaining fields keep their defaults.
        /// </summary>
        public UnitSurveyCalverenData(SerializationInfo info, StreamingContext ctxt)
        {
            try
            {
                // Reads run in order and each throws on a missing or unconvertible key. For
                // example, a missing "Signal" leaves type and depth set while signal and gain stay
                // 0.
                this.mType = info.GetUInt32("Type");
                this.mDepth = info.GetSingle("Depth");
                this.mSignal = info.GetSingle("Signal");
                this.mGain = info.GetSingle("Gain");
            }
            catch (Exception ex)
            {
                ExceptionLog.ExceptionLog.Instance.Write("UnitSurveyCalverenData.UnitSurveyCalverenData", ex);
            }
        }

        public void Clear()
        {
            try
            {
                this.mType = 0;
                this.mDepth = 0;
                this.mSignal = 0;
                this.mGain = 0;
            }
            catch (Exception ex)
            {
                ExceptionLog.ExceptionLog.Instance.Write("UnitSurveyCalverenData.Clear", ex);
            }
        }

        public void GetObjectData(SerializationInfo info, StreamingContext ctxt)
        {
            try
            {
                // These four keys are the ones the deserializing constructor reads, so renaming a
                // key on only one side makes that read fail.
                info.AddValue("Type", this.mType);
                info.AddValue("Depth", this.mDepth);
                info.AddValue("Signal", this.mSignal);
                info.AddValue("Gain", this.mGain);

            }
            catch (Exception ex)
            {
                ExceptionLog.ExceptionLog.Instance.Write("UnitSurveyCalverenData.GetObjectData", ex);
            }
        }

        /// <summary>
        /// Copies Length bytes from nIndex, so byteArray needs at least nIndex + 16 bytes. Returns
        /// 0 on success and 55 after logging a failure.
        /// </summary>
        public static int ConvertToRecord(byte[] byteArray, int nIndex, ref UnitSurveyCalverenData UnitSurveyCalverenData)
        {
            try
            {
                // The copy span is the fixed Length, not a measured size. Marshal.Copy throws when
                // nIndex + 16 runs past the array end: nIndex 10 on a 20-byte array needs 26
                // bytes, so the method logs and returns 55.
                int nSize = Length;
                IntPtr ptr = Marshal.AllocHGlobal(nSize);
                // The bytes are copied unaltered, so the type and floats are decoded in the host's
                // native byte order.
                Marshal.Copy(byteArray, nIndex, ptr, nSize);

                // Replaces the caller's reference with a new instance built from the copied bytes.
                UnitSurveyCalverenData = (UnitSurveyCalverenData)Marshal.PtrToStructure(ptr, typeof(UnitSurveyCalverenData));
                // The block is released only after PtrToStructure has built the managed object,
                // which holds its own copy of the values.
                Marshal.FreeHGlobal(ptr);
                return 0;
            }
            catch (Exception ex)
            {
                ExceptionLog.ExceptionLog.Instance.Write("UnitSurveyCalverenData.ConvertToRecord", ex);
                return 55;
            }
        }

        #endregion

        #region Properties

        /// <summary>
        /// Must stay equal to the marshalled size: 4 fields × 4 bytes = 16.
        /// </summary>
        public static int Length
        {
            get
            {
                return 16;
            }
        }

        public uint Type
        {
            get
            {
                return this.mType;
            }
            set
            {
                this.mType = value;
            }
        }

        public float Depth
        {
            get
            {
                return this.mDepth;
            }
            set
            {
                this.mDepth = value;
            }
        }

        public float Signal
        {
            get
            {
                return this.mSignal;
            }
            set
            {
                this.mSignal = value;
            }
        }

        public float Gain
        {
            get
            {
                return this.mGain;
            }
            set
            {
                this.mGain = value;
            }
        }

        #endregion
    }
}
