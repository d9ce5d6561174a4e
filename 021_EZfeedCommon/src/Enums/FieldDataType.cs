/*
 * Names the primitive kinds of field values. Each value type has a nullable twin; String and
 * ByteArray do not.
 */
namespace EZfeed.Common.Enums
{
    /// <summary>
    /// Specifies the primitive types of data
    /// </summary>
    public enum FieldDataType
    {
        Bool = 0,
        Byte = 1,
        Int16 = 2,
        Int32 = 3,
        Int64 = 4,
        String = 5,
        DateTime = 6,
        Double = 7,
        Float = 8,
        /// <summary>
        /// The nullable members start at 9 and follow the order of the plain members from Bool,
        /// skipping String.
        /// </summary>
        NullableBool = 9,
        NullableByte = 10,
        NullableInt16 = 11,
        NullableInt32 = 12,
        NullableInt64 = 13,
        NullableDateTime = 14,
        NullableDouble = 15,
        NullableFloat = 16,
        ByteArray = 17
    }
}
