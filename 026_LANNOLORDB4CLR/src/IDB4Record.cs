/*
 * Declares the managed contract a record type implements: moving the record to and from byte
 * arrays, resetting fields, keys and bit-field state, and exposing its lengths, versions, field
 * array and stream-based reader and writer.
 */
using System.IO;

namespace LANNOLOR.DB4CLR
{
	public interface IDB4Record
    {

		void SetByteArray(byte[] aRec, short nRecLth);
		void SetByteArrayNxt(byte[] aRec, short nRecLth);
		byte[] GetByteArray(out short nRecLth);
		bool IsCorrectType(byte[] aRec);
		void PostRead();
		byte[] RetrieveKey();
		void SetEmpty();
		void Initialize();
		void InitKey() ;
		void InitBitFldState(short nIndex);
		void ResetBitFldState(short nIndex);

		void InitUnusedBitFlds();
		void InitConstants();
		

		short RecVer{get;}
		short RecDefVer{get;}
		short KeyLth{get;}
		short CountKeyFields{get;}
		DB4Fld[] RecordFieldArray{get;}
		short ExtraBytes{get;}
		string RecordType{get;}
		/// <summary>
		/// ItemArray is the only settable property; every other one is read-only.
		/// </summary>
		object[] ItemArray{set; get;}
		MemoryStream MemStream{get;}
		BinaryReader BReader{get;}
		BinaryWriter BWriter{get;}
		byte[] ByteArray{get;}
		bool Legacy{get;}
		byte[] WorkBuffer{get;}
		short RecordLth{get;}
	}
}
