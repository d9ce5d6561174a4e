/*
 * Lists the kinds of batching interface, each with a Description text, numbered 0 to 5 in
 * declaration order.
 */
using System;
using System.ComponentModel;

namespace RENREVIO.EzFeed.EzUtility
{
    /// <summary>
    /// The underlying type is short, so each value must fit in 16 bits.
    /// </summary>
    public enum ExternalSystemType : short
    {
        [Description("Manual")]
        Manual,

        [Description("Micro")]
        Micro,

        [Description("Standard External Batching Interface")] 
        External,

        [Description("Simply Controls Interface")]
        SimplyControls,

        [Description("Micro - Type 2")]
        Micro2,

        [Description("Standard External Batching Interface (v2)")]
        StandardV2

    }


}
