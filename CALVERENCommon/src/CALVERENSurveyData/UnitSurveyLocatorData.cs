using System;
using System.Runtime.InteropServices;

namespace CALVERENCommon.CALVERENSurveyData
{
    /// <summary>
    /// Locator readings of one survey record, in the order the locator stores them.
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public class UnitSurveyLocatorData
    {
        public UInt32 EepromFileIndex;
        public UInt32 Mode;
        public float Depth;
        public float Current;
        public float CDPhase;
        public float FaultFindSignal;
        public float SignalStrength;
        public float Gain;
        public float LocateFrequency;
        public UInt32 AdditionalData;
        public UInt32 LocatorGpsMode;
    }
}
