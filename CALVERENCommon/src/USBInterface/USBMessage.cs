/*
 * Defines the word-based USB message protocol used to talk to a handset: frame word positions,
 * command codes grouped by hundreds, error codes, flash addresses and helpers that reinterpret
 * 32-bit words. A command is sent through USBInterface in a fixed order: reset and initialise its
 * message buffers, set the length, expected response length and command words at indices 0 to 2,
 * call SendCommand, then read the response words. BatteryTest runs that sequence twice, first to
 * read the power-supply ADC words and then to read the battery type. It then compares the battery
 * reading with a registry threshold chosen by product type and battery type. BatteryTest,
 * BatteryValue, BatteryId and the float conversions log exceptions and return defaults, while
 * ConvertToUint32 and the threshold checks let exceptions reach their caller.
 */
using System;
using System.Globalization;
using System.Threading;
using System.Text;
using CALVERENCommon.ExceptionLog;
using CALVERENCommon.CALVERENRegistry;

namespace CALVERENCommon.USBInterface
{
    public static class USBMessage
    {
        #region Constants

        /// <summary>
        /// Every message is a run of 32-bit words, so byte sizes in this class are word counts
        /// times 4, e.g. MIN_MESSAGE_LENGTH_BYTES = 3 * 4 = 12.
        /// </summary>
        public const int    MESSAGE_WORD_SIZE_BYTES     = 4;
        public const int    MIN_MESSAGE_SIZE_U32        = 4;
        /// <summary>
        /// MAX_MESSAGE_LENGTH_U32 sits one word under this (127 against 128); the receive buffer
        /// further down is sized from the 128-word figure.
        /// </summary>
        public const int    MAX_MESSAGE_SIZE_U32        = 128;
        public const int    MIN_MESSAGE_LENGTH_U32      = 3;
        public const int    MIN_MESSAGE_LENGTH_BYTES    = (MIN_MESSAGE_LENGTH_U32 * MESSAGE_WORD_SIZE_BYTES);    // 3x 32 bit words - length, response, command
        public const int    MAX_MESSAGE_LENGTH_U32      = 127;

        /// <summary>
        /// Cancel response values.
        /// The handset will respond with a 5 in response to a valid command if the handset is busy.
        /// </summary>
        public const int    CANCEL_OPERATION_ACK        = 5;

        /// <summary>
        /// Word positions in a frame: 0 holds the word count, 1 the expected response length, 2 the
        /// command code, and data starts at 3; BatteryValue and BatteryId build and read frames
        /// with these indices.
        /// </summary>
        public const int    MESSAGE_LENGTH_INDEX        = 0;
        public const int    MESSAGE_RESPONSE_INDEX      = 1;
        public const int    MESSAGE_COMMAND_INDEX       = 2;
        public const int    MESSAGE_DATA_INDEX          = 3;

        /// <summary>
        /// Command codes are a group base plus an offset, e.g. CANCEL_OPERATION = 50 + 1 = 51 and
        /// RTC_READ_CLOCK = 200 + 2 = 202; a new code that runs past its hundred would take a value
        /// from the next group.
        /// </summary>
        public const int    BASE = 50;

        public const int    CANCEL_OPERATION = (BASE + 1);

        /// <summary>
        /// USB transfer timeout period.
        /// </summary>
        public const int    TRANSFER_TIMEOUT = 3000;

        #region Buffer and message size

        /// <summary>
        /// 256 bytes equals 64 words of 4 bytes, so the two values have to change together.
        /// </summary>
        public const int    BUF_SIZE_BYTES              = 256;
        public const int    BUF_SIZE_U32                = 64;
        /// <summary>
        /// MESSAGE_BASE and MESSAGE_ERROR_BAD_COMMAND_LENGTH share the value 100; the message
        /// errors run 100 to 104 and the ERROR_ values below are 110, 111 and 112.
        /// </summary>
        public const int    MESSAGE_BASE                = 100;
        public const int    MESSAGE_ERROR_BAD_COMMAND_LENGTH = 100;
        public const int    MESSAGE_ERROR_BAD_RESPONSE_LENGTH = 101;
        public const int    MESSAGE_ERROR_MAX_RESPONSE_LENGTH = 102;
        public const int    MESSAGE_ERROR_BAD_CHECKSUM  = 103;
        public const int    MESSAGE_ERROR_BAD_COMMAND   = 104;

