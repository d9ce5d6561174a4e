using System;
using System.IO;

namespace LANNOLOR.Common
{
	/// <summary>
	/// Record from the file server database.
	/// </summary>
	[CLSCompliant(false)]
	public class CoreRecord : ICloneable, IComparable
	{
		/// <summary> First two bytes of every record.
		/// </summary>
		public const string RecordSignature = "R2";
		/// <summary> Highly unlikely date. Used to indicate unset date value. 
		/// In days since 1994-01-01
		/// </summary>
		public const int Nulldate = 2000000000;
		private static readonly DateTime InternalStartDate = new DateTime(1994,1,1);

		/// <summary> Types of fields available in records.
		/// </summary>
		public enum FieldType {
			Blob, 
			Binary, 
			Character, 
			Date, 
			Empty, 
			Number, 
			Repeat
		};

		/// <summary>
		/// Record layout meta info.
		/// </summary>
		protected struct MetaInfo
		{
			public string name;
			public string comment;
			public FieldType type;
			public ushort len;
			public ushort offset;
			public int meta0;
			public string meta1;
			public int meta2;
			public string meta3;
			public Type native_type;

			public MetaInfo(string n, FieldType t, ushort l, ushort o)
			{
				name = n;
				type = t;
				len = l;
				offset = o;
				comment = null;
				meta0 = 0;
				meta1 = null;
				meta2 = 0;
				meta3 = null;
				native_type = NativeType(t, l);
			}

			public MetaInfo(string n, FieldType t, ushort l, ushort o, string c)
			{
				name = n;
				type = t;
				len = l;
				offset = o;
				comment = c;
				meta0 = 0;
				meta1 = null;
				meta2 = 0;
				meta3 = null;
				native_type = NativeType(t, l);
			}

			public MetaInfo(string n, FieldType t, ushort l, ushort o, int m0, string m1, int m2, string m3)
			{
				name = n;
				type = t;
				len = l;
				offset = o;
				meta0 = m0;
				meta1 = m1;
				meta2 = m2;
				meta3 = m3;
				comment = null;
				native_type = NativeType(t, l);
			}
			
			public MetaInfo(string n, FieldType t, ushort l, ushort o, string c, int m0, string m1, int m2, string m3)
			{
				name = n;
				type = t;
				len = l;
				offset = o;
				comment = c;
				meta0 = m0;
				meta1 = m1;
				meta2 = m2;
				meta3 = m3;
				native_type = NativeType(t, l);
			}
			
			private static Type NativeType(FieldType type, int len)
			{
				Type native_type = null;

				switch (type) {
					case CoreRecord.FieldType.Binary:
						if (len == 1)
						{
							native_type = typeof(sbyte);
						} 
						else if (len == 2) 
						{
							native_type = typeof(short);
						} 
						else if (len == 4) 
						{
							native_type = typeof(int);
						}
						else if (len == 8) 
						{
							native_type = typeof(long);
						}
						else
						{
							throw new CoreRecordException("Bad length on binary field type.");
						}
						break;
					case CoreRecord.FieldType.Blob:
						native_type = typeof(byte[]);
						break;
					case CoreRecord.FieldType.Character:
						native_type = typeof(string);
						break;
					case CoreRecord.FieldType.Date:
						native_type = typeof(DateTime);
						break;
					case CoreRecord.FieldType.Number:
						native_type = typeof(decimal);
						break;
					case CoreRecord.FieldType.Repeat:
						break;
					default:
						throw new CoreRecordException("Bad field type.");
				}

				return native_type;
			}

		};

		private bool _trim_strings = true;
		private bool _truncate;
		private MetaInfo[] _layout_data;
		private string _layout_name;
		private bool _modified;
		private byte[] _extra_data;
		private int _rec_meta0;
		private string _rec_meta1;
		private byte[] _rec_buff;
		private MemoryStream _rec_ms;
		private BinaryReader _rec_br;
		private BinaryWriter _rec_bw;
		private int[][] _offsets;

		private static System.Collections.Hashtable s_offsets_cache = new System.Collections.Hashtable();

		/// <summary>
		/// Constructor.
		/// </summary>
		protected CoreRecord()
		{
		}

		#region Properties

		/// <summary> Name of record layout.
		/// </summary>
		public string LayoutName
		{
			get { return _layout_name; }
		}

		/// <summary> Remove trailing blanks from strings or not.
		/// </summary>
		public bool StringsTrimmed
		{
			get { return _trim_strings; }
			set { _trim_strings = value; }
		}

		/// <summary> Tells if inserts into fields should be truncated if too large
		/// for destination or an exception should be thrown.
		/// </summary>
		public bool TruncateExtra
		{
			get { return _truncate; }
			set { _truncate = value; }
		}

		/// <summary> Tells whether the record has been modified since the last read from a
		/// file or a creation.
		/// </summary>
		public bool Modified
		{
			get { return _modified; }
			set { _modified = value; }
		}

		/// <summary> Get or set extra data area.
		/// </summary>
		[CLSCompliant(false)]
		public byte[] ExtraData
		{
			get { return _extra_data; }
			set { _extra_data = value; }
		}

		/// <summary> Record meta 0 value.
		/// </summary>
		public int RecordMeta0
		{
			get { return _rec_meta0; }
			set { _rec_meta0 = value; }
		}
		
		/// <summary> Record meta 1 value.
		/// </summary>
		public string RecordMeta1
		{
			get { return _rec_meta1; }
			set { _rec_meta1 = value; }
		}

		#endregion /* Properties */
		
		#region Meta Info for Fields

		/// <summary> Gets the field count for this record.
		/// </summary>
		/// <returns>Number of fields in this record.</returns>
		public int GetFieldCount()
		{
			return _layout_data.Length;
		}

		/// <summary> Gets the offset in the record buffer for a field.
		/// </summary>
		/// <param name="field_id">Field index number for which to get the offset.</param>
		/// <returns>Offset in the record buffer.</returns>
		[CLSCompliant(false)]
		public int GetFieldOffset(int field_id)
		{
			return _layout_data[field_id].offset;
		}

		/// <summary> Gets the value's native type in the record for a field.
		/// </summary>
		/// <param name="field_id">Field index number for which to get the native type.</param>
		/// <returns></returns>
		[CLSCompliant(false)]
		public System.Type GetFieldNativeType(int field_id)
		{
			return _layout_data[field_id].native_type;
		}

		/// <summary> Gets the type of a field.
		/// </summary>
		/// <param name="field_id">Field index number for which to get the type.</param>
		/// <returns>Field type.</returns>
		[CLSCompliant(false)]
		public FieldType GetFieldType(int field_id)
		{
			return _layout_data[field_id].type;
		}

		/// <summary> Gets the length of a field.
		/// </summary>
		/// <param name="field_id">Field index number for which to get the length.</param>
		/// <returns>Length of the field.</returns>
		[CLSCompliant(false)]
		public int GetFieldLength(int field_id)
		{
			return _layout_data[field_id].len;
		}

		/// <summary> Gets the name of a field.
		/// </summary>
		/// <param name="field_id">Field index number for which to get the name.</param>
		/// <returns>Field name.</returns>
		[CLSCompliant(false)]
		public string GetFieldName(int field_id)
		{
			return _layout_data[field_id].name;
		}
		
		/// <summary> Gets the comment of a field.
		/// </summary>
		/// <param name="field_id">Field index number for which to get the comment.</param>
		/// <returns>Comment value.</returns>
		[CLSCompliant(false)]
		public string GetFieldComment(int field_id)
		{
			return _layout_data[field_id].comment;
		}
		
		/// <summary> Gets the meta 0 value of a field.
		/// </summary>
		/// <param name="field_id">Field index number for which to get the value.</param>
		/// <returns>Meta 0 value.</returns>
		[CLSCompliant(false)]
		public int GetFieldMeta0(int field_id)
		{
			return _layout_data[field_id].meta0;
		}
		
		/// <summary> Gets the meta 1 value of a field. 
		/// Not used for anything in base library classes!
		/// </summary>
		/// <param name="field_id">Field index number for which to get the value.</param>
		/// <returns>Meta 1 value.</returns>
		[CLSCompliant(false)]
		public string GetFieldMeta1(int field_id)
		{
			return _layout_data[field_id].meta1;
		}
		
		/// <summary> Gets the meta 2 value of a field. 
		/// Not used for anything in base library classes!
		/// </summary>
		/// <param name="field_id">Field index number for which to get the value.</param>
		/// <returns>Meta 2 value.</returns>
		[CLSCompliant(false)]
		public int GetFieldMeta2(int field_id)
		{
			return _layout_data[field_id].meta2;
		}
		
