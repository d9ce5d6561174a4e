/*
 * Maps a fixed-layout binary record onto typed properties; each one reads or writes its slice
 * through DB4 helper routines, at the offset and length held in the static _DB4Rec_Flds table
 * under that field's index constant. The first eight fields, from Recno at offset 0 through kspare
 * ending at byte 30, form the key, which matches the key length of 30 and the key field count of
 * 8. Getters require an existing record stream. Setters create an empty record on first use and
 * reject fields flagged as deleted. The IDB4Record members hand layout, buffer and key work to the
 * DB4 library, and ItemArray and Clone copy whole records.
 */
using System.IO;
using System;
using System.Text;
using System.Data;
using LANNOLOR.DB4CLR;

namespace RENREVIO.Common.Dpx.Cow.DB4Recs
{
    [DB4RecordAttribute]

    public partial class Prod1 : IDB4Record, System.ICloneable
    {
        /// <summary>
        /// Accepts every buffer, including null or an empty array, because the parameter is never
        /// examined. Any byte array offered to this record type is therefore treated as a Prod1
        /// record.
        /// </summary>
        public bool IsCorrectType(Byte[] aRec)
        {
            return (true);
        }

        /// <summary>
        /// Version number of the record this instance holds, returned by RecVer and copied by
        /// Clone. It is 0 for a new instance, while the layout version in _DB4Rec_nCurrVer is 1.
        /// </summary>
        short _DB4Rec_nVerN = 0;
        /// <summary>
        /// Current layout version. RecDefVer returns it, and GetByteArray passes it to
        /// DB4.GetByteArray. The persist record attribute repeats it as its second argument.
        /// </summary>
        const short _DB4Rec_nCurrVer = 1;
        /// <summary>
        /// Key length in bytes. The eight key fields cover offsets 0 to 29; for example, kspare
        /// sits at 28 with width 2 and so ends at 30. This value must change if any key field's
        /// offset or width changes. RetrieveKey and GetByteArray both pass it to DB4.
        /// </summary>
        const short _DB4Rec_nKeyLth = 30;
        /// <summary>
        /// Passed to DB4.InitKey together with the table and reported by CountKeyFields. The table
        /// entries at indices 0 to 7 are the ones marked with KeyFieldNumber 1 to 8, so the key
        /// fields sit at the front of the table.
        /// </summary>
        const short _DB4Rec_nKeyFlds = 8;
        /// <summary>
        /// Field count, equal to the 60 entries of _DB4Rec_Flds (indices 0 to 59). ItemArray sizes
        /// its array from this value, so adding a field means raising it together with the table
        /// and the index constants.
        /// </summary>
        const short _DB4Rec_nFlds = 60;
        /// <summary>
        /// No bit fields are declared, which is why InitBitFldState, ResetBitFldState and
        /// InitUnusedBitFlds have empty bodies.
        /// </summary>
        const short _DB4Rec_nBitFlds = 0;
        /// <summary>
        /// Spare byte count, reported through ExtraBytes and added to the computed record length
        /// when WorkBuffer allocates its buffer.
        /// </summary>
        const short _DB4Rec_nExtraBytes = 50;
        /// <summary>
        /// Default record length returned by RecordLth. It equals the end of the last field: pastd
        /// at offset 164 plus width 4 gives 168.
        /// </summary>
        const short _DB4Rec_nDefRecLth = 168;
        /// <summary>
        /// Record type name returned by RecordType. The persist record attribute carries the same
        /// string.
        /// </summary>
        const string _DB4Rec_strRecType = "Prod1";
        /// <summary>
        /// Stream over the current record bytes, which every field accessor reads and writes
        /// through. It is null for a new instance, and null is exactly what _DB4Rec_ChkNullGets and
        /// _DB4Rec_ChkEmpty test. Clone sets it over the copied bytes.
        /// </summary>
        internal MemoryStream _DB4Rec_ms = null;
        /// <summary>
        /// Reader and writer paired with _DB4Rec_ms. The accessors pass them to the DB4 Get and Put
        /// routines, so all three belong to the same stream and are replaced together, as Clone
        /// does.
        /// </summary>
        internal BinaryReader _DB4Rec_br = null;
        internal BinaryWriter _DB4Rec_bw = null;

        /// <summary>
        /// Backing bytes of the current record. ByteArray returns this array and RetrieveKey passes
        /// it to DB4. Clone duplicates it and wraps the copy in fresh streams.
        /// </summary>
        byte[] _DB4Rec_baDataRecord = null;
        /// <summary>
        /// Scratch buffer created lazily by the WorkBuffer getter and kept for the life of the
        /// instance. Clone does not copy it.
        /// </summary>
        byte[] _DB4Rec_baWorkBuffer = null;
        /// <summary>
        /// Record length reported through the out parameter of GetByteArray. A new instance leaves
        /// it at the default 0, and Clone copies it.
        /// </summary>
        short _DB4Rec_nRecLth;
        /// <summary>
        /// Returned by Legacy. It is false for this record type, and the persist record attribute
        /// ends with the same flag.
        /// </summary>
        const bool _DB4Rec_bLegacy = false;

        /// <summary>
        /// Stream, reader and writer created over the work buffer on the first WorkBuffer call.
        /// They are separate from _DB4Rec_ms, so the field accessors never touch the work buffer.
        /// </summary>
        MemoryStream _DB4Rec_ms_prealloc = null;
        BinaryReader _DB4Rec_br_prealloc = null;
        BinaryWriter _DB4Rec_bw_prealloc = null;

        /// <summary>
        /// Has an empty body, so calling it after a read changes nothing in this record.
        /// </summary>
        public void PostRead()
        {

        }

        /// <summary>
        /// Position of Recno in _DB4Rec_Flds and in ItemArray. Every field has such an index
        /// constant, and it must equal the position of that field's entry in the table, because the
        /// accessors fetch offset, length, constant data and deleted flag by this index. A mismatch
        /// would make a property read and write another field's bytes.
        /// </summary>
        const short _DB4Rec_Recno_Index = 0;
        /// <summary>
        /// Each field has five descriptive properties: byte width, repetition count, record offset,
        /// whether the value is constant, and CLR type. They return literals and never consult
        /// _DB4Rec_Flds, so editing the table does not change what they report.
        /// </summary>
        [DB4RecordToolGendPropAttribute]
        public int Recno__Length
        {
            get
            {
                return (4);
            }
        }
        [DB4RecordToolGendPropAttribute]
        public int Recno__Reps
        {
            // Every field in this record occurs once, so each __Reps property returns 1.
            get
            {
                return (1);
            }
        }
        /// <summary>
        /// Byte offset from the start of the record. Recno occupies bytes 0 to 3, which is why
        /// Herd's offset is 4.
        /// </summary>
        [DB4RecordToolGendPropAttribute]
        public int Recno__RecordOffset
        {
            get
            {
                return (0);
            }
        }
        /// <summary>
        /// Recno is the only field whose __IsConstant returns true. Its value comes from the
        /// constant data in its table entry, not from the record bytes.
        /// </summary>
        [DB4RecordToolGendPropAttribute]
        public bool Recno__IsConstant
        {
            get
            {
                return (true);
            }
        }
        /// <summary>
        /// Looks the type up by name on every call and yields typeof(int) here. The string must be
        /// a fully qualified framework type name, or Type.GetType returns null.
        /// </summary>
        [DB4RecordToolGendPropAttribute]
        public System.Type Recno__Type
        {
            get
            {
                return (System.Type.GetType("System.Int32"));
            }
        }
        /// <summary>
        /// Declares Recno as key field 1 with constant value 3. The table entry at index 0 carries
        /// the same 3 as its constant data and names DB4.InitConstInt32BE as its initialiser, where
        /// the other integer fields use InitZero.
        /// </summary>
        [DB4RecFldAttribute(DB4RecFldType.F_I32_BE, ConstValue = ((int)3), KeyFieldNumber = (short)1)]
        DB4RF _Recno;
        /// <summary>
        /// Read-only. The getter unboxes the constant in table entry 0, so it returns 3 for every
        /// instance, including one with no record stream, and it never calls _DB4Rec_ChkNullGets.
        /// There is no setter, and the ItemArray setter skips index 0.
        /// </summary>
        [DB4RecordFieldAttribute]
        [DB4RecordToolGendPropAttribute]
        public int Recno
        {
            get
            {
                return ((int)_DB4Rec_Flds[Prod1._DB4Rec_Recno_Index].oConstData);
            }
        }