        #endregion Buffer and message size

        #region Error values

        public const int    ERROR_READING_CFI           = MESSAGE_BASE + 10;
        public const int    ERROR_INVALID_SECTOR_TYPE   = MESSAGE_BASE + 11;
        public const int    ERROR_WRITING_SECTOR        = MESSAGE_BASE + 12;

        #endregion Error values

        #region Real time clock constants and their commands.

        public const int    RTC_BASE           = 200;
        public const int    RTC_INITIALISE     = (RTC_BASE + 1);
        public const int    RTC_READ_CLOCK     = (RTC_BASE + 2);
        public const int    RTC_WRITE_CLOCK    = (RTC_BASE + 3);

        #endregion Real time clock constants and their commands.

        #region EMMC constants and their commands.

        /// <summary>
        /// The eMMC commands take the codes 301 to 306.
        /// </summary>
        public const int    EMCC_BASE = 300;
        public const int    EMMC_INITIALISE = (EMCC_BASE + 1);
        public const int    EMMC_READ_FLASH = (EMCC_BASE + 2);
        public const int    EMMC_WRITE_FLASH = (EMCC_BASE + 3);
        public const int    EMMC_UPLOAD_SECTORS = (EMCC_BASE + 4);
        public const int    EMMC_ERASE_SECTORS = (EMCC_BASE + 5);
        public const int    EMMC_ERASE_SECTORS_COMPLETE = (EMCC_BASE + 6);

        #endregion EMMC constants and their commands.

        #region Flash constants and their commands

        /// <summary>
        /// FLASH_EMIFA_INITIALISE has the base value 400 itself and the flash commands count up
        /// from it to 413.
        /// </summary>
        public const int FLASH_BASE = 400;
        public const int FLASH_EMIFA_INITIALISE = 400;
        public const int FLASH_WRITE = (FLASH_BASE + 1);
        public const int FLASH_WRITE_COMPLETE = (FLASH_BASE + 2);
        public const int FLASH_READ = (FLASH_BASE + 3);
        public const int FLASH_SECTOR_ERASE = (FLASH_BASE + 4);
        public const int FLASH_SECTOR_ERASE_COMPLETE = (FLASH_BASE + 5);
        public const int FLASH_CHIP_ERASE = (FLASH_BASE + 6);
        public const int FLASH_CHIP_ERASE_COMPLETE = (FLASH_BASE + 7);
        public const int FLASH_READ_IDN = (FLASH_BASE + 8);
        public const int FLASH_READ_BLOCK = (FLASH_BASE + 9);
        public const int FLASH_READ_DATA = (FLASH_BASE + 10);
        public const int FLASH_WRITE_BLOCK = (FLASH_BASE + 12);
        public const int FLASH_CRC = (FLASH_BASE + 13);

        #endregion Flash constants and their commands.

        #region Locate module constants and commands.

        /// <summary>
        /// Locate commands take the codes 501 to 512.
        /// </summary>
        public const int    LOCATE_PARAMS_BASE              = 500;
        public const int    LO_FREQUENCY                    = (LOCATE_PARAMS_BASE + 1);
        public const int    MIXER_OFF                       = (LOCATE_PARAMS_BASE + 2);
        public const int    MIXER_ON                        = (LOCATE_PARAMS_BASE + 3);
        public const int    MIXER_PARAMETERS                = (LOCATE_PARAMS_BASE + 4);
        public const int    ADC_CHANNEL                     = (LOCATE_PARAMS_BASE + 5);
        public const int    LOCATE_DATA                     = (LOCATE_PARAMS_BASE + 6);
        public const int    AERIAL_CHANNEL                  = (LOCATE_PARAMS_BASE + 7);
        public const int    SET_GAIN                        = (LOCATE_PARAMS_BASE + 8);
        public const int    GET_FREQ_ERROR                  = (LOCATE_PARAMS_BASE + 9);
        public const int    SEND_PLL                        = (LOCATE_PARAMS_BASE + 10);
        public const int    SELF_TEST                       = (LOCATE_PARAMS_BASE + 11);
        public const int    LOCATE                          = (LOCATE_PARAMS_BASE + 12);

