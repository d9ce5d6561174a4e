using EZfeed.Common.Data_Models;
using EZfeed.Common.Enums;

namespace EZfeed.Common.Interfaces.DataModelInterfaces
{
    /// <summary>
    /// Represents a LoadScaleEffectPenModel; by applying field labels for ease of use
    /// </summary>
    public interface ILoadPenModel
    {
        /// <summary>
        /// PenId
        /// </summary>
        int? PenId { get; }
        /// <summary>
        /// PenName
        /// </summary>
        string PenName { get; }
        /// <summary>
        /// PenNameShort
        /// </summary>
        string PenNameShort { get; }
        /// <summary>
        /// AmountTarget
        /// </summary>
        float? AmountTarget { get; }
        /// <summary>
        /// AmountAdjusted
        /// </summary>
        float? AmountAdjusted { get; set; }
        /// <summary>
        /// AmountActual
        /// </summary>
        float? AmountActual { get; set; }
        /// <summary>
        /// Status
        /// </summary>
        LoadStatus? Status { get; set; }

    }
}
