namespace CALVERENCommon
{
    /// <summary>
    /// Sizes of the survey records the locator uploads.
    /// </summary>
    public static class SurveyDataUploadParser
    {
        /// <summary>
        /// Bytes of one survey log record in the locator's EEPROM.
        /// </summary>
        public const int UNIT_SURVEY_QRY_UPLOAD_STRUCT_SIZEOF = 144;
    }
}
