// STAND-IN for the locator's USB driver library (CalverenUsbInterfaceDll.dll) and for the locator behind it.
// A simulated RD8100 locator (serial number 10/81PXL-123456, product code 10/81PXL: an RD8100 without a marker loop, USB product id 0x8100) that is always connected and
// answers the commands of CALVERENCommon.USBInterface from its own memory: NOR flash addressed in 16-bit words,
// a byte-addressed EEPROM and the eMMC log store, plus simulated battery, locate and marker readings that match
// the calibration references held in its flash. It starts with one day's usage log and three survey logs.
// Memory lives as long as the process. Built by stubs/UsbDevice.
using System;
using System.Collections.Generic;
using System.Text;

namespace CalverenUsbInterfaceDll
{
    public static class UsbDriver
    {
        /// <summary>
        /// Set by a test: the battery ADC then reads a flat battery (2.5 V instead of 3.5 V).
        /// </summary>
        public static bool LowBattery;

        private const int UsbPid = 0x8100;      // LocatorProductTypes.RD8100_7100
        private const string SerialNumber = "10/81PXL-123456", Product = "RD8100";
        private const int BadCommand = 104, BadLength = 100, BadChecksum = 103, InvalidSector = 111, Timeout = -7;

        private static readonly uint[] FlashId = { 0x2301, 0x6745, 0xAB89, 0xEFCD };
        private static readonly ushort[] Flash = new ushort[0x100000];
        private static readonly byte[] Eeprom = new byte[0x20000];
        private static readonly Dictionary<uint, byte[]> Emmc = new Dictionary<uint, byte[]>();
        private static readonly Queue<byte> Pending = new Queue<byte>();
        private static readonly Random Rng = new Random();
        private static readonly object Lock = new object();

        // Field seen by the aerials, by ADC channel: 1 top, 2 bottom, 3 bottom CD, 4 M90, 5 vertical bottom, 6 vertical top.
        private static readonly float[] Magnitudes = { 0.1f, 1.0f, 0.5f, 0.2f, 0.3f, 0.4f, 0.8f };
        // Marker self-test top and bottom readings by gain (low, medium, high).
        private static readonly uint[,] MarkerReadings = { { 1000, 900 }, { 2000, 2000 }, { 3000, 3000 } };
        private static uint mAdcChannel, mMarkerGain, mMarkerType;

        // Secure sectors (factory configuration, current configuration, service, eCert): flash address, cipher
        // key and key words, and the flash id bytes that modify the key (most significant first) and the key words.
        private static readonly uint[] SecureAddress = { 0xC0000, 0xD8000, 0xD0000, 0xF0000 };
        private static readonly uint[] SecureKey = { 0x379EA786, 0x78AE42D6, 0x4EAC2091, 0x8745FABC };
        private static readonly uint[][] SecureMask = { new uint[] { 0x37, 0x9A, 0xB4, 0x72 }, new uint[] { 0x23, 0xED, 0x59, 0x81 },
                                                        new uint[] { 0x5F, 0x79, 0xD4, 0xF6 }, new uint[] { 0x6E, 0x86, 0xA9, 0x27 } };
        private static readonly int[][] KeyBytes = { new[] { 6, 7, 4, 5 }, new[] { 4, 5, 7, 6 }, new[] { 3, 0, 1, 2 }, new[] { 7, 0, 2, 1 } };
        private static readonly int[][] MaskBytes = { new[] { 2, 3, 1, 0 }, new[] { 2, 3, 0, 1 }, new[] { 5, 7, 6, 4 }, new[] { 5, 6, 4, 3 } };

