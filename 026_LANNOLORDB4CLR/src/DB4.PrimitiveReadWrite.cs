using System;
using System.IO;
using System.Text;
using System.Runtime.InteropServices;
using System.Resources;

namespace LANNOLOR.DB4CLR
{
	/// <summary>
	/// Provides methods for read/write of primitive types
	/// </summary>
	public partial class DB4 : IDisposable
	{
		#region (*******)PUBLIC Primitive data type reading/writing

		/// <summary>
		/// Read (an array of) Int32s
		/// </summary>
		/// <param name="offset">Offset in bytes from beginning of file of start of array</param>
		/// <param name="index">Zero origin index of (i.e. fetch array[index])</param>
		/// <param name="ms">MemoryStream from which to read</param>
		/// <param name="br">BinaryReader from which to read</param>
		/// <returns>Int32 from array at offset/index in MemoryStream to which BinaryReader connects</returns>
		public static int GetInt(short offset, short index, MemoryStream ms, BinaryReader br)
		{
			// Element address is offset + index * 4, narrowed to short; for example offset 100
			// with index 3 reads bytes 112..115. The sum wraps if it exceeds 32767, so record
			// pages must keep array fields below that bound.
			return GetInt((short)(offset + index * Marshal.SizeOf(typeof(int))), ms, br);
		}
		/// <summary>
		/// Write Int32 (cf BinaryWriter.Write) at offset
		/// </summary>
		/// <param name="offset">Offset in bytes from beginning of file</param>
		/// <param name="ms">MemoryStream to which to write</param>
		/// <param name="wr">BinaryWriter to which to write</param>
		/// <param name="val">Int32 to be written to MemoryStream to which BinaryWriter connects</returns>
		public static void PutInt(short offset, MemoryStream ms, BinaryWriter wr, int val)
		{
			// Every accessor seeks absolutely before touching the stream, so callers need not
			// track the shared position left by the previous call.
			ms.Seek(offset, System.IO.SeekOrigin.Begin);
			// BinaryWriter writes Int32 little-endian, four bytes, overwriting rather than
			// inserting within the page.
			wr.Write(val);
		}
		/// <summary>
		/// Write (an array of) Int32s
		/// </summary>
		/// <param name="offset">Offset in bytes from beginning of file of start of array</param>
		/// <param name="index">Zero origin index of (i.e. put array[index])</param>
		/// <param name="ms">MemoryStream to which to write</param>
		/// <param name="wr">BinaryWriter to which to write</param>
		/// <param name="val">Int32 into array at offset/index to be written to MemoryStream to which BinaryWriter connects</returns>
		public static void PutInt(short offset, short index, MemoryStream ms, BinaryWriter wr, int val)
		{
			// Same offset arithmetic as the reader: index 2 at offset 40 writes bytes 48..51.
			PutInt((short) (offset + index * Marshal.SizeOf(typeof(int))), ms, wr, val);
		}

		/// <summary>
		/// Read Int64 (cf BinaryReader.ReadInt64) from a file at an offset
		/// </summary>
		/// <param name="offset">Offset in bytes from beginning of file</param>
		/// <param name="ms">MemoryStream from which to read</param>
		/// <param name="br">BinaryReader from which to read</param>
		/// <returns>Int64 at offset in MemoryStream to which BinaryReader connects</returns>
		public static long GetLong(short offset, MemoryStream ms, BinaryReader br)
		{
			// Absolute seek keeps reads independent of where the last write left the stream
			// position.
			ms.Seek(offset, System.IO.SeekOrigin.Begin);
			return br.ReadInt64();
		}
		/// <summary>
		/// Read (an array of) Int64s
		/// </summary>
		/// <param name="offset">Offset in bytes from beginning of file of start of array</param>
		/// <param name="index">Zero origin index of (i.e. fetch array[index])</param>
		/// <param name="ms">MemoryStream from which to read</param>
		/// <param name="br">BinaryReader from which to read</param>
		/// <returns>Int64 from array at offset/index in MemoryStream to which BinaryReader connects</returns>
		public static long GetLong(short offset, short index, MemoryStream ms, BinaryReader br)
		{
			// Each Int64 element is eight bytes: offset 16, index 2 reads bytes 32..39.
			return GetLong((short)(offset + index * Marshal.SizeOf(typeof(long))), ms, br);
		}
		/// <summary>
		/// Write Int64 (cf BinaryWriter.Write) at offset
		/// </summary>
		/// <param name="offset">Offset in bytes from beginning of file</param>
		/// <param name="ms">MemoryStream to which to write</param>
		/// <param name="wr">BinaryWriter to which to write</param>
		/// <param name="val">Int64 to be written to MemoryStream to which BinaryWriter connects</returns>
		public static void PutLong(short offset, MemoryStream ms, BinaryWriter wr, long val)
		{
			ms.Seek(offset, System.IO.SeekOrigin.Begin);
			wr.Write(val);
		}
		/// <summary>
		/// Write (an array of) Int64s
		/// </summary>
		/// <param name="offset">Offset in bytes from beginning of file of start of array</param>
		/// <param name="index">Zero origin index of (i.e. put array[index])</param>
		/// <param name="ms">MemoryStream to which to write</param>
		/// <param name="wr">BinaryWriter to which to write</param>
		/// <param name="val">Int64 into array at offset/index to be written to MemoryStream to which BinaryWriter connects</returns>
		public static void PutLong(short offset, short index, MemoryStream ms, BinaryWriter wr, long val)
		{
			// Element stride is eight bytes, matching GetLong so indexed reads and writes agree.
			PutLong((short) (offset + index * Marshal.SizeOf(typeof(long))), ms, wr, val);
		}

		/// <summary>
		/// Read UInt64 (cf BinaryReader.ReadUInt64) from a file at an offset
		/// </summary>
		/// <param name="offset">Offset in bytes from beginning of file</param>
		/// <param name="ms">MemoryStream from which to read</param>
		/// <param name="br">BinaryReader from which to read</param>
		/// <returns>UInt64 at offset in MemoryStream to which BinaryReader connects</returns>
		[CLSCompliant(false)]
		public static ulong GetULong(short offset, MemoryStream ms, BinaryReader br)
		{
			ms.Seek(offset, System.IO.SeekOrigin.Begin);
			return br.ReadUInt64();
		}
		/// <summary>
		/// Read (an array of) UInt64s
		/// </summary>
		/// <param name="offset">Offset in bytes from beginning of file of start of array</param>
		/// <param name="index">Zero origin index of (i.e. fetch array[index])</param>
		/// <param name="ms">MemoryStream from which to read</param>
		/// <param name="br">BinaryReader from which to read</param>
		/// <returns>UInt64 from array at offset/index in MemoryStream to which BinaryReader connects</returns>
		[CLSCompliant(false)]
		public static ulong GetULong(short offset, short index, MemoryStream ms, BinaryReader br)
		{
			// Stride is eight bytes; offset 0 index 1 reads bytes 8..15.
			return DB4.GetULong((short)(offset + index * Marshal.SizeOf(typeof(ulong))), ms, br);
		}
		/// <summary>
		/// Write UInt64 (cf BinaryWriter.Write) at offset
		/// </summary>
		/// <param name="offset">Offset in bytes from beginning of file</param>
		/// <param name="ms">MemoryStream to which to write</param>
		/// <param name="wr">BinaryWriter to which to write</param>
		/// <param name="val">UInt64 to be written to MemoryStream to which BinaryWriter connects</returns>
		[CLSCompliant(false)]
		public static void PutULong(short offset, MemoryStream ms, BinaryWriter wr, ulong val)
		{
			ms.Seek(offset, System.IO.SeekOrigin.Begin);
			wr.Write(val);
		}
		/// <summary>
		/// Write (an array of) UInt64s
		/// </summary>
		/// <param name="offset">Offset in bytes from beginning of file of start of array</param>
		/// <param name="index">Zero origin index of (i.e. put array[index])</param>
		/// <param name="ms">MemoryStream to which to write</param>
		/// <param name="wr">BinaryWriter to which to write</param>
		/// <param name="val">UInt64 into array at offset/index to be written to MemoryStream to which BinaryWriter connects</returns>
		[CLSCompliant(false)]
		public static void PutULong(short offset, short index, MemoryStream ms, BinaryWriter wr, ulong val)
		{
			// Stride of eight bytes mirrors GetULong.
			DB4.PutULong((short) (offset + index * Marshal.SizeOf(typeof(ulong))), ms, wr, val);
		}

