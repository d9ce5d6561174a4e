namespace Conversions.Persistent
{
    /// <summary>
    /// Written as the AnimalType attribute of a FlatAnimal; atUnknown is left out of the file.
    /// </summary>
    public enum AnimalType
    {
        atUnknown,
        atCalf,
        atHeifer,
        atCow,
        atBull
    }

    /// <summary>
    /// Kind of a ReproductionEvent: the events whose dates a FlatAnimal carries.
    /// </summary>
    public enum ReproductionType
    {
        rtUnknown,
        rtHeat,
        rtInsemination,
        rtPregCheck,
        rtDryOff,
        rtCalving
    }

    /// <summary>
    /// Kind of an AnimalMovement, as the virtual herd's MovementType.
    /// </summary>
    public enum MovementType
    {
        mtUnknown,
        mtBirth,
        mtPurchase,
        mtDeparture,
        mtDead
    }
}
