/*
 * Declares a marker attribute with no data or behavior.
 */
using System;

namespace EZfeed.Common.Data_Models
{
    public class IgnoreAttribute : Attribute
    {
        public IgnoreAttribute()
        {
        }
    }
}
