/*
 * Runs an eCert validation on a device reached through the static USBInterface message buffers.
 * Each private sender fills those shared buffers with one request, sends it, and reads the reply,
 * so only one request can be in progress at a time. Send calls the senders in a fixed order:
 * switch to top and set the gain, then read eight stored reference values from the calibration
 * sector while the codec input is off. It then sets the mixer and frequency, turns the self-test
 * on, takes five averaged locate measurements, compares them with the stored values, turns the
 * self-test off and sets freqData.Status. Progress and errors go to SytemMessageData, and
 * exceptions go to ExceptionLog.
 */
using System;
using System.Collections.Generic;
using CALVERENCommon.USBInterface;
using System.Threading;
using ValtaVan.SystemMessageData;
using CALVERENCommon.ExceptionLog;
using CALVERENCommon.LanguageData;
using CALVERENCommon.WebServiceInterface;
using System.Globalization;
using U32 = System.UInt32;

namespace ValtaVan.CALVERENMessage
{
    /// <summary>
    /// The class keeps no instance state apart from constants, so every instance shares the
    /// USBInterface buffers that its senders fill and read.
    /// </summary>
    public class ValidationMessage
    {
        /// <summary>
        /// Each stored-value address is this base plus a block offset plus a step of 2 per value.
        /// The low-frequency divisor, for example, sits at 720896 + 1536 = 722432.
        /// </summary>
        private const int CALVEREN_CAL_SECTOR_START = 720896;
        /// <summary>
        /// The low-frequency block holds eight values at offsets 1536 to 1550 in steps of 2:
        /// divisor, prescaler, high/low, then five reference results.
        /// </summary>
        private const int ECAL_DATA_LF_ADDR = 1536;
        /// <summary>
        /// The high-frequency block has the same layout at offsets 1600 to 1614. It starts 64 above
        /// the low block, so the two blocks of 16 never overlap.
        /// </summary>
        private const int ECAL_DATA_HF_ADDR = 1600;

        /// <summary>
        /// The values are mapped to ADC numbers only by GetAdcBankChannel. Send measures TOP,
        /// BOTTOM, VERT_TOP, VERT_BOTTOM and M90.
        /// </summary>
        public enum CalibrationChannel
        {
            TOP,
            ACC_TOP,
            BOTTOM,
            ACC_BOTTOM,
            VERT_TOP,
            VERT_BOTTOM,
            M90,
            BOTTOM_CD
        }
        /// <summary>
        /// This value picks the stored-data block, the names of the server limits and the mixer
        /// branch in Send.
        /// </summary>
        public enum Frequency : byte
        {
            Low,
            High
        }
        /// <summary>
        /// The value is sent as a U32, so High goes out as 1. Its Low value, 0, is also the
        /// constant that Send compares the stored high/low byte against.
        /// </summary>
        public enum Gain : byte
        {
            Low,
            High,
            Undefined
        }

        /// <summary>
        /// The order here is the reverse of Gain: High is 0 and Low is 1. The value comes from the
        /// low byte of a stored word, so bytes above 2 give unnamed values.
        /// </summary>
        public enum HighLow : byte
        {
            High,
            Low,
            Undefined
        }

        /// <summary>
        /// Send always uses THREEWR, which reaches SendMixerParameters as 0.
        /// </summary>
        public enum ThreeWR_Square
        {
            THREEWR,
            SQUAREWAVE,
            UNDEFINED
        }

        public ValidationMessage()
        {
        }

        /// <summary>
        /// Returns the generator switch to top
        /// </summary>
        /// <returns></returns>
        private int SendTop()
        {
            // nResult stays 0 unless SendCommand reports an error. A non-zero code goes straight
            // back to the caller.
            int nResult = 0;
            try
            {
                // Each sender resets and initialises the shared buffers before it writes any word,
                // because SetCommandMessage writes into static buffers that every sender uses.
                USBInterface.ResetMessageBuffers();
                USBInterface.InitCommandMessage();
                USBInterface.InitResponseMessage();

                // The constant 1 is the only argument word and goes in word 3.
                U32 u32Data = 1;

                USBInterface.SetCommandMessage(0, 3);
                USBInterface.SetCommandMessage(1, 3);
                USBInterface.SetCommandMessage(2, 507);
                USBInterface.SetCommandMessage(3, u32Data);

                // A non-zero code returns at once, so the response is not read on failure.
                nResult = USBInterface.SendCommand();

                if (nResult != 0)
                {
                    return nResult;
                }

                // Word 0 of the response is read and its value is dropped. Success therefore
                // depends only on SendCommand's code.
                USBInterface.GetResponseMessage(0);
            }
            catch (Exception exc)
            {
                // The exception is logged under this method's name, and the method returns nResult
                // as it stood: 0 if the throw came before SendCommand ran or after it succeeded.
                ExceptionLog.Instance.Write("ValidationMessage.SendTop", exc);
            }
            return nResult;
        }

        /// <summary>
        /// The gain is cast straight to a U32, so High sends 1, Low sends 0 and Undefined sends 2.
        /// Send always passes High.
        /// </summary>
        private int SendSwitchAccessoryGain( ValidationMessage.Gain gain )
        {
            int nResult = 0;
            try
            {
                USBInterface.ResetMessageBuffers();
                USBInterface.InitCommandMessage();
                USBInterface.InitResponseMessage();

                // The cast uses the byte value of the enum and does not check it, so any Gain
                // value is sent as it is.
                U32 u32Data = (U32)gain;

                // This request fills four words, 0 to 3, with the gain as the only argument in
                // word 3.
                USBInterface.SetCommandMessage(0, 4 );
                USBInterface.SetCommandMessage(1, 3);
                USBInterface.SetCommandMessage(2, 508 );
                USBInterface.SetCommandMessage(3, u32Data);

                nResult = USBInterface.SendCommand();

                if (nResult != 0)
                {
                    return nResult;
                }

                USBInterface.GetResponseMessage( 0 );

                // This return inside the try has the same effect as the one after the catch. An
                // exception logged below also gives the current nResult.
                return nResult;
            }
            catch (Exception exc)
            {
                ExceptionLog.Instance.Write("ValidationMessage.SendSwitchAccessoryGain", exc);
            }


            return nResult;
        }



