namespace  RENREVIO.EzFeed.EzUtility
{
    /// <summary>
    /// The enum values are based on Device_Type(i.e. device_type = 0, device_type = 1, etc.)
    /// - Fujitsu_PenCentra200, device_type = 0
    /// - Pocket_PC, device_type = 1
    /// </summary>
    public enum DeviceType
    {
        /// <summary>
        /// Values are the stored device_type codes. Add new types only at the end so existing codes
        /// keep their meaning.
        /// </summary>
        Fujitsu_PenCentra200, // App_ver like "v2.5-F200"
        Pocket_PC, // App_ver like "v3.0"
        Windows_Tablet,
        Imported,
    }

    public enum ERC : byte
    {
        OK = 0,
        Failed = 1,
        RequestNotSuccessful = 2
    }

    public enum EZRC
    {
        Successful = 0,
        Failed = 1,
        RequestNotSuccessful = 2,
        /// <summary>
        /// Every alias is 0. Test success against the value, not the name.
        /// </summary>
        Ok = Successful,
        OK = Successful,
        SUCCESS = Successful,
        NoError = Successful,
    }

    /// <summary>
    /// A lower number is more severe. The letter prefixes keep the alphabetical order the same as
    /// the numeric order. None is -1, below aFatal.
    /// </summary>
    public enum EZErrorLevel
    {
        aFatal = 0,
        bException = 1,
        cCritical = 2,
        dUnknown = 3,
        eInsignificant = 4,
        None = -1,
    }

}