        static UsbDriver()
        {
            for (int i = 0; i < Flash.Length; i++)
            {
                Flash[i] = 0xFFFF;
            }

            // Factory configuration header: serial number, no modes, log menu and MMCSD/RTC enabled.
            uint[] header = new uint[24];
            Buffer.BlockCopy(Encoding.ASCII.GetBytes(SerialNumber), 0, header, 0, SerialNumber.Length);
            header[17] = 1;
            header[18] = 1;
            WriteWords(0xC0000, header);

            // Firmware versions: overall, then version/CRC/count for CALVEREN, USB1, USB2, bootloader, reserved, C6742; sum.
            uint[] version = { 20, 20, 0, 0, 1, 0, 0, 1, 0, 0, 1, 0, 0, 0, 0, 0, 1, 0, 0, 0 };
            version[19] = Sum(version, 19);
            WriteWords(0xC8000, version);

            // eCert record: dispatched 30 days ago, calibration valid for a year, validity periods 366 days; sum.
            uint[] ecert = new uint[24];
            ecert[0] = (uint)(DateTime.UtcNow - new DateTime(1970, 1, 1)).TotalSeconds - 30 * 86400;
            ecert[2] = ecert[0] + 366 * 86400;
            ecert[5] = 366;
            ecert[6] = 366;
            ecert[23] = Sum(ecert, 23);
            WriteWords(0xF0000, ecert);

            // Validation references at low (offset 1536) and high (1600) frequency: divisor of 150 MHz, prescaler,
            // high/low side, then horizontal top/bottom, vertical top/bottom and M90 readings.
            uint[] reference = { 0, 1, 0, F(Magnitudes[1]), F(Magnitudes[2]), F(Magnitudes[6]), F(Magnitudes[5]), F(Magnitudes[4]) };
            reference[0] = 18749;
            WriteWords(0xB0000 + 1536, reference);
            reference[0] = 4544;
            WriteWords(0xB0000 + 1600, reference);

            // Calibration certificate text (1024 words, NUL padded).
            uint[] certificate = new uint[1024];
            byte[] text = Encoding.ASCII.GetBytes("H,FLASH_SERIAL," + SerialNumber + "\r\nH,PRODUCT," + Product + "\r\nH,DATE_OF_CAL,01/12/2026\r\n");
            Buffer.BlockCopy(text, 0, certificate, 0, text.Length);
            WriteWords(0xB8000, certificate);

            // Marker calibration: nine colour factors per gain, then the self-test references (divisor, low top,
            // low bottom, medium, spare, high).
            for (uint gain = 0; gain < 3; gain++)
            {
                uint[] factors = new uint[9];
                for (int i = 0; i < 9; i++)
                {
                    factors[i] = F(1 + gain + i / 10f);
                }
                WriteWords(0xF8000 + 256 + 32 * gain, factors);
            }
            WriteWords(0xF8000 + 576, new uint[] { 99, MarkerReadings[0, 0], MarkerReadings[0, 1], MarkerReadings[1, 0], 0, MarkerReadings[2, 0] });

            // Log store: a directory entry in the first of the 22 directory sectors (schema, date, time, 3 spare
            // bytes, first and last data sector, record count) and its three 132-byte usage records (schema, then
            // the RTC date and time at byte 65; the last two with a GPS fix at 73, laid out as UnitLoggingGpsData:
            // date, UTC, dilution, altitude, geoid, DGPS time and id, geoid units, fix, satellites, altitude units, latitude, longitude).
            DateTime day = DateTime.Today.AddDays(-1);
            byte[] directory = new byte[512], records = new byte[512];
            byte[] date = { (byte)day.Day, (byte)day.Month, (byte)day.Year, (byte)(day.Year >> 8) };
            directory[0] = 1;
            date.CopyTo(directory, 2);
            directory[6] = 10;
            Buffer.BlockCopy(new int[] { 3801110, 3801110, 3 }, 0, directory, 12, 12);
            for (int r = 0; r < 3; r++)
            {
                records[132 * r] = 1;
                date.CopyTo(records, 132 * r + 65);
                records[132 * r + 69] = 10;
                records[132 * r + 70] = (byte)(10 * r);
                if (r > 0)
                {
                    System.IO.BinaryWriter gps = new System.IO.BinaryWriter(new System.IO.MemoryStream(records, 132 * r + 73, 56));
                    gps.Write((short)day.Year); gps.Write((byte)day.Month); gps.Write((byte)day.Day); gps.Write(100000f + 1000 * r); gps.Write(0.9f); gps.Write(45f);
                    gps.Write(0f); gps.Write(0u); gps.Write(0u); gps.Write(new byte[] { 1, 1, 8, 1 }); gps.Write(51.5 + 0.001 * r); gps.Write(-2.6 - 0.001 * r);
                }
            }
            Emmc[3801088] = directory;
            Emmc[3801110] = records;

            // Survey logs in EEPROM: their count at 512, then 144-byte records from 32768: locator data (index, mode,
            // depth, current, CD phase, fault find, signal, gain, frequency, additional, GPS mode), CALVEREN data,
            // GPS fix at 60, RTC date and time at 124, checksum (sum of the first 35 words) at 140.
            Eeprom[512] = 3;
            for (int n = 0; n < 3; n++)
            {
                System.IO.MemoryStream record = new System.IO.MemoryStream(Eeprom, 32768 + 144 * n, 144);
                System.IO.BinaryWriter w = new System.IO.BinaryWriter(record);
                w.Write((uint)(n + 1)); w.Write(0u); w.Write(1.2f + 0.3f * n); w.Write(0.05f * (n + 1)); w.Write(0f); w.Write(0f);
                w.Write(400f + 50 * n); w.Write(30f); w.Write(33000f); w.Write(0u); w.Write(1u);
                record.Position = 60;
                w.Write((short)day.Year); w.Write((byte)day.Month); w.Write((byte)day.Day); w.Write(100000f + 1000 * n);
                w.Write(51.5 + 0.001 * n); w.Write(-2.6 - 0.001 * n); w.Write(1u); w.Write(8u); w.Write(0.9f); w.Write(45f);
                record.Position = 124;
                w.Write(date); w.Write((byte)10); w.Write((byte)(10 * n));
                uint sum = 0;
                for (int i = 0; i < 35; i++)
                {
                    sum += BitConverter.ToUInt32(Eeprom, 32768 + 144 * n + 4 * i);
                }
                record.Position = 140;
                w.Write(sum);
            }

            // Settings in EEPROM, one byte a value, for the options the served configuration offers: the mode flags
            // (power, radio, 8 kHz, 33 kHz) at 0x500; markers on and unit configurable (power, water, PDE power,
            // sanitary, telephone, gas, ...) at 0x580 and 0x850; five custom frequencies of 8 bytes (frequency,
            // enabled, CD, 2 spare) at 0x900, all off. The global mode values at 0 stay 0: 50 Hz, metric.
            new byte[] { 1, 1, 1, 1 }.CopyTo(Eeprom, 0x500);
            new byte[] { 0, 1, 0, 0, 0, 1 }.CopyTo(Eeprom, 0x580);
            new byte[] { 0, 1, 0, 0, 0, 1 }.CopyTo(Eeprom, 0x850);
            uint[] frequencies = { 98, 128, 256, 512, 640 };
            for (int i = 0; i < frequencies.Length; i++)
            {
                BitConverter.GetBytes(frequencies[i]).CopyTo(Eeprom, 0x900 + 8 * i);
            }
        }

