/*
 * Holds one packed 8-byte logging record of a Date, a Time and an update byte, and converts it
 * from raw bytes or to and from .NET serialization. ConvertToRecord copies Length bytes into
 * unmanaged memory and has the marshaller build a new instance, so the marshalled sizes of Date
 * and Time plus one byte must add up to Length. Serialization stores Date and Time as nested
 * objects and the update byte by name. The constructors and methods pass exceptions to
 * ExceptionLog rather than letting them escape.
 */
using System;
using System.Runtime.InteropServices;
using CALVERENCommon.Utilities;
using CALVERENCommon.CommonData;
using System.Runtime.Serialization;
using CALVERENCommon.ExceptionLog;

namespace CALVERENCommon.CALVERENLoggingData
{
    /// <summary>
    /// Summary description for UnitLoggingRtcData.
    /// </summary>
#pragma warning disable 649
    [Serializable]
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public class UnitLoggingRtcData : ISerializable
    {
        /// <summary>
        /// With sequential layout and Pack = 1, mDate comes first, mTime follows, and mUpdate takes
        /// the last byte, at offset 7 when Length matches the layout.
        /// </summary>
        private Date mDate;
        private Time mTime;
        private byte mUpdate;

        /// <summary>
        /// UnitLoggingRtcData constructor
        /// </summary>
        public UnitLoggingRtcData()
        {
            try
            {
                mDate = new Date();
                mTime = new Time();
                mUpdate = 0;
            }
            catch (Exception exp)
            {
                ExceptionLog.ExceptionLog.Instance.Write("UnitLoggingRtcData.UnitLoggingRtcData", exp);
            }
        }

        /// <summary>
        /// UnitLoggingRtcData constructor
        /// </summary>
        public UnitLoggingRtcData(Date date, Time time, byte update)
        {
            try
            {
                mDate = date;
                mTime = time;
                mUpdate = update;
            }
            catch (Exception exp)
            {
                ExceptionLog.ExceptionLog.Instance.Write("UnitLoggingRtcData.UnitLoggingRtcData", exp);
            }
        }

        /// <summary>
        /// UnitLoggingRtcData constructor
        /// </summary>
        public UnitLoggingRtcData(SerializationInfo info, StreamingContext ctxt)
        {
            try
            {
                // Date and Time are read back as whole objects under the names GetObjectData uses
                // and cast to their types; if a read fails, the exception is logged and the later
                // fields keep their defaults.
                mDate = (Date)info.GetValue("Date", typeof(Date));
                mTime = (Time)info.GetValue("Time", typeof(Time));
                mUpdate = info.GetByte("Update");
            }
            catch (Exception exp)
            {
                ExceptionLog.ExceptionLog.Instance.Write("UnitLoggingRtcData.UnitLoggingRtcData", exp);
            }
        }

        /// <summary>
        /// Clear
        /// </summary>
        public void Clear()
        {
            try
            {
                // Resets Date and Time through their own Clear methods rather than replacing them
                // with new objects.
                mDate.Clear();
                mTime.Clear();
                mUpdate = 0;
            }
            catch (Exception exp)
            {
                ExceptionLog.ExceptionLog.Instance.Write("UnitLoggingRtcData.Clear", exp);
            }
        }

        /// <summary>
        /// GetObjectData
        /// </summary>
        public void GetObjectData(SerializationInfo info, StreamingContext ctxt)
        {
            try
            {
                // Date and Time are added as objects, so the formatter stores them as nested
                // values that the serialization constructor reads back with GetValue.
                info.AddValue("Date", mDate);
                info.AddValue("Time", mTime);
                info.AddValue("Update", mUpdate);
            }
            catch (Exception exp)
            {
                ExceptionLog.ExceptionLog.Instance.Write("UnitLoggingRtcData.GetObjectData", exp);
            }
        }

        /// <summary>
        /// Length
        /// </summary>
        public static int Length
        {
            // Eight bytes in all: one for mUpdate and seven for the marshalled Date and Time
            // together; ConvertToRecord copies exactly this many.
            get { return 8; }
        }

        /// <summary>
        /// ConvertToRecord
        /// </summary>
        public static int ConvertToRecord(byte[] byteArray, int nIndex, ref UnitLoggingRtcData UnitLoggingRtcData)
        {
            // Returns 0 on success or 55 after logging any exception; an array shorter than nIndex
            // + 8 throws during the copy and leaves the ref argument unchanged.
            try
            {
                int nSize = UnitLoggingRtcData.Length;
                IntPtr pBuffer = System.Runtime.InteropServices.Marshal.AllocHGlobal(nSize);
                System.Runtime.InteropServices.Marshal.Copy(byteArray, nIndex, pBuffer, nSize);

                // The marshaller builds the new instance, including its Date and Time, from the 8
                // buffered bytes and replaces whatever the ref argument held.
                UnitLoggingRtcData = (UnitLoggingRtcData)System.Runtime.InteropServices.Marshal.PtrToStructure(pBuffer, typeof(UnitLoggingRtcData));

                System.Runtime.InteropServices.Marshal.FreeHGlobal(pBuffer);

                return 0;
            }
            catch (Exception exp)
            {
                ExceptionLog.ExceptionLog.Instance.Write("UnitLoggingRtcData.ConvertToRecord", exp);
                return 55;
            }
        }


        /// <summary>
        /// Date
        /// </summary>
        public Date Date
        {
            get { return (mDate); }
            set { mDate = value; }
        }

        /// <summary>
        /// Time
        /// </summary>
        public Time Time
        {
            get { return (mTime); }
            set { mTime = value; }
        }

        /// <summary>
        /// Update
        /// </summary>
        public byte Update
        {
            get { return (mUpdate); }
            set { mUpdate = value; }
        }

    }
#pragma warning restore 649

}
