namespace Conversions.VirtualHerd
{
    /// <summary>
    /// Kind of animal; Animal.AnimalType is null when the source does not say.
    /// </summary>
    public enum AnimalType
    {
        Calf,
        Heifer,
        Cow,
        Bull
    }

    /// <summary>
    /// Kind of sensor alarm, matching the risks of MeasurementType.
    /// </summary>
    public enum AlarmType
    {
        Heat,
        Ketosis,
        Mastitis
    }
}
