using System;

namespace EZfeed.Common.Enums
{
    /// <summary>
    /// Specifies what EZfeed should do to handle the case of not being able to load the entire amount of an unload in a single load
    /// </summary>
    [Flags]
    public enum FlexExtraLoadedActions : byte
    {
        /// <summary>
        /// Flag values can combine; for example, GiveExtraToSelectedPens | PickPens is 5. None is
        /// zero and matches nothing by HasFlag.
        /// </summary>
        None = 0,
        GiveExtraToSelectedPens = 1,
        DecideLater = 2,
        PickPens = 4
    }
}
