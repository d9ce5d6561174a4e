using EZfeed.Common.Data_Models;

namespace EZfeed.Common.Interfaces.DataModelInterfaces
{
    /// <summary>
    /// Represents a LoadScaleEffectIngredientModel; by applying field labels for ease of use
    /// </summary>
    public interface ILoadIngredientModel
    {
        /// <summary>
        /// IngredientId
        /// </summary>
        int IngredientId { get; }
        /// <summary>
        /// IngredientName
        /// </summary>
        string IngredientName { get; }
        /// <summary>
        /// IngredientNameShort
        /// </summary>
        string IngredientNameShort { get; }
        /// <summary>
        /// AmountTarget
        /// </summary>
        float? AmountTarget { get; set; }
        /// <summary>
        /// AmountAdjusted
        /// </summary>
        float? AmountAdjusted { get; set; }
        /// <summary>
        /// AmountActual
        /// </summary>
        float? AmountActual { get; set; }
        /// <summary>
        /// IngredientDryMatterPct
        /// </summary>
        double? IngredientDryMatterPct { get; }
        /// <summary>
        /// IsFinished
        /// </summary>
        bool IsFinished { get; }
    }
}
