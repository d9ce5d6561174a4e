namespace DeviceMgr
{
    // Note: These *MUST* match
    // ASCIISND.c (Handheld project)
    // ASCIIRCV.c (Pc project)
    // The order of the events dictate where on the menu they go
    public enum BasicEvents
    {
        ENROLLMENT = 1,
        CALVING = 2,
        BRED = 3,
        VETCHECK = 4,
        DRY = 5,
        LEFTTHEHERD = 6,
        STRINGCHANGES = 7,
        HEALTH = 8,
        PLANNEDSIRES = 9,
        MILKWEIGHTS = 10,
        USERDEFINEDFIELDS = 11,
        PQA = 12,
        VETCHECKBCS = 13,
        ELECTRONICID = 14,
        HERDNOTES = 25,
        MILKSHIPPEDEVENTS = 26,
        INVENTORY = 27,
        WEATHER = 28
    }

    /// <summary>
    /// The order of the members sets their implicit values, starting from 0, so inserting a member
    /// shifts the values of every member after it.
    /// </summary>
    public enum ButtonType
    {
        Up,
        Down,
        ActiveInActive,
        Remove
    }

    public enum ControlType
    {
        DateEdit,
        FormatEdit
    }
}
