/*
 * Four string-change handling options numbered 0 to 3; Ignore is the default.
 */
namespace RENREVIO.Common.PdaPlus
{
    public enum StringChgOpt
    {
        Ignore, StringChg, AlertIgnore, AlertChg
    }
}
