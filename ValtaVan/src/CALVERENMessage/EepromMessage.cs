/*
 * Builds fixed-layout command messages for a device EEPROM, sends them through the shared
 * USBInterface buffers and returns the send status, with -1 when an exception is logged. Every
 * call resets and re-initialises those shared buffers before filling them, so only one exchange
 * can be in flight at a time. Reads take the value from response word 5. Writes send an address
 * plus data words and take no response. The list writer splits data into 256-value chunks through
 * the byte-array writer, then stores an additive checksum through the single-value writer.
 */
using CALVERENCommon.ExceptionLog;
using CALVERENCommon.USBInterface;
using CALVERENCommon.Utilities;
using System;
using System.Collections.Generic;
using System.Threading;

namespace ValtaVan.CALVERENMessage
{
    public class EepromMessage
    {
        /// <summary>
        /// Named EEPROM addresses that callers can pass as ulAddress; none of them is used inside
        /// this class.
        /// </summary>
        public const UInt32 EE_ADR_ENABLEMENT = 0x500;
        public const UInt32 EE_ADR_MARKER_EN = 0x580;
        public const UInt32 EE_ADR_AERIAL_EN = 0x080;
        public const UInt32 EE_ADR_MARKER_EN_EN = 0x850;
        public const UInt32 EE_ADR_CUSTOM_FREQ = 0x900;
        public const UInt32 EE_ADR_COMPASS_EN = 0x81B;
        public const UInt32 EE_ADR_MENU_AND_LOG_MODE = 0x810;

        public EepromMessage()
        {

        }

        /// <summary>
        /// Reads one value at ulAddress. If an exception is logged, ulData keeps its incoming
        /// value and the result is -1.
        /// </summary>
        public static int Read(UInt32 ulAddress, ref UInt32 ulData)
        {
            // Holds the SendCommand status, so a non-zero device status is returned as-is while
            // ulData is still taken from the response.
            int iStatus = 0;
            try
            {
                //-- Reset all message buffers
                USBInterface.ResetMessageBuffers();

                //-- Create the command and response messages
                USBInterface.InitCommandMessage();
                USBInterface.InitResponseMessage();

                //-- Set the command message
                USBInterface.SetCommandMessage(0, 0x05);
                // Words 0 to 3 form a header that differs from Write's; only word 3 differs from
                // ReadUInt32, which sends 0x04 here instead of 0x01.
                USBInterface.SetCommandMessage(1, 0x06);
                USBInterface.SetCommandMessage(2, 902);
                USBInterface.SetCommandMessage(3, 0x01);
                USBInterface.SetCommandMessage(4, ulAddress);

                //-- Send the message to the CALVEREN
                iStatus = USBInterface.SendCommand();

                //-- Get the Command message response
                USBInterface.GetResponseMessage(3);
                // Response words 3, 4 and 0 are fetched but discarded; only word 5 carries the
                // value.
                USBInterface.GetResponseMessage(4);
                ulData = USBInterface.GetResponseMessage(5);
                USBInterface.GetResponseMessage(0);
            }
            catch (Exception ex)
            {
                ExceptionLog.Instance.Write("EepromMessage.Read", ex);
                // ulData is assigned only after the response is read, so a failure before that
                // leaves the caller's value untouched.
                iStatus = -1;
            }
            return iStatus;
        }

        public static int ReadUInt32(UInt32 ulAddress, ref UInt32 ulData)
        {
            int iStatus = 0;
            try
            {
                //-- Reset all message buffers
                USBInterface.ResetMessageBuffers();

                //-- Create the command and response messages
                USBInterface.InitCommandMessage();
                USBInterface.InitResponseMessage();

                //-- Set the command message
                USBInterface.SetCommandMessage(0, 0x05);
                USBInterface.SetCommandMessage(1, 0x06);
                USBInterface.SetCommandMessage(2, 902);
                // Apart from this header word, the exchange and the response handling match Read
                // exactly.
                USBInterface.SetCommandMessage(3, 0x04);
                USBInterface.SetCommandMessage(4, ulAddress);

                //-- Send the message to the CALVEREN
                iStatus = USBInterface.SendCommand();

                //-- Get the Command message response
                USBInterface.GetResponseMessage(3);
                USBInterface.GetResponseMessage(4);
                ulData = USBInterface.GetResponseMessage(5);
                USBInterface.GetResponseMessage(0);
            }
            catch (Exception ex)
            {
                ExceptionLog.Instance.Write("EepromMessage.Read", ex);
                iStatus = -1;
            }
            return iStatus;
        }

