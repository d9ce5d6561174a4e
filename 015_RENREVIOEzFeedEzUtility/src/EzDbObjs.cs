/*
 * Defines the numeric codes the feed utility uses for record kinds, summary object kinds, summary
 * periods, wizard price, surcharge, basis, unit and load choices, mapping actions and feeding
 * program kinds. Where a member has no initializer, the compiler gives it the previous value plus
 * one, so its position fixes the stored number. Aliases and pinned values break that chain in a
 * few places, and later members count on from them. Record kinds and mapping actions carry
 * attributes with label text. The underlying types (short, byte or int) bound which codes can be
 * added.
 */
using System;
using System.Collections.Generic;

namespace RENREVIO.EzFeed.EzUtility
{
    #region "EzRecType Enum"

    /// <summary>
    /// Enum for types of EZ Records
    /// </summary>
    public enum EzRecType : short
    {
        /// <summary>
        /// Negative codes -5 to -1 sit below the record kinds, which start at 1. No member has 0,
        /// so default(EzRecType) matches no named kind.
        /// </summary>
        [DisplayName("Constraints")]
        ActInfoTrimType = -5, //not actually an EZrec, but an option setting

        /// <summary>
        /// DataValueBottom and DataValueTop share the label "Data Value", so the label alone does
        /// not tell -4 from -3.
        /// </summary>
        [DisplayName("Data Value")]
        DataValueBottom = -4,

        [DisplayName("Data Value")]
        DataValueTop = -3,

        [DisplayName("Date Range")]
        DateRange = -2,

        [DisplayName("Date")]
        Date = -1,

        [DisplayName("Ration")]
        Rtn = 1,

        [DisplayName("Ration Ingredient")]
        RtnIngr = 2, //RtnIngr,

        [DisplayName("Ingredient")]
        Ingr = 3, //Ingr,

        [DisplayName("Ingredient Inventory")]
        IngrInv = 4, //IngrInv,

        [DisplayName("Ingredient Dry Matter")]
        IngrDm = 5, //IngrDM,

        [DisplayName("Feeding")]
        Fdng = 6, //Fding,

        [DisplayName("Feeding Scenario Pen Feeding")]
        FSPenFdng = 7, //Pen Feeding for a Feeding Scenario record

        [DisplayName("Pen")]
        Pen = 8, //Pen,

        [DisplayName("Pen Group Item")]
        PenGrpItem = 9, //PenGrpItem,

        [DisplayName("Pen Group")]
        PenGrp = 10, //EZrecs.PenGrp,

        [DisplayName("oldTolerance")]
        OldTolerance = 11, //Old Tolerance

        [DisplayName("Feeding Scenario")]
        FdngScen = 12, //Fding Scen

        [DisplayName("Pen Count")]
        PenTgtCount = 13, //target

        [DisplayName("Pen Feeding Actual")]
        PenFdngAct = 14, //feeding

        [DisplayName("Load")]
        LoadTgt = 15, //truck load target

        [DisplayName("Loading Actual")]
        LdingAct = 16, //loading

        [DisplayName("Unloading Target")]
        UnldingTgt = 17, //unload

        /// <summary>
        /// 18 is skipped: IngrTolItem is set to 19 explicitly after UnldingTgt's 17.
        /// </summary>
        [DisplayName("Ingredient Tolerance Item")]
        IngrTolItem = 19, //Ingr Tolerance Item

        [DisplayName("Pen Tolerance Item")]
        PenTolItem = 20, //Pen Tolerance Item

        [DisplayName("Inventory Action")]
        InvAction = 21, //Inventory wizard Action

        /// <summary>
        /// From here, values count on from InvAction's 21, so Broker is 22 and Location is 38. The
        /// numbers in the trailing comments are not read by the compiler, and inserting or
        /// reordering a member here changes every later code.
        /// </summary>
        [DisplayName("Broker")]
        Broker, //Broker 22,

        [DisplayName("Contract")]
        Contract, //Contract 23,

        [DisplayName("Note")]
        Note, //Note 24,

        [DisplayName("Ingredient Component")]
        IngrComp, //IngrComp 25,

        [DisplayName("Ingredient Component Item")]
        IngrCompItem, //IngrCompItem 26,

        [DisplayName("Ingredient Group")]
        IngrGrp, //IngrGrp 27,

