/*
 * Reads and writes a protected 24-word record in a flash sector. SectorMessage supplies the
 * sector's length and start address, the erase step and the read-side checksum. Each word travels
 * with its own 32-bit mask. On write, each word is XOR-ed with a fresh random mask, the masked
 * words are encrypted by CEncryption over 96 bytes, and the masks follow them unencrypted. On read
 * the steps run in reverse: the first 24 response words are decrypted and then XOR-ed with the
 * next 24. When writing, word 23 is set to the sum of words 0 to 22; when reading, it is compared
 * with SectorMessage.Checksum.
 */
using System;
using System.Security.Cryptography;
using CALVERENCommon;
using CALVERENCommon.Encryption;
using CALVERENCommon.ExceptionLog;
using CALVERENCommon.USBInterface;

namespace ValtaVan.CALVERENMessage
{
    public class EcertMessage : SectorMessage
    {
        public EcertMessage()
        {
        }

        /// <summary>
        /// Fills ecertData from the sector and reports through bChecksumStatus whether word 23
        /// matched the computed checksum. The record is converted even when the checksum fails, so
        /// callers have to check the flag themselves. Returns the SetMessageParameters or
        /// ConvertToRecord code if either fails, -4 if the send fails, and the last code set if an
        /// exception is logged.
        /// </summary>
        public int ReadSector(Sector sector, ref CALVERENData.EcertData ecertData, ref bool bChecksumStatus)
        {
            int nRetCode = (int)USBMessage.RETURN_CODE_OK;
            bChecksumStatus = false;

            try
            {
                uint u32Length = 0, u32StartAddr = 0;
                nRetCode = SetMessageParameters(sector, ref u32Length, ref u32StartAddr);
                if (nRetCode != USBMessage.RETURN_CODE_OK)
                {
                    return nRetCode;
                }

                USBInterface.ResetMessageBuffers();
                USBInterface.InitCommandMessage();
                USBInterface.InitResponseMessage();

                USBInterface.SetCommandMessage(USBMessage.TAG_SOP, USBMessage.MESSAGE_LENGTH_5U32);
                // The expected response is the header plus the u32Length words from
                // SetMessageParameters; the record and its masks come from the first 48 data
                // words.
                USBInterface.SetCommandMessage(USBMessage.TAG_MESSAGE_LENGTH, USBMessage.MESSAGE_LENGTH_3U32 + u32Length);
                USBInterface.SetCommandMessage(USBMessage.TAG_MESSAGE_TYPE, USBMessage.ECERT_FLASH_SECTOR_READ);
                USBInterface.SetCommandMessage(USBMessage.TAG_MESSAGE_DATA, (uint)sector);
                USBInterface.SetCommandMessage(USBMessage.TAG_MESSAGE_DATA + 1, u32StartAddr);

                nRetCode = USBInterface.SendCommand();
                if (nRetCode != USBMessage.RETURN_CODE_OK)
                {
                    System.Console.WriteLine("Read Ecert {0} - failed, nRetCode = {1}", sector.ToString(), nRetCode);
                    return -4;
                }

                // calculate checksum for returned data
                uint[] u32Data = new uint[24];
                for (uint i = 0; i < 24; i++)
                {
                    u32Data[i] = USBInterface.GetResponseMessage(USBMessage.TAG_MESSAGE_DATA + (int)i);
                }

                // Decryption must come before the XOR, because the masked words arrive encrypted
                // while the masks in words 24 to 47 are used as they arrive.
                CEncryption.DoDecryption(ref u32Data, 96);

                for (uint i = 0; i < 24; i++)
                {
                    uint u32Encrypt = USBInterface.GetResponseMessage(USBMessage.TAG_MESSAGE_DATA + 24 + (int)i);
                    // Undoes the write-side mask: a stored word 0x0000000A with mask 0x0000000F
                    // gives back 0x00000005.
                    u32Data[i] ^= u32Encrypt;
                }

                uint u32Checksum = Checksum(u32Data, 0, 23);
                if (u32Data[23] != u32Checksum)
                {
                    bChecksumStatus = false;
                }
                else
                {
                    bChecksumStatus = true;
                }

                nRetCode = ValtaVan.CALVERENData.EcertData.ConvertToRecord(u32Data, ref ecertData);
                if (nRetCode != USBMessage.RETURN_CODE_OK)
                {
                    return nRetCode;
                }
            }
            catch (System.Exception theException)
            {
                ExceptionLog.Instance.Write("EcertMessage.ReadSector", theException);
            }
            return nRetCode;
        }

