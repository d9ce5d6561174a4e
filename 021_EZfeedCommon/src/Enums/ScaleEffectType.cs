namespace EZfeed.Common.Enums
{
    /// <summary>
    /// The type of a scale effect.
    /// </summary>
    public enum ScaleEffectType : byte
    {
        /// <summary>
        /// None (0) is the default value for an unset scale effect type.
        /// </summary>
        None = 0,
        PrePause = 1,
        PreMixingPause = 2,
        PostMixingPause = 3,
        SmallIngredient = 4,
        Motion = 5,
        MidIngrRevControl = 6,
        ScaleTolerance = 7
    }
}