		/// <summary> Gets the meta 3 value of a field. 
		/// Not used for anything in base library classes!
		/// </summary>
		/// <param name="field_id">Field index number for which to get the value.</param>
		/// <returns>Meta 3 value.</returns>
		[CLSCompliant(false)]
		public string GetFieldMeta3(int field_id)
		{
			return _layout_data[field_id].meta3;
		}

		/// <summary> Gets the index number of a field given it's name.
		/// </summary>
		/// <param name="field_name">Field name.</param>
		/// <returns>Field index number.</returns>
		[CLSCompliant(false)]
		public int GetFieldId(string field_name)
		{
			for (int field_id = 0; field_id < _layout_data.Length; ++field_id)
			{
				if (_layout_data[field_id].name == field_name)
				{
					return field_id;
				}
			}
			throw new CoreRecordException("Field name '" + field_name + "' not found in this record type.");
		}

		#endregion /* Meta Info for Fields */
		
		/// <summary> Clear record in format of native data structures, no scrunching.
		/// </summary>
		/// <remarks>Clear() will not unset the record layout, only the actual data.
		/// Fields will be set to their default values, except numeric fields which will
		/// be set to blank, because there is no native representation of them. You will 
		/// need to subclass and clear those fields specifically if they are to hold a 
		/// non-blank meaningful value.
		/// </remarks>
		public void Clear()
		{
			Clear(false, true); // don't clear format, do init fields
		}

		/// <summary> Directly copy a native representation of the record into this object. 
		/// This should be used along with GetInternalBuffer() which gets the copy. 
		/// This method this sets the Modified flag to false.
		/// </summary>
		/// <param name="data">Native representation of record.</param>
		/// <param name="offset">Offset within data to start.</param>
		/// <param name="length">Max length to copy from data.</param>
		[CLSCompliant(false)]
		public void SetInternalBuffer(byte[] data, int offset, int length)
		{
			Clear(false, true);
			// Clear runs first and marks the record unmodified. At most the buffer length is
			// copied, so a shorter source leaves the rest as initialised defaults.
			Array.Copy(data, offset, _rec_buff, 0, Math.Min(length, _rec_buff.Length));
		}		
		
		/// <summary> Directly copy the native representation of the record. This should be 
		/// used along with SetInternalBuffer().
		/// </summary>
		/// <returns>Copy of native representation of record.</returns>
		[CLSCompliant(false)]
		public byte[] GetInternalBuffer()
		{
			byte[] b = new byte[_rec_buff.Length];
			Array.Copy(_rec_buff, 0, b, 0, b.Length);
			return b;
		}
		
		/// <summary> Expand (or decompress, or inflate) record data into this object.
		/// </summary>
		/// <param name="rec">Record to expand.</param>
		[CLSCompliant(false)]
		public void Expand(byte[] rec)
		{
			Expand(rec, 0, rec.Length);
		}
		
		/// <summary> Expand (or decompress, or inflate) record data into this object.
		/// </summary>
		/// <param name="rec">Record to expand.</param>
		/// <param name="start_offset">Starting offset in rec byte array.</param>
		/// <param name="count">Number of bytes in record to expand.</param>
		[CLSCompliant(false)]
		public void Expand(byte[] rec, int start_offset, int count)
		{
			if (_layout_data == null)
			{
				throw new CoreRecordException("No record layout data has been set.");
			}

			// The buffer is zeroed but fields are not initialised, because every date that is read
			// overwrites its own slot. A date field that is never read stays at raw zero, which
			// GetDate returns as the start date, not as an unset date.
			Clear(false, false); // don't clear format, don't init fields
			MemoryStream ms = new MemoryStream(rec, start_offset, count);
			BinaryReader br = new BinaryReader(ms, System.Text.Encoding.Default);

			for (int field_id = 0; field_id < _layout_data.Length; ++field_id)
			{
				// stop if only the extra data is left
				if (ms.Length - ms.Position < 1) 
				{
					break;
				}
				
				// extract type and length
				byte b = br.ReadByte();
				// Each packed field begins with one header byte: bits 7-5 hold the packed type,
				// bit 4 says a second length byte follows, and bits 3-0 hold the length or its
				// high nibble. For example, 0xB2 0x14 is type 5 with length (2 << 8) | 0x14 = 532.
				int type = b & 224;
				byte ext = (byte) ( b & 16);
				int len = b & 15;
				type >>= 5;
				if (ext != 0) 
				{
					len <<= 8;
					len |= br.ReadByte();
				}

				// expand field (careful, repeats are handled differently)
				switch (_layout_data[field_id].type) 
				{
					case FieldType.Blob: 
						ExpandBlob(field_id, 0, br, (FieldType) type, len);
						break;
					case FieldType.Binary: 
						ExpandBinary(field_id, 0, br, 
						_layout_data[field_id].len, (FieldType) type, len);
						break;
					case FieldType.Character:
						ExpandCharacter(field_id, 0, br, (FieldType) type, len);
						break;
					case FieldType.Date:
						ExpandDate(field_id, 0, br, (FieldType) type, len);
						break;
					case FieldType.Empty:
						break;
					case FieldType.Number:
						ExpandNumber(field_id, 0, br, (FieldType) type, len);
						break;
					case FieldType.Repeat:
						ExpandRepeats(field_id, br, (FieldType) type, len, 
							_layout_data[field_id].len, _layout_data[field_id].offset);
						break;
					default:
						throw new CoreRecordException("Bad type for field "+field_id);
				}
			}

			if (ms.Position < ms.Length) 
			{
				int extra_size = (int) (ms.Length - ms.Position);
				_extra_data = br.ReadBytes(extra_size);
			}

			br.Close();
			ms.Close();
			_modified = false;
		}
		
		/// <summary> Scrunch (or compress, compact, deflate) record in this object.
		/// </summary>
		/// <returns>Scrunched record.</returns>
		[CLSCompliant(false)]
		public byte[] Scrunch()
		{
			// scrunch into the smallest representation possible
			int max_len = GetMaxScrunchedLen();
			byte[] rec = new byte[max_len];
			int rec_len = Scrunch(rec, 0, max_len);
			// The exact array is returned when every field used its maximum size. Otherwise the
			// result is copied into a smaller array.
			if (rec_len == max_len) 
			{
				return rec;
			}
			// resize smaller to conserve memory
			byte[] small_rec = new byte[rec_len];
			Buffer.BlockCopy(rec, 0, small_rec, 0, rec_len);
			return small_rec;
		}
		
		/// <summary> Scrunch (or compress, compact, deflate) record in this object.
		/// </summary>
		/// <param name="data">Byte array to put record into.</param>
		/// <param name="start_offset">Starting index in data array.</param>
		/// <param name="max_len">Maximum length of record.</param>
		/// <returns>Actual number of bytes available to fill in record.</returns>
		[CLSCompliant(false)]
		public int Scrunch(byte[] data, int start_offset, int max_len)
		{
			// expect to see this routine called often
			// this is an implementation of a protocol interface
			// calling Read() or Write() is preferred usage

			if (_layout_data == null)
			{
				throw new CoreRecordException("No record layout data has been set.");
			}

			// length of the record calculated so far
			int rec_len = 0;
			MemoryStream ms = new MemoryStream(data, start_offset, max_len);
			BinaryWriter bw = new BinaryWriter(ms);
			
			for (int i = 0; i < _layout_data.Length; ++i)
			{
				// request that each field add the fixed size of header info
				// (field type and length) and any character data
				rec_len += ScrunchField(i, 0, bw, _layout_data[i].type, _layout_data[i].len, _layout_data[i].offset);
			}

			// write extra data to the scrunch buffer if there is any
			if (_extra_data != null)
			{
				bw.Write(_extra_data);
				rec_len += _extra_data.Length;
			}

			bw.Close();
			ms.Close();
			
			// can't resize types, we need to always return the number of bytes
			// we used while scrunching/compressing so that Write() will work
			return rec_len;
		}
		
		/// <summary> Read record header then expand record data into this object.
		/// </summary>
		/// <param name="rec">Record to read.</param>
		[CLSCompliant(false)]
		public void Read(byte[] rec)
		{
			Read(rec, 0, rec.Length);
		}
		
		/// <summary> Read record header then expand record data into this object.
		/// </summary>
		/// <param name="rec">Record to read.</param>
		/// <param name="count">Number of bytes in record to expand.</param>
		[CLSCompliant(false)]
		public void Read(byte[] rec, int start_offset, int count)
		{
			MemoryStream ms = new MemoryStream(rec, start_offset, count);
			BinaryReader br = new BinaryReader(ms, System.Text.Encoding.Default);
			
			// record header
			char[] sig = br.ReadChars(RecordSignature.Length);
			string s = new string(sig);
			if (s != RecordSignature) 
			{
				throw new CoreRecordException("Record data is corrupt.");
			}
			
			string l_name = "";
			// A missing NUL terminator ends with an end-of-stream exception from ReadChar.
			for (char c; (c = br.ReadChar()) != '\0'; ) 
			{
				l_name += c;
			}
			if (l_name != _layout_name) 
			{
				throw new CoreRecordException("Record data is for a different record layout.");
			}

			// The header is the signature plus the NUL-terminated layout name. Its byte length is
			// where Expand starts in the same array.
			int header_len = (int) ms.Position;
			br.Close();
			ms.Close();

			Expand(rec, header_len + start_offset, count - header_len);
		}
		
