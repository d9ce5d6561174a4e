/*
 * Declares small code sets used across the program: fed-amount bases, active status, daily-total
 * change units, sort option bits, combined-list item kinds and a few two- or three-way choices.
 */
namespace  RENREVIO.EzFeed.EzUtility
{
    public enum AmtFedType
    {
        AsFedPerHd,
        AsFedPerPen,
        DmFedPerHd,
        DmFedPerPen
    }

    public enum ActiveStatus
    {
        NotAvailable,
        Active,
        InActive
    }

    /// <summary>
    /// This enum starts at 1 and orders the four bases differently from AmtFedType, so casting
    /// between them by value changes the meaning. For example, AmtFedType.DmFedPerPen is 3, which
    /// is AsFedPerPen here.
    /// </summary>
    public enum DailyTtlChange
    {
        AsFedPerHd = 1,
        DmFedPerHd = 2,
        AsFedPerPen = 3,
        DmFedPerPen = 4,
        PercOfAllBaseRtns = 5 // 5 = was Ration % using a STANDARD ration ...
    }

    public enum AlphaNumSortOptions
    {
        /// <summary>
        /// Each member above None is a distinct single bit, so options combine by OR. For example,
        /// Pen | Ration is 0x000A.
        /// </summary>
        None = 0x0000,
        Ingredient = 0x0001,
        Pen = 0x0002,
        Feeding = 0x0004,
        Ration = 0x0008,
        Load = 0x0010,
        Premix = 0x0020,
        Mixer = 0x0040,
        User = 0x0080,
        Device = 0x0100,
        Ingredient_Location = 0x0800,
        Broker = 0x1000,
        Contract = 0x2000
    }

    public enum CombListItemDefType
    {
        MixLoad = 0,
        PreMix = 1,
        AllPremixes = 2,
        AllLdsInFdng = 3,
        AllLdsInOperation = 4,
        AllLds = 5,
        AllRtns = 6,
        AllRtnFdngs = 7,
        AllRtnFdngsInFdng = 8,
        Rtn = 9,
        RtnFdng = 10,
        TransferLoads = 11,
        Load = MixLoad,
        LoadTgt = MixLoad,
    }

    public enum AttribToShrink
    {
        No,
        Yes
    }


    public enum BunkCallType
    {
        LbsDmFed,
        LbsAsFed,
        PercentOfDailyTotal
    }

    public enum ContractDmBasis
    {
        Asfed = 0,
        Dmfed
    }
}
