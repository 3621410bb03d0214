/*
 * Reads eight bytes from the device over the shared USBInterface command and response buffers and
 * turns them into per-sector key and mask values for CEncryption; it also erases flash sectors and
 * sums data words. ReadCFI must succeed before SetMessageParameters, because the parameters are
 * derived from the bytes ReadCFI stores in mucCFI. Every device call follows the same pattern:
 * reset and initialise the buffers, fill numbered command words, call SendCommand, then read the
 * numbered response words.
 */
using System;
using System.Linq;
using System.Threading;
using CALVERENCommon.USBInterface;
using CALVERENCommon.Encryption;
using CALVERENCommon.ExceptionLog;

namespace ValtaVan.CALVERENMessage
{
    /// <summary>
    /// Perform sector upgrade
    /// </summary>
    public class SectorMessage
    {
        /// <summary>
        /// Lock bit parameters
        /// </summary>
        #region "Lock bit parameters"
        protected const int CFI_SIZE_U8 = 8;
        /// <summary>
        /// Four response words, each supplying two bytes, fill the eight-byte CFI buffer.
        /// </summary>
        protected const int KEY_SIZE_U32 = 4;
        #endregion

        /// <summary>
        /// Parameters specific to the message
        /// </summary>
        #region "Protected"
        protected byte[] mucCFI;
        #endregion

        /// <summary>
        /// Construction of class
        /// </summary>
        #region "Construction"
        public SectorMessage()
        {
            // Allocated once so that ReadCFI can overwrite the same array in place for later
            // SetMessageParameters calls.
            mucCFI = new byte[CFI_SIZE_U8];
        }
        #endregion

        /// <summary>
        /// Readback the flash CFI table which contains the lock words
        /// </summary>
        #region "ReadCFI"
        public int ReadCFI()
        {
            int retVal = 0;

            try
            {
                USBInterface.ResetMessageBuffers();
                USBInterface.InitCommandMessage();
                USBInterface.InitResponseMessage();
                USBInterface.SetCommandMessage(0, 3);       // Read Command
                USBInterface.SetCommandMessage(1, 7);
                USBInterface.SetCommandMessage(2, 0x198);   // Flash address to read from

                // Here a nonzero result is treated as a failure and reported as -1.
                retVal = USBInterface.SendCommand();
                if (retVal != 0)
                {
                    System.Console.WriteLine("Error reading flash CFI");
                    return -1;
                }

                UInt32[] u32CFI = new UInt32[KEY_SIZE_U32];
                // Response words 3 to 6 hold the data that was read.
                u32CFI[0] = USBInterface.GetResponseMessage(3);
                u32CFI[1] = USBInterface.GetResponseMessage(4);
                u32CFI[2] = USBInterface.GetResponseMessage(5);
                u32CFI[3] = USBInterface.GetResponseMessage(6);

                // Only the low 16 bits of each word are kept, low byte first; a response word
                // 0x1234 gives mucCFI[0] = 0x34 and mucCFI[1] = 0x12.
                mucCFI[0] = (byte)(u32CFI[0] & 0x00FF);
                mucCFI[1] = (byte)((u32CFI[0] & 0xFF00) >> 8);
                mucCFI[2] = (byte)(u32CFI[1] & 0x00FF);
                mucCFI[3] = (byte)((u32CFI[1] & 0xFF00) >> 8);
                mucCFI[4] = (byte)(u32CFI[2] & 0x00FF);
                mucCFI[5] = (byte)((u32CFI[2] & 0xFF00) >> 8);
                mucCFI[6] = (byte)(u32CFI[3] & 0x00FF);
                mucCFI[7] = (byte)((u32CFI[3] & 0xFF00) >> 8);
            }
            catch (Exception ex)
            {
                // The exception is logged rather than rethrown, so the caller only sees the
                // returned code.
                ExceptionLog.Instance.Write("EcertMessage.ReadCFI", ex);
            }
            return retVal;
        }
        #endregion