		/// <summary> Scrunch (or compress, compact, deflate) the fields and place in
		/// buffer along with other record header information.
		/// </summary>
		/// <returns>Scrunched record.</returns>
		[CLSCompliant(false)]
		public byte[] Write()
		{
			// scrunch into the smallest representation possible
			int max_len = GetMaxScrunchedLen();
			byte[] rec = new byte[max_len];
			
			int rec_len = Write(rec, 0, max_len);

			if (rec_len == max_len) 
			{
				return rec;
			}
			// resize smaller to conserve memory
			byte[] small_rec = new byte[rec_len];
			Buffer.BlockCopy(rec, 0, small_rec, 0, rec_len);
			return small_rec;
		}
		
		/// <summary> Scrunch (or compress, compact, deflate) the fields and place in
		/// buffer along with other record header information.
		/// </summary>
		/// <param name="data">Byte array to put record into.</param>
		/// <param name="start_offset">Starting index in data array.</param>
		/// <param name="max_len">Maximum length of record.</param>
		/// <returns>Actual number of bytes needed to fill in record, including 
		/// extra header information.</returns>
		[CLSCompliant(false)]
		public int Write(byte[] data, int start_offset, int max_len)
		{
			// length of the record calculated so far
			int rec_len;
			
			// record header
			MemoryStream ms = new MemoryStream(data, start_offset, max_len);
			BinaryWriter bw = new BinaryWriter(ms, System.Text.Encoding.Default);
			bw.Write(RecordSignature.ToCharArray());
			// The layout name is written one byte per character so that GetMaxScrunchedLen's
			// name.Length + 1 fits.
			bw.Write(_layout_name.ToCharArray());
			bw.Write('\0');

			rec_len = (int) ms.Position;
			bw.Close();
			ms.Close();

			// record data
			rec_len += Scrunch(data, start_offset + rec_len, max_len - rec_len);

			return rec_len;
		}

		/// <summary> Gets the maximum length of data in byte representation of this
		/// record which includes the record format signature, the record 
		/// layout name, extra header bytes and the actual scrunched record.
		/// </summary>
		/// <returns>Maximum length of data in byte representation of this object.</returns>
		public int GetMaxScrunchedLen()
		{
			// calculate how many bytes we need
			int max_len = 0;
			for (int i = 0; i < _layout_data.Length; ++i) 
			{
				MetaInfo mi = _layout_data[i];
				if (mi.type == FieldType.Repeat)
				{
					// A Repeat field's offset is the repeat count. Each repetition is given the
					// group's byte size, plus 2 header bytes per field in each repetition.
					max_len += mi.offset * CalcRepSetSize(_layout_data, i);
					max_len += mi.offset * (i - mi.len) * 2;
				}
				else
				{
					max_len += mi.len;
					// need byte for record data header
					++max_len;
					// need byte for length extra bits
					if (mi.len > 15) ++max_len;
				}
			}
			max_len += RecordSignature.Length;
			max_len += _layout_name.Length + 1;
			if (_extra_data != null) 
			{
				max_len += _extra_data.Length;
			}

			return max_len;
		}

		#region Private Methods

		private int CalcRecBufferLength()
		{
			int max_len = 0;
			for (int i = 0; i < _layout_data.Length; ++i) 
			{
				MetaInfo mi = _layout_data[i];
				if (mi.type == FieldType.Repeat)
				{
					// The native buffer holds repetitions 1..N after the fields. Repetition 0 is
					// already counted through the fields' own len.
					max_len += mi.offset * CalcRepSetSize(_layout_data, i);
				}
				else
				{
					max_len += mi.len;
				}
			}
			return max_len;
		}

		private void ClearInternalRepeats(int repeat_field)
		{
			int repeat_to_field = _layout_data[repeat_field].len;
			int number_repeats = _layout_data[repeat_field].offset;
			// Only dates need an explicit value, because all-zero bytes would read as the start
			// date, not as unset. Repetition 0 is handled by the field's own entry.
			for (int i = repeat_to_field; i < repeat_field; ++i)
			{
				if (_layout_data[i].type == FieldType.Date)
				{
					for (int r = 1; r <= number_repeats; ++r)
					{
						SetDate(i, r, DateTime.MinValue);
					}
				}
			}
		}

		private void ClearInternalBuffer()
		{
			for (int i = 0; i < _layout_data.Length; ++i) 
			{
				MetaInfo mi = _layout_data[i];
				switch (mi.type) 
				{
					case FieldType.Date:
						SetDate(i, 0, DateTime.MinValue);
						break;
					case FieldType.Repeat:
						ClearInternalRepeats(i);
						break;
				}
			}
		}

		#endregion /* Private Methods */
		/// <summary> Clear a record, back to it's native format, no scrunching.
		/// </summary>
		/// <param name="format_also">Indicates if the record format 
		/// (as set by SetLayout()) should also be cleared.
		/// </param>
		/// <param name="init_fields">Initialize fields to an empty value.</param>
		protected void Clear(bool format_also, bool init_fields)
		{
			// always clear extra data
			_extra_data = null;
			
			// possibly clear record layout
			if (format_also) 
			{
				// remove all memory
				_layout_data = null;
				_layout_name = null;
				_rec_buff = null;
				_rec_ms = null;
				_rec_bw = null;
				_rec_br = null;
				_offsets = null;
			}

			// clear native format, may or may not have a format set
			if (_layout_data != null) 
			{
				if (_rec_buff == null) 
				{
					// This is the first use after SetLayout: it sizes the buffer from the layout
					// and gets the shared offsets table.
					_rec_buff = new byte[CalcRecBufferLength()];
					_rec_ms = new MemoryStream(_rec_buff);
					_rec_br = new BinaryReader(_rec_ms, System.Text.Encoding.Default);
					_rec_bw = new BinaryWriter(_rec_ms, System.Text.Encoding.Default);
					_offsets = GetOffsetsCache(_layout_data);
				}
				else 
				{
					Array.Clear(_rec_buff, 0, _rec_buff.Length);
				}
				
				if (init_fields) 
				{
					ClearInternalBuffer();
				}
			}

			_modified = false;
		}

		#region IComparable Members

		/// <summary>
		/// Compares this record layout rectype to another for equality and/or
		/// greaterness or lessness.
		/// </summary>
		/// <param name="obj">Other rectype to compare this to.</param>
		/// <returns>Returns an integer whose sign indicates whether this 
		/// rectype should come before, be equal to, or come after the obj rectype
		/// when sorted.</returns>
		public int CompareTo(object obj)
		{
			// Both objects must be the same class and layout. The native buffers are then compared
			// byte by byte, and after that the extra data, where a longer array or a non-null one
			// sorts later.
			if (obj.GetType() != GetType()) 
			{
				throw new CoreRecordException("Cannot compare an object of a different type.");
			}
			
			CoreRecord rco = (CoreRecord) obj;
			
			if (rco.LayoutName != this.LayoutName) 
			{
				throw new CoreRecordException("Cannot compare records with different layouts.");
			}
			
			if (this._rec_buff != null)
			{
				// This assumes the other record's buffer is the same length, which is true when
				// the layouts are the same.
				for (int i = 0; i < _rec_buff.Length; ++i) 
				{
					if (this._rec_buff[i] != rco._rec_buff[i]) 
					{
						return this._rec_buff[i].CompareTo(rco._rec_buff[i]);
					}
				}
			}

			if (this._extra_data != null)
			{
				if (rco._extra_data == null)
				{
					return 1;
				}

				for (int i = 0; i < _extra_data.Length; ++i) 
				{
					if (i >= rco._extra_data.Length) 
					{
						return 1;
					}
					if (this._extra_data[i] != rco._extra_data[i]) 
					{
						return this._extra_data[i].CompareTo(rco._extra_data[i]);
					}
				}
				if (rco._extra_data.Length > this._extra_data.Length) 
				{
					return -1;
				}
			}
			else if (rco._extra_data != null)
			{
				return -1;
			}
				
			return 0;
		}

		#endregion

		#region ICloneable Members

