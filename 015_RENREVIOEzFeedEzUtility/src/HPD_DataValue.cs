/*
 * Lists the data items that can fill a Value field and tags each with two attributes:
 * HPDInfo_DisplayIf gives its display condition and RequiredInfo gives the extra data it needs, as
 * flags joined with |. Members fall into three families by prefix: Count under CurTgtBen, DailyTtl
 * under CurAct_NoRtnsOrDay and IndivFdng under CurAvg_NoRtnsOrDay. No member sets a value, so each
 * takes its position from 0, with Count as 0 and IndivFdng_Diff as 31. Inserting or reordering
 * members shifts the number of every member after it.
 */
using RENREVIO.Common;

namespace RENREVIO.EzFeed.EzUtility {
    /// <summary>
    /// These valid Data Items are generally for any field called 'Value'.
    /// </summary>
    public enum HPD_DataValue {
        /// <summary>
        /// Count needs no extra data, and its single change variant below needs only
        /// ChangeFromPrevValue.
        /// </summary>
        [HPDInfo_DisplayIf(HPDInfo_DisplayIfDetail.CurTgtBen)]
        [RequiredInfo(RequiredInfoDetail.None)]
        Count,
        [HPDInfo_DisplayIf(HPDInfo_DisplayIfDetail.CurTgtBen)]
        [RequiredInfo(RequiredInfoDetail.ChangeFromPrevValue)]
        Count_ChangeFromPrev,
        /// <summary>
        /// Target members need no actual data, and their ChangeFromPrev and PercChangeFromPrev
        /// variants add ChangeFromPrevValue. In every such pair in this enum, both variants carry
        /// the same flags.
        /// </summary>
        [HPDInfo_DisplayIf(HPDInfo_DisplayIfDetail.CurAct_NoRtnsOrDay)]
        [RequiredInfo(RequiredInfoDetail.None)]
        DailyTtl_TgtIntake,
        [HPDInfo_DisplayIf(HPDInfo_DisplayIfDetail.CurAct_NoRtnsOrDay)]
        [RequiredInfo(RequiredInfoDetail.ChangeFromPrevValue)]
        DailyTtl_TgtIntake_ChangeFromPrev,
        [HPDInfo_DisplayIf(HPDInfo_DisplayIfDetail.CurAct_NoRtnsOrDay)]
        [RequiredInfo(RequiredInfoDetail.ChangeFromPrevValue)]
        DailyTtl_TgtIntake_PercChangeFromPrev,
        /// <summary>
        /// Act members need ActInfo, and each change variant adds ChangeFromPrevValue on top of it,
        /// so DailyTtl_ActIntake_ChangeFromPrev needs both flags.
        /// </summary>
        [HPDInfo_DisplayIf(HPDInfo_DisplayIfDetail.CurAct_NoRtnsOrDay)]
        [RequiredInfo(RequiredInfoDetail.ActInfo)]
        DailyTtl_ActIntake,
        [HPDInfo_DisplayIf(HPDInfo_DisplayIfDetail.CurAct_NoRtnsOrDay)]
        [RequiredInfo(RequiredInfoDetail.ActInfo | RequiredInfoDetail.ChangeFromPrevValue)]
        DailyTtl_ActIntake_ChangeFromPrev,
        [HPDInfo_DisplayIf(HPDInfo_DisplayIfDetail.CurAct_NoRtnsOrDay)]
        [RequiredInfo(RequiredInfoDetail.ActInfo | RequiredInfoDetail.ChangeFromPrevValue)]
        DailyTtl_ActIntake_PercChangeFromPrev,
        /// <summary>
        /// Members with the 2 form add ActInfo2, and in this enum ActInfo2 never appears without
        /// ActInfo.
        /// </summary>
        [HPDInfo_DisplayIf(HPDInfo_DisplayIfDetail.CurAct_NoRtnsOrDay)]
        [RequiredInfo(RequiredInfoDetail.ActInfo | RequiredInfoDetail.ActInfo2)]
        DailyTtl_ActIntake2,
        [HPDInfo_DisplayIf(HPDInfo_DisplayIfDetail.CurAct_NoRtnsOrDay)]
        [RequiredInfo(RequiredInfoDetail.ActInfo | RequiredInfoDetail.ChangeFromPrevValue | RequiredInfoDetail.ActInfo2)]
        DailyTtl_ActIntake2_ChangeFromPrev,
        [HPDInfo_DisplayIf(HPDInfo_DisplayIfDetail.CurAct_NoRtnsOrDay)]
        [RequiredInfo(RequiredInfoDetail.ActInfo | RequiredInfoDetail.ChangeFromPrevValue | RequiredInfoDetail.ActInfo2)]
        DailyTtl_ActIntake2_PercChangeFromPrev,
        /// <summary>
        /// Diff members need ActInfo only, and unlike the intake members they have no
        /// ChangeFromPrev variants.
        /// </summary>
        [HPDInfo_DisplayIf(HPDInfo_DisplayIfDetail.CurAct_NoRtnsOrDay)]
        [RequiredInfo(RequiredInfoDetail.ActInfo)]
        DailyTtl_IntakeDiff,
        [HPDInfo_DisplayIf(HPDInfo_DisplayIfDetail.CurAct_NoRtnsOrDay)]
        [RequiredInfo(RequiredInfoDetail.ActInfo | RequiredInfoDetail.ActInfo2)]
        DailyTtl_IntakeDiff2,
        /// <summary>
        /// The Rfsl block repeats the intake pattern, except that DailyTtl_TgtRfsl has no
        /// ChangeFromPrev variants.
        /// </summary>
        [HPDInfo_DisplayIf(HPDInfo_DisplayIfDetail.CurAct_NoRtnsOrDay)]
        [RequiredInfo(RequiredInfoDetail.None)]
        DailyTtl_TgtRfsl,
        [HPDInfo_DisplayIf(HPDInfo_DisplayIfDetail.CurAct_NoRtnsOrDay)]
        [RequiredInfo(RequiredInfoDetail.ActInfo)]
        DailyTtl_ActRfsl,
        [HPDInfo_DisplayIf(HPDInfo_DisplayIfDetail.CurAct_NoRtnsOrDay)]
        [RequiredInfo(RequiredInfoDetail.ActInfo | RequiredInfoDetail.ChangeFromPrevValue)]
        DailyTtl_ActRfsl_ChangeFromPrev,
        [HPDInfo_DisplayIf(HPDInfo_DisplayIfDetail.CurAct_NoRtnsOrDay)]
        [RequiredInfo(RequiredInfoDetail.ActInfo | RequiredInfoDetail.ChangeFromPrevValue)]
        DailyTtl_ActRfsl_PercChangeFromPrev,
        [HPDInfo_DisplayIf(HPDInfo_DisplayIfDetail.CurAct_NoRtnsOrDay)]
        [RequiredInfo(RequiredInfoDetail.ActInfo | RequiredInfoDetail.ActInfo2)]
        DailyTtl_ActRfsl2,
        [HPDInfo_DisplayIf(HPDInfo_DisplayIfDetail.CurAct_NoRtnsOrDay)]
        [RequiredInfo(RequiredInfoDetail.ActInfo | RequiredInfoDetail.ChangeFromPrevValue | RequiredInfoDetail.ActInfo2)]
        DailyTtl_ActRfsl2_ChangeFromPrev,
        [HPDInfo_DisplayIf(HPDInfo_DisplayIfDetail.CurAct_NoRtnsOrDay)]
        [RequiredInfo(RequiredInfoDetail.ActInfo | RequiredInfoDetail.ChangeFromPrevValue | RequiredInfoDetail.ActInfo2)]
        DailyTtl_ActRfsl2_PercChangeFromPrev,
        [HPDInfo_DisplayIf(HPDInfo_DisplayIfDetail.CurAct_NoRtnsOrDay)]
        [RequiredInfo(RequiredInfoDetail.ActInfo)]
        DailyTtl_RfslDiff,
        [HPDInfo_DisplayIf(HPDInfo_DisplayIfDetail.CurAct_NoRtnsOrDay)]
        [RequiredInfo(RequiredInfoDetail.ActInfo | RequiredInfoDetail.ActInfo2)]
        DailyTtl_RfslDiff2,
        /// <summary>
        /// The PercDailyTtl trio follows the same flag rule: the target needs nothing, the actual
        /// needs ActInfo and the 2 form adds ActInfo2.
        /// </summary>
        [HPDInfo_DisplayIf(HPDInfo_DisplayIfDetail.CurAct_NoRtnsOrDay)]
        [RequiredInfo(RequiredInfoDetail.None)]
        DailyTtl_TgtRfslPercDailyTtl,
        [HPDInfo_DisplayIf(HPDInfo_DisplayIfDetail.CurAct_NoRtnsOrDay)]
        [RequiredInfo(RequiredInfoDetail.ActInfo)]
        DailyTtl_ActRfslPercDailyTtl,
        [HPDInfo_DisplayIf(HPDInfo_DisplayIfDetail.CurAct_NoRtnsOrDay)]
        [RequiredInfo(RequiredInfoDetail.ActInfo | RequiredInfoDetail.ActInfo2)]
        DailyTtl_ActRfsl2PercDailyTtl,
        /// <summary>
        /// IndivFdng members use the CurAvg_NoRtnsOrDay condition and have no 2 forms and no Rfsl
        /// items.
        /// </summary>
        [HPDInfo_DisplayIf(HPDInfo_DisplayIfDetail.CurAvg_NoRtnsOrDay)]
        [RequiredInfo(RequiredInfoDetail.None)]
        IndivFdng_Tgt,
        [HPDInfo_DisplayIf(HPDInfo_DisplayIfDetail.CurAvg_NoRtnsOrDay)]
        [RequiredInfo(RequiredInfoDetail.ChangeFromPrevValue)]
        IndivFdng_Tgt_ChangeFromPrev,
        [HPDInfo_DisplayIf(HPDInfo_DisplayIfDetail.CurAvg_NoRtnsOrDay)]
        [RequiredInfo(RequiredInfoDetail.ChangeFromPrevValue)]
        IndivFdng_Tgt_PercChangeFromPrev,
        [HPDInfo_DisplayIf(HPDInfo_DisplayIfDetail.CurAvg_NoRtnsOrDay)]
        [RequiredInfo(RequiredInfoDetail.ActInfo)]
        IndivFdng_Act,
        [HPDInfo_DisplayIf(HPDInfo_DisplayIfDetail.CurAvg_NoRtnsOrDay)]
        [RequiredInfo(RequiredInfoDetail.ActInfo | RequiredInfoDetail.ChangeFromPrevValue)]
        IndivFdng_Act_ChangeFromPrev,
        [HPDInfo_DisplayIf(HPDInfo_DisplayIfDetail.CurAvg_NoRtnsOrDay)]
        [RequiredInfo(RequiredInfoDetail.ActInfo | RequiredInfoDetail.ChangeFromPrevValue)]
        IndivFdng_Act_PercChangeFromPrev,
        /// <summary>
        /// This is the last member, with value 31, so members appended after it leave the existing
        /// numbers unchanged.
        /// </summary>
        [HPDInfo_DisplayIf(HPDInfo_DisplayIfDetail.CurAvg_NoRtnsOrDay)]
        [RequiredInfo(RequiredInfoDetail.ActInfo)]
        IndivFdng_Diff,
    }
}