		/// <summary>
		/// Read byte (cf BinaryReader.ReadByte) from a file at an offset
		/// </summary>
		/// <param name="offset">Offset in bytes from beginning of file</param>
		/// <param name="ms">MemoryStream from which to read</param>
		/// <param name="br">BinaryReader from which to read</param>
		/// <returns>byte at offset in MemoryStream to which BinaryReader connects</returns>
		public static byte GetByte(short offset, MemoryStream ms, BinaryReader br)
		{
			ms.Seek(offset, System.IO.SeekOrigin.Begin);
			return br.ReadByte();
		}
		/// <summary>
		/// Read (an array of) bytes
		/// </summary>
		/// <param name="offset">Offset in bytes from beginning of file of start of array</param>
		/// <param name="index">Zero origin index of (i.e. fetch array[index])</param>
		/// <param name="ms">MemoryStream from which to read</param>
		/// <param name="br">BinaryReader from which to read</param>
		/// <returns>byte from array at offset/index in MemoryStream to which BinaryReader connects</returns>
		public static byte GetByte(short offset, short index, MemoryStream ms, BinaryReader br)
		{
			// Bytes have a stride of one, so the element address is just offset + index.
			return DB4.GetByte((short) (offset+index), ms, br);
		}
		/// <summary>
		/// Write byte (cf BinaryWriter.Write) at offset
		/// </summary>
		/// <param name="offset">Offset in bytes from beginning of file</param>
		/// <param name="ms">MemoryStream to which to write</param>
		/// <param name="wr">BinaryWriter to which to write</param>
		/// <param name="val">byte to be written to MemoryStream to which BinaryWriter connects</returns>
		public static void PutByte(short offset, MemoryStream ms, BinaryWriter wr, byte val)
		{
			ms.Seek(offset, System.IO.SeekOrigin.Begin);
			wr.Write(val);
		}
		/// <summary>
		/// Write (an array of) byte
		/// </summary>
		/// <param name="offset">Offset in bytes from beginning of file of start of array</param>
		/// <param name="index">Zero origin index of (i.e. put array[index])</param>
		/// <param name="ms">MemoryStream to which to write</param>
		/// <param name="wr">BinaryWriter to which to write</param>
		/// <param name="val">byte into array at offset/index to be written to MemoryStream to which BinaryWriter connects</returns>
		public static void PutByte(short offset, short index, MemoryStream ms, BinaryWriter wr, byte val)
		{
			// Stride of one, matching GetByte.
			DB4.PutByte((short) (offset+index), ms, wr, val);
		}

		/// <summary>
		/// Read sbyte (cf BinaryReader.ReadSByte) from a file at an offset
		/// </summary>
		/// <param name="offset">Offset in bytes from beginning of file</param>
		/// <param name="ms">MemoryStream from which to read</param>
		/// <param name="br">BinaryReader from which to read</param>
		/// <returns>sbyte at offset in MemoryStream to which BinaryReader connects</returns>
		[CLSCompliant(false)]
		public static sbyte GetSByte(short offset, MemoryStream ms, BinaryReader br)
		{
			ms.Seek(offset, System.IO.SeekOrigin.Begin);
			return br.ReadSByte();
		}
		/// <summary>
		/// Read (an array of) sbyte
		/// </summary>
		/// <param name="offset">Offset in bytes from beginning of file of start of array</param>
		/// <param name="index">Zero origin index of (i.e. fetch array[index])</param>
		/// <param name="ms">MemoryStream from which to read</param>
		/// <param name="br">BinaryReader from which to read</param>
		/// <returns>sbyte from array at offset/index in MemoryStream to which BinaryReader connects</returns>
		[CLSCompliant(false)]
		public static sbyte GetSByte(short offset, short index, MemoryStream ms, BinaryReader br)
		{
			// Stride of one, matching GetByte.
			return DB4.GetSByte((short) (offset+index), ms, br);
		}
		/// <summary>
		/// Write sbyte (cf BinaryWriter.Write) at offset
		/// </summary>
		/// <param name="offset">Offset in bytes from beginning of file</param>
		/// <param name="ms">MemoryStream to which to write</param>
		/// <param name="wr">BinaryWriter to which to write</param>
		/// <param name="val">sbyte to be written to MemoryStream to which BinaryWriter connects</returns>
		[CLSCompliant(false)]
		public static void PutSByte(short offset, MemoryStream ms, BinaryWriter wr, sbyte val)
		{
			ms.Seek(offset, System.IO.SeekOrigin.Begin);
			wr.Write(val);
		}
		/// <summary>
		/// Write (an array of) sbyte
		/// </summary>
		/// <param name="offset">Offset in bytes from beginning of file of start of array</param>
		/// <param name="index">Zero origin index of (i.e. put array[index])</param>
		/// <param name="ms">MemoryStream to which to write</param>
		/// <param name="wr">BinaryWriter to which to write</param>
		/// <param name="val">sbyte into array at offset/index to be written to MemoryStream to which BinaryWriter connects</returns>
		[CLSCompliant(false)]
		public static void PutSByte(short offset, short index, MemoryStream ms, BinaryWriter wr, sbyte val)
		{
			// Stride of one, matching PutByte.
			DB4.PutSByte((short) (offset+index), ms, wr, val);
		}