		/// <summary>
		/// Returns a copy of this record.
		/// </summary>
		/// <returns>Copy of this record.</returns>
		public object Clone()
		{
			// The subclass needs a public parameterless constructor, because CreateInstance calls
			// it.
			CoreRecord rc = (CoreRecord)System.Activator.CreateInstance(GetType());
			// The layout array is shared, not copied, so the clone reuses the cached offsets.
			rc.SetLayout(_layout_name, _layout_data, false); // don't init fields
			if (this._rec_buff != null)
			{
				System.Buffer.BlockCopy(this._rec_buff, 0, rc._rec_buff, 0, this._rec_buff.Length);
			}
			rc._modified = this._modified;
			if (this._extra_data != null)
			{
				rc._extra_data = new byte[this._extra_data.Length];
				System.Buffer.BlockCopy(this._extra_data, 0, rc._extra_data, 0, this._extra_data.Length);
			}
			return rc;
		}

		#endregion

		/// <summary> Set the record layout.
		/// </summary>
		/// <param name="layout_name">Record layout name.</param>
		/// <param name="layout_data">Record layout data.</param>
		protected void SetLayout(string layout_name, MetaInfo[] layout_data)
		{
			SetLayout(layout_name, layout_data, true); // init fields
		}
		
		/// <summary> Set the record layout.
		/// </summary>
		/// <param name="layout_name">Record layout name.</param>
		private void SetLayout(string layout_name, MetaInfo[] layout_data, bool init_fields)
		{
			_layout_data = layout_data;
			_layout_name = layout_name;
			Clear(false, init_fields); // clearing layout, init the fields if requested
		}

		#region Native Type Field Setters

		/// <summary> Set a sbyte field in the native form of this record.
		/// </summary>
		/// <param name="field_id">Field to insert the value at.</param>
		/// <param name="repeat_number">Repeat number of field.</param>
		/// <param name="val">Value to insert at field.</param>
		[CLSCompliant(false)]
		public void SetSByte(int field_id, int repeat_number, sbyte val)
		{
			MetaInfo mi = _layout_data[field_id];
			if (mi.native_type != typeof(sbyte))
			{
				throw new CoreRecordException("Wrong data type " + mi.native_type +
					" for field " + field_id + ", repeat " + repeat_number);
			}
			int field_offset = _offsets[field_id][repeat_number];
			_rec_ms.Seek(field_offset, SeekOrigin.Begin);
			_rec_bw.Write(val);
			_modified = true;
		}

		/// <summary> Set a short field in the native form of this record.
		/// </summary>
		/// <param name="field_id">Field to insert the value at.</param>
		/// <param name="repeat_number">Repeat number of field.</param>
		/// <param name="val">Value to insert at field.</param>
		[CLSCompliant(false)]
		public void SetShort(int field_id, int repeat_number, short val)
		{
			MetaInfo mi = _layout_data[field_id];
			if (mi.native_type != typeof(short))
			{
				throw new CoreRecordException("Wrong data type " + mi.native_type +
					" for field " + field_id + ", repeat " + repeat_number);
			}
			int field_offset = _offsets[field_id][repeat_number];
			_rec_ms.Seek(field_offset, SeekOrigin.Begin);
			_rec_bw.Write(System.Net.IPAddress.HostToNetworkOrder(val));
			_modified = true;
		}

		/// <summary> Set an int field in the native form of this record.
		/// </summary>
		/// <param name="field_id">Field to insert the value at.</param>
		/// <param name="repeat_number">Repeat number of field.</param>
		/// <param name="val">Value to insert at field.</param>
		[CLSCompliant(false)]
		public void SetInt(int field_id, int repeat_number, int val)
		{
			MetaInfo mi = _layout_data[field_id];
			if (mi.native_type != typeof(int))
			{
				throw new CoreRecordException("Wrong data type " + mi.native_type +
					" for field " + field_id + ", repeat " + repeat_number);
			}
			int field_offset = _offsets[field_id][repeat_number];
			_rec_ms.Seek(field_offset, SeekOrigin.Begin);
			_rec_bw.Write(System.Net.IPAddress.HostToNetworkOrder(val));
			_modified = true;
		}

		/// <summary> Set a long field in the native form of this record.
		/// </summary>
		/// <param name="field_id">Field to insert the value at.</param>
		/// <param name="repeat_number">Repeat number of field.</param>
		/// <param name="val">Value to insert at field.</param>
		[CLSCompliant(false)]
		public void SetLong(int field_id, int repeat_number, long val)
		{
			MetaInfo mi = _layout_data[field_id];
			if (mi.native_type != typeof(long))
			{
				throw new CoreRecordException("Wrong data type " + mi.native_type +
					" for field " + field_id + ", repeat " + repeat_number);
			}
			int field_offset = _offsets[field_id][repeat_number];
			_rec_ms.Seek(field_offset, SeekOrigin.Begin);
			_rec_bw.Write(System.Net.IPAddress.HostToNetworkOrder(val));
			_modified = true;
		}

		/// <summary> Set a decimal field in the native form of this record.
		/// </summary>
		/// <param name="field_id">Field to insert the value at.</param>
		/// <param name="repeat_number">Repeat number of field.</param>
		/// <param name="val">Value to insert at field.</param>
		[CLSCompliant(false)]
		public void SetDecimal(int field_id, int repeat_number, decimal val)
		{
			MetaInfo mi = _layout_data[field_id];
			if (mi.native_type != typeof(decimal))
			{
				throw new CoreRecordException("Wrong data type " + mi.native_type +
					" for field " + field_id + ", repeat " + repeat_number);
			}
			int field_offset = _offsets[field_id][repeat_number];
			_rec_ms.Seek(field_offset, SeekOrigin.Begin);
			// The fractional part is dropped, and the value is stored as left-aligned decimal text
			// padded with NULs.
			val = System.Decimal.Truncate(val);
			string val_str = val.ToString();
			// The tail is cleared first so that a shorter value leaves no digits from the previous
			// value.
			if (val_str.Length < mi.len)
			{
				Array.Clear(_rec_buff, field_offset + val_str.Length, mi.len - val_str.Length);
			}
			else if (val_str.Length > mi.len) 
			{
				throw new CoreRecordException("Value '" + val_str + "' too large to fit in " +
					"number field " + field_id + ", repeat " + repeat_number);
			}
			_rec_bw.Write(val_str.ToCharArray());
			_modified = true;
		}

		/// <summary> Set a string field in the native form of this record.
		/// </summary>
		/// <param name="field_id">Field to insert the value at.</param>
		/// <param name="repeat_number">Repeat number of field.</param>
		/// <param name="val">Value to insert at field.</param>
		[CLSCompliant(false)]
		public void SetString(int field_id, int repeat_number, string val)
		{
			MetaInfo mi = _layout_data[field_id];
			if (mi.native_type != typeof(string))
			{
				throw new CoreRecordException("Wrong data type " + mi.native_type +
					" for field " + field_id + ", repeat " + repeat_number);
			}
			// When TruncateExtra is false, an over-long value throws the exception below and the
			// field is left unchanged.
			if (_truncate && val.Length > mi.len) 
			{
				val = val.Substring(0, mi.len);
			}
			int field_offset = _offsets[field_id][repeat_number];
			_rec_ms.Seek(field_offset, SeekOrigin.Begin);
			if (val.Length < mi.len)
			{
				Array.Clear(_rec_buff, field_offset + val.Length, mi.len - val.Length);
			}
			else if (val.Length > mi.len) 
			{
				throw new CoreRecordException("Value '" + val + "' too large to fit in " +
					"string field " + field_id + ", repeat " + repeat_number);
			}
			_rec_bw.Write(val.ToCharArray());
			_modified = true;
		}

		/// <summary> Set a date field in the native form of this record.
		/// </summary>
		/// <param name="field_id">Field to insert the value at.</param>
		/// <param name="repeat_number">Repeat number of field.</param>
		/// <param name="val">Value to insert at field.</param>
		[CLSCompliant(false)]
		public void SetDate(int field_id, int repeat_number, DateTime val)
		{
			MetaInfo mi = _layout_data[field_id];
			if (mi.native_type != typeof(DateTime))
			{
				throw new CoreRecordException("Wrong data type " + mi.native_type +
					" for field " + field_id + ", repeat " + repeat_number);
			}
			int field_offset = _offsets[field_id][repeat_number];
			_rec_ms.Seek(field_offset, SeekOrigin.Begin);
			// DateTime.MinValue is stored as Nulldate. Any time of day is dropped, because the
			// cast to int truncates toward zero.
			int days = Nulldate;
			if (val != DateTime.MinValue) 
			{
				TimeSpan ts = val - InternalStartDate;
				days = (int) ts.TotalDays;
			}
			_rec_bw.Write(System.Net.IPAddress.HostToNetworkOrder(days));
			_modified = true;
		}

