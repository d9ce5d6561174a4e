/*
 * Pairs a property name with the binary data type that decides how it is written and read.
 */
namespace EZfeed.Common.Data_Models
{
    public class FieldInfo
    {
        public FieldInfo( string name, Enums.FieldDataType dataType )
        {
            Name = name;
            DataType = dataType;
        }

        public string Name { get; private set; }
        public Enums.FieldDataType DataType { get; private set; }
    }
}
