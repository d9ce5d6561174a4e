/*
 * Writes the C# members the record tool adds to DB4 record classes, and runs the tool's pass over
 * one source file. GenIDB4Methods writes a member's text to the StreamWriter only when the
 * compiled class does not already provide that member. GenPrivateMethods appends two internal
 * checks, and GenFooter appends the closing marker comment. The emitted members all work on the
 * same _DB4Rec_ fields of the generated class: the data byte array and the MemoryStream,
 * BinaryReader and BinaryWriter over it. BuildRecord checks its inputs, reflects over the compiled
 * assembly, merges field data, backs up the source, has GenNewSource write a .temp file and swaps
 * that file in.
 */
using System;
using System.IO;
using System.Reflection;

namespace LANNOLOR.DB4CLR
{
public partial class DB4RecBuilder
{
    /// <summary>
    /// The name a field type was first declared under. DB4RecFldType also holds other spellings
    /// of the same values, and ToString may return any of them.
    /// </summary>
    static string FldTypeName(DB4RecFldType type)
    {
        // Walks the enum's public static fields, which hold its named values, and returns the name
        // of the first one that GetFields yields with a matching value. When several names share
        // one value, this picks a single name instead of whichever name ToString would give.
        foreach (FieldInfo fi in typeof(DB4RecFldType).GetFields(BindingFlags.Public | BindingFlags.Static))
            if ((DB4RecFldType)fi.GetValue(null) == type)
                return fi.Name;
        // Reached only when no named field holds the value, for example a cast integer outside the
        // defined values; ToString then gives the number as text.
        return type.ToString();
    }

