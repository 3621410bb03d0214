/*
 * Identifies the connected locator and fills ConnectionManager.Instance with what it holds. Run
 * reads the factory configuration header, the eCert record and the firmware versions. Through
 * EEPROM reads it then gets the Setup settings and, when the header enables it, the usage log
 * directory. Every EEPROM read goes through ReadBytes, which fetches whole 32-bit words; ReadFlags
 * and ReadMarkers build on it. However Run ends, it calls the form's IdentifyComplete on the UI
 * thread with the product it settled on.
 */
using CALVERENCommon;
using CALVERENCommon.CALVERENLoggingData;
using CALVERENCommon.ExceptionLog;
using CALVERENCommon.USBInterface;
using Rentadex.Bellelor.Managers.Desktop.FileManagement;
using ValtaVan.CALVERENData;
using ValtaVan.CALVERENMessage;
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;

namespace ValtaVan.ConnectionManager
{
	#region Main Class
	/// <summary>
	/// Reads who the connected unit is and what it holds (its header, eCert record, firmware versions
	/// and settings) into the ConnectionManager, then hands the unit's product to the form.
	/// </summary>
	public class IdentifyThread
	{
		#region Variables
		private ManualResetEvent mEventStop;
		private ManualResetEvent mEventStopped;
		private ValtaVanForm mForm;
		#endregion Variables

		#region Public Methods

		public IdentifyThread(ManualResetEvent eventStop, ManualResetEvent eventStopped, ValtaVanForm form)
		{
			mEventStop=eventStop;
			mEventStopped=eventStopped;
			mForm=form;
		}

		public void Run(LocatorProductClassification selectedProduct)
		{
			// This starts as the caller's choice, and only the USB product id check below changes
			// it. A read that fails early therefore still reports the selected product.
			LocatorProductClassification connectedDevice=selectedProduct;

			try
			{
				ConnectionManager.Instance.Clear();

				// The unit's serial number and features, from its factory configuration header
				ConfigurationHeader configurationHeader=new ConfigurationHeader();
				// A nonzero result means the read failed. The return still passes through finally,
				// so the form is told identification finished even though no header was stored.
				if (new ConfigurationMessage().ReadSector(SectorMessage.Sector.FactoryConfiguration, ref configurationHeader)!=0)
				{
					return;
				}
				ConnectionManager.Instance.UnitHeader.SerialNumber=configurationHeader.SerialNumber;
				ConnectionManager.Instance.UnitHeader.LogMenuEnabled=configurationHeader.LogMenuEnabled;
				ConnectionManager.Instance.UnitHeader.MmcsdRtcEnabled=configurationHeader.MmcsdRtcEnabled;

				// Only the USB product id can override the selected product.
				if (USBInterface.GetUsbPid()==USBInterface.LocatorProductTypes.RD8100_7100)
				{
					connectedDevice=LocatorProductClassification.SevenThousandOneHundredAndEightThousandOneHundred;
				}

				// eCert record; a record whose checksum fails is not taken
				EcertMessage ecertMessage=new EcertMessage();
				EcertData ecertData=new EcertData();
				bool bChecksumStatus=false;
				// Short-circuit order matters here. The sector is read only after ReadCFI
				// succeeds. The record is stored only when both calls return 0 and the checksum
				// flag comes back true; otherwise EcertData is not assigned.
				if (ecertMessage.ReadCFI()==0 && ecertMessage.ReadSector(SectorMessage.Sector.Ecert, ref ecertData, ref bChecksumStatus)==0 && bChecksumStatus)
				{
					ConnectionManager.Instance.EcertData=ecertData;
				}

				// Firmware on the unit and the firmware the PC holds for it
				FirmwareVersion firmwareVersion=ConnectionManager.Instance.CALVERENFirmwareVersion;
				FirmwareMessage.ReadFirmwareVersion(ref firmwareVersion);

				string szSerialNumber=configurationHeader.SerialNumber;
				// The '/81M' and '/71M' tests must come first, because any serial containing them
				// also contains '/81' or '/71'. A serial holding '/81M' takes the first type, one
				// holding '/71' with no 'M' after it takes the second, and one with neither takes
				// the third.
				FirmwareMessage.FirmwareType firmwareType=(szSerialNumber.Contains("/81M") || szSerialNumber.Contains("/71M")) ? FirmwareMessage.FirmwareType.SevenOrEightThousandOneHundredCalveren :
					(szSerialNumber.Contains("/81") || szSerialNumber.Contains("/71")) ? FirmwareMessage.FirmwareType.SevenOrEightThousandOneHundred : FirmwareMessage.FirmwareType.SevenOrEightThousandCalveren;
				// The version file lies in the image folder named for that firmware type. When the
				// file is absent, PCFirmwareVersion is not read.
				string szVersionXml=Path.Combine(ApplicationFileManagement.GetFolderPath(FolderType.ApplicationImages), FirmwareMessage.firmwareFolderNames[firmwareType], CALVERENCommon.Properties.Settings.Default.VersionXmlFileName);
				if (File.Exists(szVersionXml))
				{
					ConnectionManager.Instance.PCFirmwareVersion.Read(szVersionXml);
				}

				// The product is the serial number up to its first '-', or the whole serial when
				// it has none. It must match a MenuConfiguration.Product, or no settings are read.
				ReadLocatorSettings(szSerialNumber.Split('-')[0]);

				// The log directory is read only when the header's MmcsdRtcEnabled flag is set.
				if (configurationHeader.MmcsdRtcEnabled)
				{
					ReadLoggingControlData();
				}
			}
			catch (Exception ex)
			{
				// An EEPROM read failure from ReadBytes arrives here as an IOException and
				// abandons the remaining reads. It is logged, not rethrown.
				ExceptionLog.Instance.Write("IdentifyThread.Run", ex);
			}
			finally
			{
				// Invoke blocks this worker until IdentifyComplete has run on the UI thread. It
				// runs on success, on the early return and on exception alike.
				mForm.Invoke(new Action(()=> { mForm.IdentifyComplete(connectedDevice); }));
			}
		}
		#endregion Public Methods

