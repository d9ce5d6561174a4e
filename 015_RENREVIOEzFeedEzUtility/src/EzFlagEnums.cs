using System;

namespace RENREVIO.EzFeed.EzUtility
{
    // Flag and type values of the feed database's record fields, as the code compares them.
    // Zero is the plain state of every flag (not deleted, normal, no).

    /// <summary>Condition of a weather alarm setting (sSettings.wthrNote*Cond).</summary>
    public enum alarmComponentID { ignore = 0, lessThan, greaterThan, between, disabled }

    /// <summary>Where an inventory action's dry matter level comes from (sInvAction.dmTypeFlag).</summary>
    public enum DmFedLevelOrigType : byte { OnHand = 0, Action = 1 }

    /// <summary>Basis of an inventory action's amount (sInvAction.dmBasisFlag).</summary>
    public enum DmFedBasisType : byte { Dm_Fed = 0, As_Fed = 1 }

    /// <summary>Kind of inventory action (sInvAction.type).</summary>
    public enum InvActionType : byte { InvAct_AsFed = 0, InvAct_AsFed_Contract = 1 }

    /// <summary>How a delivery's surcharge is given (sInvAction.surchargeType).</summary>
    public enum SurchargeTypeType : byte { Explicit_Cost = 0, Explicit_Weight = 1 }

    /// <summary>How the on-site gross weight was entered (sInvAction.onsiteGrossType).</summary>
    public enum OnsiteGrossTypeType : byte { Empty = 0, Explicitly_Chosen = 1, Net_Explicitly_Chosen = 2 }

    /// <summary>How the on-site tare weight was entered (sInvAction.onsiteTareType).</summary>
    public enum OnsiteTareTypeType : byte { Empty = 0, Explicitly_Chosen = 1 }

    /// <summary>Unit of an ingredient's inventory cost.</summary>
    public static class IngrInventoryType { public const int Dollar = 0; public const int DolPerLb = 1; public const int DolPerTon = 2; }

    /// <summary>deletedFlag of ingredient inventory and dry matter records.</summary>
    public enum RecItemFlag : byte { invRecNormal = 0, dmRecNormal = 0, invRecDeleted = 1, invRecOrphanDeleted = 2, invRecSeedDeleted = 3 }

    /// <summary>deletedFlag of pen milk and pen scale effect records.</summary>
    public enum RecordStatus { Regular = 0, Deleted = 1 }

    /// <summary>deletedFlag of summary descriptor records.</summary>
    public static class DB4RecordStatus { public const byte Active = 0; public const byte Deleted = 1; }

    public enum eDeleted : byte { No = 0, Yes = 1 }
    public enum DeleteFlag : byte { NotDeleted = 0, Deleted = 1 }
    public enum IsDeleted : byte { NotDeleted = 0, Deleted = 1 }
    public enum EZDeletedState { Active = 0, DeletedMark = 1 }
    public enum BoolEnum : byte { vFalse = 0, vTrue = 1 }
    public enum YesNo : byte { No = 0, Yes = 1 }
    public enum OkFlag { cOk = 0, cNotOk = 1 }
    public enum DevExempt { No = 0, Yes = 1 }
    public enum PenHdFlag { cHdFlag = 0, cPenFlag = 1 }
    public enum DMLocked { unlocked = 0, locked = 1 }
    public enum LoadExpected : byte { True = 0, False = 1 }
    public enum DeviceAutoSync : byte { Off = 0, On = 1 }

    /// <summary>Unit setting (sSettings.unitOfMeas): pounds (0) or kilograms (1).</summary>
    public static class EzUnitOfMeas { public const byte English = 0; public const byte Metric = 1; }

    /// <summary>Bits of a loading action's editedFlag.</summary>
    public enum EditedBits { AsFedAct = 0, DevExempt = 1 }

    /// <summary>Bits of an unloading action's editedFlag.</summary>
    public enum EditedFlags { ActFedAct = 0, DevExempt = 1, Count = 2 }

    /// <summary>Scale effect IDs written into loading scale effect actions (same numbers as ScaleEffects).</summary>
    public enum ScaleEffectType
    {
        PrePause = ScaleEffects.PrePause,
        PreMixingPause = ScaleEffects.PreMixingPause,
        PostMixingPause = ScaleEffects.PostMixingPause,
        SmallIngredientHandling = ScaleEffects.SmallIngrHandling,
        DurationBasedScaleEffect = ScaleEffects.Motion,
    }

    /// <summary>Special pen group IDs: int.MinValue plus the pen classification's number.</summary>
    public enum PenGroupIDSpecial
    {
        MilkingWithFreshHosp = int.MinValue + (int)PenClassification.MilkingWithFreshHosp,
        MilkingWithFresh = int.MinValue + (int)PenClassification.MilkingWithFresh,
        BulkTank = int.MinValue + (int)PenClassification.BulkTank,
        AllHosp = int.MinValue + (int)PenClassification.AllHosp,
    }

    /// <summary>Ingredient category of special ingredients (sIngr.category).</summary>
    public enum SpecialIngrCatgs : byte { Premix = 1 }

    /// <summary>Kind of a mobile device (sDevice.type).</summary>
    public enum SendReceiveType : byte { EzFeed = 0, EzMobile = 1 }

    /// <summary>Why a target load is missing (sLoadTgt.missingLoadBasis).</summary>
    public enum MissingLoadBasis : byte { None = 0, Alrarel = 1 }

    /// <summary>Target load kinds that the load history separates (sLoadTgt.type / status).</summary>
    public enum LoadStatus : byte
    {
        Completed = 0, Refused = 20, Missing = 21, TgtLoadXfer = 22, TgtLoad_Trunk = 23, FlexLoad_Bramevan = 24,
    }

    /// <summary>Feed record amount units.</summary>
    public static class FeedRecAmts
    {
        public enum RecAmtUnits { LB = 0, KG = 1 }
    }

    public static class LANNOLORConstants
    {
        /// <summary>The "no value" double.</summary>
        public const double NullValueDbl = double.MinValue;
    }
}

namespace RENREVIO.EzFeed.EzRecs
{
    /// <summary>How a loading scale effect action's length is measured (sLdingSeAct.type).</summary>
    public enum LdingSeActType { Time = 0, Rev = 1 }
}
