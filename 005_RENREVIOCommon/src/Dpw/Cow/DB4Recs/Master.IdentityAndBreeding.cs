using System;
using System.Windows.Forms;

using LANNOLOR.DB4CLR;

namespace RENREVIO.Common.Dpw.Cow.DB4Recs
{
  public partial class Master: IDB4Record, System.ICloneable
  {
    /// <summary>
    /// Number of repetitions
    /// </summary>
    [DB4RecordToolGendPropAttribute()]
    public int vers__Reps
    {
      get
      {
        // All fields in this record are declared as single occurrences, so Reps is 1 throughout.
        return 1;
      }
    }

    /// <summary>
    /// Offset in bytes from beginning of record
    /// </summary>
    [DB4RecordToolGendPropAttribute()]
    public int vers__RecordOffset
    {
      get
      {
        // Offsets count from the start of the record, so vers is the first field described here at
        // byte 10.
        return 10;
      }
    }

    /// <summary>
    /// True if content is constant
    /// </summary>
    [DB4RecordToolGendPropAttribute()]
    public bool vers__IsConstant
    {
      get
      {
        // The content is not constant, so the setter below is expected to change it.
        return false;
      }
    }

    /// <summary>
    /// Data Type
    /// </summary>
    [DB4RecordToolGendPropAttribute()]
    public Type vers__Type
    {
      get
      {
        // The type is resolved from its full name, and because System.Byte comes from the core
        // library the lookup needs no assembly qualifier.
        return System.Type.GetType( "System.Byte" );
      }
    }

    /// <summary>
    /// Field slot 4 in _DB4Rec_Flds. The getter and setter read the offset from that table, not
    /// from vers__RecordOffset, so the constant 10 and the table entry must stay equal. Otherwise
    /// the metadata and the actual read disagree.
    /// </summary>
    [DB4RecordToolGendPropAttribute()]
    [DB4RecordFieldAttribute()]
    public Byte vers
    {
      get
      {
        // This check runs before the stream is positioned, so a record it rejects is never read
        // from.
        _DB4Rec_ChkNullGets();
        return (Byte)DB4.GetByte( _DB4Rec_Flds[ 4 ].nOffset, _DB4Rec_ms, _DB4Rec_br );
      }
      set
      {
        // The setter checks _DB4Rec_Flds[4].nDeletedVerN before it writes. Whatever this check
        // rejects is rejected before any byte reaches the stream.
        _DB4Rec_ChkEmpty( _DB4Rec_Flds[ 4 ].nDeletedVerN );
        DB4.PutByte( _DB4Rec_Flds[ 4 ].nOffset, _DB4Rec_ms, _DB4Rec_bw, value );
      }
    }

    /// <summary>
    /// Length of array
    /// </summary>
    [DB4RecordToolGendPropAttribute()]
    public int cowbn__Length
    {
      get
      {
        // The field takes 7 bytes, 11 to 17. cowid starts at 18 = 11 + 7, so changing this length
        // means shifting every later offset.
        return 7;
      }
    }

    /// <summary>
    /// Number of repetitions
    /// </summary>
    [DB4RecordToolGendPropAttribute()]
    public int cowbn__Reps
    {
      get
      {
        return 1;
      }
    }

    /// <summary>
    /// Offset in bytes from beginning of record
    /// </summary>
    [DB4RecordToolGendPropAttribute()]
    public int cowbn__RecordOffset
    {
      get
      {
        // 11 = vers offset 10 + its single byte. Fields are packed with no gaps, and each offset
        // is the previous offset plus the previous length.
        return 11;
      }
    }

    /// <summary>
    /// True if content is constant
    /// </summary>
    [DB4RecordToolGendPropAttribute()]
    public bool cowbn__IsConstant
    {
      get
      {
        return false;
      }
    }

    /// <summary>
    /// Data Type
    /// </summary>
    [DB4RecordToolGendPropAttribute()]
    public Type cowbn__Type
    {
      get
      {
        return System.Type.GetType( "System.String" );
      }
    }

    /// <summary>
    /// Slot 5. The read and the write are both bounded by _DB4Rec_Flds[5].nLth, not by
    /// cowbn__Length, so the two must match.
    /// </summary>
    [DB4RecordToolGendPropAttribute()]
    [DB4RecordFieldAttribute()]
    public string cowbn
    {
      get
      {
        _DB4Rec_ChkNullGets();
        // The text is stored zero-terminated in a fixed 7-byte slot, and the value returned comes
        // from within that slot only.
        return (string)DB4.GetASCIIZString( _DB4Rec_Flds[ 5 ].nOffset, _DB4Rec_Flds[ 5 ].nLth, _DB4Rec_ms, _DB4Rec_br );
      }
      set
      {
        _DB4Rec_ChkEmpty( _DB4Rec_Flds[ 5 ].nDeletedVerN );
        // The write uses the same offset and length pair as the read, so a value written and read
        // back covers the same bytes.
        DB4.PutASCIIZString( _DB4Rec_Flds[ 5 ].nOffset, _DB4Rec_Flds[ 5 ].nLth, _DB4Rec_ms, _DB4Rec_bw, value );
      }
    }

