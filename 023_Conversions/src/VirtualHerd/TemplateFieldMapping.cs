using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Conversions.VirtualHerd
{
    /// <summary>
    /// Serialization is opt-in under DataContract, so only DataMember properties are written. Id
    /// has no DataMember, so a stored mapping comes back with Id 0 and needs it assigned again
    /// after loading.
    /// </summary>
    [DataContract]
    public class TemplateFieldMapping
    {
        /// <summary>
        /// Unique template_datatable_columns record id
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// Name of Track internal table that the source field will be stored in
        /// </summary>
        [DataMember]
        public string TableName { get; set; }

        /// <summary>
        /// Optional criteria used to determine whether the source file contains
        /// the source field defined by this TemplateFieldMapping
        /// </summary>
        [DataMember]
        public MatchCondition MatchCondition { get; set; }

        /// <summary>
        /// Name or number-base-1 index of source field in data table,
        /// EXCLUDING internal columns
        /// </summary>
        [DataMember]
        public object SourceNameOrIndex { get; set; }

        /// <summary>
        /// Indicates whether the source file contains header names that can be used dynamically
        /// to map fields to a destination column
        /// </summary>
        [DataMember]
        public bool HasHeader { get; set; }

        /// <summary>
        /// Nullable number of rows to skip when processing the source data table
        /// </summary>
        [DataMember]
        public int? RowsToSkip { get; set; }

        /// <summary>
        /// Web service component of type InternalTable where source records will be saved
        /// </summary>
        [DataMember]
        public string DataComponent { get; set; }

        /// <summary>
        /// Name of destination column in Track internal table
        /// </summary>
        [DataMember]
        public string Field { get; set; }

        /// <summary>
        /// Optional source fixed-width field start and length, comma-delimited
        /// </summary>
        [DataMember]
        public string SourceFieldStartAndLength { get; set; }

        /// <summary>
        /// Optional source fixed-width field X1 and X2 cooridinates, comma-delimited
        /// </summary>
        [DataMember]
        public string SourceFieldCoordinates { get; set; }

        /// <summary>
        /// Optional source fixed-width field break token (one-length):
        ///     < - get text to the left of the token   > - get text to the right of the token
        ///     ! - get text to the left of the token if present, or get empty string
        ///     # - get text to the right of the token if present, or get empty string
        /// </summary>
        [DataMember]
        public string SourceBreakValue { get; set; }

        /// <summary>
        /// Optional field mask to apply custom parsing logic, comma-delimited
        /// </summary>
        [DataMember]
        public string SourceFieldMask { get; set; }

        /// <summary>
        /// Optional calculation formula used to fill source field value
        /// </summary>
        [DataMember]
        public string SourceFieldExpression { get; set; }

        /// <summary>
        /// Optional remarks that will help other developers understand the mapping (e.g., hidden behavior that does not meet eye)
        /// </summary>
        [DataMember]
        public string Remarks { get; set; }

        /// <summary>
        /// Indicates source values that we want to map to destination values. It also allows to validate field values.
        /// </summary>
        [DataMember]
        public Dictionary<string, string> SourceValues { get; set; }
    }

    /// <summary>
    /// Table-level counterpart of TemplateFieldMapping. It holds the source file and table names,
    /// the optional criteria for matching them, and how many header rows to skip. Like the field
    /// mapping, only DataMember properties are stored.
    /// </summary>
    [DataContract]
    public class TemplateTableMapping
    {
        /// <summary>
        /// Not a DataMember, so it is left out of serialized mappings and reads back as 0 after
        /// deserialization.
        /// </summary>
        public long Id { get; set; }

        [DataMember]
        public string SourceFileName { get; set; }

        /// <summary>
        /// Optional criteria for SourceFileName, set up the same way as MatchCondition on
        /// TemplateFieldMapping.
        /// </summary>
        [DataMember]
        public MatchCondition FileNameMatchCondition { get; set; }

        [DataMember]
        public string SourceTableName { get; set; }

        /// <summary>
        /// Optional criteria for SourceTableName, set up the same way as FileNameMatchCondition.
        /// </summary>
        [DataMember]
        public MatchCondition TableNameMatchCondition { get; set; }

        /// <summary>
        /// Nullable, so "not set" (null) is kept apart from an explicit 0. Callers must handle null
        /// before using it as a count.
        /// </summary>
        [DataMember]
        public int? HeaderRowsToSkip { get; set; }
    }
}
