/*
 * Writes firmware image files from the application images folder into device flash through
 * USBInterface, then rewrites the device's version record at 0xC8000. WriteFirmware drives the
 * whole sequence. For each module file it calls FlashWriteFile, which erases the target sectors
 * through FlashSectorErase, sends the file as 256-byte pages and compares a device-computed CRC
 * with one built by CRCAccum. It then stores the languages CRC, reads the current version record
 * and writes a new one. Every exchange uses the shared static USBInterface command and response
 * buffers, so each operation resets and refills them before sending and calls must not overlap.
 */
using System;
using System.IO;
using System.Threading;
using System.Collections.Generic;
using CALVERENCommon.ExceptionLog;
using CALVERENCommon.USBInterface;
using Rentadex.Bellelor.Managers.Desktop.FileManagement;
using System.Linq;
using CALVERENCommon;

namespace ValtaVan.CALVERENMessage
{
	public static class FirmwareMessage
	{
	    /// <summary>
	    /// Selects the folder name and the set of four module file names that WriteFirmware uses.
	    /// Each value needs an entry in both firmwareFolderNames and firmwareFiles; a missing entry
	    /// makes the lookup throw KeyNotFoundException, which WriteFirmware catches and logs.
	    /// </summary>
	    public enum FirmwareType
	    {
	        SevenOrEightThousandCalveren,
            SevenOrEightThousandOneHundred,
            SevenOrEightThousandOneHundredCalveren
        }

        /// <summary>
        /// Names the folder under the application images folder that holds each product's .bin
        /// files. WriteFirmware passes the chosen name to WriteFirmwareVersion, which compares it
        /// against "RD-71K81K" and "RD-7K18K1CALVEREN" to pick file names, so "M-LOCATOR" takes the
        /// same app0, app1 and bootload names as the CALVEREN folder.
        /// </summary>
        internal static readonly IDictionary<FirmwareType, string> firmwareFolderNames = new Dictionary<FirmwareType, string>
        {
            {FirmwareType.SevenOrEightThousandCalveren,"M-LOCATOR"},
            {FirmwareType.SevenOrEightThousandOneHundredCalveren,"RD-7K18K1CALVEREN"},
            {FirmwareType.SevenOrEightThousandOneHundred,"RD-71K81K"}
        };

        /// <summary>
        /// File names without the .bin extension, in module order: position 0 is the primary
        /// application, 1 the secondary application, 2 the languages image and 3 the C6742 file,
        /// recorded under FirmwareModuleType.CyclicRedundancyCheck. WriteFirmware uses each
        /// position both as an index into firmwareModuleWriteInstructions and as the
        /// FirmwareModuleType value, so each array must keep exactly four entries in this order.
        /// </summary>
        private static readonly IDictionary<FirmwareType, string[]> firmwareFiles = new Dictionary<FirmwareType, string[]>
        {
            {FirmwareType.SevenOrEightThousandCalveren, new[]{"app0","app1","Languages","C6742"}},
            {FirmwareType.SevenOrEightThousandOneHundredCalveren, new[]{"app0","app1","Languages","C6742"}},
            {FirmwareType.SevenOrEightThousandOneHundred,new[]{"loc_prd1","loc_usb","Language","C6742"}}
        };

        /// <summary>
        /// Holds one module's flash target: the start address passed to FlashWriteFile, and one
        /// flag that WriteFirmware passes as both the bRemoveZeros and the bApp argument.
        /// </summary>
        private struct FirmwareModuleWriteInstruction
        {
            internal uint BaseAddress { get; private set; }

            /// <summary>
            /// When true, FlashWriteFile erases four 0x8000 sectors starting at BaseAddress instead
            /// of one, and it also runs its bRemoveZeros branch.
            /// </summary>
            internal bool RemoveZerosAndIsApplicationValue { get; private set; }

            internal FirmwareModuleWriteInstruction(uint baseAddress, bool removeZerosAndIsApplicationValue)
            {
                this.BaseAddress = baseAddress;
                this.RemoveZerosAndIsApplicationValue = removeZerosAndIsApplicationValue;
            }
        }

        /// <summary>
        /// Indexed in step with firmwareFiles. The two application images go to 0x10000 and 0x38000
        /// with four erased sectors each, ending at 0x30000 and 0x58000. The languages image goes
        /// to 0xE8000 and the C6742 file to 0xE0000, with one sector each.
        /// </summary>
        private static readonly FirmwareModuleWriteInstruction[] firmwareModuleWriteInstructions = new[]
            {
                new FirmwareModuleWriteInstruction(0x0010000,true), 
                new FirmwareModuleWriteInstruction(0x0038000,true), 
                new FirmwareModuleWriteInstruction(0x00E8000,false), 
                new FirmwareModuleWriteInstruction(0x00E0000,false)
            };

        /// <summary>
        /// Module identities in the same order as firmwareFiles. WriteFirmware casts the file
        /// position to this enum, so the values must stay 0 to 3 in this order.
        /// </summary>
        private enum FirmwareModuleType
        {
            PrimaryApplication,
            SecondaryApplication,
            Languages,
            CyclicRedundancyCheck
        }