    /// <summary>
    /// Length of array
    /// </summary>
    [DB4RecordToolGendPropAttribute()]
    public int cowid__Length
    {
      get
      {
        return 9;
      }
    }

    /// <summary>
    /// Number of repetitions
    /// </summary>
    [DB4RecordToolGendPropAttribute()]
    public int cowid__Reps
    {
      get
      {
        return 1;
      }
    }

    /// <summary>
    /// Offset in bytes from beginning of record
    /// </summary>
    [DB4RecordToolGendPropAttribute()]
    public int cowid__RecordOffset
    {
      get
      {
        // 18 = cowbn 11 + 7. The 9 bytes here end at 27, where cowbrd starts.
        return 18;
      }
    }

    /// <summary>
    /// True if content is constant
    /// </summary>
    [DB4RecordToolGendPropAttribute()]
    public bool cowid__IsConstant
    {
      get
      {
        return false;
      }
    }

    /// <summary>
    /// Data Type
    /// </summary>
    [DB4RecordToolGendPropAttribute()]
    public Type cowid__Type
    {
      get
      {
        return System.Type.GetType( "System.String" );
      }
    }

    /// <summary>
    /// Slot 6. The fixed width is 9 bytes, taken from _DB4Rec_Flds[6].nLth.
    /// </summary>
    [DB4RecordToolGendPropAttribute()]
    [DB4RecordFieldAttribute()]
    public string cowid
    {
      get
      {
        _DB4Rec_ChkNullGets();
        return (string)DB4.GetASCIIZString( _DB4Rec_Flds[ 6 ].nOffset, _DB4Rec_Flds[ 6 ].nLth, _DB4Rec_ms, _DB4Rec_br );
      }
      set
      {
        _DB4Rec_ChkEmpty( _DB4Rec_Flds[ 6 ].nDeletedVerN );
        DB4.PutASCIIZString( _DB4Rec_Flds[ 6 ].nOffset, _DB4Rec_Flds[ 6 ].nLth, _DB4Rec_ms, _DB4Rec_bw, value );
      }
    }

    /// <summary>
    /// Length of array
    /// </summary>
    [DB4RecordToolGendPropAttribute()]
    public int cowbrd__Length
    {
      get
      {
        return 1;
      }
    }

    /// <summary>
    /// Number of repetitions
    /// </summary>
    [DB4RecordToolGendPropAttribute()]
    public int cowbrd__Reps
    {
      get
      {
        return 1;
      }
    }

    /// <summary>
    /// Offset in bytes from beginning of record
    /// </summary>
    [DB4RecordToolGendPropAttribute()]
    public int cowbrd__RecordOffset
    {
      get
      {
        // 27 = cowid 18 + 9.
        return 27;
      }
    }

    /// <summary>
    /// True if content is constant
    /// </summary>
    [DB4RecordToolGendPropAttribute()]
    public bool cowbrd__IsConstant
    {
      get
      {
        return false;
      }
    }

    /// <summary>
    /// Data Type
    /// </summary>
    [DB4RecordToolGendPropAttribute()]
    public Type cowbrd__Type
    {
      get
      {
        return System.Type.GetType( "System.String" );
      }
    }

    /// <summary>
    /// Slot 7. This is a one-byte string field, and cowidc follows right after it at 28.
    /// </summary>
    [DB4RecordToolGendPropAttribute()]
    [DB4RecordFieldAttribute()]
    public string cowbrd
    {
      get
      {
        _DB4Rec_ChkNullGets();
        return (string)DB4.GetASCIIZString( _DB4Rec_Flds[ 7 ].nOffset, _DB4Rec_Flds[ 7 ].nLth, _DB4Rec_ms, _DB4Rec_br );
      }
      set
      {
        _DB4Rec_ChkEmpty( _DB4Rec_Flds[ 7 ].nDeletedVerN );
        DB4.PutASCIIZString( _DB4Rec_Flds[ 7 ].nOffset, _DB4Rec_Flds[ 7 ].nLth, _DB4Rec_ms, _DB4Rec_bw, value );
      }
    }

    /// <summary>
    /// Length of array
    /// </summary>
    [DB4RecordToolGendPropAttribute()]
    public int cowidc__Length
    {
      get
      {
        return 1;
      }
    }

    /// <summary>
    /// Number of repetitions
    /// </summary>
    [DB4RecordToolGendPropAttribute()]
    public int cowidc__Reps
    {
      get
      {
        return 1;
      }
    }

    /// <summary>
    /// Offset in bytes from beginning of record
    /// </summary>
    [DB4RecordToolGendPropAttribute()]
    public int cowidc__RecordOffset
    {
      get
      {
        // 28 = cowbrd 27 + 1.
        return 28;
      }
    }

    /// <summary>
    /// True if content is constant
    /// </summary>
    [DB4RecordToolGendPropAttribute()]
    public bool cowidc__IsConstant
    {
      get
      {
        return false;
      }
    }

