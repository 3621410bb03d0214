/*
 * Asks the device to abort its current operation and waits for the matching acknowledgement. Send
 * writes a three-word cancel command, then keeps reading raw receive buffers with the
 * READBULKEP2_TIMEOUT_3S timeout. It skips any message whose length tag is not the cancel
 * response, and stops when the acknowledgement arrives or a read fails. The acknowledgement is
 * accepted only if its word checksum matches. EmmcMessage.EraseSectors calls this when the user
 * asks to cancel an erase.
 */
using System;
using CALVERENCommon;
using CALVERENCommon.ExceptionLog;
using CALVERENCommon.USBInterface;

namespace ValtaVan.CALVERENMessage
{
    public class CancelMessage
    {
        public CancelMessage()
        {
        }

        public int Send()
        {
            int nRetCode = 0;

            try
            {
                USBInterface.ResetMessageBuffers();
                USBInterface.InitCommandMessage();
                USBInterface.InitResponseMessage();

                USBInterface.SetCommandMessage(USBMessage.TAG_SOP, USBMessage.MESSAGE_LENGTH_3U32);
                USBInterface.SetCommandMessage(USBMessage.TAG_MESSAGE_LENGTH, USBMessage.MESSAGE_LENGTH_3U32);
                USBInterface.SetCommandMessage(USBMessage.TAG_MESSAGE_TYPE, USBMessage.CANCEL_MESSAGE);

                // WriteMessage only sends the command; the reply is collected by the loop below
                // rather than by SendCommand.
                nRetCode = USBInterface.WriteMessage();

                // Runs until a read returns a code other than RETURN_CODE_OK or the cancel
                // response is found; any other messages in the stream are passed over.
                while(nRetCode == USBMessage.RETURN_CODE_OK)
                {
                    uint[] u32ReadBuffer = new uint[USBMessage.USB_RECEIVE_BUFFER_SIZE_U32];
                    byte[] u8ReadBuffer = new byte[USBMessage.USB_RECEIVE_BUFFER_SIZE_U8];

                    nRetCode = USBInterface.ReadBytes(ref u8ReadBuffer, USBMessage.USB_RECEIVE_BUFFER_SIZE_U8, USBMessage.READBULKEP2_TIMEOUT_3S);
                    for (uint i = 0; i < USBMessage.USB_RECEIVE_BUFFER_SIZE_U32; i++)
                    {
                        // Rebuilds words from groups of four bytes, so word i comes from bytes 4i
                        // to 4i+3.
                        u32ReadBuffer[i] = USBMessage.ConvertToUint32(u8ReadBuffer, (i * 4));
                    }

                    if (u32ReadBuffer[USBMessage.TAG_MESSAGE_LENGTH] == USBMessage.CANCEL_MESSAGE_RESPONSE)
                    {
                        // the underlying hardware aborts the current message and returns a cancel operation response message to the PC
                        // so the following is likely to occur instead of this response message being checked for a successful cancellation request
                        uint u32Length = u32ReadBuffer[USBMessage.TAG_SOP];
                        nRetCode = USBMessage.CANCEL_MESSAGE_RESPONSE;
                        uint u32ChecksumCalc = 0;
                        // The checksum is the word sum of the first u32Length words, compared with
                        // the word right after them. With a length of 3, words 0, 1 and 2 are
                        // summed and compared with word 3.
                        for (uint i = 0; i < u32ReadBuffer[USBMessage.TAG_SOP]; i++)
                        {
                            u32ChecksumCalc = u32ChecksumCalc + u32ReadBuffer[i];
                        }

                        if (u32ChecksumCalc == u32ReadBuffer[u32Length])
                        {
                            break;
                        }

                        // Checksum error
                        nRetCode = USBMessage.CANCEL_OPERATION_RETURN_CHKSUM_ERROR;
                        break;
                    }
                }

                // Success is signalled by CANCEL_MESSAGE_RESPONSE, not by RETURN_CODE_OK, and that
                // value is what Send returns.
                if (nRetCode == USBMessage.CANCEL_MESSAGE_RESPONSE)
                {
                    System.Console.WriteLine("Cancel Operation message succeeded");
                }
                else
                {
                    System.Console.WriteLine("Cancel Operation message failed, nRetCode = {0}", nRetCode);
                }
            }
            catch (System.Exception theException)
            {
                ExceptionLog.Instance.Write("CancelMessage.Send", theException);
            }

            return nRetCode;
        }
    }
}
