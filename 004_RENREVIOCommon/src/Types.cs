/*
 * Declares two enumerations: byte-sized online update codes with fixed, gapped values, and the
 * three section kinds of a standard byte string.
 */
namespace RENREVIO.Common
{
    /// <summary>
    /// Casting a byte that is not listed here yields an unnamed value rather than an error.
    /// </summary>
    public enum OnlineUpdateType : byte
    {
        STATUS = 7,
        CALVING = 9,
        LEAVING = 11,
        ENROLLMENT = 13,
        STRINGCHANGE = 14,
        HEALTH = 15,
        PLANNEDSIRES = 16,
        REPLACEFIELDS = 80,
        PTA = 82,
        PREVLACT = 83,
        NEWPCRECS = 84,
        BREEDING = 131,
        VETCHECK = 133
    }

    /// <summary> Standard byte string sections </summary>
    public enum SbnSectType
    {
        Numeric = 0,
        Alpha = 1,
        Other = 2
    }
}