        [DisplayName("Ingredient Group Item")]
        IngrGrpItem, //IngrGrpItem 28,

        [DisplayName("Scale Effect")]
        ScaleEffect, //ScaleEffect 29,

        [DisplayName("Load Scale Effect Target")]
        LoadSeTgt, //LoadSeTgt 30,

        [DisplayName("Ingredient Scale Effect Target")]
        IngrSeTgt, //IngrSeTgt 31,

        [DisplayName("Ration Ingredient Scale Effect Target")]
        RtnIngrSeTgt, //RtnIngrSeTgt 32,

        [DisplayName("Pen Scale Effect Target")]
        PenSeTgt, //PenSeTgt 33,

        [DisplayName("Pen Feeding Scale Effect Target")]
        PenFdngSeTgt, //PenFdngSeTgt 34,

        [DisplayName("Ration Ingredient Tolerance Item")]
        RtnIngrTolItem, //RtnIngrTolItem 35,

        [DisplayName("Pen Feeding Tolerance Item")]
        PenFdngTolItem, //PenFdngTolItem 36,

        [DisplayName("Operation Locale")]
        OpLocale, //OpLocale 37,

        [DisplayName("Location")]
        Location, //Location 38,

        /// <summary>
        /// RtnList is pinned to 40, leaving 39 unused. Counting restarts from it, so RtnListItem is
        /// 41 and MilkPrice ends at 74.
        /// </summary>
        [DisplayName("Ration List")]
        RtnList = 40, //RtnList 40,

        [DisplayName("Ration List Item")]
        RtnListItem, //RtnListItem 41,

        [DisplayName("Load List")]
        LoadList, //LoadList 42,

        [DisplayName("Load List Item")]
        LoadListItem, //LoadListItem 43,

        [DisplayName("Component Group")]
        CompGrp, //CompGrp 44,

        [DisplayName("Component Group Item")]
        CompGrpItem, //CompGrpItem 45,

        [DisplayName("Sibling Set")]
        SiblingSet, // 46

        [DisplayName("Sibling Set Member")]
        SiblingSetMember, // 47

        [DisplayName("Mixer")]
        Mixer, // 48

        [DisplayName("Event")]
        Event, //Event 49

        [DisplayName("User")]
        User, //User 50

        [DisplayName("Profile")]
        Profile, //Profile 51

        [DisplayName("Profile Item")]
        ProfileItem, //ProfileItem 52

        [DisplayName("Settings")]
        Settings, //Settings 53

        [DisplayName("Load Scale Effect Actual")]
        LoadSeAct, //LoadScaleEffectActual 54,

        [DisplayName("Loading Scale Effect Actual")]
        LdingSeAct, //LoadingScaleEffectActual 55,

        [DisplayName("Unloading Scale Effect Actual")]
        UnldingSeAct, //UnloadingScaleEffectActual 56,

        [DisplayName("Pen Feeding Future Adjustment")]
        PenFdngFutAdj, //Pen Fding Future Adjustement 57

        [DisplayName("Load Actual")]
        LoadAct, //LoadActual 58

        [DisplayName("Unloading Actual")]
        UnldingAct, //UnLoadActual 59

        [DisplayName("Premix Ration Actual")]
        PreRtnAct, //PremixRationActual 60

        [DisplayName("Premix Ration Actual Ingredient")]
        PreRtnActIngr, //PremixRationActualIngr 61
        [DisplayName("Device")]
        Device, //Device 62

        [DisplayName("Pen Feeding Target Amount")]
        PenFdngTgtAmt, //63

        [DisplayName("Pen Feeding Target Ration")]
        PenFdngTgtRtn, //64

        [DisplayName("Ration Max Load Size")]
        RtnMaxLdSize, //65
        [DisplayName("Ration Scale Effect Target")]
        RtnSeTgt, //66
        [DisplayName("Ration Scale Effect Actual")]
        RtnSeAct, //67

        //Management records
        [DisplayName("Device Synchronization")]
        DeviceSync, //68
        [DisplayName("Synchronization Log")]
        SyncLog, //69
        [DisplayName("File Request")]
        FileRequest, //70
        [DisplayName("Herd Program")]
        HerdProgram, //71

        [DisplayName("Device Settings")]
        DeviceSettings, //72

        [DisplayName("Pen Milk")]
        PenMilk, //73
        [DisplayName("Milk Price")]
        MilkPrice, //74

