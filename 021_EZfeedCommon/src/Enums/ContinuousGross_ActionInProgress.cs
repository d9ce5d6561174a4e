/*
 * Byte codes for the continuous gross action in progress. None is 0, and each action is numbered
 * within its own block of ten, grouped into master start, pre, main and post process regions.
 */
using System;

namespace EZfeed.Common.Enums
{
    public enum ContinuousGross_ActionInProgress : Byte
    {
        None = 0,

        #region Master Start Of Mixing Process

        /// <summary>
        /// Each action has three members, Start, In and End, ending in the digits 1, 2 and 3 of its
        /// block. For example, Recipe runs 51, 52, 53 and LoadPause_Pre runs 81, 82, 83.
        /// </summary>
        PrePause_Start = 1,
        PrePause_In = 2,
        PrePause_End = 3,
        
        #endregion

        
        #region Pre Process
        
        PreMixingPause_Start = 11,
        PreMixingPause_In = 12,
        PreMixingPause_End = 13,

        
        PostMixingPause_Start = 21,
        PostMixingPause_In = 22,
        PostMixingPause_End = 23,
        
        
        SmallIngrNotInclude_Start = 31,
        SmallIngrNotInclude_In = 32,
        SmallIngrNotInclude_End = 33,


        SmallIngrIncludeWithNext_Start = 41,
        SmallIngrIncludeWithNext_In = 42,
        SmallIngrIncludeWithNext_End = 43,

        #endregion
        
        
        #region Main Process

        Recipe_Start = 51,
        Recipe_In = 52,
        Recipe_End = 53,

        Add2Rfsl_Start = 61,
        Add2Rfsl_In = 62,
        Add2Rfsl_End = 63,

        #endregion


        #region Post Process

        LoadPause_PostLoadingMixing_Start = 71,
        LoadPause_PostLoadingMixing_In = 72,
        LoadPause_PostLoadingMixing_End = 73,

        LoadPause_Pre_Start = 81,
        LoadPause_Pre_In = 82,
        LoadPause_Pre_End = 83,

        /// <summary>
        /// The highest member is 93, well within the Byte range of 0 to 255.
        /// </summary>
        LoadPause_PreUnloadingMixing_Start = 91,
        LoadPause_PreUnloadingMixing_In = 92,
        LoadPause_PreUnloadingMixing_End = 93,

        #endregion
    }
}
