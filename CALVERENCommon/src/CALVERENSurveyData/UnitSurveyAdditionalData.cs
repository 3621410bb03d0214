/*
 * Holds nine unsigned fields that are unpacked from, and packed back into, one 32-bit value using
 * the Utilities bit helpers. ConvertToStructure overwrites every field from a single word, and
 * ConvertFromStructure builds a word from the current fields. The properties read or replace
 * single fields between those calls. Both conversions use the same position pairs in the same
 * order, so any change to the layout has to be made in both lists together.
 */
using System;
using CALVERENCommon.Utilities;

namespace CALVERENCommon.CALVERENSurveyData
{
    public class UnitSurveyAdditionalData
    {
        private UInt32 mOverloadFlag;
        private UInt32 mVolume;
        private UInt32 mBattery;
        private UInt32 mSondeLine;
        private UInt32 mAccessoryType;
        private UInt32 mAntennaMode;
        private UInt32 mLeftRightArrows;
        private UInt32 mCompassAngle;
        private UInt32 mProtocolId;

        /// <summary>
        /// Because every field starts at zero, calling ConvertFromStructure before any decode packs
        /// all nine fields as zero.
        /// </summary>
        public UnitSurveyAdditionalData()
        {
            // Default all properties
            mOverloadFlag = 0;
            mVolume = 0;
            mBattery = 0;
            mSondeLine = 0;
            mAccessoryType = 0;
            mAntennaMode = 0;
            mLeftRightArrows = 0;
            mCompassAngle = 0;
            mProtocolId = 0;
        }

        /// <summary>
        /// Each of the nine fields is replaced from nValue, so none keeps its earlier value. The
        /// position pairs rise from 1 to 31 and adjoin without overlapping; for example, Volume
        /// takes the pair 2,3 and Battery begins at 4.
        /// </summary>
        public void ConvertToStructure(UInt32 nValue)
        {
            mOverloadFlag = Utilities.Utilities.GetBits(nValue, 1, 1);
            mVolume = Utilities.Utilities.GetBits(nValue, 2, 3);
            mBattery = Utilities.Utilities.GetBits(nValue, 4, 6);
            mSondeLine = Utilities.Utilities.GetBits(nValue, 7, 7);
            mAccessoryType = Utilities.Utilities.GetBits(nValue, 8, 11);
            mAntennaMode = Utilities.Utilities.GetBits(nValue, 12, 15);
            mLeftRightArrows = Utilities.Utilities.GetBits(nValue, 16, 19);
            mCompassAngle = Utilities.Utilities.GetBits(nValue, 20, 28);
            mProtocolId = Utilities.Utilities.GetBits(nValue, 29, 31);
        }

        public UInt32 ConvertFromStructure()
        {
            // Because the word starts at zero, the result holds only what the nine fields supply.
            // Bits from a word decoded earlier survive only through those fields.
            UInt32 nValue = 0;

            Utilities.Utilities.SetBits(ref nValue, mOverloadFlag, 1, 1);
            Utilities.Utilities.SetBits(ref nValue, mVolume, 2, 3);
            Utilities.Utilities.SetBits(ref nValue, mBattery, 4, 6);
            Utilities.Utilities.SetBits(ref nValue, mSondeLine, 7, 7);
            Utilities.Utilities.SetBits(ref nValue, mAccessoryType, 8, 11);
            Utilities.Utilities.SetBits(ref nValue, mAntennaMode, 12, 15);
            Utilities.Utilities.SetBits(ref nValue, mLeftRightArrows, 16, 19);
            Utilities.Utilities.SetBits(ref nValue, mCompassAngle, 20, 28);
            Utilities.Utilities.SetBits(ref nValue, mProtocolId, 29, 31);

            return nValue;
        }

        /// <summary>
        /// The setters store any UInt32 without a range check, so a value wider than its field's
        /// position pair reaches SetBits unchanged on the next pack.
        /// </summary>
        public UInt32 OverloadFlag
        {
            get { return mOverloadFlag; }
            set { mOverloadFlag = value; }
        }

        public UInt32 Volume
        {
            get { return mVolume; }
            set { mVolume = value; }
        }

        public UInt32 Battery
        {
            get { return mBattery; }
            set { mBattery = value; }
        }

        public UInt32 SondeLine
        {
            get { return mSondeLine; }
            set { mSondeLine = value; }
        }

        public UInt32 AccessoryType
        {
            get { return mAccessoryType; }
            set { mAccessoryType = value; }
        }

        public UInt32 AntennaMode
        {
            get { return mAntennaMode; }
            set { mAntennaMode = value; }
        }

        public UInt32 LeftRightArrows
        {
            get { return mLeftRightArrows; }
            set { mLeftRightArrows = value; }
        }

        public UInt32 CompassAngle
        {
            get { return mCompassAngle; }
            set { mCompassAngle = value; }
        }

        public UInt32 ProtocolId
        {
            get { return mProtocolId; }
            set { mProtocolId = value; }
        }
    }
}