        /// <summary>
        /// Erases the sector and writes ecertData into it. Only the four listed sectors are
        /// accepted; any other returns EMMC_FLASH_SECTOR_INVALID before anything is erased. The
        /// erase happens before the record is converted, so a ConvertToArray failure or a failed
        /// send leaves the sector erased. Returns -3 when the erase reports 0 and -4 when the send
        /// fails.
        /// </summary>
        public int WriteSector(Sector sector, ValtaVan.CALVERENData.EcertData ecertData)
        {
            int nRetCode = (int)USBMessage.RETURN_CODE_OK;

            try
            {
                uint u32Length = 0, u32StartAddr = 0;
                nRetCode = SetMessageParameters(sector, ref u32Length, ref u32StartAddr);
                if (nRetCode != USBMessage.RETURN_CODE_OK)
                {
                    return nRetCode;
                }

                int nSequence = 0;
                switch (sector)
                {
                    case Sector.FactoryConfiguration:
                        nSequence = 5;
                        break;
                    case Sector.CurrentConfiguration:
                        nSequence = 51;
                        break;
                    case Sector.Service:
                        nSequence = 23;
                        break;
                    case Sector.Ecert:
                        nSequence = 37;
                        break;
                    default:
                        // invalid sector
                        return USBMessage.EMMC_FLASH_SECTOR_INVALID;
                }

                // A return of 0 from FlashSectorErase is treated as an erase failure.
                if (FlashSectorErase(u32StartAddr) == 0)
                {
                    System.Console.WriteLine("Error erasing sector 0x{0:x}", u32StartAddr);
                    return -3;
                }

                USBInterface.ResetMessageBuffers();
                USBInterface.InitCommandMessage();
                USBInterface.InitResponseMessage();

                // On write, the command carries the payload, so its length is five header words
                // plus u32Length; the device is expected to answer with only the three-word
                // header.
                USBInterface.SetCommandMessage(USBMessage.TAG_SOP, USBMessage.MESSAGE_LENGTH_5U32 + u32Length);
                USBInterface.SetCommandMessage(USBMessage.TAG_MESSAGE_LENGTH, USBMessage.MESSAGE_LENGTH_3U32);
                USBInterface.SetCommandMessage(USBMessage.TAG_MESSAGE_TYPE, USBMessage.ECERT_FLASH_SECTOR_WRITE);
                USBInterface.SetCommandMessage(USBMessage.TAG_MESSAGE_DATA, (uint)sector);
                USBInterface.SetCommandMessage(USBMessage.TAG_MESSAGE_DATA + 1, u32StartAddr);

                uint[] u32Data = new uint[24];
                if (nRetCode != USBMessage.RETURN_CODE_OK)
                {
                    return nRetCode;
                }

                nRetCode = ValtaVan.CALVERENData.EcertData.ConvertToArray(ecertData, ref u32Data);
                if (nRetCode != USBMessage.RETURN_CODE_OK)
                {
                    return nRetCode;
                }

                // calculate a simple checksum for first 23 words
                uint u32Checksum = 0;
                // A plain word sum. Unless overflow checking is enabled for the build, it wraps
                // modulo 2^32, so 0xFFFFFFFF + 2 gives 1.
                for (int i = 0; i < 23; i++)
                {
                    u32Checksum += u32Data[i];
                }

                u32Data[23] = u32Checksum;
                // ensure encryption bits index is different from previous response
                using (RandomNumberGenerator rng = new RNGCryptoServiceProvider())
                {
                    byte[] u8Mask = new byte[4];

                    for (uint i = 0; i < 24; i++)
                    {
                        uint u32Value = u32Data[i];
                        // A new mask for every word, drawn from a cryptographic generator, so the
                        // same record written twice is sent as different words.
                        rng.GetBytes(u8Mask);
                        uint u32Encrypt = BitConverter.ToUInt32(u8Mask, 0);
                        u32Value ^= u32Encrypt;
                        // The masked word goes to data slot 2 + i, after the sector and address
                        // words, and its mask goes 24 slots further on at 26 + i.
                        USBInterface.SetCommandMessage(USBMessage.TAG_MESSAGE_DATA + 2 + (int)i, u32Value);
                        USBInterface.SetCommandMessage(USBMessage.TAG_MESSAGE_DATA + 2 + (int)i + 24, u32Encrypt);
                    }
                }

                // The masked words are read back from the command buffer and encrypted as one
                // block; only these 24 words are encrypted, and the masks stay as written.
                uint[] u32CommandNeedsEncryptionArray = new uint[24];

                for (uint i = 0; i < 24; i++)
                {
                    u32CommandNeedsEncryptionArray[i] = USBInterface.GetCommandMessage(USBMessage.TAG_MESSAGE_DATA + 2 + (int)i);
                }

                // 96 bytes are 24 words of 4 bytes each.
                ushort u16Length = 96;

                CEncryption.DoEncryption(ref u32CommandNeedsEncryptionArray, u16Length);                    // encrypt command

                for (uint i = 0; i < 24; i++)
                {
                    USBInterface.SetCommandMessage(USBMessage.TAG_MESSAGE_DATA + 2 + (int)i, u32CommandNeedsEncryptionArray[i]);
                }

                nRetCode = USBInterface.SendCommand();
                if (nRetCode != USBMessage.RETURN_CODE_OK)
                {
                    System.Console.WriteLine("Write to Flash Sector 0x{0:x} - failed, nRetCode = {1}", u32StartAddr, nRetCode);
                    return -4;
                }

                System.Console.WriteLine("Write to Flash Sector 0x{0:x} - success", u32StartAddr);
            }
            catch (System.Exception theException)
            {
                ExceptionLog.Instance.Write("EcertMessage.WriteSector", theException);
            }

            return nRetCode;
        }
    }
}
