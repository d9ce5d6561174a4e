/*
 * Maps one binary record onto typed properties, one per field. The record is held in a shared
 * stream with a reader and a writer. Each field has generated properties for its length,
 * repetition count, offset, constancy and type. The fields are packed back to back and fill bytes
 * 0 through 103, each offset being the previous offset plus the previous length. Fields flagged
 * constant are served from oConstData in the _DB4Rec_Flds table and have no setter, while the rest
 * read or write the stream at the table's nOffset through DB4 helpers, calling _DB4Rec_ChkNullGets
 * before each read and _DB4Rec_ChkEmpty before each write.
 */
using System;
using LANNOLOR.DB4CLR;

namespace RENREVIO.EzFeed.EzRecs
{
    public partial class sDeviceSettings : IDB4Record, ICloneable
    {
        /// <summary>
        /// Returns true only when the byte at index 7 equals 72, and false for every other value.
        /// Index 7 is the second byte of the two-byte recType field at offsets 6 and 7, so the test
        /// looks at a raw byte rather than the decoded Int16. The array must hold at least 8 bytes:
        /// nothing checks length or null first, so a shorter array throws IndexOutOfRangeException
        /// and a null one throws NullReferenceException.
        /// </summary>
        public bool IsCorrectType(byte[] aRec)
        {
            // The comparison works only on the passed array, so no stream, reader or field table
            // has to be set up before this is called.
            if (aRec[7] == 72)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        public void PostRead()
        {
            
        }

        /// <summary>
        /// Each field gets five generated metadata properties, with the suffixes __Length, __Reps,
        /// __RecordOffset, __IsConstant and __Type, followed by the field property itself. All of
        /// them return fixed values, and the value getters read offsets from _DB4Rec_Flds rather
        /// than from __RecordOffset, so a layout change has to be made in both places.
        /// </summary>
        [DB4RecordToolGendProp]
        public int locID__Length { get { return 4; } }

        /// <summary>
        /// Reps of 1 marks a single value rather than a repeated run; every field in this class has
        /// Reps 1, so Length is also the field's whole byte span.
        /// </summary>
        [DB4RecordToolGendProp]
        public int locID__Reps { get { return 1; } }

        [DB4RecordToolGendProp]
        public int locID__RecordOffset { get { return 0; } }

        /// <summary>
        /// True means the value property reads oConstData from the field table instead of the
        /// stream and exposes no setter.
        /// </summary>
        [DB4RecordToolGendProp]
        public bool locID__IsConstant { get { return true; } }

        /// <summary>
        /// Type.GetType resolves a core-library name without an assembly qualifier; the name has to
        /// match the declared type of the value property, here Int32 for locID.
        /// </summary>
        [DB4RecordToolGendProp]
        public Type locID__Type { get { return Type.GetType("System.Int32"); } }

        [DB4RecordToolGendProp]
        [DB4RecordField]
        public int locID
        {
            get
            {
                // The value comes from the boxed oConstData of slot 0, not from the stream, so no
                // null guard runs. The unboxing cast needs the box to hold exactly an Int32; a
                // boxed Int16 or Int64 there would throw InvalidCastException.
                return (int)_DB4Rec_Flds[0].oConstData;
            }
        }

        [DB4RecordToolGendProp]
        public int extraID1__Length { get { return 2; } }

        [DB4RecordToolGendProp]
        public int extraID1__Reps { get { return 1; } }

        /// <summary>
        /// Offset 4 follows locID: 0 plus 4 bytes.
        /// </summary>
        [DB4RecordToolGendProp]
        public int extraID1__RecordOffset { get { return 4; } }

        [DB4RecordToolGendProp]
        public bool extraID1__IsConstant { get { return true; } }

        [DB4RecordToolGendProp]
        public Type extraID1__Type { get { return Type.GetType("System.Int16"); } }

        [DB4RecordToolGendProp]
        [DB4RecordField]
        public Int16 extraID1
        {
            get
            {
                // Slot 1 must hold a boxed Int16 for this unboxing cast to succeed, matching
                // extraID1__Type.
                return (Int16)_DB4Rec_Flds[1].oConstData;
            }
        }

        [DB4RecordToolGendProp]
        public int recType__Length { get { return 2; } }

        [DB4RecordToolGendProp]
        public int recType__Reps { get { return 1; } }

        /// <summary>
        /// recType starts at 6, which is 4 plus 2, and covers bytes 6 and 7; IsCorrectType tests
        /// byte 7 of this span directly.
        /// </summary>
        [DB4RecordToolGendProp]
        public int recType__RecordOffset { get { return 6; } }

        [DB4RecordToolGendProp]
        public bool recType__IsConstant { get { return true; } }

        [DB4RecordToolGendProp]
        public Type recType__Type { get { return Type.GetType("System.Int16"); } }

        [DB4RecordToolGendProp]
        [DB4RecordField]
        public Int16 recType
        {
            get
            {
                // The getter returns the table constant for slot 2 and does not look at the stream
                // bytes at offsets 6 and 7.
                return (Int16)_DB4Rec_Flds[2].oConstData;
            }
        }

        [DB4RecordToolGendProp]
        public int dateTime__Length { get { return 8; } }

        [DB4RecordToolGendProp]
        public int dateTime__Reps { get { return 1; } }

        /// <summary>
        /// dateTime starts at 8, which is 6 plus 2, and spans eight bytes, so it ends at byte 15
        /// and extraID2 begins at 16.
        /// </summary>
        [DB4RecordToolGendProp]
        public int dateTime__RecordOffset { get { return 8; } }

        /// <summary>
        /// False gives this field a stream-backed getter and a setter instead of a constant-only
        /// getter.
        /// </summary>
        [DB4RecordToolGendProp]
        public bool dateTime__IsConstant { get { return false; } }

        [DB4RecordToolGendProp]
        public Type dateTime__Type { get { return Type.GetType("System.Int64"); } }

        [DB4RecordToolGendProp]
        [DB4RecordField]
        public Int64 dateTime
        {
            get
            {
                // Runs the shared read guard before touching the stream; every non-constant getter
                // in this class makes the same call first.
                _DB4Rec_ChkNullGets();

                // This is the only field here that uses the BE-suffixed helpers. It reads eight
                // bytes at the nOffset recorded in slot 3, through the shared stream and reader.
                return DB4.GetLongBE(_DB4Rec_Flds[3].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                // Passes this field's own nDeletedVerN to the write guard before any bytes change,
                // so the check is made per field rather than once per record.
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[3].nDeletedVerN);

                // PutLongBE pairs with GetLongBE, so a value set here reads back through the
                // getter in the same byte order.
                DB4.PutLongBE(_DB4Rec_Flds[3].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        [DB4RecordToolGendProp]
        public int extraID2__Length { get { return 4; } }

        [DB4RecordToolGendProp]
        public int extraID2__Reps { get { return 1; } }

        /// <summary>
        /// extraID2 through extraID8 are seven constant Int32 fields stepping by 4 from offset 16,
        /// at 16, 20, 24, 28, 32, 36 and 40, with table slots 4 through 10.
        /// </summary>
        [DB4RecordToolGendProp]
        public int extraID2__RecordOffset { get { return 16; } }

        [DB4RecordToolGendProp]
        public bool extraID2__IsConstant { get { return true; } }

        [DB4RecordToolGendProp]
        public Type extraID2__Type { get { return Type.GetType("System.Int32"); } }

        [DB4RecordToolGendProp]
        [DB4RecordField]
        public int extraID2
        {
            get
            {
                return (int)_DB4Rec_Flds[4].oConstData;
            }
        }

        [DB4RecordToolGendProp]
        public int extraID3__Length { get { return 4; } }

        [DB4RecordToolGendProp]
        public int extraID3__Reps { get { return 1; } }

        [DB4RecordToolGendProp]
        public int extraID3__RecordOffset { get { return 20; } }

        [DB4RecordToolGendProp]
        public bool extraID3__IsConstant { get { return true; } }

        [DB4RecordToolGendProp]
        public Type extraID3__Type { get { return Type.GetType("System.Int32"); } }

        [DB4RecordToolGendProp]
        [DB4RecordField]
        public int extraID3
        {
            get
            {
                return (int)_DB4Rec_Flds[5].oConstData;
            }
        }

        [DB4RecordToolGendProp]
        public int extraID4__Length { get { return 4; } }

        [DB4RecordToolGendProp]
        public int extraID4__Reps { get { return 1; } }

        [DB4RecordToolGendProp]
        public int extraID4__RecordOffset { get { return 24; } }

        [DB4RecordToolGendProp]
        public bool extraID4__IsConstant { get { return true; } }

        [DB4RecordToolGendProp]
        public Type extraID4__Type { get { return Type.GetType("System.Int32"); } }

        [DB4RecordToolGendProp]
        [DB4RecordField]
        public int extraID4
        {
            get
            {
                return (int)_DB4Rec_Flds[6].oConstData;
            }
        }

        [DB4RecordToolGendProp]
        public int extraID5__Length { get { return 4; } }

        [DB4RecordToolGendProp]
        public int extraID5__Reps { get { return 1; } }

        [DB4RecordToolGendProp]
        public int extraID5__RecordOffset { get { return 28; } }

        [DB4RecordToolGendProp]
        public bool extraID5__IsConstant { get { return true; } }

        [DB4RecordToolGendProp]
        public Type extraID5__Type { get { return Type.GetType("System.Int32"); } }

        [DB4RecordToolGendProp]
        [DB4RecordField]
        public int extraID5
        {
            get
            {
                return (int)_DB4Rec_Flds[7].oConstData;
            }
        }

        [DB4RecordToolGendProp]
        public int extraID6__Length { get { return 4; } }

        [DB4RecordToolGendProp]
        public int extraID6__Reps { get { return 1; } }

        [DB4RecordToolGendProp]
        public int extraID6__RecordOffset { get { return 32; } }

        [DB4RecordToolGendProp]
        public bool extraID6__IsConstant { get { return true; } }

        [DB4RecordToolGendProp]
        public Type extraID6__Type { get { return Type.GetType("System.Int32"); } }

        [DB4RecordToolGendProp]
        [DB4RecordField]
        public int extraID6
        {
            get
            {
                return (int)_DB4Rec_Flds[8].oConstData;
            }
        }

        [DB4RecordToolGendProp]
        public int extraID7__Length { get { return 4; } }

        [DB4RecordToolGendProp]
        public int extraID7__Reps { get { return 1; } }

        [DB4RecordToolGendProp]
        public int extraID7__RecordOffset { get { return 36; } }

        [DB4RecordToolGendProp]
        public bool extraID7__IsConstant { get { return true; } }

        [DB4RecordToolGendProp]
        public Type extraID7__Type { get { return Type.GetType("System.Int32"); } }

        [DB4RecordToolGendProp]
        [DB4RecordField]
        public int extraID7
        {
            get
            {
                return (int)_DB4Rec_Flds[9].oConstData;
            }
        }

        [DB4RecordToolGendProp]
        public int extraID8__Length { get { return 4; } }

        [DB4RecordToolGendProp]
        public int extraID8__Reps { get { return 1; } }

        [DB4RecordToolGendProp]
        public int extraID8__RecordOffset { get { return 40; } }

        [DB4RecordToolGendProp]
        public bool extraID8__IsConstant { get { return true; } }

        [DB4RecordToolGendProp]
        public Type extraID8__Type { get { return Type.GetType("System.Int32"); } }

        [DB4RecordToolGendProp]
        [DB4RecordField]
        public int extraID8
        {
            get
            {
                // Slot 10 is the last constant field; every slot from 11 to 22 is stream-backed.
                return (int)_DB4Rec_Flds[10].oConstData;
            }
        }

        [DB4RecordToolGendProp]
        public int midLoadDetectionGrossAmt__Length { get { return 4; } }

        [DB4RecordToolGendProp]
        public int midLoadDetectionGrossAmt__Reps { get { return 1; } }

        /// <summary>
        /// 44 is 40 plus 4, directly after extraID8.
        /// </summary>
        [DB4RecordToolGendProp]
        public int midLoadDetectionGrossAmt__RecordOffset { get { return 44; } }

        [DB4RecordToolGendProp]
        public bool midLoadDetectionGrossAmt__IsConstant { get { return false; } }

        [DB4RecordToolGendProp]
        public Type midLoadDetectionGrossAmt__Type { get { return Type.GetType("System.Int32"); } }

        [DB4RecordToolGendProp]
        [DB4RecordField]
        public int midLoadDetectionGrossAmt
        {
            get
            {
                _DB4Rec_ChkNullGets();

                // Reads four bytes through GetInt at slot 11's nOffset; the setter below writes
                // the same width through PutInt.
                return DB4.GetInt(_DB4Rec_Flds[11].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[11].nDeletedVerN);

                DB4.PutInt(_DB4Rec_Flds[11].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        [DB4RecordToolGendProp]
        public int flexPercRemainingConsideredFinished__Length { get { return 8; } }

        [DB4RecordToolGendProp]
        public int flexPercRemainingConsideredFinished__Reps { get { return 1; } }

        /// <summary>
        /// 48 is 44 plus 4; the eight-byte Double stored here ends at byte 55, which puts
        /// spareSettingDbl02 at 56.
        /// </summary>
        [DB4RecordToolGendProp]
        public int flexPercRemainingConsideredFinished__RecordOffset { get { return 48; } }

        [DB4RecordToolGendProp]
        public bool flexPercRemainingConsideredFinished__IsConstant { get { return false; } }

        [DB4RecordToolGendProp]
        public Type flexPercRemainingConsideredFinished__Type { get { return Type.GetType("System.Double"); } }

        [DB4RecordToolGendProp]
        [DB4RecordField]
        public double flexPercRemainingConsideredFinished
        {
            get
            {
                _DB4Rec_ChkNullGets();

                // GetDouble and PutDouble use the same shared stream, with its reader or writer,
                // as the integer fields, and differ from them only in width and value type.
                return DB4.GetDouble(_DB4Rec_Flds[12].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[12].nDeletedVerN);

                DB4.PutDouble(_DB4Rec_Flds[12].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        /// <summary>
        /// spareSettingDbl02 to spareSettingDbl05 are four Double fields with identical accessors
        /// at offsets 56, 64, 72 and 80, using slots 13 to 16; only the slot index and offset
        /// differ between them.
        /// </summary>
        [DB4RecordToolGendProp]
        public int spareSettingDbl02__Length { get { return 8; } }

        [DB4RecordToolGendProp]
        public int spareSettingDbl02__Reps { get { return 1; } }

        [DB4RecordToolGendProp]
        public int spareSettingDbl02__RecordOffset { get { return 56; } }

        [DB4RecordToolGendProp]
        public bool spareSettingDbl02__IsConstant { get { return false; } }

        [DB4RecordToolGendProp]
        public Type spareSettingDbl02__Type { get { return Type.GetType("System.Double"); } }

        [DB4RecordToolGendProp]
        [DB4RecordField]
        public double spareSettingDbl02
        {
            get
            {
                _DB4Rec_ChkNullGets();

                return DB4.GetDouble(_DB4Rec_Flds[13].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[13].nDeletedVerN);

                DB4.PutDouble(_DB4Rec_Flds[13].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        [DB4RecordToolGendProp]
        public int spareSettingDbl03__Length { get { return 8; } }

        [DB4RecordToolGendProp]
        public int spareSettingDbl03__Reps { get { return 1; } }

        [DB4RecordToolGendProp]
        public int spareSettingDbl03__RecordOffset { get { return 64; } }

        [DB4RecordToolGendProp]
        public bool spareSettingDbl03__IsConstant { get { return false; } }

        [DB4RecordToolGendProp]
        public Type spareSettingDbl03__Type { get { return Type.GetType("System.Double"); } }

        [DB4RecordToolGendProp]
        [DB4RecordField]
        public double spareSettingDbl03
        {
            get
            {
                _DB4Rec_ChkNullGets();

                return DB4.GetDouble(_DB4Rec_Flds[14].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[14].nDeletedVerN);

                DB4.PutDouble(_DB4Rec_Flds[14].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        [DB4RecordToolGendProp]
        public int spareSettingDbl04__Length { get { return 8; } }

        [DB4RecordToolGendProp]
        public int spareSettingDbl04__Reps { get { return 1; } }

        [DB4RecordToolGendProp]
        public int spareSettingDbl04__RecordOffset { get { return 72; } }

        [DB4RecordToolGendProp]
        public bool spareSettingDbl04__IsConstant { get { return false; } }

        [DB4RecordToolGendProp]
        public Type spareSettingDbl04__Type { get { return Type.GetType("System.Double"); } }

        [DB4RecordToolGendProp]
        [DB4RecordField]
        public double spareSettingDbl04
        {
            get
            {
                _DB4Rec_ChkNullGets();

                return DB4.GetDouble(_DB4Rec_Flds[15].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                // Each of these setters passes its own slot's nDeletedVerN. When an accessor is
                // copied to add a field, the slot index must be changed in both the guard call and
                // the Put call.
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[15].nDeletedVerN);

                DB4.PutDouble(_DB4Rec_Flds[15].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        [DB4RecordToolGendProp]
        public int spareSettingDbl05__Length { get { return 8; } }

        [DB4RecordToolGendProp]
        public int spareSettingDbl05__Reps { get { return 1; } }

        [DB4RecordToolGendProp]
        public int spareSettingDbl05__RecordOffset { get { return 80; } }

        [DB4RecordToolGendProp]
        public bool spareSettingDbl05__IsConstant { get { return false; } }

        [DB4RecordToolGendProp]
        public Type spareSettingDbl05__Type { get { return Type.GetType("System.Double"); } }

        [DB4RecordToolGendProp]
        [DB4RecordField]
        public double spareSettingDbl05
        {
            get
            {
                _DB4Rec_ChkNullGets();

                return DB4.GetDouble(_DB4Rec_Flds[16].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[16].nDeletedVerN);

                DB4.PutDouble(_DB4Rec_Flds[16].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        /// <summary>
        /// 88 is 80 plus 8, after the last Double; the three Int32 fields that follow sit at 88, 92
        /// and 96 and use slots 17, 18 and 19.
        /// </summary>
        [DB4RecordToolGendProp]
        public int ezSyncTimeSinceLastSync__Length { get { return 4; } }

        [DB4RecordToolGendProp]
        public int ezSyncTimeSinceLastSync__Reps { get { return 1; } }

        [DB4RecordToolGendProp]
        public int ezSyncTimeSinceLastSync__RecordOffset { get { return 88; } }

        [DB4RecordToolGendProp]
        public bool ezSyncTimeSinceLastSync__IsConstant { get { return false; } }

        [DB4RecordToolGendProp]
        public Type ezSyncTimeSinceLastSync__Type { get { return Type.GetType("System.Int32"); } }

        [DB4RecordToolGendProp]
        [DB4RecordField]
        public int ezSyncTimeSinceLastSync
        {
            get
            {
                _DB4Rec_ChkNullGets();

                return DB4.GetInt(_DB4Rec_Flds[17].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[17].nDeletedVerN);

                DB4.PutInt(_DB4Rec_Flds[17].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        [DB4RecordToolGendProp]
        public int flexSelectAllPens_IncludeAmtsOver__Length { get { return 4; } }

        [DB4RecordToolGendProp]
        public int flexSelectAllPens_IncludeAmtsOver__Reps { get { return 1; } }

        [DB4RecordToolGendProp]
        public int flexSelectAllPens_IncludeAmtsOver__RecordOffset { get { return 92; } }

        [DB4RecordToolGendProp]
        public bool flexSelectAllPens_IncludeAmtsOver__IsConstant { get { return false; } }

        [DB4RecordToolGendProp]
        public Type flexSelectAllPens_IncludeAmtsOver__Type { get { return Type.GetType("System.Int32"); } }

        [DB4RecordToolGendProp]
        [DB4RecordField]
        public int flexSelectAllPens_IncludeAmtsOver
        {
            get
            {
                _DB4Rec_ChkNullGets();

                return DB4.GetInt(_DB4Rec_Flds[18].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[18].nDeletedVerN);

                DB4.PutInt(_DB4Rec_Flds[18].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        [DB4RecordToolGendProp]
        public int ezSyncPPCTimeBetweenSync__Length { get { return 4; } }

        [DB4RecordToolGendProp]
        public int ezSyncPPCTimeBetweenSync__Reps { get { return 1; } }

        [DB4RecordToolGendProp]
        public int ezSyncPPCTimeBetweenSync__RecordOffset { get { return 96; } }

        [DB4RecordToolGendProp]
        public bool ezSyncPPCTimeBetweenSync__IsConstant { get { return false; } }

        [DB4RecordToolGendProp]
        public Type ezSyncPPCTimeBetweenSync__Type { get { return Type.GetType("System.Int32"); } }

        [DB4RecordToolGendProp]
        [DB4RecordField]
        public int ezSyncPPCTimeBetweenSync
        {
            get
            {
                _DB4Rec_ChkNullGets();

                // Slot 19 holds the last four-byte field; from offset 100 on, every field is a
                // single byte.
                return DB4.GetInt(_DB4Rec_Flds[19].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[19].nDeletedVerN);

                DB4.PutInt(_DB4Rec_Flds[19].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        /// <summary>
        /// Length 1 with Type Byte: the remaining fields each take one byte, at 100, 101, 102 and
        /// 103.
        /// </summary>
        [DB4RecordToolGendProp]
        public int dataPath__Length { get { return 1; } }

        [DB4RecordToolGendProp]
        public int dataPath__Reps { get { return 1; } }

        /// <summary>
        /// 100 is 96 plus 4, directly after ezSyncPPCTimeBetweenSync.
        /// </summary>
        [DB4RecordToolGendProp]
        public int dataPath__RecordOffset { get { return 100; } }

        [DB4RecordToolGendProp]
        public bool dataPath__IsConstant { get { return false; } }

        [DB4RecordToolGendProp]
        public Type dataPath__Type { get { return Type.GetType("System.Byte"); } }

        [DB4RecordToolGendProp]
        [DB4RecordField]
        public byte dataPath
        {
            get
            {
                _DB4Rec_ChkNullGets();

                // The getter places no limit on the value, so the full byte range 0 to 255 reaches
                // callers, and any meaning of the value is up to them.
                return DB4.GetByte(_DB4Rec_Flds[20].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[20].nDeletedVerN);

                DB4.PutByte(_DB4Rec_Flds[20].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        [DB4RecordToolGendProp]
        public int flexLdNextActionViewLoad__Length { get { return 1; } }

        [DB4RecordToolGendProp]
        public int flexLdNextActionViewLoad__Reps { get { return 1; } }

        /// <summary>
        /// 101 is 100 plus 1.
        /// </summary>
        [DB4RecordToolGendProp]
        public int flexLdNextActionViewLoad__RecordOffset { get { return 101; } }

        [DB4RecordToolGendProp]
        public bool flexLdNextActionViewLoad__IsConstant { get { return false; } }

        [DB4RecordToolGendProp]
        public Type flexLdNextActionViewLoad__Type { get { return Type.GetType("System.Byte"); } }

        [DB4RecordToolGendProp]
        [DB4RecordField]
        public byte flexLdNextActionViewLoad
        {
            get
            {
                _DB4Rec_ChkNullGets();

                // Slot 21 matches this field's place as the twenty-second field declared, because
                // the slot index equals declaration order counted from zero.
                return DB4.GetByte(_DB4Rec_Flds[21].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[21].nDeletedVerN);

                DB4.PutByte(_DB4Rec_Flds[21].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        [DB4RecordToolGendProp]
        public int flexLdPenSelViewLoad__Length { get { return 1; } }

        [DB4RecordToolGendProp]
        public int flexLdPenSelViewLoad__Reps { get { return 1; } }

        /// <summary>
        /// 102 is 101 plus 1.
        /// </summary>
        [DB4RecordToolGendProp]
        public int flexLdPenSelViewLoad__RecordOffset { get { return 102; } }

        [DB4RecordToolGendProp]
        public bool flexLdPenSelViewLoad__IsConstant { get { return false; } }

        [DB4RecordToolGendProp]
        public Type flexLdPenSelViewLoad__Type { get { return Type.GetType("System.Byte"); } }

        [DB4RecordToolGendProp]
        [DB4RecordField]
        public byte flexLdPenSelViewLoad
        {
            get
            {
                _DB4Rec_ChkNullGets();

                return DB4.GetByte(_DB4Rec_Flds[22].nOffset, _DB4Rec_ms, _DB4Rec_br);
            }
            set
            {
                _DB4Rec_ChkEmpty(_DB4Rec_Flds[22].nDeletedVerN);

                // Slot 22 is the highest table index used by any accessor in this class.
                DB4.PutByte(_DB4Rec_Flds[22].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
            }
        }

        [DB4RecordToolGendProp]
        public int genSeparateFeederLogins__Length { get { return 1; } }

        [DB4RecordToolGendProp]
        public int genSeparateFeederLogins__Reps { get { return 1; } }

        /// <summary>
        /// 103 is 102 plus 1; this one-byte, non-constant field ends the layout at byte 103.
        /// </summary>
        [DB4RecordToolGendProp]
        public int genSeparateFeederLogins__RecordOffset { get { return 103; } }

        [DB4RecordToolGendProp]
        public bool genSeparateFeederLogins__IsConstant { get { return false; } }

        [DB4RecordToolGendProp]
        public Type genSeparateFeederLogins__Type { get { return Type.GetType("System.Byte"); } }

    }
}
