/*
 * Drives the program's USB message classes against the simulated locator that USBInterface.New
 * loads as its driver. The tests round-trip firmware version, Ecert sector and EEPROM data. They
 * also check that a low battery, a bad checksum and a locator that refuses or throws each come
 * back as a failure rather than an exception. Two pieces of process-wide state are changed,
 * UsbDriver.LowBattery and USBInterface's private mSendCommand, and each test restores its change
 * in a finally block.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using CALVERENCommon.CALVERENCalibrationData;
using CALVERENCommon.USBInterface;
using CalverenUsbInterfaceDll;
using ValtaVan.CALVERENData;
using ValtaVan.CALVERENMessage;
using Xunit;

// The simulated locator and USBInterface's message buffers are one per process, so tests that talk to the
// locator (here, Calibration, Survey, Tabs) must not run at the same time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests.Usb
{
    /// <summary>
    /// The program's message classes against the simulated locator (stubs/UsbDevice), loaded as the program loads its driver.
    /// </summary>
    public class LocatorTests
    {
        /// <summary>
        /// xUnit creates a new instance for each test, so the driver is loaded again before every
        /// one.
        /// </summary>
        public LocatorTests()
        {
            USBInterface.New("CalverenUsbInterfaceDll.dll");
        }

        [Fact]
        public void BatteryTestFailsOnALowLevel()
        {
            int nRetCode = -1;
            Assert.True(USBMessage.BatteryTest(false, ref nRetCode));
            UsbDriver.LowBattery = true;
            try
            {
                // At the low level the result is false while nRetCode is 0, so the failure is
                // reported through the bool and not the code.
                Assert.False(USBMessage.BatteryTest(false, ref nRetCode));
                Assert.Equal(0, nRetCode);
            }
            finally
            {
                // The flag is reset so that later tests see a normal battery.
                UsbDriver.LowBattery = false;
            }
        }

        [Fact]
        public void FirmwareVersionWrittenIsReadBackAndABadChecksumLeavesItUnchanged()
        {
            FirmwareVersion written = new FirmwareVersion { OverallVersion = 205, CALVERENVersion = 7, C6742Version = 3 };
            Assert.Equal(0, FirmwareMessage.WriteFirmwareVersion(written, "RD-7K18K1CALVEREN", 0, 0));
            FirmwareVersion read = new FirmwareVersion();
            Assert.Equal(0, FirmwareMessage.ReadFirmwareVersion(ref read));
            Assert.Equal(205u, read.OverallVersion);
            Assert.Equal(3u, read.C6742Version);

            // One word of the version sector changed without its checksum
            USBInterface.ResetMessageBuffers();
            USBInterface.SetCommandMessage(0, 7);
            USBInterface.SetCommandMessage(1, 3);
            USBInterface.SetCommandMessage(2, USBMessage.FLASH_WRITE_BLOCK);
            USBInterface.SetCommandMessage(3, 1);
            USBInterface.SetCommandMessage(4, 0xC8000);
            USBInterface.SetCommandMessage(6, 206);
            Assert.Equal(0, USBInterface.SendCommand());
            // The version is preset to 1, so if the field is still 1 after the read, the bad
            // checksum has left the struct untouched even though the call returns 0.
            FirmwareVersion kept = new FirmwareVersion { OverallVersion = 1 };
            Assert.Equal(0, FirmwareMessage.ReadFirmwareVersion(ref kept));
            Assert.Equal(1u, kept.OverallVersion);
        }

        [Fact]
        public void EcertSectorWrittenIsReadBack()
        {
            EcertMessage message = new EcertMessage();
            Assert.Equal(0, message.ReadCFI());
            EcertData written = new EcertData { DispatchDate = 1700000000, EcertValidityPeriod = 123 };
            Assert.Equal(0, message.WriteSector(SectorMessage.Sector.Ecert, written));

            EcertData read = new EcertData();
            bool bChecksumStatus = false;
            Assert.Equal(0, message.ReadSector(SectorMessage.Sector.Ecert, ref read, ref bChecksumStatus));
            // This is true only when the stored checksum matches the sector read.
            Assert.True(bChecksumStatus);
            Assert.Equal(1700000000u, read.DispatchDate);
            Assert.Equal(123u, read.EcertValidityPeriod);
        }

        [Fact]
        public void EepromWriteIsReadBack()
        {
            Assert.Equal(0, EepromMessage.Write(EepromMessage.EE_ADR_MENU_AND_LOG_MODE, 0x1234));
            uint u32Data = 0;
            Assert.Equal(0, EepromMessage.ReadUInt32(EepromMessage.EE_ADR_MENU_AND_LOG_MODE, ref u32Data));
            // Only the low 16 bits are compared, and they hold all of 0x1234.
            Assert.Equal(0x1234u, u32Data & 0xFFFF);
        }

        [Fact]
        public void AReadTheLocatorDoesNotAnswerIsAFailure()
        {
            // Every command passes through this private static delegate. It is replaced first with
            // one that returns 1 and then with one that throws, and the message calls must return
            // nonzero in both cases.
            FieldInfo driver = typeof(USBInterface).GetField("mSendCommand", BindingFlags.NonPublic | BindingFlags.Static);
            uint u32Data = 0;
            try
            {
                driver.SetValue(null, new Func<uint[], uint[], int>((cmd, resp) => 1)); // each command refused
                List<MarkerCalibrationData> markerCalibration = new List<MarkerCalibrationData>();
                Assert.NotEqual(0, new CalibrationMessage().ReadMarkerCalibration(ref markerCalibration));
                driver.SetValue(null, new Func<uint[], uint[], int>((cmd, resp) => throw new System.IO.IOException("unplugged")));
                Assert.NotEqual(0, EepromMessage.ReadUInt32(EepromMessage.EE_ADR_MENU_AND_LOG_MODE, ref u32Data));
                Assert.NotEqual(0, EepromMessage.Write(EepromMessage.EE_ADR_MENU_AND_LOG_MODE, 0x1234));
            }
            finally
            {
                // Loading the driver again is how the test restores the delegate for the tests
                // that follow.
                USBInterface.New("CalverenUsbInterfaceDll.dll");
            }
        }
    }
}
