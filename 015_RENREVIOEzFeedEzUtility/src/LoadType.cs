/*
 * Byte-backed load kinds numbered 0 to 15 with no gaps, with PreMix and RfslAdd as aliases.
 */
namespace RENREVIO.EzFeed.EzUtility {
    public enum LoadType : byte {
        Standard,
        Jake,
        GetRfsl,
        Add2Rfsl,
        Premix,
        FlexLoad,
        FlexLoad_Add2Rfsl,
        FlexLoad_Jake,
        PreMix = Premix,
        /// <summary>
        /// Without the explicit 8, Flush would follow the alias as 5 and clash with FlexLoad.
        /// </summary>
        Flush = 8,
        Gain,
        MicroIngr,
        Virtual,
        RfslAdd = Add2Rfsl,
        Rfsl_LD_Cont = 12,
        Rfsl_LD_Cont_AddSecond = 13,
        Downtime = 14,
        FlexLoad_Bramevan = 15,
    }
}
