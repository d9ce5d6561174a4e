/*
 * Static helpers of the partial DB4RecBuilder that write C# source text for a generated record
 * class. GenConstFlds writes the class constants taken from ClassGenInfo, private stream and
 * buffer fields, one index constant per field, and bit-field constants when the class has bit
 * fields. GenDummyRef writes a method that assigns every field not marked deleted, so those
 * symbols count as referenced. MethodProvided uses reflection to tell whether a class already
 * defines a member, ignoring members marked by the tool's own attributes.
 */
using System;
using System.IO;
using System.Reflection;

namespace LANNOLOR.DB4CLR
{
	public partial class DB4RecBuilder
	{
        private static void GenConstFlds(StreamWriter sw, ClassGenInfo cgi, int nBitFlds)
		{
			sw.WriteLine("		private const short _DB4Rec_nCurrVer = {0};", cgi.nVersion);
			sw.WriteLine("		private const short _DB4Rec_nKeyLth = {0};", cgi.nKeyLth);
			sw.WriteLine("		private const short _DB4Rec_nKeyFlds = {0};", cgi.nKeyFlds);
			sw.WriteLine("		private const short _DB4Rec_nFlds = {0};", cgi.nFlds);
			sw.WriteLine("		private const short _DB4Rec_nBitFlds = {0};", nBitFlds);
			sw.WriteLine("		private const short _DB4Rec_nExtraBytes = {0};", cgi.nExtraBytes);
			sw.WriteLine("		private const short _DB4Rec_nDefRecLth = {0};", cgi.nRecLth);
			sw.WriteLine("		private const string _DB4Rec_strRecType = \"{0}\";", cgi.strRecName);
			// The bool is written as "true"/"false" by hand because its default formatting gives
			// "True"/"False", which are not C# literals.
			sw.WriteLine("		private const bool _DB4Rec_bLegacy = {0};", cgi.bLegacy ? "true" : "false");
			sw.WriteLine();

			sw.WriteLine("		private System.IO.MemoryStream _DB4Rec_ms;");
			sw.WriteLine("		private System.IO.BinaryReader _DB4Rec_br;");
			sw.WriteLine("		private System.IO.BinaryWriter _DB4Rec_bw;");
			sw.WriteLine("		private short _DB4Rec_nVerN = 0;");
			sw.WriteLine("		private byte [] _DB4Rec_baDataRecord;");
			sw.WriteLine("		private short _DB4Rec_nRecLth;");

			// Emit pre-allocated output buffer stuff
			sw.WriteLine("		private byte [] _DB4Rec_baWorkBuffer = null;");
			sw.WriteLine("		private System.IO.MemoryStream _DB4Rec_ms_prealloc;");
			sw.WriteLine("		private System.IO.BinaryReader _DB4Rec_br_prealloc;");
			sw.WriteLine("		private System.IO.BinaryWriter _DB4Rec_bw_prealloc;");
			sw.WriteLine();

			sw.WriteLine();

			// Emit field index constants
			foreach (FldGenInfo fgi in cgi.flds)
			{
				sw.WriteLine("		private const short _DB4Rec_{0}_Index = {1};", fgi.strName, fgi.nIndex);
                // Only Boolean or BooleanString fields with nReps below 2 get a bit-state index
                // constant.
                if (fgi.nReps < 2 && (fgi.type == DB4RecFldType.Boolean || fgi.type == DB4RecFldType.BooleanString))
                {
                    sw.WriteLine("		private const short _DB4Rec_{0}_BitState_Index = {1};", fgi.strName, fgi.nBitIndex);
                }
			}
			sw.WriteLine();

			// Emit constants that are only to be used internally
			if (cgi.bHaveBitFlds)
			{
				sw.WriteLine("		private const short  _DB4Rec_Last_BitFld_Offset = {0};", cgi.nUnusedBitOffset);
				// X2 gives two uppercase hex digits, so a uBits of 5 is emitted as 0x05.
				sw.WriteLine("		private const byte  _DB4Rec_Unused_Bit_Flags = 0x{0:X2};", cgi.uBits);
				sw.WriteLine();
			}
		}

		private static void GenDummyRef(StreamWriter sw, ClassGenInfo cgi)
		{
			sw.WriteLine("		private void _DB4Rec_DummyToPreventUnreferencedSymbols()");
			sw.WriteLine("		{");
			foreach(FldGenInfo fgi in cgi.flds)
			{
				// Do all fields, as unused ones may have been
				// added to the union
				if (fgi.nDelVer != 0) continue;

				if (fgi.type != DB4RecFldType.Enum  && fgi.type != DB4RecFldType.EnumString)
				{
					sw.WriteLine("			{0}.dummy = 0;", fgi.strSourceName);
				}
				else
				{
					sw.WriteLine("			{0} = ({1}) 0;", fgi.strSourceName, ReplacePlus(fgi.strFullEnumType));
					// Reading the enum back after writing it makes the field both assigned and
					// used; "{{}}" escapes the format braces and emits "{}".
					sw.WriteLine("			if (System.Convert.ToUInt64({0}) == 0) {{}}", fgi.strSourceName);
				}
			}
			// The "\n" plus WriteLine's own newline leaves a blank line after the method.
			sw.WriteLine("		}\n");
		}

		private static bool MethodProvided(Type tClass, string strMethodName, Type[] types)
		{
			MemberInfo mi = null;
			// A null types array means a property is looked up by name; otherwise a method with
			// exactly those parameter types.
			if (types != null)
			{
				mi = tClass.GetMethod(strMethodName, types);
			}
			else
			{
				mi = tClass.GetProperty(strMethodName);
			}

			if (mi == null) return false;

			// If we found one, search for our generated attributes and discount any if found

			object[] oa = mi.GetCustomAttributes(false);
			foreach (object o in oa)
			{
				// The match is on the exact attribute type, so attributes derived from these two
				// do not discount the member.
				if  (o.GetType().Equals(typeof(DB4RecordToolGendAttribute)) ||
					 o.GetType().Equals(typeof(DB4RecordToolGendPropAttribute))	)
				{
					return false;
				}
			}

			return true;
		}

	}
}