		#region Private Methods

		/// <summary>
		/// Reads the settings the Setup tab writes (SettingWriteThread), as many antenna and mode flags as
		/// the product's menu has options.
		/// </summary>
		private void ReadLocatorSettings(string szProduct)
		{
			// With no menu configuration for the product, all settings stay unread and
			// ReadLocatorSetting stays unset.
			MenuConfiguration menuConfiguration=MenuEditorData.Instance.MenuConfiguration.Find(cfg=> cfg.Product==szProduct);
			if (menuConfiguration==null)
			{
				return;
			}

			// The counts of these menu pages size the flag reads below, so a product with more
			// options reads more bytes.
			int nAntennaFlags=menuConfiguration.MenuOption.FindAll(o=> o.Page=="ANTENNA_MODE").Count;
			int nModeFlags=menuConfiguration.MenuOption.FindAll(o=> o.Page=="PASSIVE" || o.Page=="ACTIVE" || o.Page=="CD" || o.Page=="SONDE").Count;

			LocatorSettingData data=ConnectionManager.Instance.LocatorSettingData;
			// This covers five 8-byte custom frequency slots. Each has a 32-bit frequency at
			// offset i*8, its enabled byte at i*8+4 and its cd_enabled byte at i*8+5, and only the
			// value 1 counts as true. Slot 2, for example, takes bytes 16 to 19, 20 and 21.
			byte[] u8Frequencies=ReadBytes(EepromMessage.EE_ADR_CUSTOM_FREQ, 40);
			data.CustomFrequencies.Clear();
			for (int i=0; i<5; i++)
			{
				data.CustomFrequencies.Add(new CALVERENCommon.CALVERENOptionData.CustomFrequency { frequency=BitConverter.ToUInt32(u8Frequencies, i*8), enabled=u8Frequencies[i*8+4]==1, cd_enabled=u8Frequencies[i*8+5]==1 });
			}

			data.AntennaEnabledFlags=ReadFlags(EepromMessage.EE_ADR_AERIAL_EN, nAntennaFlags);
			// The mode enable list holds one flag per mode menu option followed by one per custom
			// frequency, so it reads nModeFlags+5 bytes.
			data.ModeEnabledFlags=ReadFlags(EepromMessage.EE_ADR_ENABLEMENT, nModeFlags+data.CustomFrequencies.Count);

			// This reads 21 bytes, one per GlobalModeData field in the order assigned below.
			// ReadBytes fetches 24 of them and ReadFlags trims the last 3.
			List<uint> g=ReadFlags(CALVERENThread.SettingWriteThread.EE_ADR_GLOBAL_MODE, 21);
			GlobalModeData globalModeData=data.GlobalModeData;
			globalModeData.Mode=g[0]; globalModeData.Volume=g[1]; globalModeData.PowerFrequency=g[2]; globalModeData.ActiveType=g[3]; globalModeData.Measure=g[4];
			globalModeData.DepthUnits=g[5]; globalModeData.BatteryType=g[6]; globalModeData.Gain=g[7]; globalModeData.HardwareGain=g[8]; globalModeData.StrikeAlert=g[9];
			globalModeData.Compass=g[10]; globalModeData.GpsMode=g[11]; globalModeData.MenuMarkerSelected=g[12]; globalModeData.MenuLoopState=g[13];
			globalModeData.GpsChecksum1=g[14]; globalModeData.GpsChecksum3=g[15]; globalModeData.ResetState=g[16]; globalModeData.OffTimer=g[17];
			globalModeData.BatteryLevel=g[18]; globalModeData.Language=g[19]; globalModeData.PeakPlusArrowType=g[20];

			ReadMarkers(EepromMessage.EE_ADR_MARKER_EN, data.MarkerEnabledData);
			ReadMarkers(EepromMessage.EE_ADR_MARKER_EN_EN, data.MarkerEnabledEnabledData);

			// This is set last, so it becomes true only when every read above succeeded without
			// throwing.
			data.ReadLocatorSetting=true;
		}