    /// <summary>
    /// Data Type
    /// </summary>
    [DB4RecordToolGendPropAttribute()]
    public Type cowidc__Type
    {
      get
      {
        return System.Type.GetType( "System.String" );
      }
    }

    /// <summary>
    /// Slot 8, a one-byte string.
    /// </summary>
    [DB4RecordToolGendPropAttribute()]
    [DB4RecordFieldAttribute()]
    public string cowidc
    {
      get
      {
        _DB4Rec_ChkNullGets();
        return (string)DB4.GetASCIIZString( _DB4Rec_Flds[ 8 ].nOffset, _DB4Rec_Flds[ 8 ].nLth, _DB4Rec_ms, _DB4Rec_br );
      }
      set
      {
        _DB4Rec_ChkEmpty( _DB4Rec_Flds[ 8 ].nDeletedVerN );
        DB4.PutASCIIZString( _DB4Rec_Flds[ 8 ].nOffset, _DB4Rec_Flds[ 8 ].nLth, _DB4Rec_ms, _DB4Rec_bw, value );
      }
    }

    /// <summary>
    /// Length of array
    /// </summary>
    [DB4RecordToolGendPropAttribute()]
    public int dambn__Length
    {
      get
      {
        return 7;
      }
    }

    /// <summary>
    /// Number of repetitions
    /// </summary>
    [DB4RecordToolGendPropAttribute()]
    public int dambn__Reps
    {
      get
      {
        return 1;
      }
    }

    /// <summary>
    /// Offset in bytes from beginning of record
    /// </summary>
    [DB4RecordToolGendPropAttribute()]
    public int dambn__RecordOffset
    {
      get
      {
        // 29 = cowidc 28 + 1. The 7 bytes here end at 36, where damid starts.
        return 29;
      }
    }

    /// <summary>
    /// True if content is constant
    /// </summary>
    [DB4RecordToolGendPropAttribute()]
    public bool dambn__IsConstant
    {
      get
      {
        return false;
      }
    }

    /// <summary>
    /// Data Type
    /// </summary>
    [DB4RecordToolGendPropAttribute()]
    public Type dambn__Type
    {
      get
      {
        return System.Type.GetType( "System.String" );
      }
    }

    /// <summary>
    /// Slot 9. It has the same 7-byte width as cowbn.
    /// </summary>
    [DB4RecordToolGendPropAttribute()]
    [DB4RecordFieldAttribute()]
    public string dambn
    {
      get
      {
        _DB4Rec_ChkNullGets();
        return (string)DB4.GetASCIIZString( _DB4Rec_Flds[ 9 ].nOffset, _DB4Rec_Flds[ 9 ].nLth, _DB4Rec_ms, _DB4Rec_br );
      }
      set
      {
        _DB4Rec_ChkEmpty( _DB4Rec_Flds[ 9 ].nDeletedVerN );
        DB4.PutASCIIZString( _DB4Rec_Flds[ 9 ].nOffset, _DB4Rec_Flds[ 9 ].nLth, _DB4Rec_ms, _DB4Rec_bw, value );
      }
    }

    /// <summary>
    /// Length of array
    /// </summary>
    [DB4RecordToolGendPropAttribute()]
    public int damid__Length
    {
      get
      {
        return 9;
      }
    }

    /// <summary>
    /// Number of repetitions
    /// </summary>
    [DB4RecordToolGendPropAttribute()]
    public int damid__Reps
    {
      get
      {
        return 1;
      }
    }

    /// <summary>
    /// Offset in bytes from beginning of record
    /// </summary>
    [DB4RecordToolGendPropAttribute()]
    public int damid__RecordOffset
    {
      get
      {
        // 36 = dambn 29 + 7.
        return 36;
      }
    }

    /// <summary>
    /// True if content is constant
    /// </summary>
    [DB4RecordToolGendPropAttribute()]
    public bool damid__IsConstant
    {
      get
      {
        return false;
      }
    }

    /// <summary>
    /// Data Type
    /// </summary>
    [DB4RecordToolGendPropAttribute()]
    public Type damid__Type
    {
      get
      {
        return System.Type.GetType( "System.String" );
      }
    }

    /// <summary>
    /// Slot 10. It has the same 9-byte width as cowid.
    /// </summary>
    [DB4RecordToolGendPropAttribute()]
    [DB4RecordFieldAttribute()]
    public string damid
    {
      get
      {
        _DB4Rec_ChkNullGets();
        return (string)DB4.GetASCIIZString( _DB4Rec_Flds[ 10 ].nOffset, _DB4Rec_Flds[ 10 ].nLth, _DB4Rec_ms, _DB4Rec_br );
      }
      set
      {
        _DB4Rec_ChkEmpty( _DB4Rec_Flds[ 10 ].nDeletedVerN );
        DB4.PutASCIIZString( _DB4Rec_Flds[ 10 ].nOffset, _DB4Rec_Flds[ 10 ].nLth, _DB4Rec_ms, _DB4Rec_bw, value );
      }
    }

    /// <summary>
    /// Length of array
    /// </summary>
    [DB4RecordToolGendPropAttribute()]
    public int dambrd__Length
    {
      get
      {
        return 1;
      }
    }