        // *************************************************
	    // * Purpose     :	Writes the firmware modules and version information
	    // *************************************************
        public static int WriteFirmware(FirmwareVersion upgradeVersion, FirmwareType firmwareType)
        {
            // Returns the first non-zero code from the primary write, the secondary write, the
            // languages CRC write, the version read and the version write; each step after a
            // failure is skipped. result is changed only by those steps, so after a caught
            // exception it keeps the last code assigned.
            int result = 0;          

            try
            {
                string firmwareFolderName = FirmwareMessage.firmwareFolderNames[firmwareType];
                string productPath = Path.Combine(ApplicationFileManagement.GetFolderPath(FolderType.ApplicationImages),firmwareFolderName);

                // ToDictionary enumerates the whole Select, so all four modules are erased,
                // written and CRC-checked in file order before any return code is examined; a
                // failure in one module does not stop the later ones. Each entry holds a tuple of
                // CRC, 16-bit word count and FlashWriteFile return code.
                Dictionary<FirmwareModuleType, Tuple<uint, uint, int>> firmwareModuleResults =
                    firmwareFiles[firmwareType].Select((firmwareFile, index) =>
                        {
                            // The ref locals start at 0 for each module, so a module that fails
                            // before its CRC check, or whose CRCs differ, records 0 for both its
                            // CRC and its word count.
                            FirmwareModuleWriteInstruction instruction = firmwareModuleWriteInstructions[index];
                            bool isApp = instruction.RemoveZerosAndIsApplicationValue;
                            uint cyclicRedundancyCheck = 0;
                            uint bitWords = 0;
                            return
                            new
                                {
                                    FirmwareModuleType = (FirmwareModuleType)index,
                                    FlashWriteReturnCode =
                                        FlashWriteFile(Path.Combine(productPath, firmwareFile + ".bin"),
                                                       instruction.BaseAddress,
                                                       ref cyclicRedundancyCheck, ref bitWords, isApp, isApp),
                                    crc = cyclicRedundancyCheck,
                                    bitwords = bitWords
                                };
                        }
                    ).ToDictionary(moduleResult => moduleResult.FirmwareModuleType, moduleResult => new Tuple<uint, uint, int>(moduleResult.crc,
                                                                                                              moduleResult.
                                                                                                                  bitwords,
                                                                                                              moduleResult.
                                                                                                                  FlashWriteReturnCode));                

                // Only the two application return codes gate the languages CRC write; when both
                // applications fail, the primary's code is the one returned.
                result = firmwareModuleResults[FirmwareModuleType.PrimaryApplication].Item3;
                if (result == 0)
                {
                    result = firmwareModuleResults[FirmwareModuleType.SecondaryApplication].Item3;
                }
                // The write also depends on the return code of the dictionary's last enumerated
                // entry. Item1 and Item2 pass the languages module's CRC and word count to
                // WriteLanguageCRC.
                if (result == 0 && firmwareModuleResults.Last().Value.Item3 == 0)
                {
                    Tuple<uint, uint, int> languagesResult = firmwareModuleResults[FirmwareModuleType.Languages];
                    result = WriteLanguageCRC(languagesResult.Item1, languagesResult.Item2);
                }

                // Starts from a default record that ReadFirmwareVersion overwrites field by field,
                // and only when the sector checksum matches; a mismatch still returns 0 and leaves
                // these defaults in place.
                FirmwareVersion versionInformation = new FirmwareVersion();

                if (result == 0)
                {
                    result = ReadFirmwareVersion(ref versionInformation);
                }

                if (result == 0)
                {
                    // The four version numbers come from upgradeVersion. The USB2 triple, the
                    // bootloader version and the reserved version keep the values just read from
                    // the device, so those entries survive the rewrite of the sector.
                    versionInformation.OverallVersion = upgradeVersion.OverallVersion; ;
                    versionInformation.CALVERENVersion = upgradeVersion.CALVERENVersion;
                    versionInformation.USB1Version = upgradeVersion.USB1Version;
                    versionInformation.C6742Version = upgradeVersion.C6742Version;

                    // The CRC and word count of the module at position 3 become the marker values
                    // in the C6742 slot of the version record.
                    Tuple<uint, uint, int> result2 = firmwareModuleResults[FirmwareModuleType.CyclicRedundancyCheck];
                    result = WriteFirmwareVersion(versionInformation, firmwareFolderName,
                                                    result2.Item1,
                                                    result2.Item2);
                }
            }
            catch (Exception ex)
            {
                ExceptionLog.Instance.Write("FirmwareMessage.WriteFirmware",ex);                
            }
            return result;
        }

        /// <summary>
        /// Stores a CRC and a 16-bit word count as a two-word write at offset 0x7FFC of sector
        /// 0xE8000, the same sector that WriteFirmware fills with the languages image. Returns 0 on
        /// success and -4 when SendCommand reports a non-zero code; after a logged exception it
        /// returns the code held at that point.
        /// </summary>
        public static int WriteLanguageCRC(uint u32CRC, uint u32No16BitWords)
        {
	        int nRetCode = 0;
	 
            try
            {
                // Clears both shared buffers before the frame is built, so no words from the
                // previous command remain.
                USBInterface.ResetMessageBuffers();	
                USBInterface.InitCommandMessage();
                USBInterface.InitResponseMessage();

                uint u2 = 2;

                // Word 0 is the payload count plus 6, here 8. Words 1 and 2 match the write frame
                // that FlashWriteFile sends; word 3 is the payload count, word 4 the sector and
                // word 5 the offset within it.
                USBInterface.SetCommandMessage(0, 6 + u2);
                USBInterface.SetCommandMessage(1, 3);
                USBInterface.SetCommandMessage(2, 412);
                USBInterface.SetCommandMessage(3, u2);
                USBInterface.SetCommandMessage(4, 0xE8000);
                USBInterface.SetCommandMessage(5, 0x7FFC);
                USBInterface.SetCommandMessage(6, u32CRC);					// CKSUM
                USBInterface.SetCommandMessage(7, u32No16BitWords);			// COUNT
                nRetCode = USBInterface.SendCommand();
                if (nRetCode != 0)
                {
                    Console.WriteLine("\nWrite to Flash Sector {0} - failed, nRetCode = {1}\n", 0xE8000, nRetCode);
                    return (-4);
                }


            }
            catch (Exception ex)
            {
                ExceptionLog.Instance.Write("FirmwareMessage.WriteLanguageCRC",ex);
            }

	        return nRetCode;
        }