		/// <summary> Set a blob field in the native form of this record.
		/// </summary>
		/// <param name="field_id">Field to insert the value at.</param>
		/// <param name="repeat_number">Repeat number of field.</param>
		/// <param name="val">Value to insert at field.</param>
		[CLSCompliant(false)]
		public void SetBlob(int field_id, int repeat_number, byte[] val)
		{
			MetaInfo mi = _layout_data[field_id];
			if (mi.native_type != typeof(byte[]))
			{
				throw new CoreRecordException("Wrong data type " + mi.native_type +
					" for field " + field_id + ", repeat " + repeat_number);
			}
			// Truncation happens before the size check, so with TruncateExtra set the check below
			// always passes.
			if (_truncate && val.Length > mi.len) 
			{
				byte[] tmp = new byte[mi.len];
				Buffer.BlockCopy(val, 0, tmp, 0, mi.len);
				val = tmp;
			}
			if (val.Length > mi.len) 
			{
				throw new CoreRecordException("Blob value too large to fit in " +
					"field " + field_id + ", repeat " + repeat_number);
			}
			// always zero the entire field, as blobs are used directly by the system
			int field_offset = _offsets[field_id][repeat_number];
			if (val.Length < mi.len) 
			{
				Array.Clear(_rec_buff, field_offset + val.Length, mi.len - val.Length);
			}
			_rec_ms.Seek(field_offset, SeekOrigin.Begin);
			_rec_bw.Write(val);
			_modified = true;
		}

		#endregion /* Native Type Field Setters */	

		#region Native Type Field Getters

		/// <summary> Retrieve a sbyte field from the native form of this record.
		/// </summary>
		/// <param name="field_id">Field to insert the value received.</param>
		/// <param name="repeat_number">Repeat number of field</param>
		/// <returns>The contents of the field.</returns>
		[CLSCompliant(false)]
		public sbyte GetSByte(int field_id, int repeat_number)
		{
			MetaInfo mi = _layout_data[field_id];
			if (mi.native_type != typeof(sbyte))
			{
				throw new CoreRecordException("Wrong data type " + mi.native_type +
					" for field " + field_id + ", repeat " + repeat_number);
			}
			int field_offset = _offsets[field_id][repeat_number];
			_rec_ms.Seek(field_offset, SeekOrigin.Begin);
			return _rec_br.ReadSByte();
		}

		/// <summary> Retrieve a short field from the native form of this record.
		/// </summary>
		/// <param name="field_id">Field to insert the value received.</param>
		/// <param name="repeat_number">Repeat number of field</param>
		/// <returns>The contents of the field.</returns>
		[CLSCompliant(false)]
		public short GetShort(int field_id, int repeat_number)
		{
			MetaInfo mi = _layout_data[field_id];
			if (mi.native_type != typeof(short))
			{
				throw new CoreRecordException("Wrong data type " + mi.native_type +
					" for field " + field_id + ", repeat " + repeat_number);
			}
			int field_offset = _offsets[field_id][repeat_number];
			_rec_ms.Seek(field_offset, SeekOrigin.Begin);
			short net = _rec_br.ReadInt16();
			return System.Net.IPAddress.NetworkToHostOrder(net);
		}

		/// <summary> Retrieve a int field from the native form of this record.
		/// </summary>
		/// <param name="field_id">Field to insert the value received.</param>
		/// <param name="repeat_number">Repeat number of field</param>
		/// <returns>The contents of the field.</returns>
		[CLSCompliant(false)]
		public int GetInt(int field_id, int repeat_number)
		{
			MetaInfo mi = _layout_data[field_id];
			if (mi.native_type != typeof(int))
			{
				throw new CoreRecordException("Wrong data type " + mi.native_type +
					" for field " + field_id + ", repeat " + repeat_number);
			}
			int field_offset = _offsets[field_id][repeat_number];
			_rec_ms.Seek(field_offset, SeekOrigin.Begin);
			int net = _rec_br.ReadInt32();
			return System.Net.IPAddress.NetworkToHostOrder(net);
		}

		/// <summary> Retrieve a long field from the native form of this record.
		/// </summary>
		/// <param name="field_id">Field to insert the value received.</param>
		/// <param name="repeat_number">Repeat number of field</param>
		/// <returns>The contents of the field.</returns>
		[CLSCompliant(false)]
		public long GetLong(int field_id, int repeat_number)
		{
			MetaInfo mi = _layout_data[field_id];
			if (mi.native_type != typeof(long))
			{
				throw new CoreRecordException("Wrong data type " + mi.native_type +
					" for field " + field_id + ", repeat " + repeat_number);
			}
			int field_offset = _offsets[field_id][repeat_number];
			_rec_ms.Seek(field_offset, SeekOrigin.Begin);
			long net = _rec_br.ReadInt64();
			return System.Net.IPAddress.NetworkToHostOrder(net);
		}

		/// <summary> Retrieve a decimal field from the native form of this record.
		/// </summary>
		/// <param name="field_id">Field to insert the value received.</param>
		/// <param name="repeat_number">Repeat number of field</param>
		/// <returns>The contents of the field.</returns>
		[CLSCompliant(false)]
		public decimal GetDecimal(int field_id, int repeat_number)
		{
			MetaInfo mi = _layout_data[field_id];
			if (mi.native_type != typeof(decimal))
			{
				throw new CoreRecordException("Wrong data type " + mi.native_type +
					" for field " + field_id + ", repeat " + repeat_number);
			}
			int field_offset = _offsets[field_id][repeat_number];
			_rec_ms.Seek(field_offset, SeekOrigin.Begin);
			// With Encoding.Default, one character per byte is assumed. Multi-byte characters
			// would throw off reads that depend on field width.
			string s = new string(_rec_br.ReadChars(mi.len));;
			// Blank or all-NUL text reads as 0, so a cleared Number field gives 0.
			string d = s.TrimEnd(' ', '\0');
			if (d.Length > 0) 
			{
				return System.Decimal.Parse(d);
			} 
			else 
			{
				return new System.Decimal(0);
			}
		}

		/// <summary> Retrieve a string field from the native form of this record.
		/// </summary>
		/// <param name="field_id">Field to insert the value received.</param>
		/// <param name="repeat_number">Repeat number of field</param>
		/// <returns>The contents of the field.</returns>
		[CLSCompliant(false)]
		public string GetString(int field_id, int repeat_number)
		{
			MetaInfo mi = _layout_data[field_id];
			if (mi.native_type != typeof(string))
			{
				throw new CoreRecordException("Wrong data type " + mi.native_type +
					" for field " + field_id + ", repeat " + repeat_number);
			}
			int field_offset = _offsets[field_id][repeat_number];
			_rec_ms.Seek(field_offset, SeekOrigin.Begin);
			string s = null;
			// With trimming off, NULs are shown as spaces so the returned string keeps the full
			// field width.
			if (_trim_strings)
			{
				s = new string(_rec_br.ReadChars(mi.len)).TrimEnd(' ', '\0');
			}
			else
			{
				s = new string(_rec_br.ReadChars(mi.len));
				s = s.Replace('\0', ' ');
			}
			return s;
		}

		/// <summary> Retrieve a blob field from the native form of this record.
		/// </summary>
		/// <param name="field_id">Field to insert the value received.</param>
		/// <param name="repeat_number">Repeat number of field</param>
		/// <returns>The contents of the field.</returns>
		[CLSCompliant(false)]
		public byte[] GetBlob(int field_id, int repeat_number)
		{
			MetaInfo mi = _layout_data[field_id];
			if (mi.native_type != typeof(byte[]))
			{
				throw new CoreRecordException("Wrong data type " + mi.native_type +
					" for field " + field_id + ", repeat " + repeat_number);
			}
			int field_offset = _offsets[field_id][repeat_number];
			_rec_ms.Seek(field_offset, SeekOrigin.Begin);
			return _rec_br.ReadBytes(mi.len);
		}

		/// <summary> Retrieve a date field from the native form of this record.
		/// </summary>
		/// <param name="field_id">Field to insert the value received.</param>
		/// <param name="repeat_number">Repeat number of field</param>
		/// <returns>The contents of the field.</returns>
		[CLSCompliant(false)]
		public DateTime GetDate(int field_id, int repeat_number)
		{
			MetaInfo mi = _layout_data[field_id];
			if (mi.native_type != typeof(DateTime))
			{
				throw new CoreRecordException("Wrong data type " + mi.native_type +
					" for field " + field_id + ", repeat " + repeat_number);
			}
			int field_offset = _offsets[field_id][repeat_number];
			_rec_ms.Seek(field_offset, SeekOrigin.Begin);
			int net = _rec_br.ReadInt32();
			int days = System.Net.IPAddress.NetworkToHostOrder(net);
			// Anything at or beyond plus or minus Nulldate is treated as unset.
			if ((days <= -Nulldate) || (days >= Nulldate))
			{
				return DateTime.MinValue;
			}
			return InternalStartDate.AddDays(days);
		}
		#endregion /* Native Type Field Getters */

