/*
 * Exposes scale effect details keyed by ScaleEffectType, either as the whole dictionary or one
 * type at a time.
 */
using EZfeed.Common.Enums;
using System.Collections.Generic;

namespace EZfeed.Common.Interfaces
{
    public interface IScaleEffectHelper
    {
        Dictionary<ScaleEffectType, IScaleEffectDetail> ScaleEffects { get; }
        IScaleEffectDetail GetScaleEffect(ScaleEffectType type);
    }
}
