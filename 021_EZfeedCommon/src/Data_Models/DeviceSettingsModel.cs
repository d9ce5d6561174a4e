/*
 * Holds one device-settings record: an Id plus a long set of flags, enum choices and a few
 * numbers, grouped by their name prefixes (button, feed screen, premix, refusal, Flex, Change,
 * sync). Like the other data models, it overrides RecordType and RecordVersion and returns a
 * version table from GetRecordVersionHistory. That table has three versions. Each version's
 * ordered field list repeats the previous one and appends one entry at the end. RecordVersion
 * returns 3, the highest key, so the latest layout carries every property declared here. Enums are
 * listed as Byte fields, booleans as Bool, and the counts and interval as Int32.
 */
using EZfeed.Common.Interfaces;
using System.Collections.Generic;

namespace EZfeed.Common.Data_Models
{
    public class DeviceSettingsModel : BaseDataModel
    {

        #region Primary Key Methods & Properties
        //Primary Key Field
        public int Id
        {
            // Non-nullable and listed as Int32, unlike the NullableInt32 Id on DeviceModel, so an
            // unset settings record carries 0 rather than null.
            get; set;
        }

        #endregion
        
        #region not ininitialized properties


        /// <summary>
        /// These three flags come right after Id in every version list, each as a Bool field, in
        /// this same order.
        /// </summary>
        public bool ChangesButtonEnabled { get; set; }
        public bool ReportsButtonEnabled { get; set; }
        public bool SettingsButtonEnabled { get; set; }       
        /// <summary>
        /// Listed as Byte in all three versions, so only DeviceLoginType values from 0 to 255 fit
        /// the stored field.
        /// </summary>
        public EZfeed.Common.Enums.DeviceLoginType LoginType { get; set; }
        /// <summary>
        /// Bool in every version, placed between LoginType and UnloadingOrderAllowReverse.
        /// </summary>
        public bool MotionEnabled { get; set; }
        /// <summary>
        /// Bool in every version; closes the leading group before the FeedScreen flags.
        /// </summary>
        public bool UnloadingOrderAllowReverse { get; set; }

        /// <summary>
        /// The three FeedScreen flags are Bool fields and follow UnloadingOrderAllowReverse in
        /// every version list.
        /// </summary>
        public bool FeedScreenChangePenCount { get; set; }
        public bool FeedScreenChangeAmountPerHead { get; set; }
        public bool FeedScreenMarkAsFedEnabled { get; set; }

        /// <summary>
        /// Bool in every version, placed after the FeedScreen flags.
        /// </summary>
        public bool PremixAllowLoadSizeChanges { get; set; }

        /// <summary>
        /// Bool in every version; the Flex group starts right after it.
        /// </summary>
        public bool RefusalDisablePenPauses { get; set; }

