using RENREVIO.Ctrls;

namespace RENREVIO.EzFeed.EzUtility {
    /// <summary>
    /// These values sit at the top of the int range, so they do not clash with ordinary group
    /// values counting up from 0. For example, Custom is int.MaxValue - 1, which is 2147483646.
    /// </summary>
    public enum IngrGroupType {
        All = int.MaxValue,
        Custom = int.MaxValue - 1,
        AutoCategory = int.MaxValue - 2
    }

    /// <summary>
    /// The last attribute argument gives the display order, which differs from declaration order.
    /// For example, Premix is declared last but has order 3, and None has order 11, so it is shown
    /// last.
    /// </summary>
    public enum IngrCategory {
        [IngrCategoryAttribute("NotClassified", true, true, 11)]
        None,
        [IngrCategoryAttribute("Hay", true, true, 0)]
        Hays,
        [IngrCategoryAttribute("Silage", true, true, 1)]
        Silages,
        [IngrCategoryAttribute("Grain", true, true, 2)]
        Grains,
        [IngrCategoryAttribute("Fat", true, true, 4)]
        Fats,
        [IngrCategoryAttribute("Plant Protein", true, true, 5)]
        PlantProtein,
        [IngrCategoryAttribute("Animal Protein", true, true, 6)]
        AnimalProtein,
        [IngrCategoryAttribute("By-Product", true, true, 7)]
        ByProducts,
        [IngrCategoryAttribute("Vitamin & Mineral", true, true, 8)]
        VitaminsMinerals,
        [IngrCategoryAttribute("Calf Feed", true, true, 9)]
        CalfFeeds,
        [IngrCategoryAttribute("Other", true, true, 10)]
        Other,
        [IngrCategoryAttribute("Premix", true, true, 3)]
        Premix,
    }

    public enum IngrDeliveryBasis {
        AsfedDefault, // Means the user has the option of changing between asfed or dmfed delivery basis.
        AsfedAlways,
        DmfedDefault, // Means the user has the option of changing between asfed or dmfed delivery basis.
        DmfedAlways,
    }

    /// <summary>
    /// The names say PerTon, but the comments describe it as per unit.
    /// </summary>
    public enum IngrDeliverySurchargeType {
        PerTonDefault, // Means the user has the option of changing between per unit and per load
        PerTonAlways, // Means is always per unit and user cannot change
        PerLoadDefault, // Means the user has the option of changing between per unit and per load
        PerLoadAlways, // Means is always per load and user cannot change
    }
}
