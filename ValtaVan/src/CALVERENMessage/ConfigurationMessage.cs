/*
 * Reads a configuration sector from flash over USB and unpacks it into header and mode records.
 * Both ReadSector overloads first call the inherited ReadCFI and SetMessageParameters, which
 * supply the sector's base address, then build read-flash commands in the shared USBInterface
 * buffers. The header overload reads one block and converts it. The ConfigurationData overload
 * calls it first, sizes the body from the header's NumberOfModes, reads the sector in chunks of at
 * most BLOCK_SIZE_U32 words and converts each mode slice. A non-zero code from any step is
 * returned at once.
 */
using System;
using CALVERENCommon.ExceptionLog;
using ValtaVan.ConnectionManager;
using ValtaVan.CALVERENData;
using CALVERENCommon.USBInterface;

namespace ValtaVan.CALVERENMessage
{
    public class ConfigurationMessage : SectorMessage
    {
        public const Int32 BLOCK_SIZE_BYTES = 256;
        /// <summary>
        /// 64 words, the largest chunk the body read loop asks for in one command.
        /// </summary>
        public const Int32 BLOCK_SIZE_U32 = BLOCK_SIZE_BYTES / 4;

        public ConfigurationMessage()
        {

        }

        /// <summary>
        /// Returns 0 on success, the code from the header read or the inherited calls when they
        /// fail, or -5 if a chunk read fails. An exception is logged and the current nRetCode,
        /// possibly 0, is returned.
        /// </summary>
        public Int32 ReadSector(SectorMessage.Sector sector, ref ConfigurationData configurationData)
        {
            Int32 nRetCode = 0;

            try
            {
                // Read the sector header first
                ConfigurationHeader configurationHeader = new ConfigurationHeader();
                nRetCode = ReadSector(sector, ref configurationHeader);
                if (nRetCode != 0)
                {
                    return nRetCode;
                }
                // The header is stored before the body is read, so after any later failure the
                // caller's configurationData already holds it but no new modes.
                configurationData.Header = configurationHeader;

                // Get CFI
                nRetCode = ReadCFI();
                if (nRetCode != 0)
                {
                    return nRetCode;
                }

                UInt32 nTotalBytes = 0;
                UInt32 nBaseAddress = 0;

                // Set flash base address and total bytes
                nRetCode = SetMessageParameters(sector, ref nTotalBytes, ref nBaseAddress);
                if (nRetCode != 0)
                {
                    return nRetCode;
                }

                // Counted in 32-bit words, not bytes: the header words plus one mode record per
                // mode. This replaces the value from SetMessageParameters. With zero modes only
                // the header words are read and no modes are added.
                nTotalBytes = (UInt32)(ConfigurationHeader.Length / 4) + (UInt32)(ConfigurationMode.Length / 4) * configurationHeader.NumberOfModes;

                UInt32[] u32Data = new UInt32[nTotalBytes];
                UInt32 u32BufferIndex = 0;

                USBInterface.ResetMessageBuffers();
                USBInterface.InitCommandMessage();
                USBInterface.InitResponseMessage();

                USBInterface.SetCommandMessage(0, 0x05);             //Block Options
                USBInterface.SetCommandMessage(1, 3 + BLOCK_SIZE_U32);    //Block Length
                USBInterface.SetCommandMessage(2, 409);              //u16ReadFlashCommand
                USBInterface.SetCommandMessage(3, BLOCK_SIZE_U32);        //u16Length
                System.Console.WriteLine("Read Configuration Data From Sector Address {0}", nBaseAddress);

                // Worked loop: for 150 words it sends chunks of 64, 64 and 22. The buffer index
                // goes 0, 64, 128, 150, and the address advances by twice each chunk length: 128,
                // then 128, then 44.
                UInt32 u32AddressOffset = nBaseAddress;
                while ((u32BufferIndex < nTotalBytes) && (nRetCode == 0))
                {
                    UInt32 u32Length = BLOCK_SIZE_U32;
                    if ((nTotalBytes - u32BufferIndex) < BLOCK_SIZE_U32)
                    {
                        u32Length = (nTotalBytes - u32BufferIndex);
                    }
                    USBInterface.SetCommandMessage(1, 3 + u32Length);     //Update Block Length if the amount
                    USBInterface.SetCommandMessage(3, u32Length);         //of remaining bytes to read is smaller than the block size
                    // Only the length words and this address word change per chunk; words 0 and 2
                    // keep the values set before the loop.
                    USBInterface.SetCommandMessage(4, u32AddressOffset);

                    // A failed send leaves the index and address unadvanced and ends the loop
                    // through its nRetCode test. The words read so far are then never used.
                    nRetCode = USBInterface.SendCommand();
                    // Payload words start at response index 3 and land at the matching buffer
                    // positions.
                    if (nRetCode == 0)
                    {
                        // Valid response
                        for (Int32 n = 0; n < u32Length; n++)
                        {
                            // Copy Data
                            u32Data[u32BufferIndex + n] = USBInterface.GetResponseMessage(3 + n);
                        }

                        u32AddressOffset += (u32Length * 2);       //2 Bytes per 16-bit word
                        u32BufferIndex += u32Length;
                    }
                }

                if (nRetCode != 0)
                {
                    // Error reading the configuration flash
                    System.Console.WriteLine("Communication Error Reading Configuration");
                    System.Console.WriteLine("Error Code = {0}, u32BufferIndex = {1}, Address offset = {2}", nRetCode, u32BufferIndex, u32AddressOffset);
                    return -5;
                }

                System.Console.WriteLine("Configuration Read From Flash");
                for (UInt32 i = 0; i < configurationHeader.NumberOfModes; i++)
                {
                    ConfigurationMode configurationMode = new ConfigurationMode();
                    UInt32[] u32ModeData = new UInt32[ConfigurationMode.Length / 4];

                    // Mode i starts at word 25 plus i mode lengths. For example, with a 10-word
                    // mode record, mode 2 would span words 45 to 54.
                    UInt32 u32Offset = (UInt32)(25 + (ConfigurationMode.Length / 4) * i);

                    for (UInt32 j = 0; j < (ConfigurationMode.Length / 4); j++)
                    {
                        u32ModeData[j] = u32Data[j + u32Offset];
                    }

                    // Convert data
                    ConfigurationMode.ConvertToRecord(u32ModeData, ref configurationMode);
                    // Modes are appended to the caller's Mode list, so entries already in it stay
                    // ahead of the new ones.
                    configurationData.Mode.Add(configurationMode);
                }
            }
            catch (Exception ex)
            {
                ExceptionLog.Instance.Write("ConfigurationMessage.ReadSector(1)", ex);
            }

            return nRetCode;
        }

