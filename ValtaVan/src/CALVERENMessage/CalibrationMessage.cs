/*
 * Reads calibration data from the connected instrument through the shared command and response
 * buffers of USBInterface: bulk flash-sector reads into a word array, a timestamp from a service
 * area, single memory words, and per-gain marker calibration tables. Every request runs in the
 * same order: reset and initialise the buffers, fill the header tags (command length in TAG_SOP,
 * expected response length in TAG_MESSAGE_LENGTH, then the message type) and the data words, call
 * SendCommand, and then pull response words by tag. The buffers are shared, so a response must be
 * read out before the next request resets them. ReadMarkerCalibration builds on ReadValue and
 * issues one memory read per value.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using CALVERENCommon;
using CALVERENCommon.ExceptionLog;
using CALVERENCommon.CALVERENCalibrationData;
using CALVERENCommon.USBInterface;
using CALVERENCommon.UtilityFunctions;

namespace ValtaVan.CALVERENMessage
{
    public class CalibrationMessage
    {
        // calibration write engine - PC only
        public const uint CALVEREN_CAL_CERT_DATA_START = 0x0B8000;          // flash sector for start Calibration certificate data - 736 kB (PC)
        /// <summary>
        /// Used instead of CALVEREN_CAL_CERT_DATA_START when ReadFlashCSVFile is called with
        /// bMarkerLocator set to true.
        /// </summary>
        public const uint CALVEREN_CAL_CERT_MARKER_LOCATOR_START = 0x0FB000;          // flash sector for start Calibration certificate data - 1004 kB (PC)
        /// <summary>
        /// ReadFlashCSVFile adds this to the sector start to get the loop's end address. Because
        /// the address advances by 128 per request, 2048 / 128 gives 16 requests.
        /// </summary>
        public const int CALCERT_DATA_SIZE_U32 = 2048;                    // No of uint32 spaces reserved for calibration cert in flash memory
        public const int BUF_SIZE_BYTES = 256;         // size of input and output buffers in bytes //to help transfer calibration
        /// <summary>
        /// The number of words asked for in each flash read and copied from each response; 64 words
        /// make up the 256 bytes of BUF_SIZE_BYTES.
        /// </summary>
        public const int BUF_SIZE_U32 = 64;

        /// <summary>
        /// Base address for the marker calibration reads. Each gain table below is an offset from
        /// it, so the low gain table starts at 1015808 + 256 = 1016064.
        /// </summary>
        private const int EMS_CAL_SECTOR_START = 1015808;
        private const int EMS_CAL_SECTOR_END = 1048575;
        /// <summary>
        /// The nine values of a gain table sit 2 address units apart. The low table therefore
        /// covers offsets 256 to 272 and ends before the medium table at 288, and the high table at
        /// 320 likewise comes after medium's 288 to 304.
        /// </summary>
        private const int MARKER_CAL_START_ADDR_LOW_GAIN = 256;
        private const int MARKER_CAL_START_ADDR_MED_GAIN = 288;                                              // 128 + (80 *2)
        private const int MARKER_CAL_START_ADDR_HIGH_GAIN = 320;
        private const int MARKER_CAL_TIME_ADDR = 512;                                       // unused at the moment!!
        private const int MARKER_CAL_ARRAY_SIZE = 544;
        private const int MARKER_ECAL_DATA_ADDR = 576;
        private const int MARKER_CHKSM_ADDR = 1312;                                         // checksum
        private const int MARKER_MAX_ADDR = 1344;

        public CalibrationMessage()
        {
        }

        /// <summary>
        /// Fills u32Data with BUF_SIZE_U32 words per request, starting from either the certificate
        /// data base or the marker locator base. The array must already hold at least 1024 words,
        /// which is 16 requests of 64. Returns 0 on success and -4 if a send fails, in which case
        /// the earlier chunks stay in the array. If an exception is logged, the result of the last
        /// send is returned.
        /// </summary>
        public int ReadFlashCSVFile(ref uint[] u32Data, bool bMarkerLocator = false)
        {
            int nRetCode = 0;

            try
            {
                uint nSectorStartAddr = bMarkerLocator == true ? CALVEREN_CAL_CERT_MARKER_LOCATOR_START : CALVEREN_CAL_CERT_DATA_START;
                uint u32StartAddr = nSectorStartAddr;
                uint u32DataIndex = 0;
                do
                {
                    USBInterface.ResetMessageBuffers();
                    USBInterface.InitCommandMessage();
                    USBInterface.InitResponseMessage();

                    // The command is five words long: three header words plus the count and the
                    // address. The expected response is the three header words plus the 64 data
                    // words.
                    USBInterface.SetCommandMessage(USBMessage.TAG_SOP, USBMessage.MESSAGE_LENGTH_5U32);
                    USBInterface.SetCommandMessage(USBMessage.TAG_MESSAGE_LENGTH, USBMessage.MESSAGE_LENGTH_3U32 + BUF_SIZE_U32);
                    USBInterface.SetCommandMessage(USBMessage.TAG_MESSAGE_TYPE, USBMessage.GRABSAMPLES_FLASH_SECTOR_READ);
                    USBInterface.SetCommandMessage(USBMessage.TAG_MESSAGE_DATA, BUF_SIZE_U32);
                    USBInterface.SetCommandMessage(USBMessage.TAG_MESSAGE_DATA + 1, u32StartAddr);

                    nRetCode = USBInterface.SendCommand();
                    if (nRetCode != 0)
                    {
                        System.Console.WriteLine("Read from Flash Sector {0:x} - failed, nRetCode = {1}", nSectorStartAddr, nRetCode);
                        return -4;
                    }

                    // Response data arrives in successive words after TAG_MESSAGE_DATA.
                    // u32DataIndex places each chunk after the previous one, so the second request
                    // fills elements 64 to 127.
                    for (int i = 0; i < BUF_SIZE_U32; i++)
                    {
                        u32Data[i + u32DataIndex] = USBInterface.GetResponseMessage(USBMessage.TAG_MESSAGE_DATA + i);
                    }
                    u32DataIndex += BUF_SIZE_U32;
                    // The device address moves by 128 per chunk while the array index moves by 64.
                    // The loop stops once the address reaches base + 2048; for example 0x0B8000 +
                    // 0x800 = 0x0B8800 after the sixteenth request.
                    u32StartAddr += 128;

                } while (u32StartAddr < (nSectorStartAddr + CALCERT_DATA_SIZE_U32));
            }
            catch (System.Exception theException)
            {
                ExceptionLog.Instance.Write("CalibrationMessage.ReadFlashCSVFile", theException);
            }

            return nRetCode;
        }

        /// <summary>
        /// Reads two words from the fixed address 0xd0000 and reports on the console whether they
        /// are equal. It then turns the first word into a UTC time counted in seconds from the Unix
        /// epoch. dateTime is set even when the two words differ. It is left untouched if the send
        /// fails (-4) or if an exception is logged.
        /// </summary>
        public int ReadServiceSector(ref DateTime dateTime)
        {
            int nRetCode = 0;

            try
            {
                uint u32StartAddr = 0xd0000;

                USBInterface.ResetMessageBuffers();
                USBInterface.InitCommandMessage();
                USBInterface.InitResponseMessage();

                USBInterface.SetCommandMessage(USBMessage.TAG_SOP, USBMessage.MESSAGE_LENGTH_5U32);
                USBInterface.SetCommandMessage(USBMessage.TAG_MESSAGE_LENGTH, USBMessage.MESSAGE_LENGTH_5U32);
                USBInterface.SetCommandMessage(USBMessage.TAG_MESSAGE_TYPE, USBMessage.GRABSAMPLES_FLASH_SECTOR_READ);
                // Data word 0 asks for two words, and data word 1 holds the flash address.
                USBInterface.SetCommandMessage(USBMessage.TAG_MESSAGE_DATA, 2);
                USBInterface.SetCommandMessage(USBMessage.TAG_MESSAGE_DATA + 1, u32StartAddr);

                nRetCode = USBInterface.SendCommand();
                if (nRetCode != 0)
                {
                    System.Console.WriteLine("Read from Flash Sector 0x{0:x} - failed, nRetCode = {1}", u32StartAddr, nRetCode);
                    return -4;
                }

                uint u32Checksum = USBInterface.GetResponseMessage(USBMessage.TAG_MESSAGE_DATA);
                uint u32ChecksumRef = USBInterface.GetResponseMessage(USBMessage.TAG_MESSAGE_DATA + 1);
                // A mismatch is only reported on the console; it does not change the return code.
                if (u32Checksum != u32ChecksumRef)
                {
                    System.Console.WriteLine("Checksums do NOT match");
                }
                else
                {
                    System.Console.WriteLine("Checksums match");
                }

                // The seconds are taken from the same first data word that was read into
                // u32Checksum above.
                uint u32Seconds = USBInterface.GetResponseMessage(USBMessage.TAG_MESSAGE_DATA);
                System.Console.WriteLine("\nu32Seconds = {0}", u32Seconds);

                DateTime dtNet = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
                // For example, 86400 seconds lands exactly one day after the epoch and prints with
                // a time of 00:00:00.
                dateTime = dtNet.Date.AddSeconds(u32Seconds);
                System.Console.WriteLine(dateTime.ToString("dd-MMM-yyyy HH:mm:ss"));
            }
            catch (System.Exception theException)
            {
                ExceptionLog.Instance.Write("ConfigurationMessage.ReadServiceSector", theException);
            }

            return nRetCode;
        }

        /// <summary>
        /// Read a value from a memory address
        /// </summary>
        public int ReadValue(uint u32Address, ref uint u32Value)
        {
            int nRetCode = 0;

            try
            {
                USBInterface.ResetMessageBuffers();
                USBInterface.InitCommandMessage();
                USBInterface.InitResponseMessage();

                USBInterface.SetCommandMessage(USBMessage.TAG_SOP, 4);
                USBInterface.SetCommandMessage(USBMessage.TAG_MESSAGE_LENGTH, 4);
                USBInterface.SetCommandMessage(USBMessage.TAG_MESSAGE_TYPE, USBMessage.TYPE_MEMORY_READ);
                USBInterface.SetCommandMessage(USBMessage.TAG_MESSAGE_DATA, u32Address);

                nRetCode = USBInterface.SendCommand();
                if (nRetCode != 0)
                {
                    return nRetCode;
                }
                USBInterface.GetResponseMessage(USBMessage.TAG_SOP);
                u32Value = USBInterface.GetResponseMessage(USBMessage.TAG_MESSAGE_DATA);
            }
            catch (System.Exception theException)
            {
                ExceptionLog.Instance.Write("CalibrationMessage.ReadValue", theException);
                nRetCode = -1;
            }

            return nRetCode;
        }

        /// <summary>
        /// Appends three MarkerCalibrationData entries to the caller's list in the order Low,
        /// Medium, High, keeping any entries already there. Each entry holds nine colour values,
        /// each read as one word through ReadValue, turned into a float by
        /// USBMessage.ConvertToSingle and stored as text with two decimals, so 1.234f becomes
        /// "1.23" in the current culture. After a failed read, u32Value still holds the previous
        /// word, so that field repeats the earlier value. The codes from all 27 reads are OR-ed
        /// together.
        /// </summary>
        public int ReadMarkerCalibration(ref List<MarkerCalibrationData> markerCalibration)
        {
            int nRetCode = 0;

            try
            {
                uint u32Value = 0;
                uint u32Address = 0;
                uint u32StartAddress = EMS_CAL_SECTOR_START;

                MarkerCalibrationData lowMarkerCalibrationData = new MarkerCalibrationData();
                u32Address = u32StartAddress + MARKER_CAL_START_ADDR_LOW_GAIN;
                lowMarkerCalibrationData.Gain = "Low";
                // A failed read makes the result non-zero, so the callers drop the whole list.
                nRetCode |= ReadValue(u32Address, ref u32Value);
                lowMarkerCalibrationData.Red = USBMessage.ConvertToSingle(u32Value).ToString("0.00");
                // Red sits at base + 256, Blue at + 258, and so on up to Natural at + 272.
                u32Address += 2;
                // Pauses 10 ms after each read; with 27 pauses the method spends at least 270 ms
                // sleeping.
                System.Threading.Thread.Sleep(10);
                nRetCode |= ReadValue(u32Address, ref u32Value);
                lowMarkerCalibrationData.Blue = USBMessage.ConvertToSingle(u32Value).ToString("0.00");
                u32Address += 2;
                System.Threading.Thread.Sleep(10);
                nRetCode |= ReadValue(u32Address, ref u32Value);
                lowMarkerCalibrationData.RedBlue = USBMessage.ConvertToSingle(u32Value).ToString("0.00");
                u32Address += 2;
                System.Threading.Thread.Sleep(10);
                nRetCode |= ReadValue(u32Address, ref u32Value);
                lowMarkerCalibrationData.Green = USBMessage.ConvertToSingle(u32Value).ToString("0.00");
                u32Address += 2;
                System.Threading.Thread.Sleep(10);
                nRetCode |= ReadValue(u32Address, ref u32Value);
                lowMarkerCalibrationData.Orange = USBMessage.ConvertToSingle(u32Value).ToString("0.00");
                u32Address += 2;
                System.Threading.Thread.Sleep(10);
                nRetCode |= ReadValue(u32Address, ref u32Value);
                lowMarkerCalibrationData.Yellow = USBMessage.ConvertToSingle(u32Value).ToString("0.00");
                u32Address += 2;
                System.Threading.Thread.Sleep(10);
                nRetCode |= ReadValue(u32Address, ref u32Value);
                lowMarkerCalibrationData.BlackOrange = USBMessage.ConvertToSingle(u32Value).ToString("0.00");
                u32Address += 2;
                System.Threading.Thread.Sleep(10);
                nRetCode |= ReadValue(u32Address, ref u32Value);
                lowMarkerCalibrationData.Purple = USBMessage.ConvertToSingle(u32Value).ToString("0.00");
                u32Address += 2;
                System.Threading.Thread.Sleep(10);
                nRetCode |= ReadValue(u32Address, ref u32Value);
                lowMarkerCalibrationData.Natural = USBMessage.ConvertToSingle(u32Value).ToString("0.00");
                System.Threading.Thread.Sleep(10);
                // save calibration Low gain data
                markerCalibration.Add(lowMarkerCalibrationData);

                MarkerCalibrationData medMarkerCalibrationData = new MarkerCalibrationData();
                // Restarts from the base address rather than continuing from the low table, so the
                // medium table begins at 1015808 + 288.
                u32Address = u32StartAddress + MARKER_CAL_START_ADDR_MED_GAIN; // Med cal
                medMarkerCalibrationData.Gain = "Medium";
                nRetCode |= ReadValue(u32Address, ref u32Value);
                medMarkerCalibrationData.Red = USBMessage.ConvertToSingle(u32Value).ToString("0.00");
                u32Address += 2;
                System.Threading.Thread.Sleep(10);
                nRetCode |= ReadValue(u32Address, ref u32Value);
                medMarkerCalibrationData.Blue = USBMessage.ConvertToSingle(u32Value).ToString("0.00");
                u32Address += 2;
                System.Threading.Thread.Sleep(10);
                nRetCode |= ReadValue(u32Address, ref u32Value);
                medMarkerCalibrationData.RedBlue = USBMessage.ConvertToSingle(u32Value).ToString("0.00");
                u32Address += 2;
                System.Threading.Thread.Sleep(10);
                nRetCode |= ReadValue(u32Address, ref u32Value);
                medMarkerCalibrationData.Green = USBMessage.ConvertToSingle(u32Value).ToString("0.00");
                u32Address += 2;
                System.Threading.Thread.Sleep(10);
                nRetCode |= ReadValue(u32Address, ref u32Value);
                medMarkerCalibrationData.Orange = USBMessage.ConvertToSingle(u32Value).ToString("0.00");
                u32Address += 2;
                System.Threading.Thread.Sleep(10);
                nRetCode |= ReadValue(u32Address, ref u32Value);
                medMarkerCalibrationData.Yellow = USBMessage.ConvertToSingle(u32Value).ToString("0.00");
                u32Address += 2;
                System.Threading.Thread.Sleep(10);
                nRetCode |= ReadValue(u32Address, ref u32Value);
                medMarkerCalibrationData.BlackOrange = USBMessage.ConvertToSingle(u32Value).ToString("0.00");
                u32Address += 2;
                System.Threading.Thread.Sleep(10);
                nRetCode |= ReadValue(u32Address, ref u32Value);
                medMarkerCalibrationData.Purple = USBMessage.ConvertToSingle(u32Value).ToString("0.00");
                u32Address += 2;
                System.Threading.Thread.Sleep(10);
                nRetCode |= ReadValue(u32Address, ref u32Value);
                medMarkerCalibrationData.Natural = USBMessage.ConvertToSingle(u32Value).ToString("0.00");
                System.Threading.Thread.Sleep(10);
                // save Med calibration data
                markerCalibration.Add(medMarkerCalibrationData);

                MarkerCalibrationData highMarkerCalibrationData = new MarkerCalibrationData();
                // The high table runs from base + 320 to base + 336.
                u32Address = u32StartAddress + MARKER_CAL_START_ADDR_HIGH_GAIN;        // High cal
                highMarkerCalibrationData.Gain = "High";
                nRetCode |= ReadValue(u32Address, ref u32Value);
                highMarkerCalibrationData.Red = USBMessage.ConvertToSingle(u32Value).ToString("0.00");
                u32Address += 2;
                System.Threading.Thread.Sleep(10);
                nRetCode |= ReadValue(u32Address, ref u32Value);
                highMarkerCalibrationData.Blue = USBMessage.ConvertToSingle(u32Value).ToString("0.00");
                u32Address += 2;
                System.Threading.Thread.Sleep(10);
                nRetCode |= ReadValue(u32Address, ref u32Value);
                highMarkerCalibrationData.RedBlue = USBMessage.ConvertToSingle(u32Value).ToString("0.00");
                u32Address += 2;
                System.Threading.Thread.Sleep(10);
                nRetCode |= ReadValue(u32Address, ref u32Value);
                highMarkerCalibrationData.Green = USBMessage.ConvertToSingle(u32Value).ToString("0.00");
                u32Address += 2;
                System.Threading.Thread.Sleep(10);
                nRetCode |= ReadValue(u32Address, ref u32Value);
                highMarkerCalibrationData.Orange = USBMessage.ConvertToSingle(u32Value).ToString("0.00");
                u32Address += 2;
                System.Threading.Thread.Sleep(10);
                nRetCode |= ReadValue(u32Address, ref u32Value);
                highMarkerCalibrationData.Yellow = USBMessage.ConvertToSingle(u32Value).ToString("0.00");
                u32Address += 2;
                System.Threading.Thread.Sleep(10);
                nRetCode |= ReadValue(u32Address, ref u32Value);
                highMarkerCalibrationData.BlackOrange = USBMessage.ConvertToSingle(u32Value).ToString("0.00");
                u32Address += 2;
                System.Threading.Thread.Sleep(10);
                nRetCode |= ReadValue(u32Address, ref u32Value);
                highMarkerCalibrationData.Purple = USBMessage.ConvertToSingle(u32Value).ToString("0.00");
                u32Address += 2;
                System.Threading.Thread.Sleep(10);
                nRetCode |= ReadValue(u32Address, ref u32Value);
                highMarkerCalibrationData.Natural = USBMessage.ConvertToSingle(u32Value).ToString("0.00");
                System.Threading.Thread.Sleep(10);
                // save calibration High gain data
                markerCalibration.Add(highMarkerCalibrationData);
            }
            catch (System.Exception theException)
            {
                // After an exception, any gain entries already appended stay in the list, and the
                // codes gathered so far are returned.
                ExceptionLog.Instance.Write("ConfigurationMessage.ReadMarkerCalibration", theException);
            }

            return nRetCode;
        }
 
    }
}