        #endregion Locate module constants and commands.

        #region Utility command constants.

        /// <summary>
        /// Utility commands count up from 600; READ_BATTERY_ID resolves to 615, the code BatteryId
        /// sends.
        /// </summary>
        public const int    UTILITY_BASE                    = 600;
        public const int    IDN_COMMAND                     = (UTILITY_BASE + 1);
        public const int    AUDIO_FREQUENCY                 = (UTILITY_BASE + 2);
        public const int    UI_COMMAND		                = (UTILITY_BASE + 3);
        public const int    CALIBRATE_ACCELEROMETERS        = (UTILITY_BASE + 4);
        public const int    READ_SECURE_DATA                = (UTILITY_BASE + 5);
        public const int    WRITE_SECURE_DATA               = (UTILITY_BASE + 6);
        public const int    GET_LOOP_DOWN                   = (UTILITY_BASE + 7);
        public const int    MARKER_ENABLE                   = (UTILITY_BASE + 9);
        public const int    MARKER_ENABLED                  = (UTILITY_BASE + 10);
        public const int    MARKER_SELECT                   = (UTILITY_BASE + 11);
        public const int    MARKER_READ                     = (UTILITY_BASE + 12);
        public const int    MARKER_GAIN                     = (UTILITY_BASE + 13);
        public const int    READ_BATTERY_ID                 = (UTILITY_BASE + 15);

        #endregion System command constants.

        #region Power supply sub-system constants.

        /// <summary>
        /// PSU_READ_ADC (701) is the command BatteryValue sends to get its nine supply and sensor
        /// words.
        /// </summary>
        public const int    PSU_BASE                        = 700;
        public const int    PSU_READ_ADC                    = (PSU_BASE + 1);
        public const int    PSU_SHUTDOWN                    = (PSU_BASE + 2);
        public const int    PSU_SYNC                        = (PSU_BASE + 3);

        #endregion Power supply sub-system constants.

        #region Security constants

        public const int SECURITY                           = 800;

        #endregion Security constants

        #region EEPROM Constants

        public const int EEPROM_BASE = 900;
        public const int EEPROM_WRITE_DATA = (EEPROM_BASE + 1);
        public const int EEPROM_READ_DATA = (EEPROM_BASE + 2);

        #endregion EEPROM COnstants

        #region MCASP EDMA3 Constants

        public const int    CODEC_MCASP_EDMA3_BASE              = 1000;
        public const int    CODEC_MCASP_EDMA3_CONTROL           = (CODEC_MCASP_EDMA3_BASE + 1);

        #endregion MCASP EDMA3 Constants

        #region Tagged message constants

        /// <summary>
        /// The tagged messages use the same frame: start of packet (word count), response length,
        /// message type, then data.
        /// </summary>
        public const int    TAG_SOP                     = MESSAGE_LENGTH_INDEX;
        /// <summary>
        /// The tag names alias the frame indices, so a tagged message is read at the same positions
        /// 0 to 3 as any other frame.
        /// </summary>
        public const int    TAG_MESSAGE_LENGTH          = MESSAGE_RESPONSE_INDEX;
        public const int    TAG_MESSAGE_TYPE            = MESSAGE_COMMAND_INDEX;
        public const int    TAG_MESSAGE_DATA            = MESSAGE_DATA_INDEX;
        public const int    MESSAGE_LENGTH_3U32         = 3;
        public const int    MESSAGE_LENGTH_5U32         = 5;
        public const int    RETURN_CODE_OK              = 0;

        /// <summary>
        /// A cancel request is code 51, the handset acknowledges it with 5, and a checksum failure
        /// during cancel is reported as 103.
        /// </summary>
        public const int    CANCEL_MESSAGE              = CANCEL_OPERATION;
        public const int    CANCEL_MESSAGE_RESPONSE     = CANCEL_OPERATION_ACK;
        public const int    CANCEL_OPERATION_RETURN_CHKSUM_ERROR = MESSAGE_ERROR_BAD_CHECKSUM;