		/// <summary> Create a default, empty value for a field based on its internal native 
		/// representation, e.g. an integer field will be set to zero, the field 
		/// is not actually blank.
		/// </summary>
		/// <param name="mi">Field info structure.</param>
		/// <returns>Value for a native repesentation of the field.</returns>
		private object GetDefaultValue(MetaInfo mi)
		{
			object val = null;
			switch (mi.type)
			{
				case FieldType.Binary:
					if (mi.len == 1)
					{
						val = (sbyte)0;
					}
					else if (mi.len == 2)
					{
						val = (short)0;
					}
					else if (mi.len == 4)
					{
						val = 0;
					}
					else if (mi.len == 8)
					{
						val = (long)0;
					}
					else
					{
						throw new CoreRecordException("Bad length on binary field type.");
					}
					break;
				case FieldType.Blob:
					val = new byte[mi.len];
					break;
				case FieldType.Character:
					val = new string(' ', mi.len);
					break;
				case FieldType.Date:
					val = DateTime.MinValue;				
					break;
				case FieldType.Number:
					val = new decimal(0);
					break;
				case FieldType.Repeat:
					throw new CoreRecordException("Can't create a default value for repeat field types.");
				default:
					throw new CoreRecordException("Bad field type.");
			}
			return val;
		}

		private int ScrunchField(int field_id, int repeat_number, BinaryWriter bw, FieldType field_type, int field_len, int field_offset)
		{
			// scrunch the field and return how many bytes were used in the scrunch buffer
			int rec_len = 0;

			switch (field_type)
			{
				case FieldType.Binary:
					rec_len += ScrunchBinary(field_id, repeat_number, bw, field_len);
					break;
				case FieldType.Blob:
					rec_len += ScrunchBlob(field_id, repeat_number, bw);
					break;
				case FieldType.Character:
					rec_len += ScrunchCharacter(field_id, repeat_number, bw);
					break;
				case FieldType.Date:
					rec_len += ScrunchDate(field_id, repeat_number, bw);
					break;
				case FieldType.Number:
					rec_len += ScrunchNumber(field_id, repeat_number, bw);
					break;
				case FieldType.Repeat:
					rec_len += ScrunchRepeats(field_id, bw, field_len, field_offset);
					break;
				default:
					throw new CoreRecordException("Bad field type in layout data for field "+field_id);
			}

			return rec_len;
		}

		/// <summary>
		/// Packs repetitions 1..repeat_groups of the group's fields, one after another and each
		/// with its own header, in the order ExpandRepeats reads them.
		/// </summary>
		private int ScrunchRepeats(int field_id, BinaryWriter bw, 
			int repeat_to_id, int repeat_groups)
		{
			int rec_len = 0;
			for (int r = 0; r < repeat_groups; ++r)
			{
				for (int i = 0; i < field_id - repeat_to_id; ++i)
				{
					FieldType field_type = _layout_data[repeat_to_id + i].type;
					int field_len = _layout_data[repeat_to_id + i].len;
					switch (field_type)
					{
						case FieldType.Blob:
							rec_len += ScrunchBlob(repeat_to_id + i, r+1, bw);
							break;
						case FieldType.Binary:
							rec_len += ScrunchBinary(repeat_to_id + i, r+1, bw, field_len);
							break;
						case FieldType.Character:
							rec_len += ScrunchCharacter(repeat_to_id + i, r+1, bw);
							break;
						case FieldType.Date:
							rec_len += ScrunchDate(repeat_to_id + i, r+1, bw);
							break;
						case FieldType.Number:
							rec_len += ScrunchNumber(repeat_to_id + i, r+1, bw);
							break;
						default:
							throw new CoreRecordException("Bad type for field "+field_id);
					}
				}
			}
			return rec_len;
		}

		#region Scrunchers for base types

		private int ScrunchNumber(int field_id, int repeat_number, BinaryWriter bw)
		{
			// should be converted to the native Decimal type
			decimal val = GetDecimal(field_id, repeat_number);

			// Numbers are packed as Binary when they are between 1 and 2147483647, and otherwise
			// as Character text. ExpandNumber accepts both forms and turns binary back into text
			// in the native buffer.
			byte b = (byte) FieldType.Binary;
			b <<= 5; // shift type into bits 7,6,5 out of the way from length bits

			// check small enough for direct binary representation
			// allows minumum length bytes be saved

			if (val == 0)
			{
				bw.Write(b);
				return 1;
			}
			// The sbyte range is 0..127, so 128 already needs the 2-byte form. Values of 128 and
			// above would read back negative from one byte.
			if ((val >= 0) && (val <= 127))
			{
				b |= 1;
				bw.Write(b);
				bw.Write((sbyte)val); // 2^8-1
				return 2;
			}
			if ((val > 0) && (val <= 32767))
			{
				b |= 2;
				bw.Write(b);
				bw.Write(System.Net.IPAddress.HostToNetworkOrder((short)val)); // 2^16-1
				return 3;
			}
			if ((val > 0) && (val <= 2147483647))
			{
				b |= 4;
				bw.Write(b);
				bw.Write(System.Net.IPAddress.HostToNetworkOrder((int)val)); // 2^32-1
				return 5;
			}
			
			// otherwise treat as a character string field

			// convert to character string
			string sval = val.ToString();
			int field_len = sval.Length;
			int retval = field_len + 1;

			b = (byte) FieldType.Character;
			b <<= 5;

			// write extra byte for longer length fields
			byte ext = 0;
			if (field_len > 15) 
			{
				b |= 16;
				// Lengths above 15 use 12 bits: the high nibble goes in the header and the low
				// byte follows. For example, 300 is stored as header nibble 1 and extra byte 44.
				ext = (byte) (field_len % 256);
				ushort s = (ushort) (field_len & 3840);
				s >>= 8;
				b |= (byte) s;
				++retval;
			}
			else 
			{
				b |= (byte) field_len;
			}
			bw.Write(b);
			if (field_len > 15) 
			{
				bw.Write(ext);
			}

			// write actual data for field (whole length)
			byte[] bval = System.Text.Encoding.Default.GetBytes(sval.ToCharArray(), 0, field_len);
			bw.Write(bval);
			
			return retval;
		}

		private int ScrunchDate(int field_id, int repeat_number, BinaryWriter bw)
		{
			// should be converted to the native DateTime type
			DateTime val = GetDate(field_id, repeat_number);

			byte b = (byte) FieldType.Date;
			b <<= 5; // shift type into bits 7,6,5 out of the way from length bits

			// used string converted native date types
			int days = Nulldate;
			if (val != DateTime.MinValue) 
			{
				days = (int)(val - InternalStartDate).TotalDays;
			}
			
			// special empty value, reduces space needed for null values
			if ((days <= -Nulldate) || (days >= Nulldate))
			{
				b = (byte) FieldType.Empty;
				b <<= 5;
				bw.Write(b);
				return 1;
			}

			// special zero value, reduces space needed for zero values
			// this also get implied dates, which turn out to be zero days later
			if (days == 0) 
			{
				bw.Write(b);
				return 1;
			}
			// Day counts are written in 1, 2 or 4 bytes. ExpandDate right-aligns them inside the
			// 4-byte big-endian slot.
			if ((days > 0) && (days <= 127))
			{
				b |= 1;
				bw.Write(b);
				bw.Write((sbyte)days); // 2^8-1
				return 2;
			}
			// A negative day count falls through to the full 4-byte form.
			if ((days > 0) && (days <= 32767))
			{
				b |= 2;
				bw.Write(b);
				bw.Write(System.Net.IPAddress.HostToNetworkOrder((short)days)); // 2^16-1
				return 3;
			} // all dates positive, skip option for 2^31-1

			b |= 4;
			bw.Write(b);

			bw.Write(System.Net.IPAddress.HostToNetworkOrder(days)); // 2^32-1
			return 5;
		}

		private int ScrunchBlob(int field_id, int repeat_number, BinaryWriter bw)
		{
			// should be converted to the native byte array type
			byte[] val = GetBlob(field_id, repeat_number);

			// Find how much can be trimmed
			int field_len = val.Length;
			// Trailing zero bytes are not packed. ExpandBlob restores them because Expand starts
			// from a zeroed buffer.
			for (;field_len > 0; --field_len) 
			{
				if (val[field_len-1] != '\0') 
				{
					break;
				}
			}

			ushort tbytes = (ushort)field_len;
			int retval = tbytes + 1;

			byte b = (byte) FieldType.Blob;
			b <<= 5; // shift type into bits 7,6,5 out of the way from length bits

			// write extra byte for longer length fields
			byte ext = 0;
			if (tbytes > 15) 
			{
				b |= 16;
				ext = (byte) (tbytes % 256);
				ushort s = (ushort) (tbytes & 3840);
				s >>= 8;
				b |= (byte) s;
				++retval;
			}
			else 
			{
				b |= (byte) tbytes;
			}
			bw.Write(b);
			if (tbytes > 15) 
			{
				bw.Write(ext);
			}

			// write actual data for field (only as much as needed)
			bw.Write(val, 0, tbytes);

			return retval;
		}