        /// <summary>
        /// Calculate Key and Mask values 
        /// </summary>
        /// <param name="ecertBlock">ecert block</param>
        /// <param name="u32DataSize">Size of data block to program</param>
        /// <param name="u32FlashAddress">Flash address where the sector is located</param>
        #region "SetMessageParameters"
        public int SetMessageParameters(Sector ecertBlock, ref uint u32DataSize, ref uint u32FlashAddress)
        {
            int retVal = 0;
            // The key and mask start from sector-specific constants and are then XORed with the
            // CFI bytes, so different devices yield different values.
            UInt32 u32Key = 0;
            UInt32[] mask = new UInt32[4];
            UInt32 tempKey = 0x00000000;

            switch (ecertBlock)
            {
                case Sector.FactoryConfiguration:
                    u32Key = 0x379EA786;
                    mask[0] = (UInt32)0x37;
                    mask[1] = (UInt32)0x9A;
                    mask[2] = (UInt32)0xB4;
                    mask[3] = (UInt32)0x72;

                    // tempKey packs four CFI bytes into one word, most significant first; with
                    // mucCFI[6] = 0xAA, [7] = 0xBB, [4] = 0xCC and [5] = 0xDD it becomes
                    // 0xAABBCCDD.
                    tempKey = ((UInt32)mucCFI[6] << 24) & 0xFF000000;
                    tempKey = tempKey + (((UInt32)mucCFI[7] << 16) & 0xFF0000);
                    tempKey = tempKey + (((UInt32)mucCFI[4] << 8) & 0xFF00);
                    tempKey = tempKey + ((UInt32)mucCFI[5] & 0xFF);
                    u32Key ^= tempKey;
                    // Each mask entry is XORed with one CFI byte, so it stays within 0 to 0xFF;
                    // across the key and the mask every case uses each of the eight CFI bytes
                    // exactly once.
                    mask[0] ^= (UInt32)(mucCFI[2] & 0xFF);
                    mask[1] ^= (UInt32)(mucCFI[3] & 0xFF);
                    mask[2] ^= (UInt32)(mucCFI[1] & 0xFF);
                    mask[3] ^= (UInt32)(mucCFI[0] & 0xFF);

                    // All four sectors use a 48-unit data size; only the flash address differs.
                    u32DataSize = 48;
                    u32FlashAddress = 0xC0000;

                    break;

                case Sector.CurrentConfiguration:
                    u32Key = 0x78AE42D6;
                    mask[0] = (UInt32)0x23;
                    mask[1] = (UInt32)0xED;
                    mask[2] = (UInt32)0x59;
                    mask[3] = (UInt32)0x81;

                    // Same scheme as the factory case, but with a different byte order and
                    // different constants.
                    tempKey = ((UInt32)mucCFI[4] << 24) & 0xFF000000;
                    tempKey = tempKey + (((UInt32)mucCFI[5] << 16) & 0xFF0000);
                    tempKey = tempKey + (((UInt32)mucCFI[7] << 8) & 0xFF00);
                    tempKey = tempKey + ((UInt32)mucCFI[6] & 0xFF);
                    u32Key ^= tempKey;
                    mask[0] ^= (UInt32)(mucCFI[2] & 0xFF);
                    mask[1] ^= (UInt32)(mucCFI[3] & 0xFF);
                    mask[2] ^= (UInt32)(mucCFI[0] & 0xFF);
                    mask[3] ^= (UInt32)(mucCFI[1] & 0xFF);

                    u32DataSize = 48;
                    u32FlashAddress = 0xD8000;

                    break;

                case Sector.Service:
                    u32Key = 0x4EAC2091;
                    mask[0] = (UInt32)0x5F;
                    mask[1] = (UInt32)0x79;
                    mask[2] = (UInt32)0xD4;
                    mask[3] = (UInt32)0xF6;

                    // Same scheme, with the key drawn from bytes 0 to 3 and the mask from bytes 4
                    // to 7.
                    tempKey = ((UInt32)mucCFI[3] << 24) & 0xFF000000;
                    tempKey = tempKey + (((UInt32)mucCFI[0] << 16) & 0xFF0000);
                    tempKey = tempKey + (((UInt32)mucCFI[1] << 8) & 0xFF00);
                    tempKey = tempKey + ((UInt32)mucCFI[2] & 0xFF);
                    u32Key ^= tempKey;
                    mask[0] ^= (UInt32)(mucCFI[5] & 0xFF);
                    mask[1] ^= (UInt32)(mucCFI[7] & 0xFF);
                    mask[2] ^= (UInt32)(mucCFI[6] & 0xFF);
                    mask[3] ^= (UInt32)(mucCFI[4] & 0xFF);

                    u32DataSize = 48;
                    u32FlashAddress = 0xD0000;

                    break;

                case Sector.Ecert:
                    u32Key = 0x8745FABC;
                    mask[0] = (UInt32)0x6E;
                    mask[1] = (UInt32)0x86;
                    mask[2] = (UInt32)0xA9;
                    mask[3] = (UInt32)0x27;

                    // Same scheme, with the key taken from bytes 7, 0, 2 and 1.
                    tempKey = ((UInt32)mucCFI[7] << 24) & 0xFF000000;
                    tempKey = tempKey + (((UInt32)mucCFI[0] << 16) & 0xFF0000);
                    tempKey = tempKey + (((UInt32)mucCFI[2] << 8) & 0xFF00);
                    tempKey = tempKey + ((UInt32)mucCFI[1] & 0xFF);
                    u32Key ^= tempKey;
                    mask[0] ^= (UInt32)(mucCFI[5] & 0xFF);
                    mask[1] ^= (UInt32)(mucCFI[6] & 0xFF);
                    mask[2] ^= (UInt32)(mucCFI[4] & 0xFF);
                    mask[3] ^= (UInt32)(mucCFI[3] & 0xFF);

                    u32DataSize = 48;
                    u32FlashAddress = 0xF0000;

                    break;

                default:
                    // An unknown sector returns 111, leaves both ref arguments unchanged and does
                    // not touch CEncryption.
                    retVal = 111;
                    break;
            }

            if (retVal == 0)
            {
                // Encryption parameters are set only for a recognised sector.
                CEncryption.SetParameters(u32Key, mask);
            }
            return retVal;
        }
        #endregion