        /// <summary>
        /// 128 words, i.e. 128 * 4 = 512 bytes.
        /// </summary>
        public const int    USB_RECEIVE_BUFFER_SIZE_U32 = MAX_MESSAGE_SIZE_U32;
        public const int    USB_RECEIVE_BUFFER_SIZE_U8  = USB_RECEIVE_BUFFER_SIZE_U32 * MESSAGE_WORD_SIZE_BYTES;
        public const int    READBULKEP2_TIMEOUT_3S      = TRANSFER_TIMEOUT;

        /// <summary>
        /// These names only point at codes defined above, e.g. ECERT_FLASH_SECTOR_READ is
        /// READ_SECURE_DATA = 605 and TYPE_MEMORY_READ is FLASH_READ = 403.
        /// </summary>
        public const int    ECERT_FLASH_SECTOR_READ     = READ_SECURE_DATA;
        public const int    ECERT_FLASH_SECTOR_WRITE    = WRITE_SECURE_DATA;
        public const int    GRABSAMPLES_FLASH_SECTOR_READ = FLASH_READ_BLOCK;
        public const int    TYPE_MEMORY_READ            = FLASH_READ;

        public const int    MMC_INIT_MMC                = EMMC_INITIALISE;
        public const int    MMC_ERASE_SECTORS           = EMMC_ERASE_SECTORS;
        public const int    MMC_ERASE_STATUS            = EMMC_ERASE_SECTORS_COMPLETE;
        /// <summary>
        /// The erase status answers 1 while the erase runs and 0 once done; it is polled every
        /// 100 ms, once per sector erased.
        /// </summary>
        public const int    EMMC_ERASE_STILL_BUSY       = 1;
        /// <summary>
        /// A cancel during an erase is answered with the same 5 as any other cancel.
        /// </summary>
        public const int    EMMC_ERASE_CANCEL           = CANCEL_MESSAGE_RESPONSE;
        public const int    EMMC_ERASE_DELAY            = 1;
        /// <summary>
        /// Milliseconds: the wait between erase-status polls described in the summary above.
        /// </summary>
        public const int    EMMC_WAIT_DELAY_100MS       = 100;
        public const int    EMMC_FLASH_SECTOR_INVALID   = ERROR_INVALID_SECTOR_TYPE;

        #endregion Tagged message constants

        #endregion Constants

        
        /// <summary>
        /// Size of the firmware information structure in uint32's.
        /// </summary>
        public const int FIRMWARE_INFO_SIZE_U32 = 20;


        #region Kernel boot table / applications.

