/*
 * Maps one fixed-layout binary record of 123 bytes onto typed C# properties. Each property reads
 * or writes its bytes at a fixed offset through a MemoryStream, BinaryReader and BinaryWriter held
 * in instance fields, using static DB4 helpers. The static _DB4Rec_Flds table lists all 22 fields
 * in order, with offset, length, initializer and constant value. The interface members pass that
 * table and the stream fields, by reference where they must be filled, to DB4 for loading,
 * emptying, initializing and key extraction. The first 11 fields, 44 bytes, form the key, and
 * eight of them are constants served from the table rather than the buffer.
 */
#pragma warning disable 169
#pragma warning disable 414
#pragma warning disable 1591
#pragma warning disable 1573
#pragma warning disable 467

using System;
using System.IO;
using LANNOLOR.DB4CLR;

namespace RENREVIO.EzFeed.EzRecs{
    /// <summary>
    /// The Legacy flag on this attribute is repeated in _DB4Rec_bLegacy, which both the Legacy
    /// property and the persist-info attribute report, so a change to one must be made to the other
    /// as well.
    /// </summary>
    [DB4Record(Legacy = true)]
    public class sFdng:IDB4Record,ICloneable
    {
    	/// <summary>
    	/// The first eleven fields cover offsets 0 to 43 and carry KeyFieldNumber 1 to 11, which
    	/// together make the 44-byte key counted by _DB4Rec_nKeyLth. Those with a ConstValue get a
    	/// read-only property that returns the value stored in _DB4Rec_Flds and never touches the
    	/// record bytes.
    	/// </summary>
    	[DB4RecFld(DB4RecFldType.IntBE, ConstValue = 0, KeyFieldNumber = 1)]
        private DB4RF _locID;		//  0   0   0	locID

    	[DB4RecFld(DB4RecFldType.ShortBE, ConstValue = 0, KeyFieldNumber = 2)]
        private DB4RF _extraID1;		//  4   0   1	extraID1

    	/// <summary>
    	/// IsCorrectType relies on this constant: recType occupies bytes 6 and 7, and a record of
    	/// this kind is recognised by byte 7 holding 6.
    	/// </summary>
    	[DB4RecFld(DB4RecFldType.ShortBE, ConstValue = 6, KeyFieldNumber = 3)]
        private DB4RF _recType;		//  6   0   2	recType

    	/// <summary>
    	/// fdngID is the first key field that callers can set. It occupies bytes 8 to 11 and has no
    	/// ConstValue, so its table entry carries null instead of a constant.
    	/// </summary>
    	[DB4RecFld(DB4RecFldType.IntBE, KeyFieldNumber = 4)]
        private DB4RF _fdngID;		//  8   0   3	fdngID

    	[DB4RecFld(DB4RecFldType.IntBE, ConstValue = 0, KeyFieldNumber = 5)]
        private DB4RF _extraID2;		//  12   0   4	extraID2

    	/// <summary>
    	/// At 8 bytes, dateTime is the widest key field and occupies offsets 16 to 23, which moves
    	/// every later key field along by 8.
    	/// </summary>
    	[DB4RecFld(DB4RecFldType.LongBE, KeyFieldNumber = 6)]
        private DB4RF _dateTime;		//  16   0   5	dateTime

    	[DB4RecFld(DB4RecFldType.IntBE, ConstValue = 0, KeyFieldNumber = 7)]
        private DB4RF _extraID3;		//  24   0   6	extraID3

    	[DB4RecFld(DB4RecFldType.IntBE, ConstValue = 0, KeyFieldNumber = 8)]
        private DB4RF _extraID4;		//  28   0   7	extraID4

    	[DB4RecFld(DB4RecFldType.IntBE, ConstValue = 0, KeyFieldNumber = 9)]
        private DB4RF _extraID5;		//  32   0   8	extraID5

    	[DB4RecFld(DB4RecFldType.IntBE, ConstValue = 0, KeyFieldNumber = 10)]
        private DB4RF _extraID6;		//  36   0   9	extraID6

    	[DB4RecFld(DB4RecFldType.IntBE, ConstValue = 0, KeyFieldNumber = 11)]
        private DB4RF _extraID7;		//  40   0   10	extraID7

    	/// <summary>
    	/// The non-key fields start here at offset 44, right after the key. They use Int, Short,
    	/// String and Byte types instead of the BE variants and have no KeyFieldNumber, so
    	/// RetrieveKey's 44-byte key never includes them.
    	/// </summary>
    	[DB4RecFld(DB4RecFldType.Int)]
        private DB4RF _userID;		//  44   0   11	userID

    	[DB4RecFld(DB4RecFldType.Int)]
        private DB4RF _rtnLinkExclude;		//  48   0   12	rtnLinkExclude

    	[DB4RecFld(DB4RecFldType.Int)]
        private DB4RF _locked;		//  52   0   13	locked

    	[DB4RecFld(DB4RecFldType.Int)]
        private DB4RF _exclude3;		//  56   0   14	exclude3

    	[DB4RecFld(DB4RecFldType.Int)]
        private DB4RF _exclude4;		//  60   0   15	exclude4

    	[DB4RecFld(DB4RecFldType.Int)]
        private DB4RF _dispOrder;		//  64   0   16	dispOrder

    	[DB4RecFld(DB4RecFldType.Short)]
        private DB4RF _version;		//  68   0   17	version

    	[DB4RecFld(DB4RecFldType.Short)]
        private DB4RF _devicID;		//  70   0   18	devicID

    	/// <summary>
    	/// name takes 25 bytes at 72 to 96, so name2 begins at 72 + 25 = 97 and ends at 121.
    	/// </summary>
    	[DB4RecFld(DB4RecFldType.String, Length = 25)]
        private DB4RF _name;		//  72   0   19	name

    	[DB4RecFld(DB4RecFldType.String, Length = 25)]
        private DB4RF _name2;		//  97   0   20	name2

    	/// <summary>
    	/// deletedFlag is the last byte, at 122, so the layout ends at 122 + 1 = 123 bytes, which
    	/// is the value of _DB4Rec_nDefRecLth.
    	/// </summary>
    	[DB4RecFld(DB4RecFldType.Byte)]
        private DB4RF _deletedFlag;		//  122   0   21	deletedFlag