        /// <summary>
        /// Erase the specified flash block (64K block)
        /// </summary>
        #region "FlashSectorErase"
        public int FlashSectorErase(UInt32 u32Address)
        {
            int retVal = 0;
            
            try
            {
                // Up to 66 status reads are made, one every 100 ms, so the wait for completion is
                // about 6.6 seconds at most.
                int nRetry = 65;
                int uiThreadDelay = 100;
                System.Console.WriteLine("\nErasing Sector : 0x{0:x}", u32Address);
                USBInterface.ResetMessageBuffers();
                USBInterface.InitCommandMessage();
                USBInterface.InitResponseMessage();
                USBInterface.SetCommandMessage(0, 4);               // Write Command
                USBInterface.SetCommandMessage(1, 3);
                USBInterface.SetCommandMessage(2, 0x194);           // Target Flash Command Register
                USBInterface.SetCommandMessage(3, u32Address);      // Target Flash address

                retVal = USBInterface.SendCommand();
                // The erase is treated as accepted only when SendCommand returns 1; any other
                // value skips polling and is returned as is.
                if (retVal == 1)
                {
                    // The buffer is not reset, so word 3 still holds u32Address while words 0 to 2
                    // are rewritten as a read of the status register.
                    USBInterface.SetCommandMessage(0, 3);           // Read Command
                    USBInterface.SetCommandMessage(1, 3);
                    USBInterface.SetCommandMessage(2, 0x195);       // Flash Status Register

                    // Loop until complete or timeout
                    do
                    {
                        Thread.Sleep(uiThreadDelay);
                        // Polling continues while the status read returns 0. Because of the
                        // post-decrement, nRetry prints as -1 when the retries run out, and the
                        // last read result, possibly 0, is returned.
                        retVal = USBInterface.SendCommand();
                    } while ((nRetry-- != 0) && (retVal == 0));
                }
                System.Console.WriteLine("RetCode = {0}, nRetry = {1}", retVal, nRetry);
            }
            catch (Exception ex)
            {
                // The exception is logged and the current retVal is returned.
                ExceptionLog.Instance.Write("EcertMessage.FlashSectorErase", ex);
            }
            return retVal;
        }
        #endregion

        
        /// <summary>
        /// Perform a checksum over the specified data block
        /// </summary>
        /// <param name="u32Data">Array</param>
        /// <param name="u32StartIndex">Start index of data to process</param>
        /// <param name="u32No32BitWords">Number of words to process</param>
        #region "Checksum"
        public UInt32 Checksum(UInt32[] u32Data, UInt32 u32StartIndex, UInt32 u32No32BitWords)
        {
            // The words are summed as UInt32; in the default unchecked context the sum wraps, so
            // 0xFFFFFFFF plus 2 gives 1.
            UInt32 checksum = 0;

            // A count of zero returns 0. An index past the end of u32Data throws
            // IndexOutOfRangeException, which this method does not catch.
            for (UInt32 i = 0; i < u32No32BitWords; i++)
            {
                checksum += u32Data[u32StartIndex + i];
            }
            return checksum;
        }
        #endregion

        /// <summary>
        /// Sector enum
        /// </summary>
        #region "Sector Enum"
        public enum Sector { FactoryConfiguration, CurrentConfiguration, Service, Ecert };
        #endregion
        

    }
}
