/*
 * Assigns a short code to each record type, and most codes carry a Display label. The codes fall
 * in three bands: 1 to 78 for individual record types, 101 and 102 for premix records, and 201 to
 * 210 for record categories. Every value is set explicitly rather than by position, so inserting
 * or moving a member does not renumber the others. Inside the first band, 18 and 39 are left free.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace  RENREVIO.EzFeed.EzUtility
{
    //this enum does not have a repeated value!!!! uniuqe as a primary key
    public enum EZfeedRecType : short
    {
        /// <summary>
        /// Numbering starts at 1, so no member is 0 and a zero-initialized EZfeedRecType field
        /// names no record type.
        /// </summary>
        [Display("Ration")]
        Rtn = 1,
        [Display("Ration Ingredient")]
        RtnIngr = 2,
        [Display("Ingredient")]
        Ingr = 3,
        [Display("Ingredient Inventory")]
        IngrInv = 4,
        [Display("Ingredient Dry Matter")]
        IngrDm = 5,
        [Display("Feeding")]
        Fdng = 6,
        [Display("Feeding Scenario Pen Feeding")]
        FSPenFdng = 7,
        [Display("Pen")]
        Pen = 8,
        [Display("Pen Group Item")]
        PenGrpItem = 9,
        [Display("Pen Group")]
        PenGrp = 10,
        [Display("Old Tolerance")]
        OldTolerance = 11,
        [Display("Feeding Scenario")]
        FdngScen = 12,
        [Display("Pen Count")]
        PenTgtCount = 13,
        [Display("Pen Feeding Actual")]
        PenFdngAct = 14,
        /// <summary>
        /// LoadTgt, LdingAct and UnldingTgt run from 15 to 17. The related LoadAct and UnldingAct
        /// sit much later at 58 and 59, so related types are not adjacent by value.
        /// </summary>
        [Display("Load Target")]
        LoadTgt = 15,
        [Display("Loading Actual")]
        LdingAct = 16,
        [Display("Unloading Target")]
        UnldingTgt = 17,
        [Display("Ingredient Tolerance Item")]
        IngrTolItem = 19,
        [Display("Pen Tolerance Item")]
        PenTolItem = 20,
        [Display("Inventory Action")]
        InvAction = 21,
        [Display("Broker")]
        Broker = 22,
        [Display("Contract")]
        Contract = 23,
        [Display("Note")]
        Note = 24,
        [Display("Ingredient Component")]
        IngrComp = 25,
        [Display("Ingredient Component Item")]
        IngrCompItem = 26,
        [Display("Ingredient Group")]
        IngrGrp = 27,
        [Display("Ingredient Group Item")]
        IngrGrpItem = 28,
        [Display("Scale Effect")]
        ScaleEffect = 29,
        [Display("Load Scale Effect Target")]
        LoadSeTgt = 30,
        [Display("Ingredient Scale Effect Target")]
        IngrSeTgt = 31,
        [Display("Ration Ingredient Scale Effect Target")]
        RtnIngrSeTgt = 32,
        [Display("Pen Scale Effect Target")]
        PenSeTgt = 33,
        [Display("Pen Feeding Scale Effect Target")]
        PenFdngSeTgt = 34,
        [Display("Ration Ingredient Tolerance Item")]
        RtnIngrTolItem = 35,
        [Display("Pen Feeding Tolerance Item")]
        PenFdngTolItem = 36,
        [Display("Operation Locale")]
        OpLocale = 37,
        [Display("Location")]
        Location = 38,

        [Display("Ration List")]
        RtnList = 40,
        [Display("Ration List Item")]
        RtnListItem = 41,
        [Display("Load List")]
        LoadList = 42,
        [Display("Load List Item")]
        LoadListItem = 43,

        [Display("Component Group")]
        CompGrp = 44,
        [Display("Component Group Item")]
        CompGrpItem = 45,

        [Display("Sibling Set")]
        SiblingSet = 46,
        [Display("Sibling Set Member")]
        SiblingSetMember = 47,

        [Display("Mixer")]
        Mixer = 48,

        [Display("Event")]
        Event = 49,

        [Display("User")]
        User = 50,
        [Display("Profile")]
        Profile = 51,
        [Display("Profile Item")]
        ProfileItem = 52,

        [Display("Settings")]
        Settings = 53,

        [Display("Load Scale Effect Actual")]
        LoadSeAct = 54,
        [Display("Loading Scale Effect Actual")]
        LdingSeAct = 55,
        [Display("Unloading Scale Effect Actual")]
        UnldingSeAct = 56,
        [Display("Pen Feeding Future Adjustment")]
        PenFdngFutAdj = 57,
        [Display("Load Actual")]
        LoadAct = 58,
        [Display("Unloading Actual")]
        UnldingAct = 59,

        [Display("Premix Ration Actual")]
        PreRtnAct = 60,
        [Display("Premix Ration Actual Ingredient")]
        PreRtnActIngr = 61,

        [Display("Device")]
        Device = 62,

        [Display("Pen Feeding Target Amount")]
        PenFdngTgtAmt = 63,
        [Display("Pen Feeding Target Ration")]
        PenFdngTgtRtn = 64,

        [Display("Ration Max Load Size")]
        RtnMaxLdSize = 65,
        [Display("Ration Scale Effect Target")]
        RtnSeTgt = 66,
        [Display("Ration Scale Effect Actual")]
        RtnSeAct = 67,

        [Display("Device Synchronization")]
        DeviceSync = 68,
        [Display("Synchronization Log")]
        SyncLog = 69,
        [Display("File Request")]
        FileRequest = 70,
        [Display("Herd Program")]
        HerdProgram = 71,
        [Display("Device Settings")]
        DeviceSettings = 72,

        [Display("Pen Milk")]
        PenMilk = 73,
        [Display("Milk Price")]
        MilkPrice = 74,

        /// <summary>
        /// Tolerance, TolItem and TolIdent, at 75 to 77, are codes separate from OldTolerance at 11
        /// and from the tolerance item types at 19, 20, 35 and 36.
        /// </summary>
        [Display("Tolerance")]
        Tolerance = 75,
        [Display("Tolerance Item")]
        TolItem = 76,
        [Display("Tolerance Identifier")]
        TolIdent = 77,

        // _EZ Control_ Records 
        [Display("Premix")]
        Pre = 101,
        /// <summary>
        /// Premix and premix ingredient take 101 and 102, outside the 1 to 78 band.
        /// </summary>
        [Display("Premix Ingredient")]
        PreIngr = 102,

        // _Backup Scheme_ Records 
        [Display("Daily Pen Change Records")]
        SchemeDailyPenChangeRecs = 201,
        /// <summary>
        /// Each member from 201 to 210 labels a whole category of records, such as daily pen
        /// changes or milk, rather than a single record type.
        /// </summary>
        [Display("Ration/Premix Records")]
        SchemeRtnPremixChangeRecs = 202,

        [Display("Actual Load Records")]
        SchemeActualLoadRecs = 203,
        [Display("Target Load Records")]
        SchemeTgtLoadRecs = 204,

        [Display("Inventory Action Records")]
        SchemeInvActionRecs = 205,
        [Display("End Of Day Inventory Records")]
        SchemeEndOfDayInvRecs = 206,

        [Display("Milk Records")]
        SchemeMilkRecs = 207,

        [Display("Sync Records")]
        SchemeSyncRecs = 208,

        [Display("Setup/Misc Records")]
        SchemeSetupMiscRecs = 209,

        /// <summary>
        /// SchemeUnusedRecs, at 210, is the highest code. A short holds up to 32767, so later bands
        /// have ample room.
        /// </summary>
        [Display("Unused Records")]
        SchemeUnusedRecs = 210,
        /// <summary>
        /// DiaryParameter is declared last, but its value 78 falls in the first band, right after
        /// TolIdent at 77. Enum.GetValues sorts by value, so it lists this member before Pre. It
        /// has no Display label, so a lookup of that attribute for it finds none.
        /// </summary>
        DiaryParameter = 78,
    }

}
