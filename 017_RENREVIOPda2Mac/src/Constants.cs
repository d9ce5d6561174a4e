/*
 * Five int-backed enums giving named integer values, each numbered from zero except Type, which
 * starts at one.
 */
namespace RENREVIO.Pda2Mac{
    enum DeList:int { Macro = 0, Columnar = 1 }
    enum HthMacro: int { Code = 0, Label = 1, OkB = 2, Vet = 3, Misc = 4, DCC = 5, Health = 6, Cursor = 7 };
    enum LeftHMacro: int { Code = 0, Label = 1, Status = 2, Reason = 3, Health = 4, Cursor = 5 }
    enum Lists: int { Macro = 0, OKB = 1, VetChk = 2, Misc = 3, Health = 4 }
    /// <summary>
    /// No member has value zero, so default(Type) matches none of the named members.
    /// </summary>
    enum Type: int { VetChk = 1, Dry = 2, LeftHerd = 3, BreedingHealthStrings = 4 }
}