        public static bool Initialise()
        {
            return true;
        }

        public static bool GetConnected()
        {
            return true;
        }

        public static int GetUsbPid()
        {
            return UsbPid;
        }

        /// <summary>
        /// Executes a command: cmd[0] length, cmd[1] response length, cmd[2] command, parameters from cmd[3].
        /// The response echoes the length and the command; its data starts at resp[3].
        /// </summary>
        public static int SendCommand(uint[] cmd, uint[] resp)
        {
            lock (Lock)
            {
                try
                {
                    resp[0] = cmd[1];
                    resp[2] = cmd[2];
                    switch (cmd[2])
                    {
                        case 301:   // eMMC initialise
                        case 306:   // eMMC erase status: erasing is immediate, so always done
                        case 501: case 502: case 503: case 504: case 507: case 508: case 511:   // frequency, mixer, gain, self test
                        case 609:   // marker enable
                        case 1001:  // codec control
                            return 0;
                        case 305:   // eMMC erase sectors
                            for (uint s = 0; s < cmd[4]; s++)
                            {
                                Emmc.Remove(cmd[3] + s);
                            }
                            return 0;
                        case 403:   // flash read word
                            resp[3] = ReadWord(cmd[3]);
                            return 0;
                        case 404:   // flash sector erase (0x8000 16-bit words); 1 = accepted
                            for (uint a = cmd[3] & ~0x7FFFu, end = a + 0x8000; a < end; a++)
                            {
                                Flash[a] = 0xFFFF;
                            }
                            return 1;
                        case 405:   // flash erase status; 1 = done
                            return 1;
                        case 408:   // flash id (CFI)
                            Array.Copy(FlashId, 0, resp, 3, 4);
                            return 0;
                        case 409:   // flash read block: count, address
                            for (uint i = 0; i < cmd[3]; i++)
                            {
                                resp[3 + i] = ReadWord(cmd[4] + 2 * i);
                            }
                            return 0;
                        case 412:   // flash write block: count, sector, offset, data
                            for (uint i = 0; i < cmd[3]; i++)
                            {
                                WriteWord(cmd[4] + cmd[5] + 2 * i, cmd[6 + i]);
                            }
                            return 0;
                        case 413:   // flash CRC: address, number of 16-bit words
                            uint crc = 0xFFFF;
                            for (uint i = 0; i < cmd[4]; i++)
                            {
                                crc = CrcAccum(Flash[cmd[3] + i], crc);
                            }
                            resp[3] = crc;
                            return 0;
                        case 506:   // locate data: ten magnitudes of the selected channel, then five phases
                            for (int i = 0; i < 10; i++)
                            {
                                resp[3 + i] = F(Magnitudes[mAdcChannel % Magnitudes.Length]);
                            }
                            for (uint i = 0; i < 5; i++)
                            {
                                resp[13 + i] = 90 * i;
                            }
                            return 0;
                        case 512:   // start a locate on an ADC channel
                            mAdcChannel = cmd[3];
                            return 0;
                        case 605:
                            return SecureRead(cmd, resp);
                        case 606:
                            return SecureWrite(cmd);
                        case 607:   // loop antenna: open
                            resp[3] = 1;
                            return 0;
                        case 610:   // marker self test finished
                            resp[3] = 0;
                            return 0;
                        case 611:
                            mMarkerType = cmd[3];
                            return 0;
                        case 613:
                            mMarkerGain = cmd[3];
                            return 0;
                        case 612:   // marker reading: type, top, bottom, depth, EMS status
                            resp[3] = mMarkerType;
                            resp[4] = MarkerReadings[mMarkerGain % 3, 0];
                            resp[5] = MarkerReadings[mMarkerGain % 3, 1];
                            resp[6] = 0;
                            resp[7] = 0;
                            return 0;
                        case 615:   // battery id: lithium-ion pack
                            resp[3] = 1;
                            return 0;
                        case 701:   // power supply ADC: nine 10-bit readings; the third is the battery monitor (volts x 256)
                            for (int i = 0; i < 9; i++)
                            {
                                resp[3 + i] = 512;
                            }
                            resp[5] = LowBattery ? 640u : 896u;
                            return 0;
                        case 901:   // EEPROM write: byte count, address, bytes packed little-endian
                            for (uint i = 0; i < cmd[3]; i++)
                            {
                                Eeprom[cmd[4] + i] = (byte)(cmd[5 + i / 4] >> (int)(8 * (i % 4)));
                            }
                            return 0;
                        case 902:   // EEPROM read: byte count, address; answered with both and the bytes
                            resp[3] = cmd[3];
                            resp[4] = cmd[4];
                            for (uint i = 0; i < cmd[3]; i++)
                            {
                                resp[5 + i / 4] = (i % 4 == 0 ? 0 : resp[5 + i / 4]) | (uint)Eeprom[cmd[4] + i] << (int)(8 * (i % 4));
                            }
                            return 0;
                    }
                    return BadCommand;
                }
                catch (IndexOutOfRangeException)
                {
                    return BadLength;
                }
            }
        }

