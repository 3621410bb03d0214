/*
 * Carries one magnitude and one phase for each of six channels, numbered 1 to 6, as a plain data
 * holder with public properties over private fields. Magnitudes are floats and phases are unsigned
 * integers, and a new instance starts with every value at zero. GetMagnitude gives access to the
 * magnitudes by channel number.
 */
namespace ValtaVan.CALVERENMessage
{
    public class LocateVector
    {
        /// <summary>
        /// Channel 1 pair; channels 2 to 6 below follow the same magnitude and phase layout.
        /// </summary>
        private float mCH1Magnitude;
        private uint mCH1Phase;

        private float mCH2Magnitude;
        private uint mCH2Phase;

        private float mCH3Magnitude;
        private uint mCH3Phase;

        private float mCH4Magnitude;
        private uint mCH4Phase;

        private float mCH5Magnitude;
        private uint mCH5Phase;

        private float mCH6Magnitude;
        private uint mCH6Phase;

        public LocateVector()
        {
        }

        public float CH1Magnitude
        {
            get { return mCH1Magnitude; }
            set { mCH1Magnitude = value; }
        }

        public uint CH1Phase
        {
            get { return mCH1Phase; }
            set { mCH1Phase = value; }
        }

        public float CH2Magnitude
        {
            get { return mCH2Magnitude; }
            set { mCH2Magnitude = value; }
        }

        public uint CH2Phase
        {
            get { return mCH2Phase; }
            set { mCH2Phase = value; }
        }

        public float CH3Magnitude
        {
            get { return mCH3Magnitude; }
            set { mCH3Magnitude = value; }
        }

        public uint CH3Phase
        {
            get { return mCH3Phase; }
            set { mCH3Phase = value; }
        }

        public float CH4Magnitude
        {
            get { return mCH4Magnitude; }
            set { mCH4Magnitude = value; }
        }

        public uint CH4Phase
        {
            get { return mCH4Phase; }
            set { mCH4Phase = value; }
        }

        public float CH5Magnitude
        {
            get { return mCH5Magnitude; }
            set { mCH5Magnitude = value; }
        }

        public uint CH5Phase
        {
            get { return mCH5Phase; }
            set { mCH5Phase = value; }
        }

        public float CH6Magnitude
        {
            get { return mCH6Magnitude; }
            set { mCH6Magnitude = value; }
        }

        public uint CH6Phase
        {
            get { return mCH6Phase; }
            set { mCH6Phase = value; }
        }

        /// <summary>
        /// Maps a 1-based channel number to its magnitude. Channel 0, channel 7 or any other number
        /// outside 1 to 6 returns 0.0f instead of throwing, so that result looks the same as a real
        /// zero magnitude.
        /// </summary>
        private float GetMagnitude(int nChannel)
        {
            switch (nChannel)
            {
                case 1:
                    return mCH1Magnitude;
                case 2:
                    return mCH2Magnitude;
                case 3:
                    return mCH3Magnitude;
                case 4:
                    return mCH4Magnitude;
                case 5:
                    return mCH5Magnitude;
                case 6:
                    return mCH6Magnitude;
                default:
                    return 0.0f;
            }
        }
    }
}
