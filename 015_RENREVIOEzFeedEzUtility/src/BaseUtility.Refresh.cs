/*
 * Declares the abstract Refresh operation, returning EZRC, that each concrete BaseUtility subclass
 * must implement.
 */
using RENREVIO.EzFeed;

namespace RENREVIO.EzFeed.EzUtility
{
    public abstract partial class BaseUtility
    {
        #region Implementation
        public abstract EZRC Refresh();
        #endregion
    }
}