    /// <summary>
    /// Number of repetitions
    /// </summary>
    [DB4RecordToolGendPropAttribute()]
    public int dambrd__Reps
    {
      get
      {
        return 1;
      }
    }

    /// <summary>
    /// Offset in bytes from beginning of record
    /// </summary>
    [DB4RecordToolGendPropAttribute()]
    public int dambrd__RecordOffset
    {
      get
      {
        // 45 = damid 36 + 9.
        return 45;
      }
    }

    /// <summary>
    /// True if content is constant
    /// </summary>
    [DB4RecordToolGendPropAttribute()]
    public bool dambrd__IsConstant
    {
      get
      {
        return false;
      }
    }

    /// <summary>
    /// Data Type
    /// </summary>
    [DB4RecordToolGendPropAttribute()]
    public Type dambrd__Type
    {
      get
      {
        return System.Type.GetType( "System.String" );
      }
    }

    /// <summary>
    /// Slot 11, one byte.
    /// </summary>
    [DB4RecordToolGendPropAttribute()]
    [DB4RecordFieldAttribute()]
    public string dambrd
    {
      get
      {
        _DB4Rec_ChkNullGets();
        return (string)DB4.GetASCIIZString( _DB4Rec_Flds[ 11 ].nOffset, _DB4Rec_Flds[ 11 ].nLth, _DB4Rec_ms, _DB4Rec_br );
      }
      set
      {
        _DB4Rec_ChkEmpty( _DB4Rec_Flds[ 11 ].nDeletedVerN );
        DB4.PutASCIIZString( _DB4Rec_Flds[ 11 ].nOffset, _DB4Rec_Flds[ 11 ].nLth, _DB4Rec_ms, _DB4Rec_bw, value );
      }
    }

    /// <summary>
    /// Length of array
    /// </summary>
    [DB4RecordToolGendPropAttribute()]
    public int sire__Length
    {
      get
      {
        // This field is 8 bytes wide, unlike the 7-byte cowbn and dambn. It ends at 54, where
        // sireid starts.
        return 8;
      }
    }

    /// <summary>
    /// Number of repetitions
    /// </summary>
    [DB4RecordToolGendPropAttribute()]
    public int sire__Reps
    {
      get
      {
        return 1;
      }
    }

    /// <summary>
    /// Offset in bytes from beginning of record
    /// </summary>
    [DB4RecordToolGendPropAttribute()]
    public int sire__RecordOffset
    {
      get
      {
        // 46 = dambrd 45 + 1.
        return 46;
      }
    }

    /// <summary>
    /// True if content is constant
    /// </summary>
    [DB4RecordToolGendPropAttribute()]
    public bool sire__IsConstant
    {
      get
      {
        return false;
      }
    }

    /// <summary>
    /// Data Type
    /// </summary>
    [DB4RecordToolGendPropAttribute()]
    public Type sire__Type
    {
      get
      {
        return System.Type.GetType( "System.String" );
      }
    }

    /// <summary>
    /// Slot 12, with a width of 8 bytes.
    /// </summary>
    [DB4RecordToolGendPropAttribute()]
    [DB4RecordFieldAttribute()]
    public string sire
    {
      get
      {
        _DB4Rec_ChkNullGets();
        return (string)DB4.GetASCIIZString( _DB4Rec_Flds[ 12 ].nOffset, _DB4Rec_Flds[ 12 ].nLth, _DB4Rec_ms, _DB4Rec_br );
      }
      set
      {
        _DB4Rec_ChkEmpty( _DB4Rec_Flds[ 12 ].nDeletedVerN );
        DB4.PutASCIIZString( _DB4Rec_Flds[ 12 ].nOffset, _DB4Rec_Flds[ 12 ].nLth, _DB4Rec_ms, _DB4Rec_bw, value );
      }
    }

    /// <summary>
    /// Length of array
    /// </summary>
    [DB4RecordToolGendPropAttribute()]
    public int sireid__Length
    {
      get
      {
        return 9;
      }
    }

    /// <summary>
    /// Number of repetitions
    /// </summary>
    [DB4RecordToolGendPropAttribute()]
    public int sireid__Reps
    {
      get
      {
        return 1;
      }
    }

    /// <summary>
    /// Offset in bytes from beginning of record
    /// </summary>
    [DB4RecordToolGendPropAttribute()]
    public int sireid__RecordOffset
    {
      get
      {
        // 54 = sire 46 + 8. The 9 bytes here end at 63.
        return 54;
      }
    }

    /// <summary>
    /// True if content is constant
    /// </summary>
    [DB4RecordToolGendPropAttribute()]
    public bool sireid__IsConstant
    {
      get
      {
        return false;
      }
    }

    /// <summary>
    /// Data Type
    /// </summary>
    [DB4RecordToolGendPropAttribute()]
    public Type sireid__Type
    {
      get
      {
        return System.Type.GetType( "System.String" );
      }
    }