        /// <summary>
        /// The three ints are cast to U32 in words 3 to 5, so a negative int goes out wrapped: -1
        /// becomes 4294967295. Send passes the stored prescaler, the high/low byte and 0 for
        /// THREEWR.
        /// </summary>
        private int SendMixerParameters(int nPreScalar, int nHighSide_LowSide, int n3W_Square) 
        {
            int nResult = 0;
            try
            {
                USBInterface.ResetMessageBuffers();
                USBInterface.InitCommandMessage();
                USBInterface.InitResponseMessage();


                // The three arguments make this a six-word request, filled as words 0 to 5.
                USBInterface.SetCommandMessage(0, 6);
                USBInterface.SetCommandMessage(1, 3);
                USBInterface.SetCommandMessage(2, 504 );
                USBInterface.SetCommandMessage(3, (U32)nPreScalar);
                USBInterface.SetCommandMessage(4, (U32)nHighSide_LowSide);
                USBInterface.SetCommandMessage(5, (U32)n3W_Square);

                nResult = USBInterface.SendCommand();

                if (nResult != 0)
                {
                    return nResult;
                }

                // Only word 0 of the response is read, and its value is not checked.
                USBInterface.GetResponseMessage(0);
                

            }
            catch (Exception exc)
            {
                ExceptionLog.Instance.Write("ValidationMessage.SendMixerParameters", exc);

            }
            return nResult;
        }

        /// <summary>
        /// The read goes through one request-response pair: the address goes out in word 3 and the
        /// value comes back in response word 3. On a non-zero code or an early exception, u32Value
        /// is left as the caller passed it.
        /// </summary>
        protected int ReadValue( U32 u32Address, ref U32 u32Value )
        {
            int nResult = 0;
            try
            {
                USBInterface.ResetMessageBuffers();
                USBInterface.InitCommandMessage();
                USBInterface.InitResponseMessage();


                USBInterface.SetCommandMessage(0, 4);
                // This sender asks for four response words, because the value it returns sits at
                // index 3.
                USBInterface.SetCommandMessage(1, 4);
                USBInterface.SetCommandMessage(2, 403 );
                USBInterface.SetCommandMessage(3, u32Address);

                nResult = USBInterface.SendCommand();

                if (nResult != 0)
                {
                    return nResult;
                }

                USBInterface.GetResponseMessage(0);
                // This assignment is the only place the ref argument changes, so a caller sees a
                // new value only after a successful send.
                u32Value = USBInterface.GetResponseMessage(3);

            }
            catch (Exception exc)
            {
                ExceptionLog.Instance.Write("ValidationMessage.ReadValue", exc);

            }
            return nResult;
        }
        /// <summary>
        /// Send turns the self-test on with (Divisor / 2, 1) before measuring and off with (9375,
        /// 0) after the comparisons.
        /// </summary>
        protected int SendSelfTest(U32 u32Divisor, U32 u32OnOff)
        {
            int nResult = 0;
            try
            {
                USBInterface.ResetMessageBuffers();
                USBInterface.InitCommandMessage();
                USBInterface.InitResponseMessage();

                USBInterface.SetCommandMessage(0, 5 );
                USBInterface.SetCommandMessage(1, 3);
                USBInterface.SetCommandMessage(2, 511 );
                // The divisor and the on/off flag go in words 3 and 4 as given, without any range
                // check.
                USBInterface.SetCommandMessage(3, u32Divisor);
                USBInterface.SetCommandMessage(4, u32OnOff);


                nResult = USBInterface.SendCommand();

                if (nResult != 0)
                {
                    return nResult;
                }

                USBInterface.GetResponseMessage(0);

            }
            catch (Exception exc)
            {
                ExceptionLog.Instance.Write("ValidationMessage.SendSelfTest", exc);
            }
            return nResult;
        }


        /// <summary>
        /// The request carries no argument words. Send calls this only in the low-frequency branch,
        /// in place of SendMixerParameters.
        /// </summary>
        private int SendMixerOff()
        {
            int nResult = 0;
            try
            {
                USBInterface.ResetMessageBuffers();
                USBInterface.InitCommandMessage();
                USBInterface.InitResponseMessage();


                USBInterface.SetCommandMessage(0, 3);
                USBInterface.SetCommandMessage(1, 3);
                USBInterface.SetCommandMessage(2, 502 );

                nResult = USBInterface.SendCommand();

                if (nResult != 0)
                {
                    return nResult;
                }

                // Response words 0 and 3 are both read and both dropped, so only SendCommand's
                // code decides success.
                USBInterface.GetResponseMessage(0);
                USBInterface.GetResponseMessage(3);

            }
            catch (Exception exc)
            {
                ExceptionLog.Instance.Write("ValidationMessage.SendMixerOff", exc);

            }
            return nResult;
        }


        /// <summary>
        /// The float is turned into one 32-bit word by USBMessage.ConvertToU32 and sent in word 3.
        /// In the high-frequency branch the value can be negative.
        /// </summary>
        private int SendFrequency(float fFrequency )
        {
            int nResult = 0;

            try
            {

                // The conversion runs before the buffers are reset, so an exception here leaves
                // the shared buffers as the previous request left them.
                U32 u32Frequency = USBMessage.ConvertToU32(fFrequency);

                USBInterface.ResetMessageBuffers();
                USBInterface.InitCommandMessage();
                USBInterface.InitResponseMessage();

                USBInterface.SetCommandMessage(0, 4);
                USBInterface.SetCommandMessage(1, 3);
                USBInterface.SetCommandMessage(2, 501 );
                USBInterface.SetCommandMessage(3, u32Frequency );

                nResult = USBInterface.SendCommand();

                if (nResult != 0)
                {
                    return nResult;
                }

                USBInterface.GetResponseMessage(0);

            }
            catch (Exception exc)
            {
                ExceptionLog.Instance.Write("ValidationMessage.SendFrequency", exc);
            }

            return nResult;
        }

        /// <summary>
        /// SendLocate calls this first, to start an acquisition on the given number, and then
        /// fetches the results with a separate request.
        /// </summary>
        private int InitiateLocate(U32 u32AdcChannel)
        {
            int nResult = 0;
            try
            {
                USBInterface.ResetMessageBuffers();
                USBInterface.InitCommandMessage();
                USBInterface.InitResponseMessage();

                USBInterface.SetCommandMessage(0, 4 );
                USBInterface.SetCommandMessage(1, 3);
                USBInterface.SetCommandMessage(2, 512 );
                // Send supplies this argument as the ADC channel from GetAdcBankChannel, so TOP
                // arrives here as 1 and VERT_TOP as 6.
                USBInterface.SetCommandMessage(3, u32AdcChannel );


                nResult = USBInterface.SendCommand();

                if (nResult != 0)
                {
                    return nResult;
                }

                USBInterface.GetResponseMessage(0);

                // The 10 ms pause runs only after a successful send. The early return skips it.
                Thread.Sleep(10);

            }
            catch (Exception exc)
            {
                ExceptionLog.Instance.Write("ValidationMessage.InitiateLocate", exc);

            }
            return nResult;
        }