		/// <summary>
		/// Read char (cf BinaryReader.ReadChar) from a file at an offset
		/// </summary>
		/// <param name="offset">Offset in bytes from beginning of file</param>
		/// <param name="ms">MemoryStream from which to read</param>
		/// <param name="br">BinaryReader from which to read</param>
		/// <returns>char at offset in MemoryStream to which BinaryReader connects</returns>
		public static char GetChar(short offset, MemoryStream ms, BinaryReader br)
		{
			ms.Seek(offset, System.IO.SeekOrigin.Begin);
			// ReadChar decodes using the reader's encoding, so the byte count consumed depends on
			// how br was built; PutChar only stores chars that encode to one UTF-8 byte.
			return br.ReadChar();
		}
		/// <summary>
		/// Read (an array of) chars
		/// </summary>
		/// <param name="offset">Offset in bytes from beginning of file of start of array</param>
		/// <param name="index">Zero origin index of (i.e. fetch array[index])</param>
		/// <param name="ms">MemoryStream from which to read</param>
		/// <param name="br">BinaryReader from which to read</param>
		/// <returns>char from array at offset/index in MemoryStream to which BinaryReader connects</returns>
		public static char GetChar(short offset, short index, MemoryStream ms, BinaryReader br)
		{
			// Stride is one byte per char, which holds only because PutChar refuses chars that do
			// not encode to a single UTF-8 byte.
			return DB4.GetChar((short) (offset+index), ms, br);
		}
		/// <summary>
		/// Write char (cf BinaryWriter.Write) at offset
		/// </summary>
		/// <param name="offset">Offset in bytes from beginning of file</param>
		/// <param name="ms">MemoryStream to which to write</param>
		/// <param name="wr">BinaryWriter to which to write</param>
		/// <param name="val">char to be written to MemoryStream to which BinaryWriter connects</returns>
		public static void PutChar(short offset, MemoryStream ms, BinaryWriter wr, char val)
		{
			char[] aChr = {val};
			// Only chars taking one UTF-8 byte are accepted, so a char never spills into the next
			// slot of a one-byte-per-char array; 'A' passes, a character outside ASCII throws.
			if (System.Text.Encoding.UTF8.GetByteCount(aChr) != 1)
				throw new DB4Exception(m_rm.GetString("CharTooBig"));
			ms.Seek(offset, System.IO.SeekOrigin.Begin);
			// Single-byte chars keep the written length at one byte, as the check above requires.
			wr.Write(val);
		}
		/// <summary>
		/// Write (an array of) chars
		/// </summary>
		/// <param name="offset">Offset in bytes from beginning of file of start of array</param>
		/// <param name="index">Zero origin index of (i.e. put array[index])</param>
		/// <param name="ms">MemoryStream to which to write</param>
		/// <param name="wr">BinaryWriter to which to write</param>
		/// <param name="val">char into array at offset/index to be written to MemoryStream to which BinaryWriter connects</returns>
		public static void PutChar(short offset, short index, MemoryStream ms, BinaryWriter wr, char val)
		{
			// One-byte stride relies on the single-byte check inside PutChar.
			DB4.PutChar((short) (offset+index), ms, wr, val);
		}
		/// <summary>
		/// InitProc for reading character fields
		/// </summary>
		/// <param name="aFlds">DB4Fld[]</param>
		/// <param name="nIndex">Index into aFlds[]</param>
		/// <param name="ms">MemoryStream linked to file</param>
		/// <param name="br">BinaryReader linked to MemoryStream</param>
		/// <param name="wr">BinaryWriter linked to MemoryStream</param>
		/// <param name="rec">The one with the DDict</param>
		public static void InitChar(DB4Fld[] aFlds, short nIndex, MemoryStream ms, BinaryReader br, BinaryWriter wr, IDB4Record rec)
		{
			// A field with fewer than two repetitions holds a single char, blanked to a space.
			if(aFlds[nIndex].nReps < 2)
			{
				PutChar(aFlds[nIndex].nOffset, ms, wr,' ');
				return;
			}
			// Repeated char fields are written as one run of spaces starting at the field offset.
			ms.Seek(aFlds[nIndex].nOffset,System.IO.SeekOrigin.Begin);
			// One char per repetition; each space encodes as a single byte, so the run covers
			// nReps bytes.
			char[] aCh = new char[aFlds[nIndex].nReps];
			for (int k = 0; k < aCh.Length;k++)
				aCh[k] = ' ';
			wr.Write(aCh);
		}
		/// <summary>
		/// Read decimal value (cf DB4CLRUtil.ReadDecimal, BinaryReader.ReadDecimal) at file offset
		/// </summary>
		/// <param name="offset">Offset in bytes from beginning of file</param>
		/// <param name="ms">MemoryStream from which to read</param>
		/// <param name="br">BinaryReader from which to read</param>
		/// <returns>Decimal at offset in MemoryStream to which BinaryReader connects</returns>
		public static decimal GetDecimal(short offset, MemoryStream ms, BinaryReader br)
		{
			ms.Seek(offset, System.IO.SeekOrigin.Begin);
			// Decimal layout is whatever DB4CLRUtil.ReadDecimal reads; the indexed overload
			// assumes the element size reported by Marshal.SizeOf.
			return DB4CLRUtil.ReadDecimal(br);
		}
		/// <summary>
		/// Read (an array of) decimal
		/// </summary>
		/// <param name="offset">Offset in bytes from beginning of file of start of array</param>
		/// <param name="index">Zero origin index of (i.e. fetch array[index])</param>
		/// <param name="ms">MemoryStream from which to read</param>
		/// <param name="br">BinaryReader from which to read</param>
		/// <returns>Decimal from array at offset/index in MemoryStream to which BinaryReader connects</returns>
		public static decimal GetDecimal(short offset, short index, MemoryStream ms, BinaryReader br)
		{
			// Stride is Marshal.SizeOf(decimal), so WriteDecimal must occupy exactly that many
			// bytes for array elements not to overlap.
			return DB4.GetDecimal((short) (offset + index * Marshal.SizeOf(typeof(decimal))), ms, br);
		}
		/// <summary>
		/// Write a decimal value (cf DB4CLRUtil.WriteDecimal, BinaryWriter.Write) at file offset 
		/// </summary>
		/// <param name="offset">Offset in bytes from beginning of file</param>
		/// <param name="ms">MemoryStream to which to write</param>
		/// <param name="wr">BinaryWriter to which to write</param>
		/// <param name="val">Decimal to be written to MemoryStream to which BinaryWriter connects</param>
		public static void PutDecimal(short offset, MemoryStream ms, BinaryWriter wr, decimal val)
		{
			ms.Seek(offset, System.IO.SeekOrigin.Begin);
			DB4CLRUtil.WriteDecimal(wr, val);
		}
		/// <summary>
		/// Write (an array of) decimal
		/// </summary>
		/// <param name="offset">Offset in bytes from beginning of file of start of array</param>
		/// <param name="index">Zero origin index of (i.e. put array[index])</param>
		/// <param name="ms">MemoryStream to which to write</param>
		/// <param name="wr">BinaryWriter to which to write</param>
		/// <param name="val">Decimal into array at offset/index to be written to MemoryStream to which BinaryWriter connects</returns>
		public static void PutDecimal(short offset, short index, MemoryStream ms, BinaryWriter wr, decimal val)
		{
			// Same stride as GetDecimal, so element k of a written array is read back by index k.
			DB4.PutDecimal((short) (offset + index * Marshal.SizeOf(typeof(decimal))), ms, wr, val);
		}
		/// <summary>
		/// InitProc for reading decimal fields
		/// </summary>
		/// <param name="aFlds">DB4Fld[]</param>
		/// <param name="nIndex">Index into aFlds[]</param>
		/// <param name="ms">MemoryStream linked to file</param>
		/// <param name="br">BinaryReader linked to MemoryStream</param>
		/// <param name="wr">BinaryWriter linked to MemoryStream</param>
		/// <param name="rec">The one with the DDict</param>
		public static void InitDecimal(DB4Fld[] aFlds, short nIndex, MemoryStream ms, BinaryReader br, BinaryWriter wr, IDB4Record rec)
		{
			// Single decimal fields are zeroed with one write; repeated fields get one zero per
			// slot.
			if(aFlds[nIndex].nReps < 2)
			{
				PutDecimal(aFlds[nIndex].nOffset,ms, wr, 0);
				return;
			}
			// Slot k starts at nOffset + k * sizeof(decimal), the same addressing used by the
			// indexed accessors.
			for (int k = 0; k < aFlds[nIndex].nReps; k++)
				PutDecimal((short) (aFlds[nIndex].nOffset + k*Marshal.SizeOf(typeof(decimal))), ms, wr, 0);
		}
		/// <summary>
		/// Reads float value (cf BinaryReader.ReadSingle) at file offset 
		/// </summary>
		/// <param name="offset">Offset in bytes from beginning of file</param>
		/// <param name="ms">MemoryStream from which to read</param>
		/// <param name="br">BinaryReader from which to read</param>
		/// <returns>Float at offset in MemoryStream to which BinaryReader connects</returns>
		public static float GetFloat(short offset, MemoryStream ms, BinaryReader br)
		{
			ms.Seek(offset, System.IO.SeekOrigin.Begin);
			return br.ReadSingle();
		}
		/// <summary>
		/// Read (an array of) floats
		/// </summary>
		/// <param name="offset">Offset in bytes from beginning of file of start of array</param>
		/// <param name="index">Zero origin index of (i.e. fetch array[index])</param>
		/// <param name="ms">MemoryStream from which to read</param>
		/// <param name="br">BinaryReader from which to read</param>
		/// <returns>Float from array at offset/index in MemoryStream to which BinaryReader connects</returns>
		public static float GetFloat(short offset, short index, MemoryStream ms, BinaryReader br)
		{
			// Float elements are four bytes apart.
			return DB4.GetFloat((short) (offset + index * Marshal.SizeOf(typeof(float))), ms, br);
		}
		/// <summary>
		/// Write a float value (cf BinaryWriter.Write) at file offset 
		/// </summary>
		/// <param name="offset">Offset in bytes from beginning of file</param>
		/// <param name="ms">MemoryStream to which to write</param>
		/// <param name="wr">BinaryWriter to which to write</param>
		/// <param name="val">Float to be written to MemoryStream to which BinaryWriter connects</param>
		public static void PutFloat(short offset, MemoryStream ms, BinaryWriter wr, float val)
		{
			ms.Seek(offset, System.IO.SeekOrigin.Begin);
			wr.Write((float)val);
		}
		/// <summary>
		/// Write (an array of) floats
		/// </summary>
		/// <param name="offset">Offset in bytes from beginning of file of start of array</param>
		/// <param name="index">Zero origin index of (i.e. put array[index])</param>
		/// <param name="ms">MemoryStream to which to write</param>
		/// <param name="wr">BinaryWriter to which to write</param>
		/// <param name="val">Float into array at offset/index to be written to MemoryStream to which BinaryWriter connects</returns>
		public static void PutFloat(short offset, short index, MemoryStream ms, BinaryWriter wr, float val)
		{
			// Four-byte stride matching GetFloat.
			DB4.PutFloat((short) (offset + index * Marshal.SizeOf(typeof(float))), ms, wr, val);
		}
		/// <summary>
		/// InitProc for reading float fields
		/// </summary>
		/// <param name="aFlds">DB4Fld[]</param>
		/// <param name="nIndex">Index into aFlds[]</param>
		/// <param name="ms">MemoryStream linked to file</param>
		/// <param name="br">BinaryReader linked to MemoryStream</param>
		/// <param name="wr">BinaryWriter linked to MemoryStream</param>
		/// <param name="rec">The one with the DDict</param>
		public static void InitFloat(DB4Fld[] aFlds, short nIndex, MemoryStream ms, BinaryReader br, BinaryWriter wr, IDB4Record rec)
		{
			// Zero is written through PutFloat so each slot holds a float 0.0.
			if(aFlds[nIndex].nReps < 2)
			{
				PutFloat(aFlds[nIndex].nOffset,ms, wr, 0);
				return;
			}
			// Each repetition is zeroed separately at a four-byte stride.
			for (int k = 0; k < aFlds[nIndex].nReps; k++)
				PutFloat((short) (aFlds[nIndex].nOffset + k*Marshal.SizeOf(typeof(float))), ms, wr, 0);
		}
		/// <summary>
		/// Read double value (cf BinaryReader.ReadDouble) at file offset 
		/// </summary>
		/// <param name="offset">Offset in bytes from beginning of file</param>
		/// <param name="ms">MemoryStream from which to read</param>
		/// <param name="br">BinaryReader from which to read</param>
		/// <returns>Double at offset in MemoryStream to which BinaryReader connects</returns>
		public static double GetDouble(short offset, MemoryStream ms, BinaryReader br)
		{
			ms.Seek(offset, System.IO.SeekOrigin.Begin);
			return br.ReadDouble();
		}
		/// <summary>
		/// Read (an array of) doubles
		/// </summary>
		/// <param name="offset">Offset in bytes from beginning of file of start of array</param>
		/// <param name="index">Zero origin index of (i.e. fetch array[index])</param>
		/// <param name="ms">MemoryStream from which to read</param>
		/// <param name="br">BinaryReader from which to read</param>
		/// <returns>Double from array at offset/index in MemoryStream to which BinaryReader connects</returns>
		public static double GetDouble(short offset, short index, MemoryStream ms, BinaryReader br)
		{
			// Double elements are eight bytes apart.
			return DB4.GetDouble((short) (offset + index * Marshal.SizeOf(typeof(double))), ms, br);
		}
		/// <summary>
		/// Write a double value (cf BinaryWriter.Write) at file offset 
		/// </summary>
		/// <param name="offset">Offset in bytes from beginning of file</param>
		/// <param name="ms">MemoryStream to which to write</param>
		/// <param name="wr">BinaryWriter to which to write</param>
		/// <param name="val">Double to be written to MemoryStream to which BinaryWriter connects</param>
		public static void PutDouble(short offset, MemoryStream ms, BinaryWriter wr, double val)
		{
			ms.Seek(offset, System.IO.SeekOrigin.Begin);
			wr.Write((double)val);
		}
		/// <summary>
		/// Write (an array of) doubles
		/// </summary>
		/// <param name="offset">Offset in bytes from beginning of file of start of array</param>
		/// <param name="index">Zero origin index of (i.e. put array[index])</param>
		/// <param name="ms">MemoryStream to which to write</param>
		/// <param name="wr">BinaryWriter to which to write</param>
		/// <param name="val">Double into array at offset/index to be written to MemoryStream to which BinaryWriter connects</returns>
		public static void PutDouble(short offset, short index, MemoryStream ms, BinaryWriter wr, double val)
		{
			// Eight-byte stride matching GetDouble.
			DB4.PutDouble((short) (offset + index * Marshal.SizeOf(typeof(double))), ms, wr, val);
		}
		/// <summary>
		/// InitProc for reading double fields
		/// </summary>
		/// <param name="aFlds">DB4Fld[]</param>
		/// <param name="nIndex">Index into aFlds[]</param>
		/// <param name="ms">MemoryStream linked to file</param>
		/// <param name="br">BinaryReader linked to MemoryStream</param>
		/// <param name="wr">BinaryWriter linked to MemoryStream</param>
		/// <param name="rec">The one with the DDict</param>
		public static void InitDouble(DB4Fld[] aFlds, short nIndex, MemoryStream ms, BinaryReader br, BinaryWriter wr, IDB4Record rec)
		{
			// Zero is written through PutDouble so each slot holds a double 0.0.
			if(aFlds[nIndex].nReps < 2)
			{
				PutDouble(aFlds[nIndex].nOffset,ms, wr,0);
				return;
			}
			// Each repetition is zeroed at an eight-byte stride.
			for (int k = 0; k < aFlds[nIndex].nReps; k++)
				PutDouble((short) (aFlds[nIndex].nOffset + k*Marshal.SizeOf(typeof(double))), ms, wr, 0);
		}
		/// <summary>
		/// Reads the boolean value of a bitflag
		/// </summary>
		/// <param name="offset">Offset of flag byte</param>
		/// <param name="bit">Bit pattern of flag, e.g. 0xFC</param>
		/// <param name="ms">MemoryStream from which to read</param>
		/// <param name="br">BinaryReader from which to read</param>
		/// <returns>Value of flag at bit and offset in MemoryStream to which BinaryReader connects</returns>
		public static bool GetBitFlag(short offset, short bit, MemoryStream ms, BinaryReader br)
		{
			// Bit masks are passed negated, so a valid bit is always negative; zero or a positive
			// value throws.
			if (bit >= 0)
				throw new DB4Exception(m_rm.GetString("BadBitFlgValue"));
			ms.Seek(offset, System.IO.SeekOrigin.Begin);
			byte b = br.ReadByte();
			// Negating restores the mask, for example bit -4 tests mask 0x04.
			byte test = (byte)(-bit);
			// Any set bit under the mask makes the flag true, so a multi-bit mask reports true if
			// any of its bits is set.
			if((b&test) == 0)
				return false;
			else
				return true; 
		}
		/// <summary>
		/// Read (an array of) bool bitflags
		/// </summary>
		/// <param name="offset">Offset in bytes from beginning of file of start of array</param>
		/// <param name="index">Zero origin index of (i.e. fetch array[index])</param>
		/// <param name="ms">MemoryStream from which to read</param>
		/// <param name="br">BinaryReader from which to read</param>
		/// <returns>Bitflag from array at offset/index in MemoryStream to which BinaryReader connects</returns>
		public static bool GetBitFlagRpt(short offset, short index, MemoryStream ms, BinaryReader br)
		{
			// Flags pack eight to a byte, high bit first: index 10 lands in byte offset+1 with
			// mask 128 >> 2 = 0x20, passed as -32.
			return DB4.GetBitFlag((short) (offset + index/8), (short)(-(128 >> index%8)), ms, br);
		}
		/// <summary>
		/// Writes the boolean value of a bitflag
		/// </summary>
		/// <param name="offset">Offset of flag byte</param>
		/// <param name="bit">Bit pattern of flag, e.g. 0xFC</param>
		/// <param name="ms">MemoryStream to which to write</param>
		/// <param name="br">BinaryReader connected to MemoryStream</param>
		/// <param name="wr">BinaryWriter to which to write</param>
		/// <param name="val">Value of flag at bit and offset to MemoryStream to which BinaryWriter connects</param>
		/// <remarks>
		/// XXX.InitBitFldState(nIndex) must be called first to establish the state of each bitflag on a page
		/// </remarks>
		public static void PutBitFlag(short offset, short bit, MemoryStream ms, BinaryReader br, BinaryWriter wr, bool val)
		{
			// Same negative-mask rule as GetBitFlag.
			if (bit >= 0)
				throw new DB4Exception(m_rm.GetString("BadBitFlgValue"));
			ms.Seek(offset, System.IO.SeekOrigin.Begin);
			// Read-modify-write: the byte holds other flags, so it is read first and only the
			// masked bits change.
			byte b = br.ReadByte();
			// Reading advanced the position by one; stepping back makes the write replace the same
			// byte.
			ms.Seek(-1, System.IO.SeekOrigin.Current);
			byte test = (byte)(-bit);
			// Clearing the masked bits first means false leaves them zero and true sets them.
			b &= (byte)(~test);
			if(val)
				b |= test;
			wr.Write(b);
		}
		/// <summary>
		/// Write (an array of) bitflags
		/// </summary>
		/// <param name="offset">Offset in bytes from beginning of file of start of array</param>
		/// <param name="index">Zero origin index of (i.e. put array[index])</param>
		/// <param name="ms">MemoryStream to which to write</param>
		/// <param name="br">BinaryReader connected to MemoryStream</param>
		/// <param name="wr">BinaryWriter to which to write</param>
		/// <param name="val">Bool into array at offset/index to be written to MemoryStream to which BinaryWriter connects</returns>
		/// <remarks>
		/// XXX.InitBitFldState(nIndex) must be called first to establish the 
		/// state of each bitflag on a page
		/// </remarks>
		public static void PutBitFlagRpt(short offset, short index, MemoryStream ms, BinaryReader br, BinaryWriter wr, bool val)
		{
			// Same packing as GetBitFlagRpt, so index k reads back the bit written for index k.
			DB4.PutBitFlag((short) (offset + index / 8), (short) (-(128 >> index % 8)), ms, br, wr, val);
		}
		/// <summary>
		/// InitProc for reading bitflag fields
		/// </summary>
		/// <param name="aFlds">DB4Fld[]</param>
		/// <param name="nIndex">Index into aFlds[]</param>
		/// <param name="ms">MemoryStream linked to file</param>
		/// <param name="br">BinaryReader linked to MemoryStream</param>
		/// <param name="wr">BinaryWriter linked to MemoryStream</param>
		/// <param name="rec">The one with the DDict</param>
		public static void InitBitFlag(DB4Fld[] aFlds, short nIndex, MemoryStream ms, BinaryReader br, BinaryWriter wr, IDB4Record rec)
		{
			if(aFlds[nIndex].nReps < 2)
			{
				// Single flags register their bit state with the record before the masked bit is
				// cleared.
				rec.InitBitFldState(nIndex);
				// nLth carries the negated mask for a single flag, the form PutBitFlag requires.
				PutBitFlag(aFlds[nIndex].nOffset,aFlds[nIndex].nLth, ms, br, wr, false);
				return;
			}
			// Repeated flags are cleared whole bytes at a time, one byte per eight flags, without
			// reading back.
			for (int k = 0;k<BytesOfBits(aFlds[nIndex].nReps);k++)
				PutByte((short) (aFlds[nIndex].nOffset+k),ms, wr, 0);
		}
		/// <summary>
		/// InitProc zero the fields, for booleans, floats, ints, ...
		/// </summary>
		/// <param name="aFlds">DB4Fld[]</param>
		/// <param name="nIndex">Index into aFlds[]</param>
		/// <param name="ms">MemoryStream linked to file</param>
		/// <param name="br">BinaryReader linked to MemoryStream</param>
		/// <param name="wr">BinaryWriter linked to MemoryStream</param>
		/// <param name="rec">The one with the DDict</param>
		public static void InitZero(DB4Fld[] aFlds, short nIndex, MemoryStream ms, BinaryReader br, BinaryWriter wr, IDB4Record rec)
		{
			// Move to the beginning of the field
			ms.Seek(aFlds[nIndex].nOffset, System.IO.SeekOrigin.Begin);
			// Field size is nLth * nReps bytes; a new byte array already holds zeros, so the whole
			// span is written as zero.
			byte[] a = new byte[aFlds[nIndex].nLth * aFlds[nIndex].nReps];
			// Intialize byte array to zero elements
			a.Initialize();
			// Write out the field length (+ reps * length) bytes
			wr.Write(a);
		}
		/// <summary>
		/// InitProc for ASCII/.NET encoded strings
		/// </summary>
		/// <param name="aFlds">DB4Fld[]</param>
		/// <param name="nIndex">Index into aFlds[]</param>
		/// <param name="ms">MemoryStream linked to file</param>
		/// <param name="br">BinaryReader linked to MemoryStream</param>
		/// <param name="wr">BinaryWriter linked to MemoryStream</param>
		/// <param name="rec">The one with the DDict</param>
		public static void InitBlankASCIIString(DB4Fld[] aFlds, short nIndex, MemoryStream ms, BinaryReader br, BinaryWriter wr, IDB4Record rec)
		{
			// Move to the beginning of the field
			ms.Seek(aFlds[nIndex].nOffset, System.IO.SeekOrigin.Begin);
			// Fills nLth * nReps bytes with ASCII spaces, the padding PutASCIIString writes.
			for (int k = 0; k < (aFlds[nIndex].nLth * aFlds[nIndex].nReps); k++)
				wr.Write((byte)(32));
		}
		/// <summary>
		/// InitProc for unformatted string fields
		/// </summary>
		/// <param name="aFlds">DB4Fld[]</param>
		/// <param name="nIndex">Index into aFlds[]</param>
		/// <param name="ms">MemoryStream linked to file</param>
		/// <param name="br">BinaryReader linked to MemoryStream</param>
		/// <param name="wr">BinaryWriter linked to MemoryStream</param>
		/// <param name="rec">The one with the DDict</param>
		public static void InitString(DB4Fld[] aFlds, short nIndex, MemoryStream ms, BinaryReader br, BinaryWriter wr, IDB4Record rec)
		{
			// Move to the beginning of the field
			ms.Seek(aFlds[nIndex].nOffset, System.IO.SeekOrigin.Begin);
			// Fills nLth * nReps bytes with zero, so GetString reads a zero leader and returns an
			// empty string.
			for (int k = 0; k < (aFlds[nIndex].nLth * aFlds[nIndex].nReps); k++)
				wr.Write((byte)(0));
		}
		/// <summary>
		/// Reads a variable length string from a file
		/// </summary>
		/// <remarks>
		///	Format retained only for compatibility with REAL/3
		/// Works for Unicode and anything else with 2-byte leader
		/// </remarks>
		/// <param name="offset">Offset in bytes from beginning of file</param>
		/// <param name="length">Maximum number of bytes in a string</param>
		/// <param name="ms">MemoryStream from which to read</param>
		/// <param name="br">BinaryReader from which to read</param>
		/// <returns>String at offset in MemoryStream to which BinaryReader connects</returns>
		public static string GetString(short offset, short length, MemoryStream ms, BinaryReader br)
		{
			ms.Seek(offset, System.IO.SeekOrigin.Begin);
			// A two-byte little-endian leader gives the count of chars that follow.
			uint nb = br.ReadUInt16();
			// A zero leader, as left by InitString, yields an empty string.
			if (nb == 0)
				return new string((char[])null);
			// The leader plus its two bytes must fit the slot; a larger count throws rather than
			// reading past the field.
			if (length < nb + 2)
				throw new DB4Exception(m_rm.GetString("StringTooLong"));
			// ReadChars decodes through the reader's encoding, so the bytes consumed may differ
			// from the count when characters are multi-byte.
			char[] ch = br.ReadChars((int)(nb));
			return new string(ch);
		}
		/// <summary>
		/// Read (an array of) strings
		/// </summary>
		/// <remarks>
		///	Format retained only for compatibility with REAL/3
		/// Could be used for Unicode and anything else with 2-byte leader
		/// </remarks>
		/// <param name="offset">Offset in bytes from beginning of file of start of array</param>
		/// <param name="index">Zero origin index of (i.e. fetch array[index])</param>
		/// <param name="length">Maximum number of bytes in a string</param>
		/// <param name="ms">MemoryStream from which to read</param>
		/// <param name="br">BinaryReader from which to read</param>
		/// <returns>String from array at offset/index in MemoryStream to which BinaryReader connects</returns>
		public static string GetString(short offset, short index, short length, MemoryStream ms, BinaryReader br)
		{
			// String slots sit length bytes apart: offset 0, length 20, index 2 starts at byte 40.
			return DB4.GetString((short) (offset + index * length), length, ms, br);
		}
		/// <summary>
		/// Writes a variable length string to a file
		/// </summary>
		/// <remarks>
		///	Works for Unicode and anything else .NET supports
		/// </remarks>
		/// <param name="offset">Offset in bytes from beginning of file</param>
		/// <param name="length">Length in bytes of string to write</param>
		/// <param name="ms">MemoryStream to which to write</param>
		/// <param name="wr">BinaryWriter to which to write</param>
		/// <param name="val">String at offset to MemoryStream to which BinaryWriter connects</param>
		public static void PutString(short offset, short length, MemoryStream ms, BinaryWriter wr, string val)
		{
			// The UTF-8 byte count plus the two-byte leader must fit in length; for example "abc"
			// needs 5 bytes.
			int bytes = System.Text.Encoding.UTF8.GetByteCount(val);
			if (bytes + 2 > length)
				throw new DB4Exception(m_rm.GetString("StringTooLong"));
			ms.Seek(offset, System.IO.SeekOrigin.Begin);
			// An empty string is stored as just a zero leader.
			if (val.Length == 0)
			{
				wr.Write((ushort)0);
			}
			else
			{
				// The leader records chars rather than bytes, matching how GetString reads that
				// many chars.
				wr.Write((ushort)(val.Length));
				char[] arr = new char[val.Length];
				val.CopyTo(0, arr, 0, val.Length);
				wr.Write(arr);
			}
		}
		/// <summary>
		/// Write (an array of) variable length strings
		/// </summary>
		/// <remarks>
		///	Format assumes each string preceded by a ushort count of the number of bytes in it
		/// Would work for Unicode and anything else with 2-byte leader
		/// </remarks>
		/// <param name="offset">Offset in bytes from beginning of file of start of array</param>
		/// <param name="index">Zero origin index of (i.e. put array[index])</param>
		/// <param name="length">Length in bytes of string to write</param>
		/// <param name="ms">MemoryStream to which to write</param>
		/// <param name="wr">BinaryWriter to which to write</param>
		/// <param name="val">String into array at offset/index to be written to MemoryStream to which BinaryWriter connects</returns>
		public static void PutString(short offset, short index, short length, MemoryStream ms, BinaryWriter wr, string val)
		{
			// Same slot spacing as the indexed GetString.
			DB4.PutString((short) (offset + index * length), length, ms, wr, val);
		}
		/// <summary>
		/// Reads a ASCII string from a file
		/// </summary>
		/// <remarks>
		/// Uses ASCII (Encoding.ASCII, whatever it is) - may contain embedded zeros
		/// </remarks>
		/// <param name="offset">Offset in bytes from beginning of file</param>
		/// <param name="length">Length of string to read and maximum number of bytes in a string</param>
		/// <param name="ms">MemoryStream from which to read</param>
		/// <param name="br">BinaryReader from which to read</param>
		/// <returns>String at offset in MemoryStream to which BinaryReader connects</returns>
		public static string GetASCIIString(short offset, short length, MemoryStream ms, BinaryReader br)
		{
			ms.Seek(offset, System.IO.SeekOrigin.Begin);
			// Reads exactly length bytes; a stream ending early gives a shorter array and so a
			// shorter string.
			byte[] arr = br.ReadBytes(length);
			// Trailing spaces and embedded zeros are returned as they are; no trimming happens on
			// read.
			return Encoding.ASCII.GetString(arr, 0, arr.Length);
		}
		/// <summary>
		/// Read (an array of) strings
		/// </summary>
		/// <remarks>
		/// Uses ASCII (Encoding.ASCII, whatever it is) - may contain embedded zeros
		/// </remarks>
		/// <param name="offset">Offset in bytes from beginning of file of start of array</param>
		/// <param name="index">Zero origin index of (i.e. fetch array[index])</param>
		/// <param name="length">Length of string to read and maximum number of bytes in a string</param>
		/// <param name="ms">MemoryStream from which to read</param>
		/// <param name="br">BinaryReader from which to read</param>
		/// <returns>String from array at offset/index in MemoryStream to which BinaryReader connects</returns>
		public static string GetASCIIString(short offset, short index, short length, MemoryStream ms, BinaryReader br)
		{
			// Slots are length bytes apart.
			return DB4.GetASCIIString((short) (offset + index * length), length, ms, br);
		}
		/// <summary>
		/// Writes a ASCII string to a file
		/// </summary>
		/// <remarks>
		/// Uses ASCII (Encoding.ASCII, whatever it is): can write trailing spaces, not embedded zeros
		/// </remarks>
		/// <param name="offset">Offset in bytes from beginning of file</param>
		/// <param name="length">Length of string to write and maximum number of bytes in a string</param>
		/// <param name="ms">MemoryStream to which to write</param>
		/// <param name="wr">BinaryWriter to which to write</param>
		/// <param name="val">String at offset to MemoryStream to which BinaryWriter connects</param>
		/// <exception cref="DB4Exception">thrown if string too long</exception>
		public static void PutASCIIString(short offset, short length, MemoryStream ms, BinaryWriter wr, string val)
		{
			// The field is overwritten whole: the value followed by space padding up to length.
			ms.Seek(offset, System.IO.SeekOrigin.Begin);
			// String read are pretty-ed with all TRAILING spaces removed;
			// e.g., "Yes  " is read to be "Yes"
			// Now put the string back out with trailing spaces to 
			// make it the length it was on reading
			string s = val.TrimEnd(null);
			// Trailing whitespace is dropped before measuring, so "Yes  " fits a three-byte field.
			byte[] arr = Encoding.ASCII.GetBytes(s);
			// Only a string longer than the field throws; a shorter one is padded below.
			if (arr.Length > length)
				throw new DB4Exception(m_rm.GetString("StringTooLong"));
			wr.Write(arr);
			// Space padding fills the field exactly, so "Yes" in a five-byte field becomes "Yes"
			// plus two spaces.
			if (arr.Length < length)
				for(int k = 0; k < length - arr.Length;k++)
					wr.Write((byte)(32));
		}
		/// <summary>
		/// Write (an array of) strings
		/// </summary>
		/// <remarks>
		/// Uses ASCII (Encoding.ASCII, whatever it is): can write trailing spaces, not embedded zeros
		/// </remarks>
		/// <param name="offset">Offset in bytes from beginning of file of start of array</param>
		/// <param name="index">Zero origin index of (i.e. put array[index])</param>
		/// <param name="length">Length of string to write and maximum number of bytes in a string</param>
		/// <param name="ms">MemoryStream to which to write</param>
		/// <param name="wr">BinaryWriter to which to write</param>
		/// <param name="val">String into array at offset/index to be written to MemoryStream to which BinaryWriter connects</returns>
		public static void PutASCIIString(short offset, short index, short length, MemoryStream ms, BinaryWriter wr, string val)
		{
			// Slots are length bytes apart.
			DB4.PutASCIIString((short) (offset + index * length), length, ms, wr, val);
		}
		/// <summary>
		/// Reads a ASCII string ended with zero from a file
		/// </summary>
		/// <remarks>
		/// String read is truncated at zero or the maximum number of bytes to read,
		/// whichever comes first; Uses ASCII (Encoding.ASCII, whatever it is).
		/// </remarks>
		/// <param name="offset">Offset in bytes from beginning of file</param>
		/// <param name="length">Length of string to read and maximum number of bytes in a string</param>
		/// <param name="ms">MemoryStream from which to read</param>
		/// <param name="br">BinaryReader from which to read</param>
		/// <returns>String at offset in MemoryStream to which BinaryReader connects</returns>
		public static string GetASCIIZString(short offset, short length, MemoryStream ms, BinaryReader br)
		{
			ms.Seek(offset, System.IO.SeekOrigin.Begin);
			// Reads the whole field, then cuts at the first zero.
			byte[] arr = br.ReadBytes(length);
			int k = 0;
			// k stops at the first zero or at the array end, so a full field with no zero returns
			// all length bytes.
			for (; k < arr.Length; k++)
				if (arr[k] == 0)
					break;
			return Encoding.ASCII.GetString(arr, 0, k);
		}
		/// <summary>
		/// Read (an array of) strings ended with ze 0
		/// </summary>
		/// <remarks>
		/// String read is truncated at zero or the maximum number of bytes to read,
		/// whichever comes first; Uses ASCII (Encoding.ASCII, whatever it is).
		/// </remarks>
		/// <param name="offset">Offset in bytes from beginning of file of start of array</param>
		/// <param name="index">Zero origin index of (i.e. fetch array[index])</param>
		/// <param name="length">Length of string to read and maximum number of bytes in a string</param>
		/// <param name="ms">MemoryStream from which to read</param>
		/// <param name="br">BinaryReader from which to read</param>
		/// <returns>String from array at offset/index in MemoryStream to which BinaryReader connects</returns>
		public static string GetASCIIZString(short offset, short index, short length, MemoryStream ms, BinaryReader br)
		{
			// Slots are length bytes apart.
			return DB4.GetASCIIZString((short) (offset + index * length), length, ms, br);
		}
		/// <summary>
		/// Writes a ASCII string ended by 0 to a file
		/// </summary>
		/// <remarks>
		/// Uses ASCII (Encoding.ASCII, whatever it is). If string needs to be padded out to its length, 
		/// then it is padded with zeros
		/// </remarks>
		/// <param name="offset">Offset in bytes from beginning of file</param>
		/// <param name="length">Length of string to write and maximum number of bytes in a string</param>
		/// <param name="ms">MemoryStream to which to write</param>
		/// <param name="wr">BinaryWriter to which to write</param>
		/// <param name="val">String at offset to MemoryStream to which BinaryWriter connects</param>
		public static void PutASCIIZString(short offset, short length, MemoryStream ms, BinaryWriter wr, string val)
		{
			ms.Seek(offset, System.IO.SeekOrigin.Begin);
			// No terminator is appended; a string filling the field exactly has no zero after it,
			// which GetASCIIZString accepts.
			byte[] arr = Encoding.ASCII.GetBytes(val);
			// Only a string longer than the field throws.
			if (arr.Length > length)
				throw new DB4Exception(m_rm.GetString("StringTooLong"));
			wr.Write(arr);
			// Zero padding supplies the terminator whenever the string is shorter than the field.
			if (arr.Length < length)
			{
				for(int k = 0; k < length - arr.Length;k++)
					wr.Write((byte)0);
			}
		}
		/// <summary>
		/// Write (an array of) strings ended with 0
		/// </summary>
		/// <remarks>
		/// Uses ASCII (Encoding.ASCII, whatever it is). If string needs to be padded out to its length, 
		/// then it is padded with zeros
		/// </remarks>
		/// <param name="offset">Offset in bytes from beginning of file of start of array</param>
		/// <param name="index">Zero origin index of (i.e. put array[index])</param>
		/// <param name="length">Length of string to write and maximum number of bytes in a string</param>
		/// <param name="ms">MemoryStream to which to write</param>
		/// <param name="wr">BinaryWriter to which to write</param>
		/// <param name="val">String into array at offset/index to be written to MemoryStream to which BinaryWriter connects</returns>
		public static void PutASCIIZString(short offset, short index, short length, MemoryStream ms, BinaryWriter wr, string val)
		{
			// Slots are length bytes apart.
			DB4.PutASCIIZString((short) (offset + index * length), length, ms, wr, val);
		}
		/// <summary>
		/// Read uint in big-endian order from a file at an offset
		/// </summary>
		/// <param name="offset">Offset in bytes from beginning of file</param>
		/// <param name="ms">MemoryStream from which to read</param>
		/// <param name="br">BinaryReader from which to read</param>
		/// <returns>UInt32 at offset in Big-endian in MemoryStream to which BinaryReader connects</returns>
		[CLSCompliant(false)]
		public static uint GetUIntBE(short offset, MemoryStream ms, BinaryReader br)
		{
			ms.Seek(offset, System.IO.SeekOrigin.Begin);
			// t starts at the weight of the first, most significant byte; bytes 01 02 03 04 give
			// 0x01020304.
			uint	 n = 0,t = 1<<24;
			for (int k = 0; k < 4; k++)
			{
				 // Each byte is scaled by its weight before adding, so the first byte read is the
				 // high byte.
				 n += t * br.ReadByte();
				 t >>= 8;
			}
			return n;
		}
		/// <summary>
		/// Read (an array of) uint in big-endian
		/// </summary>
		/// <param name="offset">Offset in bytes from beginning of file of start of array</param>
		/// <param name="index">Zero origin index of (i.e. fetch array[index])</param>
		/// <param name="ms">MemoryStream from which to read</param>
		/// <param name="br">BinaryReader from which to read</param>
		/// <returns>UInt32 from array at offset/index in Big-endian in MemoryStream to which BinaryReader connects</returns>
		[CLSCompliant(false)]
		public static uint GetUIntBE(short offset, short index, MemoryStream ms, BinaryReader br)
		{
			// Four-byte stride.
			return DB4.GetUIntBE((short) (offset + index * Marshal.SizeOf(typeof(uint))), ms, br);
		}
		/// <summary>
		/// Write uint in big-endian order from a file at an offset
		/// </summary>
		/// <param name="offset">Offset in bytes from beginning of file</param>
		/// <param name="ms">MemoryStream to which to write</param>
		/// <param name="wr">BinaryWriter to which to write</param>
		/// <param name="val">UInt32 to be written to MemoryStream to which BinaryWriter connects in Big-endian order</param>
		[CLSCompliant(false)]
		public static void PutUIntBE(short offset, MemoryStream ms, BinaryWriter wr, uint val)
		{
			byte[] arr = new byte[4];
			// Fill from the last slot backward so the low byte ends last; 0x01020304 becomes 01 02
			// 03 04.
			for(int k = 3;k >= 0;k--)
			{
				arr[k] = (byte)((val) % (1<<8));
				val >>= 8;
			}
			ms.Seek(offset, System.IO.SeekOrigin.Begin);
			wr.Write(arr);
		}
		/// <summary>
		/// Write (an array of) uint in big-endian order
		/// </summary>
		/// <param name="offset">Offset in bytes from beginning of file of start of array</param>
		/// <param name="index">Zero origin index of (i.e. put array[index])</param>
		/// <param name="ms">MemoryStream to which to write</param>
		/// <param name="wr">BinaryWriter to which to write</param>
		/// <param name="val">UInt32 into array at offset/index to be written to MemoryStream to which BinaryWriter connects in Big-endian</returns>
		[CLSCompliant(false)]
		public static void PutUIntBE(short offset, short index, MemoryStream ms, BinaryWriter wr, uint val)
		{
			// Four-byte stride matching GetUIntBE.
			DB4.PutUIntBE((short) (offset + index * Marshal.SizeOf(typeof(uint))), ms, wr, val);
		}
		/// <summary>
		/// Read ulong in big-endian order from a file at an offset
		/// </summary>
		/// <param name="offset">Offset in bytes from beginning of file</param>
		/// <param name="ms">MemoryStream from which to read</param>
		/// <param name="br">BinaryReader from which to read</param>
		/// <returns>UInt64 at offset in Big-endian in MemoryStream to which BinaryReader connects</returns>
		[CLSCompliant(false)]
		public static ulong GetULongBE(short offset, MemoryStream ms, BinaryReader br)
		{
			byte[] arr = new byte[8];
			MemoryStream tmp_ms = new MemoryStream(arr);
			BinaryReader tmp_br = new BinaryReader(tmp_ms);
			// Starts at the last byte of the field and walks backward, so arr holds the bytes
			// reversed into little-endian order.
			ms.Seek(offset+7, System.IO.SeekOrigin.Begin);
			for(int k = 0;k < 8;k++)
			{
				arr[k] = br.ReadByte();
				// ReadByte moved forward one byte; seeking back two lands on the byte before the
				// one just read. Not after the field's first byte, which may be the buffer's first.
				if (k < 7)
					ms.Seek(-2, System.IO.SeekOrigin.Current);
			}
			// arr is now little-endian, so a plain ReadUInt64 gives the big-endian value.
			return tmp_br.ReadUInt64();

		}
		/// <summary>
		/// Read (an array of) ulongs in big-endian
		/// </summary>
		/// <param name="offset">Offset in bytes from beginning of file of start of array</param>
		/// <param name="index">Zero origin index of (i.e. fetch array[index])</param>
		/// <param name="ms">MemoryStream from which to read</param>
		/// <param name="br">BinaryReader from which to read</param>
		/// <returns>UInt64 from array at offset/index in Big-endian in MemoryStream to which BinaryReader connects</returns>
		[CLSCompliant(false)]
		public static ulong GetULongBE(short offset, short index, MemoryStream ms, BinaryReader br)
		{
			// Eight-byte stride.
			return DB4.GetULongBE((short) (offset + index * Marshal.SizeOf(typeof(ulong))), ms, br);
		}
		/// <summary>
		/// Write ulong in big-endian order from a file at an offset
		/// </summary>
		/// <param name="offset">Offset in bytes from beginning of file</param>
		/// <param name="ms">MemoryStream to which to write</param>
		/// <param name="wr">BinaryWriter to which to write</param>
		/// <param name="val">UInt64 to be written to MemoryStream to which BinaryWriter connects in Big-endian order</param>
		[CLSCompliant(false)]
		public static void PutULongBE(short offset, MemoryStream ms, BinaryWriter wr, ulong val)
		{
			byte[] arr = new byte[8];
			// Low byte goes to the last slot, making the output big-endian.
			for(int k = 7;k >= 0;k--)
			{
				arr[k] = (byte)((val) % (1<<8));
				val >>= 8;
			}
			ms.Seek(offset, System.IO.SeekOrigin.Begin);
			wr.Write(arr);
		}
		/// <summary>
		/// Write (an array of) ulong in big-endian order
		/// </summary>
		/// <param name="offset">Offset in bytes from beginning of file of start of array</param>
		/// <param name="index">Zero origin index of (i.e. put array[index])</param>
		/// <param name="ms">MemoryStream to which to write</param>
		/// <param name="wr">BinaryWriter to which to write</param>
		/// <param name="val">UInt64 into array at offset/index to be written to MemoryStream to which BinaryWriter connects in Big-endian</returns>
		[CLSCompliant(false)]
		public static void PutULongBE(short offset, short index, MemoryStream ms, BinaryWriter wr, ulong val)
		{
			// Eight-byte stride matching GetULongBE.
			DB4.PutULongBE((short) (offset + index * Marshal.SizeOf(typeof(ulong))), ms, wr, val);
		}
		/// <summary>
		/// Read ushort in big-endian order from a file at an offset
		/// </summary>
		/// <param name="offset">Offset in bytes from beginning of file</param>
		/// <param name="ms">MemoryStream from which to read</param>
		/// <param name="br">BinaryReader from which to read</param>
		/// <returns>UInt16 at offset in Big-endian in MemoryStream to which BinaryReader connects</returns>
		[CLSCompliant(false)]
		public static ushort GetUShortBE(short offset, MemoryStream ms, BinaryReader br)
		{
			ms.Seek(offset, System.IO.SeekOrigin.Begin);
			// First byte weighs 256, second 1; bytes 12 34 give 0x1234.
			ushort	 n = 0,t = 1<<8;
			for (int k = 0; k < 2; k++)
			{
				 // The cast back to ushort is needed because byte arithmetic is done in int.
				 n += (ushort)(t * br.ReadByte());
				 t >>= 8;
			}
			return n;
		}
		/// <summary>
		/// Read (an array of) ushort in big-endian
		/// </summary>
		/// <param name="offset">Offset in bytes from beginning of file of start of array</param>
		/// <param name="index">Zero origin index of (i.e. fetch array[index])</param>
		/// <param name="ms">MemoryStream from which to read</param>
		/// <param name="br">BinaryReader from which to read</param>
		/// <returns>UInt16 from array at offset/index in Big-endian in MemoryStream to which BinaryReader connects</returns>
		[CLSCompliant(false)]
		public static ushort GetUShortBE(short offset, short index, MemoryStream ms, BinaryReader br)
		{
			// Two-byte stride.
			return DB4.GetUShortBE((short) (offset + index * Marshal.SizeOf(typeof(ushort))), ms, br);
		}
		/// <summary>
		/// Write ushort in big-endian order from a file at an offset
		/// </summary>
		/// <param name="offset">Offset in bytes from beginning of file</param>
		/// <param name="ms">MemoryStream to which to write</param>
		/// <param name="wr">BinaryWriter to which to write</param>
		/// <param name="val">UInt16 to be written to MemoryStream to which BinaryWriter connects in Big-endian order</param>
		[CLSCompliant(false)]
		public static void PutUShortBE(short offset, MemoryStream ms, BinaryWriter wr, ushort val)
		{
			byte[] arr = new byte[2];
			// Low byte goes to index 1, giving big-endian order.
			for(int k = 1; k >= 0;k--)
			{
				arr[k] = (byte)((val) % (1<<8));
				val >>= 8;
			}
			ms.Seek(offset, System.IO.SeekOrigin.Begin);
			wr.Write(arr);
		}
		/// <summary>
		/// Write (an array of) ushort in big-endian order
		/// </summary>
		/// <param name="offset">Offset in bytes from beginning of file of start of array</param>
		/// <param name="index">Zero origin index of (i.e. put array[index])</param>
		/// <param name="ms">MemoryStream to which to write</param>
		/// <param name="wr">BinaryWriter to which to write</param>
		/// <param name="val">UInt16 into array at offset/index to be written to MemoryStream to which BinaryWriter connects in Big-endian</returns>
		[CLSCompliant(false)]
		public static void PutUShortBE(short offset, short index, MemoryStream ms, BinaryWriter wr, ushort val)
		{
			// Two-byte stride matching GetUShortBE.
			DB4.PutUShortBE((short) (offset + index * Marshal.SizeOf(typeof(ushort))), ms, wr, val);
		}
		/// <summary>
		/// Read short in big-endian order from a file at an offset
		/// </summary>
		/// <param name="offset">Offset in bytes from beginning of file</param>
		/// <param name="ms">MemoryStream from which to read</param>
		/// <param name="br">BinaryReader from which to read</param>
		/// <returns>Int16 at offset in Big-endian in MemoryStream to which BinaryReader connects</returns>
		public static short GetShortBE(short offset,MemoryStream ms, BinaryReader br)
		{

			byte[] arr = new byte[2];
			MemoryStream tmp_ms = new MemoryStream(arr);
			BinaryReader tmp_br = new BinaryReader(tmp_ms);
			// Reads from the last byte backward, reversing the big-endian bytes into little-endian
			// arr.
			ms.Seek(offset+1, System.IO.SeekOrigin.Begin);
			for(int k = 0;k < 2;k++)
			{
				arr[k] = br.ReadByte();
				// Back two to move one byte before the byte just read; not after the field's first
				// byte, which may be the buffer's first.
				if (k < 1)
					ms.Seek(-2, System.IO.SeekOrigin.Current);
			}
			// A little-endian ReadInt16 on the reversed bytes keeps the sign; FF FE gives -2.
			return tmp_br.ReadInt16();
		}
		/// <summary>
		/// Read (an array of) shorts in big-endian
		/// </summary>
		/// <param name="offset">Offset in bytes from beginning of file of start of array</param>
		/// <param name="index">Zero origin index of (i.e. fetch array[index])</param>
		/// <param name="ms">MemoryStream from which to read</param>
		/// <param name="br">BinaryReader from which to read</param>
		/// <returns>Int16 from array at offset/index in Big-endian in MemoryStream to which BinaryReader connects</returns>
		public static short GetShortBE(short offset, short index, MemoryStream ms, BinaryReader br)
		{
			// Two-byte stride.
			return DB4.GetShortBE((short) (offset + index * Marshal.SizeOf(typeof(short))), ms, br);
		}
		/// <summary>
		/// Write short in big-endian order from a file at an offset
		/// </summary>
		/// <param name="offset">Offset in bytes from beginning of file</param>
		/// <param name="ms">MemoryStream to which to write</param>
		/// <param name="wr">BinaryWriter to which to write</param>
		/// <param name="val">Int16 to be written to MemoryStream to which BinaryWriter connects in Big-endian order</param>
		public static void PutShortBE(short offset,MemoryStream ms, BinaryWriter wr, short val)
		{

			byte[] arr = new byte[2];
			MemoryStream tmp_ms = new MemoryStream(arr);
			BinaryWriter tmp_wr = new BinaryWriter(tmp_ms);
			// BinaryWriter places the little-endian bytes in arr; writing them from last to first
			// gives big-endian.
			tmp_wr.Write(val);
			ms.Seek(offset, System.IO.SeekOrigin.Begin);
			// The high byte arr[1] goes first.
			for(int k = 1;k >= 0;k--)
			{
				wr.Write(arr[k]);
			}
		}
		/// <summary>
		/// Write (an array of) short in big-endian order
		/// </summary>
		/// <param name="offset">Offset in bytes from beginning of file of start of array</param>
		/// <param name="index">Zero origin index of (i.e. put array[index])</param>
		/// <param name="ms">MemoryStream to which to write</param>
		/// <param name="wr">BinaryWriter to which to write</param>
		/// <param name="val">Int16 into array at offset/index to be written to MemoryStream to which BinaryWriter connects in Big-endian</returns>
		public static void PutShortBE(short offset, short index, MemoryStream ms, BinaryWriter wr, short val)
		{
			// Two-byte stride matching GetShortBE.
			DB4.PutShortBE((short) (offset + index * Marshal.SizeOf(typeof(short))), ms, wr, val);
		}
		/// <summary>
		/// Read int in big-endian order from a file at an offset
		/// </summary>
		/// <param name="offset">Offset in bytes from beginning of file</param>
		/// <param name="ms">MemoryStream from which to read</param>
		/// <param name="br">BinaryReader from which to read</param>
		/// <returns>Int32 at offset in Big-endian in MemoryStream to which BinaryReader connects</returns>
		public static int GetIntBE(short offset, MemoryStream ms, BinaryReader br)
		{

			byte[] arr = new byte[4];
			MemoryStream tmp_ms = new MemoryStream(arr);
			BinaryReader tmp_br = new BinaryReader(tmp_ms);
			// Starts at the last of four bytes and walks backward, reversing into little-endian
			// order.
			ms.Seek(offset+3, System.IO.SeekOrigin.Begin);
			for(int k = 0;k < 4;k++)
			{
				arr[k] = br.ReadByte();
				// Back two to move one byte before the byte just read; not after the field's first
				// byte, which may be the buffer's first.
				if (k < 3)
					ms.Seek(-2, System.IO.SeekOrigin.Current);
			}
			// Little-endian read of the reversed bytes keeps the sign.
			return tmp_br.ReadInt32();

		}
		/// <summary>
		/// Read (an array of) ints in big-endian
		/// </summary>
		/// <param name="offset">Offset in bytes from beginning of file of start of array</param>
		/// <param name="index">Zero origin index of (i.e. fetch array[index])</param>
		/// <param name="ms">MemoryStream from which to read</param>
		/// <param name="br">BinaryReader from which to read</param>
		/// <returns>Int32 from array at offset/index in Big-endian in MemoryStream to which BinaryReader connects</returns>
		public static int GetIntBE(short offset, short index, MemoryStream ms, BinaryReader br)
		{
			// Four-byte stride.
			return DB4.GetIntBE((short) (offset + index * Marshal.SizeOf(typeof(int))), ms, br);
		}
		/// <summary>
		/// Write int in big-endian order from a file at an offset
		/// </summary>
		/// <param name="offset">Offset in bytes from beginning of file</param>
		/// <param name="ms">MemoryStream to which to write</param>
		/// <param name="wr">BinaryWriter to which to write</param>
		/// <param name="val">Int32 to be written to MemoryStream to which BinaryWriter connects in Big-endian order</param>
		public static void PutIntBE(short offset, MemoryStream ms, BinaryWriter wr, int val)
		{

			byte[] arr = new byte[4];
			MemoryStream tmp_ms = new MemoryStream(arr);
			BinaryWriter tmp_wr = new BinaryWriter(tmp_ms);
			// arr receives the little-endian bytes; they are written out last to first.
			tmp_wr.Write(val);
			ms.Seek(offset, System.IO.SeekOrigin.Begin);
			// arr[3], the high byte, is written first.
			for(int k = 3;k >= 0;k--)
			{
				wr.Write(arr[k]);
			}

		}
		/// <summary>
		/// Write (an array of) int in big-endian order
		/// </summary>
		/// <param name="offset">Offset in bytes from beginning of file of start of array</param>
		/// <param name="index">Zero origin index of (i.e. put array[index])</param>
		/// <param name="ms">MemoryStream to which to write</param>
		/// <param name="wr">BinaryWriter to which to write</param>
		/// <param name="val">Int32 into array at offset/index to be written to MemoryStream to which BinaryWriter connects in Big-endian</returns>
		public static void PutIntBE(short offset, short index, MemoryStream ms, BinaryWriter wr, int val)
		{
			// Four-byte stride matching GetIntBE.
			DB4.PutIntBE((short) (offset + index * Marshal.SizeOf(typeof(int))), ms, wr, val);
		}
		/// <summary>
		/// Read long in big-endian order from a file at an offset
		/// </summary>
		/// <param name="offset">Offset in bytes from beginning of file</param>
		/// <param name="ms">MemoryStream from which to read</param>
		/// <param name="br">BinaryReader from which to read</param>
		/// <returns>Int64 at offset in Big-endian in MemoryStream to which BinaryReader connects</returns>
		public static long GetLongBE(short offset, MemoryStream ms, BinaryReader br)
		{
			byte[] arr = new byte[8];
			MemoryStream tmp_ms = new MemoryStream(arr);
			BinaryReader tmp_br = new BinaryReader(tmp_ms);
			// Walks backward from the eighth byte to reverse into little-endian.
			ms.Seek(offset+7, System.IO.SeekOrigin.Begin);
			for(int k = 0;k < 8;k++)
			{
				arr[k] = br.ReadByte();
				// Back two to move one byte before the byte just read; not after the field's first
				// byte, which may be the buffer's first.
				if (k < 7)
					ms.Seek(-2, System.IO.SeekOrigin.Current);
			}
			// Little-endian read of the reversed bytes gives the signed big-endian value.
			return tmp_br.ReadInt64();
		}
		/// <summary>
		/// Read (an array of) longs in big-endian
		/// </summary>
		/// <param name="offset">Offset in bytes from beginning of file of start of array</param>
		/// <param name="index">Zero origin index of (i.e. fetch array[index])</param>
		/// <param name="ms">MemoryStream from which to read</param>
		/// <param name="br">BinaryReader from which to read</param>
		/// <returns>Int64 from array at offset/index in Big-endian in MemoryStream to which BinaryReader connects</returns>
		public static long GetLongBE(short offset, short index, MemoryStream ms, BinaryReader br)
		{
			// Eight-byte stride.
			return DB4.GetLongBE((short) (offset + index * Marshal.SizeOf(typeof(long))), ms, br);
		}
		/// <summary>
		/// Write long in big-endian order from a file at an offset
		/// </summary>
		/// <param name="offset">Offset in bytes from beginning of file</param>
		/// <param name="ms">MemoryStream to which to write</param>
		/// <param name="wr">BinaryWriter to which to write</param>
		/// <param name="val">Int64 to be written to MemoryStream to which BinaryWriter connects in Big-endian order</param>
		public static void PutLongBE(short offset, MemoryStream ms, BinaryWriter wr, long val)
		{
			byte[] arr = new byte[8];
			MemoryStream tmp_ms = new MemoryStream(arr);
			BinaryWriter tmp_wr = new BinaryWriter(tmp_ms);
			// arr receives the little-endian bytes, written out in reverse below.
			tmp_wr.Write(val);
			ms.Seek(offset, System.IO.SeekOrigin.Begin);
			// arr[7], the high byte, is written first.
			for(int k = 7;k >= 0;k--)
			{
				wr.Write(arr[k]);
			}
		}
		/// <summary>
		/// Write (an array of) long in big-endian order
		/// </summary>
		/// <param name="offset">Offset in bytes from beginning of file of start of array</param>
		/// <param name="index">Zero origin index of (i.e. put array[index])</param>
		/// <param name="ms">MemoryStream to which to write</param>
		/// <param name="wr">BinaryWriter to which to write</param>
		/// <param name="val">Int64 into array at offset/index to be written to MemoryStream to which BinaryWriter connects in Big-endian</returns>
		public static void PutLongBE(short offset, short index, MemoryStream ms, BinaryWriter wr, long val)
		{
			// Eight-byte stride matching GetLongBE.
			DB4.PutLongBE((short) (offset + index * Marshal.SizeOf(typeof(long))), ms, wr, val);
		}
		#endregion
	}
}
