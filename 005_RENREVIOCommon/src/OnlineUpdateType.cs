/*
 * Byte-backed update type codes with gaps between values. Each fits in one byte, and 0 matches no
 * member.
 */
namespace RENREVIO.Common
{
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
}