        /// <summary>
        /// Sends a command whose answer is read with ReadBytes: cancel (51) and log upload (304: start sector,
        /// number of sectors including the closing one that begins with the sum of the others' words).
        /// </summary>
        public static int WriteMessage(uint[] cmd)
        {
            lock (Lock)
            {
                Pending.Clear();
                if (cmd[2] == 51)
                {
                    byte[] reply = new byte[512];
                    Buffer.BlockCopy(new uint[] { 3, 5, 51, 3 + 5 + 51 }, 0, reply, 0, 16);
                    Send(reply);
                    return 0;
                }
                if (cmd[2] == 304)
                {
                    if (Sum(cmd, 5) != cmd[5])
                    {
                        return BadChecksum;
                    }
                    uint sum = 0;
                    for (uint s = 0; s + 1 < cmd[4]; s++)
                    {
                        byte[] sector;
                        Emmc.TryGetValue(cmd[3] + s, out sector);
                        sector = sector ?? new byte[512];
                        for (int i = 0; i < 512; i += 4)
                        {
                            sum += BitConverter.ToUInt32(sector, i);
                        }
                        Send(sector);
                    }
                    byte[] last = new byte[512];
                    BitConverter.GetBytes(sum).CopyTo(last, 0);
                    Send(last);
                    return 0;
                }
                return BadCommand;
            }
        }

        public static int ReadBytes(byte[] buffer, uint length, int timeoutMs)
        {
            lock (Lock)
            {
                if (Pending.Count == 0)
                {
                    return Timeout;
                }
                for (int i = 0; i < length && Pending.Count > 0; i++)
                {
                    buffer[i] = Pending.Dequeue();
                }
                return 0;
            }
        }

