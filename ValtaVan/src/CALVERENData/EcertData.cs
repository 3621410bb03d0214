/*
 * Holds one eCert configuration record and converts it to and from the flat UInt32 word array
 * exchanged with the PCM3. The class uses sequential layout with 1-byte packing, so its marshalled
 * image is 192 bytes: 24 configuration words (eight named values, 15 spare words and a checksum),
 * then 96 bytes of additional information. ConvertToRecord builds a new instance from a word array
 * through unmanaged memory, and ConvertToArray does the reverse. Both return a NoticeCodes value
 * instead of throwing, and the index constants name each word's position.
 */
using System;
using System.Runtime.InteropServices;

using CALVERENCommon;

using CALVERENCommon.Utilities;

namespace ValtaVan.CALVERENData
{
    /// <summary>
    /// Declaration order is the wire order, and Pack = 1 adds no padding. Reordering, adding or
    /// resizing a field moves every later word and changes the 192 bytes that Length reports.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public class EcertData
    {

        /// <summary>
        /// 8 named words + 15 spare + 1 checksum = 24 words, which is 96 bytes.
        /// </summary>
        public const Int32 ECERT_CFG_SIZE_U32 = 24;

        /// <summary>
        /// Each index matches the field at the same position in the declaration order below. For
        /// example, CAL_SAFE_ENABLED = 7 is mCalSafeEnabled, the eighth field.
        /// </summary>
        public const Int32 DISPATCH_DATE = 0;
        public const Int32 CALSAFE_DATE = 1;
        public const Int32 CALIBRATION_VALIDTO_DATE = 2;
        public const Int32 EXTENDED_CAL_EXPIRY_DATE = 3;
        public const Int32 ECERT_DATE = 4;
        public const Int32 ECERT_VALIDITY_PERIOD = 5;
        public const Int32 ORIGINAL_CALIBRATION_VALIDITY_PERIOD = 6;
        public const Int32 CAL_SAFE_ENABLED = 7;
        public const Int32 SPARE_1_INDEX = 8;
        public const Int32 SPARE_2_INDEX = 9;
        public const Int32 SPARE_3_INDEX = 10;
        public const Int32 SPARE_4_INDEX = 11;
        public const Int32 SPARE_5_INDEX = 12;
        public const Int32 SPARE_6_INDEX = 13;
        public const Int32 SPARE_7_INDEX = 14;
        public const Int32 SPARE_8_INDEX = 15;
        public const Int32 SPARE_9_INDEX = 16;
        public const Int32 SPARE_10_INDEX = 17;
        public const Int32 SPARE_11_INDEX = 18;
        public const Int32 SPARE_12_INDEX = 19;
        public const Int32 SPARE_13_INDEX = 20;
        public const Int32 SPARE_14_INDEX = 21;
        public const Int32 SPARE_15_INDEX = 22;
        public const Int32 ECERT_CFG_CHECKSUM_INDEX = 23;
        /// <summary>
        /// First word after the configuration block: word 24 is byte offset 96, where
        /// mAdditionalInformation begins.
        /// </summary>
        public const Int32 RANDOM_DATA_INDEX = 24;

        #region private members

        private UInt32 mDispatchDate;
        private UInt32 mCalSafeDate;
        private UInt32 mCalibrationValidToDate;
        private UInt32 mExtendedCalExpiryDate;
        private UInt32 mEcertDate;
        private UInt32 mEcertValidityPeriod;
        private UInt32 mOriginalCalibrationValidityPeriod;
        private UInt32 mCalSafeEnabled;
        /// <summary>
        /// Marshalled inline as 15 consecutive words, indices 8 to 22.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 15)]
        private UInt32[] mSpare;
        private UInt32 mChecksum;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 96)]
        private Byte[] mAdditionalInformation;

        #endregion

        #region public methods

        public EcertData()
        {
            mAdditionalInformation = new Byte[96];
            mSpare = new UInt32[SPARE_8_INDEX];
            Clear();

        }
        /// <summary>
        /// Copies the named values and the checksum from ed. AdditionalInformation is taken by
        /// reference, so the copy and ed share one byte array, and the array allocated above is
        /// dropped.
        /// </summary>
        public EcertData(EcertData ed)
        {
            mAdditionalInformation = new Byte[96];
            mSpare = new UInt32[SPARE_8_INDEX];

            mDispatchDate = ed.DispatchDate;
            mCalSafeDate = ed.CalSafeDate;
            mCalibrationValidToDate = ed.CalibrationValidToDate;
            mExtendedCalExpiryDate = ed.ExtendedCalExpiryDate;
            mEcertDate = ed.EcertDate;
            mEcertValidityPeriod = ed.EcertValidityPeriod;
            mOriginalCalibrationValidityPeriod = ed.OriginalCalibrationValidityPeriod;
            mCalSafeEnabled = ed.CalSafeEnabled;
            mChecksum = ed.Checksum;
            mAdditionalInformation = ed.AdditionalInformation;
        }

        /// <summary>
        /// Zeroes the dates, the CalSafe flag and the checksum, and sets both validity periods to
        /// 366. The spare words and AdditionalInformation keep their contents.
        /// </summary>
        public void Clear()
        {
            mDispatchDate = 0x0000;
            mCalSafeDate = 0x0000;
            mCalibrationValidToDate = 0x0000;
            mExtendedCalExpiryDate = 0x0000;
            mEcertDate = 0x0000;
            mEcertValidityPeriod = 366;
            mOriginalCalibrationValidityPeriod = 366;
            mCalSafeEnabled = 0x0000;
            mChecksum = 0x0000;
        }

        #region properties

        public UInt32 DispatchDate
        {
            get { return mDispatchDate; }
            set { mDispatchDate = value; }
        }

        public UInt32 CalSafeDate
        {
            get { return mCalSafeDate; }
            set { mCalSafeDate = value; }
        }

        public UInt32 CalibrationValidToDate
        {
            get { return mCalibrationValidToDate; }
            set { mCalibrationValidToDate = value; }
        }

        public UInt32 ExtendedCalExpiryDate
        {
            get { return mExtendedCalExpiryDate; }
            set { mExtendedCalExpiryDate = value; }
        }

        public UInt32 EcertDate
        {
            get { return mEcertDate; }
            set { mEcertDate = value; }
        }

        public UInt32 EcertValidityPeriod
        {
            get { return mEcertValidityPeriod; }
            set { mEcertValidityPeriod = value; }
        }

        public UInt32 OriginalCalibrationValidityPeriod
        {
            get { return mOriginalCalibrationValidityPeriod; }
            set { mOriginalCalibrationValidityPeriod = value; }
        }

        public UInt32 CalSafeEnabled
        {
            get { return mCalSafeEnabled; }
            set { mCalSafeEnabled = value; }
        }

        public UInt32 Checksum
        {
            get { return mChecksum; }
            set { mChecksum = value; }
        }

        public Byte[] AdditionalInformation
        {
            get { return mAdditionalInformation; }
            set { mAdditionalInformation = value; }
        }

        #endregion

        #endregion

       //+ Size of the downloaded data in number of bytes
       public static int Length
       {
           // Must equal the marshalled size of the layout: 24 words × 4 bytes + 96 bytes = 192.
           get { return 192; }
       }


       //+ Used when reading from the PCM3
       public static Int32 ConvertToRecord(UInt32[] uintArray, ref EcertData ecertData)
       {
           // On success, ecertData is replaced by a new instance from PtrToStructure, so the
           // object the caller passed in is not modified. If a step fails before the mapping,
           // ecertData is left as it was, and the exception is logged and returned as
           // XML_CONVERT_FROM_BUFFER.
           try
           {
               byte[] theByte = CALVERENCommon.Utilities.Utilities.ConvertFromUintArray(uintArray);
               // Fixes the buffer at exactly 192 bytes so the copy below never reads past its end.
               // Shorter input is zero-padded (for example, only the configuration words leaves
               // AdditionalInformation all zero), and longer input is cut off.
               Array.Resize<Byte>(ref theByte, EcertData.Length);

               //-- Allocate unmanaged memory
               Int32 ByteArraySize = EcertData.Length;
               // PtrToStructure reads from a native pointer, so the bytes are staged in unmanaged
               // memory and released after mapping.
               IntPtr unmanagedAddress = Marshal.AllocHGlobal(ByteArraySize);

               //-- Copy the Byte array to unmanaged memory
               Marshal.Copy(theByte, 0, unmanagedAddress, ByteArraySize);

               //-- Map unmanaged to structure
               ecertData = (EcertData)Marshal.PtrToStructure(unmanagedAddress, typeof(EcertData));

               //-- Free unmanaged memory
               Marshal.FreeHGlobal(unmanagedAddress);

               return (Int32)NoticeCodes.NoticeType.NO_ERROR;


           }
           catch (System.Exception ex)
           {
               CALVERENCommon.ExceptionLog.ExceptionLog.Instance.Write("UnitConfiguration.ConvertToRecord", ex);
               return (int)NoticeCodes.NoticeType.XML_CONVERT_FROM_BUFFER;
           }
       }


       //+ Used when writing to the PCM3
       public static Int32 ConvertToArray(EcertData ecertData, ref UInt32[] uintArray)
       {
           // Marshals ecertData into a 192-byte image and converts it into a new word array for
           // uintArray. If any step fails, uintArray keeps its old value, and the error is logged
           // and returned as XML_CONVERT_TO_BUFFER.
           try
           {
               //-- Allocate bytes to hold struct
               Int32 ByteArraySize = EcertData.Length;
               // The buffer is sized from Length rather than the marshalled size, so the two must
               // stay equal.
               Byte[] theByte = new Byte[ByteArraySize];


               //-- Allocate unmanaged memroy address
               IntPtr unmanagedAddress = Marshal.AllocHGlobal(ByteArraySize);

               //-- Copy data into unmanaged memory
               Marshal.StructureToPtr(ecertData, unmanagedAddress, false);

               //-- Get data from unmanaged memory into byte array
               Marshal.Copy(unmanagedAddress, theByte, 0, ByteArraySize);

               //-- Free memory allocated in unmanaged way
               Marshal.FreeHGlobal(unmanagedAddress);

               // Replaces the caller's array with one built from all 192 bytes, configuration
               // words and additional information together.
               uintArray = CALVERENCommon.Utilities.Utilities.ConvertFromByteArray(theByte);

               return (Int32)NoticeCodes.NoticeType.NO_ERROR;
           }
           catch (System.Exception ex)
           {
               CALVERENCommon.ExceptionLog.ExceptionLog.Instance.Write("UnitConfiguration.ConvertToArray", ex);
               return (int)NoticeCodes.NoticeType.XML_CONVERT_TO_BUFFER;
           }
        }

    }
}