    /// <summary>
    /// Each member below is written only when MethodProvided reports that tClass lacks it, so
    /// hand-written members in the user's class take priority. Properties pass null as the
    /// parameter list, and parameterless methods pass an empty array. Every emitted member carries
    /// the DB4RecordToolGend attribute.
    /// </summary>
    static void GenIDB4Methods(StreamWriter sw, ClassGenInfo cgi, Type tClass)
    {
        if (! MethodProvided(tClass, "SetByteArray", new Type[] { typeof(byte[]), typeof(short) }))
        {
            sw.WriteLine(@"		[LANNOLOR.DB4CLR.DB4RecordToolGend]");
            sw.WriteLine(@"		public void SetByteArray(byte [] aRec, short nRecLth)");
            sw.WriteLine(@"		{");
            // The length is stored in the field before the call because DB4.SetByteArray takes it
            // by ref and may change it.
            sw.WriteLine(@"			_DB4Rec_nRecLth = nRecLth;");
            sw.WriteLine(@"			LANNOLOR.DB4CLR.DB4.SetByteArray(aRec, ref _DB4Rec_nRecLth, ref _DB4Rec_ms, ref _DB4Rec_br,");
            sw.WriteLine(@"				ref _DB4Rec_bw, ref _DB4Rec_nVerN, _DB4Rec_nCurrVer,");
            sw.WriteLine(@"				ref _DB4Rec_baDataRecord, this, _DB4Rec_Flds);");
            sw.WriteLine(@"		}");
            sw.WriteLine();
        }

        // Same as SetByteArray, except that it also passes the preallocated stream, reader and
        // writer that the WorkBuffer getter below creates.
        if (! MethodProvided(tClass, "SetByteArrayNxt", new Type[] { typeof(byte[]), typeof(short) }))
        {
            sw.WriteLine(@"		[LANNOLOR.DB4CLR.DB4RecordToolGend]");
            sw.WriteLine(@"		public void SetByteArrayNxt(byte [] aRec, short nRecLth)");
            sw.WriteLine(@"		{");
            sw.WriteLine(@"			_DB4Rec_nRecLth = nRecLth;");
            sw.WriteLine(@"			LANNOLOR.DB4CLR.DB4.SetByteArray(aRec, ref _DB4Rec_nRecLth, ref _DB4Rec_ms, ref _DB4Rec_br,");
            sw.WriteLine(@"				ref _DB4Rec_bw, ref _DB4Rec_nVerN, _DB4Rec_nCurrVer,");
            sw.WriteLine(@"				ref _DB4Rec_baDataRecord, this, _DB4Rec_Flds,");
            sw.WriteLine(@"				_DB4Rec_ms_prealloc, _DB4Rec_br_prealloc, _DB4Rec_bw_prealloc);");
            sw.WriteLine(@"		}");
            sw.WriteLine();
        }

        if (! MethodProvided(tClass, "RecVer", null))
        {
            sw.WriteLine(@"		[LANNOLOR.DB4CLR.DB4RecordToolGend]");
            sw.WriteLine(@"		public short RecVer");
            sw.WriteLine(@"		{");
            sw.WriteLine(@"			get { return _DB4Rec_nVerN; }");
            sw.WriteLine(@"		}");
            sw.WriteLine();
        }

        if (! MethodProvided(tClass, "RecDefVer", null))
        {
            sw.WriteLine(@"		[LANNOLOR.DB4CLR.DB4RecordToolGend]");
            sw.WriteLine(@"		public short RecDefVer");
            sw.WriteLine(@"		{");
            sw.WriteLine(@"			get { return _DB4Rec_nCurrVer; }");
            sw.WriteLine(@"		}");
            sw.WriteLine();
        }

        if (! MethodProvided(tClass, "KeyLth", null))
        {
            sw.WriteLine(@"		[LANNOLOR.DB4CLR.DB4RecordToolGend]");
            sw.WriteLine(@"		public short KeyLth");
            sw.WriteLine(@"		{");
            sw.WriteLine(@"			get { return _DB4Rec_nKeyLth; }");
            sw.WriteLine(@"		}");
            sw.WriteLine();
        }

        if (! MethodProvided(tClass, "Legacy", null))
        {
            sw.WriteLine(@"		[LANNOLOR.DB4CLR.DB4RecordToolGend]");
            sw.WriteLine(@"		public bool Legacy");
            sw.WriteLine(@"		{");
            sw.WriteLine(@"			get { return _DB4Rec_bLegacy; }");
            sw.WriteLine(@"		}");
            sw.WriteLine();
        }

        if (! MethodProvided(tClass, "WorkBuffer", null))
        {
            sw.WriteLine(@"		[LANNOLOR.DB4CLR.DB4RecordToolGend]");
            sw.WriteLine(@"		public byte [] WorkBuffer");
            sw.WriteLine(@"		{");
            sw.WriteLine(@"			get");
            sw.WriteLine(@"			{");
            sw.WriteLine(@"				if (_DB4Rec_baWorkBuffer == null)");
            sw.WriteLine(@"				{");
            // The buffer is allocated once, on first read, and sized as the record length of all
            // fields plus the extra bytes. For example, fields totalling 40 bytes with 8 extra
            // bytes give a 48-byte buffer.
            sw.WriteLine(@"					_DB4Rec_baWorkBuffer = new byte[LANNOLOR.DB4CLR.DB4.RecordLth(_DB4Rec_Flds) + _DB4Rec_nExtraBytes];");
            // One MemoryStream is shared by the reader and the writer, so both see and move the
            // same position over the work buffer.
            sw.WriteLine(@"					_DB4Rec_ms_prealloc = new System.IO.MemoryStream(_DB4Rec_baWorkBuffer);");
            sw.WriteLine(@"					_DB4Rec_br_prealloc = new System.IO.BinaryReader(_DB4Rec_ms_prealloc);");
            sw.WriteLine(@"					_DB4Rec_bw_prealloc = new System.IO.BinaryWriter(_DB4Rec_ms_prealloc);");
            sw.WriteLine(@"				}");
            sw.WriteLine();
            sw.WriteLine(@"				return _DB4Rec_baWorkBuffer;");
            sw.WriteLine(@"			}");
            sw.WriteLine(@"		}");
            sw.WriteLine();
        }

        if (! MethodProvided(tClass, "GetByteArray", new Type[] { typeof(short) }))
        {
            sw.WriteLine(@"		[LANNOLOR.DB4CLR.DB4RecordToolGend]");
            sw.WriteLine(@"		public byte [] GetByteArray(out short nRecLth)");
            sw.WriteLine(@"		{");
            // The out length comes from the stored field, while the bytes come from
            // DB4.GetByteArray, built for the current definition version and key length.
            sw.WriteLine(@"			nRecLth = _DB4Rec_nRecLth;");
            sw.WriteLine(@"			return LANNOLOR.DB4CLR.DB4.GetByteArray(this, _DB4Rec_nCurrVer,");
            sw.WriteLine(@"				_DB4Rec_nKeyLth);");
            sw.WriteLine(@"		}");
            sw.WriteLine();
        }

        if (! MethodProvided(tClass, "InitConstants", new Type[] {}))
        {
            sw.WriteLine(@"		[LANNOLOR.DB4CLR.DB4RecordToolGend]");
            sw.WriteLine(@"		public void InitConstants()");
            sw.WriteLine(@"		{");
            sw.WriteLine(@"			LANNOLOR.DB4CLR.DB4.InitConstants(this);");
            sw.WriteLine(@"		}");
            sw.WriteLine();
        }

        if (! MethodProvided(tClass, "RetrieveKey", new Type[] {}))
        {
            sw.WriteLine(@"		[LANNOLOR.DB4CLR.DB4RecordToolGend]");
            sw.WriteLine(@"		public byte [] RetrieveKey()");
            sw.WriteLine(@"		{");
            sw.WriteLine(@"			return LANNOLOR.DB4CLR.DB4.RetrieveKey(_DB4Rec_baDataRecord, _DB4Rec_nKeyLth, this);");
            sw.WriteLine(@"		}");
            sw.WriteLine();
        }

        if (! MethodProvided(tClass, "SetEmpty", new Type[] {}))
        {
            sw.WriteLine(@"		[LANNOLOR.DB4CLR.DB4RecordToolGend]");
            sw.WriteLine(@"		public void SetEmpty()");
            sw.WriteLine(@"		{");
            // SetEmpty replaces the data array through DB4.SetEmpty and may rebuild the stream,
            // reader, writer and length, since all four are passed by ref.
            sw.WriteLine(@"			_DB4Rec_baDataRecord = LANNOLOR.DB4CLR.DB4.SetEmpty(_DB4Rec_Flds, ref _DB4Rec_ms,");
            sw.WriteLine(@"				ref _DB4Rec_br, ref _DB4Rec_bw, ref _DB4Rec_nRecLth);");
            sw.WriteLine();
        }

        if (! MethodProvided(tClass, "Initialize", new Type[] {}))
        {
            sw.WriteLine(@"		}");
            sw.WriteLine();
            sw.WriteLine(@"		[LANNOLOR.DB4CLR.DB4RecordToolGend]");
            sw.WriteLine(@"		public void Initialize()");
            sw.WriteLine(@"		{");
            sw.WriteLine(@"			_DB4Rec_baDataRecord = LANNOLOR.DB4CLR.DB4.Initialize(_DB4Rec_Flds, ref _DB4Rec_ms,");
            sw.WriteLine(@"				ref _DB4Rec_br, ref _DB4Rec_bw, this, ref _DB4Rec_nRecLth);");
            sw.WriteLine(@"		}");
            sw.WriteLine();
        }

        if (! MethodProvided(tClass, "InitBitFldState", new Type[] { typeof(short) }))
        {
            sw.WriteLine(@"		[LANNOLOR.DB4CLR.DB4RecordToolGend]");
            sw.WriteLine(@"		public void InitBitFldState(short nIndex)");
            sw.WriteLine(@"		{");

            // When the class has no bit fields, the generated method keeps its signature but gets
            // an empty body.
            if (cgi.bHaveBitFlds)
            {
                // The generated loop stops at the first bit-state entry whose field index matches.
                // It marks that entry as retrieved with a false value. An index with no matching
                // entry leaves all entries unchanged.
                sw.WriteLine(@"			for (short i = 0; i < _DB4Rec_BitStates.Length; ++i)");
                sw.WriteLine(@"				if (nIndex == _DB4Rec_BitStates[i].nFldIndex)");
                sw.WriteLine(@"				{");
                sw.WriteLine(@"					_DB4Rec_BitStates[i].bRetrieved = true;");
                sw.WriteLine(@"					_DB4Rec_BitStates[i].bValue = false;");
                sw.WriteLine(@"					break;");
                sw.WriteLine(@"				}");
            }

            sw.WriteLine(@"		}");
            sw.WriteLine();
        }

        if (! MethodProvided(tClass, "ResetBitFldState", new Type[] { typeof(short) }))
        {
            sw.WriteLine(@"		[LANNOLOR.DB4CLR.DB4RecordToolGend]");
            sw.WriteLine(@"		public void ResetBitFldState(short nIndex)");
            sw.WriteLine(@"		{");

            if (cgi.bHaveBitFlds)
            {
                sw.WriteLine(@"			for (short i = 0; i < _DB4Rec_BitStates.Length; ++i)");
                sw.WriteLine(@"				if (nIndex == _DB4Rec_BitStates[i].nFldIndex)");
                sw.WriteLine(@"				{");
                // This clears only the retrieved flag of the matching entry and leaves its stored
                // bValue as it is.
                sw.WriteLine(@"					_DB4Rec_BitStates[i].bRetrieved = false;");
                sw.WriteLine(@"					break;");
                sw.WriteLine(@"				}");
            }

            sw.WriteLine(@"		}");
            sw.WriteLine();
        }

        if (! MethodProvided(tClass, "InitKey", new Type[] {}))
        {
            sw.WriteLine(@"		[LANNOLOR.DB4CLR.DB4RecordToolGend]");
            sw.WriteLine(@"		public void InitKey()");
            sw.WriteLine(@"		{");
            // DB4.InitKey takes the stream, reader and writer by value, so they must exist first.
            // SetEmpty creates them when no record has been set.
            sw.WriteLine(@"			if (_DB4Rec_ms == null)");
            sw.WriteLine(@"				SetEmpty();");
            sw.WriteLine();
            sw.WriteLine(@"			LANNOLOR.DB4CLR.DB4.InitKey(_DB4Rec_Flds, _DB4Rec_nKeyFlds, _DB4Rec_ms,");
            sw.WriteLine(@"				_DB4Rec_br, _DB4Rec_bw, this);");
            sw.WriteLine(@"		}");
            sw.WriteLine();
        }

        if (! MethodProvided(tClass, "InitUnusedBitFlds", new Type[] {}))
        {
            sw.WriteLine(@"		[LANNOLOR.DB4CLR.DB4RecordToolGend]");
            sw.WriteLine(@"		public void InitUnusedBitFlds()");
            sw.WriteLine(@"		{");
            if (cgi.bHaveBitFlds)
            {
                // The last bit-field offset and the unused-bit flags are passed together with the
                // record's stream objects. Without bit fields, the method body is empty.
                sw.WriteLine(@"			LANNOLOR.DB4CLR.DB4.InitUnusedBitFlds(_DB4Rec_Last_BitFld_Offset,");
                sw.WriteLine(@"				_DB4Rec_Unused_Bit_Flags, _DB4Rec_ms, _DB4Rec_br, _DB4Rec_bw);");
            }
            sw.WriteLine(@"		}");
            sw.WriteLine();
        }

        if (! MethodProvided(tClass, "RecordFieldArray", null))
        {
            sw.WriteLine(@"		[LANNOLOR.DB4CLR.DB4RecordToolGend]");
            sw.WriteLine(@"		public LANNOLOR.DB4CLR.DB4Fld [] RecordFieldArray");
            sw.WriteLine(@"		{");
            sw.WriteLine(@"			get { return _DB4Rec_Flds; }");
            sw.WriteLine(@"		}");
            sw.WriteLine();
        }

        if (! MethodProvided(tClass, "ExtraBytes", null))
        {
            sw.WriteLine(@"		[LANNOLOR.DB4CLR.DB4RecordToolGend]");
            sw.WriteLine(@"		public short ExtraBytes ");
            sw.WriteLine(@"		{ ");
            sw.WriteLine(@"			get { return _DB4Rec_nExtraBytes; }");
            sw.WriteLine(@"		}");
            sw.WriteLine();
        }

        if (! MethodProvided(tClass, "RecordLth", null))
        {
            sw.WriteLine(@"		[LANNOLOR.DB4CLR.DB4RecordToolGend]");
            sw.WriteLine(@"		public short RecordLth ");
            sw.WriteLine(@"		{ ");
            sw.WriteLine(@"			get { return _DB4Rec_nDefRecLth; }");
            sw.WriteLine(@"		}");
            sw.WriteLine();
        }

        if (! MethodProvided(tClass, "RecordType", null))
        {
            sw.WriteLine(@"		[LANNOLOR.DB4CLR.DB4RecordToolGend]");
            sw.WriteLine(@"		public string RecordType");
            sw.WriteLine(@"		{");
            sw.WriteLine(@"			get { return _DB4Rec_strRecType; }");
            sw.WriteLine(@"		}");
            sw.WriteLine();
        }

        if (! MethodProvided(tClass, "MemStream", null))
        {
            sw.WriteLine(@"		[LANNOLOR.DB4CLR.DB4RecordToolGend]");
            sw.WriteLine(@"		public System.IO.MemoryStream MemStream");
            sw.WriteLine(@"		{");
            sw.WriteLine(@"			get { return _DB4Rec_ms; }");
            sw.WriteLine(@"		}");
            sw.WriteLine();
        }

        if (! MethodProvided(tClass, "BReader", null))
        {
            sw.WriteLine(@"		[LANNOLOR.DB4CLR.DB4RecordToolGend]");
            sw.WriteLine(@"		public System.IO.BinaryReader BReader");
            sw.WriteLine(@"		{");
            sw.WriteLine(@"			get { return _DB4Rec_br; }");
            sw.WriteLine(@"		}");
            sw.WriteLine();
        }

        if (! MethodProvided(tClass, "BWriter", null))
        {
            sw.WriteLine(@"		[LANNOLOR.DB4CLR.DB4RecordToolGend]");
            sw.WriteLine(@"		public System.IO.BinaryWriter BWriter");
            sw.WriteLine(@"		{");
            sw.WriteLine(@"			get { return _DB4Rec_bw; }");
            sw.WriteLine(@"		}");
            sw.WriteLine();
        }

        if (! MethodProvided(tClass, "ByteArray", null))
        {
            sw.WriteLine(@"		[LANNOLOR.DB4CLR.DB4RecordToolGend]");
            sw.WriteLine(@"		public byte [] ByteArray");
            sw.WriteLine(@"		{");
            sw.WriteLine(@"			get { return _DB4Rec_baDataRecord; }");
            sw.WriteLine(@"		}");
            sw.WriteLine();
        }

        if (! MethodProvided(tClass, "CountKeyFields", null))
        {
            sw.WriteLine(@"		[LANNOLOR.DB4CLR.DB4RecordToolGend]");
            sw.WriteLine(@"		public short CountKeyFields");
            sw.WriteLine(@"		{");
            sw.WriteLine(@"			get { return _DB4Rec_nKeyFlds; }");
            sw.WriteLine(@"		}");
            sw.WriteLine();
        }

        if (! MethodProvided(tClass, "ItemArray", null))
        {
            sw.WriteLine(@"		[LANNOLOR.DB4CLR.DB4RecordToolGend]");
            sw.WriteLine(@"		public object [] ItemArray");
            sw.WriteLine(@"		{");
            sw.WriteLine(@"			get");
            sw.WriteLine(@"			{");
            // The array length comes from _DB4Rec_nFlds, and each field is placed at its own
            // generated _DB4Rec_<name>_Index constant.
            sw.WriteLine(@"				object [] oa =  new object[_DB4Rec_nFlds];");
            foreach (FldGenInfo fgi in cgi.flds)
            {
                // A single field stores its value directly. A repeated field (nReps of 2 or more)
                // stores a shallow copy of its own ItemArray, so replacing slots in the returned
                // array does not touch the field's array.
                if (fgi.nReps < 2)
                    sw.WriteLine(@"				oa[_DB4Rec_{0}_Index] = {0};", fgi.strName);
                else
                    sw.WriteLine(@"				oa[_DB4Rec_{0}_Index] = {0}.ItemArray.Clone();", fgi.strName);
            }
            sw.WriteLine(@"				return oa;");
            sw.WriteLine(@"			}");
            sw.WriteLine(@"			set");
            sw.WriteLine(@"			{");
            foreach (FldGenInfo fgi in cgi.flds)
            {
                // Constant fields get no assignment, only a comment line in the output, so their
                // slot in the incoming array is ignored.
                if (fgi.oConst != null)
                    sw.WriteLine(@"				//  set for constant field {0} omitted", fgi.strName);
                else if (fgi.nReps > 1)
                    sw.WriteLine(@"				{0}.ItemArray = (System.Object []) value[_DB4Rec_{0}_Index];", fgi.strName);
                else
                    sw.WriteLine(@"				{0} = ({1}) value[_DB4Rec_{0}_Index];", fgi.strName, fgi.strPropType);
            }
            sw.WriteLine(@"			}");
            sw.WriteLine(@"		}");
            sw.WriteLine();
        }

        if (! MethodProvided(tClass, "Clone", new Type[] {}))
        {
            sw.WriteLine(@"		[LANNOLOR.DB4CLR.DB4RecordToolGend]");
            sw.WriteLine(@"		public object Clone()");
            sw.WriteLine(@"		{");
            // The namespace-qualified name is used, so the emitted new expression resolves
            // whatever using directives the target file has.
            string strClassName = cgi.cd.strNS + "." + cgi.cd.strName;
            sw.WriteLine(@"			{0} rec = new {0}();", strClassName);
            // Only the version and the record length are copied directly. Every other field of the
            // clone is whatever the parameterless constructor sets.
            sw.WriteLine(@"			rec._DB4Rec_nVerN = this._DB4Rec_nVerN;");
            sw.WriteLine(@"			rec._DB4Rec_nRecLth = this._DB4Rec_nRecLth;");
            sw.WriteLine();
            sw.WriteLine(@"			if (this._DB4Rec_baDataRecord != null)");
            sw.WriteLine(@"			{");
            // The data array is copied, and a new stream, reader and writer are built over the
            // copy, so writes to the clone do not change the original's bytes. When the original
            // has no data array, the clone keeps the stream objects its constructor gave it.
            sw.WriteLine(@"				rec._DB4Rec_baDataRecord = (byte []) this._DB4Rec_baDataRecord.Clone();");
            sw.WriteLine(@"				rec._DB4Rec_ms = new System.IO.MemoryStream(rec._DB4Rec_baDataRecord);");
            sw.WriteLine(@"				rec._DB4Rec_br = new System.IO.BinaryReader(rec._DB4Rec_ms);");
            sw.WriteLine(@"				rec._DB4Rec_bw = new System.IO.BinaryWriter(rec._DB4Rec_ms);");
            sw.WriteLine(@"			}");
            sw.WriteLine();
            sw.WriteLine(@"			return rec;");
            sw.WriteLine(@"		}");
            sw.WriteLine();
        }
    }

