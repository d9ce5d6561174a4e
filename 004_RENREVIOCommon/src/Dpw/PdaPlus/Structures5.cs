/*
 * Code lists for PdaPlus entries. Type starts at 1, so default(Type) names no member. HthMacro and
 * LeftHMacro number their columns from 0 and place Cursor last, at 7 and 5.
 */
namespace RENREVIO.Common.Dpw.PdaPlus
{
    public enum Type
    {
        VetChk = 1,
        Dry = 2,
        LeftHerd = 3,
        BreedingHealthStrings = 4
    }

    public enum DeList
    {
        Macro,
        Columnar
    }

    public enum HthMacro
    {
        Code = 0,
        Label = 1,
        OkB = 2,
        Vet = 3,
        Misc = 4,
        DCC = 5,
        Health = 6,
        Cursor = 7
    }

    public enum LeftHMacro
    {
        Code = 0,
        Label = 1,
        Status = 2,
        Reason = 3,
        Health = 4,
        Cursor = 5
    }

    public enum Lists
    {
        Macro = 0,
        OKB = 1,
        VetChk = 2,
        Misc = 3,
        Health = 4
    }
}