    /// <summary>
    /// Slot 13, with a width of 9 bytes.
    /// </summary>
    [DB4RecordToolGendPropAttribute()]
    [DB4RecordFieldAttribute()]
    public string sireid
    {
      get
      {
        _DB4Rec_ChkNullGets();
        return (string)DB4.GetASCIIZString( _DB4Rec_Flds[ 13 ].nOffset, _DB4Rec_Flds[ 13 ].nLth, _DB4Rec_ms, _DB4Rec_br );
      }
      set
      {
        _DB4Rec_ChkEmpty( _DB4Rec_Flds[ 13 ].nDeletedVerN );
        DB4.PutASCIIZString( _DB4Rec_Flds[ 13 ].nOffset, _DB4Rec_Flds[ 13 ].nLth, _DB4Rec_ms, _DB4Rec_bw, value );
      }
    }

    /// <summary>
    /// Length of array
    /// </summary>
    [DB4RecordToolGendPropAttribute()]
    public int sirebrd__Length
    {
      get
      {
        return 1;
      }
    }

    /// <summary>
    /// Number of repetitions
    /// </summary>
    [DB4RecordToolGendPropAttribute()]
    public int sirebrd__Reps
    {
      get
      {
        return 1;
      }
    }

    /// <summary>
    /// Offset in bytes from beginning of record
    /// </summary>
    [DB4RecordToolGendPropAttribute()]
    public int sirebrd__RecordOffset
    {
      get
      {
        // 63 = sireid 54 + 9.
        return 63;
      }
    }

    /// <summary>
    /// True if content is constant
    /// </summary>
    [DB4RecordToolGendPropAttribute()]
    public bool sirebrd__IsConstant
    {
      get
      {
        return false;
      }
    }

    /// <summary>
    /// Data Type
    /// </summary>
    [DB4RecordToolGendPropAttribute()]
    public Type sirebrd__Type
    {
      get
      {
        return System.Type.GetType( "System.String" );
      }
    }

    /// <summary>
    /// Slot 14, one byte.
    /// </summary>
    [DB4RecordToolGendPropAttribute()]
    [DB4RecordFieldAttribute()]
    public string sirebrd
    {
      get
      {
        _DB4Rec_ChkNullGets();
        return (string)DB4.GetASCIIZString( _DB4Rec_Flds[ 14 ].nOffset, _DB4Rec_Flds[ 14 ].nLth, _DB4Rec_ms, _DB4Rec_br );
      }
      set
      {
        _DB4Rec_ChkEmpty( _DB4Rec_Flds[ 14 ].nDeletedVerN );
        DB4.PutASCIIZString( _DB4Rec_Flds[ 14 ].nOffset, _DB4Rec_Flds[ 14 ].nLth, _DB4Rec_ms, _DB4Rec_bw, value );
      }
    }

    /// <summary>
    /// Length of array
    /// </summary>
    [DB4RecordToolGendPropAttribute()]
    public int plnsre1__Length
    {
      get
      {
        return 9;
      }
    }

    /// <summary>
    /// Number of repetitions
    /// </summary>
    [DB4RecordToolGendPropAttribute()]
    public int plnsre1__Reps
    {
      get
      {
        return 1;
      }
    }

    /// <summary>
    /// Offset in bytes from beginning of record
    /// </summary>
    [DB4RecordToolGendPropAttribute()]
    public int plnsre1__RecordOffset
    {
      get
      {
        // 64 = sirebrd 63 + 1.
        return 64;
      }
    }

    /// <summary>
    /// True if content is constant
    /// </summary>
    [DB4RecordToolGendPropAttribute()]
    public bool plnsre1__IsConstant
    {
      get
      {
        return false;
      }
    }

    /// <summary>
    /// Data Type
    /// </summary>
    [DB4RecordToolGendPropAttribute()]
    public Type plnsre1__Type
    {
      get
      {
        return System.Type.GetType( "System.String" );
      }
    }

    /// <summary>
    /// Slot 15. This field and plnsre2 have identical layouts and sit back to back.
    /// </summary>
    [DB4RecordToolGendPropAttribute()]
    [DB4RecordFieldAttribute()]
    public string plnsre1
    {
      get
      {
        _DB4Rec_ChkNullGets();
        return (string)DB4.GetASCIIZString( _DB4Rec_Flds[ 15 ].nOffset, _DB4Rec_Flds[ 15 ].nLth, _DB4Rec_ms, _DB4Rec_br );
      }
      set
      {
        _DB4Rec_ChkEmpty( _DB4Rec_Flds[ 15 ].nDeletedVerN );
        DB4.PutASCIIZString( _DB4Rec_Flds[ 15 ].nOffset, _DB4Rec_Flds[ 15 ].nLth, _DB4Rec_ms, _DB4Rec_bw, value );
      }
    }

    /// <summary>
    /// Length of array
    /// </summary>
    [DB4RecordToolGendPropAttribute()]
    public int plnsre2__Length
    {
      get
      {
        return 9;
      }
    }

    /// <summary>
    /// Number of repetitions
    /// </summary>
    [DB4RecordToolGendPropAttribute()]
    public int plnsre2__Reps
    {
      get
      {
        return 1;
      }
    }

