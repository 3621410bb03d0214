/*
 * Wraps a Windows setup API device information set. The constructor asks SetupDiGetClassDevs for
 * the set matching a class GUID, enumerator and Digcf flags. EnumDeviceInfo walks its members, and
 * Dispose frees the set with SetupDiDestroyDeviceInfoList. Enumeration is lazy, so it has to be
 * iterated before Dispose.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace CALVERENCommon.DeviceInstallation
{
    /// <summary>
    /// DIGCF flags of SetupDiGetClassDevs.
    /// </summary>
    [Flags]
    public enum Digcf
    {
        Present = 0x02,
        AllClasses = 0x04
    }

    /// <summary>
    /// One device of a device information set (SP_DEVINFO_DATA).
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct DeviceInfoData
    {
        /// <summary>
        /// This must hold the struct's marshalled size before the first SetupDiEnumDeviceInfo call,
        /// which EnumDeviceInfo sets up.
        /// </summary>
        public int Size;
        public Guid SetupClass;
        public int DevInst;
        public IntPtr Reserved;
    }

    /// <summary>
    /// The devices Windows' setup API lists for a class, enumerator and flags.
    /// </summary>
    public class DeviceDriverList : IDisposable
    {
        [DllImport("setupapi.dll", CharSet = CharSet.Auto, SetLastError = true)]
        private static extern IntPtr SetupDiGetClassDevs(ref Guid classGuid, string enumerator, IntPtr hwndParent, int flags);

        [DllImport("setupapi.dll", SetLastError = true)]
        private static extern bool SetupDiEnumDeviceInfo(IntPtr deviceInfoSet, int memberIndex, ref DeviceInfoData deviceInfoData);

        [DllImport("setupapi.dll", SetLastError = true)]
        private static extern bool SetupDiDestroyDeviceInfoList(IntPtr deviceInfoSet);

        private IntPtr mDeviceInfoSet;

        public DeviceDriverList(Guid classGuid, string enumerator, IntPtr hwndParent, Digcf flags)
        {
            mDeviceInfoSet = SetupDiGetClassDevs(ref classGuid, enumerator, hwndParent, (int)flags);
        }

        public IEnumerable<DeviceInfoData> EnumDeviceInfo()
        {
            DeviceInfoData deviceInfoData = new DeviceInfoData { Size = Marshal.SizeOf(typeof(DeviceInfoData)) };
            // Indices run from 0 until the call returns false, which ends the sequence at the end
            // of the set or on any error. Each yield hands out a copy, since DeviceInfoData is a
            // value type.
            for (int i = 0; SetupDiEnumDeviceInfo(mDeviceInfoSet, i, ref deviceInfoData); i++)
            {
                yield return deviceInfoData;
            }
        }

        public void Dispose()
        {
            SetupDiDestroyDeviceInfoList(mDeviceInfoSet);
        }
    }
}
