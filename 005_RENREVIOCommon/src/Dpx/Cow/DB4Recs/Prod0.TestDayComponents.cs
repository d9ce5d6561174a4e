namespace RENREVIO.Common.Dpx.Cow.DB4Recs {
	using System;
	using LANNOLOR.DB4CLR;

    public partial class Prod0 : IDB4Record, System.ICloneable {

    /// <summary> Record offset of first byte of the field </summary>
    [DB4RecordToolGendProp]
    public int kspare__RecordOffset {
        // kspare begins at byte 28 and vers at 32, so up to four bytes separate them. The kspare
        // accessor takes its width from _DB4Rec_Flds[7].nLth, not from this constant.
        get {
            return 28;
        }
    }

    /// <summary> Accessor for property which is true if the record is constant </summary>
    [DB4RecordToolGendProp]
    public bool kspare__IsConstant {
        get {
            return false;
        }
    }

    /// <summary> Accessor for the type of the Field </summary>
    [DB4RecordToolGendProp]
    public  System.Type kspare__Type {
        get {
            return System.Type.GetType( "System.Array" );
        }
    }

    /// <summary> Accessor for the kspare field </summary>
    [DB4RecordField] [DB4RecordToolGendProp]
    public byte[] kspare {
        // Raw byte block. The getter returns exactly _DB4Rec_Flds[7].nLth bytes starting at
        // _DB4Rec_Flds[7].nOffset. Slot 7 must describe this field, or the block is read from a
        // different place in the record.
        get {
            // Runs before every read. Each getter in this class calls it before touching the
            // stream.
            _DB4Rec_ChkNullGets();
            return DB4.GetByteArray( _DB4Rec_Flds[7].nOffset, _DB4Rec_Flds[7].nLth,  (System.IO.MemoryStream)_DB4Rec_ms,  (System.IO.BinaryReader)_DB4Rec_br );
        }
        set {
            // Runs before every write. The field's nDeletedVerN is passed in, so the check depends
            // on the field and not just the record.
            _DB4Rec_ChkEmpty(_DB4Rec_Flds[7].nDeletedVerN);
            // PutByteArray is given the field width as well as the value. How a value shorter or
            // longer than nLth is handled is decided inside PutByteArray.
            DB4.PutByteArray( _DB4Rec_Flds[7].nOffset, _DB4Rec_Flds[7].nLth,  (System.IO.MemoryStream)_DB4Rec_ms,  (System.IO.BinaryWriter)_DB4Rec_bw, value );
        }
    }

    /// <summary> Number of bytes in the vers field </summary>
    [DB4RecordToolGendProp]
    public int vers__Length {
        get {
            return 1;
        }
    }

    /// <summary> Number of array elements in the vers field </summary>
    [DB4RecordToolGendProp]
    public int vers__Reps {
        get {
            return 1;
        }
    }

    /// <summary> Record offset of first byte of the field </summary>
    [DB4RecordToolGendProp]
    public int vers__RecordOffset {
        get {
            // vers takes one byte at 32, so tstrC can start right after it at 33.
            return 32;
        }
    }

    /// <summary> Accessor for property which is true if the record is constant </summary>
    [DB4RecordToolGendProp]
    public bool vers__IsConstant {
        get {
            return false;
        }
    }

    /// <summary> Accessor for the type of the Field </summary>
    [DB4RecordToolGendProp]
    public  System.Type vers__Type {
        get {
            return System.Type.GetType( "System.Byte" );
        }
    }

    /// <summary> Accessor for the vers field </summary>
    [DB4RecordField] [DB4RecordToolGendProp]
    public byte vers {
        // vers is stored as a raw byte and is read through slot 8 of the field table.
        get {
            _DB4Rec_ChkNullGets();
            return DB4.GetByte( _DB4Rec_Flds[8].nOffset,  (System.IO.MemoryStream)_DB4Rec_ms,  (System.IO.BinaryReader)_DB4Rec_br );
        }
        set {
            _DB4Rec_ChkEmpty(_DB4Rec_Flds[8].nDeletedVerN);
            DB4.PutByte( _DB4Rec_Flds[8].nOffset,  (System.IO.MemoryStream)_DB4Rec_ms,  (System.IO.BinaryWriter)_DB4Rec_bw, value );
        }
    }

    /// <summary> Number of bytes in the tstrC field </summary>
    [DB4RecordToolGendProp]
    public int tstrC__Length {
        get {
            return 1;
        }
    }

    /// <summary> Number of array elements in the tstrC field </summary>
    [DB4RecordToolGendProp]
    public int tstrC__Reps {
        get {
            return 1;
        }
    }

    /// <summary> Record offset of first byte of the field </summary>
    [DB4RecordToolGendProp]
    public int tstrC__RecordOffset {
        get {
            // tstrC reports a length of 1, but tstr starts at 36. Bytes 33 through 35 therefore
            // lie between the start of tstrC and the next field.
            return 33;
        }
    }

    /// <summary> Accessor for property which is true if the record is constant </summary>
    [DB4RecordToolGendProp]
    public bool tstrC__IsConstant {
        get {
            return false;
        }
    }

    /// <summary> Accessor for the type of the Field </summary>
    [DB4RecordToolGendProp]
    public  System.Type tstrC__Type {
        get {
            return System.Type.GetType( "System.String" );
        }
    }

    /// <summary> Accessor for the tstrC field </summary>
    [DB4RecordField] [DB4RecordToolGendProp]
    public string tstrC {
        // tstrC is read and written using the table length _DB4Rec_Flds[9].nLth, not the constant
        // tstrC__Length.
        get {
            _DB4Rec_ChkNullGets();
            return DB4.GetString( _DB4Rec_Flds[9].nOffset, _DB4Rec_Flds[9].nLth,  (System.IO.MemoryStream)_DB4Rec_ms,  (System.IO.BinaryReader)_DB4Rec_br );
        }
        set {
            _DB4Rec_ChkEmpty(_DB4Rec_Flds[9].nDeletedVerN);
            // PutString writes into a fixed width of nLth. A string longer than that cannot fit in
            // the slot without spilling past the field.
            DB4.PutString( _DB4Rec_Flds[9].nOffset, _DB4Rec_Flds[9].nLth,  (System.IO.MemoryStream)_DB4Rec_ms,  (System.IO.BinaryWriter)_DB4Rec_bw, value );
        }
    }

    /// <summary> Number of bytes in the tstr field </summary>
    [DB4RecordToolGendProp]
    public int tstr__Length {
        get {
            return 2;
        }
    }

    /// <summary> Number of array elements in the tstr field </summary>
    [DB4RecordToolGendProp]
    public int tstr__Reps {
        get {
            return 1;
        }
    }

    /// <summary> Record offset of first byte of the field </summary>
    [DB4RecordToolGendProp]
    public int tstr__RecordOffset {
        get {
            // tstr starts at 36. From here to scc the Int16 fields sit back to back, two bytes
            // apart: 36, 38, 40 and on up to 52.
            return 36;
        }
    }

    /// <summary> Accessor for property which is true if the record is constant </summary>
    [DB4RecordToolGendProp]
    public bool tstr__IsConstant {
        get {
            return false;
        }
    }

    /// <summary> Accessor for the type of the Field </summary>
    [DB4RecordToolGendProp]
    public  System.Type tstr__Type {
        get {
            return System.Type.GetType( "System.Int16" );
        }
    }

    /// <summary> Accessor for the tstr field </summary>
    [DB4RecordField] [DB4RecordToolGendProp]
    public short tstr {
        // Two-byte Int16, so values range from -32768 to 32767. Anything wider has to be scaled or
        // clipped by the caller before it is written.
        get {
            _DB4Rec_ChkNullGets();
            return DB4.GetShort( _DB4Rec_Flds[10].nOffset,  (System.IO.MemoryStream)_DB4Rec_ms,  (System.IO.BinaryReader)_DB4Rec_br );
        }
        set {
            _DB4Rec_ChkEmpty(_DB4Rec_Flds[10].nDeletedVerN);
            DB4.PutShort( _DB4Rec_Flds[10].nOffset,  (System.IO.MemoryStream)_DB4Rec_ms,  (System.IO.BinaryWriter)_DB4Rec_bw, value );
        }
    }

    /// <summary> Number of bytes in the milk field </summary>
    [DB4RecordToolGendProp]
    public int milk__Length {
        get {
            return 2;
        }
    }

    /// <summary> Number of array elements in the milk field </summary>
    [DB4RecordToolGendProp]
    public int milk__Reps {
        get {
            return 1;
        }
    }

    /// <summary> Record offset of first byte of the field </summary>
    [DB4RecordToolGendProp]
    public int milk__RecordOffset {
        get {
            // milk fills bytes 38 and 39. fat follows at 40.
            return 38;
        }
    }

    /// <summary> Accessor for property which is true if the record is constant </summary>
    [DB4RecordToolGendProp]
    public bool milk__IsConstant {
        get {
            return false;
        }
    }

    /// <summary> Accessor for the type of the Field </summary>
    [DB4RecordToolGendProp]
    public  System.Type milk__Type {
        get {
            return System.Type.GetType( "System.Int16" );
        }
    }

    /// <summary> Accessor for the milk field </summary>
    [DB4RecordField] [DB4RecordToolGendProp]
    public short milk {
        // milk is read through slot 11 of the field table. The slot index must stay in step with
        // the field order here.
        get {
            _DB4Rec_ChkNullGets();
            return DB4.GetShort( _DB4Rec_Flds[11].nOffset,  (System.IO.MemoryStream)_DB4Rec_ms,  (System.IO.BinaryReader)_DB4Rec_br );
        }
        set {
            _DB4Rec_ChkEmpty(_DB4Rec_Flds[11].nDeletedVerN);
            DB4.PutShort( _DB4Rec_Flds[11].nOffset,  (System.IO.MemoryStream)_DB4Rec_ms,  (System.IO.BinaryWriter)_DB4Rec_bw, value );
        }
    }

    /// <summary> Number of bytes in the fat field </summary>
    [DB4RecordToolGendProp]
    public int fat__Length {
        get {
            return 2;
        }
    }

    /// <summary> Number of array elements in the fat field </summary>
    [DB4RecordToolGendProp]
    public int fat__Reps {
        get {
            return 1;
        }
    }

    /// <summary> Record offset of first byte of the field </summary>
    [DB4RecordToolGendProp]
    public int fat__RecordOffset {
        get {
            return 40;
        }
    }

    /// <summary> Accessor for property which is true if the record is constant </summary>
    [DB4RecordToolGendProp]
    public bool fat__IsConstant {
        get {
            return false;
        }
    }

    /// <summary> Accessor for the type of the Field </summary>
    [DB4RecordToolGendProp]
    public  System.Type fat__Type {
        get {
            return System.Type.GetType( "System.Int16" );
        }
    }

    /// <summary> Accessor for the fat field </summary>
    [DB4RecordField] [DB4RecordToolGendProp]
    public short fat {
        // fat uses slot 12. It is an Int16 like the other measurement fields, so it holds integers
        // only.
        get {
            _DB4Rec_ChkNullGets();
            return DB4.GetShort( _DB4Rec_Flds[12].nOffset,  (System.IO.MemoryStream)_DB4Rec_ms,  (System.IO.BinaryReader)_DB4Rec_br );
        }
        set {
            _DB4Rec_ChkEmpty(_DB4Rec_Flds[12].nDeletedVerN);
            DB4.PutShort( _DB4Rec_Flds[12].nOffset,  (System.IO.MemoryStream)_DB4Rec_ms,  (System.IO.BinaryWriter)_DB4Rec_bw, value );
        }
    }

    /// <summary> Number of bytes in the pro field </summary>
    [DB4RecordToolGendProp]
    public int pro__Length {
        get {
            return 2;
        }
    }

    /// <summary> Number of array elements in the pro field </summary>
    [DB4RecordToolGendProp]
    public int pro__Reps {
        get {
            return 1;
        }
    }

    /// <summary> Record offset of first byte of the field </summary>
    [DB4RecordToolGendProp]
    public int pro__RecordOffset {
        get {
            return 42;
        }
    }

    /// <summary> Accessor for property which is true if the record is constant </summary>
    [DB4RecordToolGendProp]
    public bool pro__IsConstant {
        get {
            return false;
        }
    }

    /// <summary> Accessor for the type of the Field </summary>
    [DB4RecordToolGendProp]
    public  System.Type pro__Type {
        get {
            return System.Type.GetType( "System.Int16" );
        }
    }

    /// <summary> Accessor for the pro field </summary>
    [DB4RecordField] [DB4RecordToolGendProp]
    public short pro {
        // pro uses slot 13 and fills bytes 42 and 43.
        get {
            _DB4Rec_ChkNullGets();
            return DB4.GetShort( _DB4Rec_Flds[13].nOffset,  (System.IO.MemoryStream)_DB4Rec_ms,  (System.IO.BinaryReader)_DB4Rec_br );
        }
        set {
            _DB4Rec_ChkEmpty(_DB4Rec_Flds[13].nDeletedVerN);
            DB4.PutShort( _DB4Rec_Flds[13].nOffset,  (System.IO.MemoryStream)_DB4Rec_ms,  (System.IO.BinaryWriter)_DB4Rec_bw, value );
        }
    }

    /// <summary> Number of bytes in the snf field </summary>
    [DB4RecordToolGendProp]
    public int snf__Length {
        get {
            return 2;
        }
    }

    /// <summary> Number of array elements in the snf field </summary>
    [DB4RecordToolGendProp]
    public int snf__Reps {
        get {
            return 1;
        }
    }

    /// <summary> Record offset of first byte of the field </summary>
    [DB4RecordToolGendProp]
    public int snf__RecordOffset {
        get {
            return 44;
        }
    }

    /// <summary> Accessor for property which is true if the record is constant </summary>
    [DB4RecordToolGendProp]
    public bool snf__IsConstant {
        get {
            return false;
        }
    }

    /// <summary> Accessor for the type of the Field </summary>
    [DB4RecordToolGendProp]
    public  System.Type snf__Type {
        get {
            return System.Type.GetType( "System.Int16" );
        }
    }

    /// <summary> Accessor for the snf field </summary>
    [DB4RecordField] [DB4RecordToolGendProp]
    public short snf {
        // snf uses slot 14 and fills bytes 44 and 45.
        get {
            _DB4Rec_ChkNullGets();
            return DB4.GetShort( _DB4Rec_Flds[14].nOffset,  (System.IO.MemoryStream)_DB4Rec_ms,  (System.IO.BinaryReader)_DB4Rec_br );
        }
        set {
            _DB4Rec_ChkEmpty(_DB4Rec_Flds[14].nDeletedVerN);
            DB4.PutShort( _DB4Rec_Flds[14].nOffset,  (System.IO.MemoryStream)_DB4Rec_ms,  (System.IO.BinaryWriter)_DB4Rec_bw, value );
        }
    }

    /// <summary> Number of bytes in the csn field </summary>
    [DB4RecordToolGendProp]
    public int csn__Length {
        get {
            return 2;
        }
    }

    /// <summary> Number of array elements in the csn field </summary>
    [DB4RecordToolGendProp]
    public int csn__Reps {
        get {
            return 1;
        }
    }

    /// <summary> Record offset of first byte of the field </summary>
    [DB4RecordToolGendProp]
    public int csn__RecordOffset {
        get {
            return 46;
        }
    }

    /// <summary> Accessor for property which is true if the record is constant </summary>
    [DB4RecordToolGendProp]
    public bool csn__IsConstant {
        get {
            return false;
        }
    }

    /// <summary> Accessor for the type of the Field </summary>
    [DB4RecordToolGendProp]
    public  System.Type csn__Type {
        get {
            return System.Type.GetType( "System.Int16" );
        }
    }

    /// <summary> Accessor for the csn field </summary>
    [DB4RecordField] [DB4RecordToolGendProp]
    public short csn {
        // csn uses slot 15 and fills bytes 46 and 47.
        get {
            _DB4Rec_ChkNullGets();
            return DB4.GetShort( _DB4Rec_Flds[15].nOffset,  (System.IO.MemoryStream)_DB4Rec_ms,  (System.IO.BinaryReader)_DB4Rec_br );
        }
        set {
            _DB4Rec_ChkEmpty(_DB4Rec_Flds[15].nDeletedVerN);
            DB4.PutShort( _DB4Rec_Flds[15].nOffset,  (System.IO.MemoryStream)_DB4Rec_ms,  (System.IO.BinaryWriter)_DB4Rec_bw, value );
        }
    }

    /// <summary> Number of bytes in the lactose field </summary>
    [DB4RecordToolGendProp]
    public int lactose__Length {
        get {
            return 2;
        }
    }

    /// <summary> Number of array elements in the lactose field </summary>
    [DB4RecordToolGendProp]
    public int lactose__Reps {
        get {
            return 1;
        }
    }

    /// <summary> Record offset of first byte of the field </summary>
    [DB4RecordToolGendProp]
    public int lactose__RecordOffset {
        get {
            return 48;
        }
    }

    /// <summary> Accessor for property which is true if the record is constant </summary>
    [DB4RecordToolGendProp]
    public bool lactose__IsConstant {
        get {
            return false;
        }
    }

    /// <summary> Accessor for the type of the Field </summary>
    [DB4RecordToolGendProp]
    public  System.Type lactose__Type {
        get {
            return System.Type.GetType( "System.Int16" );
        }
    }

    /// <summary> Accessor for the lactose field </summary>
    [DB4RecordField] [DB4RecordToolGendProp]
    public short lactose {
        // lactose uses slot 16 and fills bytes 48 and 49.
        get {
            _DB4Rec_ChkNullGets();
            return DB4.GetShort( _DB4Rec_Flds[16].nOffset,  (System.IO.MemoryStream)_DB4Rec_ms,  (System.IO.BinaryReader)_DB4Rec_br );
        }
        set {
            _DB4Rec_ChkEmpty(_DB4Rec_Flds[16].nDeletedVerN);
            DB4.PutShort( _DB4Rec_Flds[16].nOffset,  (System.IO.MemoryStream)_DB4Rec_ms,  (System.IO.BinaryWriter)_DB4Rec_bw, value );
        }
    }

    /// <summary> Number of bytes in the mun field </summary>
    [DB4RecordToolGendProp]
    public int mun__Length {
        get {
            return 2;
        }
    }

    /// <summary> Number of array elements in the mun field </summary>
    [DB4RecordToolGendProp]
    public int mun__Reps {
        get {
            return 1;
        }
    }

    /// <summary> Record offset of first byte of the field </summary>
    [DB4RecordToolGendProp]
    public int mun__RecordOffset {
        get {
            return 50;
        }
    }

    /// <summary> Accessor for property which is true if the record is constant </summary>
    [DB4RecordToolGendProp]
    public bool mun__IsConstant {
        get {
            return false;
        }
    }

    /// <summary> Accessor for the type of the Field </summary>
    [DB4RecordToolGendProp]
    public  System.Type mun__Type {
        get {
            return System.Type.GetType( "System.Int16" );
        }
    }

    /// <summary> Accessor for the mun field </summary>
    [DB4RecordField] [DB4RecordToolGendProp]
    public short mun {
        // mun uses slot 17 and fills bytes 50 and 51.
        get {
            _DB4Rec_ChkNullGets();
            return DB4.GetShort( _DB4Rec_Flds[17].nOffset,  (System.IO.MemoryStream)_DB4Rec_ms,  (System.IO.BinaryReader)_DB4Rec_br );
        }
        set {
            _DB4Rec_ChkEmpty(_DB4Rec_Flds[17].nDeletedVerN);
            DB4.PutShort( _DB4Rec_Flds[17].nOffset,  (System.IO.MemoryStream)_DB4Rec_ms,  (System.IO.BinaryWriter)_DB4Rec_bw, value );
        }
    }

    /// <summary> Number of bytes in the scc field </summary>
    [DB4RecordToolGendProp]
    public int scc__Length {
        get {
            return 2;
        }
    }

    /// <summary> Number of array elements in the scc field </summary>
    [DB4RecordToolGendProp]
    public int scc__Reps {
        get {
            return 1;
        }
    }

    /// <summary> Record offset of first byte of the field </summary>
    [DB4RecordToolGendProp]
    public int scc__RecordOffset {
        get {
            return 52;
        }
    }

    /// <summary> Accessor for property which is true if the record is constant </summary>
    [DB4RecordToolGendProp]
    public bool scc__IsConstant {
        get {
            return false;
        }
    }

    /// <summary> Accessor for the type of the Field </summary>
    [DB4RecordToolGendProp]
    public  System.Type scc__Type {
        get {
            return System.Type.GetType( "System.Int16" );
        }
    }

    /// <summary> Accessor for the scc field </summary>
    [DB4RecordField] [DB4RecordToolGendProp]
    public short scc {
        // scc uses slot 18 and fills bytes 52 and 53, which ends the run of Int16 fields.
        get {
            _DB4Rec_ChkNullGets();
            return DB4.GetShort( _DB4Rec_Flds[18].nOffset,  (System.IO.MemoryStream)_DB4Rec_ms,  (System.IO.BinaryReader)_DB4Rec_br );
        }
        set {
            _DB4Rec_ChkEmpty(_DB4Rec_Flds[18].nDeletedVerN);
            DB4.PutShort( _DB4Rec_Flds[18].nOffset,  (System.IO.MemoryStream)_DB4Rec_ms,  (System.IO.BinaryWriter)_DB4Rec_bw, value );
        }
    }

    /// <summary> Number of bytes in the bScs field </summary>
    [DB4RecordToolGendProp]
    public int bScs__Length {
        get {
            return 1;
        }
    }

    /// <summary> Number of array elements in the bScs field </summary>
    [DB4RecordToolGendProp]
    public int bScs__Reps {
        get {
            return 1;
        }
    }

    /// <summary> Record offset of first byte of the field </summary>
    [DB4RecordToolGendProp]
    public int bScs__RecordOffset {
        get {
            // bScs is one byte at 54, so pcar can start at the odd offset 55.
            return 54;
        }
    }

    /// <summary> Accessor for property which is true if the record is constant </summary>
    [DB4RecordToolGendProp]
    public bool bScs__IsConstant {
        get {
            return false;
        }
    }

    /// <summary> Accessor for the type of the Field </summary>
    [DB4RecordToolGendProp]
    public  System.Type bScs__Type {
        get {
            return System.Type.GetType( "System.Byte" );
        }
    }

    /// <summary> Accessor for the bScs field </summary>
    [DB4RecordField] [DB4RecordToolGendProp]
    public byte bScs {
        // Single-byte field in slot 19, with values from 0 to 255.
        get {
            _DB4Rec_ChkNullGets();
            return DB4.GetByte( _DB4Rec_Flds[19].nOffset,  (System.IO.MemoryStream)_DB4Rec_ms,  (System.IO.BinaryReader)_DB4Rec_br );
        }
        set {
            _DB4Rec_ChkEmpty(_DB4Rec_Flds[19].nDeletedVerN);
            DB4.PutByte( _DB4Rec_Flds[19].nOffset,  (System.IO.MemoryStream)_DB4Rec_ms,  (System.IO.BinaryWriter)_DB4Rec_bw, value );
        }
    }

    /// <summary> Number of bytes in the pcar field </summary>
    [DB4RecordToolGendProp]
    public int pcar__Length {
        get {
            return 2;
        }
    }

    /// <summary> Number of array elements in the pcar field </summary>
    [DB4RecordToolGendProp]
    public int pcar__Reps {
        get {
            return 1;
        }
    }

    /// <summary> Record offset of first byte of the field </summary>
    [DB4RecordToolGendProp]
    public int pcar__RecordOffset {
        get {
            // pcar reports a length of 2, but tcar starts at 59. Bytes 55 through 58 lie between
            // them.
            return 55;
        }
    }

    /// <summary> Accessor for property which is true if the record is constant </summary>
    [DB4RecordToolGendProp]
    public bool pcar__IsConstant {
        get {
            return false;
        }
    }

    /// <summary> Accessor for the type of the Field </summary>
    [DB4RecordToolGendProp]
    public  System.Type pcar__Type {
        get {
            return System.Type.GetType( "System.String" );
        }
    }

    /// <summary> Accessor for the pcar field </summary>
    [DB4RecordField] [DB4RecordToolGendProp]
    public string pcar {
        // pcar uses slot 20. Its width comes from the table entry, not from pcar__Length.
        get {
            _DB4Rec_ChkNullGets();
            return DB4.GetString( _DB4Rec_Flds[20].nOffset, _DB4Rec_Flds[20].nLth,  (System.IO.MemoryStream)_DB4Rec_ms,  (System.IO.BinaryReader)_DB4Rec_br );
        }
        set {
            _DB4Rec_ChkEmpty(_DB4Rec_Flds[20].nDeletedVerN);
            DB4.PutString( _DB4Rec_Flds[20].nOffset, _DB4Rec_Flds[20].nLth,  (System.IO.MemoryStream)_DB4Rec_ms,  (System.IO.BinaryWriter)_DB4Rec_bw, value );
        }
    }

    /// <summary> Number of bytes in the tcar field </summary>
    [DB4RecordToolGendProp]
    public int tcar__Length {
        get {
            return 2;
        }
    }

    /// <summary> Number of array elements in the tcar field </summary>
    [DB4RecordToolGendProp]
    public int tcar__Reps {
        get {
            return 1;
        }
    }

    /// <summary> Record offset of first byte of the field </summary>
    [DB4RecordToolGendProp]
    public int tcar__RecordOffset {
        get {
            // tcar reports a length of 2, but Valu starts at 63. Bytes 59 through 62 lie between
            // them.
            return 59;
        }
    }

    /// <summary> Accessor for property which is true if the record is constant </summary>
    [DB4RecordToolGendProp]
    public bool tcar__IsConstant {
        get {
            return false;
        }
    }

    /// <summary> Accessor for the type of the Field </summary>
    [DB4RecordToolGendProp]
    public  System.Type tcar__Type {
        get {
            return System.Type.GetType( "System.String" );
        }
    }

    /// <summary> Accessor for the tcar field </summary>
    [DB4RecordField] [DB4RecordToolGendProp]
    public string tcar {
        // tcar uses slot 21. Its width comes from the table entry, not from tcar__Length.
        get {
            _DB4Rec_ChkNullGets();
            return DB4.GetString( _DB4Rec_Flds[21].nOffset, _DB4Rec_Flds[21].nLth,  (System.IO.MemoryStream)_DB4Rec_ms,  (System.IO.BinaryReader)_DB4Rec_br );
        }
        set {
            _DB4Rec_ChkEmpty(_DB4Rec_Flds[21].nDeletedVerN);
            DB4.PutString( _DB4Rec_Flds[21].nOffset, _DB4Rec_Flds[21].nLth,  (System.IO.MemoryStream)_DB4Rec_ms,  (System.IO.BinaryWriter)_DB4Rec_bw, value );
        }
    }

    /// <summary> Number of bytes in the Valu field </summary>
    [DB4RecordToolGendProp]
    public int Valu__Length {
        get {
            return 2;
        }
    }

    /// <summary> Number of array elements in the Valu field </summary>
    [DB4RecordToolGendProp]
    public int Valu__Reps {
        get {
            return 1;
        }
    }

    /// <summary> Record offset of first byte of the field </summary>
    [DB4RecordToolGendProp]
    public int Valu__RecordOffset {
        get {
            // Valu starts at 63, an odd offset, and fills bytes 63 and 64.
            return 63;
        }
    }

    /// <summary> Accessor for property which is true if the record is constant </summary>
    [DB4RecordToolGendProp]
    public bool Valu__IsConstant {
        get {
            return false;
        }
    }

    /// <summary> Accessor for the type of the Field </summary>
    [DB4RecordToolGendProp]
    public  System.Type Valu__Type {
        get {
            return System.Type.GetType( "System.Int16" );
        }
    }

    /// <summary> Accessor for the Valu field </summary>
    [DB4RecordField] [DB4RecordToolGendProp]
    public short Valu {
        // Valu uses slot 22 and is stored as an Int16.
        get {
            _DB4Rec_ChkNullGets();
            return DB4.GetShort( _DB4Rec_Flds[22].nOffset,  (System.IO.MemoryStream)_DB4Rec_ms,  (System.IO.BinaryReader)_DB4Rec_br );
        }
        set {
            _DB4Rec_ChkEmpty(_DB4Rec_Flds[22].nDeletedVerN);
            DB4.PutShort( _DB4Rec_Flds[22].nOffset,  (System.IO.MemoryStream)_DB4Rec_ms,  (System.IO.BinaryWriter)_DB4Rec_bw, value );
        }
    }

    /// <summary> Number of bytes in the ConcInd field </summary>
    [DB4RecordToolGendProp]
    public int ConcInd__Length {
        get {
            return 1;
        }
    }

    /// <summary> Number of array elements in the ConcInd field </summary>
    [DB4RecordToolGendProp]
    public int ConcInd__Reps {
        get {
            return 1;
        }
    }

    /// <summary> Record offset of first byte of the field </summary>
    [DB4RecordToolGendProp]
    public int ConcInd__RecordOffset {
        get {
            // ConcInd, ConcFed1, ConcFed2 and LerCd each take one byte, at 65, 66, 67 and 68.
            return 65;
        }
    }

    /// <summary> Accessor for property which is true if the record is constant </summary>
    [DB4RecordToolGendProp]
    public bool ConcInd__IsConstant {
        get {
            return false;
        }
    }

    /// <summary> Accessor for the type of the Field </summary>
    [DB4RecordToolGendProp]
    public  System.Type ConcInd__Type {
        get {
            return System.Type.GetType( "System.Byte" );
        }
    }

    /// <summary> Accessor for the ConcInd field </summary>
    [DB4RecordField] [DB4RecordToolGendProp]
    public byte ConcInd {
        // ConcInd uses slot 23 and holds a value from 0 to 255.
        get {
            _DB4Rec_ChkNullGets();
            return DB4.GetByte( _DB4Rec_Flds[23].nOffset,  (System.IO.MemoryStream)_DB4Rec_ms,  (System.IO.BinaryReader)_DB4Rec_br );
        }
        set {
            _DB4Rec_ChkEmpty(_DB4Rec_Flds[23].nDeletedVerN);
            DB4.PutByte( _DB4Rec_Flds[23].nOffset,  (System.IO.MemoryStream)_DB4Rec_ms,  (System.IO.BinaryWriter)_DB4Rec_bw, value );
        }
    }

    /// <summary> Number of bytes in the ConcFed1 field </summary>
    [DB4RecordToolGendProp]
    public int ConcFed1__Length {
        get {
            return 1;
        }
    }

    /// <summary> Number of array elements in the ConcFed1 field </summary>
    [DB4RecordToolGendProp]
    public int ConcFed1__Reps {
        get {
            return 1;
        }
    }

    /// <summary> Record offset of first byte of the field </summary>
    [DB4RecordToolGendProp]
    public int ConcFed1__RecordOffset {
        get {
            return 66;
        }
    }

    /// <summary> Accessor for property which is true if the record is constant </summary>
    [DB4RecordToolGendProp]
    public bool ConcFed1__IsConstant {
        get {
            return false;
        }
    }

    /// <summary> Accessor for the type of the Field </summary>
    [DB4RecordToolGendProp]
    public  System.Type ConcFed1__Type {
        get {
            return System.Type.GetType( "System.Byte" );
        }
    }

    /// <summary> Accessor for the ConcFed1 field </summary>
    [DB4RecordField] [DB4RecordToolGendProp]
    public byte ConcFed1 {
        // ConcFed1 uses slot 24.
        get {
            _DB4Rec_ChkNullGets();
            return DB4.GetByte( _DB4Rec_Flds[24].nOffset,  (System.IO.MemoryStream)_DB4Rec_ms,  (System.IO.BinaryReader)_DB4Rec_br );
        }
        set {
            _DB4Rec_ChkEmpty(_DB4Rec_Flds[24].nDeletedVerN);
            DB4.PutByte( _DB4Rec_Flds[24].nOffset,  (System.IO.MemoryStream)_DB4Rec_ms,  (System.IO.BinaryWriter)_DB4Rec_bw, value );
        }
    }

    /// <summary> Number of bytes in the ConcFed2 field </summary>
    [DB4RecordToolGendProp]
    public int ConcFed2__Length {
        get {
            return 1;
        }
    }

    /// <summary> Number of array elements in the ConcFed2 field </summary>
    [DB4RecordToolGendProp]
    public int ConcFed2__Reps {
        get {
            return 1;
        }
    }

    /// <summary> Record offset of first byte of the field </summary>
    [DB4RecordToolGendProp]
    public int ConcFed2__RecordOffset {
        get {
            return 67;
        }
    }

    /// <summary> Accessor for property which is true if the record is constant </summary>
    [DB4RecordToolGendProp]
    public bool ConcFed2__IsConstant {
        get {
            return false;
        }
    }

    /// <summary> Accessor for the type of the Field </summary>
    [DB4RecordToolGendProp]
    public  System.Type ConcFed2__Type {
        get {
            return System.Type.GetType( "System.Byte" );
        }
    }

    /// <summary> Accessor for the ConcFed2 field </summary>
    [DB4RecordField] [DB4RecordToolGendProp]
    public byte ConcFed2 {
        // ConcFed2 uses slot 25.
        get {
            _DB4Rec_ChkNullGets();
            return DB4.GetByte( _DB4Rec_Flds[25].nOffset,  (System.IO.MemoryStream)_DB4Rec_ms,  (System.IO.BinaryReader)_DB4Rec_br );
        }
        set {
            _DB4Rec_ChkEmpty(_DB4Rec_Flds[25].nDeletedVerN);
            DB4.PutByte( _DB4Rec_Flds[25].nOffset,  (System.IO.MemoryStream)_DB4Rec_ms,  (System.IO.BinaryWriter)_DB4Rec_bw, value );
        }
    }

    /// <summary> Number of bytes in the LerCd field </summary>
    [DB4RecordToolGendProp]
    public int LerCd__Length {
        get {
            return 1;
        }
    }

    /// <summary> Number of array elements in the LerCd field </summary>
    [DB4RecordToolGendProp]
    public int LerCd__Reps {
        get {
            return 1;
        }
    }

    /// <summary> Record offset of first byte of the field </summary>
    [DB4RecordToolGendProp]
    public int LerCd__RecordOffset {
        get {
            // LerCd reports a length of 1, but timesMilked starts at 71. Bytes 68 through 70 lie
            // between them.
            return 68;
        }
    }

    /// <summary> Accessor for property which is true if the record is constant </summary>
    [DB4RecordToolGendProp]
    public bool LerCd__IsConstant {
        get {
            return false;
        }
    }

    /// <summary> Accessor for the type of the Field </summary>
    [DB4RecordToolGendProp]
    public  System.Type LerCd__Type {
        get {
            return System.Type.GetType( "System.String" );
        }
    }

    /// <summary> Accessor for the LerCd field </summary>
    [DB4RecordField] [DB4RecordToolGendProp]
    public string LerCd {
        // LerCd uses slot 26. Its width comes from the table entry, not from LerCd__Length.
        get {
            _DB4Rec_ChkNullGets();
            return DB4.GetString( _DB4Rec_Flds[26].nOffset, _DB4Rec_Flds[26].nLth,  (System.IO.MemoryStream)_DB4Rec_ms,  (System.IO.BinaryReader)_DB4Rec_br );
        }
        set {
            _DB4Rec_ChkEmpty(_DB4Rec_Flds[26].nDeletedVerN);
            DB4.PutString( _DB4Rec_Flds[26].nOffset, _DB4Rec_Flds[26].nLth,  (System.IO.MemoryStream)_DB4Rec_ms,  (System.IO.BinaryWriter)_DB4Rec_bw, value );
        }
    }

    /// <summary> Number of bytes in the timesMilked field </summary>
    [DB4RecordToolGendProp]
    public int timesMilked__Length {
        get {
            return 1;
        }
    }

    /// <summary> Number of array elements in the timesMilked field </summary>
    [DB4RecordToolGendProp]
    public int timesMilked__Reps {
        get {
            return 1;
        }
    }

    /// <summary> Record offset of first byte of the field </summary>
    [DB4RecordToolGendProp]
    public int timesMilked__RecordOffset {
        get {
            // timesMilked is a single byte at 71, so it holds a count from 0 to 255.
            return 71;
        }
    }

    /// <summary> Accessor for property which is true if the record is constant </summary>
    [DB4RecordToolGendProp]
    public bool timesMilked__IsConstant {
        get {
            return false;
        }
    }

    /// <summary> Accessor for the type of the Field </summary>
    [DB4RecordToolGendProp]
    public  System.Type timesMilked__Type {
        get {
            return System.Type.GetType( "System.Byte" );
        }
    }

    } // end of public class Prod0
} // end of namespace RENREVIO.Common.Dpx.Cow.DB4Recs