        /// <summary>
        /// These three Flex enums are each listed as Byte, so their values must fit 0 to 255 to be
        /// stored; their order in the list matches the declaration order here.
        /// </summary>
        public EZfeed.Common.Enums.FlexLoadSizeOptions FlexLoadSizeOptions { get; set; }
        public EZfeed.Common.Enums.FlexLoadNextActions FlexLoadNextAction { get; set; }
        public EZfeed.Common.Enums.FlexExtraLoadedActions FlexExtraLoadedAction { get; set; }        
        /// <summary>
        /// The Flex booleans from here through FlexUnloadUnspecifiedAmount are consecutive Bool
        /// entries in every version, in declaration order.
        /// </summary>
        public bool FlexChangePenCount { get; set; }
        public bool FlexChangeAmountPerHead { get; set; }
        public bool FlexChangeUnloadAmount { get; set; }        
        /// <summary>
        /// Bool in every version. The class itself does not relate this flag to
        /// FlexChangeUnloadAmount; both are stored independently.
        /// </summary>
        public bool FlexLockUnloadAmount { get; set; }
        public bool FlexMarkAsFedEnabled { get; set; }
        public bool FlexChangeLoadSplitOption { get; set; }
        public bool FlexSelectAllPensEnabled { get; set; }
        /// <summary>
        /// Bool in every version, between FlexSelectAllPensEnabled and FlexUnloadUnspecifiedAmount.
        /// </summary>
        public bool FlexPenSelectionGiveExtraToThesePens { get; set; }
        public bool FlexUnloadUnspecifiedAmount { get; set; }
        /// <summary>
        /// Both this property and the next use the FlexLoadSplitOptions enum, and each is stored as
        /// a single Byte field. Nothing in this class checks that the default is among the
        /// available options.
        /// </summary>
        public EZfeed.Common.Enums.FlexLoadSplitOptions FlexLoadSplitOptionDefault { get; set; }
        public EZfeed.Common.Enums.FlexLoadSplitOptions FlexLoadSplitOptionsAvailable { get; set; }
        /// <summary>
        /// The only Double field in the table. The class places no range on it, so any double
        /// value, including negative ones, can be stored.
        /// </summary>
        public double FlexAmountLeftConsideredFinished { get; set; }
        /// <summary>
        /// The last three Flex flags are Bool fields that sit between
        /// FlexAmountLeftConsideredFinished and ChangePenCounts in every version list.
        /// </summary>
        public bool FlexAlwaysGiveExtraIfAllTargetsFinished { get; set; }
        public bool FlexReduceLoadSizeToMatchUnloads { get; set; }
        public bool FlexForceUserToDefineLoad { get; set; }


        /// <summary>
        /// The Change flags, from ChangePenCounts through ChangeFeedingScenarios, are eight
        /// consecutive Bool entries in every version, in declaration order.
        /// </summary>
        public bool ChangePenCounts { get; set; }
        public bool ChangeAsFedPerHeadAmount { get; set; }
        public bool ChangeDmFedPerHeadAmount { get; set; }
        public bool ChangeAsFedPerPenAmount { get; set; }
        public bool ChangeShowDailyTotal { get; set; }
        public bool ChangeShowIndividualFeedings { get; set; }
        /// <summary>
        /// Bool in every version, the seventh of the eight Change flags.
        /// </summary>
        public bool ChangeIngredientDryMatterPercent { get; set; }
        public bool ChangeFeedingScenarios { get; set; }

        /// <summary>
        /// Int32, and the last entry of the version 1 list. The class gives it no unit or minimum,
        /// so 0 or a negative value is stored as is.
        /// </summary>
        public int EZsyncInterval { get; set; }
        /// <summary>
        /// Int32 that first appears in the version 2 list, appended after EZsyncInterval. The
        /// version 1 list has no entry for it.
        /// </summary>
        public int FlexAutoEndLoadAmount { get; set; }

        /// <summary>
        /// Bool that appears only in the version 3 list, as its last entry after
        /// FlexAutoEndLoadAmount.
        /// </summary>
        public bool AllowTransferOnStopLoad { get; set; }

        #endregion

        #region Constructor(s)
        #endregion

        #region Get & Return methods
        public override Enums.RecordType RecordType
        {
            // Identifies these records as DeviceSettings in the RecordType enum; it is also the
            // first entry, as Int16, in each version list.
            get { return Enums.RecordType.DeviceSettings; }
        }

        public override byte RecordVersion
        {
            // Must equal the highest key in GetRecordVersionHistory. With 3 here and keys 1 to 3,
            // the version 3 list applies to the current layout.
            get { return 3; }
        }