    static void GenPrivateMethods(StreamWriter sw, ClassGenInfo cgi)
    {
        // The generated getter check throws a DB4Exception, with the message looked up under the
        // key GetNullRec, when no record stream exists yet.
        sw.WriteLine(@"		internal void _DB4Rec_ChkNullGets()");
        sw.WriteLine(@"		{");
        sw.WriteLine(@"			if (_DB4Rec_ms == null)");
        sw.WriteLine(@"				throw new LANNOLOR.DB4CLR.DB4Exception(LANNOLOR.DB4CLR.DB4.LookUpExpString(""GetNullRec""));");
        sw.WriteLine(@"		}");
        sw.WriteLine();
        sw.WriteLine(@"		internal void _DB4Rec_ChkEmpty(short nDeleted)");
        sw.WriteLine(@"		{");
        // A nonzero deleted flag rejects the set with the SetDelFld message before anything else
        // happens. Otherwise a missing record is created empty so that the setter has a stream to
        // write to.
        sw.WriteLine(@"			if (nDeleted != 0)");
        sw.WriteLine(@"				throw new LANNOLOR.DB4CLR.DB4Exception(LANNOLOR.DB4CLR.DB4.LookUpExpString(""SetDelFld""));");
        sw.WriteLine();
        sw.WriteLine(@"			if (_DB4Rec_ms == null)");
        sw.WriteLine(@"				SetEmpty();");
        sw.WriteLine(@"		}");
        sw.WriteLine();
        sw.WriteLine();
    }