        /// <summary>
        /// Flash areas listed from the top down; most neighbours are 0x8000 (32 KB) apart, e.g.
        /// 0xF8000 - 0xF0000 = 0x8000, while USB1, USB2 and the reserved application area each span
        /// 0x20000 (128 KB).
        /// </summary>
        public const int NOR_ADDRESS_SECTOR_34    = 0x000F8000;
        public const int NOR_ADDRESS_ECERT        = 0x000F0000;  // 0xF0000 / Secure area for eCert 
        public const int NOR_ADDRESS_LANGUAGE_TABLE = 0x000E8000;  // 0xE8000 / Language Table  0xE8000 - 0xEFFFF = in use 32KB
        public const int NOR_ADDRESS_SECTOR_MARKER_DSP = 0x000E0000;  // E0000 - Marker DSP Firmware
        public const int NOR_ADDRESS_UPDATED_CFG  = 0x000D8000;
        public const int NOR_ADDRESS_SERVICE      = 0x000D0000;
        /// <summary>
        /// 0x00C8000 is the same value as 0x000C8000 and lies between the factory configuration and
        /// the service area.
        /// </summary>
        public const int NOR_ADDRESS_FIRMWARE_INFO = 0x00C8000;
        public const int NOR_ADDRESS_FACTORY_CFG  = 0x000C0000;
        public const int NOR_ADDRESS_SECURITY     = 0x000B8000;
        public const int NOR_ADDRESS_CALIBRATION  = 0x000B0000;
        public const int NOR_ADDRESS_SECTOR_24    = 0x000A8000;
        public const int NOR_ADDRESS_SECTOR_23    = 0x000A0000;
        public const int NOR_ADDRESS_SECTOR_22    = 0x00098000;
        public const int NOR_ADDRESS_RESERVED_APP = 0x00078000;
        public const int NOR_ADDRESS_USB2         = 0x00058000;
        public const int NOR_ADDRESS_USB1         = 0x00038000;
        public const int NOR_ADDRESS_SECTOR_9     = 0x00030000;
        public const int NOR_ADDRESS_LOC_IMAGE    = 0x00010000;
        public const int NOR_ADDRESS_SECTOR_4     = 0x00008000;
        /// <summary>
        /// Below 0x8000 the spacing shrinks: 0x4000 from applications up to sector 4, 0x1000
        /// between sectors 1 and 2 and the applications, 0x2000 from the bootloader at 0.
        /// </summary>
        public const int NOR_ADDRESS_APPLICATIONS = 0x00004000;
        public const int NOR_ADDRESS_SECTOR_2     = 0x00003000;
        public const int NOR_ADDRESS_SECTOR_1     = 0x00002000;
        public const int NOR_ADDRESS_BOOTLOADER   = 0x00000000;
        #endregion Kernel boot table / applications.

        #region Language update.

        /// <summary>
        /// Offsets inside the 32 KB language area: the CRC takes two bytes at 0x7FFC and the word
        /// count the final two at 0x7FFE, e.g. 0xE8000 + 0x7FFC = 0xEFFFC.
        /// </summary>
        public const int LANGUAGE_ADDRESS_OFFSET_CRC		= 0x00007FFC;
        public const int LANGUAGE_ADDRESS_OFFSET_WORDS		= 0x00007FFE;

        #endregion Language update.


        #region Data Conversion Methods

        #region Float and unsigned 32 conversion methods.

        /// <summary>
        /// Converts the unsigned 32 bits to single precision float.
        /// </summary>
        /// <param name="u32Value">Unsigned value.</param>
        /// <returns>Single precision float value.</returns>
        public static float ConvertToSingle(uint u32Value)
        {
            // Starts at 0 so that a logged failure returns 0.0f.
            Single  fValue = 0.0f;

            try
            {
                // Reinterprets the bits rather than converting the number, e.g. 0x3F800000 gives
                // 1.0f; GetBytes and ToSingle use the same host byte order, so the result does not
                // depend on endianness.
                fValue = BitConverter.ToSingle(BitConverter.GetBytes(u32Value), 0);
            }
            catch (Exception ex)
            {
				ExceptionLog.ExceptionLog.Instance.Write("USBMessage.ConvertToSingle", ex);
            }

            return fValue;
        }

        /// <summary>
        /// Converts the single precision float to unsigned 32 bits.
        /// </summary>
        /// <param name="fValue">Single precision float.</param>
        /// <returns>Unsigned 32 bit value.</returns>
        public static uint ConvertToU32(float fValue)
        {
            uint    u32Value = 0;

            try
            {
                // Inverse of ConvertToSingle: 1.0f gives 0x3F800000, not 1.
                u32Value = BitConverter.ToUInt32(BitConverter.GetBytes(fValue), 0);
            }
            catch (Exception ex)
            {
				ExceptionLog.ExceptionLog.Instance.Write("USBMessage.ConvertToU32", ex);
            }

            return u32Value;
        }

        #endregion Float and unsigned 32 conversion methods.


        #region Unsigned 32 and byte array conversion methods.