        /// <summary>
        /// Key field 2, four bytes at offsets 4 to 7, directly after Recno.
        /// </summary>
        const short _DB4Rec_Herd_Index = 1;
        [DB4RecordToolGendPropAttribute]
        public int Herd__Length
        {
            get
            {
                return (4);
            }
        }
        [DB4RecordToolGendPropAttribute]
        public int Herd__Reps
        {
            get
            {
                return (1);
            }
        }
        [DB4RecordToolGendPropAttribute]
        public int Herd__RecordOffset
        {
            get
            {
                return (4);
            }
        }
        [DB4RecordToolGendPropAttribute]
        public bool Herd__IsConstant
        {
            get
            {
                return (false);
            }
        }
        [DB4RecordToolGendPropAttribute]
        public System.Type Herd__Type
        {
            get
            {
                return (System.Type.GetType("System.Int32"));
            }
        }
        /// <summary>
        /// F_I32_BE is the storage kind shared by Recno, Herd, Ctl, Ctl_Instance, date and mno.
        /// Their accessors use DB4.GetIntBE and PutIntBE, whereas milk305, starttime, endtime and
        /// pastd are I_I32 and go through GetInt and PutInt instead.
        /// </summary>
        [DB4RecFldAttribute(DB4RecFldType.F_I32_BE, KeyFieldNumber = (short)2)]
        DB4RF _Herd;
        /// <summary>
        /// Every non-constant field property has this shape. The getter first checks that a record
        /// stream exists, then reads at the table offset. The setter first checks the field's
        /// deleted flag and creates an empty record if needed, then writes. The table is indexed on
        /// every access; nothing is cached in the instance.
        /// </summary>
        [DB4RecordFieldAttribute]
        [DB4RecordToolGendPropAttribute]
        public int Herd
        {
            get
            {
                // Throws DB4Exception when no stream exists yet. Reading a field of a fresh
                // instance therefore fails rather than returning 0.
                _DB4Rec_ChkNullGets();
                return (DB4.GetIntBE(_DB4Rec_Flds[Prod1._DB4Rec_Herd_Index].nOffset, _DB4Rec_ms, _DB4Rec_br));
            }
            set
            {
                // Rejects the write if the table entry's nDeletedVerN is nonzero. Otherwise it
                // creates an empty record when there is no stream, so a setter can be the first
                // call on a new instance.
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[Prod1._DB4Rec_Herd_Index].nDeletedVerN);
                // Writes the value at Herd's table offset through the shared writer. Because
                // _DB4Rec_Flds is static, nOffset and nDeletedVerN are the same for every Prod1
                // instance.
                DB4.PutIntBE(_DB4Rec_Flds[Prod1._DB4Rec_Herd_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        /// <summary>
        /// Key field 3: four elements at offsets 8 to 11, exposed as a character array.
        /// </summary>
        const short _DB4Rec_Hfr_Index = 2;
        [DB4RecordToolGendPropAttribute]
        public int Hfr__Length
        {
            get
            {
                return (4);
            }
        }
        [DB4RecordToolGendPropAttribute]
        public int Hfr__Reps
        {
            get
            {
                return (1);
            }
        }
        [DB4RecordToolGendPropAttribute]
        public int Hfr__RecordOffset
        {
            get
            {
                return (8);
            }
        }
        [DB4RecordToolGendPropAttribute]
        public bool Hfr__IsConstant
        {
            get
            {
                return (false);
            }
        }
        /// <summary>
        /// Reports typeof(System.Array), not typeof(char[]), even though the property itself is
        /// char[].
        /// </summary>
        [DB4RecordToolGendPropAttribute]
        public System.Type Hfr__Type
        {
            get
            {
                return (System.Type.GetType("System.Array"));
            }
        }
        /// <summary>
        /// A_I8 with Length 4, read and written through GetCharArray and PutCharArray using the
        /// table offset and length. Its table entry names DB4.InitCharArray as initialiser.
        /// </summary>
        [DB4RecFldAttribute(DB4RecFldType.A_I8, Length = (short)4, KeyFieldNumber = (short)3)]
        DB4RF _Hfr;
        /// <summary>
        /// The getter returns the array that DB4.GetCharArray builds from the slot. The setter
        /// passes the caller's array with the slot offset and length to PutCharArray, so that
        /// routine decides how a shorter, longer or null array is stored.
        /// </summary>
        [DB4RecordFieldAttribute]
        [DB4RecordToolGendPropAttribute]
        public char[] Hfr
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return (DB4.GetCharArray(_DB4Rec_Flds[Prod1._DB4Rec_Hfr_Index].nOffset, _DB4Rec_Flds[Prod1._DB4Rec_Hfr_Index].nLth, _DB4Rec_ms, _DB4Rec_br));
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[Prod1._DB4Rec_Hfr_Index].nDeletedVerN);
                DB4.PutCharArray(_DB4Rec_Flds[Prod1._DB4Rec_Hfr_Index].nOffset, _DB4Rec_Flds[Prod1._DB4Rec_Hfr_Index].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        /// <summary>
        /// Key field 4, bytes 12 to 15.
        /// </summary>
        const short _DB4Rec_Ctl_Index = 3;
        [DB4RecordToolGendPropAttribute]
        public int Ctl__Length
        {
            get
            {
                return (4);
            }
        }
        [DB4RecordToolGendPropAttribute]
        public int Ctl__Reps
        {
            get
            {
                return (1);
            }
        }
        [DB4RecordToolGendPropAttribute]
        public int Ctl__RecordOffset
        {
            get
            {
                return (12);
            }
        }
        [DB4RecordToolGendPropAttribute]
        public bool Ctl__IsConstant
        {
            get
            {
                return (false);
            }
        }
        [DB4RecordToolGendPropAttribute]
        public System.Type Ctl__Type
        {
            get
            {
                return (System.Type.GetType("System.Int32"));
            }
        }
        [DB4RecFldAttribute(DB4RecFldType.F_I32_BE, KeyFieldNumber = (short)4)]
        DB4RF _Ctl;
        [DB4RecordFieldAttribute]
        [DB4RecordToolGendPropAttribute]
        public int Ctl
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return (DB4.GetIntBE(_DB4Rec_Flds[Prod1._DB4Rec_Ctl_Index].nOffset, _DB4Rec_ms, _DB4Rec_br));
            }
            // Setting Ctl, like setting any key field, only rewrites bytes 12 to 15 of the record;
            // nothing in the setter updates a separate key copy.
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[Prod1._DB4Rec_Ctl_Index].nDeletedVerN);
                DB4.PutIntBE(_DB4Rec_Flds[Prod1._DB4Rec_Ctl_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        /// <summary>
        /// Key field 5, bytes 16 to 19, immediately after Ctl.
        /// </summary>
        const short _DB4Rec_Ctl_Instance_Index = 4;
        [DB4RecordToolGendPropAttribute]
        public int Ctl_Instance__Length
        {
            get
            {
                return (4);
            }
        }
        [DB4RecordToolGendPropAttribute]
        public int Ctl_Instance__Reps
        {
            get
            {
                return (1);
            }
        }
        [DB4RecordToolGendPropAttribute]
        public int Ctl_Instance__RecordOffset
        {
            get
            {
                return (16);
            }
        }
        [DB4RecordToolGendPropAttribute]
        public bool Ctl_Instance__IsConstant
        {
            get
            {
                return (false);
            }
        }
        [DB4RecordToolGendPropAttribute]
        public System.Type Ctl_Instance__Type
        {
            get
            {
                return (System.Type.GetType("System.Int32"));
            }
        }
        [DB4RecFldAttribute(DB4RecFldType.F_I32_BE, KeyFieldNumber = (short)5)]
        DB4RF _Ctl_Instance;
        [DB4RecordFieldAttribute]
        [DB4RecordToolGendPropAttribute]
        public int Ctl_Instance
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return (DB4.GetIntBE(_DB4Rec_Flds[Prod1._DB4Rec_Ctl_Instance_Index].nOffset, _DB4Rec_ms, _DB4Rec_br));
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[Prod1._DB4Rec_Ctl_Instance_Index].nDeletedVerN);
                DB4.PutIntBE(_DB4Rec_Flds[Prod1._DB4Rec_Ctl_Instance_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        /// <summary>
        /// Key field 6, bytes 20 to 23. The property returns the raw stored int with no date
        /// conversion, so callers handle any encoding themselves.
        /// </summary>
        const short _DB4Rec_date_Index = 5;
        [DB4RecordToolGendPropAttribute]
        public int date__Length
        {
            get
            {
                return (4);
            }
        }
        [DB4RecordToolGendPropAttribute]
        public int date__Reps
        {
            get
            {
                return (1);
            }
        }
        [DB4RecordToolGendPropAttribute]
        public int date__RecordOffset
        {
            get
            {
                return (20);
            }
        }
        [DB4RecordToolGendPropAttribute]
        public bool date__IsConstant
        {
            get
            {
                return (false);
            }
        }
        [DB4RecordToolGendPropAttribute]
        public System.Type date__Type
        {
            get
            {
                return (System.Type.GetType("System.Int32"));
            }
        }
        [DB4RecFldAttribute(DB4RecFldType.F_I32_BE, KeyFieldNumber = (short)6)]
        DB4RF _date;
        [DB4RecordFieldAttribute]
        [DB4RecordToolGendPropAttribute]
        public int date
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return (DB4.GetIntBE(_DB4Rec_Flds[Prod1._DB4Rec_date_Index].nOffset, _DB4Rec_ms, _DB4Rec_br));
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[Prod1._DB4Rec_date_Index].nDeletedVerN);
                DB4.PutIntBE(_DB4Rec_Flds[Prod1._DB4Rec_date_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        /// <summary>
        /// Key field 7, bytes 24 to 27, and the last four-byte key field.
        /// </summary>
        const short _DB4Rec_mno_Index = 6;
        [DB4RecordToolGendPropAttribute]
        public int mno__Length
        {
            get
            {
                return (4);
            }
        }
        [DB4RecordToolGendPropAttribute]
        public int mno__Reps
        {
            get
            {
                return (1);
            }
        }
        [DB4RecordToolGendPropAttribute]
        public int mno__RecordOffset
        {
            get
            {
                return (24);
            }
        }
        [DB4RecordToolGendPropAttribute]
        public bool mno__IsConstant
        {
            get
            {
                return (false);
            }
        }
        [DB4RecordToolGendPropAttribute]
        public System.Type mno__Type
        {
            get
            {
                return (System.Type.GetType("System.Int32"));
            }
        }
        [DB4RecFldAttribute(DB4RecFldType.F_I32_BE, KeyFieldNumber = (short)7)]
        DB4RF _mno;
        [DB4RecordFieldAttribute]
        [DB4RecordToolGendPropAttribute]
        public int mno
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return (DB4.GetIntBE(_DB4Rec_Flds[Prod1._DB4Rec_mno_Index].nOffset, _DB4Rec_ms, _DB4Rec_br));
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[Prod1._DB4Rec_mno_Index].nDeletedVerN);
                DB4.PutIntBE(_DB4Rec_Flds[Prod1._DB4Rec_mno_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        /// <summary>
        /// Key field 8 and the last part of the key: two bytes at 28 and 29. The key therefore ends
        /// at 30, which is _DB4Rec_nKeyLth.
        /// </summary>
        const short _DB4Rec_kspare_Index = 7;
        [DB4RecordToolGendPropAttribute]
        public int kspare__Length
        {
            get
            {
                return (2);
            }
        }
        [DB4RecordToolGendPropAttribute]
        public int kspare__Reps
        {
            get
            {
                return (1);
            }
        }
        [DB4RecordToolGendPropAttribute]
        public int kspare__RecordOffset
        {
            get
            {
                return (28);
            }
        }
        [DB4RecordToolGendPropAttribute]
        public bool kspare__IsConstant
        {
            get
            {
                return (false);
            }
        }
        [DB4RecordToolGendPropAttribute]
        public System.Type kspare__Type
        {
            get
            {
                return (System.Type.GetType("System.Array"));
            }
        }
        /// <summary>
        /// A_U8 with Length 2, exposed as byte[] through GetByteArray and PutByteArray. Unlike Hfr,
        /// its table entry uses InitZero.
        /// </summary>
        [DB4RecFldAttribute(DB4RecFldType.A_U8, Length = (short)2, KeyFieldNumber = (short)8)]
        DB4RF _kspare;
        /// <summary>
        /// The four-argument DB4.GetByteArray here reads only this field's slice. It is a different
        /// overload from the three-argument call in this class's GetByteArray method, which takes
        /// the record object itself.
        /// </summary>
        [DB4RecordFieldAttribute]
        [DB4RecordToolGendPropAttribute]
        public byte[] kspare
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return (DB4.GetByteArray(_DB4Rec_Flds[Prod1._DB4Rec_kspare_Index].nOffset, _DB4Rec_Flds[Prod1._DB4Rec_kspare_Index].nLth, _DB4Rec_ms, _DB4Rec_br));
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[Prod1._DB4Rec_kspare_Index].nDeletedVerN);
                DB4.PutByteArray(_DB4Rec_Flds[Prod1._DB4Rec_kspare_Index].nOffset, _DB4Rec_Flds[Prod1._DB4Rec_kspare_Index].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        /// <summary>
        /// First field after the key: one byte at offset 32. Bytes 30 and 31, between the end of
        /// kspare and vers, belong to no field, so no property reads or writes them.
        /// </summary>
        const short _DB4Rec_vers_Index = 8;
        [DB4RecordToolGendPropAttribute]
        public int vers__Length
        {
            get
            {
                return (1);
            }
        }
        [DB4RecordToolGendPropAttribute]
        public int vers__Reps
        {
            get
            {
                return (1);
            }
        }
        [DB4RecordToolGendPropAttribute]
        public int vers__RecordOffset
        {
            get
            {
                return (32);
            }
        }
        [DB4RecordToolGendPropAttribute]
        public bool vers__IsConstant
        {
            get
            {
                return (false);
            }
        }
        [DB4RecordToolGendPropAttribute]
        public System.Type vers__Type
        {
            get
            {
                return (System.Type.GetType("System.Byte"));
            }
        }
        /// <summary>
        /// U_I8 with no KeyFieldNumber. From vers onward every field is data rather than key, and
        /// the key number in each persist attribute is 0.
        /// </summary>
        [DB4RecFldAttribute(DB4RecFldType.U_I8)]
        DB4RF _vers;
        [DB4RecordFieldAttribute]
        [DB4RecordToolGendPropAttribute]
        public byte vers
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return (DB4.GetByte(_DB4Rec_Flds[Prod1._DB4Rec_vers_Index].nOffset, _DB4Rec_ms, _DB4Rec_br));
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[Prod1._DB4Rec_vers_Index].nDeletedVerN);
                DB4.PutByte(_DB4Rec_Flds[Prod1._DB4Rec_vers_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        /// <summary>
        /// String slot starting at offset 33, right after vers. tstr starts at 36, so this slot
        /// lies within bytes 33 to 35.
        /// </summary>
        const short _DB4Rec_tstrC_Index = 9;
        [DB4RecordToolGendPropAttribute]
        public int tstrC__Length
        {
            get
            {
                return (1);
            }
        }
        [DB4RecordToolGendPropAttribute]
        public int tstrC__Reps
        {
            get
            {
                return (1);
            }
        }
        [DB4RecordToolGendPropAttribute]
        public int tstrC__RecordOffset
        {
            get
            {
                return (33);
            }
        }
        [DB4RecordToolGendPropAttribute]
        public bool tstrC__IsConstant
        {
            get
            {
                return (false);
            }
        }
        [DB4RecordToolGendPropAttribute]
        public System.Type tstrC__Type
        {
            get
            {
                return (System.Type.GetType("System.String"));
            }
        }
        /// <summary>
        /// STR fields are read and written by DB4.GetString and PutString with the table entry's
        /// nLth. Their table entries name DB4.InitString as initialiser.
        /// </summary>
        [DB4RecFldAttribute(DB4RecFldType.STR, Length = (short)1)]
        DB4RF _tstrC;
        [DB4RecordFieldAttribute]
        [DB4RecordToolGendPropAttribute]
        public string tstrC
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return (DB4.GetString(_DB4Rec_Flds[Prod1._DB4Rec_tstrC_Index].nOffset, _DB4Rec_Flds[Prod1._DB4Rec_tstrC_Index].nLth, _DB4Rec_ms, _DB4Rec_br));
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[Prod1._DB4Rec_tstrC_Index].nDeletedVerN);
                DB4.PutString(_DB4Rec_Flds[Prod1._DB4Rec_tstrC_Index].nOffset, _DB4Rec_Flds[Prod1._DB4Rec_tstrC_Index].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        /// <summary>
        /// Unlike tstrC, this is a two-byte signed short, at bytes 36 and 37.
        /// </summary>
        const short _DB4Rec_tstr_Index = 10;
        [DB4RecordToolGendPropAttribute]
        public int tstr__Length
        {
            get
            {
                return (2);
            }
        }
        [DB4RecordToolGendPropAttribute]
        public int tstr__Reps
        {
            get
            {
                return (1);
            }
        }
        [DB4RecordToolGendPropAttribute]
        public int tstr__RecordOffset
        {
            get
            {
                return (36);
            }
        }
        [DB4RecordToolGendPropAttribute]
        public bool tstr__IsConstant
        {
            get
            {
                return (false);
            }
        }
        [DB4RecordToolGendPropAttribute]
        public System.Type tstr__Type
        {
            get
            {
                return (System.Type.GetType("System.Int16"));
            }
        }
        /// <summary>
        /// I_I16 fields use DB4.GetShort and PutShort and hold -32768 to 32767. A caller narrowing
        /// 40000 with an unchecked cast to short would store -25536.
        /// </summary>
        [DB4RecFldAttribute(DB4RecFldType.I_I16)]
        DB4RF _tstr;
        [DB4RecordFieldAttribute]
        [DB4RecordToolGendPropAttribute]
        public short tstr
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return (DB4.GetShort(_DB4Rec_Flds[Prod1._DB4Rec_tstr_Index].nOffset, _DB4Rec_ms, _DB4Rec_br));
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[Prod1._DB4Rec_tstr_Index].nDeletedVerN);
                DB4.PutShort(_DB4Rec_Flds[Prod1._DB4Rec_tstr_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        /// <summary>
        /// Short at 38 and 39, opening four five-byte groups: two bytes for mlk, then one byte each
        /// for metr, supcd and estcd, with suffixes 1 to 4. Group n starts at 38 + 5 × (n − 1), so
        /// the groups begin at 38, 43, 48 and 53.
        /// </summary>
        const short _DB4Rec_mlk1_Index = 11;
        [DB4RecordToolGendPropAttribute]
        public int mlk1__Length
        {
            get
            {
                return (2);
            }
        }
        [DB4RecordToolGendPropAttribute]
        public int mlk1__Reps
        {
            get
            {
                return (1);
            }
        }
        [DB4RecordToolGendPropAttribute]
        public int mlk1__RecordOffset
        {
            get
            {
                return (38);
            }
        }
        [DB4RecordToolGendPropAttribute]
        public bool mlk1__IsConstant
        {
            get
            {
                return (false);
            }
        }
        [DB4RecordToolGendPropAttribute]
        public System.Type mlk1__Type
        {
            get
            {
                return (System.Type.GetType("System.Int16"));
            }
        }
        [DB4RecFldAttribute(DB4RecFldType.I_I16)]
        DB4RF _mlk1;
        [DB4RecordFieldAttribute]
        [DB4RecordToolGendPropAttribute]
        public short mlk1
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return (DB4.GetShort(_DB4Rec_Flds[Prod1._DB4Rec_mlk1_Index].nOffset, _DB4Rec_ms, _DB4Rec_br));
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[Prod1._DB4Rec_mlk1_Index].nDeletedVerN);
                DB4.PutShort(_DB4Rec_Flds[Prod1._DB4Rec_mlk1_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        /// <summary>
        /// One unsigned byte at 40, right after mlk1.
        /// </summary>
        const short _DB4Rec_metr1_Index = 12;
        [DB4RecordToolGendPropAttribute]
        public int metr1__Length
        {
            get
            {
                return (1);
            }
        }
        [DB4RecordToolGendPropAttribute]
        public int metr1__Reps
        {
            get
            {
                return (1);
            }
        }
        [DB4RecordToolGendPropAttribute]
        public int metr1__RecordOffset
        {
            get
            {
                return (40);
            }
        }
        [DB4RecordToolGendPropAttribute]
        public bool metr1__IsConstant
        {
            get
            {
                return (false);
            }
        }
        [DB4RecordToolGendPropAttribute]
        public System.Type metr1__Type
        {
            get
            {
                return (System.Type.GetType("System.Byte"));
            }
        }
        [DB4RecFldAttribute(DB4RecFldType.U_I8)]
        DB4RF _metr1;
        [DB4RecordFieldAttribute]
        [DB4RecordToolGendPropAttribute]
        public byte metr1
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return (DB4.GetByte(_DB4Rec_Flds[Prod1._DB4Rec_metr1_Index].nOffset, _DB4Rec_ms, _DB4Rec_br));
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[Prod1._DB4Rec_metr1_Index].nDeletedVerN);
                DB4.PutByte(_DB4Rec_Flds[Prod1._DB4Rec_metr1_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        /// <summary>
        /// Byte at 41, the third member of the first group.
        /// </summary>
        const short _DB4Rec_supcd1_Index = 13;
        [DB4RecordToolGendPropAttribute]
        public int supcd1__Length
        {
            get
            {
                return (1);
            }
        }
        [DB4RecordToolGendPropAttribute]
        public int supcd1__Reps
        {
            get
            {
                return (1);
            }
        }
        [DB4RecordToolGendPropAttribute]
        public int supcd1__RecordOffset
        {
            get
            {
                return (41);
            }
        }
        [DB4RecordToolGendPropAttribute]
        public bool supcd1__IsConstant
        {
            get
            {
                return (false);
            }
        }
        [DB4RecordToolGendPropAttribute]
        public System.Type supcd1__Type
        {
            get
            {
                return (System.Type.GetType("System.Byte"));
            }
        }
        [DB4RecFldAttribute(DB4RecFldType.U_I8)]
        DB4RF _supcd1;
        [DB4RecordFieldAttribute]
        [DB4RecordToolGendPropAttribute]
        public byte supcd1
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return (DB4.GetByte(_DB4Rec_Flds[Prod1._DB4Rec_supcd1_Index].nOffset, _DB4Rec_ms, _DB4Rec_br));
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[Prod1._DB4Rec_supcd1_Index].nDeletedVerN);
                DB4.PutByte(_DB4Rec_Flds[Prod1._DB4Rec_supcd1_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        /// <summary>
        /// Byte at 42, closing the first group, which spans 38 to 42.
        /// </summary>
        const short _DB4Rec_estcd1_Index = 14;
        [DB4RecordToolGendPropAttribute]
        public int estcd1__Length
        {
            get
            {
                return (1);
            }
        }
        [DB4RecordToolGendPropAttribute]
        public int estcd1__Reps
        {
            get
            {
                return (1);
            }
        }
        [DB4RecordToolGendPropAttribute]
        public int estcd1__RecordOffset
        {
            get
            {
                return (42);
            }
        }
        [DB4RecordToolGendPropAttribute]
        public bool estcd1__IsConstant
        {
            get
            {
                return (false);
            }
        }
        [DB4RecordToolGendPropAttribute]
        public System.Type estcd1__Type
        {
            get
            {
                return (System.Type.GetType("System.Byte"));
            }
        }
        [DB4RecFldAttribute(DB4RecFldType.U_I8)]
        DB4RF _estcd1;
        [DB4RecordFieldAttribute]
        [DB4RecordToolGendPropAttribute]
        public byte estcd1
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return (DB4.GetByte(_DB4Rec_Flds[Prod1._DB4Rec_estcd1_Index].nOffset, _DB4Rec_ms, _DB4Rec_br));
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[Prod1._DB4Rec_estcd1_Index].nDeletedVerN);
                DB4.PutByte(_DB4Rec_Flds[Prod1._DB4Rec_estcd1_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        /// <summary>
        /// Short at 43 and 44. Because the groups are five bytes long, mlk2 and mlk4 start at odd
        /// offsets; the accessors pass the offset from the table as it stands.
        /// </summary>
        const short _DB4Rec_mlk2_Index = 15;
        [DB4RecordToolGendPropAttribute]
        public int mlk2__Length
        {
            get
            {
                return (2);
            }
        }
        [DB4RecordToolGendPropAttribute]
        public int mlk2__Reps
        {
            get
            {
                return (1);
            }
        }
        [DB4RecordToolGendPropAttribute]
        public int mlk2__RecordOffset
        {
            get
            {
                return (43);
            }
        }
        [DB4RecordToolGendPropAttribute]
        public bool mlk2__IsConstant
        {
            get
            {
                return (false);
            }
        }
        [DB4RecordToolGendPropAttribute]
        public System.Type mlk2__Type
        {
            get
            {
                return (System.Type.GetType("System.Int16"));
            }
        }
        [DB4RecFldAttribute(DB4RecFldType.I_I16)]
        DB4RF _mlk2;
        [DB4RecordFieldAttribute]
        [DB4RecordToolGendPropAttribute]
        public short mlk2
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return (DB4.GetShort(_DB4Rec_Flds[Prod1._DB4Rec_mlk2_Index].nOffset, _DB4Rec_ms, _DB4Rec_br));
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[Prod1._DB4Rec_mlk2_Index].nDeletedVerN);
                DB4.PutShort(_DB4Rec_Flds[Prod1._DB4Rec_mlk2_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        /// <summary>
        /// Byte at 45, the byte after mlk2's two.
        /// </summary>
        const short _DB4Rec_metr2_Index = 16;
        [DB4RecordToolGendPropAttribute]
        public int metr2__Length
        {
            get
            {
                return (1);
            }
        }
        [DB4RecordToolGendPropAttribute]
        public int metr2__Reps
        {
            get
            {
                return (1);
            }
        }
        [DB4RecordToolGendPropAttribute]
        public int metr2__RecordOffset
        {
            get
            {
                return (45);
            }
        }
        [DB4RecordToolGendPropAttribute]
        public bool metr2__IsConstant
        {
            get
            {
                return (false);
            }
        }
        [DB4RecordToolGendPropAttribute]
        public System.Type metr2__Type
        {
            get
            {
                return (System.Type.GetType("System.Byte"));
            }
        }
        [DB4RecFldAttribute(DB4RecFldType.U_I8)]
        DB4RF _metr2;
        [DB4RecordFieldAttribute]
        [DB4RecordToolGendPropAttribute]
        public byte metr2
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return (DB4.GetByte(_DB4Rec_Flds[Prod1._DB4Rec_metr2_Index].nOffset, _DB4Rec_ms, _DB4Rec_br));
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[Prod1._DB4Rec_metr2_Index].nDeletedVerN);
                DB4.PutByte(_DB4Rec_Flds[Prod1._DB4Rec_metr2_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        /// <summary>
        /// Byte at 46. Its persist attribute is listed first in the attribute block, which does not
        /// follow offset order.
        /// </summary>
        const short _DB4Rec_supcd2_Index = 17;
        [DB4RecordToolGendPropAttribute]
        public int supcd2__Length
        {
            get
            {
                return (1);
            }
        }
        [DB4RecordToolGendPropAttribute]
        public int supcd2__Reps
        {
            get
            {
                return (1);
            }
        }
        [DB4RecordToolGendPropAttribute]
        public int supcd2__RecordOffset
        {
            get
            {
                return (46);
            }
        }
        [DB4RecordToolGendPropAttribute]
        public bool supcd2__IsConstant
        {
            get
            {
                return (false);
            }
        }
        [DB4RecordToolGendPropAttribute]
        public System.Type supcd2__Type
        {
            get
            {
                return (System.Type.GetType("System.Byte"));
            }
        }
        [DB4RecFldAttribute(DB4RecFldType.U_I8)]
        DB4RF _supcd2;
        [DB4RecordFieldAttribute]
        [DB4RecordToolGendPropAttribute]
        public byte supcd2
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return (DB4.GetByte(_DB4Rec_Flds[Prod1._DB4Rec_supcd2_Index].nOffset, _DB4Rec_ms, _DB4Rec_br));
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[Prod1._DB4Rec_supcd2_Index].nDeletedVerN);
                DB4.PutByte(_DB4Rec_Flds[Prod1._DB4Rec_supcd2_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        /// <summary>
        /// Byte at 47, ending the second group (43 to 47).
        /// </summary>
        const short _DB4Rec_estcd2_Index = 18;
        [DB4RecordToolGendPropAttribute]
        public int estcd2__Length
        {
            get
            {
                return (1);
            }
        }
        [DB4RecordToolGendPropAttribute]
        public int estcd2__Reps
        {
            get
            {
                return (1);
            }
        }
        [DB4RecordToolGendPropAttribute]
        public int estcd2__RecordOffset
        {
            get
            {
                return (47);
            }
        }
        [DB4RecordToolGendPropAttribute]
        public bool estcd2__IsConstant
        {
            get
            {
                return (false);
            }
        }
        [DB4RecordToolGendPropAttribute]
        public System.Type estcd2__Type
        {
            get
            {
                return (System.Type.GetType("System.Byte"));
            }
        }
        [DB4RecFldAttribute(DB4RecFldType.U_I8)]
        DB4RF _estcd2;
        [DB4RecordFieldAttribute]
        [DB4RecordToolGendPropAttribute]
        public byte estcd2
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return (DB4.GetByte(_DB4Rec_Flds[Prod1._DB4Rec_estcd2_Index].nOffset, _DB4Rec_ms, _DB4Rec_br));
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[Prod1._DB4Rec_estcd2_Index].nDeletedVerN);
                DB4.PutByte(_DB4Rec_Flds[Prod1._DB4Rec_estcd2_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        /// <summary>
        /// Short at 48 and 49; two five-byte groups after 38 bring the start back to an even
        /// offset.
        /// </summary>
        const short _DB4Rec_mlk3_Index = 19;
        [DB4RecordToolGendPropAttribute]
        public int mlk3__Length
        {
            get
            {
                return (2);
            }
        }
        [DB4RecordToolGendPropAttribute]
        public int mlk3__Reps
        {
            get
            {
                return (1);
            }
        }
        [DB4RecordToolGendPropAttribute]
        public int mlk3__RecordOffset
        {
            get
            {
                return (48);
            }
        }
        [DB4RecordToolGendPropAttribute]
        public bool mlk3__IsConstant
        {
            get
            {
                return (false);
            }
        }
        [DB4RecordToolGendPropAttribute]
        public System.Type mlk3__Type
        {
            get
            {
                return (System.Type.GetType("System.Int16"));
            }
        }
        [DB4RecFldAttribute(DB4RecFldType.I_I16)]
        DB4RF _mlk3;
        [DB4RecordFieldAttribute]
        [DB4RecordToolGendPropAttribute]
        public short mlk3
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return (DB4.GetShort(_DB4Rec_Flds[Prod1._DB4Rec_mlk3_Index].nOffset, _DB4Rec_ms, _DB4Rec_br));
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[Prod1._DB4Rec_mlk3_Index].nDeletedVerN);
                DB4.PutShort(_DB4Rec_Flds[Prod1._DB4Rec_mlk3_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        /// <summary>
        /// Byte at 50.
        /// </summary>
        const short _DB4Rec_metr3_Index = 20;
        [DB4RecordToolGendPropAttribute]
        public int metr3__Length
        {
            get
            {
                return (1);
            }
        }
        [DB4RecordToolGendPropAttribute]
        public int metr3__Reps
        {
            get
            {
                return (1);
            }
        }
        [DB4RecordToolGendPropAttribute]
        public int metr3__RecordOffset
        {
            get
            {
                return (50);
            }
        }
        [DB4RecordToolGendPropAttribute]
        public bool metr3__IsConstant
        {
            get
            {
                return (false);
            }
        }
        [DB4RecordToolGendPropAttribute]
        public System.Type metr3__Type
        {
            get
            {
                return (System.Type.GetType("System.Byte"));
            }
        }
        [DB4RecFldAttribute(DB4RecFldType.U_I8)]
        DB4RF _metr3;
        [DB4RecordFieldAttribute]
        [DB4RecordToolGendPropAttribute]
        public byte metr3
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return (DB4.GetByte(_DB4Rec_Flds[Prod1._DB4Rec_metr3_Index].nOffset, _DB4Rec_ms, _DB4Rec_br));
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[Prod1._DB4Rec_metr3_Index].nDeletedVerN);
                DB4.PutByte(_DB4Rec_Flds[Prod1._DB4Rec_metr3_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        /// <summary>
        /// Byte at 51.
        /// </summary>
        const short _DB4Rec_supcd3_Index = 21;
        [DB4RecordToolGendPropAttribute]
        public int supcd3__Length
        {
            get
            {
                return (1);
            }
        }
        [DB4RecordToolGendPropAttribute]
        public int supcd3__Reps
        {
            get
            {
                return (1);
            }
        }
        [DB4RecordToolGendPropAttribute]
        public int supcd3__RecordOffset
        {
            get
            {
                return (51);
            }
        }
        [DB4RecordToolGendPropAttribute]
        public bool supcd3__IsConstant
        {
            get
            {
                return (false);
            }
        }
        [DB4RecordToolGendPropAttribute]
        public System.Type supcd3__Type
        {
            get
            {
                return (System.Type.GetType("System.Byte"));
            }
        }
        [DB4RecFldAttribute(DB4RecFldType.U_I8)]
        DB4RF _supcd3;
        [DB4RecordFieldAttribute]
        [DB4RecordToolGendPropAttribute]
        public byte supcd3
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return (DB4.GetByte(_DB4Rec_Flds[Prod1._DB4Rec_supcd3_Index].nOffset, _DB4Rec_ms, _DB4Rec_br));
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[Prod1._DB4Rec_supcd3_Index].nDeletedVerN);
                DB4.PutByte(_DB4Rec_Flds[Prod1._DB4Rec_supcd3_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        /// <summary>
        /// Byte at 52, ending the third group (48 to 52).
        /// </summary>
        const short _DB4Rec_estcd3_Index = 22;
        [DB4RecordToolGendPropAttribute]
        public int estcd3__Length
        {
            get
            {
                return (1);
            }
        }
        [DB4RecordToolGendPropAttribute]
        public int estcd3__Reps
        {
            get
            {
                return (1);
            }
        }
        [DB4RecordToolGendPropAttribute]
        public int estcd3__RecordOffset
        {
            get
            {
                return (52);
            }
        }
        [DB4RecordToolGendPropAttribute]
        public bool estcd3__IsConstant
        {
            get
            {
                return (false);
            }
        }
        [DB4RecordToolGendPropAttribute]
        public System.Type estcd3__Type
        {
            get
            {
                return (System.Type.GetType("System.Byte"));
            }
        }
        [DB4RecFldAttribute(DB4RecFldType.U_I8)]
        DB4RF _estcd3;
        [DB4RecordFieldAttribute]
        [DB4RecordToolGendPropAttribute]
        public byte estcd3
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return (DB4.GetByte(_DB4Rec_Flds[Prod1._DB4Rec_estcd3_Index].nOffset, _DB4Rec_ms, _DB4Rec_br));
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[Prod1._DB4Rec_estcd3_Index].nDeletedVerN);
                DB4.PutByte(_DB4Rec_Flds[Prod1._DB4Rec_estcd3_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        /// <summary>
        /// Short at 53 and 54, the second odd-offset short.
        /// </summary>
        const short _DB4Rec_mlk4_Index = 23;
        [DB4RecordToolGendPropAttribute]
        public int mlk4__Length
        {
            get
            {
                return (2);
            }
        }
        [DB4RecordToolGendPropAttribute]
        public int mlk4__Reps
        {
            get
            {
                return (1);
            }
        }
        [DB4RecordToolGendPropAttribute]
        public int mlk4__RecordOffset
        {
            get
            {
                return (53);
            }
        }
        [DB4RecordToolGendPropAttribute]
        public bool mlk4__IsConstant
        {
            get
            {
                return (false);
            }
        }
        [DB4RecordToolGendPropAttribute]
        public System.Type mlk4__Type
        {
            get
            {
                return (System.Type.GetType("System.Int16"));
            }
        }
        [DB4RecFldAttribute(DB4RecFldType.I_I16)]
        DB4RF _mlk4;
        [DB4RecordFieldAttribute]
        [DB4RecordToolGendPropAttribute]
        public short mlk4
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return (DB4.GetShort(_DB4Rec_Flds[Prod1._DB4Rec_mlk4_Index].nOffset, _DB4Rec_ms, _DB4Rec_br));
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[Prod1._DB4Rec_mlk4_Index].nDeletedVerN);
                DB4.PutShort(_DB4Rec_Flds[Prod1._DB4Rec_mlk4_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        /// <summary>
        /// Byte at 55.
        /// </summary>
        const short _DB4Rec_metr4_Index = 24;
        [DB4RecordToolGendPropAttribute]
        public int metr4__Length
        {
            get
            {
                return (1);
            }
        }
        [DB4RecordToolGendPropAttribute]
        public int metr4__Reps
        {
            get
            {
                return (1);
            }
        }
        [DB4RecordToolGendPropAttribute]
        public int metr4__RecordOffset
        {
            get
            {
                return (55);
            }
        }
        [DB4RecordToolGendPropAttribute]
        public bool metr4__IsConstant
        {
            get
            {
                return (false);
            }
        }
        [DB4RecordToolGendPropAttribute]
        public System.Type metr4__Type
        {
            get
            {
                return (System.Type.GetType("System.Byte"));
            }
        }
        [DB4RecFldAttribute(DB4RecFldType.U_I8)]
        DB4RF _metr4;
        [DB4RecordFieldAttribute]
        [DB4RecordToolGendPropAttribute]
        public byte metr4
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return (DB4.GetByte(_DB4Rec_Flds[Prod1._DB4Rec_metr4_Index].nOffset, _DB4Rec_ms, _DB4Rec_br));
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[Prod1._DB4Rec_metr4_Index].nDeletedVerN);
                DB4.PutByte(_DB4Rec_Flds[Prod1._DB4Rec_metr4_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        /// <summary>
        /// Byte at 56.
        /// </summary>
        const short _DB4Rec_supcd4_Index = 25;
        [DB4RecordToolGendPropAttribute]
        public int supcd4__Length
        {
            get
            {
                return (1);
            }
        }
        [DB4RecordToolGendPropAttribute]
        public int supcd4__Reps
        {
            get
            {
                return (1);
            }
        }
        [DB4RecordToolGendPropAttribute]
        public int supcd4__RecordOffset
        {
            get
            {
                return (56);
            }
        }
        [DB4RecordToolGendPropAttribute]
        public bool supcd4__IsConstant
        {
            get
            {
                return (false);
            }
        }
        [DB4RecordToolGendPropAttribute]
        public System.Type supcd4__Type
        {
            get
            {
                return (System.Type.GetType("System.Byte"));
            }
        }
        [DB4RecFldAttribute(DB4RecFldType.U_I8)]
        DB4RF _supcd4;
        [DB4RecordFieldAttribute]
        [DB4RecordToolGendPropAttribute]
        public byte supcd4
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return (DB4.GetByte(_DB4Rec_Flds[Prod1._DB4Rec_supcd4_Index].nOffset, _DB4Rec_ms, _DB4Rec_br));
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[Prod1._DB4Rec_supcd4_Index].nDeletedVerN);
                DB4.PutByte(_DB4Rec_Flds[Prod1._DB4Rec_supcd4_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        /// <summary>
        /// Byte at 57, the last byte of the fourth group. smpl begins at 58 with no gap.
        /// </summary>
        const short _DB4Rec_estcd4_Index = 26;
        [DB4RecordToolGendPropAttribute]
        public int estcd4__Length
        {
            get
            {
                return (1);
            }
        }
        [DB4RecordToolGendPropAttribute]
        public int estcd4__Reps
        {
            get
            {
                return (1);
            }
        }
        [DB4RecordToolGendPropAttribute]
        public int estcd4__RecordOffset
        {
            get
            {
                return (57);
            }
        }
        [DB4RecordToolGendPropAttribute]
        public bool estcd4__IsConstant
        {
            get
            {
                return (false);
            }
        }
        [DB4RecordToolGendPropAttribute]
        public System.Type estcd4__Type
        {
            get
            {
                return (System.Type.GetType("System.Byte"));
            }
        }
        [DB4RecFldAttribute(DB4RecFldType.U_I8)]
        DB4RF _estcd4;
        [DB4RecordFieldAttribute]
        [DB4RecordToolGendPropAttribute]
        public byte estcd4
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return (DB4.GetByte(_DB4Rec_Flds[Prod1._DB4Rec_estcd4_Index].nOffset, _DB4Rec_ms, _DB4Rec_br));
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[Prod1._DB4Rec_estcd4_Index].nDeletedVerN);
                DB4.PutByte(_DB4Rec_Flds[Prod1._DB4Rec_estcd4_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        /// <summary>
        /// First of four consecutive shorts at 58, 60, 62 and 64.
        /// </summary>
        const short _DB4Rec_smpl_Index = 27;
        [DB4RecordToolGendPropAttribute]
        public int smpl__Length
        {
            get
            {
                return (2);
            }
        }
        [DB4RecordToolGendPropAttribute]
        public int smpl__Reps
        {
            get
            {
                return (1);
            }
        }
        [DB4RecordToolGendPropAttribute]
        public int smpl__RecordOffset
        {
            get
            {
                return (58);
            }
        }
        [DB4RecordToolGendPropAttribute]
        public bool smpl__IsConstant
        {
            get
            {
                return (false);
            }
        }
        [DB4RecordToolGendPropAttribute]
        public System.Type smpl__Type
        {
            get
            {
                return (System.Type.GetType("System.Int16"));
            }
        }
        [DB4RecFldAttribute(DB4RecFldType.I_I16)]
        DB4RF _smpl;
        [DB4RecordFieldAttribute]
        [DB4RecordToolGendPropAttribute]
        public short smpl
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return (DB4.GetShort(_DB4Rec_Flds[Prod1._DB4Rec_smpl_Index].nOffset, _DB4Rec_ms, _DB4Rec_br));
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[Prod1._DB4Rec_smpl_Index].nDeletedVerN);
                DB4.PutShort(_DB4Rec_Flds[Prod1._DB4Rec_smpl_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        /// <summary>
        /// Short at 60 and 61.
        /// </summary>
        const short _DB4Rec_smpl2_Index = 28;
        [DB4RecordToolGendPropAttribute]
        public int smpl2__Length
        {
            get
            {
                return (2);
            }
        }
        [DB4RecordToolGendPropAttribute]
        public int smpl2__Reps
        {
            get
            {
                return (1);
            }
        }
        [DB4RecordToolGendPropAttribute]
        public int smpl2__RecordOffset
        {
            get
            {
                return (60);
            }
        }
        [DB4RecordToolGendPropAttribute]
        public bool smpl2__IsConstant
        {
            get
            {
                return (false);
            }
        }
        [DB4RecordToolGendPropAttribute]
        public System.Type smpl2__Type
        {
            get
            {
                return (System.Type.GetType("System.Int16"));
            }
        }
        [DB4RecFldAttribute(DB4RecFldType.I_I16)]
        DB4RF _smpl2;
        [DB4RecordFieldAttribute]
        [DB4RecordToolGendPropAttribute]
        public short smpl2
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return (DB4.GetShort(_DB4Rec_Flds[Prod1._DB4Rec_smpl2_Index].nOffset, _DB4Rec_ms, _DB4Rec_br));
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[Prod1._DB4Rec_smpl2_Index].nDeletedVerN);
                DB4.PutShort(_DB4Rec_Flds[Prod1._DB4Rec_smpl2_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        /// <summary>
        /// Short at 62 and 63.
        /// </summary>
        const short _DB4Rec_smpl3_Index = 29;
        [DB4RecordToolGendPropAttribute]
        public int smpl3__Length
        {
            get
            {
                return (2);
            }
        }
        [DB4RecordToolGendPropAttribute]
        public int smpl3__Reps
        {
            get
            {
                return (1);
            }
        }
        [DB4RecordToolGendPropAttribute]
        public int smpl3__RecordOffset
        {
            get
            {
                return (62);
            }
        }
        [DB4RecordToolGendPropAttribute]
        public bool smpl3__IsConstant
        {
            get
            {
                return (false);
            }
        }
        [DB4RecordToolGendPropAttribute]
        public System.Type smpl3__Type
        {
            get
            {
                return (System.Type.GetType("System.Int16"));
            }
        }
        [DB4RecFldAttribute(DB4RecFldType.I_I16)]
        DB4RF _smpl3;
        [DB4RecordFieldAttribute]
        [DB4RecordToolGendPropAttribute]
        public short smpl3
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return (DB4.GetShort(_DB4Rec_Flds[Prod1._DB4Rec_smpl3_Index].nOffset, _DB4Rec_ms, _DB4Rec_br));
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[Prod1._DB4Rec_smpl3_Index].nDeletedVerN);
                DB4.PutShort(_DB4Rec_Flds[Prod1._DB4Rec_smpl3_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        /// <summary>
        /// Short at 64 and 65, the last of the four. tcar starts at 66.
        /// </summary>
        const short _DB4Rec_smpl4_Index = 30;
        [DB4RecordToolGendPropAttribute]
        public int smpl4__Length
        {
            get
            {
                return (2);
            }
        }
        [DB4RecordToolGendPropAttribute]
        public int smpl4__Reps
        {
            get
            {
                return (1);
            }
        }
        [DB4RecordToolGendPropAttribute]
        public int smpl4__RecordOffset
        {
            get
            {
                return (64);
            }
        }
        [DB4RecordToolGendPropAttribute]
        public bool smpl4__IsConstant
        {
            get
            {
                return (false);
            }
        }
        [DB4RecordToolGendPropAttribute]
        public System.Type smpl4__Type
        {
            get
            {
                return (System.Type.GetType("System.Int16"));
            }
        }
        [DB4RecFldAttribute(DB4RecFldType.I_I16)]
        DB4RF _smpl4;
        [DB4RecordFieldAttribute]
        [DB4RecordToolGendPropAttribute]
        public short smpl4
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return (DB4.GetShort(_DB4Rec_Flds[Prod1._DB4Rec_smpl4_Index].nOffset, _DB4Rec_ms, _DB4Rec_br));
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[Prod1._DB4Rec_smpl4_Index].nDeletedVerN);
                DB4.PutShort(_DB4Rec_Flds[Prod1._DB4Rec_smpl4_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        /// <summary>
        /// String slot starting at 66. time1 begins at 70, so this slot lies within bytes 66 to 69.
        /// </summary>
        const short _DB4Rec_tcar_Index = 31;
        [DB4RecordToolGendPropAttribute]
        public int tcar__Length
        {
            get
            {
                return (2);
            }
        }
        [DB4RecordToolGendPropAttribute]
        public int tcar__Reps
        {
            get
            {
                return (1);
            }
        }
        [DB4RecordToolGendPropAttribute]
        public int tcar__RecordOffset
        {
            get
            {
                return (66);
            }
        }
        [DB4RecordToolGendPropAttribute]
        public bool tcar__IsConstant
        {
            get
            {
                return (false);
            }
        }
        [DB4RecordToolGendPropAttribute]
        public System.Type tcar__Type
        {
            get
            {
                return (System.Type.GetType("System.String"));
            }
        }
        /// <summary>
        /// Same STR handling as tstrC, at a different offset and with the length taken from table
        /// entry 31.
        /// </summary>
        [DB4RecFldAttribute(DB4RecFldType.STR, Length = (short)2)]
        DB4RF _tcar;
        [DB4RecordFieldAttribute]
        [DB4RecordToolGendPropAttribute]
        public string tcar
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return (DB4.GetString(_DB4Rec_Flds[Prod1._DB4Rec_tcar_Index].nOffset, _DB4Rec_Flds[Prod1._DB4Rec_tcar_Index].nLth, _DB4Rec_ms, _DB4Rec_br));
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[Prod1._DB4Rec_tcar_Index].nDeletedVerN);
                DB4.PutString(_DB4Rec_Flds[Prod1._DB4Rec_tcar_Index].nOffset, _DB4Rec_Flds[Prod1._DB4Rec_tcar_Index].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        /// <summary>
        /// First of four shorts at 70, 72, 74 and 76. Each is a signed 16-bit value, so whatever it
        /// encodes must fit -32768 to 32767.
        /// </summary>
        const short _DB4Rec_time1_Index = 32;
        [DB4RecordToolGendPropAttribute]
        public int time1__Length
        {
            get
            {
                return (2);
            }
        }
        [DB4RecordToolGendPropAttribute]
        public int time1__Reps
        {
            get
            {
                return (1);
            }
        }
        [DB4RecordToolGendPropAttribute]
        public int time1__RecordOffset
        {
            get
            {
                return (70);
            }
        }
        [DB4RecordToolGendPropAttribute]
        public bool time1__IsConstant
        {
            get
            {
                return (false);
            }
        }
        [DB4RecordToolGendPropAttribute]
        public System.Type time1__Type
        {
            get
            {
                return (System.Type.GetType("System.Int16"));
            }
        }
        [DB4RecFldAttribute(DB4RecFldType.I_I16)]
        DB4RF _time1;
        [DB4RecordFieldAttribute]
        [DB4RecordToolGendPropAttribute]
        public short time1
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return (DB4.GetShort(_DB4Rec_Flds[Prod1._DB4Rec_time1_Index].nOffset, _DB4Rec_ms, _DB4Rec_br));
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[Prod1._DB4Rec_time1_Index].nDeletedVerN);
                DB4.PutShort(_DB4Rec_Flds[Prod1._DB4Rec_time1_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        /// <summary>
        /// Short at 72 and 73.
        /// </summary>
        const short _DB4Rec_time2_Index = 33;
        [DB4RecordToolGendPropAttribute]
        public int time2__Length
        {
            get
            {
                return (2);
            }
        }
        [DB4RecordToolGendPropAttribute]
        public int time2__Reps
        {
            get
            {
                return (1);
            }
        }
        [DB4RecordToolGendPropAttribute]
        public int time2__RecordOffset
        {
            get
            {
                return (72);
            }
        }
        [DB4RecordToolGendPropAttribute]
        public bool time2__IsConstant
        {
            get
            {
                return (false);
            }
        }
        [DB4RecordToolGendPropAttribute]
        public System.Type time2__Type
        {
            get
            {
                return (System.Type.GetType("System.Int16"));
            }
        }
        [DB4RecFldAttribute(DB4RecFldType.I_I16)]
        DB4RF _time2;
        [DB4RecordFieldAttribute]
        [DB4RecordToolGendPropAttribute]
        public short time2
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return (DB4.GetShort(_DB4Rec_Flds[Prod1._DB4Rec_time2_Index].nOffset, _DB4Rec_ms, _DB4Rec_br));
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[Prod1._DB4Rec_time2_Index].nDeletedVerN);
                DB4.PutShort(_DB4Rec_Flds[Prod1._DB4Rec_time2_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        /// <summary>
        /// Short at 74 and 75.
        /// </summary>
        const short _DB4Rec_time3_Index = 34;
        [DB4RecordToolGendPropAttribute]
        public int time3__Length
        {
            get
            {
                return (2);
            }
        }
        [DB4RecordToolGendPropAttribute]
        public int time3__Reps
        {
            get
            {
                return (1);
            }
        }
        [DB4RecordToolGendPropAttribute]
        public int time3__RecordOffset
        {
            get
            {
                return (74);
            }
        }
        [DB4RecordToolGendPropAttribute]
        public bool time3__IsConstant
        {
            get
            {
                return (false);
            }
        }
        [DB4RecordToolGendPropAttribute]
        public System.Type time3__Type
        {
            get
            {
                return (System.Type.GetType("System.Int16"));
            }
        }
        [DB4RecFldAttribute(DB4RecFldType.I_I16)]
        DB4RF _time3;
        [DB4RecordFieldAttribute]
        [DB4RecordToolGendPropAttribute]
        public short time3
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return (DB4.GetShort(_DB4Rec_Flds[Prod1._DB4Rec_time3_Index].nOffset, _DB4Rec_ms, _DB4Rec_br));
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[Prod1._DB4Rec_time3_Index].nDeletedVerN);
                DB4.PutShort(_DB4Rec_Flds[Prod1._DB4Rec_time3_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        /// <summary>
        /// Short at 76 and 77. data1 begins at 78.
        /// </summary>
        const short _DB4Rec_time4_Index = 35;
        [DB4RecordToolGendPropAttribute]
        public int time4__Length
        {
            get
            {
                return (2);
            }
        }
        [DB4RecordToolGendPropAttribute]
        public int time4__Reps
        {
            get
            {
                return (1);
            }
        }
        [DB4RecordToolGendPropAttribute]
        public int time4__RecordOffset
        {
            get
            {
                return (76);
            }
        }
        [DB4RecordToolGendPropAttribute]
        public bool time4__IsConstant
        {
            get
            {
                return (false);
            }
        }
        [DB4RecordToolGendPropAttribute]
        public System.Type time4__Type
        {
            get
            {
                return (System.Type.GetType("System.Int16"));
            }
        }
        [DB4RecFldAttribute(DB4RecFldType.I_I16)]
        DB4RF _time4;
        [DB4RecordFieldAttribute]
        [DB4RecordToolGendPropAttribute]
        public short time4
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return (DB4.GetShort(_DB4Rec_Flds[Prod1._DB4Rec_time4_Index].nOffset, _DB4Rec_ms, _DB4Rec_br));
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[Prod1._DB4Rec_time4_Index].nDeletedVerN);
                DB4.PutShort(_DB4Rec_Flds[Prod1._DB4Rec_time4_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        /// <summary>
        /// First of four string slots at 78, 88, 98 and 108. Each starts 10 bytes after the
        /// previous one, so data1 lies within 78 to 87.
        /// </summary>
        const short _DB4Rec_data1_Index = 36;
        [DB4RecordToolGendPropAttribute]
        public int data1__Length
        {
            get
            {
                return (8);
            }
        }
        [DB4RecordToolGendPropAttribute]
        public int data1__Reps
        {
            get
            {
                return (1);
            }
        }
        [DB4RecordToolGendPropAttribute]
        public int data1__RecordOffset
        {
            get
            {
                return (78);
            }
        }
        [DB4RecordToolGendPropAttribute]
        public bool data1__IsConstant
        {
            get
            {
                return (false);
            }
        }
        [DB4RecordToolGendPropAttribute]
        public System.Type data1__Type
        {
            get
            {
                return (System.Type.GetType("System.String"));
            }
        }
        /// <summary>
        /// STR field. The getter and setter pass nLth from table entry 36, the same form used by
        /// data2, data3 and data4.
        /// </summary>
        [DB4RecFldAttribute(DB4RecFldType.STR, Length = (short)8)]
        DB4RF _data1;
        [DB4RecordFieldAttribute]
        [DB4RecordToolGendPropAttribute]
        public string data1
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return (DB4.GetString(_DB4Rec_Flds[Prod1._DB4Rec_data1_Index].nOffset, _DB4Rec_Flds[Prod1._DB4Rec_data1_Index].nLth, _DB4Rec_ms, _DB4Rec_br));
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[Prod1._DB4Rec_data1_Index].nDeletedVerN);
                DB4.PutString(_DB4Rec_Flds[Prod1._DB4Rec_data1_Index].nOffset, _DB4Rec_Flds[Prod1._DB4Rec_data1_Index].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        /// <summary>
        /// String slot at 88, ending where data3 starts at 98.
        /// </summary>
        const short _DB4Rec_data2_Index = 37;
        [DB4RecordToolGendPropAttribute]
        public int data2__Length
        {
            get
            {
                return (8);
            }
        }
        [DB4RecordToolGendPropAttribute]
        public int data2__Reps
        {
            get
            {
                return (1);
            }
        }
        [DB4RecordToolGendPropAttribute]
        public int data2__RecordOffset
        {
            get
            {
                return (88);
            }
        }
        [DB4RecordToolGendPropAttribute]
        public bool data2__IsConstant
        {
            get
            {
                return (false);
            }
        }
        [DB4RecordToolGendPropAttribute]
        public System.Type data2__Type
        {
            get
            {
                return (System.Type.GetType("System.String"));
            }
        }
        [DB4RecFldAttribute(DB4RecFldType.STR, Length = (short)8)]
        DB4RF _data2;
        [DB4RecordFieldAttribute]
        [DB4RecordToolGendPropAttribute]
        public string data2
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return (DB4.GetString(_DB4Rec_Flds[Prod1._DB4Rec_data2_Index].nOffset, _DB4Rec_Flds[Prod1._DB4Rec_data2_Index].nLth, _DB4Rec_ms, _DB4Rec_br));
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[Prod1._DB4Rec_data2_Index].nDeletedVerN);
                DB4.PutString(_DB4Rec_Flds[Prod1._DB4Rec_data2_Index].nOffset, _DB4Rec_Flds[Prod1._DB4Rec_data2_Index].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        /// <summary>
        /// String slot at 98, ending where data4 starts at 108.
        /// </summary>
        const short _DB4Rec_data3_Index = 38;
        [DB4RecordToolGendPropAttribute]
        public int data3__Length
        {
            get
            {
                return (8);
            }
        }
        [DB4RecordToolGendPropAttribute]
        public int data3__Reps
        {
            get
            {
                return (1);
            }
        }
        [DB4RecordToolGendPropAttribute]
        public int data3__RecordOffset
        {
            get
            {
                return (98);
            }
        }
        [DB4RecordToolGendPropAttribute]
        public bool data3__IsConstant
        {
            get
            {
                return (false);
            }
        }
        [DB4RecordToolGendPropAttribute]
        public System.Type data3__Type
        {
            get
            {
                return (System.Type.GetType("System.String"));
            }
        }
        [DB4RecFldAttribute(DB4RecFldType.STR, Length = (short)8)]
        DB4RF _data3;
        [DB4RecordFieldAttribute]
        [DB4RecordToolGendPropAttribute]
        public string data3
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return (DB4.GetString(_DB4Rec_Flds[Prod1._DB4Rec_data3_Index].nOffset, _DB4Rec_Flds[Prod1._DB4Rec_data3_Index].nLth, _DB4Rec_ms, _DB4Rec_br));
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[Prod1._DB4Rec_data3_Index].nDeletedVerN);
                DB4.PutString(_DB4Rec_Flds[Prod1._DB4Rec_data3_Index].nOffset, _DB4Rec_Flds[Prod1._DB4Rec_data3_Index].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        /// <summary>
        /// Last string slot in the run, at 108. fat begins at 118.
        /// </summary>
        const short _DB4Rec_data4_Index = 39;
        [DB4RecordToolGendPropAttribute]
        public int data4__Length
        {
            get
            {
                return (8);
            }
        }
        [DB4RecordToolGendPropAttribute]
        public int data4__Reps
        {
            get
            {
                return (1);
            }
        }
        [DB4RecordToolGendPropAttribute]
        public int data4__RecordOffset
        {
            get
            {
                return (108);
            }
        }
        [DB4RecordToolGendPropAttribute]
        public bool data4__IsConstant
        {
            get
            {
                return (false);
            }
        }
        [DB4RecordToolGendPropAttribute]
        public System.Type data4__Type
        {
            get
            {
                return (System.Type.GetType("System.String"));
            }
        }
        [DB4RecFldAttribute(DB4RecFldType.STR, Length = (short)8)]
        DB4RF _data4;
        [DB4RecordFieldAttribute]
        [DB4RecordToolGendPropAttribute]
        public string data4
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return (DB4.GetString(_DB4Rec_Flds[Prod1._DB4Rec_data4_Index].nOffset, _DB4Rec_Flds[Prod1._DB4Rec_data4_Index].nLth, _DB4Rec_ms, _DB4Rec_br));
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[Prod1._DB4Rec_data4_Index].nDeletedVerN);
                DB4.PutString(_DB4Rec_Flds[Prod1._DB4Rec_data4_Index].nOffset, _DB4Rec_Flds[Prod1._DB4Rec_data4_Index].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        /// <summary>
        /// Start of a run of nine shorts from 118 to 135: fat, pro, scc, snf, csn, lactose, urea,
        /// conc1, conc2.
        /// </summary>
        const short _DB4Rec_fat_Index = 40;
        [DB4RecordToolGendPropAttribute]
        public int fat__Length
        {
            get
            {
                return (2);
            }
        }
        [DB4RecordToolGendPropAttribute]
        public int fat__Reps
        {
            get
            {
                return (1);
            }
        }
        [DB4RecordToolGendPropAttribute]
        public int fat__RecordOffset
        {
            get
            {
                return (118);
            }
        }
        [DB4RecordToolGendPropAttribute]
        public bool fat__IsConstant
        {
            get
            {
                return (false);
            }
        }
        [DB4RecordToolGendPropAttribute]
        public System.Type fat__Type
        {
            get
            {
                return (System.Type.GetType("System.Int16"));
            }
        }
        [DB4RecFldAttribute(DB4RecFldType.I_I16)]
        DB4RF _fat;
        [DB4RecordFieldAttribute]
        [DB4RecordToolGendPropAttribute]
        public short fat
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return (DB4.GetShort(_DB4Rec_Flds[Prod1._DB4Rec_fat_Index].nOffset, _DB4Rec_ms, _DB4Rec_br));
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[Prod1._DB4Rec_fat_Index].nDeletedVerN);
                DB4.PutShort(_DB4Rec_Flds[Prod1._DB4Rec_fat_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        /// <summary>
        /// Short at 120 and 121.
        /// </summary>
        const short _DB4Rec_pro_Index = 41;
        [DB4RecordToolGendPropAttribute]
        public int pro__Length
        {
            get
            {
                return (2);
            }
        }
        [DB4RecordToolGendPropAttribute]
        public int pro__Reps
        {
            get
            {
                return (1);
            }
        }
        [DB4RecordToolGendPropAttribute]
        public int pro__RecordOffset
        {
            get
            {
                return (120);
            }
        }
        [DB4RecordToolGendPropAttribute]
        public bool pro__IsConstant
        {
            get
            {
                return (false);
            }
        }
        [DB4RecordToolGendPropAttribute]
        public System.Type pro__Type
        {
            get
            {
                return (System.Type.GetType("System.Int16"));
            }
        }
        [DB4RecFldAttribute(DB4RecFldType.I_I16)]
        DB4RF _pro;
        [DB4RecordFieldAttribute]
        [DB4RecordToolGendPropAttribute]
        public short pro
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return (DB4.GetShort(_DB4Rec_Flds[Prod1._DB4Rec_pro_Index].nOffset, _DB4Rec_ms, _DB4Rec_br));
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[Prod1._DB4Rec_pro_Index].nDeletedVerN);
                DB4.PutShort(_DB4Rec_Flds[Prod1._DB4Rec_pro_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        /// <summary>
        /// Short at 122 and 123. Its persist attribute appears out of offset order, between smpl
        /// and smpl3.
        /// </summary>
        const short _DB4Rec_scc_Index = 42;
        [DB4RecordToolGendPropAttribute]
        public int scc__Length
        {
            get
            {
                return (2);
            }
        }
        [DB4RecordToolGendPropAttribute]
        public int scc__Reps
        {
            get
            {
                return (1);
            }
        }
        [DB4RecordToolGendPropAttribute]
        public int scc__RecordOffset
        {
            get
            {
                return (122);
            }
        }
        [DB4RecordToolGendPropAttribute]
        public bool scc__IsConstant
        {
            get
            {
                return (false);
            }
        }
        [DB4RecordToolGendPropAttribute]
        public System.Type scc__Type
        {
            get
            {
                return (System.Type.GetType("System.Int16"));
            }
        }
        [DB4RecFldAttribute(DB4RecFldType.I_I16)]
        DB4RF _scc;
        [DB4RecordFieldAttribute]
        [DB4RecordToolGendPropAttribute]
        public short scc
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return (DB4.GetShort(_DB4Rec_Flds[Prod1._DB4Rec_scc_Index].nOffset, _DB4Rec_ms, _DB4Rec_br));
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[Prod1._DB4Rec_scc_Index].nDeletedVerN);
                DB4.PutShort(_DB4Rec_Flds[Prod1._DB4Rec_scc_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        /// <summary>
        /// Short at 124 and 125.
        /// </summary>
        const short _DB4Rec_snf_Index = 43;
        [DB4RecordToolGendPropAttribute]
        public int snf__Length
        {
            get
            {
                return (2);
            }
        }
        [DB4RecordToolGendPropAttribute]
        public int snf__Reps
        {
            get
            {
                return (1);
            }
        }
        [DB4RecordToolGendPropAttribute]
        public int snf__RecordOffset
        {
            get
            {
                return (124);
            }
        }
        [DB4RecordToolGendPropAttribute]
        public bool snf__IsConstant
        {
            get
            {
                return (false);
            }
        }
        [DB4RecordToolGendPropAttribute]
        public System.Type snf__Type
        {
            get
            {
                return (System.Type.GetType("System.Int16"));
            }
        }
        [DB4RecFldAttribute(DB4RecFldType.I_I16)]
        DB4RF _snf;
        [DB4RecordFieldAttribute]
        [DB4RecordToolGendPropAttribute]
        public short snf
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return (DB4.GetShort(_DB4Rec_Flds[Prod1._DB4Rec_snf_Index].nOffset, _DB4Rec_ms, _DB4Rec_br));
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[Prod1._DB4Rec_snf_Index].nDeletedVerN);
                DB4.PutShort(_DB4Rec_Flds[Prod1._DB4Rec_snf_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        /// <summary>
        /// Short at 126 and 127.
        /// </summary>
        const short _DB4Rec_csn_Index = 44;
        [DB4RecordToolGendPropAttribute]
        public int csn__Length
        {
            get
            {
                return (2);
            }
        }
        [DB4RecordToolGendPropAttribute]
        public int csn__Reps
        {
            get
            {
                return (1);
            }
        }
        [DB4RecordToolGendPropAttribute]
        public int csn__RecordOffset
        {
            get
            {
                return (126);
            }
        }
        [DB4RecordToolGendPropAttribute]
        public bool csn__IsConstant
        {
            get
            {
                return (false);
            }
        }
        [DB4RecordToolGendPropAttribute]
        public System.Type csn__Type
        {
            get
            {
                return (System.Type.GetType("System.Int16"));
            }
        }
        [DB4RecFldAttribute(DB4RecFldType.I_I16)]
        DB4RF _csn;
        [DB4RecordFieldAttribute]
        [DB4RecordToolGendPropAttribute]
        public short csn
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return (DB4.GetShort(_DB4Rec_Flds[Prod1._DB4Rec_csn_Index].nOffset, _DB4Rec_ms, _DB4Rec_br));
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[Prod1._DB4Rec_csn_Index].nDeletedVerN);
                DB4.PutShort(_DB4Rec_Flds[Prod1._DB4Rec_csn_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        /// <summary>
        /// Short at 128 and 129.
        /// </summary>
        const short _DB4Rec_lactose_Index = 45;
        [DB4RecordToolGendPropAttribute]
        public int lactose__Length
        {
            get
            {
                return (2);
            }
        }
        [DB4RecordToolGendPropAttribute]
        public int lactose__Reps
        {
            get
            {
                return (1);
            }
        }
        [DB4RecordToolGendPropAttribute]
        public int lactose__RecordOffset
        {
            get
            {
                return (128);
            }
        }
        [DB4RecordToolGendPropAttribute]
        public bool lactose__IsConstant
        {
            get
            {
                return (false);
            }
        }
        [DB4RecordToolGendPropAttribute]
        public System.Type lactose__Type
        {
            get
            {
                return (System.Type.GetType("System.Int16"));
            }
        }
        [DB4RecFldAttribute(DB4RecFldType.I_I16)]
        DB4RF _lactose;
        [DB4RecordFieldAttribute]
        [DB4RecordToolGendPropAttribute]
        public short lactose
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return (DB4.GetShort(_DB4Rec_Flds[Prod1._DB4Rec_lactose_Index].nOffset, _DB4Rec_ms, _DB4Rec_br));
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[Prod1._DB4Rec_lactose_Index].nDeletedVerN);
                DB4.PutShort(_DB4Rec_Flds[Prod1._DB4Rec_lactose_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        /// <summary>
        /// Short at 130 and 131.
        /// </summary>
        const short _DB4Rec_urea_Index = 46;
        [DB4RecordToolGendPropAttribute]
        public int urea__Length
        {
            get
            {
                return (2);
            }
        }
        [DB4RecordToolGendPropAttribute]
        public int urea__Reps
        {
            get
            {
                return (1);
            }
        }
        [DB4RecordToolGendPropAttribute]
        public int urea__RecordOffset
        {
            get
            {
                return (130);
            }
        }
        [DB4RecordToolGendPropAttribute]
        public bool urea__IsConstant
        {
            get
            {
                return (false);
            }
        }
        [DB4RecordToolGendPropAttribute]
        public System.Type urea__Type
        {
            get
            {
                return (System.Type.GetType("System.Int16"));
            }
        }
        [DB4RecFldAttribute(DB4RecFldType.I_I16)]
        DB4RF _urea;
        [DB4RecordFieldAttribute]
        [DB4RecordToolGendPropAttribute]
        public short urea
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return (DB4.GetShort(_DB4Rec_Flds[Prod1._DB4Rec_urea_Index].nOffset, _DB4Rec_ms, _DB4Rec_br));
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[Prod1._DB4Rec_urea_Index].nDeletedVerN);
                DB4.PutShort(_DB4Rec_Flds[Prod1._DB4Rec_urea_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        /// <summary>
        /// Short at 132 and 133.
        /// </summary>
        const short _DB4Rec_conc1_Index = 47;
        [DB4RecordToolGendPropAttribute]
        public int conc1__Length
        {
            get
            {
                return (2);
            }
        }
        [DB4RecordToolGendPropAttribute]
        public int conc1__Reps
        {
            get
            {
                return (1);
            }
        }
        [DB4RecordToolGendPropAttribute]
        public int conc1__RecordOffset
        {
            get
            {
                return (132);
            }
        }
        [DB4RecordToolGendPropAttribute]
        public bool conc1__IsConstant
        {
            get
            {
                return (false);
            }
        }
        [DB4RecordToolGendPropAttribute]
        public System.Type conc1__Type
        {
            get
            {
                return (System.Type.GetType("System.Int16"));
            }
        }
        [DB4RecFldAttribute(DB4RecFldType.I_I16)]
        DB4RF _conc1;
        [DB4RecordFieldAttribute]
        [DB4RecordToolGendPropAttribute]
        public short conc1
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return (DB4.GetShort(_DB4Rec_Flds[Prod1._DB4Rec_conc1_Index].nOffset, _DB4Rec_ms, _DB4Rec_br));
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[Prod1._DB4Rec_conc1_Index].nDeletedVerN);
                DB4.PutShort(_DB4Rec_Flds[Prod1._DB4Rec_conc1_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        /// <summary>
        /// Short at 134 and 135, the last of the run; milk305 begins at 136.
        /// </summary>
        const short _DB4Rec_conc2_Index = 48;
        [DB4RecordToolGendPropAttribute]
        public int conc2__Length
        {
            get
            {
                return (2);
            }
        }
        [DB4RecordToolGendPropAttribute]
        public int conc2__Reps
        {
            get
            {
                return (1);
            }
        }
        [DB4RecordToolGendPropAttribute]
        public int conc2__RecordOffset
        {
            get
            {
                return (134);
            }
        }
        [DB4RecordToolGendPropAttribute]
        public bool conc2__IsConstant
        {
            get
            {
                return (false);
            }
        }
        [DB4RecordToolGendPropAttribute]
        public System.Type conc2__Type
        {
            get
            {
                return (System.Type.GetType("System.Int16"));
            }
        }
        [DB4RecFldAttribute(DB4RecFldType.I_I16)]
        DB4RF _conc2;
        [DB4RecordFieldAttribute]
        [DB4RecordToolGendPropAttribute]
        public short conc2
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return (DB4.GetShort(_DB4Rec_Flds[Prod1._DB4Rec_conc2_Index].nOffset, _DB4Rec_ms, _DB4Rec_br));
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[Prod1._DB4Rec_conc2_Index].nDeletedVerN);
                DB4.PutShort(_DB4Rec_Flds[Prod1._DB4Rec_conc2_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        /// <summary>
        /// Four-byte int at 136 to 139. It is the first non-key int, so it is read with GetInt
        /// rather than the GetIntBE that the key ints use.
        /// </summary>
        const short _DB4Rec_milk305_Index = 49;
        [DB4RecordToolGendPropAttribute]
        public int milk305__Length
        {
            get
            {
                return (4);
            }
        }
        [DB4RecordToolGendPropAttribute]
        public int milk305__Reps
        {
            get
            {
                return (1);
            }
        }
        [DB4RecordToolGendPropAttribute]
        public int milk305__RecordOffset
        {
            get
            {
                return (136);
            }
        }
        [DB4RecordToolGendPropAttribute]
        public bool milk305__IsConstant
        {
            get
            {
                return (false);
            }
        }
        [DB4RecordToolGendPropAttribute]
        public System.Type milk305__Type
        {
            get
            {
                return (System.Type.GetType("System.Int32"));
            }
        }
        /// <summary>
        /// I_I32, where the key integers are F_I32_BE. Both are Int32 properties, but they reach
        /// the bytes through different DB4 routines.
        /// </summary>
        [DB4RecFldAttribute(DB4RecFldType.I_I32)]
        DB4RF _milk305;
        /// <summary>
        /// Holds a full Int32, so unlike the short fields it takes values beyond 32767 without
        /// narrowing.
        /// </summary>
        [DB4RecordFieldAttribute]
        [DB4RecordToolGendPropAttribute]
        public int milk305
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return (DB4.GetInt(_DB4Rec_Flds[Prod1._DB4Rec_milk305_Index].nOffset, _DB4Rec_ms, _DB4Rec_br));
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[Prod1._DB4Rec_milk305_Index].nDeletedVerN);
                DB4.PutInt(_DB4Rec_Flds[Prod1._DB4Rec_milk305_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        /// <summary>
        /// Start of six shorts from 140 to 151: Fat305, Pro305, Snf305, Csn305, Chs305, Lact305.
        /// </summary>
        const short _DB4Rec_Fat305_Index = 50;
        [DB4RecordToolGendPropAttribute]
        public int Fat305__Length
        {
            get
            {
                return (2);
            }
        }
        [DB4RecordToolGendPropAttribute]
        public int Fat305__Reps
        {
            get
            {
                return (1);
            }
        }
        [DB4RecordToolGendPropAttribute]
        public int Fat305__RecordOffset
        {
            get
            {
                return (140);
            }
        }
        [DB4RecordToolGendPropAttribute]
        public bool Fat305__IsConstant
        {
            get
            {
                return (false);
            }
        }
        [DB4RecordToolGendPropAttribute]
        public System.Type Fat305__Type
        {
            get
            {
                return (System.Type.GetType("System.Int16"));
            }
        }
        [DB4RecFldAttribute(DB4RecFldType.I_I16)]
        DB4RF _Fat305;
        [DB4RecordFieldAttribute]
        [DB4RecordToolGendPropAttribute]
        public short Fat305
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return (DB4.GetShort(_DB4Rec_Flds[Prod1._DB4Rec_Fat305_Index].nOffset, _DB4Rec_ms, _DB4Rec_br));
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[Prod1._DB4Rec_Fat305_Index].nDeletedVerN);
                DB4.PutShort(_DB4Rec_Flds[Prod1._DB4Rec_Fat305_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        /// <summary>
        /// Short at 142 and 143.
        /// </summary>
        const short _DB4Rec_Pro305_Index = 51;
        [DB4RecordToolGendPropAttribute]
        public int Pro305__Length
        {
            get
            {
                return (2);
            }
        }
        [DB4RecordToolGendPropAttribute]
        public int Pro305__Reps
        {
            get
            {
                return (1);
            }
        }
        [DB4RecordToolGendPropAttribute]
        public int Pro305__RecordOffset
        {
            get
            {
                return (142);
            }
        }
        [DB4RecordToolGendPropAttribute]
        public bool Pro305__IsConstant
        {
            get
            {
                return (false);
            }
        }
        [DB4RecordToolGendPropAttribute]
        public System.Type Pro305__Type
        {
            get
            {
                return (System.Type.GetType("System.Int16"));
            }
        }
        [DB4RecFldAttribute(DB4RecFldType.I_I16)]
        DB4RF _Pro305;
        [DB4RecordFieldAttribute]
        [DB4RecordToolGendPropAttribute]
        public short Pro305
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return (DB4.GetShort(_DB4Rec_Flds[Prod1._DB4Rec_Pro305_Index].nOffset, _DB4Rec_ms, _DB4Rec_br));
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[Prod1._DB4Rec_Pro305_Index].nDeletedVerN);
                DB4.PutShort(_DB4Rec_Flds[Prod1._DB4Rec_Pro305_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        /// <summary>
        /// Short at 144 and 145.
        /// </summary>
        const short _DB4Rec_Snf305_Index = 52;
        [DB4RecordToolGendPropAttribute]
        public int Snf305__Length
        {
            get
            {
                return (2);
            }
        }
        [DB4RecordToolGendPropAttribute]
        public int Snf305__Reps
        {
            get
            {
                return (1);
            }
        }
        [DB4RecordToolGendPropAttribute]
        public int Snf305__RecordOffset
        {
            get
            {
                return (144);
            }
        }
        [DB4RecordToolGendPropAttribute]
        public bool Snf305__IsConstant
        {
            get
            {
                return (false);
            }
        }
        [DB4RecordToolGendPropAttribute]
        public System.Type Snf305__Type
        {
            get
            {
                return (System.Type.GetType("System.Int16"));
            }
        }
        [DB4RecFldAttribute(DB4RecFldType.I_I16)]
        DB4RF _Snf305;
        [DB4RecordFieldAttribute]
        [DB4RecordToolGendPropAttribute]
        public short Snf305
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return (DB4.GetShort(_DB4Rec_Flds[Prod1._DB4Rec_Snf305_Index].nOffset, _DB4Rec_ms, _DB4Rec_br));
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[Prod1._DB4Rec_Snf305_Index].nDeletedVerN);
                DB4.PutShort(_DB4Rec_Flds[Prod1._DB4Rec_Snf305_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        /// <summary>
        /// Short at 146 and 147.
        /// </summary>
        const short _DB4Rec_Csn305_Index = 53;
        [DB4RecordToolGendPropAttribute]
        public int Csn305__Length
        {
            get
            {
                return (2);
            }
        }
        [DB4RecordToolGendPropAttribute]
        public int Csn305__Reps
        {
            get
            {
                return (1);
            }
        }
        [DB4RecordToolGendPropAttribute]
        public int Csn305__RecordOffset
        {
            get
            {
                return (146);
            }
        }
        [DB4RecordToolGendPropAttribute]
        public bool Csn305__IsConstant
        {
            get
            {
                return (false);
            }
        }
        [DB4RecordToolGendPropAttribute]
        public System.Type Csn305__Type
        {
            get
            {
                return (System.Type.GetType("System.Int16"));
            }
        }
        [DB4RecFldAttribute(DB4RecFldType.I_I16)]
        DB4RF _Csn305;
        [DB4RecordFieldAttribute]
        [DB4RecordToolGendPropAttribute]
        public short Csn305
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return (DB4.GetShort(_DB4Rec_Flds[Prod1._DB4Rec_Csn305_Index].nOffset, _DB4Rec_ms, _DB4Rec_br));
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[Prod1._DB4Rec_Csn305_Index].nDeletedVerN);
                DB4.PutShort(_DB4Rec_Flds[Prod1._DB4Rec_Csn305_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        /// <summary>
        /// Short at 148 and 149.
        /// </summary>
        const short _DB4Rec_Chs305_Index = 54;
        [DB4RecordToolGendPropAttribute]
        public int Chs305__Length
        {
            get
            {
                return (2);
            }
        }
        [DB4RecordToolGendPropAttribute]
        public int Chs305__Reps
        {
            get
            {
                return (1);
            }
        }
        [DB4RecordToolGendPropAttribute]
        public int Chs305__RecordOffset
        {
            get
            {
                return (148);
            }
        }
        [DB4RecordToolGendPropAttribute]
        public bool Chs305__IsConstant
        {
            get
            {
                return (false);
            }
        }
        [DB4RecordToolGendPropAttribute]
        public System.Type Chs305__Type
        {
            get
            {
                return (System.Type.GetType("System.Int16"));
            }
        }
        [DB4RecFldAttribute(DB4RecFldType.I_I16)]
        DB4RF _Chs305;
        [DB4RecordFieldAttribute]
        [DB4RecordToolGendPropAttribute]
        public short Chs305
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return (DB4.GetShort(_DB4Rec_Flds[Prod1._DB4Rec_Chs305_Index].nOffset, _DB4Rec_ms, _DB4Rec_br));
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[Prod1._DB4Rec_Chs305_Index].nDeletedVerN);
                DB4.PutShort(_DB4Rec_Flds[Prod1._DB4Rec_Chs305_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        /// <summary>
        /// Short at 150 and 151, last of the six. pcar starts at 152.
        /// </summary>
        const short _DB4Rec_Lact305_Index = 55;
        [DB4RecordToolGendPropAttribute]
        public int Lact305__Length
        {
            get
            {
                return (2);
            }
        }
        [DB4RecordToolGendPropAttribute]
        public int Lact305__Reps
        {
            get
            {
                return (1);
            }
        }
        [DB4RecordToolGendPropAttribute]
        public int Lact305__RecordOffset
        {
            get
            {
                return (150);
            }
        }
        [DB4RecordToolGendPropAttribute]
        public bool Lact305__IsConstant
        {
            get
            {
                return (false);
            }
        }
        [DB4RecordToolGendPropAttribute]
        public System.Type Lact305__Type
        {
            get
            {
                return (System.Type.GetType("System.Int16"));
            }
        }
        [DB4RecFldAttribute(DB4RecFldType.I_I16)]
        DB4RF _Lact305;
        [DB4RecordFieldAttribute]
        [DB4RecordToolGendPropAttribute]
        public short Lact305
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return (DB4.GetShort(_DB4Rec_Flds[Prod1._DB4Rec_Lact305_Index].nOffset, _DB4Rec_ms, _DB4Rec_br));
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[Prod1._DB4Rec_Lact305_Index].nDeletedVerN);
                DB4.PutShort(_DB4Rec_Flds[Prod1._DB4Rec_Lact305_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        /// <summary>
        /// String slot at 152. starttime begins at 156, so this slot lies within 152 to 155.
        /// </summary>
        const short _DB4Rec_pcar_Index = 56;
        [DB4RecordToolGendPropAttribute]
        public int pcar__Length
        {
            get
            {
                return (2);
            }
        }
        [DB4RecordToolGendPropAttribute]
        public int pcar__Reps
        {
            get
            {
                return (1);
            }
        }
        [DB4RecordToolGendPropAttribute]
        public int pcar__RecordOffset
        {
            get
            {
                return (152);
            }
        }
        [DB4RecordToolGendPropAttribute]
        public bool pcar__IsConstant
        {
            get
            {
                return (false);
            }
        }
        [DB4RecordToolGendPropAttribute]
        public System.Type pcar__Type
        {
            get
            {
                return (System.Type.GetType("System.String"));
            }
        }
        /// <summary>
        /// STR field like tcar, with its length taken from table entry 56.
        /// </summary>
        [DB4RecFldAttribute(DB4RecFldType.STR, Length = (short)2)]
        DB4RF _pcar;
        [DB4RecordFieldAttribute]
        [DB4RecordToolGendPropAttribute]
        public string pcar
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return (DB4.GetString(_DB4Rec_Flds[Prod1._DB4Rec_pcar_Index].nOffset, _DB4Rec_Flds[Prod1._DB4Rec_pcar_Index].nLth, _DB4Rec_ms, _DB4Rec_br));
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[Prod1._DB4Rec_pcar_Index].nDeletedVerN);
                DB4.PutString(_DB4Rec_Flds[Prod1._DB4Rec_pcar_Index].nOffset, _DB4Rec_Flds[Prod1._DB4Rec_pcar_Index].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        /// <summary>
        /// Int at 156 to 159, read with GetInt like milk305.
        /// </summary>
        const short _DB4Rec_starttime_Index = 57;
        [DB4RecordToolGendPropAttribute]
        public int starttime__Length
        {
            get
            {
                return (4);
            }
        }
        [DB4RecordToolGendPropAttribute]
        public int starttime__Reps
        {
            get
            {
                return (1);
            }
        }
        [DB4RecordToolGendPropAttribute]
        public int starttime__RecordOffset
        {
            get
            {
                return (156);
            }
        }
        [DB4RecordToolGendPropAttribute]
        public bool starttime__IsConstant
        {
            get
            {
                return (false);
            }
        }
        [DB4RecordToolGendPropAttribute]
        public System.Type starttime__Type
        {
            get
            {
                return (System.Type.GetType("System.Int32"));
            }
        }
        /// <summary>
        /// I_I32 again. starttime, endtime and pastd are the three last fields, each four bytes
        /// wide.
        /// </summary>
        [DB4RecFldAttribute(DB4RecFldType.I_I32)]
        DB4RF _starttime;
        [DB4RecordFieldAttribute]
        [DB4RecordToolGendPropAttribute]
        public int starttime
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return (DB4.GetInt(_DB4Rec_Flds[Prod1._DB4Rec_starttime_Index].nOffset, _DB4Rec_ms, _DB4Rec_br));
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[Prod1._DB4Rec_starttime_Index].nDeletedVerN);
                DB4.PutInt(_DB4Rec_Flds[Prod1._DB4Rec_starttime_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        /// <summary>
        /// Int at 160 to 163.
        /// </summary>
        const short _DB4Rec_endtime_Index = 58;
        [DB4RecordToolGendPropAttribute]
        public int endtime__Length
        {
            get
            {
                return (4);
            }
        }
        [DB4RecordToolGendPropAttribute]
        public int endtime__Reps
        {
            get
            {
                return (1);
            }
        }
        [DB4RecordToolGendPropAttribute]
        public int endtime__RecordOffset
        {
            get
            {
                return (160);
            }
        }
        [DB4RecordToolGendPropAttribute]
        public bool endtime__IsConstant
        {
            get
            {
                return (false);
            }
        }
        [DB4RecordToolGendPropAttribute]
        public System.Type endtime__Type
        {
            get
            {
                return (System.Type.GetType("System.Int32"));
            }
        }
        [DB4RecFldAttribute(DB4RecFldType.I_I32)]
        DB4RF _endtime;
        [DB4RecordFieldAttribute]
        [DB4RecordToolGendPropAttribute]
        public int endtime
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return (DB4.GetInt(_DB4Rec_Flds[Prod1._DB4Rec_endtime_Index].nOffset, _DB4Rec_ms, _DB4Rec_br));
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[Prod1._DB4Rec_endtime_Index].nDeletedVerN);
                DB4.PutInt(_DB4Rec_Flds[Prod1._DB4Rec_endtime_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        /// <summary>
        /// Last field: an int at 164 to 167, ending at 168, the default record length.
        /// </summary>
        const short _DB4Rec_pastd_Index = 59;
        [DB4RecordToolGendPropAttribute]
        public int pastd__Length
        {
            get
            {
                return (4);
            }
        }
        [DB4RecordToolGendPropAttribute]
        public int pastd__Reps
        {
            get
            {
                return (1);
            }
        }
        [DB4RecordToolGendPropAttribute]
        public int pastd__RecordOffset
        {
            get
            {
                return (164);
            }
        }
        [DB4RecordToolGendPropAttribute]
        public bool pastd__IsConstant
        {
            get
            {
                return (false);
            }
        }
        [DB4RecordToolGendPropAttribute]
        public System.Type pastd__Type
        {
            get
            {
                return (System.Type.GetType("System.Int32"));
            }
        }
        /// <summary>
        /// I_I32. Its table entry is index 59, the final one, matching _DB4Rec_nFlds of 60.
        /// </summary>
        [DB4RecFldAttribute(DB4RecFldType.I_I32)]
        DB4RF _pastd;
        [DB4RecordFieldAttribute]
        [DB4RecordToolGendPropAttribute]
        public int pastd
        {
            get
            {
                _DB4Rec_ChkNullGets();
                return (DB4.GetInt(_DB4Rec_Flds[Prod1._DB4Rec_pastd_Index].nOffset, _DB4Rec_ms, _DB4Rec_br));
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[Prod1._DB4Rec_pastd_Index].nDeletedVerN);
                DB4.PutInt(_DB4Rec_Flds[Prod1._DB4Rec_pastd_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        /// <summary>
        /// There is one DB4RecordPersistFldInfoAttribute per field plus a
        /// DB4RecordPersistRecInfoAttribute, and _DB4Rec_Flds holds the same layout for the
        /// accessors. The field attributes are not in offset order. Each carries the field's table
        /// index near its end (17 for supcd2 at offset 46) and a key number (1 to 8 for Recno
        /// through kspare, 0 otherwise). The record attribute's numbers match the constants: key
        /// length 30, version 1, eight key fields, 50 extra bytes, 60 fields, legacy false. Each
        /// table entry begins with the field's offset.
        /// </summary>
        [DB4RecordPersistFldInfoAttribute(46, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", (DB4RecFldType.U_I8), typeof(DB4RecordNullPlaceHolder), "supcd2", "supcd2", "System.Byte", "supcd2", false, 0, false, false, 17, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(50, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", (DB4RecFldType.U_I8), typeof(DB4RecordNullPlaceHolder), "metr3", "metr3", "System.Byte", "metr3", false, 0, false, false, 20, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(164, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", (DB4RecFldType.I_I32), typeof(DB4RecordNullPlaceHolder), "pastd", "pastd", "System.Int32", "pastd", false, 0, false, false, 59, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(60, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", (DB4RecFldType.I_I16), typeof(DB4RecordNullPlaceHolder), "smpl2", "smpl2", "System.Int16", "smpl2", false, 0, false, false, 28, "", "", "", "", "", "", 1)]
        [DB4RecordPersistRecInfoAttribute(30, 1, 8, 50, "Prod1", 60, false)]
        [DB4RecordPersistFldInfoAttribute(0, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", (DB4RecFldType.F_I32_BE), 3, "Recno", "Recno", "System.Int32", "Recno", false, 1, false, false, 0, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(4, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", (DB4RecFldType.F_I32_BE), typeof(DB4RecordNullPlaceHolder), "Herd", "Herd", "System.Int32", "Herd", false, 2, false, false, 1, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(8, 4, 0, "LANNOLOR.DB4CLR.DB4.InitCharArray", (DB4RecFldType.A_I8), typeof(DB4RecordNullPlaceHolder), "Hfr", "Hfr", "char []", "Hfr", false, 3, false, false, 2, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(12, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", (DB4RecFldType.F_I32_BE), typeof(DB4RecordNullPlaceHolder), "Ctl", "Ctl", "System.Int32", "Ctl", false, 4, false, false, 3, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(16, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", (DB4RecFldType.F_I32_BE), typeof(DB4RecordNullPlaceHolder), "Ctl_Instance", "Ctl_Instance", "System.Int32", "Ctl_Instance", false, 5, false, false, 4, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(20, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", (DB4RecFldType.F_I32_BE), typeof(DB4RecordNullPlaceHolder), "date", "date", "System.Int32", "date", false, 6, false, false, 5, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(24, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", (DB4RecFldType.F_I32_BE), typeof(DB4RecordNullPlaceHolder), "mno", "mno", "System.Int32", "mno", false, 7, false, false, 6, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(28, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", (DB4RecFldType.A_U8), typeof(DB4RecordNullPlaceHolder), "kspare", "kspare", "byte []", "kspare", false, 8, false, false, 7, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(32, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", (DB4RecFldType.U_I8), typeof(DB4RecordNullPlaceHolder), "vers", "vers", "System.Byte", "vers", false, 0, false, false, 8, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(33, 3, 0, "LANNOLOR.DB4CLR.DB4.InitString", (DB4RecFldType.STR), typeof(DB4RecordNullPlaceHolder), "tstrC", "tstrC", "System.String", "tstrC", false, 0, false, false, 9, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(36, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", (DB4RecFldType.I_I16), typeof(DB4RecordNullPlaceHolder), "tstr", "tstr", "System.Int16", "tstr", false, 0, false, false, 10, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(38, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", (DB4RecFldType.I_I16), typeof(DB4RecordNullPlaceHolder), "mlk1", "mlk1", "System.Int16", "mlk1", false, 0, false, false, 11, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(40, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", (DB4RecFldType.U_I8), typeof(DB4RecordNullPlaceHolder), "metr1", "metr1", "System.Byte", "metr1", false, 0, false, false, 12, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(41, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", (DB4RecFldType.U_I8), typeof(DB4RecordNullPlaceHolder), "supcd1", "supcd1", "System.Byte", "supcd1", false, 0, false, false, 13, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(42, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", (DB4RecFldType.U_I8), typeof(DB4RecordNullPlaceHolder), "estcd1", "estcd1", "System.Byte", "estcd1", false, 0, false, false, 14, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(43, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", (DB4RecFldType.I_I16), typeof(DB4RecordNullPlaceHolder), "mlk2", "mlk2", "System.Int16", "mlk2", false, 0, false, false, 15, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(45, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", (DB4RecFldType.U_I8), typeof(DB4RecordNullPlaceHolder), "metr2", "metr2", "System.Byte", "metr2", false, 0, false, false, 16, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(98, 10, 0, "LANNOLOR.DB4CLR.DB4.InitString", (DB4RecFldType.STR), typeof(DB4RecordNullPlaceHolder), "data3", "data3", "System.String", "data3", false, 0, false, false, 38, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(160, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", (DB4RecFldType.I_I32), typeof(DB4RecordNullPlaceHolder), "endtime", "endtime", "System.Int32", "endtime", false, 0, false, false, 58, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(48, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", (DB4RecFldType.I_I16), typeof(DB4RecordNullPlaceHolder), "mlk3", "mlk3", "System.Int16", "mlk3", false, 0, false, false, 19, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(51, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", (DB4RecFldType.U_I8), typeof(DB4RecordNullPlaceHolder), "supcd3", "supcd3", "System.Byte", "supcd3", false, 0, false, false, 21, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(52, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", (DB4RecFldType.U_I8), typeof(DB4RecordNullPlaceHolder), "estcd3", "estcd3", "System.Byte", "estcd3", false, 0, false, false, 22, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(53, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", (DB4RecFldType.I_I16), typeof(DB4RecordNullPlaceHolder), "mlk4", "mlk4", "System.Int16", "mlk4", false, 0, false, false, 23, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(55, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", (DB4RecFldType.U_I8), typeof(DB4RecordNullPlaceHolder), "metr4", "metr4", "System.Byte", "metr4", false, 0, false, false, 24, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(56, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", (DB4RecFldType.U_I8), typeof(DB4RecordNullPlaceHolder), "supcd4", "supcd4", "System.Byte", "supcd4", false, 0, false, false, 25, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(57, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", (DB4RecFldType.U_I8), typeof(DB4RecordNullPlaceHolder), "estcd4", "estcd4", "System.Byte", "estcd4", false, 0, false, false, 26, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(58, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", (DB4RecFldType.I_I16), typeof(DB4RecordNullPlaceHolder), "smpl", "smpl", "System.Int16", "smpl", false, 0, false, false, 27, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(122, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", (DB4RecFldType.I_I16), typeof(DB4RecordNullPlaceHolder), "scc", "scc", "System.Int16", "scc", false, 0, false, false, 42, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(62, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", (DB4RecFldType.I_I16), typeof(DB4RecordNullPlaceHolder), "smpl3", "smpl3", "System.Int16", "smpl3", false, 0, false, false, 29, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(64, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", (DB4RecFldType.I_I16), typeof(DB4RecordNullPlaceHolder), "smpl4", "smpl4", "System.Int16", "smpl4", false, 0, false, false, 30, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(66, 4, 0, "LANNOLOR.DB4CLR.DB4.InitString", (DB4RecFldType.STR), typeof(DB4RecordNullPlaceHolder), "tcar", "tcar", "System.String", "tcar", false, 0, false, false, 31, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(70, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", (DB4RecFldType.I_I16), typeof(DB4RecordNullPlaceHolder), "time1", "time1", "System.Int16", "time1", false, 0, false, false, 32, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(72, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", (DB4RecFldType.I_I16), typeof(DB4RecordNullPlaceHolder), "time2", "time2", "System.Int16", "time2", false, 0, false, false, 33, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(74, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", (DB4RecFldType.I_I16), typeof(DB4RecordNullPlaceHolder), "time3", "time3", "System.Int16", "time3", false, 0, false, false, 34, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(76, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", (DB4RecFldType.I_I16), typeof(DB4RecordNullPlaceHolder), "time4", "time4", "System.Int16", "time4", false, 0, false, false, 35, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(78, 10, 0, "LANNOLOR.DB4CLR.DB4.InitString", (DB4RecFldType.STR), typeof(DB4RecordNullPlaceHolder), "data1", "data1", "System.String", "data1", false, 0, false, false, 36, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(88, 10, 0, "LANNOLOR.DB4CLR.DB4.InitString", (DB4RecFldType.STR), typeof(DB4RecordNullPlaceHolder), "data2", "data2", "System.String", "data2", false, 0, false, false, 37, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(47, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", (DB4RecFldType.U_I8), typeof(DB4RecordNullPlaceHolder), "estcd2", "estcd2", "System.Byte", "estcd2", false, 0, false, false, 18, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(108, 10, 0, "LANNOLOR.DB4CLR.DB4.InitString", (DB4RecFldType.STR), typeof(DB4RecordNullPlaceHolder), "data4", "data4", "System.String", "data4", false, 0, false, false, 39, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(118, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", (DB4RecFldType.I_I16), typeof(DB4RecordNullPlaceHolder), "fat", "fat", "System.Int16", "fat", false, 0, false, false, 40, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(120, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", (DB4RecFldType.I_I16), typeof(DB4RecordNullPlaceHolder), "pro", "pro", "System.Int16", "pro", false, 0, false, false, 41, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(136, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", (DB4RecFldType.I_I32), typeof(DB4RecordNullPlaceHolder), "milk305", "milk305", "System.Int32", "milk305", false, 0, false, false, 49, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(124, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", (DB4RecFldType.I_I16), typeof(DB4RecordNullPlaceHolder), "snf", "snf", "System.Int16", "snf", false, 0, false, false, 43, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(126, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", (DB4RecFldType.I_I16), typeof(DB4RecordNullPlaceHolder), "csn", "csn", "System.Int16", "csn", false, 0, false, false, 44, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(128, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", (DB4RecFldType.I_I16), typeof(DB4RecordNullPlaceHolder), "lactose", "lactose", "System.Int16", "lactose", false, 0, false, false, 45, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(130, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", (DB4RecFldType.I_I16), typeof(DB4RecordNullPlaceHolder), "urea", "urea", "System.Int16", "urea", false, 0, false, false, 46, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(132, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", (DB4RecFldType.I_I16), typeof(DB4RecordNullPlaceHolder), "conc1", "conc1", "System.Int16", "conc1", false, 0, false, false, 47, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(134, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", (DB4RecFldType.I_I16), typeof(DB4RecordNullPlaceHolder), "conc2", "conc2", "System.Int16", "conc2", false, 0, false, false, 48, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(146, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", (DB4RecFldType.I_I16), typeof(DB4RecordNullPlaceHolder), "Csn305", "Csn305", "System.Int16", "Csn305", false, 0, false, false, 53, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(156, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", (DB4RecFldType.I_I32), typeof(DB4RecordNullPlaceHolder), "starttime", "starttime", "System.Int32", "starttime", false, 0, false, false, 57, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(142, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", (DB4RecFldType.I_I16), typeof(DB4RecordNullPlaceHolder), "Pro305", "Pro305", "System.Int16", "Pro305", false, 0, false, false, 51, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(144, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", (DB4RecFldType.I_I16), typeof(DB4RecordNullPlaceHolder), "Snf305", "Snf305", "System.Int16", "Snf305", false, 0, false, false, 52, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(140, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", (DB4RecFldType.I_I16), typeof(DB4RecordNullPlaceHolder), "Fat305", "Fat305", "System.Int16", "Fat305", false, 0, false, false, 50, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(148, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", (DB4RecFldType.I_I16), typeof(DB4RecordNullPlaceHolder), "Chs305", "Chs305", "System.Int16", "Chs305", false, 0, false, false, 54, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(150, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", (DB4RecFldType.I_I16), typeof(DB4RecordNullPlaceHolder), "Lact305", "Lact305", "System.Int16", "Lact305", false, 0, false, false, 55, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(152, 4, 0, "LANNOLOR.DB4CLR.DB4.InitString", (DB4RecFldType.STR), typeof(DB4RecordNullPlaceHolder), "pcar", "pcar", "System.String", "pcar", false, 0, false, false, 56, "", "", "", "", "", "", 1)]
        static DB4Fld[] _DB4Rec_Flds = new DB4Fld[]{
    new DB4Fld(0, 4, 0, new Init(DB4.InitConstInt32BE),(object)      3, "Recno", "Recno", System.Type.GetType("System.Int32"), 0, 1, 4),
    new DB4Fld(4, 4, 0, new Init(DB4.InitZero),(object) null, "Herd", "Herd", System.Type.GetType("System.Int32"), 0, 1, 4),
    new DB4Fld(8, 4, 0, new Init(DB4.InitCharArray),(object) null, "Hfr", "Hfr", System.Type.GetType("System.Array"), 0, 1, 4),
    new DB4Fld(12, 4, 0, new Init(DB4.InitZero),(object) null, "Ctl", "Ctl", System.Type.GetType("System.Int32"), 0, 1, 4),
    new DB4Fld(16, 4, 0, new Init(DB4.InitZero),(object) null, "Ctl_Instance", "Ctl_Instance", System.Type.GetType("System.Int32"), 0, 1, 4),
    new DB4Fld(20, 4, 0, new Init(DB4.InitZero),(object) null, "date", "date", System.Type.GetType("System.Int32"), 0, 1, 4),
    new DB4Fld(24, 4, 0, new Init(DB4.InitZero),(object) null, "mno", "mno", System.Type.GetType("System.Int32"), 0, 1, 4),
    new DB4Fld(28, 2, 0, new Init(DB4.InitZero),(object) null, "kspare", "kspare", System.Type.GetType("System.Array"), 0, 1, 2),
    new DB4Fld(32, 1, 0, new Init(DB4.InitZero),(object) null, "vers", "vers", System.Type.GetType("System.Byte"), 0, 1, 1),
    new DB4Fld(33, 3, 0, new Init(DB4.InitString),(object) null, "tstrC", "tstrC", System.Type.GetType("System.String"), 0, 1, 3),
    new DB4Fld(36, 2, 0, new Init(DB4.InitZero),(object) null, "tstr", "tstr", System.Type.GetType("System.Int16"), 0, 1, 2),
    new DB4Fld(38, 2, 0, new Init(DB4.InitZero),(object) null, "mlk1", "mlk1", System.Type.GetType("System.Int16"), 0, 1, 2),
    new DB4Fld(40, 1, 0, new Init(DB4.InitZero),(object) null, "metr1", "metr1", System.Type.GetType("System.Byte"), 0, 1, 1),
    new DB4Fld(41, 1, 0, new Init(DB4.InitZero),(object) null, "supcd1", "supcd1", System.Type.GetType("System.Byte"), 0, 1, 1),
    new DB4Fld(42, 1, 0, new Init(DB4.InitZero),(object) null, "estcd1", "estcd1", System.Type.GetType("System.Byte"), 0, 1, 1),
    new DB4Fld(43, 2, 0, new Init(DB4.InitZero),(object) null, "mlk2", "mlk2", System.Type.GetType("System.Int16"), 0, 1, 2),
    new DB4Fld(45, 1, 0, new Init(DB4.InitZero),(object) null, "metr2", "metr2", System.Type.GetType("System.Byte"), 0, 1, 1),
    new DB4Fld(46, 1, 0, new Init(DB4.InitZero),(object) null, "supcd2", "supcd2", System.Type.GetType("System.Byte"), 0, 1, 1),
    new DB4Fld(47, 1, 0, new Init(DB4.InitZero),(object) null, "estcd2", "estcd2", System.Type.GetType("System.Byte"), 0, 1, 1),
    new DB4Fld(48, 2, 0, new Init(DB4.InitZero),(object) null, "mlk3", "mlk3", System.Type.GetType("System.Int16"), 0, 1, 2),
    new DB4Fld(50, 1, 0, new Init(DB4.InitZero),(object) null, "metr3", "metr3", System.Type.GetType("System.Byte"), 0, 1, 1),
    new DB4Fld(51, 1, 0, new Init(DB4.InitZero),(object) null, "supcd3", "supcd3", System.Type.GetType("System.Byte"), 0, 1, 1),
    new DB4Fld(52, 1, 0, new Init(DB4.InitZero),(object) null, "estcd3", "estcd3", System.Type.GetType("System.Byte"), 0, 1, 1),
    new DB4Fld(53, 2, 0, new Init(DB4.InitZero),(object) null, "mlk4", "mlk4", System.Type.GetType("System.Int16"), 0, 1, 2),
    new DB4Fld(55, 1, 0, new Init(DB4.InitZero),(object) null, "metr4", "metr4", System.Type.GetType("System.Byte"), 0, 1, 1),
    new DB4Fld(56, 1, 0, new Init(DB4.InitZero),(object) null, "supcd4", "supcd4", System.Type.GetType("System.Byte"), 0, 1, 1),
    new DB4Fld(57, 1, 0, new Init(DB4.InitZero),(object) null, "estcd4", "estcd4", System.Type.GetType("System.Byte"), 0, 1, 1),
    new DB4Fld(58, 2, 0, new Init(DB4.InitZero),(object) null, "smpl", "smpl", System.Type.GetType("System.Int16"), 0, 1, 2),
    new DB4Fld(60, 2, 0, new Init(DB4.InitZero),(object) null, "smpl2", "smpl2", System.Type.GetType("System.Int16"), 0, 1, 2),
    new DB4Fld(62, 2, 0, new Init(DB4.InitZero),(object) null, "smpl3", "smpl3", System.Type.GetType("System.Int16"), 0, 1, 2),
    new DB4Fld(64, 2, 0, new Init(DB4.InitZero),(object) null, "smpl4", "smpl4", System.Type.GetType("System.Int16"), 0, 1, 2),
    new DB4Fld(66, 4, 0, new Init(DB4.InitString),(object) null, "tcar", "tcar", System.Type.GetType("System.String"), 0, 1, 4),
    new DB4Fld(70, 2, 0, new Init(DB4.InitZero),(object) null, "time1", "time1", System.Type.GetType("System.Int16"), 0, 1, 2),
    new DB4Fld(72, 2, 0, new Init(DB4.InitZero),(object) null, "time2", "time2", System.Type.GetType("System.Int16"), 0, 1, 2),
    new DB4Fld(74, 2, 0, new Init(DB4.InitZero),(object) null, "time3", "time3", System.Type.GetType("System.Int16"), 0, 1, 2),
    new DB4Fld(76, 2, 0, new Init(DB4.InitZero),(object) null, "time4", "time4", System.Type.GetType("System.Int16"), 0, 1, 2),
    new DB4Fld(78, 10, 0, new Init(DB4.InitString),(object) null, "data1", "data1", System.Type.GetType("System.String"), 0, 1, 10),
    new DB4Fld(88, 10, 0, new Init(DB4.InitString),(object) null, "data2", "data2", System.Type.GetType("System.String"), 0, 1, 10),
    new DB4Fld(98, 10, 0, new Init(DB4.InitString),(object) null, "data3", "data3", System.Type.GetType("System.String"), 0, 1, 10),
    new DB4Fld(108, 10, 0, new Init(DB4.InitString),(object) null, "data4", "data4", System.Type.GetType("System.String"), 0, 1, 10),
    new DB4Fld(118, 2, 0, new Init(DB4.InitZero),(object) null, "fat", "fat", System.Type.GetType("System.Int16"), 0, 1, 2),
    new DB4Fld(120, 2, 0, new Init(DB4.InitZero),(object) null, "pro", "pro", System.Type.GetType("System.Int16"), 0, 1, 2),
    new DB4Fld(122, 2, 0, new Init(DB4.InitZero),(object) null, "scc", "scc", System.Type.GetType("System.Int16"), 0, 1, 2),
    new DB4Fld(124, 2, 0, new Init(DB4.InitZero),(object) null, "snf", "snf", System.Type.GetType("System.Int16"), 0, 1, 2),
    new DB4Fld(126, 2, 0, new Init(DB4.InitZero),(object) null, "csn", "csn", System.Type.GetType("System.Int16"), 0, 1, 2),
    new DB4Fld(128, 2, 0, new Init(DB4.InitZero),(object) null, "lactose", "lactose", System.Type.GetType("System.Int16"), 0, 1, 2),
    new DB4Fld(130, 2, 0, new Init(DB4.InitZero),(object) null, "urea", "urea", System.Type.GetType("System.Int16"), 0, 1, 2),
    new DB4Fld(132, 2, 0, new Init(DB4.InitZero),(object) null, "conc1", "conc1", System.Type.GetType("System.Int16"), 0, 1, 2),
    new DB4Fld(134, 2, 0, new Init(DB4.InitZero),(object) null, "conc2", "conc2", System.Type.GetType("System.Int16"), 0, 1, 2),
    new DB4Fld(136, 4, 0, new Init(DB4.InitZero),(object) null, "milk305", "milk305", System.Type.GetType("System.Int32"), 0, 1, 4),
    new DB4Fld(140, 2, 0, new Init(DB4.InitZero),(object) null, "Fat305", "Fat305", System.Type.GetType("System.Int16"), 0, 1, 2),
    new DB4Fld(142, 2, 0, new Init(DB4.InitZero),(object) null, "Pro305", "Pro305", System.Type.GetType("System.Int16"), 0, 1, 2),
    new DB4Fld(144, 2, 0, new Init(DB4.InitZero),(object) null, "Snf305", "Snf305", System.Type.GetType("System.Int16"), 0, 1, 2),
    new DB4Fld(146, 2, 0, new Init(DB4.InitZero),(object) null, "Csn305", "Csn305", System.Type.GetType("System.Int16"), 0, 1, 2),
    new DB4Fld(148, 2, 0, new Init(DB4.InitZero),(object) null, "Chs305", "Chs305", System.Type.GetType("System.Int16"), 0, 1, 2),
    new DB4Fld(150, 2, 0, new Init(DB4.InitZero),(object) null, "Lact305", "Lact305", System.Type.GetType("System.Int16"), 0, 1, 2),
    new DB4Fld(152, 4, 0, new Init(DB4.InitString),(object) null, "pcar", "pcar", System.Type.GetType("System.String"), 0, 1, 4),
    new DB4Fld(156, 4, 0, new Init(DB4.InitZero),(object) null, "starttime", "starttime", System.Type.GetType("System.Int32"), 0, 1, 4),
    new DB4Fld(160, 4, 0, new Init(DB4.InitZero),(object) null, "endtime", "endtime", System.Type.GetType("System.Int32"), 0, 1, 4),
    new DB4Fld(164, 4, 0, new Init(DB4.InitZero),(object) null, "pastd", "pastd", System.Type.GetType("System.Int32"), 0, 1, 4)
  };
        /// <summary>
        /// Assigns 0 to the dummy member of each of the 60 DB4RF fields. The accessors never read
        /// those fields; they carry DB4RecFldAttribute metadata, and this method is the only
        /// statement in this code that names them, which keeps every one of them referenced.
        /// </summary>
        void _DB4Rec_DummyToPreventUnreferencedSymbols()
        {
            this._Recno.dummy  = 0;
            this._Herd.dummy = 0;
            this._Hfr.dummy = 0;
            this._Ctl.dummy = 0;
            this._Ctl_Instance.dummy = 0;
            this._date.dummy = 0;
            this._mno.dummy = 0;
            this._kspare.dummy = 0;
            this._vers.dummy = 0;
            this._tstrC.dummy = 0;
            this._tstr.dummy = 0;
            this._mlk1.dummy = 0;
            this._metr1.dummy = 0;
            this._supcd1.dummy = 0;
            this._estcd1.dummy = 0;
            this._mlk2.dummy = 0;
            this._metr2.dummy = 0;
            this._supcd2.dummy = 0;
            this._estcd2.dummy = 0;
            this._mlk3.dummy = 0;
            this._metr3.dummy = 0;
            this._supcd3.dummy = 0;
            this._estcd3.dummy = 0;
            this._mlk4.dummy = 0;
            this._metr4.dummy = 0;
            this._supcd4.dummy = 0;
            this._estcd4.dummy = 0;
            this._smpl.dummy = 0;
            this._smpl2.dummy = 0;
            this._smpl3.dummy = 0;
            this._smpl4.dummy = 0;
            this._tcar.dummy = 0;
            this._time1.dummy = 0;
            this._time2.dummy = 0;
            this._time3.dummy = 0;
            this._time4.dummy = 0;
            this._data1.dummy = 0;
            this._data2.dummy = 0;
            this._data3.dummy = 0;
            this._data4.dummy = 0;
            this._fat.dummy = 0;
            this._pro.dummy = 0;
            this._scc.dummy = 0;
            this._snf.dummy = 0;
            this._csn.dummy = 0;
            this._lactose.dummy = 0;
            this._urea.dummy = 0;
            this._conc1.dummy = 0;
            this._conc2.dummy = 0;
            this._milk305.dummy = 0;
            this._Fat305.dummy = 0;
            this._Pro305.dummy = 0;
            this._Snf305.dummy = 0;
            this._Csn305.dummy = 0;
            this._Chs305.dummy = 0;
            this._Lact305.dummy = 0;
            this._pcar.dummy = 0;
            this._starttime.dummy = 0;
            this._endtime.dummy = 0;
            this._pastd.dummy = 0;
        }

        #region IDB4Record Members

        /// <summary>
        /// Version of the record held (_DB4Rec_nVerN), as opposed to RecDefVer, the layout version
        /// 1. The two differ on a new instance, where this returns 0.
        /// </summary>
        [DB4RecordToolGend]
        public short RecVer
        {
            get { return _DB4Rec_nVerN; }
        }

        [DB4RecordToolGend]
        public short RecDefVer
        {
            get { return _DB4Rec_nCurrVer; }
        }

        [DB4RecordToolGend]
        public short KeyLth
        {
            get { return _DB4Rec_nKeyLth; }
        }

        [DB4RecordToolGend]
        public bool Legacy
        {
            get { return _DB4Rec_bLegacy; }
        }

        /// <summary>
        /// On first access, allocates DB4.RecordLth over the field table plus 50 extra bytes (a
        /// computed 168 would give 218) and builds its own stream, reader and writer over that
        /// buffer. Later calls return the same array, so all callers of one instance share and may
        /// overwrite one buffer.
        /// </summary>
        [DB4RecordToolGend]
        public byte[] WorkBuffer
        {
            get
            {
                // Only the first call allocates. Because the stream objects are created inside the
                // same test, they are made exactly once, together with the buffer.
                if (_DB4Rec_baWorkBuffer == null)
                {
                    _DB4Rec_baWorkBuffer = new byte[DB4.RecordLth(_DB4Rec_Flds) + _DB4Rec_nExtraBytes];
                    // The MemoryStream wraps the array without copying it, so writes through the
                    // preallocated writer land in the returned buffer.
                    _DB4Rec_ms_prealloc = new MemoryStream(_DB4Rec_baWorkBuffer);
                    _DB4Rec_br_prealloc = new BinaryReader(_DB4Rec_ms_prealloc);
                    _DB4Rec_bw_prealloc = new BinaryWriter(_DB4Rec_ms_prealloc);
                }
                return (_DB4Rec_baWorkBuffer);
            }
        }
        
        /// <summary>
        /// Reports _DB4Rec_nRecLth through the out parameter, then delegates to DB4.GetByteArray
        /// with layout version 1 and key length 30. The out value is whatever that field last held
        /// (0 for a new instance) and is not derived from the returned array.
        /// </summary>
        [DB4RecordToolGend]
        public byte[] GetByteArray(out short nRecLth)
        {
            nRecLth = _DB4Rec_nRecLth;
            return (DB4.GetByteArray(this, _DB4Rec_nCurrVer, _DB4Rec_nKeyLth));
        }

        /// <summary>
        /// Delegates to DB4.InitConstants with this record. Recno is the only field with constant
        /// data (3) in the table.
        /// </summary>
        [DB4RecordToolGend]
        public void InitConstants()
        {
            DB4.InitConstants(this);
        }

        /// <summary>
        /// Passes the raw record array and key length 30 to DB4.RetrieveKey. It uses
        /// _DB4Rec_baDataRecord directly rather than the stream and does not call SetEmpty, so on a
        /// new instance the library receives a null array.
        /// </summary>
        [DB4RecordToolGend]
        public byte[] RetrieveKey()
        {
            return (DB4.RetrieveKey(_DB4Rec_baDataRecord, _DB4Rec_nKeyLth, this));
        }

        /// <summary>
        /// Empty, because the record declares no bit fields; nIndex is ignored.
        /// </summary>
        [DB4RecordToolGend]
        public void InitBitFldState(short nIndex)
        {
        }

        /// <summary>
        /// Also empty for the same reason. There is no bit-field state to reset.
        /// </summary>
        [DB4RecordToolGend]
        public void ResetBitFldState(short nIndex)
        {
        }

        /// <summary>
        /// Creates an empty record first when no stream exists, then lets DB4.InitKey work over the
        /// table with the key field count of 8, using this record's stream, reader and writer.
        /// </summary>
        [DB4RecordToolGend]
        public void InitKey()
        {
            // SetEmpty must run before the next call, because that call's stream, reader and
            // writer arguments are read afterwards and would otherwise be null on a new instance.
            if (_DB4Rec_ms == null) SetEmpty();
            DB4.InitKey(_DB4Rec_Flds, _DB4Rec_nKeyFlds, _DB4Rec_ms, _DB4Rec_br, _DB4Rec_bw, this);
        }

        /// <summary>
        /// Empty, for the same reason as the other bit-field methods.
        /// </summary>
        [DB4RecordToolGend]
        public void InitUnusedBitFlds()
        {
        }

        /// <summary>
        /// Returns the shared static table itself, not a copy. A caller that replaces an element
        /// changes the layout seen by every Prod1 instance.
        /// </summary>
        [DB4RecordToolGend]
        public DB4Fld[] RecordFieldArray
        {
            get
            {
                return _DB4Rec_Flds;
            }
        }

        [DB4RecordToolGend]
        public short ExtraBytes
        {
            get
            {
                return _DB4Rec_nExtraBytes;
            }
        }

        /// <summary>
        /// Returns the fixed 168, whereas WorkBuffer computes its size with DB4.RecordLth over the
        /// table.
        /// </summary>
        [DB4RecordToolGend]
        public short RecordLth
        {
            get
            {
                return (_DB4Rec_nDefRecLth);
            }
        }

        [DB4RecordToolGend]
        public string RecordType
        {
            get
            {
                return _DB4Rec_strRecType;
            }
        }

        /// <summary>
        /// Exposes the live stream that the accessors use. It is null on a new instance until a
        /// setter, InitKey or Clone provides one.
        /// </summary>
        [DB4RecordToolGend]
        public MemoryStream MemStream
        {
            get
            {
                return _DB4Rec_ms;
            }
        }

        [DB4RecordToolGend]
        public BinaryReader BReader
        {
            get
            {
                return _DB4Rec_br;
            }
        }

        [DB4RecordToolGend]
        public BinaryWriter BWriter
        {
            get
            {
                return _DB4Rec_bw;
            }
        }

        /// <summary>
        /// Returns the record array itself, not a copy.
        /// </summary>
        [DB4RecordToolGend]
        public byte[] ByteArray
        {
            get
            {
                return _DB4Rec_baDataRecord;
            }
        }

        [DB4RecordToolGend]
        public short CountKeyFields
        {
            get
            {
                return _DB4Rec_nKeyFlds;
            }
        }

        /// <summary>
        /// The getter packs all 60 fields into an object array ordered by the index constants,
        /// boxing value types and passing arrays and strings as the accessors return them. Every
        /// accessor after Recno calls _DB4Rec_ChkNullGets, so reading ItemArray on a record with no
        /// stream throws at Herd, index 1.
        /// </summary>
        [DB4RecordToolGend]
        public object[] ItemArray
        {
            get
            {
                // Sized from _DB4Rec_nFlds, so slot 59 (pastd) is the last one.
                object[] avalues = new object[_DB4Rec_nFlds];
                // Recno fills slot 0 and never throws, since its getter reads the table constant
                // rather than the stream.
                avalues[Prod1._DB4Rec_Recno_Index] = (object)this.Recno;
                avalues[Prod1._DB4Rec_Herd_Index] = (object)this.Herd;
                avalues[Prod1._DB4Rec_Hfr_Index] = (object)this.Hfr;
                avalues[Prod1._DB4Rec_Ctl_Index] = (object)this.Ctl;
                avalues[Prod1._DB4Rec_Ctl_Instance_Index] = (object)this.Ctl_Instance;
                avalues[Prod1._DB4Rec_date_Index] = (object)this.date;
                avalues[Prod1._DB4Rec_mno_Index] = (object)this.mno;
                avalues[Prod1._DB4Rec_kspare_Index] = (object)this.kspare;
                avalues[Prod1._DB4Rec_vers_Index] = (object)this.vers;
                avalues[Prod1._DB4Rec_tstrC_Index] = (object)this.tstrC;
                avalues[Prod1._DB4Rec_tstr_Index] = (object)this.tstr;
                avalues[Prod1._DB4Rec_mlk1_Index] = (object)this.mlk1;
                avalues[Prod1._DB4Rec_metr1_Index] = (object)this.metr1;
                avalues[Prod1._DB4Rec_supcd1_Index] = (object)this.supcd1;
                avalues[Prod1._DB4Rec_estcd1_Index] = (object)this.estcd1;
                avalues[Prod1._DB4Rec_mlk2_Index] = (object)this.mlk2;
                avalues[Prod1._DB4Rec_metr2_Index] = (object)this.metr2;
                avalues[Prod1._DB4Rec_supcd2_Index] = (object)this.supcd2;
                avalues[Prod1._DB4Rec_estcd2_Index] = (object)this.estcd2;
                avalues[Prod1._DB4Rec_mlk3_Index] = (object)this.mlk3;
                avalues[Prod1._DB4Rec_metr3_Index] = (object)this.metr3;
                avalues[Prod1._DB4Rec_supcd3_Index] = (object)this.supcd3;
                avalues[Prod1._DB4Rec_estcd3_Index] = (object)this.estcd3;
                avalues[Prod1._DB4Rec_mlk4_Index] = (object)this.mlk4;
                avalues[Prod1._DB4Rec_metr4_Index] = (object)this.metr4;
                avalues[Prod1._DB4Rec_supcd4_Index] = (object)this.supcd4;
                avalues[Prod1._DB4Rec_estcd4_Index] = (object)this.estcd4;
                avalues[Prod1._DB4Rec_smpl_Index] = (object)this.smpl;
                avalues[Prod1._DB4Rec_smpl2_Index] = (object)this.smpl2;
                avalues[Prod1._DB4Rec_smpl3_Index] = (object)this.smpl3;
                avalues[Prod1._DB4Rec_smpl4_Index] = (object)this.smpl4;
                avalues[Prod1._DB4Rec_tcar_Index] = (object)this.tcar;
                avalues[Prod1._DB4Rec_time1_Index] = (object)this.time1;
                avalues[Prod1._DB4Rec_time2_Index] = (object)this.time2;
                avalues[Prod1._DB4Rec_time3_Index] = (object)this.time3;
                avalues[Prod1._DB4Rec_time4_Index] = (object)this.time4;
                avalues[Prod1._DB4Rec_data1_Index] = (object)this.data1;
                avalues[Prod1._DB4Rec_data2_Index] = (object)this.data2;
                avalues[Prod1._DB4Rec_data3_Index] = (object)this.data3;
                avalues[Prod1._DB4Rec_data4_Index] = (object)this.data4;
                avalues[Prod1._DB4Rec_fat_Index] = (object)this.fat;
                avalues[Prod1._DB4Rec_pro_Index] = (object)this.pro;
                avalues[Prod1._DB4Rec_scc_Index] = (object)this.scc;
                avalues[Prod1._DB4Rec_snf_Index] = (object)this.snf;
                avalues[Prod1._DB4Rec_csn_Index] = (object)this.csn;
                avalues[Prod1._DB4Rec_lactose_Index] = (object)this.lactose;
                avalues[Prod1._DB4Rec_urea_Index] = (object)this.urea;
                avalues[Prod1._DB4Rec_conc1_Index] = (object)this.conc1;
                avalues[Prod1._DB4Rec_conc2_Index] = (object)this.conc2;
                avalues[Prod1._DB4Rec_milk305_Index] = (object)this.milk305;
                avalues[Prod1._DB4Rec_Fat305_Index] = (object)this.Fat305;
                avalues[Prod1._DB4Rec_Pro305_Index] = (object)this.Pro305;
                avalues[Prod1._DB4Rec_Snf305_Index] = (object)this.Snf305;
                avalues[Prod1._DB4Rec_Csn305_Index] = (object)this.Csn305;
                avalues[Prod1._DB4Rec_Chs305_Index] = (object)this.Chs305;
                avalues[Prod1._DB4Rec_Lact305_Index] = (object)this.Lact305;
                avalues[Prod1._DB4Rec_pcar_Index] = (object)this.pcar;
                avalues[Prod1._DB4Rec_starttime_Index] = (object)this.starttime;
                avalues[Prod1._DB4Rec_endtime_Index] = (object)this.endtime;
                avalues[Prod1._DB4Rec_pastd_Index] = (object)this.pastd;
                return (avalues);
            }
            // Writes fields 1 to 59 in index order and skips index 0, because Recno has no setter.
            // Each element is unboxed with an exact cast: a boxed int in a short slot, such as
            // value[10] for tstr, throws InvalidCastException, and null in a value-type slot also
            // throws. Fields before the failing one are already written by then. The array needs
            // at least 60 elements.
            set
            {
                // This first assignment goes through _DB4Rec_ChkEmpty, which creates an empty
                // record if none exists, so ItemArray can populate a new instance.
                this.Herd = (int)value[Prod1._DB4Rec_Herd_Index];
                // Array and string slots accept null through the cast. What a null then does is
                // decided by PutCharArray, PutByteArray and PutString.
                this.Hfr = (char[])value[Prod1._DB4Rec_Hfr_Index];
                this.Ctl = (int)value[Prod1._DB4Rec_Ctl_Index];
                this.Ctl_Instance = (int)value[Prod1._DB4Rec_Ctl_Instance_Index];
                this.date = (int)value[Prod1._DB4Rec_date_Index];
                this.mno = (int)value[Prod1._DB4Rec_mno_Index];
                this.kspare = (byte[])value[Prod1._DB4Rec_kspare_Index];
                this.vers = (byte)value[Prod1._DB4Rec_vers_Index];
                this.tstrC = (string)value[Prod1._DB4Rec_tstrC_Index];
                this.tstr = (short)value[Prod1._DB4Rec_tstr_Index];
                this.mlk1 = (short)value[Prod1._DB4Rec_mlk1_Index];
                this.metr1 = (byte)value[Prod1._DB4Rec_metr1_Index];
                this.supcd1 = (byte)value[Prod1._DB4Rec_supcd1_Index];
                this.estcd1 = (byte)value[Prod1._DB4Rec_estcd1_Index];
                this.mlk2 = (short)value[Prod1._DB4Rec_mlk2_Index];
                this.metr2 = (byte)value[Prod1._DB4Rec_metr2_Index];
                this.supcd2 = (byte)value[Prod1._DB4Rec_supcd2_Index];
                this.estcd2 = (byte)value[Prod1._DB4Rec_estcd2_Index];
                this.mlk3 = (short)value[Prod1._DB4Rec_mlk3_Index];
                this.metr3 = (byte)value[Prod1._DB4Rec_metr3_Index];
                this.supcd3 = (byte)value[Prod1._DB4Rec_supcd3_Index];
                this.estcd3 = (byte)value[Prod1._DB4Rec_estcd3_Index];
                this.mlk4 = (short)value[Prod1._DB4Rec_mlk4_Index];
                this.metr4 = (byte)value[Prod1._DB4Rec_metr4_Index];
                this.supcd4 = (byte)value[Prod1._DB4Rec_supcd4_Index];
                this.estcd4 = (byte)value[Prod1._DB4Rec_estcd4_Index];
                this.smpl = (short)value[Prod1._DB4Rec_smpl_Index];
                this.smpl2 = (short)value[Prod1._DB4Rec_smpl2_Index];
                this.smpl3 = (short)value[Prod1._DB4Rec_smpl3_Index];
                this.smpl4 = (short)value[Prod1._DB4Rec_smpl4_Index];
                this.tcar = (string)value[Prod1._DB4Rec_tcar_Index];
                this.time1 = (short)value[Prod1._DB4Rec_time1_Index];
                this.time2 = (short)value[Prod1._DB4Rec_time2_Index];
                this.time3 = (short)value[Prod1._DB4Rec_time3_Index];
                this.time4 = (short)value[Prod1._DB4Rec_time4_Index];
                this.data1 = (string)value[Prod1._DB4Rec_data1_Index];
                this.data2 = (string)value[Prod1._DB4Rec_data2_Index];
                this.data3 = (string)value[Prod1._DB4Rec_data3_Index];
                this.data4 = (string)value[Prod1._DB4Rec_data4_Index];
                this.fat = (short)value[Prod1._DB4Rec_fat_Index];
                this.pro = (short)value[Prod1._DB4Rec_pro_Index];
                this.scc = (short)value[Prod1._DB4Rec_scc_Index];
                this.snf = (short)value[Prod1._DB4Rec_snf_Index];
                this.csn = (short)value[Prod1._DB4Rec_csn_Index];
                this.lactose = (short)value[Prod1._DB4Rec_lactose_Index];
                this.urea = (short)value[Prod1._DB4Rec_urea_Index];
                this.conc1 = (short)value[Prod1._DB4Rec_conc1_Index];
                this.conc2 = (short)value[Prod1._DB4Rec_conc2_Index];
                this.milk305 = (int)value[Prod1._DB4Rec_milk305_Index];
                this.Fat305 = (short)value[Prod1._DB4Rec_Fat305_Index];
                this.Pro305 = (short)value[Prod1._DB4Rec_Pro305_Index];
                this.Snf305 = (short)value[Prod1._DB4Rec_Snf305_Index];
                this.Csn305 = (short)value[Prod1._DB4Rec_Csn305_Index];
                this.Chs305 = (short)value[Prod1._DB4Rec_Chs305_Index];
                this.Lact305 = (short)value[Prod1._DB4Rec_Lact305_Index];
                this.pcar = (string)value[Prod1._DB4Rec_pcar_Index];
                this.starttime = (int)value[Prod1._DB4Rec_starttime_Index];
                this.endtime = (int)value[Prod1._DB4Rec_endtime_Index];
                this.pastd = (int)value[Prod1._DB4Rec_pastd_Index];
            }
        }

        #endregion
        #region ICloneable Members

        /// <summary>
        /// Creates a new instance and copies the version and record length. When record bytes
        /// exist, it duplicates the array and builds a new stream, reader and writer over the copy.
        /// The work buffer and its streams are not carried over; WorkBuffer recreates them on
        /// demand. Without a record array, the clone has no stream and its getters throw.
        /// </summary>
        [DB4RecordToolGend]
        public object Clone()
        {
            Prod1 rc = new Prod1();
            rc._DB4Rec_nVerN = this._DB4Rec_nVerN;
            rc._DB4Rec_nRecLth = this._DB4Rec_nRecLth;
            if (this._DB4Rec_baDataRecord != null)
            {
                // Array.Clone on a byte[] yields a separate array holding the same bytes, so
                // writes through either instance do not affect the other.
                rc._DB4Rec_baDataRecord = (byte[])this._DB4Rec_baDataRecord.Clone();
                // The MemoryStream wraps the copied array without copying again, so the clone's
                // accessors read and write rc._DB4Rec_baDataRecord directly.
                rc._DB4Rec_ms = new MemoryStream(rc._DB4Rec_baDataRecord);
                rc._DB4Rec_br = new BinaryReader(rc._DB4Rec_ms);
                rc._DB4Rec_bw = new BinaryWriter(rc._DB4Rec_ms);
            }
            return (rc);
        }




        #endregion

        /// <summary>
        /// Guard called by every getter except Recno's. It throws DB4Exception with the text
        /// DB4.LookUpExpString returns for GetNullRec when there is no stream. It tests only the
        /// stream, not the reader.
        /// </summary>
        internal void _DB4Rec_ChkNullGets()
        {
            if (_DB4Rec_ms == null)
                throw (new DB4Exception(DB4.LookUpExpString("GetNullRec")));
        }

        /// <summary>
        /// Guard called by every setter. nDeleted comes from the field's table entry, and any
        /// nonzero value throws with the SetDelFld text before anything is written. Otherwise, if
        /// there is no stream yet, SetEmpty is called, so the write that follows has a record to go
        /// into.
        /// </summary>
        internal void _DB4Rec_ChkEmpty(short nDeleted)
        {
            // The deleted check comes first, so a write to a deleted field fails even on a new
            // instance, without creating an empty record.
            if (nDeleted != 0)
                throw (new DB4Exception(DB4.LookUpExpString("SetDelFld")));
            if (_DB4Rec_ms == null) SetEmpty();
        }


    }
}