        public static int Write(UInt32 ulAddress, UInt32 ulData)
        {
            int iStatus = 0;
            try
            {
                //-- Reset all message buffers
                USBInterface.ResetMessageBuffers();

                //-- Create the command and response messages
                USBInterface.InitCommandMessage();
                USBInterface.InitResponseMessage();

                //-- Set the command message
                USBInterface.SetCommandMessage(0, 0x06);
                USBInterface.SetCommandMessage(1, 0x03);
                USBInterface.SetCommandMessage(2, 901);
                // Word 5 holds one data word, and word 0 is 6 here, which agrees with the 6 +
                // word-count rule in the byte-array overload.
                USBInterface.SetCommandMessage(3, 0x02);				//-- Length is 2 here only...
                USBInterface.SetCommandMessage(4, ulAddress);
                USBInterface.SetCommandMessage(5, ulData);

                //-- Send the message to the CALVEREN
                iStatus = USBInterface.SendCommand();

                // No response is read for a write, so the buffers are cleared right after sending.
                USBInterface.ResetMessageBuffers();
            }
            catch (Exception ex)
            {
                ExceptionLog.Instance.Write("EepromMessage.Write(uint)", ex);
                iStatus = -1;
            }
            return iStatus;
        }

        public static int Write(UInt32 ulAddress, byte[] u8Data, UInt32 ulLength)
        {
            int iStatus = 0;
            try
            {
                //-- Reset all message buffers
                USBInterface.ResetMessageBuffers();

                //-- Create the command and response messages
                USBInterface.InitCommandMessage();
                USBInterface.InitResponseMessage();

                //-- word-align the length if needed
                if (ulLength % 4 != 0)
                {
                    // Rounds up to a multiple of 4 bytes, for example 6 becomes 6 + (4 - 2) = 8,
                    // so the data packs into whole 32-bit words.
                    ulLength += (4 - (ulLength % 4));
                }

                //-- Resize the data to the length
                Array.Resize<byte>(ref u8Data, (int)ulLength);

                //-- Convert to unint32 type for transmission
                UInt32[] ulData = new UInt32[ulLength / 4];
                ulData = Utilities.ConvertFromByteArray(u8Data);

                //-- Set the command message
                USBInterface.SetCommandMessage(0, 6 + ulLength / 4);
                USBInterface.SetCommandMessage(1, 0x03);
                USBInterface.SetCommandMessage(2, 901);
                USBInterface.SetCommandMessage(3, ulLength);
                USBInterface.SetCommandMessage(4, ulAddress);

                for (int i = 0; i < ulData.Length; i++)
                {
                    // Data words start at index 5, right after the address word.
                    USBInterface.SetCommandMessage(5 + i, ulData[i]);
                }

                //-- Send the message to the CALVEREN
                iStatus = USBInterface.SendCommand();

                USBInterface.ResetMessageBuffers();
            }
            catch (Exception ex)
            {
                ExceptionLog.Instance.Write("EepromMessage.Write(uint [])", ex);
                iStatus = -1;
            }
            return iStatus;
        }


        public static int Write(UInt32 ulAddress, List<UInt32> ulDataList)
        {
            int iStatus = 0;
            try
            {
                UInt32 ulMainFileChecksum = 0;
                // One chunk buffer is reused for every batch. Each list value supplies only its
                // low byte.
                byte[] u8Test = new byte[256 + 1];

                uint ulAddressCounter = 0;
                uint ulBulkWriteCounter = 0;
                uint ulTempWordCounter = 0;

                foreach (uint val in ulDataList)
                {
                    ulMainFileChecksum += val;
                    u8Test[ulTempWordCounter++] = (byte)val;

                    ulAddressCounter++;

                    // Flushes every 256 values and on the last value, so 600 values are written at
                    // ulAddress, +256 and +512 with lengths 256, 256 and 88.
                    if (ulTempWordCounter >= 256 || ulAddressCounter >= ulDataList.Count)
                    {
                        iStatus = EepromMessage.Write(ulAddress + (256 * ulBulkWriteCounter), u8Test, ulTempWordCounter);
                        if (iStatus != 0)
                        {
                            // A failed chunk returns at once, so later chunks and the checksum are
                            // not written.
                            return iStatus;
                        }
                        // Waits 500 ms after each successful chunk before the next write.
                        Thread.Sleep(500);
                        ulBulkWriteCounter++;
                        ulTempWordCounter = 0;
                    }
                }

                //-- Write the checksum to the SYVERIO
                iStatus = EepromMessage.Write(ulAddress + ulAddressCounter, ulMainFileChecksum);
            }
            catch (Exception ex)
            {
                ExceptionLog.Instance.Write("EepromMessage.Write(List<uint>)", ex);
                iStatus = -1;
            }
            return iStatus;
        }
    }
}
