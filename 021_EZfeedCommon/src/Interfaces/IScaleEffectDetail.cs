using EZfeed.Common.Data_Models;
using EZfeed.Common.Enums;
using System;

namespace EZfeed.Common.Interfaces
{
    /// <summary>
    /// Specifies the properties of a ScaleEffect
    /// </summary>
    public interface IScaleEffectDetail
    {
        /// <summary>
        /// The unique Id of this ScaleEffect instance.
        /// </summary>
        int ScaleEffectDetailId { get; set; }
        /// <summary>
        /// Specifies whether this ScaleEffect will automatically start when reached or if the operator needs to press AuditStart to start
        /// </summary>
        ///<remarks> If added to a FeedingScenario Creates FeedingScenarioPenFeedings or FeedingScenarioPenFeedingIngredients, FeedingScenarios</remarks>
        bool AutoAdvance { get; set; }
        /// <summary>
        /// Specifies whether this ScaleEffect will be presented to the operator if not overridden at the time of adding with the indicator.
        /// </summary>
        bool Overridable { get; set; }
        /// <summary>
        /// Specifies the type of Length being specified for this ScaleEffect.
        /// </summary>
        LengthType LengthType { get; set; }
        /// <summary>
        /// Specifies the length of this ScaleEffect; in seconds or revolutions, depending on the <paramref name="LengthType"/>.
        /// </summary>
        int Length { get; set; }
        /// <summary>
        /// Set to true if this ScaleEffect includes the Gross and Revolutions of the next Action (usually an Ingredient except on the last action)
        /// </summary>
        bool IncludeWithNextAction { get; set; }
        /// <summary>
        /// The id of the ExternalBatchingSystem associated with this ScaleEffect (if any; else null)
        /// </summary>
        int? ExternalBatchingSystemId { get; set; }
        /// <summary>
        /// The start type for an External Batching System.
        /// </summary>
        ExternalBatchingSystemStartType? ExternalBatchingSystemStartType { get; set; }
        /// <summary>
        /// The MixerId of the mixer to which this scalEffect belongs.
        /// </summary>
        int MixerId { get; set; }
        /// <summary>
        /// The type of ScaleEffect that this dataModel represents.
        /// </summary>
        ScaleEffectType ScaleEffectType { get; set; }
        /// <summary>
        /// The status of this ScaleEffect.
        /// </summary>
        Status Status { get; set; }
        /// <summary>
        /// Retains the Start time for the Scale Effect, set to null for Revolution only. 
        /// </summary>
        /// <remarks>
        /// If LengthType is Duration;
        ///     then this is the required time of all previous action when feeding stops the time action ends.
        /// If Length Type is Revolutions;
        ///     then the actual time is HIGHLY influenced by the speed of the mixer.Set to null if revolutions were used.
        /// </remarks> 
        DateTime? TimeStart { get; set; }
        /// <summary>
        /// Retains the End time for the Scale Effect, set to null for Revolution only
        /// </summary>
        /// <remarks>
        /// If LengthType is Duration
        ///     then this is the required time of all previous action when feeding stops the time action ends.
        /// If Length Type is Revolutions
        ///     then the actual time is HIGHLY influenced by the speed of the mixer.Set to null if revolutions were used.
        /// </remarks> 
        DateTime? TimeEnd { get; set; }
        /// <summary>
        /// Retains the Gross Weight at the beginning of the Scale Effect, set to null for Time only.
        /// </summary>
        /// <remarks>
        /// If the Length type is duration, the value varies with the input added.
        /// ------if the Grain Increments 25lbs. Pause time is the required amount of time for the previous action to finish. The Gross weight will not have increased.
        /// ------if the Hay Increments 10lbs. Pause time is the required amount of time for the previous action to finish. The Gross weight will have increased.
        /// If the length type is Revolutions, the Start Gross was the gross when the Default action was added. 
        ///</remarks>
        int? GrossStart { get; set; }
        /// <summary>
        /// Retains the Gross Weight at the end of the Scale Effect, set to null for Time only.
        /// </summary>
        /// <remarks>
        /// If the Length type is duration, the value varies with the input added
        ///    if the Grain Increments 25lbs. Pause time is the required amount of time for the previous action to finish. The Gross weight will not have increased.
        ///    if the Hay Increments 10lbs. Pause time is the required amount of time for the previous action to finish. The Gross weight will have increased
        /// If the length type is Revolutions, the Start Gross was the gross when the Default action was added.
        ///</remarks>
        int? GrossEnd { get; set; }
        /// <summary>
        /// Retains the Beginning Revolutions of the Scale Effect, set to null for Time only
        /// </summary>
        int? RevsStart { get; set; }
        /// <summary>
        /// The ending revolutions of the scale effect. It pairs with RevsStart, so the revolutions
        /// counted are RevsEnd minus RevsStart, e.g. 140 - 100 = 40.
        /// </summary>
        int? RevsEnd { get; set; }

        /// <summary>
        /// The status of the load that this scale effect ran within.
        /// </summary>
        LoadStatus LoadStatus { get; set; }
        /// <summary>
        /// The date and time of the load that this scale effect ran within.
        /// </summary>
        DateTime LoadDateTime { get; set; }
        /// <summary>
        /// The Primary Key of the LoadScaleEffectActual that this ScalEffect is associated with
        /// </summary>
        int LoadActualId { get; set; }
        /// <summary>
        /// The length actually reached, in the same unit as LengthType (seconds or revolutions). It
        /// can be compared against the configured Length.
        /// </summary>
        int ActualLength { get; set; }

        /// <summary>
        /// The user recorded against this scale effect.
        /// </summary>
        int UserId { get; set; }
        /// <summary>
        /// The device recorded against this scale effect.
        /// </summary>
        int DeviceId { get; set; }
    }
}