        /// <summary>
        /// Tolerance, TolItem and TolIdent have no comment number; counting on from MilkPrice's 74
        /// gives them 75, 76 and 77.
        /// </summary>
        [DisplayName("Tolerance")]
        Tolerance,

        [DisplayName("Tolerance Item")]
        TolItem,

        [DisplayName("Tolerance Identifier")]
        TolIdent,

        /// <summary>
        /// BunkProfile is pinned to 94, leaving 78 to 93 unused. Implicit members added before it
        /// fill that gap without moving BunkProfile.
        /// </summary>
        [DisplayName("Bunk Profile")]
        BunkProfile = 94
    }; //EzRecType
    #endregion

    #region "EzSmryObjType enum"
    /// <summary>
    /// Summary object kinds stored in a byte. NotUsed is a second name for 0, so Enum.ToString on 0
    /// may return either NA or NotUsed.
    /// </summary>
    public enum EzSmryObjType : byte //summary object type
    {
        NA = 0,
        EzDataValue,
        PenGroup,
        Rtn,
        Ingr,
        IngrGroup,
        NotUsed = NA,
        /// <summary>
        /// NotUsed resets counting to 0, so RtnGroup needs its explicit 6. Without it, RtnGroup
        /// would become 1 and share a value with EzDataValue.
        /// </summary>
        RtnGroup = 6,
        System = 7,
    } //EzSmryObjType    
    #endregion

    #region "EzSmryDateRangeType enum"
    /// <summary>
    /// Summary periods stored in a byte: Daily is 0, Weekly 1 and Monthly 2.
    /// </summary>
    public enum EzSmryDateRangeType : byte //summary daterange type
    {
        Daily = 0,
        Weekly,
        Monthly,
        Dly = Daily,
        /// <summary>
        /// Dly is a second name for 0. NotUsed is pinned to 3 because the next implicit value after
        /// Dly would be 1, the same as Weekly.
        /// </summary>
        NotUsed = 3,
    }
    #endregion

    #region "EzWizard enums"

    /// <summary>
    /// Price entry kinds are numbered 0 to 2 in declaration order, so reordering them changes the
    /// stored byte values.
    /// </summary>
    public enum EzwCostBasisType : byte //price entry type
    {
        CostPerUnitDmFed = 0,
        CostPerUnitAsFed,
        CostPerUnitDmFedAtFixedDmPerc
    }

    /// <summary>
    /// PerUnit is 0 and PerLoad is 1.
    /// </summary>
    public enum EzwSurchargeBasisType : byte //surcharge type
    {
        PerUnit = 0,
        PerLoad
    } //EzwSurchargeBasisType

    /// <summary>
    /// DmFed is 0 and AsFed is 1.
    /// </summary>
    public enum EzwDmBasis : byte
    {
        DmFed = 0,
        AsFed
    }

    /// <summary>
    /// Unit kinds run from Weight at 0 to Other at 6.
    /// </summary>
    public enum EzwUnitsType : byte
    {
        Weight = 0,
        Gallons,
        Bags,
        Bales,
        Blocks,
        Animals,
        Other
    }

    /// <summary>
    /// Load kinds run from Delivery at 0 to Transfer at 3.
    /// </summary>
    public enum EzwLoadType : byte
    {
        Delivery = 0,
        Harvest,
        Pickup,
        Transfer
    }

    /// <summary>
    /// In each IngrCategoryAttribute, the last argument equals the member's own value (0, 1, 2).
    /// Stored as int, unlike the byte-sized wizard enums above.
    /// </summary>
    public enum EzwDesiredActionType : int
    {
        [IngrCategoryAttribute("No Action", true, true, 0)]
        NoAction = 0,

        [IngrCategoryAttribute("Remove EZfeed Mapping", true, true, 1)]
        RemoveMapping,

        [IngrCategoryAttribute("Delete Mapped Objects", true, true, 2)]
        DeleteMappedObjects

    }

    #region "FdngProgType Enum"

    /// <summary>
    /// Feeding program kinds run from None at 0 to LoadList at 6, counted in declaration order.
    /// </summary>
    public enum FdngProgType : int
    {
        None = 0,

        Ration,

        Pen,

        Feeding,

        PenGroup,

        RationList,

        LoadList
    }
    #endregion

    #endregion

}