        /// <summary>
        /// Reads the 20-word version record at 0xC8000 and prints it. From response word 3 the
        /// record holds the overall version, then six version, CRC and word-count triples for
        /// CALVEREN, USB1, USB2, BLDR, Reserved and C6742, then a checksum. versionInformation is
        /// filled only when the checksum matches; a mismatch is printed but the method still
        /// returns 0, with the record unchanged. Returns -4 when the send fails.
        /// </summary>
        public static int ReadFirmwareVersion(ref FirmwareVersion versionInformation)
        {
            int nRetCode = 0;
	        
            try
            {
	            USBInterface.ResetMessageBuffers();
                USBInterface.InitCommandMessage();
                USBInterface.InitResponseMessage();

                uint u5 = 5, u23 = 23;
                USBInterface.SetCommandMessage(0, u5);
                USBInterface.SetCommandMessage(1, u23);
                USBInterface.SetCommandMessage(2, 409);
                // Word 3 requests 20 words: the 19 values plus their checksum, the same layout
                // WriteFirmwareVersion writes.
                USBInterface.SetCommandMessage(3, 20);
                USBInterface.SetCommandMessage(4, 0xC8000);

                nRetCode = USBInterface.SendCommand();
                if (nRetCode != 0)
                {
                    Console.WriteLine("Read from Flash Sector {0:x} - failed, nRetCode = {1}\n", 0xC8000, nRetCode);
                    return (-4);
                }

                int 
                    start = 3;
                // Sums the 19 response words from index 3 through 21; the stored checksum follows
                // them at index 22 (start + 19).
                uint u32Checksum = ChecksumResponse(start, 19);

                Console.WriteLine("32-bit Little Endian values read from flash Sector {0:x} :", 0xC8000);

                Console.WriteLine("Overall Version = {0:x}", USBInterface.GetResponseMessage(start));

                Console.WriteLine("CALVEREN, Version = {0:x}, CRC = 0x{1:x}, No. Words ={2:x}",
                               USBInterface.GetResponseMessage(start + 1), USBInterface.GetResponseMessage(start + 2), USBInterface.GetResponseMessage(start + 3));

                Console.WriteLine("USB1, Version = {0:x}, CRC = 0x{1:x}, No. Words ={2:x}",
                               USBInterface.GetResponseMessage(start + 4), USBInterface.GetResponseMessage(start + 5), USBInterface.GetResponseMessage(start + 6));

                Console.WriteLine("USB2, Version = {0:x}, CRC = 0x{1:x}, No. Words ={2:x}",
                               USBInterface.GetResponseMessage(start + 7), USBInterface.GetResponseMessage(start + 8), USBInterface.GetResponseMessage(start + 9));

                Console.WriteLine("BLDR, Version = {0:x}, CRC = 0x{1:x}, No. Words ={2:x}",
                               USBInterface.GetResponseMessage(start + 10), USBInterface.GetResponseMessage(start + 11), USBInterface.GetResponseMessage(start + 12));

                Console.WriteLine("Reserved, Version = {0:x}, CRC = 0x{1:x}, No. Words ={2:x}",
                               USBInterface.GetResponseMessage(start + 13), USBInterface.GetResponseMessage(start + 14), USBInterface.GetResponseMessage(start + 15));

                Console.WriteLine("C6742, Version = {0:x}, CRC = 0x{1:x}, No. Words ={2:x}",
                               USBInterface.GetResponseMessage(start + 16), USBInterface.GetResponseMessage(start + 17), USBInterface.GetResponseMessage(start + 18));
   
                Console.WriteLine("Sector Checksum Read       = {0:x}", USBInterface.GetResponseMessage(start + 19));
                Console.WriteLine("Sector Checksum Calculated = {0:x}", u32Checksum);

                // Only when the stored sum equals the recomputed one are values copied into
                // versionInformation.
                if (USBInterface.GetResponseMessage(start + 19) != u32Checksum)
                {
                    Console.WriteLine("Checksums do NOT match");
                }
                else
                {
                    Console.WriteLine("Checksums match");
                    // The CALVEREN and USB1 CRC and word-count words are not copied, because
                    // WriteFirmwareVersion recomputes them from the files. The USB2 triple is kept
                    // whole so that it can be written back unchanged.
                    versionInformation.OverallVersion = USBInterface.GetResponseMessage(start + 0);
                    versionInformation.CALVERENVersion = USBInterface.GetResponseMessage(start + 1);
                    versionInformation.USB1Version = USBInterface.GetResponseMessage(start + 4);
                    versionInformation.USB2Version = USBInterface.GetResponseMessage(start + 7);
                    versionInformation.USB2Crc = USBInterface.GetResponseMessage(start + 8);
                    versionInformation.USB2WordLength = USBInterface.GetResponseMessage(start + 9);
                    versionInformation.BootloaderVersion = USBInterface.GetResponseMessage(start + 10);
                    versionInformation.ReservedVersion = USBInterface.GetResponseMessage(start + 13);
                    versionInformation.C6742Version = USBInterface.GetResponseMessage(start + 16);
                }
            }
            catch (Exception ex)
            {
                ExceptionLog.Instance.Write("FirmwareMessage.ReadFirmwareVersion", ex);
            }

            return nRetCode;
        }

