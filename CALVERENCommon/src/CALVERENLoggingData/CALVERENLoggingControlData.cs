/*
 * Holds one fixed-size logging control record read from a raw byte buffer, giving a sector range,
 * an entry count and a real-time-clock date and time stamp. Convert turns Length bytes at a given
 * offset into an instance by copying them to unmanaged memory and marshaling them back through the
 * sequential, one-byte-packed field layout, so field order and padding fix the byte layout.
 * IsValid and Size then work on the decoded values.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using CALVERENCommon.CommonData;
using CALVERENCommon.ExceptionLog;

namespace CALVERENCommon.CALVERENLoggingData
{
    /// <summary>
    /// Pack = 1 means no alignment gaps are inserted, so the fields below map byte for byte, in
    /// declaration order, onto the record that Convert reads.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public class CALVERENLoggingControlData
    {
        #region Data

        private Schema mSchema;
        private Date mDateRTC;
        private Time mTimeRTC;
        /// <summary>
        /// Explicit filler bytes in the record; both constructors allocate the array at the
        /// SizeConst length so it matches its marshaled size.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst=3)]
        private byte[] mPadding1;

        /// <summary>
        /// Inclusive sector range covered by the log; Size counts both ends.
        /// </summary>
        private int mSectorStart;
        private int mSectorEnd;
        private int mCount;

        /// <summary>
        /// Trailing filler that completes the record.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
        private byte[] mPadding2;

        #endregion

        #region Methods

        public CALVERENLoggingControlData()
        {
            try
            {
                this.mSchema = new Schema();
                this.mDateRTC = new Date();
                this.mTimeRTC = new Time();
                this.mPadding1 = new byte[3];

                this.mSectorStart = 0;
                this.mSectorEnd = 0;
                this.mCount = 0;
                this.mPadding2 = new byte[8];
            }
            catch (Exception ex)
            {
                ExceptionLog.ExceptionLog.Instance.Write("CALVERENLoggingControlData.CALVERENLoggingControlData", ex);
            }
        }

        /// <summary>
        /// Stores the given Schema, Date and Time references as passed and creates fresh padding
        /// arrays.
        /// </summary>
        public CALVERENLoggingControlData(Schema schema, Date date, Time time,
            int sectorStart, int sectorEnd, int count)
        {
            try
            {
                this.mSchema = schema;
                this.mDateRTC = date;
                this.mTimeRTC = time;
                this.mPadding1 = new byte[3];

                this.mSectorStart = sectorStart;
                this.mSectorEnd = sectorEnd;
                this.mCount = count;
                this.mPadding2 = new byte[8];
            }
            catch (Exception ex)
            {
                ExceptionLog.ExceptionLog.Instance.Write("CALVERENLoggingControlData.CALVERENLoggingControlData2", ex);
            }
        }

        /// <summary>
        /// Counts the sectors inclusively and multiplies by 16, e.g. SectorStart 10 and SectorEnd
        /// 13 give (13 - 10 + 1) * 16 = 64.
        /// </summary>
        public float Size()
        {
            new CALVERENLoggingControlData();
            return ((this.SectorEnd - this.SectorStart) + 1) * 16f;
        }
        
        /// <summary>
        /// Valid only when at least one entry is recorded and both the RTC date and time report
        /// themselves valid; the count test comes first, so a zero or negative count returns false
        /// without consulting the date or time.
        /// </summary>
        public bool IsValid()
        {
            return (this.Count > 0) && (this.DateRTC.IsValid() && this.TimeRTC.IsValid());
        }

        /// <summary>
        /// Reads exactly Length bytes starting at nIndex, so byteArray needs at least nIndex +
        /// Length bytes; a shorter buffer makes the copy throw, which is logged and returns false
        /// with dataLogControl left as it was. On success dataLogControl is replaced by a new
        /// instance.
        /// </summary>
        public static bool Convert(byte[] byteArray, int nIndex, ref CALVERENLoggingControlData dataLogControl)
        {
            try
            {
                int nSize = Length;
                IntPtr ptr = Marshal.AllocHGlobal(nSize);
                Marshal.Copy(byteArray, nIndex, ptr, nSize);

                dataLogControl = (CALVERENLoggingControlData)Marshal.PtrToStructure(ptr, typeof(CALVERENLoggingControlData));
                Marshal.FreeHGlobal(ptr);
                return true;
            }
            catch (Exception ex)
            {
                ExceptionLog.ExceptionLog.Instance.Write("CALVERENLoggingControlData.Convert", ex);
                return false;
            }
        }

        #endregion 

        #region Properties

        /// <summary>
        /// Fixed byte count of one marshaled record, used by Convert as the copy size.
        /// </summary>
        public static int Length
        {
            get
            {
                return 32;
            }
        }

        public Schema Schema
        {
            get
            {
                return this.mSchema;
            }
            set
            {
                this.mSchema = value;
            }
        }

        public Date DateRTC
        {
            get
            {
                return this.mDateRTC; 
            }
            set
            {
                this.mDateRTC = value; 
            }
        }

        public Time TimeRTC
        {
            get
            {
                return this.mTimeRTC;
            }
            set
            {
                this.mTimeRTC = value;
            }
        }

        public int SectorStart
        {
            get
            {
                return this.mSectorStart;
            }
            set
            {
                this.mSectorStart = value;
            }
        }

        public int SectorEnd
        {
            get
            {
                return this.mSectorEnd;
            }
            set
            {
                this.mSectorEnd = value;
            }
        }

        public int Count
        {
            get
            {
                return this.mCount;
            }
            set
            {
                this.mCount = value;
            }
        }

        #endregion
    }

}
