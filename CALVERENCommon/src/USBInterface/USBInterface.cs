using System;
using System.IO;
using System.Reflection;

namespace CALVERENCommon.USBInterface
{
    /// <summary>
    /// The link to the locator through its USB driver library. One command and one response buffer
    /// of 32-bit words are shared by all messages: word 0 holds the command length in words, 1 the
    /// expected response length, 2 the command and the parameters follow; response data starts at
    /// word 3. The driver is a managed library in the program's folder whose static class
    /// CalverenUsbInterfaceDll.UsbDriver exports Initialise, GetConnected, SendCommand,
    /// WriteMessage, ReadBytes and GetUsbPid.
    /// </summary>
    public static class USBInterface
    {
        /// <summary>
        /// USB product ids of the locators.
        /// </summary>
        public enum LocatorProductTypes
        {
            Unknown = 0,
            RD8100_7100 = 0x8100
        }

        private static uint[] mCommand = new uint[USBMessage.MAX_MESSAGE_SIZE_U32];
        private static uint[] mResponse = new uint[USBMessage.MAX_MESSAGE_SIZE_U32];

        private static Func<bool> mInitialise;
        private static Func<bool> mGetConnected;
        private static Func<uint[], uint[], int> mSendCommand;
        private static Func<uint[], int> mWriteMessage;
        private static Func<byte[], uint, int, int> mReadBytes;
        private static Func<int> mGetUsbPid;

        /// <summary>
        /// Loads the named driver library from the program's folder.
        /// </summary>
        public static void New(string dll)
        {
            AssemblyName name = AssemblyName.GetAssemblyName(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, dll));
            Type driver = Assembly.Load(name).GetType("CalverenUsbInterfaceDll.UsbDriver", true);

            mInitialise = (Func<bool>)Delegate.CreateDelegate(typeof(Func<bool>), driver, "Initialise");
            mGetConnected = (Func<bool>)Delegate.CreateDelegate(typeof(Func<bool>), driver, "GetConnected");
            mSendCommand = (Func<uint[], uint[], int>)Delegate.CreateDelegate(typeof(Func<uint[], uint[], int>), driver, "SendCommand");
            mWriteMessage = (Func<uint[], int>)Delegate.CreateDelegate(typeof(Func<uint[], int>), driver, "WriteMessage");
            mReadBytes = (Func<byte[], uint, int, int>)Delegate.CreateDelegate(typeof(Func<byte[], uint, int, int>), driver, "ReadBytes");
            mGetUsbPid = (Func<int>)Delegate.CreateDelegate(typeof(Func<int>), driver, "GetUsbPid");
        }

        public static bool Initialise()
        {
            return mInitialise();
        }

        public static bool GetConnected()
        {
            return mGetConnected();
        }

        public static void ResetMessageBuffers()
        {
            InitCommandMessage();
            InitResponseMessage();
        }

        public static void InitCommandMessage()
        {
            Array.Clear(mCommand, 0, mCommand.Length);
        }

        public static void InitResponseMessage()
        {
            Array.Clear(mResponse, 0, mResponse.Length);
        }

        public static void SetCommandMessage(int nIndex, uint u32Value)
        {
            mCommand[nIndex] = u32Value;
        }

        public static uint GetCommandMessage(int nIndex)
        {
            return mCommand[nIndex];
        }

        public static uint GetResponseMessage(int nIndex)
        {
            return mResponse[nIndex];
        }

        /// <summary>
        /// Sends the command and fills the response buffer; returns the device's code, 0 = OK.
        /// </summary>
        public static int SendCommand()
        {
            return mSendCommand(mCommand, mResponse);
        }

        /// <summary>
        /// Sends the command without waiting for a response; replies are fetched with ReadBytes.
        /// </summary>
        public static int WriteMessage()
        {
            return mWriteMessage(mCommand);
        }

        public static int ReadBytes(ref byte[] u8Buffer, uint u32Length, int nTimeoutMs)
        {
            return mReadBytes(u8Buffer, u32Length, nTimeoutMs);
        }

        public static LocatorProductTypes GetUsbPid()
        {
            return (LocatorProductTypes)mGetUsbPid();
        }
    }
}
