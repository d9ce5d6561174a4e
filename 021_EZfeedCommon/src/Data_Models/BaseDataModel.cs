/*
 * Turns record models into a compact binary payload and back, using a version history that each
 * subclass supplies. The history maps version numbers to ordered field lists. GetRecordInfo caches
 * each record type's history together with the model's public properties in a static dictionary
 * shared by all instances. SerializeUpdate writes an Int16 record type, a version byte, then every
 * field of the chosen version. DeserializeUpdateData reads the type from the first two bytes,
 * builds the matching empty model through InstantiateRecord and hands the bytes to
 * DeserializeUpdate, which fills writable properties and widens old field types to the latest
 * version's types.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace EZfeed.Common.Data_Models
{
    public abstract class BaseDataModel
    {
        /// <summary>
        /// Keyed only by record type, so the first instance of a type to call GetRecordInfo fixes
        /// the history and property map that every later instance of that type uses.
        /// </summary>
        private static Dictionary<Enums.RecordType, ( Dictionary<byte, FieldInfo[]> RecordVersionInfo, Dictionary<string, PropertyInfo> PropertiesCache )> _cache = new Dictionary<Enums.RecordType, ( Dictionary<byte, FieldInfo[]>, Dictionary<string, PropertyInfo> )>();
        public abstract Enums.RecordType RecordType { get; }
        public abstract byte RecordVersion { get; }

        /// <summary>
        /// Each entry's field order is the byte layout for that version. Field names are matched to
        /// public property names to read and write values.
        /// </summary>
        protected abstract Dictionary<byte, FieldInfo[]> GetRecordVersionHistory();

        /// <summary>
        /// The entry is built from this instance's history and properties whatever key is passed,
        /// so a recordType argument must equal this instance's own type. DeserializeUpdate checks
        /// that before calling.
        /// </summary>
        public ( Dictionary<byte, FieldInfo[]> RecordVersionInfo, Dictionary<string, PropertyInfo> PropertiesCache ) GetRecordInfo( Enums.RecordType? recordType = null )
        {
            if (!_cache.ContainsKey( recordType ?? RecordType ))
                _cache[recordType ?? RecordType] = (GetRecordVersionHistory(), GetType().GetProperties().ToDictionary( x => x.Name, x => x ));
            return _cache[recordType ?? RecordType];
        }

        public byte[] SerializeUpdate( byte? recordVersion = null )
        {
            var recordInfo = GetRecordInfo();

            FieldInfo[] recordFields = null;
            // With no version given, the highest key in the history is used, not the RecordVersion
            // property; a history with keys 1 and 2 serializes as version 2.
            if (recordVersion == null)
                recordVersion = recordInfo.RecordVersionInfo.OrderByDescending( x => x.Key ).Select( x => x.Key ).FirstOrDefault();

            // The version must be a key in the history; otherwise recordFields is still null when
            // the loop below starts.
            if (recordInfo.RecordVersionInfo.ContainsKey( recordVersion.Value ))
                recordFields = recordInfo.RecordVersionInfo[recordVersion.Value];

            byte[] result = null;
            using (var ms = new MemoryStream())
            {
                using (var bw = new BinaryWriter( ms ))
                {
                    // This header is what DeserializeUpdateData and DeserializeUpdate read back
                    // first: two bytes of type, then one byte of version.
                    bw.Write( (Int16)RecordType );
                    bw.Write( recordVersion.Value );

                    foreach (var field in recordFields)
                    {
                        object value = null;
                        // A field with no matching property gets a typed default, so a layout that
                        // still lists a dropped property keeps its byte positions.
                        if (recordInfo.PropertiesCache.TryGetValue( field.Name, out var propertyInfo ))
                            value = propertyInfo.GetValue( this );
                        else
                            value = GetDefaultValue( field );

                        WriteFieldToStream( bw, field, value );
                    }

                    // Flushing puts every written byte into the memory stream before ToArray
                    // copies it.
                    bw.Flush();
                    ms.Flush();

                    result = ms.ToArray();
                }
            }

            return result;
        }

        /// <summary>
        /// Reads the header and then the fields in the stored version's order, so this must mirror
        /// SerializeUpdate exactly.
        /// </summary>
        public void DeserializeUpdate( byte[] input )
        {
            using (var ms = new MemoryStream( input ))
            {
                using (var br = new BinaryReader( ms ))
                {
                    var recordType = (Enums.RecordType)br.ReadInt16();
                    // Rejects bytes written for another record type before any field is read.
                    if (recordType != RecordType)
                        throw new InvalidDataException( "Incorrect record type!" );

                    var recordInfo = GetRecordInfo( recordType );

                    // The newest layout is the target for type conversion and the fallback when
                    // the stored version is unknown.
                    var latestVersionInfo = recordInfo.RecordVersionInfo?
                        .OrderByDescending( x => x.Key ).Select( x => x.Value )
                        .FirstOrDefault();

                    var recordVersion = br.ReadByte();
                    FieldInfo[] recordFields = null;
                    // A version byte missing from the history falls back to the latest field list
                    // instead of failing.
                    recordInfo.RecordVersionInfo?.TryGetValue( recordVersion, out recordFields );
                    recordFields = recordFields ?? latestVersionInfo;

                    foreach (var field in recordFields)
                    {
                        // Each field is read even when no property takes it, because skipping one
                        // would shift every later field.
                        var value = ReadFieldFromStream( br, field );
                        if (recordInfo.PropertiesCache.TryGetValue( field.Name, out var property ) && property.CanWrite)
                        {
                            // Null when the latest version no longer has this field;
                            // ConvertFieldData then leaves the value as read.
                            Enums.FieldDataType? outputType = latestVersionInfo?.Where( x => x.Name == field.Name ).FirstOrDefault()?.DataType;

                            value = ConvertFieldData( value, field.DataType, outputType );

                            if (value != null)
                            {
                                // Stored numbers become enums here, for plain enum properties and
                                // for generic ones whose first type argument is an enum, such as a
                                // nullable enum.
                                if (property.PropertyType.IsEnum)
                                    value = Enum.ToObject( property.PropertyType, value );
                                else if (property.PropertyType.IsGenericType && 
                                    property.PropertyType.GenericTypeArguments.Length > 0 && 
                                    property.PropertyType.GenericTypeArguments[0].IsEnum)
                                    value = Enum.ToObject( property.PropertyType.GenericTypeArguments[0], value );
                            }

                            property?.SetValue( this, value );
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns null, without reading past the type, when InstantiateRecord has no model for the
        /// type. Input shorter than two bytes makes BitConverter throw.
        /// </summary>
        public static BaseDataModel DeserializeUpdateData( byte[] input )
        {
            Enums.RecordType recordType = (Enums.RecordType)BitConverter.ToInt16( input, 0 );

            var record = InstantiateRecord( recordType );
            record?.DeserializeUpdate( input );

            return record;
        }

        private static Dictionary<Enums.FieldDataType, Type[]> _supportedTypes;
        /// <summary>
        /// Builds the lookup lazily on first call and returns the stored array as is. A data type
        /// not in the map gives null.
        /// </summary>
        public static Type[] GetSupportedTypes( Enums.FieldDataType fieldDataType )
        {
            if (_supportedTypes == null)
            {
                _supportedTypes = new Dictionary<Enums.FieldDataType, Type[]>
                {
                    { Enums.FieldDataType.Bool, new [] { typeof(bool), typeof(bool) }},
                    { Enums.FieldDataType.Byte, new [] { typeof(byte), typeof(byte) }},
                    { Enums.FieldDataType.Int16, new [] { typeof(Int16), typeof(Int16) }},
                    { Enums.FieldDataType.Int32, new [] { typeof(Int32), typeof(Int32) }},
                    { Enums.FieldDataType.Int64, new [] { typeof(Int64), typeof(Int64) }},
                    { Enums.FieldDataType.String, new [] { typeof(string), typeof(string) }},
                    { Enums.FieldDataType.DateTime, new [] { typeof(DateTime) }},
                    { Enums.FieldDataType.Double, new [] { typeof(double), typeof(double) }},
                    { Enums.FieldDataType.Float, new [] { typeof(float), typeof(float) }},
                    { Enums.FieldDataType.NullableBool, new [] { typeof(bool), typeof(bool), typeof(bool?), typeof(bool?) }},
                    { Enums.FieldDataType.NullableByte, new [] { typeof(byte), typeof(byte), typeof(byte?), typeof(byte?) }},
                    { Enums.FieldDataType.NullableInt16, new [] { typeof(Int16), typeof(Int16), typeof(Int16?), typeof(Int16?) }},
                    { Enums.FieldDataType.NullableInt32, new [] { typeof(Int32), typeof(Int32), typeof(Int32?), typeof(Int32?) }},
                    { Enums.FieldDataType.NullableInt64, new [] { typeof(Int64), typeof(Int64), typeof(Int64?), typeof(Int64?) }},
                    { Enums.FieldDataType.NullableDateTime, new [] { typeof(DateTime), typeof(DateTime?) }},
                    { Enums.FieldDataType.NullableDouble, new [] { typeof(double), typeof(double), typeof(double?), typeof(double?) }},
                    { Enums.FieldDataType.NullableFloat, new [] { typeof(float?), typeof(float?) }},
                    { Enums.FieldDataType.ByteArray, new [] { typeof(byte[]), typeof(byte[]) }},
                };
            }

            Type[] types = null;
            _supportedTypes?.TryGetValue( fieldDataType, out types );
            return types;
        }

        /// <summary>
        /// Nullable kinds and strings are preceded by a bool presence flag; false leaves the result
        /// null.
        /// </summary>
        private static object ReadFieldFromStream( BinaryReader br, FieldInfo field )
        {
            object result = null;

            switch (field.DataType)
            {
                case Enums.FieldDataType.Bool: result = br.ReadBoolean(); break;
                case Enums.FieldDataType.Byte: result = br.ReadByte(); break;
                case Enums.FieldDataType.Int16: result = br.ReadInt16(); break;
                case Enums.FieldDataType.Int32: result = br.ReadInt32(); break;
                case Enums.FieldDataType.Int64: result = br.ReadInt64(); break;
                case Enums.FieldDataType.Double: result = br.ReadDouble(); break;
                case Enums.FieldDataType.Float: result = br.ReadSingle(); break;
                // Only ticks are stored, so values come back with DateTimeKind.Unspecified.
                case Enums.FieldDataType.DateTime: result = new DateTime( br.ReadInt64() ); break;
                case Enums.FieldDataType.String: 
                    if( br.ReadBoolean() )
                        result = br.ReadString(); 
                    break;
                case Enums.FieldDataType.NullableBool:
                    if (br.ReadBoolean())
                        result = br.ReadBoolean();
                    break;
                case Enums.FieldDataType.NullableByte:
                    if (br.ReadBoolean())
                        result = br.ReadByte();
                    break;
                case Enums.FieldDataType.NullableInt16:
                    if (br.ReadBoolean())
                        result = br.ReadInt16();
                    break;
                case Enums.FieldDataType.NullableInt32:
                    if (br.ReadBoolean())
                        result = br.ReadInt32();
                    break;
                case Enums.FieldDataType.NullableInt64:
                    if (br.ReadBoolean())
                        result = br.ReadInt64();
                    break;
                case Enums.FieldDataType.NullableDouble:
                    if (br.ReadBoolean())
                        result = br.ReadDouble();
                    break;
                case Enums.FieldDataType.NullableFloat:
                    if (br.ReadBoolean())
                        result = br.ReadSingle();
                    break;
                case Enums.FieldDataType.NullableDateTime:
                    if (br.ReadBoolean())
                        result = new DateTime( br.ReadInt64() );
                    break;
                case Enums.FieldDataType.ByteArray:
                    // A zero length yields null, so an empty array written by WriteFieldToStream
                    // reads back as null.
                    var length = br.ReadInt32();
                    if (length > 0)
                        result = br.ReadBytes( length );
                    break;
                default:
                    throw new NotSupportedException( "Invalid field type...not yet supported." );
            }

            return result;
        }

        /// <summary>
        /// Non-nullable cases unbox directly, so value must be a boxed value of exactly the
        /// matching type, e.g. an Int16 field needs a boxed short, not an int.
        /// </summary>
        private static void WriteFieldToStream( BinaryWriter bw, FieldInfo field, object value )
        {
            switch (field.DataType)
            {
                case Enums.FieldDataType.Bool:
                    bw.Write( (bool)value );
                    break;
                case Enums.FieldDataType.Byte:
                    bw.Write( (byte)value );
                    break;
                case Enums.FieldDataType.Int16:
                    bw.Write( (Int16)value );
                    break;
                case Enums.FieldDataType.Int32:
                    bw.Write( (Int32)value );
                    break;
                case Enums.FieldDataType.Int64:
                    bw.Write( (Int64)value );
                    break;
                case Enums.FieldDataType.Double:
                    bw.Write( (double)value );
                    break;
                case Enums.FieldDataType.Float:
                    bw.Write( (float)value );
                    break;
                case Enums.FieldDataType.DateTime:
                    var dt = (DateTime)value;
                    var ticks = dt.Ticks;
                    bw.Write( ticks );
                    break;
                case Enums.FieldDataType.String:
                    // The flag lets ReadFieldFromStream tell null from any string, including the
                    // empty one.
                    bw.Write( value != null );     //flag for null
                    if (value != null)
                        bw.Write( (string)value );
                    break;
                case Enums.FieldDataType.NullableBool:
                    HandleNullableField<bool>( bw, value );
                    break;
                case Enums.FieldDataType.NullableByte:
                    HandleNullableField<byte>( bw, value );
                    break;
                case Enums.FieldDataType.NullableInt16:
                    HandleNullableField<Int16>( bw, value );
                    break;
                case Enums.FieldDataType.NullableInt32:
                    HandleNullableField<Int32>( bw, value );
                    break;
                case Enums.FieldDataType.NullableInt64:
                    HandleNullableField<Int64>( bw, value );
                    break;
                case Enums.FieldDataType.NullableDouble:
                    HandleNullableField<double>( bw, value );
                    break;
                case Enums.FieldDataType.NullableFloat:
                    HandleNullableField<float>( bw, value );
                    break;
                case Enums.FieldDataType.NullableDateTime:
                    // Written inline because BinaryWriter has no DateTime overload; the value goes
                    // out as its Int64 ticks after the flag.
                    var dateVal = (DateTime?)value;
                    bw.Write( dateVal != null );
                    if (dateVal != null)
                        bw.Write( ( (DateTime)dateVal ).Ticks );
                    break;
                case Enums.FieldDataType.ByteArray:
                    var bytes = (byte[])value;
                    // Null and empty arrays are both written as length 0 with no bytes following.
                    var byteCount = bytes?.Length ?? 0;
                    bw.Write( byteCount );
                    if (byteCount > 0)
                        bw.Write( bytes );
                    break;
                default:
                    throw new NotSupportedException( string.Format( "Invalid field type '{0}'...not yet supported.", field.DataType ) );
            }
        }

        /// <summary>
        /// A boxed nullable that has a value boxes as T, so the cast to T succeeds whenever the
        /// flag is true.
        /// </summary>
        private static void HandleNullableField<T>( BinaryWriter bw, object value ) where T : struct
        {
            bw.Write( value != null );
            if (value != null)
            {
                // Dynamic dispatch picks the BinaryWriter.Write overload for the runtime type,
                // which a plain generic T could not bind to at compile time.
                dynamic var = (T)value;
                bw.Write( var );
            }
        }

        /// <summary>
        /// Adapts a value read in an older field type to the latest type of the same field;
        /// matching types or a null target pass through unchanged.
        /// </summary>
        private static object ConvertFieldData( object inputValue, Enums.FieldDataType inputType, Enums.FieldDataType? outputType )
        {
            var result = inputValue;

            if (outputType != null && inputType != outputType)
            {
                switch (outputType)
                {
                    case Enums.FieldDataType.Byte:
                        // Convert.ToByte throws OverflowException for values outside 0..255; a
                        // stored Int16 of 300 read into a Byte field fails here.
                        result = Convert.ToByte( inputValue );
                        break;
                    case Enums.FieldDataType.Int16:
                        result = Convert.ToInt16( inputValue );
                        break;
                    case Enums.FieldDataType.Int32:
                        result = Convert.ToInt32( inputValue );
                        break;
                    case Enums.FieldDataType.Int64:
                        result = Convert.ToInt64( inputValue );
                        break;
                    case Enums.FieldDataType.String:
                        result = inputValue.ToString();
                        break;
                    case Enums.FieldDataType.DateTime:
                        result = new DateTime( Convert.ToInt64( inputValue ) );
                        break;
                    // Any other target, including the nullable kinds, Bool, Double and Float,
                    // throws instead of converting.
                    default:
                        throw new NotSupportedException( string.Format( "No conversion exists from {0} to {1}.", inputType, outputType ) );
                }
            }

            return result;
        }

        /// <summary>
        /// Defaults are boxed in the exact CLR type that WriteFieldToStream unboxes, e.g. (Int16)0
        /// rather than 0. Null defaults become an absent flag or a zero length.
        /// </summary>
        private static object GetDefaultValue( FieldInfo field )
        {
            object result = null;

            switch (field.DataType)
            {
                case Enums.FieldDataType.Bool: result = false; break;
                case Enums.FieldDataType.Byte: result = (byte)0; break;
                case Enums.FieldDataType.Int16: result = (Int16)0; break;
                case Enums.FieldDataType.Int32: result = 0; break;
                case Enums.FieldDataType.Int64: result = (Int64)0; break;
                case Enums.FieldDataType.DateTime: result = new DateTime(); break;
                case Enums.FieldDataType.Double: result = (double)0; break;
                case Enums.FieldDataType.Float: result = (float)0; break;
                case Enums.FieldDataType.String: result = null; break;
                case Enums.FieldDataType.NullableBool:
                case Enums.FieldDataType.NullableByte:
                case Enums.FieldDataType.NullableInt16:
                case Enums.FieldDataType.NullableInt32:
                case Enums.FieldDataType.NullableInt64:
                case Enums.FieldDataType.NullableDateTime:
                case Enums.FieldDataType.NullableDouble:
                case Enums.FieldDataType.NullableFloat:
                case Enums.FieldDataType.ByteArray:
                    result = null;
                    break;
                default:
                    throw new NotSupportedException( "Invalid field type...not yet supported." );
            }

            return result;
        }

        /// <summary>
        /// Gives an empty model for each known record type and null for any other.
        /// DeserializeUpdate then rejects the bytes unless the model's RecordType equals the type
        /// read.
        /// </summary>
        private static BaseDataModel InstantiateRecord( Enums.RecordType recordType )
        {
            BaseDataModel result = null;

            switch (recordType)
            {
                case Enums.RecordType.PenCount: result = new PenCountModel(); break;
                case Enums.RecordType.DeviceSettings: result = new DeviceSettingsModel(); break;
                case Enums.RecordType.Ration: result = new RationModel(); break;
                case Enums.RecordType.RationIngredient: result = new RationIngredientModel(); break;
                case Enums.RecordType.Ingredient: result = new IngredientModel(); break;
                case Enums.RecordType.IngredientDryMatter: result = new IngredientDryMatterModel(); break;
                case Enums.RecordType.IngredientInventory: result = new IngredientInventoryModel(); break;
                case Enums.RecordType.Feeding: result = new FeedingModel(); break;
                case Enums.RecordType.FeedingScenarioPenFeeding: result = new FeedingScenarioItemModel(); break;
                case Enums.RecordType.Pen: result = new PenModel(); break;
                case Enums.RecordType.FeedingScenario: result = new FeedingScenarioModel(); break;
                case Enums.RecordType.Load: result = new LoadModel(); break;
                case Enums.RecordType.LoadingActual: result = new LoadIngredientActualModel(); break;
                case Enums.RecordType.UnloadingTarget: result = new UnloadingTargetModel(); break;
                case Enums.RecordType.LoadScaleEffectTarget: result = new LoadScaleEffectModel(); break;
                case Enums.RecordType.IngredientScaleEffectTarget: result = new IngredientScaleEffectModel(); break;
                case Enums.RecordType.RationIngredientScalEffectTarget: result = new IngredientScaleEffectModel(); break;
                case Enums.RecordType.PenScaleEffectTarget: result = new PenScaleEffectModel(); break;
                case Enums.RecordType.LoadList: result = new LoadListModel(); break;
                case Enums.RecordType.LoadListItem: result = new LoadListItemModel(); break;
                case Enums.RecordType.Mixer: result = new MixerModel(); break;
                case Enums.RecordType.User: result = new UserModel(); break;
                case Enums.RecordType.Settings: result = new SettingsModel(); break;
                case Enums.RecordType.LoadScaleEffectActual: result = new LoadScaleEffectActualModel(); break;
                case Enums.RecordType.LoadingScaleEffectActual: result = new LoadIngredientScaleEffectActualModel(); break;
                case Enums.RecordType.UnloadingScaleEffectActual: result = new LoadPenScaleEffectActualModel(); break;
                case Enums.RecordType.LoadActual: result = new LoadActualModel(); break;
                case Enums.RecordType.UnloadingActual: result = new LoadPenActualModel(); break;
                case Enums.RecordType.Device: result = new DeviceModel(); break;
                case Enums.RecordType.PenFeedingTarget: result = new PenFeedingModel(); break;
                case Enums.RecordType.RationMaxLoadSize: result = new RationMaxLoadSizeModel(); break;
                case Enums.RecordType.ContinuousGross: result = new ContinuousGrossModel(); break;
                case Enums.RecordType.Update: result = new UpdateModel(); break;
                case Enums.RecordType.PenFeedingRationChanges: result = new PenFeedingRationChangesModel(); break;
                case Enums.RecordType.PenGroup: result = new PenGroupModel(); break;
                case Enums.RecordType.PenGroupItem: result = new PenGroupItemModel(); break;
                case Enums.RecordType.ExternalBatchingSystem: result = new ExternalBatchingSystemModel(); break;
                case Enums.RecordType.DeviceSync: result = new DeviceSyncModel(); break;
                case Enums.RecordType.StartOfDay: result = new StartOfDayModel(); break;
            }

            return result;
        }
    }
}
