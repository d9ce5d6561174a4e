// Stands in for the SQLLoader COM class (the native bulk loader behind ISQLLoader that 003's
// Converter creates). ISQLLoader is internal to LANNOLOR, so this file is compiled into
// 003_LANNOLOR/LANNOLOR.csproj. Rows arrive in the layout Converter.FlattenRecord writes (per
// column a status byte, 0 = value and 1 = null, then the column's bytes) and are written to the
// table with SqlBulkCopy.
namespace LANNOLOR.Database.Conversion
{
	using System;
	using System.Collections.Generic;
	using System.Data;
	using System.Data.SqlClient;
	using System.IO;
	using System.Text;

	internal class SQLLoader : ISQLLoader
	{
		private class Column
		{
			public string Name;
			public int Type;
			public int Length;
			public int Status;
		}

		private readonly List<Column> _columns = new List<Column>();
		private string _server, _database, _table;
		private SqlConnection _connection;
		private DataTable _rows;

		public void SetOpenInfo(string server, string database, string table)
		{
			_server = server;
			_database = database;
			_table = table;
		}

		public void AddColumn(int ordinal, string name, int type, int length, int in_type)
		{
			Column c = new Column();
			c.Name = name;
			c.Type = type;
			c.Length = length;
			_columns.Insert(ordinal - 1, c);
		}

		public void Open(out int ret)
		{
			ret = 0;
			try
			{
				_connection = new SqlConnection("Integrated Security=SSPI;initial catalog=" + _database + ";data source=" + _server + ";");
				_connection.Open();
			}
			catch (SqlException e)
			{
				ret = e.Number == 0 ? -1 : e.Number;
				return;
			}

			_rows = new DataTable(_table);
			foreach (Column c in _columns)
				_rows.Columns.Add(c.Name, typeof(object));
		}

		public unsafe void InsertRows(int rows, byte* rows_data, int rows_data_len)
		{
			byte[] data = new byte[rows_data_len];
			for (int i = 0; i < rows_data_len; i++)
				data[i] = rows_data[i];

			BinaryReader br = new BinaryReader(new MemoryStream(data), Encoding.ASCII);
			for (int r = 0; r < rows; r++)
			{
				object[] values = new object[_columns.Count];
				for (int i = 0; i < _columns.Count; i++)
				{
					Column c = _columns[i];
					c.Status = br.ReadByte();
					byte[] b = br.ReadBytes(c.Length);
					values[i] = c.Status != 0 ? DBNull.Value : ReadValue(c, b);
				}
				_rows.Rows.Add(values);
			}
		}

		private static object ReadValue(Column c, byte[] b)
		{
			switch (c.Type)
			{
				case 20: return BitConverter.ToInt64(b, 0);			// DBTYPE_I8
				case 3: return BitConverter.ToInt32(b, 0);			// DBTYPE_I4
				case 2: return BitConverter.ToInt16(b, 0);			// DBTYPE_I2
				case 17: return b[0];								// DBTYPE_UI1
				case 128: return b;									// DBTYPE_BYTES
				case 129:											// DBTYPE_STR, NUL terminated
				{
					int n = Array.IndexOf(b, (byte)0);
					return Encoding.ASCII.GetString(b, 0, n < 0 ? b.Length : n);
				}
				case 135:											// DBTYPE_DBTIMESTAMP
					return new DateTime(BitConverter.ToInt16(b, 0), BitConverter.ToUInt16(b, 2), BitConverter.ToUInt16(b, 4),
						BitConverter.ToUInt16(b, 6), BitConverter.ToUInt16(b, 8), BitConverter.ToUInt16(b, 10));
				case 14:											// DBTYPE_DECIMAL: reserved, scale, sign, hi32, lo64
				{
					ulong lo = BitConverter.ToUInt64(b, 8);
					return new decimal((int)(uint)lo, (int)(uint)(lo >> 32), (int)BitConverter.ToUInt32(b, 4), b[3] != 0, b[2]);
				}
				default:
					throw new ApplicationException("Unhandled column type " + c.Type);
			}
		}

		public void Commit(int done)
		{
			if (_rows.Rows.Count == 0)
				return;

			using (SqlBulkCopy bc = new SqlBulkCopy(_connection))
			{
				bc.DestinationTableName = _table;
				bc.WriteToServer(_rows);
			}
			_rows.Clear();
		}

		public void Close()
		{
			if (_connection != null)
				_connection.Close();
			_connection = null;
		}

		public void GetColumnStatus(string name, out int status)
		{
			status = -1;
			foreach (Column c in _columns)
				if (c.Name == name)
					status = c.Status;
		}
	}
}