        // The 24 plain words of a secure sector travel masked with random words and enciphered; the masks follow.
        private static int SecureRead(uint[] cmd, uint[] resp)
        {
            if (cmd[3] > 3)
            {
                return InvalidSector;
            }
            uint[] data = new uint[24];
            for (uint i = 0; i < 24; i++)
            {
                uint mask = (uint)Rng.Next() ^ (uint)Rng.Next() << 16;
                resp[27 + i] = mask;
                data[i] = ReadWord(SecureAddress[cmd[3]] + 2 * i) ^ mask;
            }
            Cipher(data, cmd[3], true);
            Array.Copy(data, 0, resp, 3, 24);
            return 0;
        }

        private static int SecureWrite(uint[] cmd)
        {
            if (cmd[3] > 3)
            {
                return InvalidSector;
            }
            uint[] data = new uint[24];
            Array.Copy(cmd, 5, data, 0, 24);
            Cipher(data, cmd[3], false);
            for (uint i = 0; i < 24; i++)
            {
                WriteWord(SecureAddress[cmd[3]] + 2 * i, data[i] ^ cmd[29 + i]);
            }
            return 0;
        }

        /// <summary>
        /// The locator's block cipher (32 rounds on big-endian word pairs), keyed per sector from the flash id.
        /// </summary>
        private static void Cipher(uint[] data, uint sector, bool encrypt)
        {
            uint delta = SecureKey[sector];
            uint[] k = new uint[4];
            for (int i = 0; i < 4; i++)
            {
                delta ^= (uint)IdByte(KeyBytes[sector][i]) << (24 - 8 * i);
                k[i] = SecureMask[sector][i] ^ IdByte(MaskBytes[sector][i]);
            }
            for (int j = 0; j < data.Length; j += 2)
            {
                uint y = Swap(data[j]), z = Swap(data[j + 1]), sum = encrypt ? 0 : delta << 5;
                for (int n = 0; n < 32; n++)
                {
                    if (encrypt)
                    {
                        sum += delta;
                        y += ((z << 4) + k[0]) ^ (z + sum) ^ ((z >> 5) + k[1]);
                        z += ((y << 4) + k[2]) ^ (y + sum) ^ ((y >> 5) + k[3]);
                    }
                    else
                    {
                        z -= ((y << 4) + k[2]) ^ (y + sum) ^ ((y >> 5) + k[3]);
                        y -= ((z << 4) + k[0]) ^ (z + sum) ^ ((z >> 5) + k[1]);
                        sum -= delta;
                    }
                }
                data[j] = Swap(y);
                data[j + 1] = Swap(z);
            }
        }

        private static byte IdByte(int n)
        {
            return (byte)(FlashId[n / 2] >> (8 * (n % 2)));
        }

        private static uint Swap(uint u)
        {
            return (u >> 24) | ((u >> 8) & 0xFF00) | ((u << 8) & 0xFF0000) | (u << 24);
        }

        // The flash CRC as the locator computes it (CCITT polynomial, accumulator not truncated).
        private static uint CrcAccum(uint data, uint accum)
        {
            data <<= 8;
            for (int i = 0; i < 8; i++)
            {
                accum = (((data ^ accum) & 0x8000) != 0) ? (accum << 1) ^ 0x1021 : accum << 1;
                data <<= 1;
            }
            return accum;
        }

        private static uint ReadWord(uint address)
        {
            return Flash[address] | (uint)Flash[address + 1] << 16;
        }

        private static void WriteWord(uint address, uint value)
        {
            Flash[address] = (ushort)value;
            Flash[address + 1] = (ushort)(value >> 16);
        }

        private static void WriteWords(uint address, uint[] values)
        {
            for (uint i = 0; i < values.Length; i++)
            {
                WriteWord(address + 2 * i, values[i]);
            }
        }

        private static uint Sum(uint[] values, int count)
        {
            uint sum = 0;
            for (int i = 0; i < count; i++)
            {
                sum += values[i];
            }
            return sum;
        }

        private static uint F(float value)
        {
            return BitConverter.ToUInt32(BitConverter.GetBytes(value), 0);
        }

        private static void Send(byte[] bytes)
        {
            foreach (byte b in bytes)
            {
                Pending.Enqueue(b);
            }
        }
    }
}
