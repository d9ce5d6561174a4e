using System;

namespace EZfeedConversion.RecordConversions
{
    /// <summary>
    /// Value conversions between record fields (ticks, flag bytes, numbers) and sync model
    /// properties (DateTime, bool, enums, nullables).
    /// </summary>
    public static class ConversionHelpers
    {
        /// <summary>
        /// A record time in ticks as a DateTime; key times stored negated give the same date.
        /// </summary>
        public static DateTime ConvertToDateTime(long ticks)
        {
            return new DateTime(Math.Abs(ticks));
        }

        /// <summary>
        /// As ConvertToDateTime(long); no time gives DateTime.MinValue.
        /// </summary>
        public static DateTime ConvertToDateTime(long? ticks)
        {
            return ticks.HasValue ? ConvertToDateTime(ticks.Value) : DateTime.MinValue;
        }

        /// <summary>
        /// Converts value to T: ticks to DateTime and back, non-zero to true, numbers to enums
        /// and back, null to the default of T.
        /// </summary>
        public static T To<T>(object value)
        {
            Type type = Nullable.GetUnderlyingType(typeof(T)) ?? typeof(T);
            if (value == null)
                return default(T);
            if (value is DateTime)
                value = ((DateTime)value).Ticks;
            else if (value is bool)
                value = (bool)value ? 1 : 0;
            else if (value is Enum)
                value = Convert.ToInt64(value);

            object result;
            if (type == typeof(DateTime))
                result = ConvertToDateTime(Convert.ToInt64(value));
            else if (type == typeof(bool))
                result = Convert.ToInt64(value) != 0;
            else if (type.IsEnum)
                result = Enum.ToObject(type, Convert.ToInt64(value));
            else if (type == typeof(string))
                result = value.ToString();
            else
                result = Convert.ChangeType(value, type);
            return (T)result;
        }
    }
}
