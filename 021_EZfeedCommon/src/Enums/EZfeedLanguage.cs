/*
 * Byte language codes, English 0 and Spanish 1; the enum's default value is English.
 */
using System;

namespace EZfeed.Common.Enums
{
    public enum EZfeedLanguage : Byte
    {
        English = 0,
        Spanish = 1
    }
}