        /// <summary>
        /// Rebuilds the version record at 0xC8000 in four steps. It computes CRCs and 16-bit word
        /// counts for the application, secondary and bootloader files, erases the sector, writes
        /// the 19 values plus a checksum, and reads the record back through ReadFirmwareVersion.
        /// szProductType is the folder name and selects the file names; u32MarkerCRC and
        /// u32MarkerNo16BitWords fill the C6742 slot. Returns -3 if the erase fails, -4 if the
        /// write fails, and otherwise the read-back code.
        /// </summary>
        public static int WriteFirmwareVersion(FirmwareVersion versionInformation,string szProductType, uint u32MarkerCRC, uint u32MarkerNo16BitWords)
        {
	        int
		        nRetCode = 0,
		        nStart;

            string
                szFileName = string.Empty;
	
           // u32FlashCRC and u32FlashRecords are not assigned below, so the Reserved slot is
           // written with a CRC and word count of 0. u32No16BitWords holds the record length of 20
           // words.
           uint 
		        u32AppOnlyCRC = 0,
		        u32AppOnlyRecords = 0,
		        u32Record1CRC = 0,
		        u32Record1Records = 0,
		        u32Record2CRC = 0,
		        u32Record2Records = 0,
	            u32FlashCRC = 0,
		        u32FlashRecords = 0,
	            u32No16BitWords = 20;

            try
            {
                string folderPath = ApplicationFileManagement.GetFolderPath(FolderType.ApplicationImages);

                string pathname = string.Empty;
                // RD-71K81K uses loc_prd1.bin; every other folder name, including the CALVEREN
                // ones, uses app0.bin.
                if (szProductType == "RD-71K81K")
                {
                    pathname = string.Format(@"{0}\{1}\loc_prd1.bin", folderPath, szProductType);
                }
                else if (szProductType == "RD-7K18K1CALVEREN")
                {
                    pathname = string.Format(@"{0}\{1}\app0.bin", folderPath, szProductType);
                }
                else
                {
                    pathname = string.Format(@"{0}\{1}\app0.bin", folderPath, szProductType);
                }

                // Each following CalculateFileCRC call runs only if the previous one returned 0. A
                // skipped or failed file leaves its CRC and count at 0, and those zeros are
                // written into the record.
                nRetCode = CalculateFileCRC(pathname, ref u32AppOnlyCRC, ref u32AppOnlyRecords, false);

                szFileName = string.Empty;
                // The second file is loc_usb.bin for RD-71K81K and app1.bin otherwise; its values
                // go into the USB1 slot.
                if (szProductType == "RD-71K81K")
                {
                    if (nRetCode == 0)
                    {
                        nRetCode = CalculateFileCRC(string.Format(@"{0}\{1}\loc_usb.bin", folderPath, szProductType), ref u32Record1CRC, ref u32Record1Records, false);
                    }
                }
                else if (szProductType == "RD-7K18K1CALVEREN")
                {
                    if (nRetCode == 0)
                    {
                        nRetCode = CalculateFileCRC(string.Format(@"{0}\{1}\app1.bin", folderPath, szProductType), ref u32Record1CRC, ref u32Record1Records, false);
                    }
                }
                else
                {
                    if (nRetCode == 0)
                    {
                        nRetCode = CalculateFileCRC(string.Format(@"{0}\{1}\app1.bin", folderPath, szProductType), ref u32Record1CRC, ref u32Record1Records, false);
                    }
                }

                // The bootloader file is loc_boot.bin for RD-71K81K and bootload.bin otherwise;
                // its CRC and count go into the BLDR slot.
                if (nRetCode == 0)
                {
                    if (szProductType == "RD-71K81K")
                    {
                        szFileName = string.Format(@"{0}\{1}\loc_boot.bin", folderPath, szProductType);
                    }
                    else if (szProductType == "RD-7K18K1CALVEREN")
                    {
                        szFileName = string.Format(@"{0}\{1}\bootload.bin", folderPath, szProductType);
                    }
                    else
                    {
                        szFileName = string.Format(@"{0}\{1}\bootload.bin", folderPath, szProductType);
                    }

                    nRetCode = CalculateFileCRC(szFileName, ref u32Record2CRC, ref u32Record2Records, false);
                }

                // The sector is erased whatever the CRC steps returned. FlashSectorErase reports
                // completion with 1, so any other value ends the method with -3 before anything is
                // written.
                if (FlashSectorErase(0xC8000) != 1)		// 0xC8000
                {
                    Console.WriteLine("\nError erasing sector 0x{0:x}\n", 0xC8000);
                    nRetCode = -3;
                    return nRetCode;
                }

                // The buffers are reset here because CalculateFileCRC leaves page data in command
                // words 6 to 69.
                USBInterface.ResetMessageBuffers();	
	            USBInterface.InitCommandMessage();
                USBInterface.InitResponseMessage();

                // nStart is the payload count sent in word 3: 20 words, written at offset 0 of the
                // sector.
                nStart = 20;
                // Word 0 is 20 + 6 = 26, which is also the index just past the last payload word,
                // word 25.
                USBInterface.SetCommandMessage(0, (uint)(u32No16BitWords + 6));
                USBInterface.SetCommandMessage(1, 3);
                USBInterface.SetCommandMessage(2, 412);
                USBInterface.SetCommandMessage(3, (uint)nStart);
                USBInterface.SetCommandMessage(4, 0xC8000);
                USBInterface.SetCommandMessage(5, 0);
                // Words 6 to 24 follow the order that ReadFirmwareVersion expects from response
                // word 3: the overall version, then version, CRC and word count for CALVEREN,
                // USB1, USB2, BLDR, Reserved and C6742.
                USBInterface.SetCommandMessage(6, versionInformation.OverallVersion);
                USBInterface.SetCommandMessage(7, versionInformation.CALVERENVersion);
                USBInterface.SetCommandMessage(8, u32AppOnlyCRC);
                USBInterface.SetCommandMessage(9, u32AppOnlyRecords);
                USBInterface.SetCommandMessage(10, versionInformation.USB1Version);
                USBInterface.SetCommandMessage(11, u32Record1CRC);
                USBInterface.SetCommandMessage(12, u32Record1Records);
                USBInterface.SetCommandMessage(13, versionInformation.USB2Version);
                USBInterface.SetCommandMessage(14, versionInformation.USB2Crc);
                USBInterface.SetCommandMessage(15, versionInformation.USB2WordLength);
                USBInterface.SetCommandMessage(16, versionInformation.BootloaderVersion);
                USBInterface.SetCommandMessage(17, u32Record2CRC);
                USBInterface.SetCommandMessage(18, u32Record2Records);
                USBInterface.SetCommandMessage(19, versionInformation.ReservedVersion);
                USBInterface.SetCommandMessage(20, u32FlashCRC);
                USBInterface.SetCommandMessage(21, u32FlashRecords);
                USBInterface.SetCommandMessage(22, versionInformation.C6742Version);
                USBInterface.SetCommandMessage(23, u32MarkerCRC);
                USBInterface.SetCommandMessage(24, u32MarkerNo16BitWords);
                // The checksum is the sum of command words 6 to 24, matching the sum
                // ReadFirmwareVersion recomputes over the 19 values it reads back.
                USBInterface.SetCommandMessage(25, ChecksumCommand(6, 19));

                Console.WriteLine("32-bit Little Endian values read from flash Sector 0x{0:x} :", 0xC8000);
                Console.WriteLine("Overall Version = {0:x}", USBInterface.GetCommandMessage(6));
                Console.WriteLine("CALVEREN, Version = {0:x}, CRC = 0x{1:x}, No. Words = {2:x}",
                                USBInterface.GetCommandMessage(7), USBInterface.GetCommandMessage(8), USBInterface.GetCommandMessage(9));
                Console.WriteLine("USB1, Version = {0:x}, CRC = 0x{1:x}, No. Words = {2:x}",
                                USBInterface.GetCommandMessage(10), USBInterface.GetCommandMessage(11), USBInterface.GetCommandMessage(12));
                Console.WriteLine("USB2, Version = {0:x}, CRC = 0x{1:x}, No. Words = {2:x}",
                    USBInterface.GetCommandMessage(13), USBInterface.GetCommandMessage(14), USBInterface.GetCommandMessage(15));
                Console.WriteLine("BLDR, Version = {0:x}, CRC = 0x{1:x}, No. Words = {2:x}",
                    USBInterface.GetCommandMessage(16), USBInterface.GetCommandMessage(17), USBInterface.GetCommandMessage(18));
                Console.WriteLine("Reserved, Version = {0:x}, CRC = 0x{1:x}, No. Words = {2:x}",
                    USBInterface.GetCommandMessage(19), USBInterface.GetCommandMessage(20), USBInterface.GetCommandMessage(21));
                Console.WriteLine("C6742, Version = {0:x}, CRC = 0x{1:x}, No. Words = {2:x}",
                    USBInterface.GetCommandMessage(22), USBInterface.GetCommandMessage(23), USBInterface.GetCommandMessage(24));
                Console.WriteLine("Sector Checksum = 0x{0:x}", USBInterface.GetCommandMessage(25));

                // The method continues only when the send returns 0; any other value returns -4.
                nRetCode = USBInterface.SendCommand();
                 if (nRetCode != 0)
                 {
                     Console.WriteLine("Write to Flash Sector 0x{0:x} - failed, nRetCode = {1}", 0xC8000, nRetCode);
                     return (-4);
                 }

                // The read-back reports whether the stored checksum matches. Its return code
                // becomes this method's result, and that code is 0 even when the printout reports
                // a mismatch.
                nRetCode = ReadFirmwareVersion(ref versionInformation);
            }
            catch (Exception ex)
            {
                ExceptionLog.Instance.Write("FirmwareMessage.WriteFirmwareVersion", ex);
            }
	
	        return nRetCode;
        }