		private int ScrunchCharacter(int field_id, int repeat_number, BinaryWriter bw)
		{
			// should be converted to the native string type
			string val = GetString(field_id, repeat_number);

			// Find how much can be trimmed
			val = val.TrimEnd(' ', '\0');
			ushort tbytes = (ushort)val.Length;
			int retval = tbytes + 1;

			byte b = (byte) FieldType.Character;
			b <<= 5; // shift type into bits 7,6,5 out of the way from length bits

			// write extra byte for longer length fields
			byte ext = 0;
			if (tbytes > 15) 
			{
				b |= 16;
				ext = (byte) (tbytes % 256);
				ushort s = (ushort) (tbytes & 3840);
				s >>= 8;
				b |= (byte) s;
				++retval;
			}
			else 
			{
				b |= (byte) tbytes;
			}
			bw.Write(b);
			if (tbytes > 15) 
			{
				bw.Write(ext);
			}

			// write actual data for field (only as much as needed)
			byte[] bval = System.Text.Encoding.Default.GetBytes(val.ToCharArray(), 0, tbytes);
			bw.Write(bval);

			return retval;
		}

		/// <summary>
		/// The value is stored in as few bytes as it needs: 0 uses no data bytes, 1..127 uses 1
		/// byte, up to 32767 uses 2 bytes, and so on. Negative values always use the full field
		/// width so the sign survives.
		/// </summary>
		private int ScrunchBinary(int field_id, int repeat_number, BinaryWriter bw, int field_len)
		{
			// description needed to explain 'removal of unneeded zeros rule' which saves 
			// space by using rules for signed/unsigned with correct amount of bytes once
			// zeros and type have been removed. e.g. 'int' always uses 2^31-1 as max
			// value, and a int of 32768 (=0xFF0000) will be saved only as 'short' since 
			// zeros can be removed and type implies four byte field. Doesn't cause any 
			// problems, since if field type was known they would have used 'short' as 
			// the field size anyway!

			// should be converted to the native integer types
			
			byte b = (byte) FieldType.Binary;
			b <<= 5;
			
			// switch based on length which is specified by the layout
			// only ever going to see: byte, short, int, long

			if (field_len == 8) 
			{
				long val = GetLong(field_id, repeat_number);

				if (val == 0) 
				{
					bw.Write(b);
					return 1;
				}
				
				if ((val > 0) && (val <= 127))
				{
					b |= 1;
					bw.Write(b);
					bw.Write((sbyte)val);
					return 2;
				}
				if ((val > 0) && (val <= 32767))
				{
					b |= 2;
					bw.Write(b);
					bw.Write(System.Net.IPAddress.HostToNetworkOrder((short)val));
					return 3;
				}
				if ((val > 0) && (val <= 2147483647))
				{
					b |= 4;
					bw.Write(b);
					bw.Write(System.Net.IPAddress.HostToNetworkOrder((int)val));
					return 5;
				}

				b |= 8;
				bw.Write(b);
				bw.Write(System.Net.IPAddress.HostToNetworkOrder(val));
				return 9;
			}
			else if (field_len == 4) 
			{
				int val = GetInt(field_id, repeat_number);

				if (val == 0) 
				{
					bw.Write(b);
					return 1;
				}
				
				if ((val > 0) && (val <= 127))
				{
					b |= 1;
					bw.Write(b);
					bw.Write((sbyte)val);
					return 2;
				}
				if ((val > 0) && (val <= 32767))
				{
					b |= 2;
					bw.Write(b);
					bw.Write(System.Net.IPAddress.HostToNetworkOrder((short)val));
					return 3;
				}

				b |= 4;
				bw.Write(b);
				bw.Write(System.Net.IPAddress.HostToNetworkOrder(val));
				return 5;
			}
			else if (field_len == 2) 
			{
				short val = GetShort(field_id, repeat_number);
				
				if (val == 0) 
				{
					bw.Write(b);
					return 1;
				}
				
				if ((val > 0) && (val <= 127))
				{
					b |= 1;
					bw.Write(b);
					bw.Write((sbyte)val);
					return 2;
				}

				b |= 2;
				bw.Write(b);
				bw.Write(System.Net.IPAddress.HostToNetworkOrder(val));
				return 3;
			} 
			else if (field_len == 1) 
			{
				sbyte val = GetSByte(field_id, repeat_number);
				
				if (val == 0) 
				{
					bw.Write(b);
					return 1;
				}

				b |= 1;
				bw.Write(b);
				bw.Write(val);

				return 2;
			}
			
			throw new CoreRecordException("Bad length for binary field "+field_id+
				", length was "+field_len);
		}

		#endregion /* Scrunchers for base types */
		
		/// <summary> Row index of the offsets vector for a field is the field number. 
		/// If it is NOT a repeat field, then the column is 0 and the value is
		/// the absolute byte offset from the start of a record which houses the 
		/// field. If it IS a repeat, the column is not 0 and the value of the offset
		/// is the relative offset within the repeat set, repetition number (0 based),
		/// and the field itself. To find out the absolute offset into the record, you 
		/// must know the number of repetitions to multiply the repetition number and
		/// track down the individual field. E.g. non-repeats have (unspecified) 1 
		/// repetition, and a repetition number of 0, the individual field is the same
		/// as the field that has just the repetitions so the relative offset can be 
		/// added 1*0+0.
		/// </summary>
		/// <remarks>Using the offsets is better than calling calc methods, because
		/// getters and setters are called way more often than record whole expand/
		/// scrunch calls.
		/// </remarks>
		/// <param name="layout">Record layout information.</param>
		/// <returns></returns>
		private static int[][] GetOffsetsCache(MetaInfo[] layout)
		{
			// The cache key is the layout array's identity, so layouts must be shared static
			// arrays that are never changed after first use, or stale offsets will be returned.
			// The lock is needed because the Hashtable is shared by all instances.
			int[][] offsets;
			lock(s_offsets_cache)
			{
				offsets = (int[][])s_offsets_cache[layout];
				if (offsets == null)
				{
					offsets = new int[layout.Length][];
					for (int i = 0; i < layout.Length; ++i) 
					{
						offsets[i] = CalcFieldOffsets(layout, i);
					}
					s_offsets_cache[layout] = offsets;
				}
			}
			return offsets;
		}

		/// <summary>
		/// For a field inside a repeat group, entry r is the absolute offset of repetition r. That
		/// is the group's base offset, plus r times the group size, plus the sizes of the earlier
		/// fields in the group. For example, with a base of 10, fields of length 4 and 2, and 2
		/// repeats, the second field gets 14, 20, 26. Any other field gets a single entry.
		/// </summary>
		private static int[] CalcFieldOffsets(MetaInfo[] layout, int field_id)
		{
			bool found_repeat = false;
			// find the closest repeat
			int repeat_to_index = 0;
			// This finds the first Repeat field at or after this field. A field before that
			// repeat's start index is not part of the group.
			for (repeat_to_index = field_id; repeat_to_index < layout.Length; ++repeat_to_index) 
			{
				if (layout[repeat_to_index].type == FieldType.Repeat)
				{
					found_repeat = true;
					break;
				}
			}

			if (!found_repeat) 
			{
				int[] offsets = new int[1];
				offsets[0] = layout[field_id].offset;
				return offsets;
			}
			
			// found the closest repeat
			int repeat_from_index = layout[repeat_to_index].len;
				
			if (field_id < repeat_from_index) 
			{
				int[] offsets = new int[1];
				offsets[0] = layout[field_id].offset;
				return offsets;
			}
			
			// real repeat needs to be calculated
			int[] field_offsets = new int[layout[repeat_to_index].offset + 1];
			int repeat_size_bytes = CalcRepSetSize(layout, repeat_to_index);
			int field_index_delta = 0;
			// count all fields after the start of the repeat up until this field
			for (int i = repeat_from_index; i < field_id; ++i) 
			{
				field_index_delta += layout[i].len;
			}
			for (int r = 0; r <= layout[repeat_to_index].offset; ++r) 
			{
				int offset = layout[repeat_from_index].offset;
				offset += r * repeat_size_bytes;
				offset += field_index_delta;
				field_offsets[r] = offset;
			}
			return field_offsets;
		}
		
