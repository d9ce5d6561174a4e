namespace LANNOLOR.Database.Conversion {
	using System;
	using System.Reflection;
	using System.Runtime.Serialization.Formatters.Binary;
	using System.IO;
	using System.Text;
	using System.Collections;
	using System.Data;
	using System.Data.SqlClient;
	using System.Data.SqlTypes;
	using System.Runtime.InteropServices;
	using System.Threading;
	using LANNOLOR.Common;

	///<summary>
	///The <c>Converter</c> class provides methods and properies for performing a (large) conversion
	///of data from one or more legacy databases and files into a SQL RDBMS.
	///The form of the conversion is specified in a configuration file.</summary>
	public class Converter
	{
		/// <summary>
		/// The section of the configuration file that contains the information about the
		/// database we need to convert.
		/// </summary>
		public const string TablesConfigSection = "Tables";

		/// <summary>
		/// The section of the configuration file containing information about the output database.
		/// </summary>
		public const string DatabaseConfigSection = "Database";

		/// <summary>
		/// The configuration file key that specifies the name of the output table that should
		/// be used for a given record type.
		/// </summary>
		public const string OutputTableNameProp = "OutputTableName";

		/// <summary>
		/// The configuration file key that specifies the output column format that should be used
		/// for a given column.
		/// </summary>
		/// <remarks>
		/// This is used to get the scale value for decimal columns in monetary conversions.
		/// </remarks>
		public const string ColumnFormat = "ColumnFormat";

		/// <summary>
		/// The configuration file key that specifies if a given column should be indexed. Values
		/// starting with 'Y' request an index, values starting with 'C' a clustered index.
		/// </summary>
		public const string ColumnIndexed = "Index";

		string _config_file;
		string _log_file;

		/// <summary>
		/// Identifies the kind of error that occurred during conversion.
		/// </summary>
		public enum ErrorCode
		{
			None = 0,
			NoInterface = 1,
			NoTables = 2,
			Exception = 3,
		}

		/// <summary>
		/// A <c>ConversionError</c> object is created when the converter encounters an error.
		/// </summary>
		public class ConversionError
		{
			ErrorCode _ec;
			Exception _ex;

			/// <summary>
			/// Creates a new <c>ConversionError</c> object.
			/// </summary>
			/// <param name="ec">One of the <see cref="ErrorCode"/> enumeration values.</param>
			public ConversionError(ErrorCode ec)
			{
				_ec = ec;
			}
			
			/// <summary>
			/// Creates a new <c>ConversionError</c> object corresponding to a C# Exception.
			/// </summary>
			/// <param name="ex">C# Exception object.</param>
			public ConversionError(Exception ex)
			{
				_ec = ErrorCode.Exception;
				_ex = ex;
			}

			/// <summary>
			/// Gets or sets which error has occurred.
			/// </summary>
			public ErrorCode Code
			{
				get { return _ec; }
				set { _ec = value; }
			}

			/// <summary>
			/// If the error is from a C# Exception, provide the C# error here.
			/// </summary>
			public Exception Exception
			{
				get { return _ex; }
				set { _ex = value; }
			}
		}

		Settings _config;
		/// <summary>
		/// This flag is volatile so the worker thread sees a Stop call from another thread. It is
		/// only checked between sources and between batches.
		/// </summary>
		volatile bool _stop;
		long _count;

		IAsyncResult _ar;
		ConversionError _error;
		private delegate void DoConversionDelegate();

		/// <summary>
		/// Creates a new <c>Converter</c> object.
		/// </summary>
		public Converter()
		{
		}

		/// <summary>
		/// Gets or sets the configuration file for the converter object, specifying the conversion
		/// process.
		/// </summary>
		public string ConfigFile
		{
			get { return _config_file; }
			set { _config_file = value; }
		}

		/// <summary>
		/// Gets or sets the file for the converter to stream its logging output to.
		/// </summary>
		public string LogFile
		{
			get { return _log_file; }
			set { _log_file = value; }
		}

		/// <summary>
		/// Start the conversion operation.
		/// </summary>
		public void Start()
		{
			DoConversionDelegate doconv = new DoConversionDelegate(DoConversion);
			_ar = doconv.BeginInvoke(null, null);
		}

		/// <summary>
		/// Gets the number of records that have been converted so far.
		/// </summary>
		public long Count
		{
			get { return _count; }
		}

		/// <summary>
		/// Gets a boolean value indicating if the conversion operation has completed or not.
		/// </summary>
		public bool Done
		{
			get {
				// This reports true before Start is called, because no async call exists yet.
				if (_ar == null || _ar.IsCompleted)
					return true;
				return false;
			}
		}

		/// <summary>
		/// Gets information about an error that has occurred during conversion.
		/// </summary>
		/// <value>
		/// A <see cref="ConversionError"/> object containing information about an error
		/// that occurred during conversion, or <c>null</c> if no error occurred.
		/// </value>
		public ConversionError Error
		{
			get { return _error; }
			set { _error = value; }
		}

		/// <summary>
		/// Signals the converter to terminate the converion operation.
		/// </summary>
		public void Stop()
		{
			_stop = true;
		}

		private void DoConversion()
		{
			Log("CONVERTER: Starting database conversion.");

			try
			{
				// Open the config file, gets the tables that we know which
				// source database we're going to be ripping data from, and which
				// tables within that database we want to rip data from.
				//
				_config = new Settings(_config_file, SerializationMethod.Soap, 5);
				_count = 0;
				
				string[] tables = (string[])_config.GetEntry(TablesConfigSection, null);
				// An empty Tables list is reported as NoTables rather than running an empty
				// conversion.
				if (tables.Length <= 0)
				{
					Error = new ConversionError(ErrorCode.NoTables);
					return;
				}
				DataSource[] srcs = new DataSource[tables.Length];
				int i;

				for (i = 0; i < tables.Length; i++)
				{
					srcs[i] = (DataSource)_config.GetEntry(TablesConfigSection, tables[i]);
				}
			
				for (i = 0; i < srcs.Length; i++)
				{
					if (_stop)
						break;
				
					// For each record source type, we do a couple things.
					// First, we find one other source that uses this source, and
					// make a combined DataSource object with the union of their
					// record types.  Then for each DataSource, we load that
					// data source assembly and find the ISourceDataReader interface
					// and do the conversion.  We automatically create a SQL table
					// in the output database for each record type.
					//
					DataSource ds = srcs[i];
					// Nulling the entry before converting keeps it from being merged into its own
					// combination, and from being converted again.
					srcs[i] = null;	// remove that source so we don't convert into it multiple times
					if (ds == null)
						continue;
				
					string srctype = ds.AssemblyName;
				
					Assembly a = Assembly.Load(srctype);
					Type[] atypes = a.GetExportedTypes();
					ISourceDataReader dr = null;
					foreach (Type t in atypes)
					{
						// The first exported type that implements ISourceDataReader is used. If
						// none does, the run fails with NoInterface.
						if (t.GetInterface(typeof(ISourceDataReader).ToString()) != null)
						{
							dr = (ISourceDataReader)Activator.CreateInstance(t);
							break;
						}
					}
					if (dr == null)
					{
						Error = new ConversionError(ErrorCode.NoInterface);
						return;
					}

					if (!ConvertAllTablesForSource(ds, srcs, srctype, dr))
						return;
				}
			}
			catch (Exception eb)
			{
				Error = new ConversionError(eb);
				Log("CONVERTER: Database conversion terminated due to error: " + eb.ToString());
			}

			Log("CONVERTER: Database conversion ended.");
		}

		private bool ConvertAllTablesForSource(DataSource source, DataSource[] sources, string current_asm, ISourceDataReader dr)
		{
			// Do data sources combining.  If there are other data sources
			// who use the same reader, we can combine those and process
			// them all at once.
			//
			DataSource dsCombination = source.Copy();
			int i;

			for (i = 0; i < sources.Length; i++)
			{
				// Sources that share a reader are merged so that one reader pass feeds every
				// record type. Merging stops at record type name clashes, so no output table gets
				// loaded twice.
				if (sources[i] != null && dsCombination.ValueEquals(sources[i]) &&
					!AlreadyInDataSource(dsCombination, sources[i].RecordTypes))
				{
					RecordType[] recs = dsCombination.RecordTypes;
					RecordType[] newrecs = new RecordType[recs.Length +
						sources[i].RecordTypes.Length];
					recs.CopyTo(newrecs, 0);
					sources[i].RecordTypes.CopyTo(newrecs, recs.Length);
					dsCombination.RecordTypes = newrecs;

					// Clearing the slot makes the caller's loop skip this source later, because it
					// is now converted as part of the combination.
					sources[i] = null;		// don't re-convert this datasource
				}
			}

			// Set the data reader instance to use the source we're doing now
			//
			dr.SetSource(this, dsCombination);

			// Set up destination tables to take the data.
			//
			DataRecord[] drd = null;
			Hashtable recordtypecache = SetupOutputTables(dsCombination);

			// Next returns false while it has more records, and the loop ends when it returns
			// true. _count goes up once per Next call, not once per record.
			while (dr.Next(out drd) == false)
			{
				if (_stop)
					break;
				
				// Insert all rows in drd into appropriate output
				// tables
				//
				foreach (DataRecord rec in drd)
				{
					RecordTypeCacheData rtcd = (RecordTypeCacheData)(recordtypecache[rec.Type]);
					int rowlength = rtcd.OutputRowLength;
					ISQLLoader sl = rtcd.LoaderInterface;
					byte[] b = new byte[rowlength];
				
					FlattenRecord(rec, b);

					try
					{
						unsafe
						{
							fixed (byte* bp = b)
							{
								sl.InsertRows(1, bp, b.Length);
							}
						}
						// This commits every 1000 batches. Because _count only changes after the
						// inner loop, one batch with several records may commit several times.
						if ((_count % 1000) == 0)
							sl.Commit(0);
					}
					catch (COMException ce)
					{
						string errormsg = "COM exception occurred on ISQLLoader.Insert or ISQLLoader.Commit, column values and statuses follow.\r\n\r\n";
						int status = 0;
						string colval = null;
						// This adds each column's value and loader status to the error message so
						// the failing row can be diagnosed, then throws it.
						for (int idx = 0; idx < rec.Type.Columns.Length; idx++)
						{
							ColumnInfo ci = rec.Type.Columns[idx];
							status = 0;
							colval = ci.Name;
							sl.GetColumnStatus(colval, out status);

							errormsg += "Column " + colval + ":\t" +
								"type = " + ci.Type + ",\t" +
								"value = " + rec.Values[idx] + ",\t" +
								"status = " + status + "\r\n";
						}
						errormsg += "\r\n";

						throw new ApplicationException(errormsg, ce);
					}

				}
				_count++;
			}

			// Close all the tables
			foreach (RecordTypeCacheData rtcd in recordtypecache.Values)
			{
				rtcd.LoaderInterface.Commit(1);
				rtcd.LoaderInterface.Close();
			}

			return true;
		}

		private void FlattenRecord(DataRecord rec, byte[] row)
		{
			// Records can contain many columns. Each column needs to
			// be flattened out so that it can be used in a row.  The
			// OLEDB server can accept a stream of data formatted in 
			// certain ways and we use that to create the data for that
			// row.
			//
			MemoryStream ms = new MemoryStream(row);
			BinaryWriter bw = new BinaryWriter(ms, Encoding.ASCII);

			for (int i = 0; i < rec.Type.Columns.Length; i++)
			{
				ColumnInfo ci = rec.Type.Columns[i];
				object o = rec.Values[i];

				FlattenColumn(bw, ci, o);
			}

			bw.Close();
			ms.Close();
		}

		private void FlattenColumn(BinaryWriter bw, ColumnInfo ci, object col)
		{
			// Flatten the column at data-layer
			//
			switch (ci.Type)
			{
				case SqlDbType.BigInt:
				{
					// Each column starts with a status byte, 0 for a value and 1 for null,
					// followed by the column's data. SetupOutputTables counts one extra byte per
					// column for this status.
					bw.Write((byte)0);		// not null
					Int64 i = ((SqlInt64)col).Value;
					bw.Write(i);
					break;
				}
				
				case SqlDbType.Int:
				{
					bw.Write((byte)0);		// not null
					Int32 i = ((SqlInt32)col).Value;
					bw.Write(i);
					break;
				}
				
				case SqlDbType.SmallInt:
				{
					bw.Write((byte)0);		// not null
					Int16 i = ((SqlInt16)col).Value;
					bw.Write(i);
					break;
				}
				
				case SqlDbType.TinyInt:
				{
					bw.Write((byte)0);		// not null
					byte i = ((SqlByte)col).Value;
					bw.Write(i);
					break;
				}
				
				case SqlDbType.Binary:
				{
					bw.Write((byte)0);		// not null
					byte[] bc = ((SqlBinary)col).Value;
					// If the source contains more or less data than specified in the
					// column length, fill out or truncate.  A "proper" conversion
					// would de-munge that data somehow, but for these purposes,
					// this will be fine.
					if (bc.Length < ci.Length)
					{
						byte[] bp = new byte[ci.Length];
						bc.CopyTo(bp, 0);
						bc = bp;
					}
					else if (bc.Length > ci.Length)
					{
						byte[] bp = new byte[ci.Length];
						Array.Copy(bc, 0, bp, 0, ci.Length);
						bc = bp;
					}
					bw.Write(bc);
					break;
				}
				
				case SqlDbType.Char:
				{
					bw.Write((byte)0);
					string s = ((SqlString)col).Value;
					char[] c = null;
					// The text is padded with zero chars or cut to ci.Length characters. The ASCII
					// writer emits one byte per char, so 10 chars become 10 bytes.
					if (s.Length < ci.Length)
					{
						c = new char[ci.Length];
						s.ToCharArray().CopyTo(c, 0);
					}
					else
					{
						c = s.ToCharArray(0, ci.Length);
					}
					bw.Write(c);
					// This terminator is the extra byte that SetupOutputTables adds to the length
					// of DBTYPE_STR columns. Char(10) therefore uses 1 status byte, 10 data bytes
					// and 1 terminator, 12 bytes in all.
					bw.Write((char)0);
					break;
				}
				
				case SqlDbType.DateTime:
				{
					SqlDateTime d = (SqlDateTime)col;

					if (d.IsNull)
					{
						bw.Write((byte)1);		// IS NULL

						// A null timestamp still fills its full slot with zeros, so the columns
						// after it keep their offsets.
						byte[] b = new byte[16];	// 16, not 12, see docs for
										// DBTIMESTAMP structure.
						bw.Write(b);
						break;
					}
					
					bw.Write((byte)0);		// not null
					DateTime dt = ((SqlDateTime)col).Value;
					// The layout is year as short, then month, day, hour, minute and second as
					// ushort, then a 4-byte fraction. That adds up to 16 bytes, matching the null
					// case. Milliseconds are dropped.
					bw.Write((short)dt.Year);
					bw.Write((ushort)dt.Month);
					bw.Write((ushort)dt.Day);
					bw.Write((ushort)dt.Hour);
					bw.Write((ushort)dt.Minute);
					bw.Write((ushort)dt.Second);
					bw.Write(0u);		// always empty, look at docs

					break;
				}
				
				case SqlDbType.Decimal:
				{
					bw.Write((byte)0);		// not null
					decimal dc = ((SqlDecimal)col).Value;
					int[] dbits = decimal.GetBits(dc);
					// The value is packed into a 16-byte block: 2 bytes, then sign, then scale,
					// then the 32-bit high word, then the 64-bit low part. Together with the
					// status byte it fills the 17 bytes that the row length counts.
					byte[] b = new byte[16];

					// decimal.GetBits puts the scale in bits 16-23 of element 3 and the sign in
					// bit 31. These masks read the top byte into "scale" and bits 16-23 into
					// "sign" as the code stands.
					byte scale = (byte)((dbits[3] & 0xFF000000) >> 24);
					byte sign = (byte)((dbits[3] & 0xFF0000) >> 16);
					UInt32 hi = (UInt32)dbits[2];
					// This joins the middle and low 32-bit words into one 64-bit value. For
					// example, mid = 1 and low = 5 give 0x0000000100000005.
					UInt64 lo = (UInt32)dbits[1];
					lo <<= 32;
					lo |= (UInt32)dbits[0];

					MemoryStream ms = new MemoryStream(b);
					BinaryWriter bw2 = new BinaryWriter(ms);
					bw2.Write((Int16)0);	// precision, however this doesn't take 
								// effect until "the column is passed". (see docs)
					bw2.Write(sign);
					bw2.Write(scale);

					bw2.Write(hi);
					bw2.Write(lo);

					bw2.Close();
					ms.Close();
					bw.Write(b);
					break;
				}
			
				default:
					// Every SqlDbType handled here must also be mapped in GetOleDbType and
					// CreateOutTable, or the row layout and the table schema drift apart.
					throw new ApplicationException("Unhandled SqlDbType specified.");
			}
		}

		private void CreateOutTable(SqlCommand command, string table, ColumnInfo[] columns)
		{
			// Build an appropriate "CREATE TABLE" SQL string and execute it.
			//
			string sql = "CREATE TABLE " + table + " ( ";
			string sql2 = "";
			ArrayList indexes = new ArrayList();

			foreach (ColumnInfo ci in columns)
			{
				if (sql2.Length > 0)
					sql2 += ", ";
				sql2 += ci.Name + " ";
				sql2 += ci.Type.ToString();
				if (ci.Type == SqlDbType.Binary || ci.Type == SqlDbType.Char)
					sql2 += "(" + ci.Length.ToString() + ")";
				else if (ci.Type == SqlDbType.Decimal)
				{
					// decimal precision specifier
					string scale = ci.Properties == null ? null : (string)(ci.Properties[ColumnFormat]);
					// A ColumnFormat such as "AMT2" yields decimal(18,2). Only the single
					// character after "AMT" is used. Any other value gives scale 0.
					if (scale != null && scale.Length > 3 && scale.Substring(0, 3) == "AMT")
						sql2 += "(18," + scale.Substring(3, 1) + ")";
					else
						sql2 += "(18,0)";
				}

				string index = ci.Properties == null ? null : (string)(ci.Properties[ColumnIndexed]);
				if (index != null && index.Length > 0)
				{
					if (index[0] == 'Y' || index[0] == 'y' ||
						index[0] == 'C' || index[0] == 'c')
						indexes.Add(ci);
				}
			}
			sql += sql2 + " )";

			command.CommandText = sql;
			command.ExecuteNonQuery();

			foreach (ColumnInfo ci in indexes)
			{
				sql = "CREATE ";
				string uniqueness = (string)(ci.Properties[ColumnIndexed]);
				// Only the first character of the index setting is checked. 'C' or 'c' asks for a
				// clustered index, and 'Y' or 'y' for a plain one.
				if (uniqueness[0] == 'C' || uniqueness[0] == 'c')	// Clustered
					sql += "CLUSTERED ";
				sql += "INDEX " + table + "_" + ci.Name + "_Idx ";
				sql += "ON " + table + " (" + ci.Name + ")";
				command.CommandText = sql;
				command.ExecuteNonQuery();
			}
		}

		private class RecordTypeCacheData
		{
			public int OutputRowLength;
			public ISQLLoader LoaderInterface;
		}

		private Hashtable SetupOutputTables(DataSource ds)
		{
			// For a set of record types, generate (UPDATE, i.e. drop and recreate) all tables,
			// and prepare all ISQLLoader interfaces as well, and return a hashtable
			// from record type -> cache data class above, containing row length and an
			// ISQLLoader object.
			// 
			Hashtable recordtypecache = new Hashtable();

			// All tables are in the same database, so this is common for all of them
			//
			string dbname = (string)(_config.GetEntry(DatabaseConfigSection,
								  DatabaseConfigSection));
            string servername = (string)(_config.GetEntry(DatabaseConfigSection, "Server"));

			SqlConnection c = new SqlConnection(
				"Integrated Security=SSPI;initial catalog=" + dbname +
			";data source=" + servername + ";");
			c.Open();

			for (int i = 0; i < ds.RecordTypes.Length; i++)
			{
				ISQLLoader sl = new SQLLoader();

				string tablename = (string)(ds.RecordTypes[i].Properties[OutputTableNameProp]);

				// Drop & Create the output table in SQL Server.
				//
				SqlCommand command = new SqlCommand();
				command.Connection = c;
				command.CommandText = "DROP TABLE " + tablename;
				// A failed DROP is ignored, so a table that does not exist yet gets created, not
				// treated as an error.
				try
				{
					command.ExecuteNonQuery();
				}
				catch (System.Data.SqlClient.SqlException)
				{
					// when dropping a nonexistent table, just
					// ignore the exception
					//
				}
				CreateOutTable(command, tablename, ds.RecordTypes[i].Columns);
				command.Dispose();

				sl.SetOpenInfo(servername, dbname, tablename);
				int idx = 1;
				int rowlength = 0;

				foreach (ColumnInfo ci in ds.RecordTypes[i].Columns)
				{
					int collength = ci.Length;
					int coltype = GetOleDbType(ci.Type);

					// The loader adds its own string terminator, so the declared length and the
					// row slot both grow by one to hold it.
					if (coltype == (int)DBTYPEENUM.DBTYPE_STR)
						collength += 1;		// NULL terminator is added internally, add in our structure as well

					sl.AddColumn(idx++, ci.Name, coltype, collength, -1);
					// The row length is the sum of each column's length plus one status byte. It
					// has to equal exactly what FlattenColumn writes, because the row buffer is a
					// fixed-size MemoryStream. Writing past its end throws.
					rowlength += collength + 1;	// 1=status byte
				}

				int rc = 0;
				sl.Open(out rc);
				if (rc != 0)
					throw new ApplicationException("Failed to open output table, rc=" + rc);
				
				RecordTypeCacheData rtcd = new RecordTypeCacheData();
				rtcd.LoaderInterface = sl;
				rtcd.OutputRowLength = rowlength;
				recordtypecache.Add(ds.RecordTypes[i], rtcd);
			}

			c.Close();
			return recordtypecache;
		}

		enum DBTYPEENUM {
			DBTYPE_EMPTY	= 0,
			DBTYPE_NULL	= 1,
			DBTYPE_I2	= 2,
			DBTYPE_I4	= 3,
			DBTYPE_R4	= 4,
			DBTYPE_R8	= 5,
			DBTYPE_CY	= 6,
			DBTYPE_DATE	= 7,
			DBTYPE_BSTR	= 8,
			DBTYPE_IDISPATCH = 9,
			DBTYPE_ERROR	= 10,
			DBTYPE_BOOL	= 11,
			DBTYPE_VARIANT	= 12,
			DBTYPE_IUNKNOWN	= 13,
			DBTYPE_DECIMAL	= 14,
			DBTYPE_UI1	= 17,
			DBTYPE_ARRAY	= 0x2000,
			DBTYPE_BYREF	= 0x4000,
			DBTYPE_I1	= 16,
			DBTYPE_UI2	= 18,
			DBTYPE_UI4	= 19,
			DBTYPE_I8	= 20,
			DBTYPE_UI8	= 21,
			DBTYPE_GUID	= 72,
			DBTYPE_VECTOR	= 4096,
			DBTYPE_RESERVED	= 32768,
			DBTYPE_BYTES	= 128,
			DBTYPE_STR	= 129,
			DBTYPE_WSTR	= 130,
			DBTYPE_NUMERIC	= 131,
			DBTYPE_UDT	= 132,
			DBTYPE_DBDATE	= 133,
			DBTYPE_DBTIME	= 134,
			DBTYPE_DBTIMESTAMP = 135,
		}

		private int GetOleDbType(SqlDbType type)
		{
			// Map from SQL Server database type to the OLE DB equivalents.
			// OLE DB types are found in a documented enumeration.
			//
			DBTYPEENUM rc = DBTYPEENUM.DBTYPE_ERROR;
			switch (type)
			{
				case SqlDbType.BigInt:
					rc = DBTYPEENUM.DBTYPE_I8;
					break;
				case SqlDbType.Int:
					rc = DBTYPEENUM.DBTYPE_I4;
					break;
				case SqlDbType.SmallInt:
					rc = DBTYPEENUM.DBTYPE_I2;
					break;
				case SqlDbType.TinyInt:
					rc = DBTYPEENUM.DBTYPE_UI1;
					break;
				case SqlDbType.Binary:
					rc = DBTYPEENUM.DBTYPE_BYTES;
					break;
				case SqlDbType.Char:
					rc = DBTYPEENUM.DBTYPE_STR;
					break;
				case SqlDbType.DateTime:
					rc = DBTYPEENUM.DBTYPE_DBTIMESTAMP;
					break;
				case SqlDbType.Decimal:
					rc = DBTYPEENUM.DBTYPE_DECIMAL;
					break;
			
				default:
					throw new ApplicationException("Unhandled SqlDbType specified.");
			}
			return (int)rc;
		}

		private bool AlreadyInDataSource(DataSource ds, RecordType[] types)
		{
			foreach (RecordType dsrt in ds.RecordTypes)
	{
				foreach (RecordType trt in types)
				{
		if (trt.Name == dsrt.Name)
						return true;
				}
	}
			return false;
		}

		/// <summary>
		/// This method outputs the message to the debugging log file specified, if it's not null.
		/// </summary>
		/// <param name="msg">Simple string containing the message to output to the log on its
		/// own line.
		/// </param>
		public void Log(string msg)
		{
			if (_log_file == null)
				return;

			FileStream fs = OpenTraceFile(_log_file);
			if (fs == null)
				return;

			StreamWriter sw = new StreamWriter(fs, Encoding.ASCII);

			sw.Write(DateTime.Now.ToString() + ": ");
			sw.WriteLine(msg);

			sw.Close();
			fs.Close();
		}

		FileStream OpenTraceFile(string file)
		{
			// The file is opened with exclusive access, so a concurrent writer makes the open
			// fail. This retries up to 25 times with a 1 ms pause. A missing directory gives up at
			// once, and the message is then silently dropped.
			for (int count = 0; count < 25; count++)
			{
				try
				{
					FileStream fs = File.Open(file, FileMode.OpenOrCreate,
						FileAccess.ReadWrite, FileShare.None);
					fs.Seek(0, SeekOrigin.End);
					return fs;
				}
				catch (DirectoryNotFoundException)
				{
					break;
				}
				catch (IOException)
				{
				}
				Thread.Sleep(1);
			}
			return null;
		}
	}
}