        /// <summary>
        /// Writes one .bin file into flash at u32BaseAddress and verifies it. The file is loaded
        /// into a buffer padded with zeros to whole 256-byte pages and the target sectors are
        /// erased. Each page is sent as 64 32-bit words while a CRC builds over their 16-bit
        /// halves, and a final command asks the device for its CRC over the written words. The ref
        /// outputs receive the CRC and count only when the two CRCs agree. Returns -1 for an empty
        /// name, -2 if the file won't open, -3 on erase failure, -4 on a read error or exception,
        /// else the last send code.
        /// </summary>
        private static int FlashWriteFile(string szFileName, uint u32BaseAddress, ref uint pu32CRC, ref uint pu32No16BitWords, bool bRemoveZeros, bool bApp)
        {
            int nRetCode = 0;
	
            try
            {
                BinaryReader br;
                long
                    lFileLength,
                    lFilePosition;
                
                if (String.IsNullOrEmpty(szFileName))
                {
                    Console.WriteLine("No File Name Specified");
                    return (-1);
                }

                // Read in the file	
                try
                {
                    br = new BinaryReader(
                        File.Open(szFileName, FileMode.Open, FileAccess.Read));
                }
                catch (Exception ex)
                {
                    ExceptionLog.Instance.Write("FirmwareMessage.FlashWriteFile",ex);
                    Console.WriteLine("File : {0} does NOT exist", szFileName);
                    return (-2);
                }

                // Both buffers are cleared once. Header words 0 to 4, set below, stay in place for
                // every page; only word 5 and the data words change between sends.
                USBInterface.ResetMessageBuffers();
                USBInterface.InitCommandMessage();
                USBInterface.InitResponseMessage();

                bool bFlashResult = false;

                // Erase Sector before writing to it!
                if (u32BaseAddress == 0x0000)
                {
                    // FlashSectorErase returns 0 for address 0 without contacting the device, so a
                    // base address of 0 always ends with -3.
                    bFlashResult = FlashSectorErase(0x00000) == 1;		// the reset vector
                }
                else if (u32BaseAddress == 0x0E0000)
                {
                    bFlashResult = FlashSectorErase(u32BaseAddress) == 1;		// the application CRC
                }
                else
                {
                    // Only a result of 1 counts as success here, for this erase and each
                    // follow-on erase.
                    bFlashResult = FlashSectorErase(u32BaseAddress) == 1;	// the application (3 or 1 x 32K sectors required)
                    // For an application image four consecutive 0x8000 sectors are erased,
                    // stopping at the first that does not return 1. For example, base 0x10000
                    // erases 0x10000, 0x18000, 0x20000 and 0x28000.
                    if (bApp)
                    {
                        if (bFlashResult)
                        {
                            bFlashResult = FlashSectorErase(u32BaseAddress + 0x8000) == 1;
                        }
                        if (bFlashResult)
                        {
                            bFlashResult = FlashSectorErase(u32BaseAddress + 0x10000) == 1;
                        }
                        if (bFlashResult)
                        {
                            bFlashResult = FlashSectorErase(u32BaseAddress + 0x18000) == 1;
                        }
                    }
                }

                // Erase Sector before writing to it!
                if (!bFlashResult)
                {
                    Console.WriteLine("Error erasing sector");
                    return (-3);
                }


                // setup other common part of message
                uint u1 = 64;

                // Word 0 is 64 + 6 = 70 and word 3 is 64 data words per page, so words 6 to 69
                // carry exactly one 256-byte page.
                USBInterface.SetCommandMessage(0, (uint)(u1 + 6));
                USBInterface.SetCommandMessage(1, 3);
                USBInterface.SetCommandMessage(2, 412);
                USBInterface.SetCommandMessage(3, (uint)u1);
                USBInterface.SetCommandMessage(4, u32BaseAddress);

                // open the file
                lFileLength = br.BaseStream.Length;
            
                int
                    nPages,
                    nPages256, 
                    nByteIndex;
                byte[] 
                    abBlockBytes, 
                    abChunkBytes; 

                // pad to page
                nPages = (int)(lFileLength / 256);
                // Rounds the length up to whole pages. For example, a 1000-byte file has 3 full
                // pages plus 232 bytes, so nPages is 4 and the buffer is 1024 bytes with its last
                // 24 bytes zero.
                if ((lFileLength % 256) != 0)
                {
                    nPages++;
                }

                // calculate the new length of the buffer for all the pages read (in bytes)
                nPages256 = nPages * 256;

                // create the new buffer
                abBlockBytes = new byte[nPages256];

                // read in the file in chunks of 256 bytes
                lFilePosition = 0;
                // Copies the file into the front of the padded buffer. Bytes past lFileLength stay
                // 0 and go out as part of the last page.
                while (lFilePosition < lFileLength)
                {
                    // read the next chunk
                    long lChunkLength = Math.Min(256, lFileLength - lFilePosition);
                    abChunkBytes = new byte[lChunkLength];
                    abChunkBytes = br.ReadBytes((int)lChunkLength);

                    // copy the chunk buffer into the block buffer
                    for (int nIndex = 0; nIndex < lChunkLength; nIndex++)
                    {
                        abBlockBytes[lFilePosition + nIndex] = abChunkBytes[nIndex];
                    }

                    // add the chunk to the length so far read
                    lFilePosition += lChunkLength;
                }

                // close the file
                if (lFilePosition != lFileLength)
                {
                    Console.WriteLine("Error reading file");
                    return (-4);
                }

                Console.WriteLine("File : {0}", szFileName);
                Console.WriteLine("File Size (Kilobytes) = {0}", lFileLength / 1024);
                Console.WriteLine("Flash Page Size = {0} bytes, Number Pages = {1}", 256, nPages);
            
                // remove embedded null bytes from the file to reduce its size! 
                // this can only be done if it is NOT executable code
                if (bRemoveZeros)
                {
                    int nLastNonZeroPageEnd = 0;

                    Console.WriteLine("REMOVING TRAILING ZERO BYTE VALUES");

                    for (int nPage256 = 0; nPage256 < nPages256; nPage256 += 256)
                    {
                        if (!IsByteArrayZero(abBlockBytes, nPage256, 256))
                        {
                            nLastNonZeroPageEnd = nPage256 + 256;
                        }
                        else
                        {
                            nLastNonZeroPageEnd = nPages256;
                        }
                    }

                    nPages = nLastNonZeroPageEnd / 256;
                }

                Console.WriteLine("Number Pages with non-zero values = {0}", nPages);

                // now down the file to flash in 128 16-bit word chunks
                Console.WriteLine("Flash Start Sector Address = 0x{0:x}", u32BaseAddress);
                Console.WriteLine("Downloading {0} pages to DSP System Flash", (nPages));

                // start with these
                pu32CRC = 0;
                pu32No16BitWords = 0;
                // The running CRC starts at 0xFFFF and is copied to pu32CRC only after the
                // device's CRC agrees with it.
                uint u32CRC = 0xFFFF;
                uint u32No16BitWords = 0;

                // nByteIndex moves through the buffer in bytes (256 per page), while uOffset moves
                // through flash in 16-bit words (128 per page). Both advance only after a page has
                // been sent successfully.
                nByteIndex = 0;
                int nPage = 0;
                uint uOffset = 0x0000;

                // Stops at the first non-zero send code: a failed page is not retried and the
                // pages after it are not sent.
                while (nPage < nPages && nRetCode == 0)
                {
                    // display progress
                    if (nPage % 4 == 0)
                    {
                        if ((nPage % 256) == 0)
                        {
                            Console.WriteLine();
                        }

                        Console.Write(".");
                    }

                    // Word 5 carries the page's offset from the base address; for example, page 3
                    // is sent with offset 3 × 128 = 384 (0x180).
                    USBInterface.SetCommandMessage(5, uOffset);

                    // nByteIndex is the page number × 256, which stays below lFileLength for every
                    // page up to the rounded-up count. For a 1000-byte file the last page starts
                    // at 768.
                    if (nByteIndex < lFileLength)
                    {
                        byte[] abDataBytes = new byte[256];
                        for (int nLoop = 0; nLoop < 256; nLoop++)
                        {
                            abDataBytes[nLoop] = abBlockBytes[nLoop + nByteIndex];
                        }

                        int index1, index2;
                        // Packs four bytes into each of the 64 words as two little-endian 16-bit
                        // halves. For example, bytes 0x34 0x12 0x78 0x56 give 0x1234 and 0x5678
                        // and the word 0x56781234. The low half goes into the CRC before the high
                        // half, and both loop bounds end together after 64 passes.
                        for (index1 = 0, index2 = 0; index1 < 256 || index2 < 64; index1 += 4, index2++)
                        {
                            uint u16bit1 = (uint)(abDataBytes[index1] + (abDataBytes[index1 + 1] << 8));
                            uint u16bit2 = (uint)(abDataBytes[index1 + 2] + (abDataBytes[index1 + 3] << 8));
                            USBInterface.SetCommandMessage(6 + index2, (UInt32)(u16bit1 + (u16bit2 << 16)));
                            u32CRC = CRCAccum(u16bit1, u32CRC);
                            u32CRC = CRCAccum(u16bit2, u32CRC);
                        }
                    }

                    nRetCode = USBInterface.SendCommand();
                    if (nRetCode == 0)
                    {
                        uOffset = uOffset + 128;	//16 bit offset into flash
                        u32No16BitWords = u32No16BitWords + 128;
                        nByteIndex = nByteIndex + 256;	//buffer index (BYTE offset of word)
                        nPage++;				//page number (sector offset)
                    }
                }

                if (nRetCode != 0)
                {
                    Console.WriteLine("Communication error during DSP Firmware Download");
                }
                else
                {
                    Console.WriteLine("Download Completed.");
                }


                // compare the crc's
                if (nRetCode == 0)
                {
                    UInt32 u32FlashCRC = 0;
                    // The verification frame puts 5 in word 0 and 413 in word 2, the base address
                    // in word 3 and the number of 16-bit words sent in word 4; for example, 4
                    // pages give 512.
                    USBInterface.SetCommandMessage(0, 5);
                    USBInterface.SetCommandMessage(1, 4);
                    USBInterface.SetCommandMessage(2, 413);
                    USBInterface.SetCommandMessage(3, u32BaseAddress);
                    USBInterface.SetCommandMessage(4, (UInt32)u32No16BitWords);
                    nRetCode = USBInterface.SendCommand();
                    if (nRetCode == 0)
                    {
                        // The device's CRC comes back in response word 3 and must equal the CRC
                        // built page by page above.
                        u32FlashCRC = (uint)USBInterface.GetResponseMessage(3);
                        Console.WriteLine("FlashCRC = 0x{0:x}, File CRC = 0x{1:x}", u32FlashCRC, u32CRC);
                        // A mismatch is only printed: nRetCode stays 0, so the caller sees success
                        // with a CRC and word count of 0.
                        if (u32FlashCRC == u32CRC)
                        {
                            Console.WriteLine("SUCCESS, DSP Flash and Firmware File CRCs equal");
                            pu32CRC = u32CRC;
                            pu32No16BitWords = u32No16BitWords;
                        }
                        else
                        {
                            Console.WriteLine("FAILURE, DSP Flash and Firmware File CRCs NOT equal");
                        }
                    }
                }

                br.Close();
            }
            catch (Exception ex)
            {
                ExceptionLog.Instance.Write("FirmwareMessage.flashWriteFile2", ex);
                nRetCode = -4;
            }

	        return nRetCode;
        }