        /// <summary>
        /// The measurement takes two requests: InitiateLocate, a 3 s wait, then one fetch whose
        /// response holds every reading. Results are appended to locateVector and never cleared
        /// here, so a caller reusing one list must clear it between calls, as Send does.
        /// </summary>
        private int SendLocate(int nNoOfLocates, ref List<LocateVector> locateVector , int nAdcBank )
        {
            int nResult = 0;

            try
            {
                
                //Initiate the locate acquire the locate values
                nResult = InitiateLocate((U32)nAdcBank);

                if (nResult != 0)
                {
                    return nResult;
                }

                // Each call waits at least 3 s here, so the five locates in Send take at least 15
                // s together.
                Thread.Sleep(3000);

                USBInterface.ResetMessageBuffers();
                USBInterface.InitCommandMessage();
                USBInterface.InitResponseMessage();

                USBInterface.SetCommandMessage(0, 3);
                // Eighteen response words are requested. With 10 readings these are words 0 to 2,
                // ten magnitudes in words 3 to 12 and five phases in words 13 to 17.
                USBInterface.SetCommandMessage(1, 18 );
                USBInterface.SetCommandMessage(2, 506);

                nResult = USBInterface.SendCommand();

                if (nResult != 0)
                {
                    return nResult;
                }


                USBInterface.GetResponseMessage(0);

 


                // The readings start at response word 3, after the first three response words.
                int nLocateValueOffset = 3;

                // A count of 0 adds nothing to the list and still returns the send result. The
                // word layout fits counts up to 10.
                for (int i = 0; i < nNoOfLocates; ++i )
                {
                    LocateVector locVector = new LocateVector();

                    // Reading i takes its magnitude from word 3 + i, so with 10 readings the
                    // magnitudes come from words 3 to 12.
                    U32 u32RawMag = USBInterface.GetResponseMessage(nLocateValueOffset + i);

                    // Only the magnitude goes through USBMessage.ConvertToSingle. The phases below
                    // are stored as raw U32 words.
                    locVector.CH1Magnitude = USBMessage.ConvertToSingle(u32RawMag);
                    // The phase words are at fixed indices 13 to 17, so every vector in one call
                    // gets the same five phase values.
                    locVector.CH1Phase = USBInterface.GetResponseMessage(nLocateValueOffset + 10);
                    locVector.CH2Phase = USBInterface.GetResponseMessage( nLocateValueOffset + 11);
                    locVector.CH3Phase = USBInterface.GetResponseMessage(nLocateValueOffset + 12 );
                    locVector.CH4Phase = USBInterface.GetResponseMessage(nLocateValueOffset + 13);
                    locVector.CH5Phase = USBInterface.GetResponseMessage(nLocateValueOffset + 14 );

                    // If an exception stops the loop, the vectors added so far stay in the list
                    // and the caller gets the nResult reached so far.
                    locateVector.Add( locVector );
                }
                Thread.Sleep(10);
            }
            catch (Exception exc)
            {
                ExceptionLog.Instance.Write("ValidationMessage.SendLocate", exc);

            }
            return nResult;
        }


        /// <summary>
        /// Every known channel sets bank 0 and a channel from 1 to 6. Only an unlisted value
        /// returns false, and it leaves both refs as they were. Send ignores the return value and
        /// passes the channel number on to SendLocate.
        /// </summary>
        private bool GetAdcBankChannel( ValidationMessage.CalibrationChannel channel, ref int nAdcBank, ref int nAdcChannel)
        {
            bool bComplete = true;
            switch (channel)
            {
                // TOP and ACC_BOTTOM both map to channel 1, and ACC_TOP and BOTTOM both map to
                // channel 2.
                case CalibrationChannel.TOP:
                    {
                        nAdcBank = 0;
                        nAdcChannel = 1;
                    }
                    break;
                case CalibrationChannel.ACC_TOP:
                    {
                        nAdcBank = 0;
                        nAdcChannel = 2;
                    }
                    break;
                case CalibrationChannel.BOTTOM:
                    {
                        nAdcBank = 0;
                        nAdcChannel = 2;
                    }
                    break;
                case CalibrationChannel.ACC_BOTTOM:
                    {
                        nAdcBank = 0;
                        nAdcChannel = 1;
                    }
                    break;
                // VERT_TOP maps to channel 6 and VERT_BOTTOM to channel 5.
                case CalibrationChannel.VERT_TOP:
                    {
                        nAdcBank = 0;
                        nAdcChannel = 6;
                    }
                    break;
                case CalibrationChannel.VERT_BOTTOM:
                    {
                        nAdcBank = 0;
                        nAdcChannel = 5;

                    }
                    break;
                // M90 maps to channel 4 and BOTTOM_CD to channel 3.
                case CalibrationChannel.M90:
                    {
                        nAdcBank = 0;
                        nAdcChannel = 4;
                    }
                    break;
                case CalibrationChannel.BOTTOM_CD:
                    {
                        nAdcBank = 0;
                        nAdcChannel = 3;
                    }
                    break;
                // An unknown value leaves the refs as they were. The caller then uses whatever
                // they held before, and Send initialises them to 0.
                default:
                    {
                        bComplete = false;
                    }
                    break;
            }

            return bComplete;
        }