        // Definitions and Globals
        private const short _DB4Rec_nCurrVer = 1;   // Note: This needs to start at 1!
        /// <summary>
        /// Worked from the key fields: 4 + 2 + 2 + 4 + 4 + 8 + 5 × 4 = 44 bytes, which is also the
        /// offset where userID starts.
        /// </summary>
        private const short _DB4Rec_nKeyLth = 44;   // Also check for conflicting index tags!
        /// <summary>
        /// Counts the fields numbered 1 to 11 by KeyFieldNumber. InitKey passes this count so that
        /// only those fields are set up as the key.
        /// </summary>
        private const short _DB4Rec_nKeyFlds = 11;
        /// <summary>
        /// One per entry of _DB4Rec_Flds, with indices 0 to 21 as used by the property accessors
        /// and ItemArray.
        /// </summary>
        private const short _DB4Rec_nFlds = 22;
        /// <summary>
        /// Zero bit fields, which is why InitBitFldState, ResetBitFldState and InitUnusedBitFlds
        /// have empty bodies.
        /// </summary>
        private const short _DB4Rec_nBitFlds = 0;
        /// <summary>
        /// WorkBuffer adds these bytes to the length DB4.RecordLth reports for the field table when
        /// it sizes the preallocated buffer.
        /// </summary>
        private const short _DB4Rec_nExtraBytes = 50;
        /// <summary>
        /// Offset of the last field plus its size, 122 + 1. The RecordLth property returns this
        /// fixed value, not the length stored in _DB4Rec_nRecLth.
        /// </summary>
        private const short _DB4Rec_nDefRecLth = 123;
        /// <summary>
        /// Returned unchanged by RecordType and recorded in the persist-info attribute.
        /// </summary>
        private const string _DB4Rec_strRecType = "sFdng";
        private const bool _DB4Rec_bLegacy = true;
        /// <summary>
        /// Stream, reader and writer over the record currently held. Every non-constant getter
        /// checks _DB4Rec_ms for null and throws if it is null. SetByteArray, SetEmpty and
        /// Initialize receive all three by reference.
        /// </summary>
        private MemoryStream _DB4Rec_ms;
        private BinaryReader _DB4Rec_br;
        private BinaryWriter _DB4Rec_bw;
        // Globals used with ByteArrayNxt
        private short _DB4Rec_nVerN;
        /// <summary>
        /// Record bytes returned by SetEmpty and Initialize and passed by reference to
        /// SetByteArray. RetrieveKey reads the key from it, and Clone copies it deep.
        /// </summary>
        private byte[] _DB4Rec_baDataRecord;
        /// <summary>
        /// Length given by the caller of SetByteArray or SetByteArrayNxt. It is stored before the
        /// call, then passed by reference so DB4 can adjust it, and GetByteArray later hands it
        /// back through its out parameter.
        /// </summary>
        private short _DB4Rec_nRecLth;
        // Prealloc items
        private byte[] _DB4Rec_baWorkBuffer = null;     // Holds work buffer.
        /// <summary>
        /// These wrap _DB4Rec_baWorkBuffer and go only to SetByteArrayNxt, which passes them as
        /// null until WorkBuffer has been read at least once.
        /// </summary>
        private MemoryStream _DB4Rec_ms_prealloc;
        private BinaryReader _DB4Rec_br_prealloc;
        private BinaryWriter _DB4Rec_bw_prealloc;

        /// <summary>
        /// Checks only byte 7: the low byte of recType when it is stored big-endian at offsets 6
        /// and 7. Any array with byte 7 equal to 6 passes whatever byte 6 holds. A null array
        /// throws NullReferenceException, and one shorter than 8 bytes throws
        /// IndexOutOfRangeException.
        /// </summary>
        public bool IsCorrectType(byte[] aRec) {
            if (aRec[7] == 6) return true; else return false;
        }

        public void PostRead() {
        }

