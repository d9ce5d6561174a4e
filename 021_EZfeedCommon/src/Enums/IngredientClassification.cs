/*
 * Byte-sized ingredient categories. None is zero, which is the default of an unset field.
 */
namespace EZfeed.Common.Enums
{
    /// <summary>
    /// Specifies the Ingredient classification
    /// </summary>
    public enum IngredientClassification : byte
    {
        None = 0,
        Hays = 1,
        Silages = 2,
        Grains = 3,
        Fats = 4,
        PlantProtein = 5,
        AnimalProtein = 6,
        ByProducts = 7,
        VitaminsMinerals = 8,
        CalfFeeds = 9,
        Other = 10,
        /// <summary>
        /// Premix is numbered after Other, so numeric order does not put Other last.
        /// </summary>
        Premix = 11
    }
}
