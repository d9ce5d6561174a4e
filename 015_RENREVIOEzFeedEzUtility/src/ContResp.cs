using System.Linq;

namespace RENREVIO.EzFeed.EzUtility
{
    /// <summary>
    /// Bit values, so Ingr | Pen == 3 means both. There is no [Flags] attribute.
    /// </summary>
    public enum ContResp_IngrPenFlag
    {
        None = 0,
        Ingr = 1 << 0,
        Pen = 1 << 1
    }

    /// <summary>
    /// Each action takes one decade: Start ends in 1, In in 2, End in 3. Example: Recipe_In = 52,
    /// so value / 10 gives action 5 and value % 10 gives phase 2. PrePause runs 1..3, and None is
    /// 0.
    /// </summary>
    public enum ContResp_ActionInProgress : int
    {
        None = 0,        // None = no action during operation if host disconnected
        PrePause_Start,     // Start   = initial request, recieved request comand from host 
        PrePause_In,        // In      = handled during operation 1) get info(query related tables)/pause container, 
        PrePause_End,       // End     = complete the request 1) send response to host, 2) wait for host resume command

        PreMixingPause_Start = 11,
        PreMixingPause_In,
        PreMixingPause_End,

        PostMixingPause_Start = 21,
        PostMixingPause_In,
        PostMixingPause_End,
        
        SmallIngrNotInclude_Start = 31,
        SmallIngrNotInclude_In,
        SmallIngrNotInclude_End,

        SmallIngrIncludeWithNext_Start = 41,
        SmallIngrIncludeWithNext_In,
        SmallIngrIncludeWithNext_End,

        Recipe_Start = 51,
        Recipe_In,
        Recipe_End,

        Add2Rfsl_Start = 61,
        Add2Rfsl_In,
        Add2Rfsl_End,

        LoadPause_PostLoadingMixing_Start = 71,
        LoadPause_PostLoadingMixing_In,
        LoadPause_PostLoadingMixing_End,

        LoadPause_Pre_Start = 81,
        LoadPause_Pre_In,
        LoadPause_Pre_End,

        LoadPause_PreUnloadingMixing_Start = 91,
        LoadPause_PreUnloadingMixing_In,
        LoadPause_PreUnloadingMixing_End,
    }
}