    /// <summary>
    /// Offset in bytes from beginning of record
    /// </summary>
    [DB4RecordToolGendPropAttribute()]
    public int plnsre2__RecordOffset
    {
      get
      {
        // 73 = plnsre1 64 + 9.
        return 73;
      }
    }

    /// <summary>
    /// True if content is constant
    /// </summary>
    [DB4RecordToolGendPropAttribute()]
    public bool plnsre2__IsConstant
    {
      get
      {
        return false;
      }
    }

    /// <summary>
    /// Data Type
    /// </summary>
    [DB4RecordToolGendPropAttribute()]
    public Type plnsre2__Type
    {
      get
      {
        return System.Type.GetType( "System.String" );
      }
    }

    /// <summary>
    /// Slot 16, with a width of 9 bytes, ending at 82.
    /// </summary>
    [DB4RecordToolGendPropAttribute()]
    [DB4RecordFieldAttribute()]
    public string plnsre2
    {
      get
      {
        _DB4Rec_ChkNullGets();
        return (string)DB4.GetASCIIZString( _DB4Rec_Flds[ 16 ].nOffset, _DB4Rec_Flds[ 16 ].nLth, _DB4Rec_ms, _DB4Rec_br );
      }
      set
      {
        _DB4Rec_ChkEmpty( _DB4Rec_Flds[ 16 ].nDeletedVerN );
        DB4.PutASCIIZString( _DB4Rec_Flds[ 16 ].nOffset, _DB4Rec_Flds[ 16 ].nLth, _DB4Rec_ms, _DB4Rec_bw, value );
      }
    }

    /// <summary>
    /// Length of array
    /// </summary>
    [DB4RecordToolGendPropAttribute()]
    public int lbrddte__Length
    {
      get
      {
        return 4;
      }
    }

    /// <summary>
    /// Number of repetitions
    /// </summary>
    [DB4RecordToolGendPropAttribute()]
    public int lbrddte__Reps
    {
      get
      {
        return 1;
      }
    }

    /// <summary>
    /// Offset in bytes from beginning of record
    /// </summary>
    [DB4RecordToolGendPropAttribute()]
    public int lbrddte__RecordOffset
    {
      get
      {
        // 82 = plnsre2 offset 73 + length 9. The 4 bytes here end at 86 = lbrdsre__RecordOffset.
        return 82;
      }
    }

    /// <summary>
    /// True if content is constant
    /// </summary>
    [DB4RecordToolGendPropAttribute()]
    public bool lbrddte__IsConstant
    {
      get
      {
        return false;
      }
    }

    /// <summary>
    /// Data Type
    /// </summary>
    [DB4RecordToolGendPropAttribute()]
    public Type lbrddte__Type
    {
      get
      {
        return System.Type.GetType( "System.Int32" );
      }
    }

    /// <summary>
    /// Slot 17. This is a 4-byte Int32 at offset 82, and it ends at 86 where lbrdsre starts.
    /// Changing the type to a wider integer would overwrite lbrdsre.
    /// </summary>
    [DB4RecordToolGendPropAttribute()]
    [DB4RecordFieldAttribute()]
    public int lbrddte
    {
      get
      {
        _DB4Rec_ChkNullGets();
        // The value is read as Int32 at the slot 17 offset. No length from the table is passed, so
        // the width comes from GetInt itself.
        return (int)DB4.GetInt( _DB4Rec_Flds[ 17 ].nOffset, _DB4Rec_ms, _DB4Rec_br );
      }
      set
      {
        _DB4Rec_ChkEmpty( _DB4Rec_Flds[ 17 ].nDeletedVerN );
        // The value is written with PutInt at the same offset as the read. All 4 bytes are
        // overwritten on each write.
        DB4.PutInt( _DB4Rec_Flds[ 17 ].nOffset, _DB4Rec_ms, _DB4Rec_bw, value );
      }
    }

    /// <summary>
    /// Length of array
    /// </summary>
    [DB4RecordToolGendPropAttribute()]
    public int lbrdsre__Length
    {
      get
      {
        return 9;
      }
    }

    /// <summary>
    /// Number of repetitions
    /// </summary>
    [DB4RecordToolGendPropAttribute()]
    public int lbrdsre__Reps
    {
      get
      {
        return 1;
      }
    }

    /// <summary>
    /// Offset in bytes from beginning of record
    /// </summary>
    [DB4RecordToolGendPropAttribute()]
    public int lbrdsre__RecordOffset
    {
      get
      {
        // 86 = lbrddte 82 + 4.
        return 86;
      }
    }

    /// <summary>
    /// True if content is constant
    /// </summary>
    [DB4RecordToolGendPropAttribute()]
    public bool lbrdsre__IsConstant
    {
      get
      {
        return false;
      }
    }

    /// <summary>
    /// Data Type
    /// </summary>
    [DB4RecordToolGendPropAttribute()]
    public Type lbrdsre__Type
    {
      get
      {
        return System.Type.GetType( "System.String" );
      }
    }

