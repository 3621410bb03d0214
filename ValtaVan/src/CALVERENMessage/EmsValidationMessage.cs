/*
 * Runs the EMS marker validation on a connected locator and fills the caller's EmsValidationData
 * with limits, readings and pass flags. Send first asks LocatorFeaturesChecker whether the unit's
 * product type, cut from its serial number, is listed as having a marker loop antenna. That
 * answer, kept in locatorHasLoop, decides which prompts and messages appear and whether
 * out-of-range readings count as failures. Send then reads three gain tolerances from the web
 * service and builds lower and upper limits from stored calibration values fetched through
 * ReadValue. It then checks the loop antenna and drives the marker through low, medium and high
 * gain tests. Each private helper resets the shared USBInterface buffers, fills command slots,
 * sends, and reads the reply, so the helpers are run one after another in the order Send uses.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using CALVERENCommon.LanguageData;
using CALVERENCommon.USBInterface;
using CALVERENCommon.WebServiceInterface;
using ValtaVan.ConnectionManager;
using ValtaVan.SystemMessageData;
using CALVERENCommon.ExceptionLog;

namespace ValtaVan.CALVERENMessage
{
    /// <summary>
    /// Decides from a configured list whether the connected locator's product type has a marker
    /// loop antenna.
    /// </summary>
    internal static class LocatorFeaturesChecker
    {
        #region Private Methods

        /// <summary>
        /// Returns the serial number's prefix before the first hyphen, so "AB12-3456" gives "AB12".
        /// With no hyphen the whole string comes back, and a leading hyphen gives an empty string.
        /// A null serial makes TakeWhile throw ArgumentNullException.
        /// </summary>
        private static string GetProductTypeCodeFromSerialNumber(string serialNumber)
        {
            // Get all the characters up until the hyphen
            return new string(
                serialNumber
                    .TakeWhile(character => character != '-')
                    .ToArray());
        }

        #endregion Private Methods

        #region Internal Methods

        /// <summary>
        /// Compares the code with every entry of the LocatorsWithMarkerAntennaLoops setting using
        /// exact, case-sensitive string equality. An empty list, or a code found in no entry, gives
        /// false.
        /// </summary>
        internal static bool HasMarkerAntennaLoop(string productTypeCode)
        {
            return Properties.Settings.Default.LocatorsWithMarkerAntennaLoops
                .Cast<string>()
                .Any(locatorWithMarkerAntennaLoop =>
                    locatorWithMarkerAntennaLoop == productTypeCode);
        }

        /// <summary>
        /// Takes the serial number from whatever UnitHeader the ConnectionManager singleton holds
        /// at call time and checks only its prefix before the first hyphen.
        /// </summary>
        internal static bool HasMarkerAntennaLoop()
        {
            return HasMarkerAntennaLoop(
                GetProductTypeCodeFromSerialNumber(
                    ConnectionManager.ConnectionManager.Instance.UnitHeader.SerialNumber));
        }

        #endregion Internal Methods
    }

    /// <summary>
    /// Marker circuit validation step. Send is its only public entry point, and each call runs the
    /// whole sequence and rewrites the tolerance fields and locatorHasLoop.
    /// </summary>
    public class EmsValidationMessage : ValidationMessage
    {
        #region Constants

        /// <summary>
        /// Base address of the calibration sector. Send adds offsets starting at
        /// MARKER_ECAL_DATA_ADDR to it when calling ReadValue, so the divisor is read at 0x0f8000 +
        /// 576.
        /// </summary>
        private const int EMS_CAL_SECTOR_START = 0x0f8000;
        private const int EMS_CAL_SECTOR_END   = 0x0fffff;

        private const int MARKER_CAL_START_ADDR_LOW_GAIN     = 256;
        private const int MARKER_CAL_START_ADDR_MED_GAIN     = 288;
        private const int MARKER_CAL_START_ADDR_HIGH_GAIN    = 320;
        private const int MARKER_CAL_TIME_ADDR               = 512;

        private const int MARKER_CAL_ARRAY_SIZE = 544;

        /// <summary>
        /// Offset of the first stored word Send reads, the clock divisor; the gain values follow it
        /// in two-byte steps.
        /// </summary>
        private const int MARKER_ECAL_DATA_ADDR = 576;

        private const int MARKER_CHKSM_ADDR = 1312;
        private const int MARKER_MAX_ADDR   = 1344;

        #endregion Constants

        #region Private Data

        /// <summary>
        /// Set at the start of each Send from LocatorFeaturesChecker. When false, prompts and
        /// pass/fail messages are suppressed, and out-of-range readings are still recorded as
        /// passing.
        /// </summary>
        private bool locatorHasLoop;

        /// <summary>
        /// Fractional tolerances, where 0.02 means plus or minus 2%, applied to each stored
        /// calibration value to form its lower and upper limits.
        /// </summary>
        private float mLowGainTolerance;
        private float mMediumGainTolerance;
        private float mHighGainTolerance;

        #endregion //Private Data

        /// <summary>
        /// SendMarkerSelect sends these values to the unit as their numeric position, and
        /// ReadMarker casts them back, so the order fixes the wire codes. For example,
        /// OMNI_MARKER_GAS is 6, OMNI_MARKER_MAX is 10 and UNDEFINED is 11.
        /// </summary>
        public enum MarkerType
        {
            OMNI_MARKER_UNUSED,
            OMNI_MARKER_POWER,
            OMNI_MARKER_WATER,
            OMNI_MARKER_PDE_POWER,
            OMNI_MARKER_SANITARY,
            OMNI_MARKER_TELEPHONE,
            OMNI_MARKER_GAS,
            OMNI_MARKER_CATV,
            OMNI_MARKER_NON_POTABLE,
            OMNI_MARKER_PFR_POWER,
            OMNI_MARKER_MAX,
            UNDEFINED
        }

        /// <summary>
        /// SendMarkerGain sends these as uint, so LOW is 0, MED is 1 and HIGH is 2; reordering the
        /// members would change the command argument.
        /// </summary>
        public enum MarkerGain
        {
            LOW,
            MED,
            HIGH,
            UNDEFINED
        }
        #region Constructor

        /// <summary>
        /// Send overwrites all three tolerances from the web service before it computes any limit.
        /// If a fetch or conversion throws, Send jumps to its catch before using them, so these
        /// defaults never feed the limits Send builds.
        /// </summary>
        public EmsValidationMessage() // Class constructor
        {
            mLowGainTolerance    = 0.02F; // Default To 2% On Low Gain
            mMediumGainTolerance = 0.01F; // Default To 1% On Medium Gain
            mHighGainTolerance   = 0.01F; // Default To 1% On High Gain
        }

        #endregion //Constructor

        #region Public Methods

        /// <summary>
        /// Returns 0 unless a ReadValue call reports a nonzero status; that status is returned at
        /// once, with emsValidationData only partly filled. Results from the other USB helpers are
        /// not checked, and any exception is logged with 0 returned.
        /// </summary>
        public int Send(ref CALVERENCommon.CALVERENCalibrationData.EmsValidationData emsValidationData)
        {
            int can_status = 0;

            try
            {
                // Must run before anything that tests locatorHasLoop; if the serial number is
                // null, the prefix extraction throws and control goes to the catch below.
                locatorHasLoop = LocatorFeaturesChecker.HasMarkerAntennaLoop();

                string strMessageBoxTitle = string.Empty;
                if (locatorHasLoop)
                {
                    // This title is reused for the later loop-check prompt, so it stays empty when
                    // the locator has no loop; that prompt only appears with a loop anyway.
                    strMessageBoxTitle = LanguageData.Instance.GetTagFromName("ValtaVan.MessageBox.Text", "SYVERIO Manager");

                    MessageBox.Show(
                        LanguageData.Instance.GetTagFromName("ValtaVan.MessageBox.SetLoopAntennaOpen", "Please open the Marker Loop Antenna on the Locator, then press OK"),
                        strMessageBoxTitle,
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Information);
                }

                // Retrieve cal data from the web server database
                string strDbValue = string.Empty;
                string strDbDevSectionName = string.Empty;

                //------------------------------
                // Read Low Gain Tolerance Value
                //------------------------------
                WebServiceInterface.Instance.GetSystemRecord("EMS_LOW_GAIN", ref strDbValue, ref strDbDevSectionName);

                // Parsed with the invariant culture, so a value such as "0.02" reads the same
                // under any system locale. A malformed value throws FormatException and ends Send
                // in the catch block.
                mLowGainTolerance = Convert.ToSingle(strDbValue, System.Globalization.CultureInfo.InvariantCulture); // Convert tolerance value to float

                //---------------------------------
                // Read Medium Gain Tolerance Value
                //---------------------------------
                WebServiceInterface.Instance.GetSystemRecord("EMS_MEDIUM_GAIN", ref strDbValue, ref strDbDevSectionName);

                mMediumGainTolerance = Convert.ToSingle(strDbValue, System.Globalization.CultureInfo.InvariantCulture); // Convert tolerance value to float

                //----------------------------
                // Read High Gain Tolerance Value
                //----------------------------
                WebServiceInterface.Instance.GetSystemRecord("EMS_HIGH_GAIN", ref strDbValue, ref strDbDevSectionName);

                mHighGainTolerance = Convert.ToSingle(strDbValue, System.Globalization.CultureInfo.InvariantCulture); // Convert tolerance value to float

                System.Threading.Thread.Sleep(1000);

                // With these starting values, the reads below land at offsets 576 (divisor), 578
                // (low top), 580 (low bottom), 582 (medium) and 586 (high), each added to
                // EMS_CAL_SECTOR_START.
                uint localValue = 0, address = EMS_CAL_SECTOR_START, offset = MARKER_ECAL_DATA_ADDR;

                ////////////////////////////////////////////////////////
                // First we need to get the EMS Adc Clock Divisor value

                if ((can_status = ReadValue(address + offset, ref localValue)) != 0)    // Get Divisor
                    return can_status;

                // Kept as int for the self-test frequency formula and the SendSelfTest argument
                // used in the medium gain test.
                int Divisor = (int)localValue;

                // Console output here and below is diagnostic only and does not affect the result.
                System.Console.WriteLine("EMS Test");
                System.Console.WriteLine("Divisor {0}", Divisor);

                /////////////////////////// Low Gain Section ///////////////////////////

                offset += sizeof(short);                        // Low Gain Top Section
                // Each stored value v gives limits v − v·tol and v + v·tol, computed in float. For
                // v = 1000 and a low tolerance of 0.02, the range is 980 to 1020.
                if ((can_status = ReadValue(address + offset, ref localValue)) != 0)    // Get Low Gain Top Result
                    return can_status;

                // Low Top Adjusted Down By Tolerance 
                emsValidationData.SelfTestLowTopLL = localValue - (localValue * mLowGainTolerance);

                // Low Top Adjusted Up By Tolerance 
                emsValidationData.SelfTestLowTopHL = localValue + (localValue * mLowGainTolerance);

                System.Console.WriteLine("Low Top {0} - {1}", emsValidationData.SelfTestLowTopLL, emsValidationData.SelfTestLowTopHL);
                System.Console.WriteLine("Value Tolerance {0} - {1}", localValue, mLowGainTolerance);

                offset += sizeof(short);                        // Low Gain Bottom Section
                if ((can_status = ReadValue(address + offset, ref localValue)) != 0)    // Get Low Gain Bottom Result
                    return can_status;

                // Low Bottom Adjusted Down By Tolerance 
                emsValidationData.SelfTestLowBottomLL = localValue - (localValue * mLowGainTolerance);

                // Low Bottom Adjusted Up By Tolerance 
                emsValidationData.SelfTestLowBottomHL = localValue + (localValue * mLowGainTolerance);

                System.Console.WriteLine("Low Bottom {0} - {1}", emsValidationData.SelfTestLowBottomLL, emsValidationData.SelfTestLowBottomHL);
                System.Console.WriteLine("Value Tolerance {0} - {1}", localValue, mLowGainTolerance);

                /////////////////////////// Medium Gain Section ///////////////////////////

                offset += sizeof(short);                        // Medium Gain Section
                // Medium and high gain each have a single stored value, so later both the top and
                // bottom readings of that gain are judged against the same pair of limits.
                if ((can_status = ReadValue(address + offset, ref localValue)) != 0)    // Get Medium Gain Result
                    return can_status;

                // Medium Adjusted Down By Tolerance 
                emsValidationData.SelfTestMediumLL = localValue - (localValue * mMediumGainTolerance);

                // Medium Adjusted Up By Tolerance
                emsValidationData.SelfTestMediumHL = localValue + (localValue * mMediumGainTolerance);

                System.Console.WriteLine("Medium {0} - {1}", emsValidationData.SelfTestMediumLL, emsValidationData.SelfTestMediumHL);
                System.Console.WriteLine("Value Tolerance {0} - {1}", localValue, mMediumGainTolerance);

                /////////////////////////// High Gain Section ///////////////////////////

                offset += sizeof(short);                        // High Gain Section
                // This second step moves the offset from 582 to 586, so the high gain value is
                // read four bytes after the medium one and the word at 584 is not read here.
                offset += sizeof(short);                        // High Gain Section
                
                if ((can_status = ReadValue(address + offset, ref localValue)) != 0)    // Get High Gain Result
                    return can_status;

                // High Adjusted Down By Tolerance 
                emsValidationData.SelfTestHighLL = localValue - (localValue * mHighGainTolerance);

                // High Adjusted Up By Tolerance
                emsValidationData.SelfTestHighHL = localValue + (localValue * mHighGainTolerance);

                System.Console.WriteLine("High {0} - {1}", emsValidationData.SelfTestHighLL, emsValidationData.SelfTestHighHL);
                System.Console.WriteLine("Value Tolerance {0} - {1}", localValue, mHighGainTolerance);

                //---------------------
                // Query loop antenna
                //---------------------
                uint loopDown = 0;
                // The returned status is not checked. loopDown starts at 0, so a read that fails
                // before writing it follows the same path as a loop reported not open.
                ReadLoopDown(
                    ref loopDown);

                string msg = string.Empty;
                // A value of 1 means the loop antenna is reported open. Any other value gives one
                // retry, preceded by a prompt when the locator has a loop. The outcome only
                // produces messages and sets no field of emsValidationData.
                if (loopDown == 1)
                {
                    // The open message is shown whether or not the locator is listed as having a
                    // loop.
                    msg = LanguageData.Instance.GetTagFromName("ValtaVan.ValidationForm.EmsValidationMessage.LoopOpenOk", "Loop Open OK");
                    SytemMessageData.Instance.Text(msg, SytemMessageData.Message.Information);
                }
                else
                {
                    if (locatorHasLoop)
                    {
                        MessageBox.Show(
                            LanguageData.Instance.GetTagFromName("ValtaVan.MessageBox.CheckLoopAntennaOpen", "Check Loop Antenna Open"),
                            strMessageBoxTitle,
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Information);
                    }

                    ReadLoopDown(
                        ref loopDown);

                    if (loopDown == 1)
                    {
                        msg = LanguageData.Instance.GetTagFromName("ValtaVan.ValidationForm.EmsValidationMessage.LoopOpenOk", "Loop Open OK");
                        SytemMessageData.Instance.Text(msg, SytemMessageData.Message.Information);
                    }
                    else
                    {
                        if (locatorHasLoop)
                        {
                            msg = LanguageData.Instance.GetTagFromName("ValtaVan.ValidationForm.EmsValidationMessage.LoopOpenDetectionFail", "Loop Open Detection Fail");
                            SytemMessageData.Instance.Text(msg, SytemMessageData.Message.Error);
                        }
                    }
                }

                //------------------------------------------------------------------
                // From here on, ignore errors while testing marker antenna circuit
                //------------------------------------------------------------------

                // Now enable marker circuit for EMS test
                SendMarkerEnable(true);
                System.Threading.Thread.Sleep(500);

                // Wait until marker has finished testing itself
                uint bMarkerEnabled = 0;
                
                // The query runs at most five times, with a one-second pause after each, so the
                // wait is bounded at about five seconds; it stops early once the unit reports 0.
                const int MAX_MARKER_QUERY_ENABLED_ATTEMPTS = 5;
                const int MARKER_QUERY_ENABLED_THREAD_SLEEP_TIME_MS = 1000;
                
                int queryMarkerEnabledAttemptsLeft = MAX_MARKER_QUERY_ENABLED_ATTEMPTS;
                do
                {
                    // A query that returns early leaves bMarkerEnabled unchanged, so if the first
                    // query fails the value stays 0 and the loop ends as though the self test had
                    // finished.
                    SendMarkerEnabled(
                        ref bMarkerEnabled);

                    queryMarkerEnabledAttemptsLeft--;

                    System.Threading.Thread.Sleep(MARKER_QUERY_ENABLED_THREAD_SLEEP_TIME_MS);
                }
                while ((bMarkerEnabled != 0) && (queryMarkerEnabledAttemptsLeft > 0));

                // Ignore if we have timed out.  Otherwise, display messages as necessary.
                if (bMarkerEnabled != 0)
                {
                    // Still nonzero after the last attempt means the wait timed out. Only a
                    // locator with a loop records this as a boot failure; the others are recorded
                    // as booted.
                    if (locatorHasLoop)
                    {
                        msg = LanguageData.Instance.GetTagFromName("ValtaVan.ValidationForm.EmsValidationMessage.EmsSubSystemBootFail", "EMS Sub-System Boot - Fail");
                        SytemMessageData.Instance.Text(msg, SytemMessageData.Message.Error);

                        emsValidationData.BootStatus = false;
                    }
                    else
                    {
                        emsValidationData.BootStatus = true;
                    }
                }
                else
                {
                    if (locatorHasLoop)
                    {
                        msg = LanguageData.Instance.GetTagFromName("ValtaVan.ValidationForm.EmsValidationMessage.EmsSubSystemBootOk", "EMS Sub-System Boot O- Pass");
                        SytemMessageData.Instance.Text(msg, SytemMessageData.Message.Information);
                    }

                    emsValidationData.BootStatus = true;
                }

                System.Console.WriteLine("Boot {0}", emsValidationData.BootStatus);

                ////////////////
                // Low Gain Test
                ////////////////
                MarkerType markerType = MarkerType.UNDEFINED;
                string strMarkerType = "";
                string strMarkerReadingUnits = "";
                uint markerDepth = 0, ecalStatus = 0;

                // First select maximum marker
                SendMarkerSelect(MarkerType.OMNI_MARKER_MAX);

                // Perform low gain test
                SendMarkerGain(MarkerGain.LOW);

                // Delay to allow marker to test itself
                System.Threading.Thread.Sleep(4000);

                // topResult and bottomResult are reused by all three ReadMarker calls. If a read
                // returns early, they keep the previous values, which are 0 before the first read.
                uint topResult = 0, bottomResult = 0;

                // Finally request marker reading
                ReadMarker(ref topResult, ref bottomResult, ref markerDepth, ref ecalStatus, ref markerType);

                // The low gain readings are taken with OMNI_MARKER_MAX selected, and top and
                // bottom are each checked against their own limits built from separate stored
                // values.
                emsValidationData.LowTopResult    = topResult;
                emsValidationData.LowBottomResult = bottomResult;
                

                //
                // Check values to see if they are with tolerance range
                //   
                if (emsValidationData.LowTopResult < emsValidationData.SelfTestLowTopLL ||
                    emsValidationData.LowTopResult > emsValidationData.SelfTestLowTopHL)
                {
                    // Display Failed Message
                    if (locatorHasLoop)
                    {
                        msg = LanguageData.Instance.GetTagFromName("ValtaVan.ValidationForm.EmsValidationMessage.SelfTestTopLowGainFail", "Self Test Top Low Gain - Fail");
                        SytemMessageData.Instance.Text(msg, SytemMessageData.Message.Error);

                        emsValidationData.LowTopStatus = false;
                    }
                    else
                    {
                        // Without a loop antenna, an out-of-range reading still counts as a pass
                        // and no message is shown.
                        emsValidationData.LowTopStatus = true;
                    }
                }
                else
                {
                    if (locatorHasLoop)
                    {
                        msg = LanguageData.Instance.GetTagFromName("ValtaVan.ValidationForm.EmsValidationMessage.SelfTestTopLowGainPass", "Self Test Top Low Gain - Pass");
                        SytemMessageData.Instance.Text(msg, SytemMessageData.Message.Information);
                    }

                    emsValidationData.LowTopStatus = true;
                }

                // Same rule as the top check: a failure is recorded only when the locator has a
                // loop.
                if (emsValidationData.LowBottomResult < emsValidationData.SelfTestLowBottomLL ||
                    emsValidationData.LowBottomResult > emsValidationData.SelfTestLowBottomHL)
                {
                    // Display Failed Message
                    if (locatorHasLoop)
                    {
                        msg = LanguageData.Instance.GetTagFromName("ValtaVan.ValidationForm.EmsValidationMessage.SelfTestBottomLowGainFail", "Self Test Bottom Low Gain - Fail");
                        SytemMessageData.Instance.Text(msg, SytemMessageData.Message.Error);

                        emsValidationData.LowBottomStatus = false;
                    }
                    else
                    {
                        emsValidationData.LowBottomStatus = true;
                    }
                }
                else
                {
                    if (locatorHasLoop)
                    {
                        msg = LanguageData.Instance.GetTagFromName("ValtaVan.ValidationForm.EmsValidationMessage.SelfTestBottomLowGainPass", "Self Test Bottom Low Gain - Pass");
                        SytemMessageData.Instance.Text(msg, SytemMessageData.Message.Information);
                    }

                    emsValidationData.LowBottomStatus = true;
                }

                System.Console.WriteLine("Low Top Result {0} - {1}", emsValidationData.LowTopResult, emsValidationData.LowTopStatus);
                System.Console.WriteLine("Low Bottom Result {0} - {1}", emsValidationData.LowBottomResult, emsValidationData.LowBottomStatus);

                ///////////////////
                // Medium Gain Test
                ///////////////////

                // First select default marker
                SendMarkerSelect(MarkerType.OMNI_MARKER_GAS);

                // To test higher gain caps we need to switch to it
                SendMarkerGain(MarkerGain.MED);

                // Now we need to calculate the frequency
                // The Divisor value is returned when we read the EMS Cal sector.
                // This value is used as follows:
                //    Fmkr = (150 M / (Divisor + 1))
                //
                // Where Fmkr is the frequency used to test the EMS Circuit

                float emsFrequency = 150000000F / (Divisor + 1);
                // The frequency is only reported to the user, not checked. For a Divisor of 149 it
                // is 150000000 / 150 = 1000000 Hz; Divisor + 1 is integer addition done before the
                // float division.
                strMessageBoxTitle = LanguageData.Instance.GetTagFromName("ValtaVan.ValidationForm.EmsValidationMessage.SelfTestFrequency", "Self Test Frequency ");
                SytemMessageData.Instance.Text(strMessageBoxTitle + emsFrequency.ToString(), SytemMessageData.Message.Information);

                // Divisor values <= 25 produce an unacceptable square wave
                if (SendSelfTest((uint)Divisor / 2, 1) != 0)
                {
                    // The self-test argument is (uint)Divisor / 2, cast first and then divided
                    // with truncation, so 51 gives 25. On a nonzero return the self test is
                    // switched off, and the medium reading still goes ahead.
                    strMessageBoxTitle = LanguageData.Instance.GetTagFromName("ValtaVan.ValidationForm.EmsValidationMessage.SelfTestOnFail", "Self Test On - Fail");
                    SytemMessageData.Instance.Text(strMessageBoxTitle, SytemMessageData.Message.Error);

                    // Turn if off and continue
                    SendSelfTest(0, 0);
                }

                // Delay to allow marker to test itself
                System.Threading.Thread.Sleep(4000);

                // Finally request marker reading
                ReadMarker(ref topResult, ref bottomResult, ref markerDepth, ref ecalStatus, ref markerType);

                // Both readings come from OMNI_MARKER_GAS at medium gain. A self-test signal that
                // started successfully stays on through this and the high gain test until the
                // shutdown calls at the end.
                emsValidationData.MediumTopResult    = topResult;
                emsValidationData.MediumBottomResult = bottomResult;

                //
                // Check values to see if they are with tolerance range
                // Top Test
                emsValidationData.MediumTopStatus = true;
                
                // The status is preset to true and cleared only when the reading is out of range
                // and the locator has a loop, which gives the same outcome as the low gain
                // branches.
                if (emsValidationData.MediumTopResult < emsValidationData.SelfTestMediumLL ||
                    emsValidationData.MediumTopResult > emsValidationData.SelfTestMediumHL)
                {
                    // Display Failed Message
                    if (locatorHasLoop)
                    {
                        msg = LanguageData.Instance.GetTagFromName("ValtaVan.ValidationForm.EmsValidationMessage.SelfTestTopMediumGainFail", "Self Test Top Medium Gain - Fail");
                        SytemMessageData.Instance.Text(msg, SytemMessageData.Message.Error);

                        emsValidationData.MediumTopStatus = false;
                    }
                }
                else if (locatorHasLoop)
                {
                    msg = LanguageData.Instance.GetTagFromName("ValtaVan.ValidationForm.EmsValidationMessage.SelfTestTopMediumGainPass", "Self Test Top Medium Gain - Pass");
                    SytemMessageData.Instance.Text(msg, SytemMessageData.Message.Information);
                }

                // Bottom Test
                emsValidationData.MediumBottomStatus = true;
                
                if (emsValidationData.MediumBottomResult < emsValidationData.SelfTestMediumLL ||
                    emsValidationData.MediumBottomResult > emsValidationData.SelfTestMediumHL)
                {
                    // Display Failed Message
                    if (locatorHasLoop)
                    {
                        msg = LanguageData.Instance.GetTagFromName("ValtaVan.ValidationForm.EmsValidationMessage.SelfTestBottomMediumGainFail", "Self Test Bottom Medium Gain - Fail");
                        SytemMessageData.Instance.Text(msg, SytemMessageData.Message.Error);

                        emsValidationData.MediumBottomStatus = false;
                    }
                }
                else if (locatorHasLoop)
                {
                    msg = LanguageData.Instance.GetTagFromName("ValtaVan.ValidationForm.EmsValidationMessage.SelfTestBottomMediumGainPass", "Self Test Bottom Medium Gain - Pass");
                    SytemMessageData.Instance.Text(msg, SytemMessageData.Message.Information);
                }

                System.Console.WriteLine("Medium Top Result {0} - {1}", emsValidationData.MediumTopResult, emsValidationData.MediumTopStatus);
                System.Console.WriteLine("Medium Bottom Result {0} - {1}", emsValidationData.MediumBottomResult, emsValidationData.MediumBottomStatus);

                /////////////////
                // High Gain Test
                /////////////////

                // Perform high gain test
                SendMarkerGain(MarkerGain.HIGH);

                // Delay to allow marker to test itself
                System.Threading.Thread.Sleep(4000);

                // Finally request marker reading
                ReadMarker(ref topResult, ref bottomResult, ref markerDepth, ref ecalStatus, ref markerType);

                // The high gain readings keep the OMNI_MARKER_GAS selection, since no other marker
                // is selected after the medium test.
                emsValidationData.HighTopResult        = topResult;
                emsValidationData.HighBottomResult     = bottomResult;

                //
                // Ok, check values to see if the are with tolerance range
                // Top Test
                emsValidationData.HighTopStatus = true;
                
                if (emsValidationData.HighTopResult < emsValidationData.SelfTestHighLL ||
                    emsValidationData.HighTopResult > emsValidationData.SelfTestHighHL)
                {
                    // Display Failed Message
                    if (locatorHasLoop)
                    {
                        msg = LanguageData.Instance.GetTagFromName("ValtaVan.ValidationForm.EmsValidationMessage.SelfTestTopHighGainFail", "Self Test Top High Gain - Fail");
                        SytemMessageData.Instance.Text(msg, SytemMessageData.Message.Error);

                        emsValidationData.HighTopStatus = false;
                    }
                }
                else if (locatorHasLoop)
                {
                    msg = LanguageData.Instance.GetTagFromName("ValtaVan.ValidationForm.EmsValidationMessage.SelfTestTopHighGainPass", "Self Test Top High Gain - Pass");
                    SytemMessageData.Instance.Text(msg, SytemMessageData.Message.Information);
                }

                // Bottom Test
                emsValidationData.HighBottomStatus = true;
                
                if (emsValidationData.HighBottomResult < emsValidationData.SelfTestHighLL ||
                    emsValidationData.HighBottomResult > emsValidationData.SelfTestHighHL)
                {
                    // Display Failed Message
                    if (locatorHasLoop)
                    {
                        msg = LanguageData.Instance.GetTagFromName("ValtaVan.ValidationForm.EmsValidationMessage.SelfTestBottomHighGainFail", "Self Test Bottom High Gain - Fail");
                        SytemMessageData.Instance.Text(msg, SytemMessageData.Message.Error);

                        emsValidationData.HighBottomStatus = false;
                    }
                }
                else if (locatorHasLoop)
                {
                    msg = LanguageData.Instance.GetTagFromName("ValtaVan.ValidationForm.EmsValidationMessage.SelfTestBottomHighGainPass", "Self Test Bottom High Gain - Pass");
                    SytemMessageData.Instance.Text(msg, SytemMessageData.Message.Information);
                }

                System.Console.WriteLine("High Top Result {0} - {1}", emsValidationData.HighTopResult, emsValidationData.HighTopStatus);
                System.Console.WriteLine("High Bottom Result {0} - {1}", emsValidationData.HighBottomResult, emsValidationData.HighBottomStatus);



                //-------------------------------------
                // All done - Disable marker self test
                //-------------------------------------
                SendMarkerEnable(false);
                // These shutdown calls run only on the normal path. An early return after a failed
                // ReadValue, or a jump to the catch block, skips them.
                SendSelfTest(0, 0);   // Turn off self test mode
                System.Threading.Thread.Sleep(500);
            }
            catch (Exception ex)
            {
                // can_status is always 0 here, because every nonzero ReadValue status was returned
                // before this point, so the caller sees 0 after an exception.
                ExceptionLog.Instance.Write("EmsValidationMessage.Send", ex);
            }

            return can_status;
        }

        #endregion //Public Methods

        #region Private Methods

        //------------------------------------------------------
        // INT Pin Methods
        //------------------------------------------------------
        private int ReadLoopDown(ref uint u32LoopDown)
        {
            // Sends command 607 without an argument and copies reply slot 3 into u32LoopDown. If
            // SendCommand fails, its status is returned and u32LoopDown is left unchanged.
            int can_status = 0;

            try
            {
                // The USBInterface command and response buffers are shared between helpers, so
                // each helper resets and initializes them before building its own command.
                USBInterface.ResetMessageBuffers();

                // Init the Command message
                USBInterface.InitCommandMessage();

                // Init the response message
                USBInterface.InitResponseMessage();

                // Slot 1 carries the expected reply length, which is later compared with the
                // length the unit reports in reply slot 0.
                uint readResponseLength = 4;

                //---------------------------------
                // Build the command buffer
                //---------------------------------
                USBInterface.SetCommandMessage(0, 3);
                // Slot 0 holds 3 here because this command fills slots 0 to 2 and carries no
                // argument; the helpers that put an argument in slot 3 set slot 0 to 4.
                USBInterface.SetCommandMessage(1, readResponseLength);
                USBInterface.SetCommandMessage(2, 607);   // Read EMS status command

                //----------------------
                // Send and receive
                //----------------------
                can_status = USBInterface.SendCommand();
                if (can_status != 0)
                    return can_status;

                // Get the Response Length and data
                uint responseLength = USBInterface.GetResponseMessage(0);

                // We really don't need to check the length, but we will anyway, just to be consistent with
                // the other code.
                if (responseLength != readResponseLength)
                    System.Console.WriteLine("ResponseLength {0} Expected Length {1}", responseLength, readResponseLength);

                // Read the actual value
                u32LoopDown = USBInterface.GetResponseMessage(3);
            }
            catch (Exception ex)
            {
                ExceptionLog.Instance.Write("EmsValidationMessage.ReadLoopDown", ex);
            }

            return can_status;
        }

        //------------------------------------------------------
        // EMS Test Methods
        //------------------------------------------------------
        private int SendMarkerEnable(bool bEnabled)
        {
            // Sends command 609 with 1 or 0 in slot 3 to start or stop the marker self test. The
            // reply is only length-checked, and a mismatch is printed rather than returned as an
            // error.
            int can_status = 0;

            try
            {
                USBInterface.ResetMessageBuffers();

                // Init the Command message
                USBInterface.InitCommandMessage();

                // Init the response message
                USBInterface.InitResponseMessage();

                uint dataSize = 3;

                //-------------------------------
                // Build the Read Command buffer
                //-------------------------------
                USBInterface.SetCommandMessage(0, 4);   // 4 bytes plus 4 byte checksum therefore is 'True' length
                USBInterface.SetCommandMessage(1, dataSize);
                USBInterface.SetCommandMessage(2, 609);   // Enable marker self test command
                USBInterface.SetCommandMessage(3, bEnabled == true ? (uint)1 : 0);

                //----------------------
                // Send and receive
                //----------------------
                can_status = USBInterface.SendCommand();
                if (can_status != 0)
                    return can_status;

                // Slot 0 of the reply holds its length; this command needs nothing from the reply
                // body.
                uint responseLength = USBInterface.GetResponseMessage(0);

                if (responseLength != dataSize)
                    System.Console.WriteLine("ResponseLength {0} Expected Length {1}", responseLength, dataSize);
            }
            catch (Exception ex)
            {
                ExceptionLog.Instance.Write("EmsValidationMessage.SendMarkerEnable", ex);
            }

            return can_status;
        }

        private int SendMarkerEnabled(ref uint u32Value)
        {
            // Queries with command 610 and returns reply slot 3 in u32Value; Send keeps polling
            // this until it reads 0 or runs out of attempts.
            int can_status = 0;

            try
            {
                USBInterface.ResetMessageBuffers();

                // Init the Command message
                USBInterface.InitCommandMessage();

                // Init the response message
                USBInterface.InitResponseMessage();

                uint dataSize = 4;

                //-------------------------------
                // Build the Read Command buffer
                //-------------------------------
                USBInterface.SetCommandMessage(0, 3);
                USBInterface.SetCommandMessage(1, dataSize);
                USBInterface.SetCommandMessage(2, 610);   // Marker self test status query


                //----------------------
                // Send and receive
                //----------------------
                can_status = USBInterface.SendCommand();
                if (can_status != 0)
                    return can_status;

                uint responseLength = USBInterface.GetResponseMessage(0);

                if (responseLength != dataSize)
                    System.Console.WriteLine("ResponseLength {0} Expected Length {1}", responseLength, dataSize);

                u32Value = USBInterface.GetResponseMessage(3);
            }
            catch (Exception ex)
            {
                ExceptionLog.Instance.Write("EmsValidationMessage.SendMarkerEnabled", ex);
            }

            return can_status;
        }

        private int SendMarkerSelect(MarkerType markerType)
        {
            // Sends command 611 with the MarkerType's numeric value in slot 3, so the enum order
            // decides which marker the unit is asked to select.
            int can_status = 0;

            try
            {
                USBInterface.ResetMessageBuffers();

                // Init the Command message
                USBInterface.InitCommandMessage();

                // Init the response message
                USBInterface.InitResponseMessage();

                uint dataSize = 3;

                //-------------------------------
                // Build the Read Command buffer
                //-------------------------------
                USBInterface.SetCommandMessage(0, 4);   // 4 bytes plus 4 byte checksum therefore is 'True' length
                USBInterface.SetCommandMessage(1, dataSize);
                USBInterface.SetCommandMessage(2, 611);   // Select marker command
                USBInterface.SetCommandMessage(3, (uint)markerType);

                //----------------------
                // Send and receive
                //----------------------
                can_status = USBInterface.SendCommand();
                if (can_status != 0)
                    return can_status;

                uint responseLength = USBInterface.GetResponseMessage(0);

                if (responseLength != dataSize)
                    System.Console.WriteLine("ResponseLength {0} Expected Length {1}", responseLength, dataSize);
            }
            catch (Exception ex)
            {
                ExceptionLog.Instance.Write("EmsValidationMessage.SendMarkerSelect", ex);
            }

            return can_status;
        }

        private int SendMarkerGain(MarkerGain markerGain)
        {
            // Sends command 613 with the MarkerGain value, 0, 1 or 2, in slot 3; Send calls it
            // after choosing the marker for each gain test.
            int can_status = 0;

            try
            {
                USBInterface.ResetMessageBuffers();

                // Init the Command message
                USBInterface.InitCommandMessage();

                // Init the response message
                USBInterface.InitResponseMessage();

                uint dataSize = 3;

                //-------------------------------
                // Build the Read Command buffer
                //-------------------------------
                USBInterface.SetCommandMessage(0, 4);   // 4 bytes plus 4 byte checksum therefore is 'True' length
                USBInterface.SetCommandMessage(1, dataSize);
                USBInterface.SetCommandMessage(2, 613);   // Select marker gain command
                USBInterface.SetCommandMessage(3, (uint)markerGain);

                //----------------------
                // Send and receive
                //----------------------
                can_status = USBInterface.SendCommand();
                if (can_status != 0)
                    return can_status;
            
                uint responseLength = USBInterface.GetResponseMessage(0);

                if (responseLength != dataSize)
                    System.Console.WriteLine("ResponseLength {0} Expected Length {1}", responseLength, dataSize);
            }
            catch (Exception ex)
            {
                ExceptionLog.Instance.Write("EmsValidationMessage.SendMarkerGain", ex);
            }

            return can_status;
        }

        private int ReadMarker(ref uint top, ref uint bottom, ref uint depth, ref uint ems, ref MarkerType markerType)
        {
            // Sends command 612, asking for an 8-word reply, and unpacks slots 3 to 7 as marker
            // type, top, bottom, depth and status, in that order.
            int can_status = 0;

            try
            {
                USBInterface.ResetMessageBuffers();

                // Init the Command message
                USBInterface.InitCommandMessage();

                // Init the response message
                USBInterface.InitResponseMessage();

                // Response len
                uint responseLength = 8;
                
                //-------------------------------
                // Build the Read Command buffer
                //-------------------------------
                USBInterface.SetCommandMessage(0, 3);
                USBInterface.SetCommandMessage(1, responseLength);
                USBInterface.SetCommandMessage(2, 612);   // Read marker command
                
                //----------------------
                // Send and receive
                //----------------------
                can_status = USBInterface.SendCommand();
                if (can_status != 0)
                    return can_status;

                uint Length = USBInterface.GetResponseMessage(0);

                // A length mismatch is only printed; the fields below are still read from slots 3
                // to 7 whatever length came back.
                if (Length != responseLength)
                    System.Console.WriteLine("ResponseLength {0} Expected Length {1}", Length, responseLength);

                // The order of the fields depends on the requested response length
                int i = 3;
                // The cast accepts any number, including values that match no MarkerType member,
                // without checking it.
                markerType = (MarkerType)USBInterface.GetResponseMessage(i++);
                top        = USBInterface.GetResponseMessage(i++);
                bottom     = USBInterface.GetResponseMessage(i++);
                depth      = USBInterface.GetResponseMessage(i++);
                ems        = USBInterface.GetResponseMessage(i);
            }
            catch (Exception ex)
            {
                // An exception partway through leaves the earlier ref arguments already written
                // and the later ones unchanged. can_status is 0 at this point, since a nonzero
                // send status returned earlier.
                ExceptionLog.Instance.Write("EmsValidationMessage.ReadMarker", ex);
            }

            return can_status;
        }

        #endregion //Private Methods
    }
}
