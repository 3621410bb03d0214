namespace ValtaVan.CALVERENData
{
    /// <summary>
    /// Word positions in a command message.
    /// </summary>
    public enum REQ_MSG_STRUCT
    {
        REQ_MSG_SIZE_NUM_U32 = 0,
        REQ_MSG_RESP_NUM_DWORDS = 1,
        REQ_MSG_CMD = 2,
        REQ_MSG_DATA_OFFSET = 3,
        REQ_MSG_DATA_VALUE = 4
    }

    /// <summary>
    /// Word positions in a response message: five header words, then the data.
    /// </summary>
    public enum RESP_MSG_STRUCT
    {
        RESP_MSG_DATA_VALUE = 5
    }

    /// <summary>
    /// Command ids.
    /// </summary>
    public enum MMGR_LIBUSB_CR : uint
    {
        MMGR_LIBUSB_CR_EEPROM_READ = 902
    }
}