        /// <summary>
        /// Starts an erase of the sector at u32Address with command 404. If that send returns 1, it
        /// polls with command 405 every 100 ms until a send returns non-zero or the polls run out.
        /// Addresses 0x0 and 0x4000 return 0 without a device call. Otherwise the last send code is
        /// returned: the first non-zero poll result, 0 if every poll returned 0, or the start code
        /// when it was not 1. Callers accept only 1.
        /// </summary>
        private static int FlashSectorErase(uint u32Address)
        {
            int nRetCode = 0;
	
            try
            {
                if ((u32Address==0x0)||(u32Address == 0x4000))
                {
                    return 0;
                }

                // **********************************************************************
	            int nMaxChecks = 65;				// 65 x 100 = 6.5s
                // The do-while sends once before its first test, and the post-decrement lets 65
                // more sends through, so there are at most 66 polls and about 6.6 s of sleeping.
                int nWait = 100;

                // **********************************************************************
                Console.WriteLine("\nErasing Sector : 0x{0:x}", u32Address);

                // **********************************************************************
                USBInterface.ResetMessageBuffers();
                USBInterface.InitCommandMessage();
                USBInterface.InitResponseMessage();

                // ask it to begin erasure
                USBInterface.SetCommandMessage(0, 4);
                USBInterface.SetCommandMessage(1, 3);
                // The start request is treated as accepted only when SendCommand returns 1,
                // whereas the write frames elsewhere treat 0 as success.
                USBInterface.SetCommandMessage(2, 404);
                USBInterface.SetCommandMessage(3, u32Address);
                nRetCode = USBInterface.SendCommand();
                if (nRetCode == 1)
                {
                    // **********************************************************************
                    // ask it to check
                    USBInterface.SetCommandMessage(0, 3);
                    // Words 0 to 2 are replaced for the status frame; word 3 still holds the
                    // address from the start request.
                    USBInterface.SetCommandMessage(1, 3);
                    USBInterface.SetCommandMessage(2, 405);
                    do
                    {
                        Thread.Sleep(nWait);
                        nRetCode = USBInterface.SendCommand();
                    }
                    while ((nMaxChecks--) != 0 && nRetCode == 0);
                }
            }
            catch (Exception ex)
            {
                ExceptionLog.Instance.Write("FirmwareMessage.FlashSectorErase", ex);
            }

	        return nRetCode;
        }

