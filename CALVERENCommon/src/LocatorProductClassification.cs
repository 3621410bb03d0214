namespace CALVERENCommon
{
    /// <summary>
    /// The locator product ranges and models the configuration, menu editor and survey reads are
    /// kept apart by.
    /// </summary>
    public enum LocatorProductClassification
    {
        SevenThousandPlusAndEightThousand,
        SevenThousandOneHundredAndEightThousandOneHundred,
        EightThousandOneHundredCalveren,
        REG,
        GEN,
        ORION,
        CONNECT,
    }
}
