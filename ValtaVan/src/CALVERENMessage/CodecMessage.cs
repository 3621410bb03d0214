/*
 * Sends one codec control command over the USB interface. The shared message buffers are reset and
 * initialised, then four command words are set (options, length, message ID and the caller's
 * control word) and the command is sent.
 */
using System;
using CALVERENCommon.ExceptionLog;
using ValtaVan.ConnectionManager;
using CALVERENCommon.USBInterface;

namespace ValtaVan.CALVERENMessage
{
    public class CodecMessage
    {
        public CodecMessage()
        {

        }

        /// <summary>
        /// Returns 0 on success or -4 when the send fails. An exception is logged and the current
        /// nRetCode is returned, which is 0 if the throw came before SendCommand.
        /// </summary>
        public Int32 Control(UInt32 u32Control)
        {
            Int32 nRetCode = 0;

            try
            {
                USBInterface.ResetMessageBuffers();
                USBInterface.InitCommandMessage();
                USBInterface.InitResponseMessage();

                USBInterface.SetCommandMessage(0, 0x04);        //Block Options
                USBInterface.SetCommandMessage(1, 0x03);        //Block Length
                USBInterface.SetCommandMessage(2, 1001);        //Codec_Control Message ID
                USBInterface.SetCommandMessage(3, u32Control);  //32-bit Control Word

                nRetCode = USBInterface.SendCommand();
                if (nRetCode != 0)
                {
                    System.Console.WriteLine("Codec_Control message failed, nRetCode = {0}\n", nRetCode);
                    return -4;
                }
            }
            catch (Exception ex)
            {
                ExceptionLog.Instance.Write("CodecMessage.Control", ex);
            }

            return nRetCode;
        }
    }
}