        /// <summary>
        /// Performs one CRC step with polynomial 0x1021, working from the most significant bit over
        /// eight bits. data is shifted left by 8 so that its bit 7 lines up with bit 15 of the
        /// accumulator. Each step tests those two top bits, shifts the accumulator left, and XORs
        /// in 0x1021 when the bits differ.
        /// </summary>
        private static uint CRCAccum(uint data, uint accum)
        {
            data <<= 8;

            for (int i = 0; i < 8; i++)
            {
                // rotate one bit
                if ((((data ^ (uint)accum) & 0x8000) != 0))
                {
                    accum = (uint)(((accum << 1) ^ 0x1021));
                }
                else
                {
                    accum <<= 1;
                }

                data <<= 1;
            }

            return accum;
        }

        /// <summary>
        /// Sums nCount consecutive response words starting at nStartIndex; the uint addition wraps
        /// modulo 2^32 in an unchecked context. For example, arguments 3 and 19 cover words 3 to
        /// 21.
        /// </summary>
        private static uint ChecksumResponse(int nStartIndex, uint nCount)
        {
	        uint u32Checksum = 0;

            for (int nLoop = 0; nLoop < nCount; nLoop++)
            {
                u32Checksum += (uint)USBInterface.GetResponseMessage(nStartIndex);
                nStartIndex++;
            }
            return u32Checksum;
        }

        /// <summary>
        /// Computes the same sum over the command buffer; WriteFirmwareVersion calls it with 6 and
        /// 19 to cover words 6 to 24.
        /// </summary>
        private static uint ChecksumCommand(int nStartIndex, uint nCount)
        {
	        uint u32Checksum = 0;

            for (int nLoop = 0; nLoop < nCount; nLoop++)
            {
                u32Checksum += (uint)USBInterface.GetCommandMessage(nStartIndex);
                nStartIndex++;
            }
            return u32Checksum;

        }