        /// <summary>
        /// Converts a string of byte values to an unsigned 32.
        /// </summary>
        public static UInt32 ConvertToUint32(Byte[] byteArray, UInt32 nIndex)
        {
            Byte[]  u32 = new Byte[4];

            // The four bytes from nIndex are always read least significant first: a little-endian
            // host copies them as they are and a big-endian host reverses them before BitConverter
            // reads them, so bytes 0x01 0x00 0x00 0x00 give 1 on both. The array must hold at
            // least nIndex + 4 bytes, and an index error reaches the caller because nothing here
            // catches it.
            if (BitConverter.IsLittleEndian)
            {
                u32[0] = byteArray[nIndex];
                u32[1] = byteArray[nIndex + 1];
                u32[2] = byteArray[nIndex + 2];
                u32[3] = byteArray[nIndex + 3];
            }
            else
            {
                u32[3] = byteArray[nIndex];
                u32[2] = byteArray[nIndex + 1];
                u32[1] = byteArray[nIndex + 2];
                u32[0] = byteArray[nIndex + 3];
            }

            return BitConverter.ToUInt32(u32, 0);
        }

        

        #endregion Unsigned 32 and byte array conversion methods.

        #endregion Data Conversion Methods

        #region Battery Test

        /// <summary>
        /// Returns true only when both USB reads return code 0 and the battery reading meets the
        /// chosen threshold. nRetCode carries the first non-zero code, and any exception, including
        /// a threshold string that fails to parse, leaves the result false.
        /// </summary>
        public static bool BatteryTest(bool bCheckHighLevel, ref int nRetCode)
        {
            bool bBatteryTestResult = false;

            try
            {
                float fBattSwMon = 0.0f;

                // BatteryId is sent only after BatteryValue returned 0, so a failed ADC read skips
                // the battery type query entirely.
                if ((nRetCode = BatteryValue(ref fBattSwMon)) == 0)
                {
                    UInt32 u32Battery = 0;
                    if ((nRetCode = BatteryId(ref u32Battery)) == 0)
                    {
                        // The product type from the USB PID picks the threshold family, so the
                        // same reading can pass on one product and fail on another.
                        USBInterface.LocatorProductTypes locatorType = USBInterface.GetUsbPid();
                       
                        // bCheckHighLevel picks between the high and low registry thresholds, and
                        // both checks compare with >=.
                        if (bCheckHighLevel)
                        {
                            bBatteryTestResult = CheckHighLevelValue(fBattSwMon, locatorType, u32Battery);
                        }
                        else
                        {
                            bBatteryTestResult = CheckLowLevelValue(fBattSwMon, locatorType, u32Battery);
                        }
                    }

                }
            }
            catch (Exception ex)
            {
                ExceptionLog.ExceptionLog.Instance.Write("USBMessage.BatteryTest", ex);
            }

            return bBatteryTestResult;
        }

        /// <summary>
        /// For the RD8100_7100 type the USB threshold is used whatever the battery; other types
        /// choose by battery id, the alkaline entry for 4 and the lithium-ion entry for any other
        /// id. Parsing with the invariant culture means "3.5" reads as 3.5 even on a system that
        /// uses a comma for decimals.
        /// </summary>
        private static bool CheckHighLevelValue(float fCurrentBatteryValue, USBInterface.LocatorProductTypes productType, UInt32 batteryId)
        {
            float fProductBatteryValue = Single.MinValue;
            string registryProductBatteryValue = string.Empty;

            if (productType == USBInterface.LocatorProductTypes.RD8100_7100)
            {
                CALVERENRegistry.CALVERENRegistry.Instance.GetTestHighUsbForRd8100And7100Value(ref registryProductBatteryValue);
                fProductBatteryValue = Convert.ToSingle(registryProductBatteryValue, global::System.Globalization.CultureInfo.InvariantCulture);
            }
            else
            {
                if (batteryId == 4u)    // Alkaline
                {
                    CALVERENRegistry.CALVERENRegistry.Instance.GetBatteryTestHighAlkalineValue(ref registryProductBatteryValue);
                    fProductBatteryValue = Convert.ToSingle(registryProductBatteryValue, global::System.Globalization.CultureInfo.InvariantCulture);
                }
                else
                {
                    CALVERENRegistry.CALVERENRegistry.Instance.GetBatteryTestHighLithiumIonValue(ref registryProductBatteryValue);
                    fProductBatteryValue = Convert.ToSingle(registryProductBatteryValue, global::System.Globalization.CultureInfo.InvariantCulture);
                }
            }
            
            // Equal counts as a pass, e.g. a reading of 3.5 against a threshold of 3.5 returns
            // true.
            return fCurrentBatteryValue >= fProductBatteryValue;
        }