        /// <summary>
        /// This runs one eCert check at the chosen frequency. It reads the stored reference
        /// results, drives the self-test signal, measures five antenna responses and compares them
        /// with the server limits. It sets freqData.Status only when the whole sequence completes.
        /// Any earlier failure returns the device error code, and an exception returns -1.
        /// </summary>
        public int Send(ValidationMessage.Frequency frequency, ref CALVERENCommon.CALVERENCalibrationData.ValidationFrequencyData freqData )
        {
            // The method returns 0 whenever the sequence reaches the end, whether the checks pass
            // or fail. The pass or fail outcome is in freqData.Status. A non-zero value is a
            // device code from the step that stopped the run.
            int nResult = 0;
            // strMessage is reused for every localised message. GetTagFromName is given a tag name
            // and a default text each time.
            string strMessage = string.Empty;
            try
            {
                // The top switch comes first and the accessory gain second, with 20 ms pauses
                // after each before the stored data is read.
                nResult = SendTop();

                if (nResult != 0)
                {
                    strMessage = LanguageData.Instance.GetTagFromName("ValtaVan.ValidationForm.ValidationMessage.ErrorSwitchingUUTtoAerial", "Error Switching UUT to Aerial");
                    SytemMessageData.Instance.Text(strMessage, SytemMessageData.Message.Error);
                    return nResult;
                }
                

                Thread.Sleep(20);

                nResult = SendSwitchAccessoryGain( Gain.High );

                if (nResult != 0)
                {
                    strMessage = LanguageData.Instance.GetTagFromName("ValtaVan.ValidationForm.ValidationMessage.ErrorSwitchingAccessoryGain", "Error Switching Accessory Gain");
                    SytemMessageData.Instance.Text(strMessage, SytemMessageData.Message.Error);
                    return nResult;

                }

                Thread.Sleep(20);

                // nAddress starts at the block base for the chosen frequency and moves up by 2
                // after each of the eight reads.
                int nAddress;

                if (frequency == Frequency.High)
                {
                    nAddress = ECAL_DATA_HF_ADDR;

                    strMessage = LanguageData.Instance.GetTagFromName("ValtaVan.ValidationForm.ValidationMessage.ReadHighFrequencyData", "Reading High frequency Data");
                    SytemMessageData.Instance.Text(strMessage, SytemMessageData.Message.Information);
                }
                else
                {
                    nAddress = ECAL_DATA_LF_ADDR;


                    strMessage = LanguageData.Instance.GetTagFromName("ValtaVan.ValidationForm.ValidationMessage.ReadLowFrequencyData", "Reading Low Frequency Data");
                    SytemMessageData.Instance.Text(strMessage, SytemMessageData.Message.Information);
                }

                // One CodecMessage is used for every off and on switch in this run: around the
                // stored-data reads and again around SendFrequency.
                CodecMessage codecMessage = new CodecMessage();

                strMessage = LanguageData.Instance.GetTagFromName("ValtaVan.ValidationForm.ValidationMessage.SwitchingCodecDataInputOff", "Switching Codec Data Input Off");
                SytemMessageData.Instance.Text(strMessage, SytemMessageData.Message.Information);

                // Control(0) comes before the eight reads, and Control(1) after them. A failure on
                // either switch reports a sector read error and a divider line, then returns.
                nResult = codecMessage.Control(0);

                if (nResult != 0)
                {
                    string strFailedReadMessage = LanguageData.Instance.GetTagFromName("ValtaVan.ValidationForm.ValidationMessage.ReadEcertSectorFailed", "Error Reading eCert™ Sector");
                    string strReconnectMessage = LanguageData.Instance.GetTagFromName("ValtaVan.ValidationForm.ValidationMessage.PleaseReconnect", "Please Reconnect and Try Again");

                    SytemMessageData.Instance.Text(strFailedReadMessage, SytemMessageData.Message.Error);
                    SytemMessageData.Instance.Text(strReconnectMessage, SytemMessageData.Message.Error);
                    SytemMessageData.Instance.Divider(SytemMessageData.Message.Error);

                    return nResult;

                }

                U32 u32ReadValue = 0;
                // For Frequency.High the first read is at 720896 + 1600 = 722496, and for Low it
                // is at 722432.
                nResult = ReadValue((U32)(CALVEREN_CAL_SECTOR_START + nAddress) , ref u32ReadValue);

                if (nResult != 0)
                {
                    strMessage = LanguageData.Instance.GetTagFromName("ValtaVan.ValidationForm.ValidationMessage.ErrorReadingDivisor", "Error Reading Divisor");
                    SytemMessageData.Instance.Text(strMessage, SytemMessageData.Message.Error);

                    return nResult;
                }

                // The stored divisor sets the test frequency below and the self-test argument,
                // Divisor / 2.
                freqData.Divisor = u32ReadValue;

                nAddress += 2;
                nResult = ReadValue((U32)(CALVEREN_CAL_SECTOR_START + nAddress), ref u32ReadValue);

                if (nResult != 0)
                {
                    strMessage = LanguageData.Instance.GetTagFromName("ValtaVan.ValidationForm.ValidationMessage.ErrorReadingPreScaler", "Error Reading Pre Scaler");
                    SytemMessageData.Instance.Text(strMessage, SytemMessageData.Message.Error);

                    return nResult;
                }

                // The U32 is cast to Int32, so a stored word above 2147483647 becomes negative.
                freqData.PreScaler = (Int32)u32ReadValue;

                nAddress += 2;
                nResult = ReadValue((U32)(CALVEREN_CAL_SECTOR_START + nAddress), ref u32ReadValue);

                if (nResult != 0)
                {
                    strMessage = LanguageData.Instance.GetTagFromName("ValtaVan.ValidationForm.ValidationMessage.ErrorReadingHighLowValue", "Error Reading High/Low Value");
                    SytemMessageData.Instance.Text(strMessage, SytemMessageData.Message.Error);

                    return nResult;
                }

                // Only the low byte is kept: a stored 0x101 gives 1, which is HighLow.Low. The
                // value stays local and is not saved in freqData.
                HighLow highLow = (ValidationMessage.HighLow)(byte)u32ReadValue;

                nAddress += 2;

                Console.WriteLine("Divisor {0} Pre-Scalar {1} High/Low {2}", freqData.Divisor, freqData.PreScaler, highLow);

                nResult = ReadValue((U32)(CALVEREN_CAL_SECTOR_START + nAddress), ref u32ReadValue);

                if (nResult != 0)
                {
                    strMessage = LanguageData.Instance.GetTagFromName("ValtaVan.ValidationForm.ValidationMessage.ErrorReadingHorizontalTopResult", "Error Reading Horizontal Top Result");
                    SytemMessageData.Instance.Text(strMessage, SytemMessageData.Message.Error);

                    return nResult;
                }

                // The five reference results are stored words converted to float by
                // USBMessage.ConvertToSingle. They are the Old values that the measurements are
                // compared against.
                freqData.OldHorizontalTopResult = USBMessage.ConvertToSingle(u32ReadValue);

                nAddress += 2;

                Console.WriteLine("freqData.OldHorizontalTopResult {0}", freqData.OldHorizontalTopResult);

                nResult = ReadValue((U32)(CALVEREN_CAL_SECTOR_START + nAddress), ref u32ReadValue);

                if (nResult != 0)
                {
                    strMessage = LanguageData.Instance.GetTagFromName("ValtaVan.ValidationForm.ValidationMessage.ErrorReadingHorizontalBottomResult", "Error Reading Horizontal Bottom Result");
                    SytemMessageData.Instance.Text(strMessage, SytemMessageData.Message.Error);

                    return nResult;
                }

                freqData.OldHorizontalBottomResult = USBMessage.ConvertToSingle(u32ReadValue);

                nAddress += 2;

                Console.WriteLine("freqData.OldHorizontalBottomResult {0}", freqData.OldHorizontalBottomResult);

                nResult = ReadValue((U32)(CALVEREN_CAL_SECTOR_START + nAddress), ref u32ReadValue);

                if (nResult != 0)
                {
                    strMessage = LanguageData.Instance.GetTagFromName("ValtaVan.ValidationForm.ValidationMessage.ErrorReadingVerticalTopResult", "Error Reading Vertical Top Result");
                    SytemMessageData.Instance.Text(strMessage, SytemMessageData.Message.Error);

                    return nResult;
                }

                freqData.OldVerticalTopResult = USBMessage.ConvertToSingle(u32ReadValue);

                nAddress += 2;

                Console.WriteLine("freqData.OldVerticalTopResult {0}", freqData.OldVerticalTopResult);

                nResult = ReadValue((U32)(CALVEREN_CAL_SECTOR_START + nAddress), ref u32ReadValue);

                if (nResult != 0)
                {
                    strMessage = LanguageData.Instance.GetTagFromName("ValtaVan.ValidationForm.ValidationMessage.ErrorReadingVerticalBottomResult", "Error Reading Vertical Bottom Result");
                    SytemMessageData.Instance.Text(strMessage, SytemMessageData.Message.Error);

                    return nResult;
                }

                freqData.OldVerticalBottomResult = USBMessage.ConvertToSingle(u32ReadValue);

                nAddress += 2;

                Console.WriteLine("freqData.OldVerticalBottomResult {0}", freqData.OldVerticalBottomResult);

                nResult = ReadValue((U32)(CALVEREN_CAL_SECTOR_START + nAddress), ref u32ReadValue);

                if (nResult != 0)
                {
                    strMessage = LanguageData.Instance.GetTagFromName("ValtaVan.ValidationForm.ValidationMessage.ErrorReadingM90Result", "Error Reading M90 Result");
                    SytemMessageData.Instance.Text(strMessage, SytemMessageData.Message.Error);

                    return nResult;
                }

                freqData.OldM90Result = USBMessage.ConvertToSingle(u32ReadValue);

                nAddress += 2;

                Console.WriteLine("freqData.OldM90Result {0}", freqData.OldM90Result );

                strMessage = LanguageData.Instance.GetTagFromName("ValtaVan.ValidationForm.ValidationMessage.SwitchingCodecDataInputOn", "Switching Codec Data Input On");
                SytemMessageData.Instance.Text(strMessage, SytemMessageData.Message.Information);

                // The codec input is switched back on before any mixer or frequency request is
                // sent.
                nResult = codecMessage.Control(1);

                
                if (nResult != 0)
                {
                    string strFailedReadMessage = LanguageData.Instance.GetTagFromName("ValtaVan.ValidationForm.ValidationMessage.ReadEcertSectorFailed", "Error Reading eCert™ Sector");
                    string strReconnectMessage = LanguageData.Instance.GetTagFromName("ValtaVan.ValidationForm.ValidationMessage.PleaseReconnect", "Please Reconnect and Try Again");

                    SytemMessageData.Instance.Text(strFailedReadMessage, SytemMessageData.Message.Error);
                    SytemMessageData.Instance.Text(strReconnectMessage, SytemMessageData.Message.Error);
                    SytemMessageData.Instance.Divider(SytemMessageData.Message.Error);

                    return nResult;

                }

                // The test frequency is 150000000 divided by one more than the divisor. A divisor
                // of 14999 gives 10000 Hz and 999 gives 150000 Hz. Because Divisor is a U32, a
                // stored 4294967295 wraps the sum to 0 and the float division gives Infinity.
                float fFrequency = (float)(150000000.0 / (freqData.Divisor + 1));

                Console.WriteLine( "Frequency {0} Hz", fFrequency );

                // The value stays THREEWR throughout, so SendMixerParameters always gets 0 as its
                // last argument.
                ThreeWR_Square threeWR = ThreeWR_Square.THREEWR;

                if (frequency == Frequency.High)
                {
                    // The high branch sets the mixer from the stored prescaler and high/low byte,
                    // then sends a fine frequency rather than fFrequency itself.
                    nResult = SendMixerParameters(freqData.PreScaler, (byte)highLow, (int)threeWR);

                    if (nResult != 0)
                    {
                        strMessage = LanguageData.Instance.GetTagFromName("ValtaVan.ValidationForm.ValidationMessage.ErrorSettingMixerParameters", "Error Setting Mixer Parameters");
                        SytemMessageData.Instance.Text(strMessage, SytemMessageData.Message.Error);

                        return nResult;
                    }

                    // If the stored byte is neither 0 nor 1, neither test below matches and a fine
                    // frequency of 0 is sent.
                    float fFineFrequency = 0.0f;

                    // Gain.Low is 0, so this test matches when the stored byte is 0, which is
                    // HighLow.High. The fine value is then the test frequency minus 150000000 /
                    // ((PreScaler + 1) * 12). For divisor 999 and prescaler 99 that is 150000 -
                    // 125000 = 25000.
                    if (((byte)highLow) == (byte)(Gain.Low))
                    {
                        fFineFrequency = fFrequency - (((float)(150000000) / ((freqData.PreScaler + 1) * 12)));
                    }

                    // When the stored byte is 1 the sign is flipped. The same example then sends
                    // -25000, so SendFrequency can receive a negative value.
                    if (highLow == HighLow.Low)
                    {
                        fFineFrequency = -1.0f * (fFrequency - (((float)(150000000) / ((freqData.PreScaler + 1) * 12))));
                    }


                    // The codec data input is switched off around SendFrequency and back on
                    // afterwards. The first failing result of the three calls is the one checked.
                    nResult = codecMessage.Control(0);

                    if (nResult == 0)
                    {
                        nResult = SendFrequency( fFineFrequency );
                    }

                    int nCodecOnResult = codecMessage.Control(1);
                    if (nResult == 0)
                    {
                        nResult = nCodecOnResult;
                    }

                    

                    if (nResult != 0)
                    {

                        strMessage = LanguageData.Instance.GetTagFromName("ValtaVan.ValidationForm.ValidationMessage.ErrorSettingFrequency", "Error Setting Frequency") + " " + fFrequency.ToString();
                        SytemMessageData.Instance.Text(strMessage, SytemMessageData.Message.Error);

                        return nResult;
                    }


                }
                else
                {
                    // The low branch turns the mixer off, waits 20 ms and sends the full test
                    // frequency unchanged.
                    nResult = SendMixerOff();

                    if (nResult != 0)
                    {
                        strMessage = LanguageData.Instance.GetTagFromName("ValtaVan.ValidationForm.ValidationMessage.ErrorSettingMixerOff", "Error Setting Mixer Off");
                        SytemMessageData.Instance.Text(strMessage, SytemMessageData.Message.Error);

                        return nResult;

                    }


                    Thread.Sleep(20);

                    // This is the same codec off, send, on sequence as in the high-frequency
                    // branch, and again the first failing result reaches the check below.
                    nResult = codecMessage.Control(0);

                    if (nResult == 0)
                    {
                        nResult = SendFrequency(fFrequency);
                    }

                    int nCodecOnResult = codecMessage.Control(1);
                    if (nResult == 0)
                    {
                        nResult = nCodecOnResult;
                    }

                    if (nResult != 0)
                    {

                        strMessage = LanguageData.Instance.GetTagFromName("ValtaVan.ValidationForm.ValidationMessage.ErrorSettingFrequency", "Error Setting Frequency") + " " + fFrequency.ToString();
                        SytemMessageData.Instance.Text(strMessage, SytemMessageData.Message.Error);

                        return nResult;
                    }
                }


                // Integer division halves the divisor and drops any remainder: 14999 gives 7499.
                // The 1 in the second word switches the self-test on.
                nResult = SendSelfTest(freqData.Divisor / 2, 0x01);

                if (nResult != 0)
                {
                    strMessage = LanguageData.Instance.GetTagFromName("ValtaVan.ValidationForm.ValidationMessage.ErrorSwitchingSelfTestOn", "Error Switching Self Test On") + " " + fFrequency.ToString();
                    SytemMessageData.Instance.Text(strMessage, SytemMessageData.Message.Error);

                    return nResult;

                }

                // The 5 s pause comes before the first locate. The five locates then add at least
                // another 15 s.
                Thread.Sleep(5000);

                // These defaults apply only when the server lookup returns -1. A returned value
                // that cannot be parsed throws from Convert.ToSingle, and the outer catch then
                // ends Send with -1.
                float fToleranceRatio = 0.001f;
                float fTolerance = 0.005f;

                string strSystemValue = string.Empty;
                string strSystemDesc = string.Empty;

                // The limit names depend on frequency. Each limit is read separately, so one may
                // come from the server while the other keeps its default.
                if (frequency == Frequency.High)
                {
                    if (WebServiceInterface.Instance.GetSystemRecord("ABSOLUTE_HIGH_ECERT_LIMIT", ref strSystemValue, ref strSystemDesc) != -1)
                    {
                        fTolerance = System.Convert.ToSingle(strSystemValue, CultureInfo.InvariantCulture);
                    }


                    if (WebServiceInterface.Instance.GetSystemRecord("RATIO_HIGH_ECERT_LIMIT", ref strSystemValue, ref strSystemDesc) != -1)
                    {
                        fToleranceRatio = System.Convert.ToSingle(strSystemValue, CultureInfo.InvariantCulture);
                    }


                }
                else
                {

                    if (WebServiceInterface.Instance.GetSystemRecord("ABSOLUTE_LOW_ECERT_LIMIT", ref strSystemValue, ref strSystemDesc) != -1)
                    {
                        fTolerance = System.Convert.ToSingle(strSystemValue, CultureInfo.InvariantCulture);
                    }


                    if (WebServiceInterface.Instance.GetSystemRecord("RATIO_LOW_ECERT_LIMIT", ref strSystemValue, ref strSystemDesc) != -1)
                    {
                        fToleranceRatio = System.Convert.ToSingle(strSystemValue, CultureInfo.InvariantCulture);
                    }
                }


                bool bComplete = false;

                // Each pass measures the five channels in a fixed order: horizontal top,
                // horizontal bottom, vertical top, vertical bottom, M90. A failed locate ends Send
                // with that device code, before the self-test is turned off.
                for (int i = 0; i < 5 && !bComplete; ++i, bComplete = true)
                {
                    int nAdcChannel = 0;
                    int nAdcBank = 0;
                    // TOP gives channel 1, which is the number passed to SendLocate and then to
                    // InitiateLocate.
                    GetAdcBankChannel(CalibrationChannel.TOP, ref nAdcBank, ref nAdcChannel);

                    // The ten readings here are also the divisor used for each average below.
                    int nNoOfReadings = 10;
                    List<LocateVector> acquiredValues = new List<LocateVector>();

                    nResult = SendLocate(nNoOfReadings, ref acquiredValues , nAdcChannel);

                    if (nResult != 0)
                    {
                        strMessage = LanguageData.Instance.GetTagFromName("ValtaVan.ValidationForm.ValidationMessage.ErrorSendingLocateMessage", "Error Sending Locate Message");
                        SytemMessageData.Instance.Text(strMessage, SytemMessageData.Message.Error);

                        return nResult;
                    }

                    foreach (LocateVector locate in acquiredValues)
                    {
                        // The readings are added to the field's current value, so the result is
                        // the mean of the ten readings only if the field is 0 on entry. Ten
                        // readings that sum to 52.0 give 5.2.
                        freqData.NewHorizontalTopResult += locate.CH1Magnitude;
                    }
                    // The sum is divided by nNoOfReadings and not by the list count, so if fewer
                    // than ten vectors came back the result is smaller than their mean.
                    freqData.NewHorizontalTopResult /= nNoOfReadings;

                    Console.WriteLine("freqData.NewHorizontalTopResult {0}", freqData.NewHorizontalTopResult);

                    // The list must be cleared here because SendLocate appends, and the next
                    // channel would otherwise be averaged over twenty entries.
                    acquiredValues.Clear();

                    // BOTTOM gives channel 2.
                    GetAdcBankChannel(CalibrationChannel.BOTTOM, ref nAdcBank, ref nAdcChannel);
                    nResult = SendLocate(nNoOfReadings, ref acquiredValues , nAdcChannel);

                    if (nResult != 0)
                    {
                        strMessage = LanguageData.Instance.GetTagFromName("ValtaVan.ValidationForm.ValidationMessage.ErrorSendingLocateMessage", "Error Sending Locate Message");
                        SytemMessageData.Instance.Text(strMessage, SytemMessageData.Message.Error);

                        return nResult;
                    }

                    foreach (LocateVector locate in acquiredValues)
                    {
                        freqData.NewHorizontalBottomResult += locate.CH1Magnitude;
                    }
                    freqData.NewHorizontalBottomResult /= nNoOfReadings;

                    Console.WriteLine("freqData.NewHorizontalBottomResult {0}", freqData.NewHorizontalBottomResult);

                    acquiredValues.Clear();


                    // VERT_TOP gives channel 6.
                    GetAdcBankChannel(CalibrationChannel.VERT_TOP, ref nAdcBank, ref nAdcChannel);

                    nResult = SendLocate( nNoOfReadings, ref acquiredValues, nAdcChannel);

                    if (nResult != 0)
                    {
                        strMessage = LanguageData.Instance.GetTagFromName("ValtaVan.ValidationForm.ValidationMessage.ErrorSendingLocateMessage", "Error Sending Locate Message");
                        SytemMessageData.Instance.Text(strMessage, SytemMessageData.Message.Error);

                        return nResult;
                    }

                    foreach (LocateVector locate in acquiredValues)
                    {
                        freqData.NewVerticalTopResult += locate.CH1Magnitude;
                    }
                    freqData.NewVerticalTopResult /= nNoOfReadings;

                    Console.WriteLine("freqData.NewVerticalTopResult {0}", freqData.NewVerticalTopResult);

                    acquiredValues.Clear();

                    // VERT_BOTTOM gives channel 5.
                    GetAdcBankChannel(CalibrationChannel.VERT_BOTTOM, ref nAdcBank, ref nAdcChannel);

                    nResult = SendLocate(nNoOfReadings, ref acquiredValues, nAdcChannel);

                    if (nResult != 0)
                    {
                        strMessage = LanguageData.Instance.GetTagFromName("ValtaVan.ValidationForm.ValidationMessage.ErrorSendingLocateMessage", "Error Sending Locate Message");
                        SytemMessageData.Instance.Text(strMessage, SytemMessageData.Message.Error);

                        return nResult;
                    }

                    foreach (LocateVector locate in acquiredValues)
                    {
                        freqData.NewVerticalBottomResult += locate.CH1Magnitude;
                    }
                    freqData.NewVerticalBottomResult /= nNoOfReadings;

                    Console.WriteLine("freqData.NewVerticalBottomResult {0}", freqData.NewVerticalBottomResult);

                    acquiredValues.Clear();

                    // M90 gives channel 4.
                    GetAdcBankChannel(CalibrationChannel.M90, ref nAdcBank, ref nAdcChannel);
                    nResult = SendLocate(nNoOfReadings, ref acquiredValues, nAdcChannel);

                    if (nResult != 0)
                    {
                        strMessage = LanguageData.Instance.GetTagFromName("ValtaVan.ValidationForm.ValidationMessage.ErrorSendingLocateMessage", "Error Sending Locate Message");
                        SytemMessageData.Instance.Text(strMessage, SytemMessageData.Message.Error);

                        return nResult;

                    }
                    foreach (LocateVector locate in acquiredValues)
                    {
                        freqData.NewM90Result += locate.CH1Magnitude;
                    }
                    freqData.NewM90Result /= nNoOfReadings;

                    Console.WriteLine("freqData.NewM90Result {0}", freqData.NewM90Result);


                    acquiredValues.Clear();
                }

                // If a bottom or stored result is 0, these float divisions give Infinity or NaN
                // rather than throwing. The tests below pass only inside the range, so a NaN falls
                // into the fail branch.
                float fHorRatio = freqData.NewHorizontalTopResult / freqData.NewHorizontalBottomResult;
                // The ratio test compares the new top-to-bottom ratio with the stored one. New 1.0
                // / 0.5 = 2.0 and old 2.0 / 1.0 = 2.0 give 1.0, which passes the default range of
                // 0.999 to 1.001.
                float fOldRatio = freqData.OldHorizontalTopResult / freqData.OldHorizontalBottomResult;

                bool bHorizontalRatioPass = false;
                if (!(((fHorRatio / fOldRatio) >= (1 - fToleranceRatio)) && (( fHorRatio / fOldRatio) <= (1 + fToleranceRatio))))
                {
                    strMessage = LanguageData.Instance.GetTagFromName("ValtaVan.ValidationForm.ValidationMessage.FailEcertHorizontalRatio", "Fail eCert™ Horizontal Ratio");
                    SytemMessageData.Instance.Text(strMessage, SytemMessageData.Message.Error);
                    bHorizontalRatioPass = false;
                }
                else
                {
                    strMessage = LanguageData.Instance.GetTagFromName("ValtaVan.ValidationForm.ValidationMessage.PassEcertHorizontalRatio", "Pass eCert™ Horizontal Ratio");
                    SytemMessageData.Instance.Text(strMessage, SytemMessageData.Message.Information);
                    bHorizontalRatioPass = true;
                }

                // Each single-channel test passes when new divided by old lies in 1 ± fTolerance.
                // With the default 0.005, new 5.02 against old 5.0 gives 1.004 and passes, while
                // 5.04 gives 1.008 and fails.
                bool bHorizontalTopPass = false;
                if (!((freqData.NewHorizontalTopResult / freqData.OldHorizontalTopResult) >= (1 - fTolerance) &&
                    (freqData.NewHorizontalTopResult / freqData.OldHorizontalTopResult) <= (1 + fTolerance)))
                {
                    strMessage = LanguageData.Instance.GetTagFromName("ValtaVan.ValidationForm.ValidationMessage.FailEcertHorizontalTop", "Fail eCert™ Horizontal Top");
                    SytemMessageData.Instance.Text(strMessage, SytemMessageData.Message.Error);
                    bHorizontalTopPass = false;
                }
                else
                {
                    strMessage = LanguageData.Instance.GetTagFromName("ValtaVan.ValidationForm.ValidationMessage.PassEcertHorizontalTop", "Pass eCert™ Horizontal Top");
                    SytemMessageData.Instance.Text(strMessage, SytemMessageData.Message.Information);
                    bHorizontalTopPass = true;
                }

                // These four ratios only go to the console. They do not affect any pass flag.
                Console.WriteLine("Ratio {0}", freqData.NewHorizontalTopResult / freqData.OldHorizontalTopResult);
                Console.WriteLine("Ratio {0}", freqData.NewHorizontalBottomResult / freqData.OldHorizontalBottomResult);
                Console.WriteLine("Ratio {0}", freqData.NewVerticalTopResult / freqData.OldVerticalTopResult);
                Console.WriteLine("Ratio {0}", freqData.NewVerticalBottomResult / freqData.OldVerticalBottomResult);


                // The horizontal bottom check uses fTolerance, like the other single-channel
                // checks.
                bool bHorizontalBottomPass = false;
                if (!((freqData.NewHorizontalBottomResult / freqData.OldHorizontalBottomResult) >= (1 - fTolerance) &&
                     (freqData.NewHorizontalBottomResult / freqData.OldHorizontalBottomResult) <= (1 + fTolerance)))
                {
                    strMessage = LanguageData.Instance.GetTagFromName("ValtaVan.ValidationForm.ValidationMessage.FailEcertHorizontalBottom", "Fail eCert™ Horizontal Bottom");
                    SytemMessageData.Instance.Text(strMessage, SytemMessageData.Message.Error);
                    bHorizontalBottomPass = false;
                }
                else
                {
                    strMessage = LanguageData.Instance.GetTagFromName("ValtaVan.ValidationForm.ValidationMessage.PassEcertHorizontalBottom", "Pass eCert™ Horizontal Bottom");
                    SytemMessageData.Instance.Text(strMessage, SytemMessageData.Message.Information);
                    bHorizontalBottomPass = true;
                }

                // The vertical ratio test works like the horizontal one and uses fToleranceRatio,
                // not fTolerance.
                float fVerticalRatio = freqData.NewVerticalTopResult / freqData.NewVerticalBottomResult;
                float fRefVerticalRatio = freqData.OldVerticalTopResult / freqData.OldVerticalBottomResult;

                bool bVerticalRatioPass = false;
                if (!(((fVerticalRatio / fRefVerticalRatio) >= (1 - fToleranceRatio)) && ((fVerticalRatio / fRefVerticalRatio) <= (1 + fToleranceRatio))))
                {
                    strMessage = LanguageData.Instance.GetTagFromName("ValtaVan.ValidationForm.ValidationMessage.FailEcertVerticalRatio", "Fail eCert™ Vertical Ratio");
                    SytemMessageData.Instance.Text(strMessage, SytemMessageData.Message.Error);
                    bVerticalRatioPass = false;
                }
                else
                {
                    strMessage = LanguageData.Instance.GetTagFromName("ValtaVan.ValidationForm.ValidationMessage.PassEcertVerticalRatio", "Pass eCert™ Vertical Ratio");
                    SytemMessageData.Instance.Text(strMessage, SytemMessageData.Message.Information);
                    bVerticalRatioPass = true;
                }

                bool bVerticalTopPass = false;
                if (!((freqData.NewVerticalTopResult / freqData.OldVerticalTopResult) >= (1 - fTolerance) &&
                     (freqData.NewVerticalTopResult / freqData.OldVerticalTopResult) <= (1 + fTolerance)))
                {
                    strMessage = LanguageData.Instance.GetTagFromName("ValtaVan.ValidationForm.ValidationMessage.FailEcertVerticalTop", "Fail eCert™ Vertical Top");
                    SytemMessageData.Instance.Text(strMessage, SytemMessageData.Message.Error);
                    bVerticalTopPass = false;
                }
                else
                {
                    strMessage = LanguageData.Instance.GetTagFromName("ValtaVan.ValidationForm.ValidationMessage.PassEcertVerticalTop", "Pass eCert™ Vertical Top");
                    SytemMessageData.Instance.Text(strMessage, SytemMessageData.Message.Information);
                    bVerticalTopPass = true;
                }

                bool bVerticalBottomPass = false;
                if (!((freqData.NewVerticalBottomResult / freqData.OldVerticalBottomResult) >= (1 - fTolerance) &&
                     (freqData.NewVerticalBottomResult / freqData.OldVerticalBottomResult) <= (1 + fTolerance)))
                {
                    strMessage = LanguageData.Instance.GetTagFromName("ValtaVan.ValidationForm.ValidationMessage.FailEcertVerticalBottom", "Fail eCert™ Vertical Bottom");
                    SytemMessageData.Instance.Text(strMessage, SytemMessageData.Message.Error);
                    bVerticalBottomPass = false;
                }
                else
                {
                    strMessage = LanguageData.Instance.GetTagFromName("ValtaVan.ValidationForm.ValidationMessage.PassEcertVerticalBottom", "Pass eCert™ Vertical Bottom");
                    SytemMessageData.Instance.Text(strMessage, SytemMessageData.Message.Information);
                    bVerticalBottomPass = true;
                }

                // M90 has only the single-channel test and takes no part in any ratio.
                bool bM90Pass = false;
                if (!((freqData.NewM90Result / freqData.OldM90Result) >= (1 - fTolerance) &&
                     (freqData.NewM90Result / freqData.OldM90Result) <= (1 + fTolerance)))
                {
                    strMessage = LanguageData.Instance.GetTagFromName("ValtaVan.ValidationForm.ValidationMessage.FailEcertM90", "Fail eCert™ M90");
                    SytemMessageData.Instance.Text(strMessage, SytemMessageData.Message.Error);
                    bM90Pass = false;
                }
                else
                {
                    strMessage = LanguageData.Instance.GetTagFromName("ValtaVan.ValidationForm.ValidationMessage.PassEcertM90", "Pass eCert™ M90");
                    SytemMessageData.Instance.Text(strMessage, SytemMessageData.Message.Information);
                    bM90Pass = true;
                }

                // The self-test is switched off only after all seven checks have been printed. A
                // failure here returns the device code and leaves freqData.Status as it was on
                // entry.
                nResult = SendSelfTest(9375, 0x00);

                if (nResult != 0)
                {
                    strMessage = LanguageData.Instance.GetTagFromName("ValtaVan.ValidationForm.ValidationMessage.ErrorSwitchingSelfTestOff", "Error Switching Self Test Off") + " " + fFrequency.ToString();
                    SytemMessageData.Instance.Text(strMessage, SytemMessageData.Message.Error);

                    return nResult;

                }

                // The 100 ms pause follows a successful switch-off, and the outcome is set after
                // it.
                Thread.Sleep(100);

                if (nResult != 0)
                {
                    strMessage = LanguageData.Instance.GetTagFromName("ValtaVan.ValidationForm.ValidationMessage.FailOverall", "Fail");
                    SytemMessageData.Instance.Text(strMessage, SytemMessageData.Message.Error);
                    freqData.Status = false;
                }
                else
                {
                    // Status becomes true only when all seven checks pass. A single failure,
                    // including a NaN result, sets it to false.
                    if (bHorizontalRatioPass && bHorizontalTopPass && bHorizontalBottomPass &&
                        bVerticalRatioPass && bVerticalTopPass && bVerticalBottomPass && bM90Pass)
                    {
                        strMessage = LanguageData.Instance.GetTagFromName("ValtaVan.ValidationForm.ValidationMessage.PassOverall", "Pass");
                        SytemMessageData.Instance.Text(strMessage, SytemMessageData.Message.Information);
                        freqData.Status = true;
                    }
                    else
                    {
                        strMessage = LanguageData.Instance.GetTagFromName("ValtaVan.ValidationForm.ValidationMessage.FailOverall", "Fail");
                        SytemMessageData.Instance.Text(strMessage, SytemMessageData.Message.Error);
                        freqData.Status = false;
                    }
                }

            }
            catch (Exception exc)
            {
                // Any exception, such as an unparsable limit string, is logged and the method
                // returns -1. Status is then left as it was on entry.
                ExceptionLog.Instance.Write("ValidationMessage.Send", exc);
                nResult = -1;
            }
            // A run that reaches the end returns 0, whether the checks passed or failed. Only an
            // early return or an exception gives a non-zero result.
            return nResult;
        }

    }
}