		/// <summary>
		/// Uploads the usage log directory (the 22 sectors DataLogClearThread erases, plus the checksum
		/// sector) as DataLogTransferThread uploads log sectors, and keeps its valid entries.
		/// </summary>
		private void ReadLoggingControlData()
		{
			// The read covers 23 sectors of 512 bytes: 22 directory sectors and one checksum
			// sector.
			const uint u32StartSector=3801088, u32NoSectors=22+1, u32ReadLength=512;

			USBInterface.ResetMessageBuffers();
			USBInterface.SetCommandMessage(0, 5);
			USBInterface.SetCommandMessage(1, 3);
			USBInterface.SetCommandMessage(2, 304u);
			USBInterface.SetCommandMessage(3, u32StartSector);
			USBInterface.SetCommandMessage(4, u32NoSectors);
			// The last command word is the sum of the five words before it.
			USBInterface.SetCommandMessage(5, 5+3+304u+u32StartSector+u32NoSectors);

			int nRetCode=USBInterface.WriteMessage();
			byte[] u8Buffer=new byte[u32NoSectors*u32ReadLength];
			// Reading stops at the first sector whose ReadBytes returns nonzero, and nRetCode
			// keeps that code for the test below.
			for (uint i=0; nRetCode==0 && i<u32NoSectors; i++)
			{
				byte[] u8Sector=new byte[u32ReadLength];
				nRetCode=USBInterface.ReadBytes(ref u8Sector, u32ReadLength, 3000);
				u8Sector.CopyTo(u8Buffer, i*u32ReadLength);
			}

			// The last sector holds the sum of the words before it
			uint u32Length=(u32NoSectors-1)*u32ReadLength, u32Sum=0;
			// The sum covers the 2816 words of the 22 directory sectors (11264 bytes). It is
			// compared with the word at offset 11264, the start of the checksum sector. A read
			// failure or a mismatch keeps no entries.
			for (uint i=0; i<u32Length; i+=4)
			{
				u32Sum+=USBMessage.ConvertToUint32(u8Buffer, i);
			}
			if (nRetCode!=0 || u32Sum!=USBMessage.ConvertToUint32(u8Buffer, u32Length))
			{
				return;
			}

			// Entries are taken at fixed strides of CALVERENLoggingControlData.Length from offset
			// 0, stopping before one would run into the checksum sector. Each entry is kept only
			// if it converts and reports itself valid.
			for (int i=0; i+CALVERENLoggingControlData.Length<=u32Length; i+=CALVERENLoggingControlData.Length)
			{
				CALVERENLoggingControlData controlData=new CALVERENLoggingControlData();
				if (CALVERENLoggingControlData.Convert(u8Buffer, i, ref controlData) && controlData.IsValid())
				{
					ConnectionManager.Instance.CALVERENLoggingControlDataList.Add(controlData);
				}
			}
		}

		private void ReadMarkers(UInt32 u32Address, MarkerData markerData)
		{
			// This reads nine marker values, one byte each, in the order they are assigned to
			// MarkerData.
			List<uint> m=ReadFlags(u32Address, 9);
			markerData.Power=m[0]; markerData.Water=m[1]; markerData.PDEPower=m[2]; markerData.Sanitary=m[3]; markerData.Telephone=m[4];
			markerData.Gas=m[5]; markerData.Catv=m[6]; markerData.NonPotable=m[7]; markerData.PFRPower=m[8];
		}

		/// <summary>
		/// One value per byte, as EepromMessage.Write(address, List) stores them.
		/// </summary>
		private List<uint> ReadFlags(UInt32 u32Address, int nCount)
		{
			// Each byte is widened to uint, then the padding ReadBytes added is dropped. For
			// example, nCount 9 reads 12 bytes and keeps the first 9, and nCount 0 gives an empty
			// list.
			List<uint> flags=new List<uint>();
			foreach (byte u8 in ReadBytes(u32Address, nCount))
			{
				flags.Add(u8);
			}
			flags.RemoveRange(nCount, flags.Count-nCount);
			return flags;
		}

		private byte[] ReadBytes(UInt32 u32Address, int nCount)
		{
			// The count is rounded up to whole 32-bit words, with one ReadUInt32 per word at
			// u32Address, +4, +8 and so on. For nCount 21 that is six reads and 24 bytes. Each
			// word is split with BitConverter.GetBytes, and a nonzero read result throws an
			// IOException naming the failing address.
			byte[] u8Data=new byte[(nCount+3)/4*4];
			for (int i=0; i<u8Data.Length; i+=4)
			{
				UInt32 u32Data=0;
				if (EepromMessage.ReadUInt32((UInt32)(u32Address+i), ref u32Data)!=0)
				{
					throw new IOException("EEPROM read failed at " + (u32Address+i));
				}
				BitConverter.GetBytes(u32Data).CopyTo(u8Data, i);
			}
			return u8Data;
		}

		#endregion Private Methods
	}
	#endregion Main Class
}