        /// <summary>
        /// Mirrors CheckHighLevelValue with the low-level registry entries; only the lookup
        /// differs, and the comparison is the same &gt;=.
        /// </summary>
        private static bool CheckLowLevelValue(float fCurrentBatteryValue, USBInterface.LocatorProductTypes productType, UInt32 batteryId)
        {
            float fProductBatteryValue = Single.MinValue;
            string registryProductBatteryValue = string.Empty;

            if (productType == USBInterface.LocatorProductTypes.RD8100_7100)
            {
                CALVERENRegistry.CALVERENRegistry.Instance.GetTestLowUsbForRd8100And7100Value(ref registryProductBatteryValue);
                fProductBatteryValue = Convert.ToSingle(registryProductBatteryValue, global::System.Globalization.CultureInfo.InvariantCulture);
            }
            else
            {
                if (batteryId == 4u)    // Alkaline
                {
                    CALVERENRegistry.CALVERENRegistry.Instance.GetBatteryTestLowAlkalineValue(ref registryProductBatteryValue);
                    fProductBatteryValue = Convert.ToSingle(registryProductBatteryValue, global::System.Globalization.CultureInfo.InvariantCulture);
                }
                else
                {
                    CALVERENRegistry.CALVERENRegistry.Instance.GetBatteryTestLowLithiumIonValue(ref registryProductBatteryValue);
                    fProductBatteryValue = Convert.ToSingle(registryProductBatteryValue, global::System.Globalization.CultureInfo.InvariantCulture);
                }
            }

            return fCurrentBatteryValue >= fProductBatteryValue;
        }

        /// <summary>
        /// Gets the battery software monitor value.   .
        /// </summary>
        private static int BatteryValue(ref float fBattSwMon)
        {
            int     nRetCode = 0;

            try
            {
                // Up to ten attempts; the loop ends early only when none of the nine readings is 0
                // or 1023.
                int     nRetries = 10;

                while (nRetries > 0)
                {
                    // Each attempt resets and initialises the buffers before setting the three
                    // header words, so every pass sends the same command.
                    USBInterface.ResetMessageBuffers();
                    USBInterface.InitCommandMessage();
                    USBInterface.InitResponseMessage();

                    uint    lnLength = MIN_MESSAGE_LENGTH_U32;      // Length
                    // Given in bytes here: 3 * 4 = 12.
                    uint    lnResponseLength = MIN_MESSAGE_LENGTH_U32 * MESSAGE_WORD_SIZE_BYTES;       // Expected response length

                    USBInterface.SetCommandMessage(MESSAGE_LENGTH_INDEX,    lnLength);
                    USBInterface.SetCommandMessage(MESSAGE_RESPONSE_INDEX,  lnResponseLength);
                    USBInterface.SetCommandMessage(MESSAGE_COMMAND_INDEX,   PSU_READ_ADC);

                    // Send the command.
                    nRetCode = USBInterface.SendCommand();

                    uint    lnResponseLengthReceived = USBInterface.GetResponseMessage(0);       // Response length

                    #region Check response length.

                    System.Console.WriteLine("Response Length = {0}, Expected Length = {1}", lnResponseLengthReceived, lnResponseLength);

                    #endregion Check response length.

                    // i starts at the data index 3 and steps to 11, so the nine words are taken in
                    // this fixed order and adding a field would shift every later one.
                    int     i = MESSAGE_DATA_INDEX;
                    uint    u32_p2p5v       = USBInterface.GetResponseMessage(i++);   // 2.5V
                    uint    u32_p3p3v       = USBInterface.GetResponseMessage(i++);   // 3.3V
                    uint    u32_battSwMon   = USBInterface.GetResponseMessage(i++);   // Battery software monitor
                    uint    u32_p3p3SwMon   = USBInterface.GetResponseMessage(i++);   // 3.3V software monitor
                    uint    u32_extpsu      = USBInterface.GetResponseMessage(i++);   // External PSU
                    uint    u32_tempout     = USBInterface.GetResponseMessage(i++);   // Temperature out
                    uint    u32_digtemp     = USBInterface.GetResponseMessage(i++);   // Digital temperature
                    uint    u32_me4000      = USBInterface.GetResponseMessage(i++);   // ME4000
                    uint    u32_h3661       = USBInterface.GetResponseMessage(i++);   // HMC3661

                    // A 0 or 1023 in any of the nine words spends a retry; otherwise setting
                    // nRetries to 0 ends the loop after this pass.
                    if ((u32_p2p5v    == 0) || (u32_p2p5v    == 1023) ||
                        (u32_p3p3v    == 0) || (u32_p3p3v    == 1023) ||
                        (u32_battSwMon == 0) || (u32_battSwMon == 1023) ||
                        (u32_p3p3SwMon == 0) || (u32_p3p3SwMon == 1023) ||
                        (u32_extpsu    == 0) || (u32_extpsu    == 1023) ||
                        (u32_tempout   == 0) || (u32_tempout   == 1023) ||
                        (u32_digtemp   == 0) || (u32_digtemp   == 1023) ||
                        (u32_me4000    == 0) || (u32_me4000    == 1023) ||
                        (u32_h3661     == 0) || (u32_h3661     == 1023))
                    {
                        nRetries--;
                    }
                    else
                    {
                        nRetries = 0;
                    }

                    #region Convert values.

					// Scales by 0.00390625 (1/256), e.g. a raw 896 gives 3.5. This runs on every
					// pass, so after ten rejected attempts fBattSwMon still holds the reading from
					// the last one.
					fBattSwMon = 0.00390625f * u32_battSwMon;

                    #endregion Convert values.

                    // The pause runs after the final attempt as well, so ten attempts spend about
                    // one second sleeping.
                    Thread.Sleep(100);
                }
            }
            catch (Exception ex)
            {
                ExceptionLog.ExceptionLog.Instance.Write("USBMessage.BatteryValue", ex);
            }

            // Only the result of the last SendCommand is returned; whether the readings passed the
            // 0/1023 check is not part of it.
            return nRetCode;
        }