    /// <summary>
    /// Slot 18, with a width of 9 bytes, ending at 95.
    /// </summary>
    [DB4RecordToolGendPropAttribute()]
    [DB4RecordFieldAttribute()]
    public string lbrdsre
    {
      get
      {
        _DB4Rec_ChkNullGets();
        return (string)DB4.GetASCIIZString( _DB4Rec_Flds[ 18 ].nOffset, _DB4Rec_Flds[ 18 ].nLth, _DB4Rec_ms, _DB4Rec_br );
      }
      set
      {
        _DB4Rec_ChkEmpty( _DB4Rec_Flds[ 18 ].nDeletedVerN );
        DB4.PutASCIIZString( _DB4Rec_Flds[ 18 ].nOffset, _DB4Rec_Flds[ 18 ].nLth, _DB4Rec_ms, _DB4Rec_bw, value );
      }
    }

    /// <summary>
    /// Length of array
    /// </summary>
    [DB4RecordToolGendPropAttribute()]
    public int lbrdtec__Length
    {
      get
      {
        return 1;
      }
    }

    /// <summary>
    /// Number of repetitions
    /// </summary>
    [DB4RecordToolGendPropAttribute()]
    public int lbrdtec__Reps
    {
      get
      {
        return 1;
      }
    }

    /// <summary>
    /// Offset in bytes from beginning of record
    /// </summary>
    [DB4RecordToolGendPropAttribute()]
    public int lbrdtec__RecordOffset
    {
      get
      {
        // 95 = lbrdsre 86 + 9.
        return 95;
      }
    }

    /// <summary>
    /// True if content is constant
    /// </summary>
    [DB4RecordToolGendPropAttribute()]
    public bool lbrdtec__IsConstant
    {
      get
      {
        return false;
      }
    }

    /// <summary>
    /// Data Type
    /// </summary>
    [DB4RecordToolGendPropAttribute()]
    public Type lbrdtec__Type
    {
      get
      {
        return System.Type.GetType( "System.String" );
      }
    }

    /// <summary>
    /// Slot 19, one byte.
    /// </summary>
    [DB4RecordToolGendPropAttribute()]
    [DB4RecordFieldAttribute()]
    public string lbrdtec
    {
      get
      {
        _DB4Rec_ChkNullGets();
        return (string)DB4.GetASCIIZString( _DB4Rec_Flds[ 19 ].nOffset, _DB4Rec_Flds[ 19 ].nLth, _DB4Rec_ms, _DB4Rec_br );
      }
      set
      {
        _DB4Rec_ChkEmpty( _DB4Rec_Flds[ 19 ].nDeletedVerN );
        DB4.PutASCIIZString( _DB4Rec_Flds[ 19 ].nOffset, _DB4Rec_Flds[ 19 ].nLth, _DB4Rec_ms, _DB4Rec_bw, value );
      }
    }

    /// <summary>
    /// Length of array
    /// </summary>
    [DB4RecordToolGendPropAttribute()]
    public int lbrdno__Length
    {
      get
      {
        return 1;
      }
    }

    /// <summary>
    /// Number of repetitions
    /// </summary>
    [DB4RecordToolGendPropAttribute()]
    public int lbrdno__Reps
    {
      get
      {
        return 1;
      }
    }

    /// <summary>
    /// Offset in bytes from beginning of record
    /// </summary>
    [DB4RecordToolGendPropAttribute()]
    public int lbrdno__RecordOffset
    {
      get
      {
        // 96 = lbrdtec 95 + 1.
        return 96;
      }
    }

    /// <summary>
    /// True if content is constant
    /// </summary>
    [DB4RecordToolGendPropAttribute()]
    public bool lbrdno__IsConstant
    {
      get
      {
        return false;
      }
    }

    /// <summary>
    /// Data Type
    /// </summary>
    [DB4RecordToolGendPropAttribute()]
    public Type lbrdno__Type
    {
      get
      {
        return System.Type.GetType( "System.Byte" );
      }
    }

    /// <summary>
    /// Slot 20. This is a raw byte rather than a one-byte string, so values 0 to 255 go through
    /// unchanged.
    /// </summary>
    [DB4RecordToolGendPropAttribute()]
    [DB4RecordFieldAttribute()]
    public Byte lbrdno
    {
      get
      {
        _DB4Rec_ChkNullGets();
        // The value is read with GetByte, not GetASCIIZString, so a stored zero comes back as 0
        // and not as empty text.
        return (Byte)DB4.GetByte( _DB4Rec_Flds[ 20 ].nOffset, _DB4Rec_ms, _DB4Rec_br );
      }
      set
      {
        _DB4Rec_ChkEmpty( _DB4Rec_Flds[ 20 ].nDeletedVerN );
        DB4.PutByte( _DB4Rec_Flds[ 20 ].nOffset, _DB4Rec_ms, _DB4Rec_bw, value );
      }
    }

    /// <summary>
    /// Length of array
    /// </summary>
    [DB4RecordToolGendPropAttribute()]
    public int vckpgdt__Length
    {
      get
      {
        return 4;
      }
    }

    /// <summary>
    /// Number of repetitions
    /// </summary>
    [DB4RecordToolGendPropAttribute()]
    public int vckpgdt__Reps
    {
      get
      {
        return 1;
      }
    }