        /// <summary>
        /// Each _Index constant equals its field's position in _DB4Rec_Flds and in ItemArray. The
        /// accessors below index the table with literal numbers, so reordering fields means
        /// updating the table, these constants, the literals and ItemArray together.
        /// </summary>
        const short _DB4Rec_locID_Index = 0;
        [DB4RecordToolGendProp]
        public int locID__Length { get { return 4; } }
        [DB4RecordToolGendProp]
        public int locID__Reps { get { return 1; } }
        [DB4RecordToolGendProp]
        public int locID__RecordOffset { get { return 0; } }
        [DB4RecordToolGendProp]
        public bool locID__IsConstant { get { return true; } }
        [DB4RecordToolGendProp]
        public Type locID__Type { get { return Type.GetType("System.Int32"); } }
        [DB4RecordField]
        [DB4RecordToolGendProp]
        public int locID { get { return (int)_DB4Rec_Flds[0].oConstData; } }
        const short _DB4Rec_extraID1_Index = 1;
        [DB4RecordToolGendProp]
        public int extraID1__Length { get { return 2; } }
        [DB4RecordToolGendProp]
        public int extraID1__Reps { get { return 1; } }
        [DB4RecordToolGendProp]
        public int extraID1__RecordOffset { get { return 4; } }
        [DB4RecordToolGendProp]
        public bool extraID1__IsConstant { get { return true; } }
        [DB4RecordToolGendProp]
        public Type extraID1__Type { get { return Type.GetType("System.Int16"); } }
        [DB4RecordField]
        [DB4RecordToolGendProp]
        public short extraID1 { get { return (short)_DB4Rec_Flds[1].oConstData; } }
        const short _DB4Rec_recType_Index = 2;
        [DB4RecordToolGendProp]
        public int recType__Length { get { return 2; } }
        [DB4RecordToolGendProp]
        public int recType__Reps { get { return 1; } }
        [DB4RecordToolGendProp]
        public int recType__RecordOffset { get { return 6; } }
        [DB4RecordToolGendProp]
        public bool recType__IsConstant { get { return true; } }
        [DB4RecordToolGendProp]
        public Type recType__Type { get { return Type.GetType("System.Int16"); } }
        [DB4RecordField]
        [DB4RecordToolGendProp]
        public short recType { get { return (short)_DB4Rec_Flds[2].oConstData; } }
        const short _DB4Rec_fdngID_Index = 3;
        [DB4RecordToolGendProp]
        public int fdngID__Length { get { return 4; } }
        [DB4RecordToolGendProp]
        public int fdngID__Reps { get { return 1; } }
        [DB4RecordToolGendProp]
        public int fdngID__RecordOffset { get { return 8; } }
        [DB4RecordToolGendProp]
        public bool fdngID__IsConstant { get { return false; } }
        [DB4RecordToolGendProp]
        public Type fdngID__Type { get { return Type.GetType("System.Int32"); } }
        [DB4RecordField]
        [DB4RecordToolGendProp]
        public int fdngID { get {
            // Throws DB4Exception when no stream exists yet, instead of letting the reader fail on
            // a null stream.
            _DB4Rec_ChkNullGets();
            // The offset comes from the table entry (8), not from fdngID__RecordOffset, so only
            // the table controls where the bytes are read.
            return DB4.GetIntBE(_DB4Rec_Flds[3].nOffset, _DB4Rec_ms, _DB4Rec_br);
        }
        set {
            // _DB4Rec_ChkEmpty first rejects a field whose nDeletedVerN is nonzero, then creates
            // an empty record if none exists. Setting fdngID on a new instance therefore works
            // without a prior load.
            _DB4Rec_ChkEmpty(_DB4Rec_Flds[3].nDeletedVerN);
            // Writes 4 bytes at offset 8 with the BE writer, the same form the getter reads back
            // with GetIntBE.
            DB4.PutIntBE(_DB4Rec_Flds[3].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
        } }
        const short _DB4Rec_extraID2_Index = 4;
        [DB4RecordToolGendProp]
        public int extraID2__Length { get { return 4; } }
        [DB4RecordToolGendProp]
        public int extraID2__Reps { get { return 1; } }
        [DB4RecordToolGendProp]
        public int extraID2__RecordOffset { get { return 12; } }
        [DB4RecordToolGendProp]
        public bool extraID2__IsConstant { get { return true; } }
        [DB4RecordToolGendProp]
        public Type extraID2__Type { get { return Type.GetType("System.Int32"); } }
        [DB4RecordField]
        [DB4RecordToolGendProp]
        public int extraID2 { get { return (int)_DB4Rec_Flds[4].oConstData; } }
        const short _DB4Rec_dateTime_Index = 5;
        [DB4RecordToolGendProp]
        public int dateTime__Length { get { return 8; } }
        [DB4RecordToolGendProp]
        public int dateTime__Reps { get { return 1; } }
        [DB4RecordToolGendProp]
        public int dateTime__RecordOffset { get { return 16; } }
        [DB4RecordToolGendProp]
        public bool dateTime__IsConstant { get { return false; } }
        [DB4RecordToolGendProp]
        public Type dateTime__Type { get { return Type.GetType("System.Int64"); } }
        [DB4RecordField]
        [DB4RecordToolGendProp]
        public long dateTime { get {
            // Same guard as the other non-constant getters: no stream means DB4Exception.
            _DB4Rec_ChkNullGets();
            // Reads the 8-byte long at offsets 16 to 23 with the BE helper that matches PutLongBE
            // in the setter.
            return DB4.GetLongBE(_DB4Rec_Flds[5].nOffset, _DB4Rec_ms, _DB4Rec_br);
        }
        set {
            // The check runs before the write, so a field with a nonzero nDeletedVerN is refused
            // before any bytes change.
            _DB4Rec_ChkEmpty(_DB4Rec_Flds[5].nDeletedVerN);
            DB4.PutLongBE(_DB4Rec_Flds[5].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
        } }
        const short _DB4Rec_extraID3_Index = 6;
        [DB4RecordToolGendProp]
        public int extraID3__Length { get { return 4; } }
        [DB4RecordToolGendProp]
        public int extraID3__Reps { get { return 1; } }
        [DB4RecordToolGendProp]
        public int extraID3__RecordOffset { get { return 24; } }
        [DB4RecordToolGendProp]
        public bool extraID3__IsConstant { get { return true; } }
        [DB4RecordToolGendProp]
        public Type extraID3__Type { get { return Type.GetType("System.Int32"); } }
        [DB4RecordField]
        [DB4RecordToolGendProp]
        public int extraID3 { get { return (int)_DB4Rec_Flds[6].oConstData; } }
        const short _DB4Rec_extraID4_Index = 7;
        [DB4RecordToolGendProp]
        public int extraID4__Length { get { return 4; } }
        [DB4RecordToolGendProp]
        public int extraID4__Reps { get { return 1; } }
        [DB4RecordToolGendProp]
        public int extraID4__RecordOffset { get { return 28; } }
        [DB4RecordToolGendProp]
        public bool extraID4__IsConstant { get { return true; } }
        [DB4RecordToolGendProp]
        public Type extraID4__Type { get { return Type.GetType("System.Int32"); } }
        [DB4RecordField]
        [DB4RecordToolGendProp]
        public int extraID4 { get { return (int)_DB4Rec_Flds[7].oConstData; } }
        const short _DB4Rec_extraID5_Index = 8;
        [DB4RecordToolGendProp]
        public int extraID5__Length { get { return 4; } }
        [DB4RecordToolGendProp]
        public int extraID5__Reps { get { return 1; } }
        [DB4RecordToolGendProp]
        public int extraID5__RecordOffset { get { return 32; } }
        [DB4RecordToolGendProp]
        public bool extraID5__IsConstant { get { return true; } }
        [DB4RecordToolGendProp]
        public Type extraID5__Type { get { return Type.GetType("System.Int32"); } }
        [DB4RecordField]
        [DB4RecordToolGendProp]
        public int extraID5 { get { return (int)_DB4Rec_Flds[8].oConstData; } }
        const short _DB4Rec_extraID6_Index = 9;
        [DB4RecordToolGendProp]
        public int extraID6__Length { get { return 4; } }
        [DB4RecordToolGendProp]
        public int extraID6__Reps { get { return 1; } }
        [DB4RecordToolGendProp]
        public int extraID6__RecordOffset { get { return 36; } }
        [DB4RecordToolGendProp]
        public bool extraID6__IsConstant { get { return true; } }
        [DB4RecordToolGendProp]
        public Type extraID6__Type { get { return Type.GetType("System.Int32"); } }
        [DB4RecordField]
        [DB4RecordToolGendProp]
        public int extraID6 { get { return (int)_DB4Rec_Flds[9].oConstData; } }
        const short _DB4Rec_extraID7_Index = 10;
        [DB4RecordToolGendProp]
        public int extraID7__Length { get { return 4; } }
        [DB4RecordToolGendProp]
        public int extraID7__Reps { get { return 1; } }
        [DB4RecordToolGendProp]
        public int extraID7__RecordOffset { get { return 40; } }
        [DB4RecordToolGendProp]
        public bool extraID7__IsConstant { get { return true; } }
        [DB4RecordToolGendProp]
        public Type extraID7__Type { get { return Type.GetType("System.Int32"); } }
        [DB4RecordField]
        [DB4RecordToolGendProp]
        public int extraID7 { get { return (int)_DB4Rec_Flds[10].oConstData; } }
        const short _DB4Rec_userID_Index = 11;
        [DB4RecordToolGendProp]
        public int userID__Length { get { return 4; } }
        [DB4RecordToolGendProp]
        public int userID__Reps { get { return 1; } }
        [DB4RecordToolGendProp]
        public int userID__RecordOffset { get { return 44; } }
        [DB4RecordToolGendProp]
        public bool userID__IsConstant { get { return false; } }
        [DB4RecordToolGendProp]
        public Type userID__Type { get { return Type.GetType("System.Int32"); } }
        [DB4RecordField]
        [DB4RecordToolGendProp]
        public int userID { get {
            _DB4Rec_ChkNullGets();
            // Unlike the key fields, userID is read with GetInt rather than GetIntBE. The byte
            // order inside this field therefore differs from that of the key ints, and writes must
            // go through PutInt to match.
            return DB4.GetInt(_DB4Rec_Flds[11].nOffset, _DB4Rec_ms, _DB4Rec_br);
        }
        set {
            _DB4Rec_ChkEmpty(_DB4Rec_Flds[11].nDeletedVerN);
            DB4.PutInt(_DB4Rec_Flds[11].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
        } }
        const short _DB4Rec_rtnLinkExclude_Index = 12;
        [DB4RecordToolGendProp]
        public int rtnLinkExclude__Length { get { return 4; } }
        [DB4RecordToolGendProp]
        public int rtnLinkExclude__Reps { get { return 1; } }
        [DB4RecordToolGendProp]
        public int rtnLinkExclude__RecordOffset { get { return 48; } }
        [DB4RecordToolGendProp]
        public bool rtnLinkExclude__IsConstant { get { return false; } }
        [DB4RecordToolGendProp]
        public Type rtnLinkExclude__Type { get { return Type.GetType("System.Int32"); } }
        [DB4RecordField]
        [DB4RecordToolGendProp]
        public int rtnLinkExclude { get {
            _DB4Rec_ChkNullGets();
            // Same read and write pattern as userID, at offset 48. Only the table index changes
            // from one non-key int field to the next.
            return DB4.GetInt(_DB4Rec_Flds[12].nOffset, _DB4Rec_ms, _DB4Rec_br);
        }
        set {
            _DB4Rec_ChkEmpty(_DB4Rec_Flds[12].nDeletedVerN);
            DB4.PutInt(_DB4Rec_Flds[12].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
        } }
        const short _DB4Rec_locked_Index = 13;
        [DB4RecordToolGendProp]
        public int locked__Length { get { return 4; } }
        [DB4RecordToolGendProp]
        public int locked__Reps { get { return 1; } }
        [DB4RecordToolGendProp]
        public int locked__RecordOffset { get { return 52; } }
        [DB4RecordToolGendProp]
        public bool locked__IsConstant { get { return false; } }
        [DB4RecordToolGendProp]
        public Type locked__Type { get { return Type.GetType("System.Int32"); } }
        [DB4RecordField]
        [DB4RecordToolGendProp]
        public int locked { get {
            _DB4Rec_ChkNullGets();
            // locked reads its four bytes at offset 52 in the same non-BE form as the other
            // non-key ints.
            return DB4.GetInt(_DB4Rec_Flds[13].nOffset, _DB4Rec_ms, _DB4Rec_br);
        }
        set {
            _DB4Rec_ChkEmpty(_DB4Rec_Flds[13].nDeletedVerN);
            DB4.PutInt(_DB4Rec_Flds[13].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
        } }
        const short _DB4Rec_exclude3_Index = 14;
        [DB4RecordToolGendProp]
        public int exclude3__Length { get { return 4; } }
        [DB4RecordToolGendProp]
        public int exclude3__Reps { get { return 1; } }
        [DB4RecordToolGendProp]
        public int exclude3__RecordOffset { get { return 56; } }
        [DB4RecordToolGendProp]
        public bool exclude3__IsConstant { get { return false; } }
        [DB4RecordToolGendProp]
        public Type exclude3__Type { get { return Type.GetType("System.Int32"); } }
        [DB4RecordField]
        [DB4RecordToolGendProp]
        public int exclude3 { get {
            _DB4Rec_ChkNullGets();
            return DB4.GetInt(_DB4Rec_Flds[14].nOffset, _DB4Rec_ms, _DB4Rec_br);
        }
        set {
            _DB4Rec_ChkEmpty(_DB4Rec_Flds[14].nDeletedVerN);
            DB4.PutInt(_DB4Rec_Flds[14].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
        } }
        const short _DB4Rec_exclude4_Index = 15;
        [DB4RecordToolGendProp]
        public int exclude4__Length { get { return 4; } }
        [DB4RecordToolGendProp]
        public int exclude4__Reps { get { return 1; } }
        [DB4RecordToolGendProp]
        public int exclude4__RecordOffset { get { return 60; } }
        [DB4RecordToolGendProp]
        public bool exclude4__IsConstant { get { return false; } }
        [DB4RecordToolGendProp]
        public Type exclude4__Type { get { return Type.GetType("System.Int32"); } }
        [DB4RecordField]
        [DB4RecordToolGendProp]
        public int exclude4 { get {
            _DB4Rec_ChkNullGets();
            return DB4.GetInt(_DB4Rec_Flds[15].nOffset, _DB4Rec_ms, _DB4Rec_br);
        }
        set {
            _DB4Rec_ChkEmpty(_DB4Rec_Flds[15].nDeletedVerN);
            DB4.PutInt(_DB4Rec_Flds[15].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
        } }
        const short _DB4Rec_dispOrder_Index = 16;
        [DB4RecordToolGendProp]
        public int dispOrder__Length { get { return 4; } }
        [DB4RecordToolGendProp]
        public int dispOrder__Reps { get { return 1; } }
        [DB4RecordToolGendProp]
        public int dispOrder__RecordOffset { get { return 64; } }
        [DB4RecordToolGendProp]
        public bool dispOrder__IsConstant { get { return false; } }
        [DB4RecordToolGendProp]
        public Type dispOrder__Type { get { return Type.GetType("System.Int32"); } }
        [DB4RecordField]
        [DB4RecordToolGendProp]
        public int dispOrder { get {
            _DB4Rec_ChkNullGets();
            // dispOrder, at offset 64, is the last 4-byte int before the two shorts.
            return DB4.GetInt(_DB4Rec_Flds[16].nOffset, _DB4Rec_ms, _DB4Rec_br);
        }
        set {
            _DB4Rec_ChkEmpty(_DB4Rec_Flds[16].nDeletedVerN);
            DB4.PutInt(_DB4Rec_Flds[16].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
        } }
        const short _DB4Rec_version_Index = 17;
        [DB4RecordToolGendProp]
        public int version__Length { get { return 2; } }
        [DB4RecordToolGendProp]
        public int version__Reps { get { return 1; } }
        [DB4RecordToolGendProp]
        public int version__RecordOffset { get { return 68; } }
        [DB4RecordToolGendProp]
        public bool version__IsConstant { get { return false; } }
        [DB4RecordToolGendProp]
        public Type version__Type { get { return Type.GetType("System.Int16"); } }
        [DB4RecordField]
        [DB4RecordToolGendProp]
        public short version { get {
            _DB4Rec_ChkNullGets();
            // Two bytes at offset 68. This field lives inside the record data and is separate from
            // RecVer, which reports the version that SetByteArray received.
            return DB4.GetShort(_DB4Rec_Flds[17].nOffset, _DB4Rec_ms, _DB4Rec_br);
        }
        set {
            _DB4Rec_ChkEmpty(_DB4Rec_Flds[17].nDeletedVerN);
            DB4.PutShort(_DB4Rec_Flds[17].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
        } }
        const short _DB4Rec_devicID_Index = 18;
        [DB4RecordToolGendProp]
        public int devicID__Length { get { return 2; } }
        [DB4RecordToolGendProp]
        public int devicID__Reps { get { return 1; } }
        [DB4RecordToolGendProp]
        public int devicID__RecordOffset { get { return 70; } }
        [DB4RecordToolGendProp]
        public bool devicID__IsConstant { get { return false; } }
        [DB4RecordToolGendProp]
        public Type devicID__Type { get { return Type.GetType("System.Int16"); } }
        [DB4RecordField]
        [DB4RecordToolGendProp]
        public short devicID { get {
            _DB4Rec_ChkNullGets();
            // Reads the 2-byte short at offset 70, which ends just before name begins at 72.
            return DB4.GetShort(_DB4Rec_Flds[18].nOffset, _DB4Rec_ms, _DB4Rec_br);
        }
        set {
            _DB4Rec_ChkEmpty(_DB4Rec_Flds[18].nDeletedVerN);
            DB4.PutShort(_DB4Rec_Flds[18].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
        } }
        const short _DB4Rec_name_Index = 19;
        [DB4RecordToolGendProp]
        public int name__Length { get { return 25; } }
        [DB4RecordToolGendProp]
        public int name__Reps { get { return 1; } }
        [DB4RecordToolGendProp]
        public int name__RecordOffset { get { return 72; } }
        [DB4RecordToolGendProp]
        public bool name__IsConstant { get { return false; } }
        [DB4RecordToolGendProp]
        public Type name__Type { get { return Type.GetType("System.String"); } }
        [DB4RecordField]
        [DB4RecordToolGendProp]
        public string name { get {
            _DB4Rec_ChkNullGets();
            // Passes the table's nLth of 25 so the read stays within bytes 72 to 96 and doesn't
            // run into name2.
            return DB4.GetASCIIZString(_DB4Rec_Flds[19].nOffset, _DB4Rec_Flds[19].nLth, _DB4Rec_ms, _DB4Rec_br);
        }
        set {
            _DB4Rec_ChkEmpty(_DB4Rec_Flds[19].nDeletedVerN);
            // The setter passes the same 25-byte bound, which keeps writes to name inside its own
            // slot.
            DB4.PutASCIIZString(_DB4Rec_Flds[19].nOffset, _DB4Rec_Flds[19].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
        } }
        const short _DB4Rec_name2_Index = 20;
        [DB4RecordToolGendProp]
        public int name2__Length { get { return 25; } }
        [DB4RecordToolGendProp]
        public int name2__Reps { get { return 1; } }
        [DB4RecordToolGendProp]
        public int name2__RecordOffset { get { return 97; } }
        [DB4RecordToolGendProp]
        public bool name2__IsConstant { get { return false; } }
        [DB4RecordToolGendProp]
        public Type name2__Type { get { return Type.GetType("System.String"); } }
        [DB4RecordField]
        [DB4RecordToolGendProp]
        public string name2 { get {
            _DB4Rec_ChkNullGets();
            // Same bounded read as name, limited to bytes 97 to 121.
            return DB4.GetASCIIZString(_DB4Rec_Flds[20].nOffset, _DB4Rec_Flds[20].nLth, _DB4Rec_ms, _DB4Rec_br);
        }
        set {
            _DB4Rec_ChkEmpty(_DB4Rec_Flds[20].nDeletedVerN);
            DB4.PutASCIIZString(_DB4Rec_Flds[20].nOffset, _DB4Rec_Flds[20].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
        } }
        const short _DB4Rec_deletedFlag_Index = 21;
        [DB4RecordToolGendProp]
        public int deletedFlag__Length { get { return 1; } }
        [DB4RecordToolGendProp]
        public int deletedFlag__Reps { get { return 1; } }
        [DB4RecordToolGendProp]
        public int deletedFlag__RecordOffset { get { return 122; } }
        [DB4RecordToolGendProp]
        public bool deletedFlag__IsConstant { get { return false; } }
        [DB4RecordToolGendProp]
        public System.Type deletedFlag__Type { get { return Type.GetType("System.Byte"); } }
        [DB4RecordField]
        [DB4RecordToolGendProp]
        public byte deletedFlag { get {
            _DB4Rec_ChkNullGets();
            // Reads the single byte at offset 122. This value is ordinary record data, separate
            // from the nDeletedVerN check that guards the setter.
            return DB4.GetByte(_DB4Rec_Flds[21].nOffset, _DB4Rec_ms, _DB4Rec_br);
        }
        set {
            // The guard tests the table's nDeletedVerN for this field, not the current value of
            // deletedFlag. A record whose flag byte is set can still be rewritten through this
            // setter.
            _DB4Rec_ChkEmpty(_DB4Rec_Flds[21].nDeletedVerN);
            DB4.PutByte(_DB4Rec_Flds[21].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
        } }

        private void _DB4Rec_DummyToPreventUnreferencedSymbols() {
            _locID.dummy = 0;
            _extraID1.dummy = 0;
            _recType.dummy = 0;
            _fdngID.dummy = 0;
            _extraID2.dummy = 0;
            _dateTime.dummy = 0;
            _extraID3.dummy = 0;
            _extraID4.dummy = 0;
            _extraID5.dummy = 0;
            _extraID6.dummy = 0;
            _extraID7.dummy = 0;
            _userID.dummy = 0;
            _rtnLinkExclude.dummy = 0;
            _locked.dummy = 0;
            _exclude3.dummy = 0;
            _exclude4.dummy = 0;
            _dispOrder.dummy = 0;
            _version.dummy = 0;
            _devicID.dummy = 0;
            _name.dummy = 0;
            _name2.dummy = 0;
            _deletedFlag.dummy = 0;
        }

        [DB4RecordToolGend]
        public void SetByteArray(byte[] aRec,short nRecLth) {
            // The length is stored first because DB4.SetByteArray receives it by reference, along
            // with the stream, reader, writer, version and data array. It can then both use the
            // caller's value and adjust it, while the table and this give it the layout.
            _DB4Rec_nRecLth = nRecLth;
            DB4.SetByteArray(aRec,ref _DB4Rec_nRecLth,ref _DB4Rec_ms,ref _DB4Rec_br,ref _DB4Rec_bw,ref _DB4Rec_nVerN,_DB4Rec_nCurrVer,ref _DB4Rec_baDataRecord,this,_DB4Rec_Flds);
        }

        [DB4RecordToolGend]
        public void SetByteArrayNxt(byte[] aRec,short nRecLth) {
            // Same as SetByteArray, but the preallocated stream, reader and writer are passed too.
            // These are null unless WorkBuffer has already been read on this instance.
            _DB4Rec_nRecLth = nRecLth;
            DB4.SetByteArray(aRec,ref _DB4Rec_nRecLth,ref _DB4Rec_ms,ref _DB4Rec_br,ref _DB4Rec_bw,ref _DB4Rec_nVerN,_DB4Rec_nCurrVer,ref _DB4Rec_baDataRecord,this,_DB4Rec_Flds,_DB4Rec_ms_prealloc, _DB4Rec_br_prealloc, _DB4Rec_bw_prealloc);
        }

        [DB4RecordToolGend]
        public short RecVer {
            // Version received during the last SetByteArray or SetByteArrayNxt, or 0 if none has
            // run.
            get { return _DB4Rec_nVerN; }
        }

        [DB4RecordToolGend]
        public short RecDefVer {
            // Fixed definition version 1, which GetByteArray passes to DB4 when it produces bytes.
            get { return _DB4Rec_nCurrVer; }
        }

        [DB4RecordToolGend]
        public short KeyLth {
            // Returns 44, the byte count of key fields 1 to 11.
            get { return _DB4Rec_nKeyLth; }
        }

        [DB4RecordToolGend]
        public bool Legacy {
            get { return _DB4Rec_bLegacy; }
        }

        [DB4RecordToolGend]
        public byte[] WorkBuffer {
            // Allocates lazily: the first read builds the buffer and the stream, reader and writer
            // over it, and later reads return the same array.
            get {
                if (_DB4Rec_baWorkBuffer == null) {
                    // With the table's length plus 50 extra bytes, a table length of 123 would
                    // give a 173-byte buffer.
                    _DB4Rec_baWorkBuffer = new byte[DB4.RecordLth(_DB4Rec_Flds)+_DB4Rec_nExtraBytes];
                    _DB4Rec_ms_prealloc = new MemoryStream(_DB4Rec_baWorkBuffer);
                    _DB4Rec_br_prealloc = new BinaryReader(_DB4Rec_ms_prealloc);
                    _DB4Rec_bw_prealloc = new BinaryWriter(_DB4Rec_ms_prealloc);
                }
                return _DB4Rec_baWorkBuffer;
            }
        }

        [DB4RecordToolGend]
        public byte[] GetByteArray(out short nRecLth) {
            // The out length is the one stored by SetByteArray, SetByteArrayNxt, SetEmpty or
            // Initialize. The array comes from DB4 with the current definition version 1 and key
            // length 44, not with RecVer.
            nRecLth = _DB4Rec_nRecLth;
            return DB4.GetByteArray(this,_DB4Rec_nCurrVer,_DB4Rec_nKeyLth);
        }

        [DB4RecordToolGend]
        public void InitConstants() {
            // Passes this so DB4 can reach the record's table and streams through the interface
            // members.
            DB4.InitConstants(this);
        }

        [DB4RecordToolGend]
        public byte[] RetrieveKey() {
            // Extracts the key from _DB4Rec_baDataRecord using the 44-byte key length. The
            // constant key fields therefore count as whatever bytes the record holds at offsets 0
            // to 43.
            return DB4.RetrieveKey(_DB4Rec_baDataRecord,_DB4Rec_nKeyLth,this);
        }

        [DB4RecordToolGend]
        public void SetEmpty() {
            // The returned array replaces _DB4Rec_baDataRecord. The stream, reader, writer and
            // length are passed by reference so all of them describe the same new record.
            _DB4Rec_baDataRecord = DB4.SetEmpty(_DB4Rec_Flds,ref _DB4Rec_ms,ref _DB4Rec_br,ref _DB4Rec_bw,ref _DB4Rec_nRecLth);
        }

        [DB4RecordToolGend]
        public void Initialize() {
            // Like SetEmpty, but this is passed as well, and the returned array becomes the record
            // held by this instance.
            _DB4Rec_baDataRecord = DB4.Initialize(_DB4Rec_Flds,ref _DB4Rec_ms, ref _DB4Rec_br,ref _DB4Rec_bw,this,ref _DB4Rec_nRecLth);
        }

        [DB4RecordToolGend]
        public void InitBitFldState(short nIndex) {
        }

        [DB4RecordToolGend]
        public void ResetBitFldState(short nIndex) {
        }

        [DB4RecordToolGend]
        public void InitKey() {
            // Makes sure a record exists before DB4.InitKey writes into it through the stream,
            // reader and writer.
            if (_DB4Rec_ms == null) SetEmpty();
            // Only the first _DB4Rec_nKeyFlds (11) table entries are key fields, so that count
            // goes along with the table.
            DB4.InitKey(_DB4Rec_Flds,_DB4Rec_nKeyFlds,_DB4Rec_ms,_DB4Rec_br,_DB4Rec_bw,this);
        }

        [DB4RecordToolGend]
        public void InitUnusedBitFlds() {
        }

        [DB4RecordToolGend]
        public DB4Fld[] RecordFieldArray {
            get { return _DB4Rec_Flds; }
        }

        [DB4RecordToolGend]
        public short ExtraBytes {
            get { return _DB4Rec_nExtraBytes; }
        }

        [DB4RecordToolGend]
        public short RecordLth {
            // The fixed 123-byte definition length, which can differ from the length supplied at
            // load time and returned by GetByteArray.
            get { return _DB4Rec_nDefRecLth; }
        }

        [DB4RecordToolGend]
        public string RecordType {
            get { return _DB4Rec_strRecType; }
        }

        [DB4RecordToolGend]
        public MemoryStream MemStream {
            // MemStream, BReader and BWriter expose the live objects behind the properties. All
            // three are null until a record exists, and a seek or write through them moves the
            // same position the accessors use.
            get { return _DB4Rec_ms; }
        }

        [DB4RecordToolGend]
        public BinaryReader BReader {
            get { return _DB4Rec_br; }
        }

        [DB4RecordToolGend]
        public BinaryWriter BWriter {
            get { return _DB4Rec_bw; }
        }

        [DB4RecordToolGend]
        public byte[] ByteArray {
            // Returns the held array without copying, so callers see and can change the same bytes
            // this instance holds.
            get { return _DB4Rec_baDataRecord; }
        }

        [DB4RecordToolGend]
        public short CountKeyFields {
            get { return _DB4Rec_nKeyFlds; }
        }

        [DB4RecordToolGend]
        public object[] ItemArray {
            // Builds 22 boxed values in table order. The constant entries come from the table, but
            // fdngID and every later getter throw DB4Exception if no record is loaded, so reading
            // this property needs a record first.
            get { return new object[]{locID,extraID1,recType,fdngID,extraID2,dateTime,extraID3,extraID4,extraID5,extraID6,extraID7,userID,rtnLinkExclude,locked,exclude3,exclude4,dispOrder,version,devicID,name,name2,deletedFlag}; }
            set {
                // Only the 13 settable positions (3, 5 and 11 to 21) are written, and the constant
                // positions in the array are ignored. The array needs at least 22 items, each
                // boxed as the exact field type: a boxed int at position 5 throws
                // InvalidCastException because dateTime needs a long.
                fdngID = (int)value[3];
                // Values are written one by one in this order, so if a later cast or setter
                // throws, the fields already written keep their new values.
                dateTime = (long)value[5];
                userID = (int)value[11];
                rtnLinkExclude = (int)value[12];
                locked = (int)value[13];
                exclude3 = (int)value[14];
                exclude4 = (int)value[15];
                dispOrder = (int)value[16];
                version = (short)value[17];
                devicID = (short)value[18];
                name = (string)value[19];
                name2 = (string)value[20];
                deletedFlag = (byte)value[21];
            }
        }

		[DB4RecordToolGend]
		public object Clone(){
			// Builds a new instance and copies its version and length by assigning private fields
			// directly, without loading through DB4.
			sFdng WpTempRec = new sFdng();
			WpTempRec._DB4Rec_nVerN = _DB4Rec_nVerN;
			WpTempRec._DB4Rec_nRecLth = _DB4Rec_nRecLth;
			// With no data array on the source, the clone also gets no stream. Its non-constant
			// getters then throw until a record is loaded or set.
			if (_DB4Rec_baDataRecord!= null){
			// The data array is copied, and the new stream, reader and writer wrap the copy, so
			// writes through the clone never reach the source's bytes.
			WpTempRec._DB4Rec_baDataRecord = (byte[]) _DB4Rec_baDataRecord.Clone();
			WpTempRec._DB4Rec_ms = new MemoryStream(WpTempRec._DB4Rec_baDataRecord);
			WpTempRec._DB4Rec_br = new BinaryReader(WpTempRec._DB4Rec_ms);
			WpTempRec._DB4Rec_bw = new BinaryWriter(WpTempRec._DB4Rec_ms);
			}
			// The work buffer and prealloc streams are not copied. The clone builds its own the
			// first time its WorkBuffer is read.
			return WpTempRec;
		}

		internal void _DB4Rec_ChkNullGets() {
			// Raised by every non-constant getter when no stream exists, with the message text
			// from DB4.LookUpExpString.
			if(_DB4Rec_ms == null) throw new DB4Exception(DB4.LookUpExpString("GetNullRec"));
		}
		internal void _DB4Rec_ChkEmpty(short nDeleted) {
			// The deleted check comes before the null check, so a refused field throws without
			// creating an empty record as a side effect.
			if(nDeleted != 0) throw new DB4Exception(DB4.LookUpExpString("SetDelFld"));
			// Lets a setter work on a new instance: SetEmpty supplies the record bytes and streams
			// before the caller's write goes ahead.
			if(_DB4Rec_ms == null) SetEmpty();
		}
        // Persist Info
        [DB4RecordPersistRecInfo(_DB4Rec_nKeyLth, _DB4Rec_nCurrVer, _DB4Rec_nKeyFlds, _DB4Rec_nExtraBytes, _DB4Rec_strRecType, _DB4Rec_nFlds, _DB4Rec_bLegacy)]
        [DB4RecordPersistFldInfo(0,   4,  0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.IntBE,   0, "locID", "locID", "System.Int32", "locID", false, 1, false, false, 0, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfo(4,   2,  0, "LANNOLOR.DB4CLR.DB4.InitConstInt16BE", DB4RecFldType.ShortBE, 0, "extraID1", "extraID1", "System.Int16", "extraID1", false, 2, false, false, 1, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfo(6,   2,  0, "LANNOLOR.DB4CLR.DB4.InitConstInt16BE", DB4RecFldType.ShortBE, 6, "recType", "recType", "System.Int16", "recType", false, 3, false, false, 2, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfo(8,   4,  0, "LANNOLOR.DB4CLR.DB4.InitZero",         DB4RecFldType.IntBE,   typeof(DB4RecordNullPlaceHolder), "fdngID", "fdngID", "System.Int32", "fdngID", false, 4, false, false, 3, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfo(12,  4,  0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.IntBE,   0, "extraID2", "extraID2", "System.Int32", "extraID2", false, 5, false, false, 4, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfo(16,  8,  0, "LANNOLOR.DB4CLR.DB4.InitZero",         DB4RecFldType.LongBE,  typeof(DB4RecordNullPlaceHolder), "dateTime", "dateTime", "System.Int64", "dateTime", false, 6, false, false, 5, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfo(24,  4,  0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.IntBE,   0, "extraID3", "extraID3", "System.Int32", "extraID3", false, 7, false, false, 6, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfo(28,  4,  0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.IntBE,   0, "extraID4", "extraID4", "System.Int32", "extraID4", false, 8, false, false, 7, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfo(32,  4,  0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.IntBE,   0, "extraID5", "extraID5", "System.Int32", "extraID5", false, 9, false, false, 8, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfo(36,  4,  0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.IntBE,   0, "extraID6", "extraID6", "System.Int32", "extraID6", false, 10, false, false, 9, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfo(40,  4,  0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.IntBE,   0, "extraID7", "extraID7", "System.Int32", "extraID7", false, 11, false, false, 10, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfo(44,  4,  0, "LANNOLOR.DB4CLR.DB4.InitZero",         DB4RecFldType.Int,     typeof(DB4RecordNullPlaceHolder), "userID", "userID", "System.Int32", "userID", false, 0, false, false, 11, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfo(48,  4,  0, "LANNOLOR.DB4CLR.DB4.InitZero",         DB4RecFldType.Int,     typeof(DB4RecordNullPlaceHolder), "rtnLinkExclude", "rtnLinkExclude", "System.Int32", "rtnLinkExclude", false, 0, false, false, 12, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfo(52,  4,  0, "LANNOLOR.DB4CLR.DB4.InitZero",         DB4RecFldType.Int,     typeof(DB4RecordNullPlaceHolder), "locked", "locked", "System.Int32", "locked", false, 0, false, false, 13, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfo(56,  4,  0, "LANNOLOR.DB4CLR.DB4.InitZero",         DB4RecFldType.Int,     typeof(DB4RecordNullPlaceHolder), "exclude3", "exclude3", "System.Int32", "exclude3", false, 0, false, false, 14, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfo(60,  4,  0, "LANNOLOR.DB4CLR.DB4.InitZero",         DB4RecFldType.Int,     typeof(DB4RecordNullPlaceHolder), "exclude4", "exclude4", "System.Int32", "exclude4", false, 0, false, false, 15, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfo(64,  4,  0, "LANNOLOR.DB4CLR.DB4.InitZero",         DB4RecFldType.Int,     typeof(DB4RecordNullPlaceHolder), "dispOrder", "dispOrder", "System.Int32", "dispOrder", false, 0, false, false, 16, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfo(68,  2,  0, "LANNOLOR.DB4CLR.DB4.InitZero",         DB4RecFldType.Short,   typeof(DB4RecordNullPlaceHolder), "version", "version", "System.Int16", "version", false, 0, false, false, 17, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfo(70,  2,  0, "LANNOLOR.DB4CLR.DB4.InitZero",         DB4RecFldType.Short,   typeof(DB4RecordNullPlaceHolder), "devicID", "devicID", "System.Int16", "devicID", false, 0, false, false, 18, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfo(72,  25, 0, "LANNOLOR.DB4CLR.DB4.InitZero",         DB4RecFldType.String,  typeof(DB4RecordNullPlaceHolder), "name", "name", "System.String", "name", false, 0, false, false, 19, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfo(97,  25, 0, "LANNOLOR.DB4CLR.DB4.InitZero",         DB4RecFldType.String,  typeof(DB4RecordNullPlaceHolder), "name2", "name2", "System.String", "name2", false, 0, false, false, 20, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfo(122, 1,  0, "LANNOLOR.DB4CLR.DB4.InitZero",         DB4RecFldType.Byte,    typeof(DB4RecordNullPlaceHolder), "deletedFlag", "deletedFlag", "System.Byte", "deletedFlag", false, 0, false, false, 21, "", "", "", "", "", "", 1)]
		private static DB4Fld[] _DB4Rec_Flds = {
			new DB4Fld( // #0     0   4   0 	1	locID	  #         locID                	DB4.InitConstInt32BE
				0, 4, 0, DB4.InitConstInt32BE, 0, "locID", "locID", Type.GetType("System.Int32"), 0, 1, 4
			), // locID- Size= 4 Offset=0 F#= 0  KeyFld#= 1
			new DB4Fld( // #1     4   2   0 	2	extraID1	  #         extraID1             	DB4.InitConstInt16BE
				4, 2, 0, DB4.InitConstInt16BE, (short)0, "extraID1", "extraID1", Type.GetType("System.Int16"), 0, 1, 2
			), // extraID1- Size= 2 Offset=4 F#= 1  KeyFld#= 2
			new DB4Fld( // #2     6   2   0 	3	recType	  #         recType              	DB4.InitConstInt16BE
				6, 2, 0, DB4.InitConstInt16BE, (short)6, "recType", "recType", Type.GetType("System.Int16"), 0, 1, 2
			), // recType- Size= 2 Offset=6 F#= 2  KeyFld#= 3
			new DB4Fld( // #3     8   4   0 	4	fdngID	  #         fdngID               	DB4.InitZero
				8, 4, 0, DB4.InitZero, null, "fdngID", "fdngID", Type.GetType("System.Int32"), 0, 1, 4
			), // fdngID- Size= 4 Offset=8 F#= 3  KeyFld#= 4
			new DB4Fld( // #4     12   4   0 	5	extraID2	  #         extraID2             	DB4.InitConstInt32BE
				12, 4, 0, DB4.InitConstInt32BE, 0, "extraID2", "extraID2", Type.GetType("System.Int32"), 0, 1, 4
			), // extraID2- Size= 4 Offset=12 F#= 4  KeyFld#= 5
			new DB4Fld( // #5     16   8   0 	6	dateTime	  #         dateTime             	DB4.InitZero
				16, 8, 0, DB4.InitZero, null, "dateTime", "dateTime", Type.GetType("System.Int64"), 0, 1, 8
			), // dateTime- Size= 8 Offset=16 F#= 5  KeyFld#= 6
			new DB4Fld( // #6     24   4   0 	7	extraID3	  #         extraID3             	DB4.InitConstInt32BE
				24, 4, 0, DB4.InitConstInt32BE, 0, "extraID3", "extraID3", Type.GetType("System.Int32"), 0, 1, 4
			), // extraID3- Size= 4 Offset=24 F#= 6  KeyFld#= 7
			new DB4Fld( // #7     28   4   0 	8	extraID4	  #         extraID4             	DB4.InitConstInt32BE
				28, 4, 0, DB4.InitConstInt32BE, 0, "extraID4", "extraID4", Type.GetType("System.Int32"), 0, 1, 4
			), // extraID4- Size= 4 Offset=28 F#= 7  KeyFld#= 8
			new DB4Fld( // #8     32   4   0 	9	extraID5	  #         extraID5             	DB4.InitConstInt32BE
				32, 4, 0, DB4.InitConstInt32BE, 0, "extraID5", "extraID5", Type.GetType("System.Int32"), 0, 1, 4
			), // extraID5- Size= 4 Offset=32 F#= 8  KeyFld#= 9
			new DB4Fld( // #9     36   4   0 	10	extraID6	  #         extraID6             	DB4.InitConstInt32BE
				36, 4, 0, DB4.InitConstInt32BE, 0, "extraID6", "extraID6", Type.GetType("System.Int32"), 0, 1, 4
			), // extraID6- Size= 4 Offset=36 F#= 9  KeyFld#= 10
			new DB4Fld( // #10     40   4   0 	11	extraID7	  #         extraID7             	DB4.InitConstInt32BE
				40, 4, 0, DB4.InitConstInt32BE, 0, "extraID7", "extraID7", Type.GetType("System.Int32"), 0, 1, 4
			), // extraID7- Size= 4 Offset=40 F#= 10  KeyFld#= 11
			new DB4Fld( // #11     44   4   0 	-1	userID	  #         userID               	DB4.InitZero
				44, 4, 0, DB4.InitZero, null, "userID", "userID", Type.GetType("System.Int32"), 0, 1, 4
			), // userID- Size= 4 Offset=44 F#= 11  KeyFld#= None
			new DB4Fld( // #12     48   4   0 	-1	rtnLinkExclude	  #         rtnLinkExclude       	DB4.InitZero
				48, 4, 0, DB4.InitZero, null, "rtnLinkExclude", "rtnLinkExclude", Type.GetType("System.Int32"), 0, 1, 4
			), // rtnLinkExclude- Size= 4 Offset=48 F#= 12  KeyFld#= None
			new DB4Fld( // #13     52   4   0 	-1	locked	  #         locked               	DB4.InitZero
				52, 4, 0, DB4.InitZero, null, "locked", "locked", Type.GetType("System.Int32"), 0, 1, 4
			), // locked- Size= 4 Offset=52 F#= 13  KeyFld#= None
			new DB4Fld( // #14     56   4   0 	-1	exclude3	  #         exclude3             	DB4.InitZero
				56, 4, 0, DB4.InitZero, null, "exclude3", "exclude3", Type.GetType("System.Int32"), 0, 1, 4
			), // exclude3- Size= 4 Offset=56 F#= 14  KeyFld#= None
			new DB4Fld( // #15     60   4   0 	-1	exclude4	  #         exclude4             	DB4.InitZero
				60, 4, 0, DB4.InitZero, null, "exclude4", "exclude4", Type.GetType("System.Int32"), 0, 1, 4
			), // exclude4- Size= 4 Offset=60 F#= 15  KeyFld#= None
			new DB4Fld( // #16     64   4   0 	-1	dispOrder	  #         dispOrder            	DB4.InitZero
				64, 4, 0, DB4.InitZero, null, "dispOrder", "dispOrder", Type.GetType("System.Int32"), 0, 1, 4
			), // dispOrder- Size= 4 Offset=64 F#= 16  KeyFld#= None
			new DB4Fld( // #17     68   2   0 	-1	version	  #         version              	DB4.InitZero
				68, 2, 0, DB4.InitZero, null, "version", "version", Type.GetType("System.Int16"), 0, 1, 2
			), // version- Size= 2 Offset=68 F#= 17  KeyFld#= None
			new DB4Fld( // #18     70   2   0 	-1	devicID	  #         devicID              	DB4.InitZero
				70, 2, 0, DB4.InitZero, null, "devicID", "devicID", Type.GetType("System.Int16"), 0, 1, 2
			), // devicID- Size= 2 Offset=70 F#= 18  KeyFld#= None
			new DB4Fld( // #19     72   25   0 	-1	name	  #         name                 	DB4.InitZero
				72, 25, 0, DB4.InitZero, null, "name", "name", Type.GetType("System.String"), 0, 1, 25
			), // name- Size= 25 Offset=72 F#= 19  KeyFld#= None
			new DB4Fld( // #20     97   25   0 	-1	name2	  #         name2                	DB4.InitZero
				97, 25, 0, DB4.InitZero, null, "name2", "name2", Type.GetType("System.String"), 0, 1, 25
			), // name2- Size= 25 Offset=97 F#= 20  KeyFld#= None
			new DB4Fld( // #21     122   1   0 	-1	deletedFlag	  #         deletedFlag          	DB4.InitZero
				122, 1, 0, DB4.InitZero, null, "deletedFlag", "deletedFlag", Type.GetType("System.Byte"), 0, 1, 1
			), // deletedFlag- Size= 1 Offset=122 F#= 21  KeyFld#= None
		};

    }
}