        /// <summary>
        /// Gets the battery ID value.
        /// </summary>
        private static int BatteryId(ref uint u32Battery)
        {
            int     nRetCode = 0;

            try
            {
                // A single attempt with the same reset, initialise, set and send order as
                // BatteryValue, using command READ_BATTERY_ID (615).
                USBInterface.ResetMessageBuffers();
                USBInterface.InitCommandMessage();
                USBInterface.InitResponseMessage();

                uint    lnLength = MIN_MESSAGE_LENGTH_U32;      // Length
                // 3 + 1 = 4 here.
                uint    lnResponseLength = (MIN_MESSAGE_LENGTH_U32 + 1);       // Expected response length

                USBInterface.SetCommandMessage(MESSAGE_LENGTH_INDEX,    lnLength);
                USBInterface.SetCommandMessage(MESSAGE_RESPONSE_INDEX,  lnResponseLength);
                USBInterface.SetCommandMessage(MESSAGE_COMMAND_INDEX,   READ_BATTERY_ID);

                // Send the command.
                nRetCode = USBInterface.SendCommand();

                uint    lnResponseLengthReceived = USBInterface.GetResponseMessage(0);       // Response length

                #region Check response length.

                System.Console.WriteLine("Response Length = {0}, Expected Length = {1}", lnResponseLengthReceived, lnResponseLength);

                #endregion Check response length.

                // The first data word; CheckHighLevelValue and CheckLowLevelValue compare it with
                // 4 to choose the threshold entry.
                u32Battery = USBInterface.GetResponseMessage(3);   // Battery type
            }
            catch (Exception ex)
            {
                ExceptionLog.ExceptionLog.Instance.Write("USBMessage.BatteryId", ex);
            }

            // If an exception is thrown, u32Battery keeps the value the caller passed in, which is
            // 0 when called from BatteryTest.
            return nRetCode;
        }
        #endregion
    }
}