		private void ExpandBinary(int field_id, int repeat_number, BinaryReader br, 
			int field_len, FieldType scr_type, int scr_len)
		{
			if (scr_type == FieldType.Empty) 
			{
				// default is ok, to minimize waste from empty fields
				return;
			}

			if (scr_type != FieldType.Binary) 
			{
				throw new CoreRecordException("Binary type expected for field "+field_id+
					", repeat "+repeat_number+", scrunched type was "+scr_type);
			}

			// A packed length longer than the layout width is rejected. Otherwise it would write
			// into the next field.
			if (scr_len > field_len) 
			{
				throw new CoreRecordException("Invalid scrunched length in binary field "+field_id+
					", repeat "+repeat_number+", length was "+scr_len);
			}

			int field_offset = _offsets[field_id][repeat_number];
			if (scr_len == 1) 
			{
				// Binary data is big-endian, so a shorter value is right-aligned in the field.
				// This is only correct for non-negative values, which are the only ones
				// ScrunchBinary shortens.
				_rec_buff[field_offset + (field_len - scr_len)] = br.ReadByte();
			}
			else
			{
				br.Read(_rec_buff, field_offset + (field_len - scr_len), scr_len);
			}
		}

		private void ExpandBlob(int field_id, int repeat_number, BinaryReader br, 
			FieldType scr_type, int scr_len)
		{
			if (scr_type == FieldType.Empty) 
			{
				// default is ok, to minimize waste from empty fields
				return;
			}

			if (scr_type != FieldType.Blob) 
			{
				throw new CoreRecordException("Blob type expected for field "+field_id+
					", repeat "+repeat_number+", scrunched type was "+scr_type);
			}

			if (scr_len > _layout_data[field_id].len) 
			{
				throw new CoreRecordException("Invalid scrunched length in blob field "+field_id+
					", repeat "+repeat_number+", length was "+scr_len);
			}

			int field_offset = _offsets[field_id][repeat_number];
			if (scr_len == 1) 
			{
				_rec_buff[field_offset] = br.ReadByte();
			}
			else
			{
				br.Read(_rec_buff, field_offset, scr_len);
			}
		}

		private void ExpandCharacter(int field_id, int repeat_number, BinaryReader br, 
			FieldType scr_type, int scr_len)
		{
			if (scr_type == FieldType.Empty) 
			{
				// default is ok, to minimize waste from empty fields
				return;
			}

			if (scr_type != FieldType.Character) 
			{
				throw new CoreRecordException("Character type expected for field "+field_id+
					", repeat "+repeat_number+", scrunched type was "+scr_type);
			}

			if (scr_len > _layout_data[field_id].len) 
			{
				throw new CoreRecordException("Invalid scrunched length in character field "+field_id+
					", repeat "+repeat_number+", length was "+scr_len);
			}
			
			int field_offset = _offsets[field_id][repeat_number];
			if (scr_len == 1) 
			{
				_rec_buff[field_offset] = br.ReadByte();
			}
			else
			{
				br.Read(_rec_buff, field_offset, scr_len);
			}
		}

		private void ExpandNumber(int field_id, int repeat_number, BinaryReader br, 
			FieldType scr_type, int scr_len)
		{
			if ((scr_type == FieldType.Empty) || (scr_len == 0))
			{
				// default is ok, to minimize waste from empty fields
				return;
			}

			int field_offset = _offsets[field_id][repeat_number];

			if (scr_type == FieldType.Character) 
			{
				// can copy directly
				if (scr_len > _layout_data[field_id].len) 
				{
					throw new CoreRecordException("Invalid character scrunched length in number "+
						"field "+field_id+", repeat "+repeat_number+", length was "+scr_len);
				}
				br.Read(_rec_buff, field_offset, scr_len);
			}
			else if (scr_type == FieldType.Binary) 
			{
				// need to convert to a string
				long n = 0;
				switch (scr_len) 
				{
					case 1:
						n = br.ReadSByte();
						break;
					case 2:
						n = System.Net.IPAddress.NetworkToHostOrder(br.ReadInt16());
						break;
					case 3: 
					{
						// Pad with MSO. Should not happen since 4 will be needed
						byte[] buf = new byte[4];
						br.Read(buf, 1, 3);
						MemoryStream ms = new MemoryStream(buf);
						BinaryReader br2 = new BinaryReader(ms);
						n = System.Net.IPAddress.NetworkToHostOrder(br2.ReadInt32());
						br2.Close();
						ms.Close();
						break;
					}
					case 4:
						n = System.Net.IPAddress.NetworkToHostOrder(br.ReadInt32());
						break;
					case 8:
						n = System.Net.IPAddress.NetworkToHostOrder(br.ReadInt64());
						break;
					default:
						throw new CoreRecordException("Invalid binary scrunched length in number "+
							"field "+field_id+", repeat "+repeat_number+", length was "+scr_len);
				}
				// The number is written as text at the start of the field. The rest stays zero
				// from the clear in Expand, and GetDecimal trims it.
				_rec_ms.Seek(field_offset, SeekOrigin.Begin);
				string s = n.ToString();
				if (s.Length > _layout_data[field_id].len) 
				{
					throw new CoreRecordException("Value '" + s + "' too large to fit in " +
						"number field " + field_id + ", repeat " + repeat_number);
				}
				_rec_bw.Write(s.ToCharArray());
			}
			else 
			{
				throw new CoreRecordException("Character or binary type expected for field "+field_id+
					", repeat "+repeat_number+", scrunched type was "+scr_type);
			}
		}

		/// <summary>
		/// A repeat field's len holds the index of the first field in the group, and its offset
		/// holds the number of extra repetitions. The fields from that index up to the repeat field
		/// are expanded again as repetitions 1..N, and repetition 0 is the plain field already
		/// read.
		/// </summary>
		private void ExpandRepeats(int field_id, BinaryReader br, 
			FieldType scr_type, int scr_len, int repeat_to_id, int repeat_groups)
		{
			for (int r = 0; r < repeat_groups; ++r)
			{	
				// there will always be at least one, so we first expand then read if needed
				for (int i = 0; i < field_id - repeat_to_id; ++i)
				{
					FieldType field_type = _layout_data[repeat_to_id + i].type;
					int field_len = _layout_data[repeat_to_id + i].len;
					switch (field_type)
					{
						case FieldType.Blob:
							ExpandBlob(repeat_to_id + i, r+1, br, scr_type, scr_len);
							break;
						case FieldType.Binary:
							ExpandBinary(repeat_to_id + i, r+1, br, field_len, scr_type, scr_len);
							break;
						case FieldType.Character:
							ExpandCharacter(repeat_to_id + i, r+1, br, scr_type, scr_len);
							break;
						case FieldType.Date:
							ExpandDate(repeat_to_id + i, r+1, br, scr_type, scr_len);
							break;
						case FieldType.Number:
							ExpandNumber(repeat_to_id + i, r+1, br, scr_type, scr_len);
							break;
						default:
							throw new CoreRecordException("Bad type for field "+field_id);
					}
					// This skips the final read so the header of the field after the repeat is
					// left for the outer loop in Expand.
					if ((r < repeat_groups - 1) || (i < field_id - repeat_to_id - 1))
					{
						byte b = br.ReadByte();
						int type = b & 224;
						byte ext = (byte) ( b & 16);
						int len = b & 15;
						type >>= 5;
						if (ext != 0) 
						{
							len <<= 8;
							len |= br.ReadByte();
						}
						scr_type = (FieldType)type;
						scr_len = len;
					}
				}
			}
		}

		private void ExpandDate(int field_id, int repeat_number, BinaryReader br, 
			FieldType scr_type, int scr_len)
		{
			if (scr_type == FieldType.Empty) 
			{
				SetDate(field_id, repeat_number, DateTime.MinValue);
				return;
			}

			if (scr_type != FieldType.Date) 
			{
				throw new CoreRecordException("Date type expected for field "+field_id+
					", repeat "+repeat_number+", scrunched type was "+scr_type);
			}

			if (scr_len > 4) 
			{
				throw new CoreRecordException("Invalid scrunched length in date field "+field_id+
					", repeat "+repeat_number+", length was "+scr_len);
			}

			// always store dates as a 32 bit integer
			int field_offset = _offsets[field_id][repeat_number];
			// Shorter packed dates are right-aligned in the 4-byte big-endian slot so the leading
			// bytes stay zero. A 1-byte value of 30, for example, fills only the last byte.
			br.Read(_rec_buff, field_offset + (4 - scr_len), scr_len);
		}
		
		/// <summary>
		/// The result is the byte size of one repetition: the sum of len over the group's fields,
		/// from the start index to just before the repeat field.
		/// </summary>
		private static int CalcRepSetSize(MetaInfo[] layout, int rep_field)
		{
			int repeat_size_bytes = 0;
			// first count all the fields up until the repeated fields
			int repeat_from_field = layout[rep_field].len;
			for (int k = repeat_from_field; k < rep_field; ++k) 
			{
				repeat_size_bytes += layout[k].len;
			}
			return repeat_size_bytes;
		}		
	}
}
