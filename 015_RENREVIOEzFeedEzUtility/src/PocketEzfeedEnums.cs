/*
 * Enums for a sync client's return codes, pen classifications, refusal display modes and mid-load
 * choices.
 */
namespace RENREVIO.EzFeed.EzUtility {
    /// <summary>
    /// Success is 0, UnknownError is the only negative code and all the other codes are positive.
    /// </summary>
    public enum PPCEZSyncClientReturnCode {
        UnknownError            = -1,
        Success                 =  0,
        AlreadyRunning          =  1,
        SyncBlocked             =  2,
        UnknownDevice           =  3,
        UnableToGetReturnCode   =  4,
    }

    /// <summary>
    /// The attribute takes a label, two flags and a number. The number runs from 0 to 15 with no
    /// repeats and differs from the enum value, so BulkTank (14) gets 0 and None (0) gets 15.
    /// </summary>
    public enum PenClassification {
        [PenClassificationAttribute("Not Classified", true, true, 15)]
        None                    = 0,
        [PenClassificationAttribute("Milking", true, true, 5)]
        Milking                 = 1,
        [PenClassificationAttribute("Hospital", true, true, 7)]
        Hospital                = 2,
        [PenClassificationAttribute("Faroff", true, true, 10)]
        Faroff                  = 3,
        [PenClassificationAttribute("Hfr PreBreed", true, true, 13)]
        HfrPreBreed             = 4,

        /// <summary>
        /// The first flag is false on seven members, those with values 5, 6 and 11 to 15, while the
        /// second flag is true on every member.
        /// </summary>
        [PenClassificationAttribute("Milking (w/Fsh/Hsp)", false, true, 3)]
        MilkingWithFreshHosp    = 5,
        [PenClassificationAttribute("All Pens", false, true, 2)]
        AllPens                 = 6,

        [PenClassificationAttribute("Other", true, true, 14)]
        Other                   = 7,
        [PenClassificationAttribute("Fresh", true, true, 6)]
        Fresh                   = 8,
        [PenClassificationAttribute("CloseUp", true, true, 9)]
        CloseUp                 = 9,
        [PenClassificationAttribute("Hfr BreedAge+", true, true, 12)]
        HfrBreedAge             = 10,

        [PenClassificationAttribute("Milking w/Fresh", false, true, 4)]
        MilkingWithFresh        = 11,
        [PenClassificationAttribute("Dry", false, true, 8)]
        Dry                     = 12,
        [PenClassificationAttribute("Heifers", false, true, 11)]
        Heifers                 = 13,

        [PenClassificationAttribute("BulkTank", false, true, 0)]
        BulkTank                = 14,
        [PenClassificationAttribute("Hospital BulkTanks", false, true, 1)]
        AllHosp                 = 15,
    }
    public enum PPCDefaultRefusalDisplayType {
        PerHead     = 0,
        PerPen      = 1,
        Percentage  = 2,
    }

    /// <summary>
    /// Each option is a distinct bit, so options can be combined with |; for example, StartNewLoad
    /// | FinishIncompleteLoad gives 0x6.
    /// </summary>
    public enum PPCMidLoadOptions {
        DifferentLoad                       = 0x1,
        StartNewLoad                        = 0x2,
        FinishIncompleteLoad                = 0x4,
        AddToCompleteMix                    = 0x8,
        FinishIncompleteLoad_AddMoreIngrs   = 0x10,
    }

    public enum PPCMidLoadGrossMismatchOptions {
        /// <summary>
        /// DifferentLoad is 0 here but 0x1 in PPCMidLoadOptions, so the same name has different
        /// values in the two enums.
        /// </summary>
        DifferentLoad   = 0x0,
        AutoComplete    = 0x1,
    }
}
