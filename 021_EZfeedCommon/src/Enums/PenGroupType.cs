using System;

namespace EZfeed.Common.Enums
{
    /// <summary>
    /// This is a flags enum, so one group can carry several types, e.g. AutoRation |
    /// AutoClassification = 12.
    /// </summary>
    [Flags]
    /// <summary>
    /// Specifies the type of PenGroup
    /// </summary>
    public enum PenGroupType : byte
    {
        Unknown = 0,
        UserDefined = 1,
        BulkTank = 2,
        AutoRation = 4,
        AutoClassification = 8
    }
}