    static void GenFooter(StreamWriter sw)
    {
        // Emits a block comment whose last line carries the {DB4RecordTool End Generated} marker.
        sw.WriteLine(@"	/*//////////////////////////////////////////");
        sw.WriteLine(@"	//  This is the end of the code generated //");
        sw.WriteLine(@"	//  by the DB4RecordTool                  //");
        sw.WriteLine(@"	//                                        //");
        sw.WriteLine(@"	// {DB4RecordTool End Generated}  ////////*/");
    }


    /////////////////////////////////////////////////////////////////////////////////
    //  BuildRecord()
    //
    //  This is the main function (and the only public function) of the
    //  DB4RecBuilder.  It processes all of the DB4Record and IDB4Record class
    //  definitions in the given source file.
    //
    public static int BuildRecord(string strSrc, string strAsm)
    {
        // Return code 2 marks failures detected here. Later steps may return their own positive
        // codes, which are passed on unchanged. 0 means success.
        if (! File.Exists(strSrc))
        {
            Console.WriteLine("Source file: {0} Not found", strSrc);
            return 2;
        }

        ClassData[] acd = BuildClassData(strSrc);
        if (acd == null)
            return 2;

        Assembly assembly;
        try
        {
            // The compiled assembly is loaded so that the class definitions can be inspected by
            // reflection. Any load failure is reported and turned into code 2.
            assembly = Assembly.LoadFrom(strAsm);
        }
        catch (Exception)
        {
            Console.WriteLine("Unable to open assembly: {0}", strAsm);
            return 2;
        }

        // Reflection on an assembly older than its source would describe stale classes. A source
        // saved after the last build therefore stops the run.
        if (File.GetLastWriteTime(strSrc) > File.GetLastWriteTime(strAsm))
        {
            Console.WriteLine("Source file: {0}", strSrc);
            Console.WriteLine("  is newer than assembly: {0}", strAsm);
            Console.WriteLine("  The source needs to be compiled before building a record class.");
            return 2;
        }

        ClassGenInfo[] acgi = GetClassGenInfo(acd, assembly, strSrc);
        if (acgi == null)
            return 2;

        // GetPrevGend and VerifyAndMergeFlds run in this order before any file is touched, and any
        // positive result ends the run.
        int nRet = GetPrevGend(acgi, assembly, strSrc);
        if (nRet > 0)
            return nRet;

        nRet = VerifyAndMergeFlds(acgi, assembly, strSrc);
        if (nRet > 0)
            return nRet;

        try
        {
            // The first backup is written only once and never overwritten, so it keeps the source
            // from before the tool's first run. The second backup is overwritten on every run.
            if (! File.Exists(strSrc + ".before.first.DB4RecordTool") )
                File.Copy(strSrc, strSrc + ".before.first.DB4RecordTool");
            File.Copy(strSrc, strSrc + ".before.DB4RecordTool", true);
        }
        catch (Exception e)
        {
            // A failed backup only prints a warning, and generation continues.
            Console.WriteLine("Warning:  Unable to make backup copy(s) of source code before modifications.\n" +
                "More information: {0}", e.Message);
        }

        // GenNewSource writes its output beside the source, as strSrc plus .temp, which the next
        // step moves into place.
        nRet = GenNewSource(acgi, strSrc, assembly);
        if (nRet > 0)
            return nRet;

        try
        {
            // The original is deleted first, because File.Move does not overwrite an existing
            // file.
            File.Delete(strSrc);
            File.Move(strSrc + ".temp", strSrc);
        }
        catch (Exception e)
        {
            // The message names the .temp file, which is where the generated output is.
            Console.WriteLine("Unable to replace source file {0}\n" +
                "\twith temporary file {1}\n" +
                "More information: {2}", strSrc, strSrc + ".temp", e.Message);
            return 2;
        }

        Console.WriteLine("DB4RecordTool completed successfully.");
        return 0;
    }
};

}
