/*
 * Byte marker for ingredient, pen or neither, with None as 0.
 */
using System;

namespace EZfeed.Common.Enums
{
    public enum ContinuousGross_IngrPenFlag : Byte
    {
        None = 0,
        Ingr = 1,
        Pen = 2
    }
}
