namespace CALVERENCommon
{
    /// <summary>
    /// Return codes of the record conversions.
    /// </summary>
    public enum CALVERENStatus
    {
        RETURN_SUCCESS = 0,
        RETURN_RESPONSE_INVALID_FORMAT = -1,
    }
}
