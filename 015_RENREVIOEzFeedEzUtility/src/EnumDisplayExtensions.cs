/*
 * Lets any enum value return its DisplayName attribute text as an extension method by passing it
 * on to CustomAttrib.
 */
using System;

namespace RENREVIO.EzFeed.EzUtility
{
    public static class EnumDisplayExtensions
    {
        /// <summary>The member's DisplayName attribute text (CustomAttrib.GetDisplayName).</summary>
        public static string GetDisplayName(this Enum value)
        {
            return CustomAttrib.GetDisplayName(value);
        }
    }
}
