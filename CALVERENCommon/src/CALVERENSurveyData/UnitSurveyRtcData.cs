/*
 * Holds a date, a time and a GPS RTC update count, built either from a SerializationInfo or by
 * copying raw bytes out of a byte array. ConvertToRecord relies on the sequential, one-byte-packed
 * layout so that the bytes at nIndex map onto the fields in declaration order. mPadding takes part
 * only in that byte layout: GetObjectData never writes it, and the constructors and Clear set it
 * to zero.
 */
using System;
using CALVERENCommon.CommonData;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;
using CALVERENCommon.ExceptionLog;

namespace CALVERENCommon.CALVERENSurveyData
{
    [Serializable]
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public class UnitSurveyRtcData : ISerializable
    {
       
        // serializable members START
        private Date mDate;
        private Time mTime;
        /// <summary>
        /// Sits between mTime and mGpsRtcUpdate in the marshalled layout, so removing or moving it
        /// shifts where the update count is read from.
        /// </summary>
        private byte mPadding;  //need to have even number of fields in the struct in order to get
                                // structure to be multiple of 16 bits
        private uint mGpsRtcUpdate;
        // serializable members

        public UnitSurveyRtcData()
        {
            try
            {
                mDate = new Date();
                mTime = new Time();
                mPadding = 0;
                mGpsRtcUpdate = 0;
            }
            catch (Exception ex)
            {
                ExceptionLog.ExceptionLog.Instance.Write("UnitSurveyRtcData.UnitSurveyRtcData", ex);
            }
        }
        public UnitSurveyRtcData(Date date, Time time, uint gpsRtcUpdate)
        {
            try
            {
                mDate = date;
                mTime = time;
                mPadding = 0;
                mGpsRtcUpdate = gpsRtcUpdate;
            }
            catch (Exception ex)
            {
                ExceptionLog.ExceptionLog.Instance.Write("UnitSurveyRtcData.UnitSurveyRtcData", ex);
            }
        }

        // ISerializable members START
        public UnitSurveyRtcData(SerializationInfo info, StreamingContext ctxt)
        {
            // Reads the keys written by GetObjectData; a missing key is logged and leaves the
            // fields after it unset, with mPadding still not restored from the stream.
            try
            {
                mDate = (Date)info.GetValue("Date", typeof(Date));
                mTime = (Time)info.GetValue("Time", typeof(Time));
                mPadding = 0;
                mGpsRtcUpdate = (uint)info.GetUInt32("GpsRtcUpdate");
            }
            catch (Exception ex)
            {
                ExceptionLog.ExceptionLog.Instance.Write("UnitSurveyRtcData.UnitSurveyRtcData", ex);
            }

        }
        // ISerializable members END

        public void Clear()
        {
            try
            {
                // Any exception here is logged and skips the resets that follow it.
                mDate.Clear();
                mTime.Clear();
                mPadding = 0;
                mGpsRtcUpdate = 0;
            }
            catch (Exception ex)
            {
                ExceptionLog.ExceptionLog.Instance.Write("UnitSurveyRtcData.Clear", ex);
            }
        }

        public void GetObjectData(SerializationInfo info, StreamingContext ctxt)
        {
            try
            {
                info.AddValue("Date", mDate);
                info.AddValue("Time", mTime);
                info.AddValue("GpsRtcUpdate", mGpsRtcUpdate);
            }
            catch (Exception ex)
            {
                ExceptionLog.ExceptionLog.Instance.Write("UnitSurveyRtcData.GetObjectData", ex);
            }
        }

        #region static members

        /// <summary>
        /// Number of bytes ConvertToRecord copies out of the array for one record.
        /// </summary>
        public static int Length
        {
            get
            {
                return (12);
            }
        }

        /// <summary>
        /// Copies Length bytes starting at nIndex into unmanaged memory and marshals them into a
        /// new instance assigned to the ref argument; returns 0 on success and 55 after logging a
        /// failure. With a 20-byte array, nIndex 8 reads bytes 8 to 19, while nIndex 9 runs past
        /// the end, so Marshal.Copy throws, the argument stays unchanged and 55 is returned.
        /// </summary>
        public static Int32 ConvertToRecord(Byte[] byteArray, Int32 nIndex, ref UnitSurveyRtcData UnitSurveyRtcData)
        {
            try
            {
                // The parameter shares the class name, but Length is static, so this resolves to
                // the class property.
                Int32 BufferSize = UnitSurveyRtcData.Length;
                IntPtr buffer = Marshal.AllocHGlobal(BufferSize);
                Marshal.Copy(byteArray, nIndex, buffer, BufferSize);
                // PtrToStructure creates a fresh object, so the instance the caller passed in is
                // replaced rather than filled.
                UnitSurveyRtcData = (UnitSurveyRtcData)Marshal.PtrToStructure(buffer, typeof(UnitSurveyRtcData));
                Marshal.FreeHGlobal(buffer);
                return (0);
            }
            catch (Exception ex)
            {
                ExceptionLog.ExceptionLog.Instance.Write("UnitSurveyRtcData.ConvertToRecord", ex);
                return (55);
            }
        }

        #endregion

        #region properties

        public Date Date
        {
            get
            {
                return (mDate);
            }
            set
            {
                mDate = value;
            }
        }

        public Time Time
        {
            get
            {
                return (mTime);
            }
            set
            {
                mTime = value;
            }
        }

        public uint GpsRtcUpdate
        {
            get
            {
                return (mGpsRtcUpdate);                
            }
            set
            {
                mGpsRtcUpdate = value;
            }
        }

        #endregion
    }
}