        /// <summary>
        /// Returns true only when all nLength bytes starting at nIndex are 0, and also for a length
        /// of 0. The caller must keep nIndex + nLength within the array.
        /// </summary>
        private static bool IsByteArrayZero(byte[] b1, int nIndex, int nLength)
        {
            for (int nLoop = 0; nLoop < nLength; nLoop++)
            {
                if (b1[nLoop + nIndex] != 0)
                    return false;
            }

            return true;
        }

        // *************************************************
        // * Purpose :	Calculates the CRC and number of records in the specified file	
        // *************************************************
        private static int CalculateFileCRC(string szFileName, ref uint pu32CRC, ref uint pu32No16BitWords, bool bRemoveZeros)
        {
            // Computes the same CRC and 16-bit word count that FlashWriteFile would, using the
            // same page padding and byte packing, but sends nothing to the device. It still writes
            // each page into command words 6 to 69, so the shared command buffer must be reset
            // before the next frame is built. Returns -1 for an empty name, -2 if the file won't
            // open, -4 if fewer bytes were read than the length, and otherwise 0.
            bRemoveZeros = false;
	
            int nRetCode = 0;
	
            try
            {
                BinaryReader br;
                long
                    lFileLength,
                    lFilePosition;


                if (string.IsNullOrEmpty(szFileName))
                {
                    Console.WriteLine("No File Name Specified");
                        return (-1);
                }

                // Read in the file	
                try
                {
                    br = new BinaryReader(
                        File.Open(szFileName, FileMode.Open, FileAccess.Read));
                }
                catch (Exception ex)
                {
                    ExceptionLog.Instance.Write("FirmwareMessage.CalculateFileCRC",ex);
                    Console.WriteLine("File : {0} does NOT exist", szFileName);
                    return (-2);
                }

                lFileLength = br.BaseStream.Length;

                // pad the number of pages
                int
                    nPages,
                    nPages256;
                // Pads the same way as FlashWriteFile; for example, a 300-byte file gives 2 pages,
                // a 512-byte buffer and 256 counted 16-bit words.
                nPages = (int)(lFileLength / 256);
                if ((lFileLength % 256) != 0)
                {
                    nPages++;
                }

                // calculate the new length of the buffer
                nPages256 = nPages * 256;

                // create the new buffer
                byte[] abBlockBytes = new byte[nPages256];

                // read in the file in chunks of 256 bytes
                lFilePosition = 0;
                while (lFilePosition < lFileLength)
                {
                    byte[] abChunkBytes;

                    // read the next chunk
                    long lChunkLength = Math.Min(256, lFileLength - lFilePosition);
                    abChunkBytes = new byte[lChunkLength];

                    abChunkBytes = br.ReadBytes((int)lChunkLength);

                    // copy the chunk buffer into the block buffer
                    for (int nIndex2 = 0; nIndex2 < lChunkLength; nIndex2++)
                    {
                        abBlockBytes[lFilePosition + nIndex2] = abChunkBytes[nIndex2];
                    }

                    // add the chunk to the length so far read
                    lFilePosition += lChunkLength;
                }

                // close the file
                if (lFilePosition != lFileLength)
                {
                    Console.WriteLine("Error reading file");
                    return (-4);
                }

                Console.WriteLine("File : {0}", szFileName);
                Console.WriteLine("File Size (Kilobytes) = {0}", lFileLength / 1024);
                Console.WriteLine("Flash Page Size = {0} bytes, Number Pages = {1}", 256, nPages);

                // remove embedded null bytes from the file to reduce its size! 
                // this can only be done if it is NOT executable code
                if (bRemoveZeros)
                {
                    int nLastNonZeroPageEnd = 0;

                    Console.WriteLine("REMOVING TRAILING ZERO BYTE VALUES");

                    for (int nPage256 = 0; nPage256 < nPages256; nPage256 += 256)
                    {
                        if (!IsByteArrayZero(abBlockBytes, nPage256, 256))
                        {
                            nLastNonZeroPageEnd = nPage256 + 256;
                        }
                    }

                    nPages = nLastNonZeroPageEnd / 256;
                }

                Console.WriteLine("Number Pages with non-zero values = {0}", nPages);
                Console.WriteLine("Downloading {0} pages to DSP System Flash", nPages);

                // start with these
                pu32CRC = 0;
                pu32No16BitWords = 0;
                uint u32CRC = 0xFFFF;
                uint u32No16BitWords = 0;

                int
                    nByteIndex = 0;
                int
                    nPage = 0;

                while (nPage < nPages && nRetCode == 0)
                {
                    if (nByteIndex < lFileLength)
                    {
                        byte[] abDataBytes = new byte[256];
                        for (int nLoop = 0; nLoop < 256; nLoop++)
                        {
                            abDataBytes[nLoop] = abBlockBytes[nLoop + nByteIndex];
                        }

                        int index1, index2;
                        for (index1 = 0, index2 = 0; index1 < 256 || index2 < 64; index1 += 4, index2++)
                        {
                            uint u16bit1 = (UInt32)(abDataBytes[index1] + (abDataBytes[index1 + 1] << 8));
                            uint u16bit2 = (UInt32)(abDataBytes[index1 + 2] + (abDataBytes[index1 + 3] << 8));
                            USBInterface.SetCommandMessage(6 + index2, (UInt32)(u16bit1 + (u16bit2 << 16)));
                            u32CRC = CRCAccum(u16bit1, u32CRC);
                            u32CRC = CRCAccum(u16bit2, u32CRC);
                        }
                    }

                    if (nRetCode == 0)
                    {
                        // Counts 128 16-bit words per page, zero padding included, so the count
                        // covers whole pages and equals what FlashWriteFile sends for the same
                        // page count.
                        u32No16BitWords = u32No16BitWords + 128;
                        nByteIndex = nByteIndex + 256;	//buffer index (BYTE offset of word)
                        nPage++;				//page number (sector offset)
                    }
                }
                // The results are assigned here without any device check, after every page has
                // been folded into the CRC.
                pu32CRC = u32CRC;
                pu32No16BitWords = u32No16BitWords;

                br.Close();
            }
            catch (Exception ex)
            {
                ExceptionLog.Instance.Write("FirmwareMessage.CalculateFileCRC2", ex);
            }

	        return nRetCode;
        }
	}
}