        /// <summary>
        /// Reads only the header, with one command for ConfigurationHeader.Length/4 words at the
        /// sector base address. Returns -4 on a failed send, otherwise the code from the inherited
        /// calls or ConvertToRecord. An exception is logged and the current nRetCode is returned.
        /// </summary>
        public Int32 ReadSector(Sector sector, ref ConfigurationHeader configurationHeader)
        {
            Int32 nRetCode = 0;

            try
            {
                // Get CFI
                nRetCode = ReadCFI();
                if (nRetCode != 0)
                {
                    return nRetCode;
                }

                UInt32 nTotalBytes = 0;
                UInt32 nBaseAddress = 0;

                // Set flash base address and total bytes
                nRetCode = SetMessageParameters(sector, ref nTotalBytes, ref nBaseAddress);
                if (nRetCode != 0)
                {
                    return nRetCode;
                }

                nTotalBytes = (UInt32)(ConfigurationHeader.Length / 4);

                USBInterface.ResetMessageBuffers();
                USBInterface.InitCommandMessage();
                USBInterface.InitResponseMessage();

                USBInterface.SetCommandMessage(0, 0x05);             //Block Options
                USBInterface.SetCommandMessage(1, 3 + nTotalBytes);       //Block Length
                USBInterface.SetCommandMessage(2, 409);              //u16ReadFlashCommand
                USBInterface.SetCommandMessage(3, nTotalBytes);           //u16Length
                USBInterface.SetCommandMessage(4, nBaseAddress);

                nRetCode = USBInterface.SendCommand();
                if (nRetCode != 0)
                {
                    System.Console.WriteLine("Read Configuration Header {0} - failed, nRetCode = {1}", sector.ToString(), nRetCode);
                    return -4;
                }

                // Valid response
                UInt32[] u32Data = new UInt32[24];
                // Exactly 24 words are copied, starting at response index 3, and handed to
                // ConvertToRecord.
                for (UInt32 i = 0; i < 24; i++)
                {
                    // Copy Data
                    u32Data[i] = USBInterface.GetResponseMessage(3 + (Int32)i);
                }

                // Convert data
                nRetCode = ConfigurationHeader.ConvertToRecord(u32Data, ref configurationHeader);
                if (nRetCode != 0)
                {
                    return nRetCode;
                }
            }
            catch (Exception ex)
            {
                ExceptionLog.Instance.Write("ConfigurationMessage.ReadSector(2)", ex);
            }

            return nRetCode;
        }
    }
}
