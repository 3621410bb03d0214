namespace CALVERENCommon.CALVERENOptionData
{

    /// <summary>
    /// Struct for Custome Locator Frequency.
    /// </summary>
    [System.Serializable]
    public struct CustomFrequency
    {
        /// <summary>
        /// A default instance has every flag false and frequency zero.
        /// </summary>
        public bool enabled;

        public bool sonde_line;

        public uint frequency;

        public bool cd_enabled;
    }

}