    /// <summary>
    /// Offset in bytes from beginning of record
    /// </summary>
    [DB4RecordToolGendPropAttribute()]
    public int vckpgdt__RecordOffset
    {
      get
      {
        // 97 = lbrdno offset 96 + 1. The Int32 here takes bytes 97 to 100, so vckcde begins at
        // 101.
        return 97;
      }
    }

    /// <summary>
    /// True if content is constant
    /// </summary>
    [DB4RecordToolGendPropAttribute()]
    public bool vckpgdt__IsConstant
    {
      get
      {
        return false;
      }
    }

    /// <summary>
    /// Data Type
    /// </summary>
    [DB4RecordToolGendPropAttribute()]
    public Type vckpgdt__Type
    {
      get
      {
        return System.Type.GetType( "System.Int32" );
      }
    }

    /// <summary>
    /// Slot 21. This is a 4-byte Int32 at offset 97, and it ends at 101 where the single-byte
    /// vckcde starts.
    /// </summary>
    [DB4RecordToolGendPropAttribute()]
    [DB4RecordFieldAttribute()]
    public int vckpgdt
    {
      get
      {
        _DB4Rec_ChkNullGets();
        // The value is read as Int32 from slot 21.
        return (int)DB4.GetInt( _DB4Rec_Flds[ 21 ].nOffset, _DB4Rec_ms, _DB4Rec_br );
      }
      set
      {
        _DB4Rec_ChkEmpty( _DB4Rec_Flds[ 21 ].nDeletedVerN );
        DB4.PutInt( _DB4Rec_Flds[ 21 ].nOffset, _DB4Rec_ms, _DB4Rec_bw, value );
      }
    }

    /// <summary>
    /// Length of array
    /// </summary>
    [DB4RecordToolGendPropAttribute()]
    public int vckcde__Length
    {
      get
      {
        return 1;
      }
    }

    /// <summary>
    /// Number of repetitions
    /// </summary>
    [DB4RecordToolGendPropAttribute()]
    public int vckcde__Reps
    {
      get
      {
        return 1;
      }
    }

    /// <summary>
    /// Offset in bytes from beginning of record
    /// </summary>
    [DB4RecordToolGendPropAttribute()]
    public int vckcde__RecordOffset
    {
      get
      {
        // 101 = vckpgdt 97 + 4.
        return 101;
      }
    }

    /// <summary>
    /// True if content is constant
    /// </summary>
    [DB4RecordToolGendPropAttribute()]
    public bool vckcde__IsConstant
    {
      get
      {
        return false;
      }
    }

    /// <summary>
    /// Data Type
    /// </summary>
    [DB4RecordToolGendPropAttribute()]
    public Type vckcde__Type
    {
      get
      {
        return System.Type.GetType( "System.String" );
      }
    }

    /// <summary>
    /// Slot 22, a one-byte string, ending at 102.
    /// </summary>
    [DB4RecordToolGendPropAttribute()]
    [DB4RecordFieldAttribute()]
    public string vckcde
    {
      get
      {
        _DB4Rec_ChkNullGets();
        // The value is bounded by the width in _DB4Rec_Flds[22].nLth, which should be 1 to match
        // vckcde__Length.
        return (string)DB4.GetASCIIZString( _DB4Rec_Flds[ 22 ].nOffset, _DB4Rec_Flds[ 22 ].nLth, _DB4Rec_ms, _DB4Rec_br );
      }
      set
      {
        _DB4Rec_ChkEmpty( _DB4Rec_Flds[ 22 ].nDeletedVerN );
        DB4.PutASCIIZString( _DB4Rec_Flds[ 22 ].nOffset, _DB4Rec_Flds[ 22 ].nLth, _DB4Rec_ms, _DB4Rec_bw, value );
      }
    }

    /// <summary>
    /// Length of array
    /// </summary>
    [DB4RecordToolGendPropAttribute()]
    public int vckokdt__Length
    {
      get
      {
        return 4;
      }
    }

    /// <summary>
    /// Number of repetitions
    /// </summary>
    [DB4RecordToolGendPropAttribute()]
    public int vckokdt__Reps
    {
      get
      {
        return 1;
      }
    }

    /// <summary>
    /// Offset in bytes from beginning of record
    /// </summary>
    [DB4RecordToolGendPropAttribute()]
    public int vckokdt__RecordOffset
    {
      get
      {
        // Offset 102 with length 4 ends the field at byte 106, the last extent described in this
        // file. No accessor for vckokdt appears alongside this metadata.
        return 102;
      }
    }

    /// <summary>
    /// True if content is constant
    /// </summary>
    [DB4RecordToolGendPropAttribute()]
    public bool vckokdt__IsConstant
    {
      get
      {
        return false;
      }
    }

    /// <summary>
    /// Data Type
    /// </summary>
    [DB4RecordToolGendPropAttribute()]
    public Type vckokdt__Type
    {
      get
      {
        // The Int32 type here agrees with the 4-byte length above. Both are part of this field's
        // metadata and should change together.
        return System.Type.GetType( "System.Int32" );
      }
    }
  }
}