        /// <summary>
        /// Each key's array gives the fields of that record version in order, with nameof tying
        /// each entry to a property. Version 1 has 41 entries ending with EZsyncInterval. Version 2
        /// has those 41 plus FlexAutoEndLoadAmount, 42 in all. Version 3 has those 42 plus
        /// AllowTransferOnStopLoad, 43 in all.
        /// </summary>
        protected override Dictionary<byte, FieldInfo[]> GetRecordVersionHistory()
        {
            // The three arrays are written out in full rather than built from each other. A change
            // to a shared entry, such as a data type, has to be made in each version where it
            // applies.
            var versions = new Dictionary<byte, FieldInfo[]> 
            { 
                { 1, new FieldInfo[]
                {                                                          
                    new FieldInfo(
                        nameof(RecordType),
                        Enums.FieldDataType.Int16),                    
                    new FieldInfo(
                        nameof(RecordVersion),
                        Enums.FieldDataType.Byte),
                    new FieldInfo(
                        nameof(Id),
                        Enums.FieldDataType.Int32),
                    new FieldInfo(
                        nameof(ChangesButtonEnabled),
                        Enums.FieldDataType.Bool),
                    new FieldInfo(
                        nameof(ReportsButtonEnabled),
                        Enums.FieldDataType.Bool),
                    new FieldInfo(
                        nameof(SettingsButtonEnabled),
                        Enums.FieldDataType.Bool),
                    new FieldInfo(
                        nameof(LoginType),
                        Enums.FieldDataType.Byte),
                    new FieldInfo(
                        nameof(MotionEnabled),
                        Enums.FieldDataType.Bool),
                    new FieldInfo(
                        nameof(UnloadingOrderAllowReverse),
                        Enums.FieldDataType.Bool),
                    new FieldInfo(
                        nameof(FeedScreenChangePenCount),
                        Enums.FieldDataType.Bool),
                    new FieldInfo(
                        nameof(FeedScreenChangeAmountPerHead),
                        Enums.FieldDataType.Bool),
                    new FieldInfo(
                        nameof(FeedScreenMarkAsFedEnabled),
                        Enums.FieldDataType.Bool),
                    new FieldInfo(
                        nameof(PremixAllowLoadSizeChanges),
                        Enums.FieldDataType.Bool),
                    new FieldInfo(
                        nameof(RefusalDisablePenPauses),
                        Enums.FieldDataType.Bool),
                    new FieldInfo(
                        nameof(FlexLoadSizeOptions),
                        Enums.FieldDataType.Byte),
                    new FieldInfo(
                        nameof(FlexLoadNextAction),
                        Enums.FieldDataType.Byte),
                    new FieldInfo(
                        nameof(FlexExtraLoadedAction),
                        Enums.FieldDataType.Byte),
                    new FieldInfo(
                        nameof(FlexChangePenCount),
                        Enums.FieldDataType.Bool),
                    new FieldInfo(
                        nameof(FlexChangeAmountPerHead),
                        Enums.FieldDataType.Bool),
                    new FieldInfo(
                        nameof(FlexChangeUnloadAmount),
                        Enums.FieldDataType.Bool),
                    new FieldInfo(
                        nameof(FlexLockUnloadAmount),
                        Enums.FieldDataType.Bool),
                    new FieldInfo(
                        nameof(FlexMarkAsFedEnabled),
                        Enums.FieldDataType.Bool),
                    new FieldInfo(
                        nameof(FlexChangeLoadSplitOption),
                        Enums.FieldDataType.Bool),
                    new FieldInfo(
                        nameof(FlexSelectAllPensEnabled),
                        Enums.FieldDataType.Bool),
                    new FieldInfo(
                        nameof(FlexPenSelectionGiveExtraToThesePens),
                        Enums.FieldDataType.Bool),
                    new FieldInfo(
                        nameof(FlexUnloadUnspecifiedAmount),
                        Enums.FieldDataType.Bool),
                    new FieldInfo(
                        nameof(FlexLoadSplitOptionDefault),
                        Enums.FieldDataType.Byte),
                    new FieldInfo(
                        nameof(FlexLoadSplitOptionsAvailable),
                        Enums.FieldDataType.Byte),
                    new FieldInfo(
                        nameof(FlexAmountLeftConsideredFinished),
                        Enums.FieldDataType.Double),
                    new FieldInfo(
                        nameof(FlexAlwaysGiveExtraIfAllTargetsFinished),
                        Enums.FieldDataType.Bool),
                    new FieldInfo(
                        nameof(FlexReduceLoadSizeToMatchUnloads),
                        Enums.FieldDataType.Bool),
                    new FieldInfo(
                        nameof(FlexForceUserToDefineLoad),
                        Enums.FieldDataType.Bool),
                    new FieldInfo(
                        nameof(ChangePenCounts),
                        Enums.FieldDataType.Bool),
                    new FieldInfo(
                        nameof(ChangeAsFedPerHeadAmount),
                        Enums.FieldDataType.Bool),
                    new FieldInfo(
                        nameof(ChangeDmFedPerHeadAmount),
                        Enums.FieldDataType.Bool),
                    new FieldInfo(
                        nameof(ChangeAsFedPerPenAmount),
                        Enums.FieldDataType.Bool),
                    new FieldInfo(
                        nameof(ChangeShowDailyTotal),
                        Enums.FieldDataType.Bool),
                    new FieldInfo(
                        nameof(ChangeShowIndividualFeedings),
                        Enums.FieldDataType.Bool),
                    new FieldInfo(
                        nameof(ChangeIngredientDryMatterPercent),
                        Enums.FieldDataType.Bool),
                    new FieldInfo(
                        nameof(ChangeFeedingScenarios),
                        Enums.FieldDataType.Bool),
                    new FieldInfo(
                        nameof(EZsyncInterval),
                        Enums.FieldDataType.Int32),
                }},
                { 2, new FieldInfo[]
                {
                                                                                            
                    new FieldInfo(
                        nameof(RecordType),
                        Enums.FieldDataType.Int16),                    
                    new FieldInfo(
                        nameof(RecordVersion),
                        Enums.FieldDataType.Byte),
                    new FieldInfo(
                        nameof(Id),
                        Enums.FieldDataType.Int32),
                    new FieldInfo(
                        nameof(ChangesButtonEnabled),
                        Enums.FieldDataType.Bool),
                    new FieldInfo(
                        nameof(ReportsButtonEnabled),
                        Enums.FieldDataType.Bool),
                    new FieldInfo(
                        nameof(SettingsButtonEnabled),
                        Enums.FieldDataType.Bool),
                    new FieldInfo(
                        nameof(LoginType),
                        Enums.FieldDataType.Byte),
                    new FieldInfo(
                        nameof(MotionEnabled),
                        Enums.FieldDataType.Bool),
                    new FieldInfo(
                        nameof(UnloadingOrderAllowReverse),
                        Enums.FieldDataType.Bool),
                    new FieldInfo(
                        nameof(FeedScreenChangePenCount),
                        Enums.FieldDataType.Bool),
                    new FieldInfo(
                        nameof(FeedScreenChangeAmountPerHead),
                        Enums.FieldDataType.Bool),
                    new FieldInfo(
                        nameof(FeedScreenMarkAsFedEnabled),
                        Enums.FieldDataType.Bool),
                    new FieldInfo(
                        nameof(PremixAllowLoadSizeChanges),
                        Enums.FieldDataType.Bool),
                    new FieldInfo(
                        nameof(RefusalDisablePenPauses),
                        Enums.FieldDataType.Bool),
                    new FieldInfo(
                        nameof(FlexLoadSizeOptions),
                        Enums.FieldDataType.Byte),
                    new FieldInfo(
                        nameof(FlexLoadNextAction),
                        Enums.FieldDataType.Byte),
                    new FieldInfo(
                        nameof(FlexExtraLoadedAction),
                        Enums.FieldDataType.Byte),
                    new FieldInfo(
                        nameof(FlexChangePenCount),
                        Enums.FieldDataType.Bool),
                    new FieldInfo(
                        nameof(FlexChangeAmountPerHead),
                        Enums.FieldDataType.Bool),
                    new FieldInfo(
                        nameof(FlexChangeUnloadAmount),
                        Enums.FieldDataType.Bool),
                    new FieldInfo(
                        nameof(FlexLockUnloadAmount),
                        Enums.FieldDataType.Bool),
                    new FieldInfo(
                        nameof(FlexMarkAsFedEnabled),
                        Enums.FieldDataType.Bool),
                    new FieldInfo(
                        nameof(FlexChangeLoadSplitOption),
                        Enums.FieldDataType.Bool),
                    new FieldInfo(
                        nameof(FlexSelectAllPensEnabled),
                        Enums.FieldDataType.Bool),
                    new FieldInfo(
                        nameof(FlexPenSelectionGiveExtraToThesePens),
                        Enums.FieldDataType.Bool),
                    new FieldInfo(
                        nameof(FlexUnloadUnspecifiedAmount),
                        Enums.FieldDataType.Bool),
                    new FieldInfo(
                        nameof(FlexLoadSplitOptionDefault),
                        Enums.FieldDataType.Byte),
                    new FieldInfo(
                        nameof(FlexLoadSplitOptionsAvailable),
                        Enums.FieldDataType.Byte),
                    new FieldInfo(
                        nameof(FlexAmountLeftConsideredFinished),
                        Enums.FieldDataType.Double),
                    new FieldInfo(
                        nameof(FlexAlwaysGiveExtraIfAllTargetsFinished),
                        Enums.FieldDataType.Bool),
                    new FieldInfo(
                        nameof(FlexReduceLoadSizeToMatchUnloads),
                        Enums.FieldDataType.Bool),
                    new FieldInfo(
                        nameof(FlexForceUserToDefineLoad),
                        Enums.FieldDataType.Bool),
                    new FieldInfo(
                        nameof(ChangePenCounts),
                        Enums.FieldDataType.Bool),
                    new FieldInfo(
                        nameof(ChangeAsFedPerHeadAmount),
                        Enums.FieldDataType.Bool),
                    new FieldInfo(
                        nameof(ChangeDmFedPerHeadAmount),
                        Enums.FieldDataType.Bool),
                    new FieldInfo(
                        nameof(ChangeAsFedPerPenAmount),
                        Enums.FieldDataType.Bool),
                    new FieldInfo(
                        nameof(ChangeShowDailyTotal),
                        Enums.FieldDataType.Bool),
                    new FieldInfo(
                        nameof(ChangeShowIndividualFeedings),
                        Enums.FieldDataType.Bool),
                    new FieldInfo(
                        nameof(ChangeIngredientDryMatterPercent),
                        Enums.FieldDataType.Bool),
                    new FieldInfo(
                        nameof(ChangeFeedingScenarios),
                        Enums.FieldDataType.Bool),
                    new FieldInfo(
                        nameof(EZsyncInterval),
                        Enums.FieldDataType.Int32),
                    new FieldInfo(
                        nameof(FlexAutoEndLoadAmount),
                        Enums.FieldDataType.Int32),
                }},
                { 3, new FieldInfo[]
                {
                    new FieldInfo(
                        nameof(RecordType),
                        Enums.FieldDataType.Int16),                    
                    new FieldInfo(
                        nameof(RecordVersion),
                        Enums.FieldDataType.Byte),
                    new FieldInfo(
                        nameof(Id),
                        Enums.FieldDataType.Int32),
                    new FieldInfo(
                        nameof(ChangesButtonEnabled),
                        Enums.FieldDataType.Bool),
                    new FieldInfo(
                        nameof(ReportsButtonEnabled),
                        Enums.FieldDataType.Bool),
                    new FieldInfo(
                        nameof(SettingsButtonEnabled),
                        Enums.FieldDataType.Bool),
                    new FieldInfo(
                        nameof(LoginType),
                        Enums.FieldDataType.Byte),
                    new FieldInfo(
                        nameof(MotionEnabled),
                        Enums.FieldDataType.Bool),
                    new FieldInfo(
                        nameof(UnloadingOrderAllowReverse),
                        Enums.FieldDataType.Bool),
                    new FieldInfo(
                        nameof(FeedScreenChangePenCount),
                        Enums.FieldDataType.Bool),
                    new FieldInfo(
                        nameof(FeedScreenChangeAmountPerHead),
                        Enums.FieldDataType.Bool),
                    new FieldInfo(
                        nameof(FeedScreenMarkAsFedEnabled),
                        Enums.FieldDataType.Bool),
                    new FieldInfo(
                        nameof(PremixAllowLoadSizeChanges),
                        Enums.FieldDataType.Bool),
                    new FieldInfo(
                        nameof(RefusalDisablePenPauses),
                        Enums.FieldDataType.Bool),
                    new FieldInfo(
                        nameof(FlexLoadSizeOptions),
                        Enums.FieldDataType.Byte),
                    new FieldInfo(
                        nameof(FlexLoadNextAction),
                        Enums.FieldDataType.Byte),
                    new FieldInfo(
                        nameof(FlexExtraLoadedAction),
                        Enums.FieldDataType.Byte),
                    new FieldInfo(
                        nameof(FlexChangePenCount),
                        Enums.FieldDataType.Bool),
                    new FieldInfo(
                        nameof(FlexChangeAmountPerHead),
                        Enums.FieldDataType.Bool),
                    new FieldInfo(
                        nameof(FlexChangeUnloadAmount),
                        Enums.FieldDataType.Bool),
                    new FieldInfo(
                        nameof(FlexLockUnloadAmount),
                        Enums.FieldDataType.Bool),
                    new FieldInfo(
                        nameof(FlexMarkAsFedEnabled),
                        Enums.FieldDataType.Bool),
                    new FieldInfo(
                        nameof(FlexChangeLoadSplitOption),
                        Enums.FieldDataType.Bool),
                    new FieldInfo(
                        nameof(FlexSelectAllPensEnabled),
                        Enums.FieldDataType.Bool),
                    new FieldInfo(
                        nameof(FlexPenSelectionGiveExtraToThesePens),
                        Enums.FieldDataType.Bool),
                    new FieldInfo(
                        nameof(FlexUnloadUnspecifiedAmount),
                        Enums.FieldDataType.Bool),
                    new FieldInfo(
                        nameof(FlexLoadSplitOptionDefault),
                        Enums.FieldDataType.Byte),
                    new FieldInfo(
                        nameof(FlexLoadSplitOptionsAvailable),
                        Enums.FieldDataType.Byte),
                    new FieldInfo(
                        nameof(FlexAmountLeftConsideredFinished),
                        Enums.FieldDataType.Double),
                    new FieldInfo(
                        nameof(FlexAlwaysGiveExtraIfAllTargetsFinished),
                        Enums.FieldDataType.Bool),
                    new FieldInfo(
                        nameof(FlexReduceLoadSizeToMatchUnloads),
                        Enums.FieldDataType.Bool),
                    new FieldInfo(
                        nameof(FlexForceUserToDefineLoad),
                        Enums.FieldDataType.Bool),
                    new FieldInfo(
                        nameof(ChangePenCounts),
                        Enums.FieldDataType.Bool),
                    new FieldInfo(
                        nameof(ChangeAsFedPerHeadAmount),
                        Enums.FieldDataType.Bool),
                    new FieldInfo(
                        nameof(ChangeDmFedPerHeadAmount),
                        Enums.FieldDataType.Bool),
                    new FieldInfo(
                        nameof(ChangeAsFedPerPenAmount),
                        Enums.FieldDataType.Bool),
                    new FieldInfo(
                        nameof(ChangeShowDailyTotal),
                        Enums.FieldDataType.Bool),
                    new FieldInfo(
                        nameof(ChangeShowIndividualFeedings),
                        Enums.FieldDataType.Bool),
                    new FieldInfo(
                        nameof(ChangeIngredientDryMatterPercent),
                        Enums.FieldDataType.Bool),
                    new FieldInfo(
                        nameof(ChangeFeedingScenarios),
                        Enums.FieldDataType.Bool),
                    new FieldInfo(
                        nameof(EZsyncInterval),
                        Enums.FieldDataType.Int32),
                    new FieldInfo(
                        nameof(FlexAutoEndLoadAmount),
                        Enums.FieldDataType.Int32),
                    new FieldInfo(
                        nameof(AllowTransferOnStopLoad),
                        Enums.FieldDataType.Bool),
                }}
            };
            

            // A new dictionary and new arrays are built on every call, so a caller that changes
            // the returned collections does not affect later calls.
            return versions;
        }
        #endregion
    }

}
