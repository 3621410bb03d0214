/*
 * Drives the device's MMC storage. Initialise sends a bare init command. EraseSectors starts an
 * erase and then polls an erase-status command until the device stops reporting busy, the poll
 * budget runs out, or the user cancels. The poll budget grows with the number of sectors, and
 * progress dots are printed to the console while waiting. LoggingData.Instance.Cancel acts as the
 * cancel switch: when it is set, CancelMessage sends the abort and its result replaces the status
 * code.
 */
using System;
using System.Threading;
using CALVERENCommon;
using CALVERENCommon.ExceptionLog;
using CALVERENCommon.USBInterface;
using ValtaVan.CALVERENData;

namespace ValtaVan.CALVERENMessage
{
    public class EmmcMessage
    {
        /// <summary>
        /// Sends MMC_INIT_MMC with command and response lengths of three words and returns the
        /// SendCommand code; an exception is only logged.
        /// </summary>
        public int Initialise()
        {
            int nRetCode = 0;

            try
            {
                USBInterface.ResetMessageBuffers();
                USBInterface.InitCommandMessage();
                USBInterface.InitResponseMessage();

                uint u32Length = USBMessage.MESSAGE_LENGTH_3U32;
                uint u32ResponseLength = USBMessage.MESSAGE_LENGTH_3U32;
                USBInterface.SetCommandMessage(USBMessage.TAG_SOP, u32Length);
                USBInterface.SetCommandMessage(USBMessage.TAG_MESSAGE_LENGTH, u32ResponseLength);
                USBInterface.SetCommandMessage(USBMessage.TAG_MESSAGE_TYPE, USBMessage.MMC_INIT_MMC);
                nRetCode = USBInterface.SendCommand();
                System.Console.WriteLine("EmmcMessage.Initialise Command/Response Return Code = {0}", nRetCode);
                USBInterface.GetResponseMessage(USBMessage.TAG_SOP);
            }
            catch (System.Exception theException)
            {
                ExceptionLog.Instance.Write("EmmcMessage.Initialise", theException);
            }

            return nRetCode;
        }

        /// <summary>
        /// Erases u32NoSectors sectors starting at u32StartSector and waits for the device to
        /// finish. Returns EMMC_ERASE_STILL_BUSY when the wait runs out, the CancelMessage result
        /// after a cancel, and otherwise the device's last status code. If the erase command itself
        /// fails, the wait is skipped and the send code is returned.
        /// </summary>
        public int EraseSectors(uint u32StartSector, uint u32NoSectors)
        {
            int nRetCode = 0;

            try
            {
                // set count up, and delay time
                int nSectorsDelay = (int)(u32NoSectors / USBMessage.EMMC_ERASE_DELAY);
                int nWaitTimeMS = USBMessage.EMMC_WAIT_DELAY_100MS;
                int nTimeNow = 0;

                USBInterface.ResetMessageBuffers();
                USBInterface.InitCommandMessage();
                USBInterface.InitResponseMessage();

                uint u32Length = USBMessage.MESSAGE_LENGTH_5U32;
                uint u32ResponseLength = USBMessage.MESSAGE_LENGTH_3U32;
                USBInterface.SetCommandMessage(USBMessage.TAG_SOP, u32Length);
                USBInterface.SetCommandMessage(USBMessage.TAG_MESSAGE_LENGTH, u32ResponseLength);
                USBInterface.SetCommandMessage(USBMessage.TAG_MESSAGE_TYPE, USBMessage.MMC_ERASE_SECTORS);
                USBInterface.SetCommandMessage(USBMessage.TAG_MESSAGE_DATA, u32StartSector);
                USBInterface.SetCommandMessage(USBMessage.TAG_MESSAGE_DATA + 1, u32NoSectors);
                nRetCode = USBInterface.SendCommand();

                System.Console.WriteLine("EraseSectors: Command/Response Return Code = {0}", nRetCode);
                if (nRetCode == 0)
                {
                    // Only the header tags are rewritten to turn the buffered command into a
                    // status query. Nothing is reset here, so the erase data words remain in the
                    // buffer behind the new three-word length.
                    USBInterface.SetCommandMessage(USBMessage.TAG_SOP, USBMessage.MESSAGE_LENGTH_3U32);
                    USBInterface.SetCommandMessage(USBMessage.TAG_MESSAGE_LENGTH, USBMessage.MESSAGE_LENGTH_3U32);
                    USBInterface.SetCommandMessage(USBMessage.TAG_MESSAGE_TYPE, USBMessage.MMC_ERASE_STATUS);

                    // use sector number to guestimate how long it is going to take to erase
                    // large blocks of sectors will need poll a bit longer
                    // report back to the USER how its going
                    do
                    {
                        Thread.Sleep(nWaitTimeMS);
                        nRetCode = USBInterface.SendCommand();

                        if (LoggingData.Instance.Cancel == true)
                        {
                            CALVERENMessage.CancelMessage cancel = new CancelMessage();
                            // The cancel result replaces the status code, which ends the loop
                            // unless it equals EMMC_ERASE_STILL_BUSY.
                            nRetCode = cancel.Send();
                        }

                        // so user doesn't think something has locked up
                        if ((nTimeNow % 10) == 0)
                        {
                            if ((nTimeNow % 600) == 0)
                            {
                                System.Console.WriteLine();
                            }

                            System.Console.Write(".");
                        }

                        nTimeNow++;

                    } while (((nSectorsDelay--) > 0) && (nRetCode == (int)USBMessage.EMMC_ERASE_STILL_BUSY));
                }

                System.Console.WriteLine();

                // A status that is still busy after the loop means the poll budget ran out.
                if (nRetCode == (int)USBMessage.EMMC_ERASE_CANCEL)
                {
                    System.Console.WriteLine("MCSD Erase Sectors Command Operation: CANCELLED");
                }
                else if (nRetCode == (int)USBMessage.EMMC_ERASE_STILL_BUSY)
                {
                    // timed out
                    System.Console.WriteLine("MCSD Erase Sectors Command Operation: TIMED OUT");
                }
                else
                {
                    System.Console.WriteLine("MCSD Erase Sectors Command Operation: nRetCode = {0}", nRetCode);
                }
            }
            catch (System.Exception theException)
            {
                ExceptionLog.Instance.Write("EmmcMessage.EraseSectors", theException);
            }

            return nRetCode;
        }
    }
}
