/*
 * Maps one packed stretch of a fixed-layout binary record, bytes 84 through 134, onto typed
 * properties of UCalv; the shared stream, reader, writer and field table it uses are declared in
 * other parts of the partial class. Each field has five descriptor properties that return
 * constants: byte width, repetition count, offset, constancy and CLR type. Every value property's
 * getter first calls _DB4Rec_ChkNullGets, and every setter first calls _DB4Rec_ChkEmpty with the
 * slot's nDeletedVerN. Both then hand the slot's nOffset, and for text its nLth, to a DBlib.DB4
 * helper along with the record's stream and reader or writer. Fields sit end to end, so each
 * offset equals the previous offset plus the previous length.
 */
namespace RENREVIO.Common.Dpw.Upd
{
    using System;
	using System.Windows.Forms;
	using System.IO;
    using System.Data;
    using DBlib = LANNOLOR.DB4CLR;
    using Ctrlib = LANNOLOR.Controls;
    using Tbllib = RENREVIO.Tables;

    public partial class UCalv : DBlib.IDB4Record , System.ICloneable
	{
		#region UCalv                                       generated properties
		/// <summary>
		/// Descriptor block for bOldRelValPercent, the first field of this stretch, at offset 84.
		/// It is one byte, one repetition, not constant, and typed System.Byte. Its width of 1 is
		/// why the next field starts at 84 + 1 = 85.
		/// </summary>
		[DBlib.DB4RecordToolGendPropAttribute] 
		public int bOldRelValPercent__Length  {       get {  return 1;                } }
		[DBlib.DB4RecordToolGendPropAttribute]                                                                                                            
		public int bOldRelValPercent__Reps    {       get {  return 1;                } } 
		/// <summary>
		/// This offset is a separate constant. The accessor below finds the byte through
		/// _DB4Rec_Flds[45].nOffset instead, so changing this value alone does not move where the
		/// field is read or written.
		/// </summary>
		[DBlib.DB4RecordToolGendPropAttribute]                                                                              
		public int bOldRelValPercent__RecordOffset {  get {  return 84;             } }
		[DBlib.DB4RecordToolGendPropAttribute]                           
		public bool bOldRelValPercent__IsConstant {   get {  return false;            } }
		/// <summary>
		/// System.Type.GetType resolves the type from its name string on every call. Core types
		/// such as System.Byte are found by their plain names without an assembly-qualified name.
		/// </summary>
		[DBlib.DB4RecordToolGendPropAttribute]       
		public System.Type bOldRelValPercent__Type {  get {  return System.Type.GetType( "System.Byte" );   } }

		/// <summary>
		/// Value properties carry DB4RecordFieldAttribute as well as the tool attribute, which sets
		/// them apart under reflection from the descriptor properties around them.
		/// </summary>
		[DBlib.DB4RecordFieldAttribute()]                                    
		[DBlib.DB4RecordToolGendPropAttribute()]                      
		public byte bOldRelValPercent 
		{ 
			get 
			{ 
				// The guard runs before the stream is touched; if it throws, no bytes are read.
				_DB4Rec_ChkNullGets();									
								   		    // Reads one byte at the offset held in field-table
								   		    // slot 45. The explicit casts of _DB4Rec_ms and
								   		    // _DB4Rec_br throw InvalidCastException at run time if
								   		    // those fields hold objects of other types.
								   		    return DBlib.DB4.GetByte(  _DB4Rec_Flds[45].nOffset, (System.IO.MemoryStream) _DB4Rec_ms, (System.IO.BinaryReader) _DB4Rec_br ); 
			} 
			set 
			{ 
				// The deletion-version value of the same slot is passed to the check, and the
				// write below only runs once _DB4Rec_ChkEmpty has returned.
				_DB4Rec_ChkEmpty( _DB4Rec_Flds[45].nDeletedVerN);	        
				                // Writes straight into the shared record stream at the offset the
				                // getter reads. A set followed by a get of this property therefore
				                // round-trips through the buffer rather than through a backing
				                // field.
				                DBlib.DB4.PutByte( _DB4Rec_Flds[45].nOffset, (System.IO.MemoryStream) _DB4Rec_ms, (System.IO.BinaryWriter) _DB4Rec_bw, value ); 
			} 
		}

		/// <summary>
		/// iOldLTDDays covers two bytes, 85 and 86, matching the size of System.Int16, so the next
		/// field begins at 87.
		/// </summary>
		[DBlib.DB4RecordToolGendPropAttribute] 
		public int iOldLTDDays__Length  {             get {  return 2;                } }
		[DBlib.DB4RecordToolGendPropAttribute]                                                                                                            
		public int iOldLTDDays__Reps    {             get {  return 1;                } } 
		[DBlib.DB4RecordToolGendPropAttribute]                                                                              
		public int iOldLTDDays__RecordOffset {        get {  return 85;             } }
		[DBlib.DB4RecordToolGendPropAttribute]                           
		public bool iOldLTDDays__IsConstant {         get {  return false;            } }
		[DBlib.DB4RecordToolGendPropAttribute]       
		public System.Type iOldLTDDays__Type {        get {  return System.Type.GetType( "System.Int16" );   } }
		[DBlib.DB4RecordFieldAttribute()]                                    
		[DBlib.DB4RecordToolGendPropAttribute()]                      
		public short iOldLTDDays 
		{ 
			get 
			{ 
				// Same guard as in every getter of this stretch, run before the stream is read.
				_DB4Rec_ChkNullGets();									
								   		    // Reads through GetShort at the offset from slot 46,
								   		    // so values are limited to the Int16 range, -32768 to
								   		    // 32767.
								   		    return DBlib.DB4.GetShort(  _DB4Rec_Flds[46].nOffset, (System.IO.MemoryStream) _DB4Rec_ms, (System.IO.BinaryReader) _DB4Rec_br ); 
			} 
			set 
			{ 
				// Slot 46's nDeletedVerN goes to the check, matching the slot used by the getter.
				_DB4Rec_ChkEmpty( _DB4Rec_Flds[46].nDeletedVerN);	        
				                // The property is typed short, so callers holding wider values
				                // must narrow them before assigning.
				                DBlib.DB4.PutShort( _DB4Rec_Flds[46].nOffset, (System.IO.MemoryStream) _DB4Rec_ms, (System.IO.BinaryWriter) _DB4Rec_bw, value ); 
			} 
		}
		
		/// <summary>
		/// lOldLTDMilk is the first four-byte field in this stretch. Offset 87 plus length 4 covers
		/// bytes 87 to 90, which is why iOldLTDFat sits at 91.
		/// </summary>
		[DBlib.DB4RecordToolGendPropAttribute] 
		public int lOldLTDMilk__Length  {             get {  return 4;                } }
		[DBlib.DB4RecordToolGendPropAttribute]                                                                                                            
		public int lOldLTDMilk__Reps    {             get {  return 1;                } } 
		[DBlib.DB4RecordToolGendPropAttribute]                                                                              
		public int lOldLTDMilk__RecordOffset {        get {  return 87;             } }
		[DBlib.DB4RecordToolGendPropAttribute]                           
		public bool lOldLTDMilk__IsConstant {         get {  return false;            } }
		[DBlib.DB4RecordToolGendPropAttribute]       
		public System.Type lOldLTDMilk__Type {        get {  return System.Type.GetType( "System.Int32" );   } }
		[DBlib.DB4RecordFieldAttribute()]                                    
		[DBlib.DB4RecordToolGendPropAttribute()]                      
		public int lOldLTDMilk 
		{ 
			get 
			{ 
				_DB4Rec_ChkNullGets();									
								   		    // GetInt at slot 47's offset. The Length of 4 above
								   		    // and the Int32 type must agree for the packing
								   		    // arithmetic of the following offsets to hold.
								   		    return DBlib.DB4.GetInt(  _DB4Rec_Flds[47].nOffset, (System.IO.MemoryStream) _DB4Rec_ms, (System.IO.BinaryReader) _DB4Rec_br ); 
			} 
			set 
			{ 
				_DB4Rec_ChkEmpty( _DB4Rec_Flds[47].nDeletedVerN);	        
				                // Writes all four bytes of the Int32 through the shared writer, at
				                // the same slot offset the getter reads.
				                DBlib.DB4.PutInt( _DB4Rec_Flds[47].nOffset, (System.IO.MemoryStream) _DB4Rec_ms, (System.IO.BinaryWriter) _DB4Rec_bw, value ); 
			} 
		}
		
		/// <summary>
		/// The fat, protein and value totals that follow are each two-byte Int16 fields, at 91, 93
		/// and 95, with no padding between them.
		/// </summary>
		[DBlib.DB4RecordToolGendPropAttribute] 
		public int iOldLTDFat__Length  {              get {  return 2;                } }
		[DBlib.DB4RecordToolGendPropAttribute]                                                                                                            
		public int iOldLTDFat__Reps    {              get {  return 1;                } } 
		[DBlib.DB4RecordToolGendPropAttribute]                                                                              
		public int iOldLTDFat__RecordOffset {         get {  return 91;             } }
		[DBlib.DB4RecordToolGendPropAttribute]                           
		public bool iOldLTDFat__IsConstant {          get {  return false;            } }
		[DBlib.DB4RecordToolGendPropAttribute]       
		public System.Type iOldLTDFat__Type {         get {  return System.Type.GetType( "System.Int16" );   } }
		[DBlib.DB4RecordFieldAttribute()]                                    
		[DBlib.DB4RecordToolGendPropAttribute()]                      
		public short iOldLTDFat 
		{ 
			get 
			{ 
				_DB4Rec_ChkNullGets();									
								   		    // Slot 48 supplies the offset. Slot indices rise by
								   		    // one per field in declaration order, from 45 for
								   		    // bOldRelValPercent at the top of this stretch.
								   		    return DBlib.DB4.GetShort(  _DB4Rec_Flds[48].nOffset, (System.IO.MemoryStream) _DB4Rec_ms, (System.IO.BinaryReader) _DB4Rec_br ); 
			} 
			set 
			{ 
				_DB4Rec_ChkEmpty( _DB4Rec_Flds[48].nDeletedVerN);	        
				                // Writes two bytes at slot 48's offset; any short value is
				                // accepted by the property itself.
				                DBlib.DB4.PutShort( _DB4Rec_Flds[48].nOffset, (System.IO.MemoryStream) _DB4Rec_ms, (System.IO.BinaryWriter) _DB4Rec_bw, value ); 
			} 
		}
		
		/// <summary>
		/// iOldLTDProtein occupies 93 and 94, directly after iOldLTDFat's two bytes at 91.
		/// </summary>
		[DBlib.DB4RecordToolGendPropAttribute] 
		public int iOldLTDProtein__Length  {          get {  return 2;                } }
		[DBlib.DB4RecordToolGendPropAttribute]                                                                                                            
		public int iOldLTDProtein__Reps    {          get {  return 1;                } } 
		[DBlib.DB4RecordToolGendPropAttribute]                                                                              
		public int iOldLTDProtein__RecordOffset {     get {  return 93;             } }
		[DBlib.DB4RecordToolGendPropAttribute]                           
		public bool iOldLTDProtein__IsConstant {      get {  return false;            } }
		[DBlib.DB4RecordToolGendPropAttribute]       
		public System.Type iOldLTDProtein__Type {     get {  return System.Type.GetType( "System.Int16" );   } }
		[DBlib.DB4RecordFieldAttribute()]                                    
		[DBlib.DB4RecordToolGendPropAttribute()]                      
		public short iOldLTDProtein 
		{ 
			get 
			{ 
				_DB4Rec_ChkNullGets();									
								   		    // Reads through slot 49. Each Int16 getter here
								   		    // differs only in its slot index, so a wrong index
								   		    // would silently read a neighbouring field's bytes.
								   		    return DBlib.DB4.GetShort(  _DB4Rec_Flds[49].nOffset, (System.IO.MemoryStream) _DB4Rec_ms, (System.IO.BinaryReader) _DB4Rec_br ); 
			} 
			set 
			{ 
				_DB4Rec_ChkEmpty( _DB4Rec_Flds[49].nDeletedVerN);	        
				                DBlib.DB4.PutShort( _DB4Rec_Flds[49].nOffset, (System.IO.MemoryStream) _DB4Rec_ms, (System.IO.BinaryWriter) _DB4Rec_bw, value ); 
			} 
		}
		
		/// <summary>
		/// iOldLTDValue at 95 is the last of the two-byte totals before the four-byte l305MEMilk at
		/// 97.
		/// </summary>
		[DBlib.DB4RecordToolGendPropAttribute] 
		public int iOldLTDValue__Length  {            get {  return 2;                } }
		[DBlib.DB4RecordToolGendPropAttribute]                                                                                                            
		public int iOldLTDValue__Reps    {            get {  return 1;                } } 
		[DBlib.DB4RecordToolGendPropAttribute]                                                                              
		public int iOldLTDValue__RecordOffset {       get {  return 95;             } }
		[DBlib.DB4RecordToolGendPropAttribute]                           
		public bool iOldLTDValue__IsConstant {        get {  return false;            } }
		[DBlib.DB4RecordToolGendPropAttribute]       
		public System.Type iOldLTDValue__Type {       get {  return System.Type.GetType( "System.Int16" );   } }
		[DBlib.DB4RecordFieldAttribute()]                                    
		[DBlib.DB4RecordToolGendPropAttribute()]                      
		public short iOldLTDValue 
		{ 
			get 
			{ 
				_DB4Rec_ChkNullGets();									
								   		    // Slot 50 is used for both read and write of this
								   		    // field.
								   		    return DBlib.DB4.GetShort(  _DB4Rec_Flds[50].nOffset, (System.IO.MemoryStream) _DB4Rec_ms, (System.IO.BinaryReader) _DB4Rec_br ); 
			} 
			set 
			{ 
				_DB4Rec_ChkEmpty( _DB4Rec_Flds[50].nDeletedVerN);	        
				                DBlib.DB4.PutShort( _DB4Rec_Flds[50].nOffset, (System.IO.MemoryStream) _DB4Rec_ms, (System.IO.BinaryWriter) _DB4Rec_bw, value ); 
			} 
		}
		
		/// <summary>
		/// l305MEMilk starts at 97, right after iOldLTDValue's bytes 95 and 96, and takes four
		/// bytes up to 100.
		/// </summary>
		[DBlib.DB4RecordToolGendPropAttribute] 
		public int l305MEMilk__Length  {              get {  return 4;                } }
		[DBlib.DB4RecordToolGendPropAttribute]                                                                                                            
		public int l305MEMilk__Reps    {              get {  return 1;                } } 
		[DBlib.DB4RecordToolGendPropAttribute]                                                                              
		public int l305MEMilk__RecordOffset {         get {  return 97;             } }
		[DBlib.DB4RecordToolGendPropAttribute]                           
		public bool l305MEMilk__IsConstant {          get {  return false;            } }
		[DBlib.DB4RecordToolGendPropAttribute]       
		public System.Type l305MEMilk__Type {         get {  return System.Type.GetType( "System.Int32" );   } }
		[DBlib.DB4RecordFieldAttribute()]                                    
		[DBlib.DB4RecordToolGendPropAttribute()]                      
		public int l305MEMilk 
		{ 
			get 
			{ 
				_DB4Rec_ChkNullGets();									
								   		    // Reads a full Int32 through slot 51, so this milk
								   		    // figure is not bounded like the Int16 fields.
								   		    return DBlib.DB4.GetInt(  _DB4Rec_Flds[51].nOffset, (System.IO.MemoryStream) _DB4Rec_ms, (System.IO.BinaryReader) _DB4Rec_br ); 
			} 
			set 
			{ 
				_DB4Rec_ChkEmpty( _DB4Rec_Flds[51].nDeletedVerN);	        
				                // Slot 51's offset is shared with the getter, keeping read and
				                // write on the same four bytes.
				                DBlib.DB4.PutInt( _DB4Rec_Flds[51].nOffset, (System.IO.MemoryStream) _DB4Rec_ms, (System.IO.BinaryWriter) _DB4Rec_bw, value ); 
			} 
		}
		
		/// <summary>
		/// i305MEFat is at 101 = 97 + 4. i305MEProtein follows at 103, iExt305Fat at 105 and
		/// iExt305Protein at 107, each two bytes wide.
		/// </summary>
		[DBlib.DB4RecordToolGendPropAttribute] 
		public int i305MEFat__Length  {               get {  return 2;                } }
		[DBlib.DB4RecordToolGendPropAttribute]                                                                                                            
		public int i305MEFat__Reps    {               get {  return 1;                } } 
		[DBlib.DB4RecordToolGendPropAttribute]                                                                              
		public int i305MEFat__RecordOffset {          get {  return 101;             } }
		[DBlib.DB4RecordToolGendPropAttribute]                           
		public bool i305MEFat__IsConstant {           get {  return false;            } }
		[DBlib.DB4RecordToolGendPropAttribute]       
		public System.Type i305MEFat__Type {          get {  return System.Type.GetType( "System.Int16" );   } }
		[DBlib.DB4RecordFieldAttribute()]                                    
		[DBlib.DB4RecordToolGendPropAttribute()]                      
		public short i305MEFat 
		{ 
			get 
			{ 
				_DB4Rec_ChkNullGets();									
								   		    // Slot 52 supplies the offset for this Int16 read.
								   		    return DBlib.DB4.GetShort(  _DB4Rec_Flds[52].nOffset, (System.IO.MemoryStream) _DB4Rec_ms, (System.IO.BinaryReader) _DB4Rec_br ); 
			} 
			set 
			{ 
				_DB4Rec_ChkEmpty( _DB4Rec_Flds[52].nDeletedVerN);	        
				                DBlib.DB4.PutShort( _DB4Rec_Flds[52].nOffset, (System.IO.MemoryStream) _DB4Rec_ms, (System.IO.BinaryWriter) _DB4Rec_bw, value ); 
			} 
		}
		
		/// <summary>
		/// i305MEProtein covers 103 and 104.
		/// </summary>
		[DBlib.DB4RecordToolGendPropAttribute] 
		public int i305MEProtein__Length  {           get {  return 2;                } }
		[DBlib.DB4RecordToolGendPropAttribute]                                                                                                            
		public int i305MEProtein__Reps    {           get {  return 1;                } } 
		[DBlib.DB4RecordToolGendPropAttribute]                                                                              
		public int i305MEProtein__RecordOffset {      get {  return 103;             } }
		[DBlib.DB4RecordToolGendPropAttribute]                           
		public bool i305MEProtein__IsConstant {       get {  return false;            } }
		[DBlib.DB4RecordToolGendPropAttribute]       
		public System.Type i305MEProtein__Type {      get {  return System.Type.GetType( "System.Int16" );   } }
		[DBlib.DB4RecordFieldAttribute()]                                    
		[DBlib.DB4RecordToolGendPropAttribute()]                      
		public short i305MEProtein 
		{ 
			get 
			{ 
				_DB4Rec_ChkNullGets();									
								   		    // Slot 53; the value stays within the Int16 range.
								   		    return DBlib.DB4.GetShort(  _DB4Rec_Flds[53].nOffset, (System.IO.MemoryStream) _DB4Rec_ms, (System.IO.BinaryReader) _DB4Rec_br ); 
			} 
			set 
			{ 
				_DB4Rec_ChkEmpty( _DB4Rec_Flds[53].nDeletedVerN);	        
				                DBlib.DB4.PutShort( _DB4Rec_Flds[53].nOffset, (System.IO.MemoryStream) _DB4Rec_ms, (System.IO.BinaryWriter) _DB4Rec_bw, value ); 
			} 
		}
		
		/// <summary>
		/// iExt305Fat covers 105 and 106.
		/// </summary>
		[DBlib.DB4RecordToolGendPropAttribute] 
		public int iExt305Fat__Length  {              get {  return 2;                } }
		[DBlib.DB4RecordToolGendPropAttribute]                                                                                                            
		public int iExt305Fat__Reps    {              get {  return 1;                } } 
		[DBlib.DB4RecordToolGendPropAttribute]                                                                              
		public int iExt305Fat__RecordOffset {         get {  return 105;             } }
		[DBlib.DB4RecordToolGendPropAttribute]                           
		public bool iExt305Fat__IsConstant {          get {  return false;            } }
		[DBlib.DB4RecordToolGendPropAttribute]       
		public System.Type iExt305Fat__Type {         get {  return System.Type.GetType( "System.Int16" );   } }
		[DBlib.DB4RecordFieldAttribute()]                                    
		[DBlib.DB4RecordToolGendPropAttribute()]                      
		public short iExt305Fat 
		{ 
			get 
			{ 
				_DB4Rec_ChkNullGets();									
								   		    // Slot 54; read and write below use the same entry.
								   		    return DBlib.DB4.GetShort(  _DB4Rec_Flds[54].nOffset, (System.IO.MemoryStream) _DB4Rec_ms, (System.IO.BinaryReader) _DB4Rec_br ); 
			} 
			set 
			{ 
				_DB4Rec_ChkEmpty( _DB4Rec_Flds[54].nDeletedVerN);	        
				                DBlib.DB4.PutShort( _DB4Rec_Flds[54].nOffset, (System.IO.MemoryStream) _DB4Rec_ms, (System.IO.BinaryWriter) _DB4Rec_bw, value ); 
			} 
		}
		
		/// <summary>
		/// iExt305Protein covers 107 and 108, ending the two-byte run that precedes the first text
		/// field at 109.
		/// </summary>
		[DBlib.DB4RecordToolGendPropAttribute] 
		public int iExt305Protein__Length  {          get {  return 2;                } }
		[DBlib.DB4RecordToolGendPropAttribute]                                                                                                            
		public int iExt305Protein__Reps    {          get {  return 1;                } } 
		[DBlib.DB4RecordToolGendPropAttribute]                                                                              
		public int iExt305Protein__RecordOffset {     get {  return 107;             } }
		[DBlib.DB4RecordToolGendPropAttribute]                           
		public bool iExt305Protein__IsConstant {      get {  return false;            } }
		[DBlib.DB4RecordToolGendPropAttribute]       
		public System.Type iExt305Protein__Type {     get {  return System.Type.GetType( "System.Int16" );   } }
		[DBlib.DB4RecordFieldAttribute()]                                    
		[DBlib.DB4RecordToolGendPropAttribute()]                      
		public short iExt305Protein 
		{ 
			get 
			{ 
				_DB4Rec_ChkNullGets();									
								   		    // Slot 55, the last Int16 slot in this stretch.
								   		    return DBlib.DB4.GetShort(  _DB4Rec_Flds[55].nOffset, (System.IO.MemoryStream) _DB4Rec_ms, (System.IO.BinaryReader) _DB4Rec_br ); 
			} 
			set 
			{ 
				_DB4Rec_ChkEmpty( _DB4Rec_Flds[55].nDeletedVerN);	        
				                DBlib.DB4.PutShort( _DB4Rec_Flds[55].nOffset, (System.IO.MemoryStream) _DB4Rec_ms, (System.IO.BinaryWriter) _DB4Rec_bw, value ); 
			} 
		}
		
		/// <summary>
		/// cSexOfCalf is a fixed-width text field of one byte at offset 109. Its Type descriptor
		/// reports System.String even though a single record byte backs it.
		/// </summary>
		[DBlib.DB4RecordToolGendPropAttribute] 
		public int cSexOfCalf__Length  {              get {  return 1;                } }
		[DBlib.DB4RecordToolGendPropAttribute]                                                                                                            
		public int cSexOfCalf__Reps    {              get {  return 1;                } } 
		[DBlib.DB4RecordToolGendPropAttribute]                                                                              
		public int cSexOfCalf__RecordOffset {         get {  return 109;             } }
		[DBlib.DB4RecordToolGendPropAttribute]                           
		public bool cSexOfCalf__IsConstant {          get {  return false;            } }
		[DBlib.DB4RecordToolGendPropAttribute]       
		public System.Type cSexOfCalf__Type {         get {  return System.Type.GetType( "System.String" );   } }
		[DBlib.DB4RecordFieldAttribute()]                                    
		[DBlib.DB4RecordToolGendPropAttribute()]                      
		public string cSexOfCalf 
		{ 
			get 
			{ 
				_DB4Rec_ChkNullGets();									
								   		    // Text fields take their width from the table entry,
								   		    // _DB4Rec_Flds[56].nLth, not from the Length
								   		    // descriptor above. The slot itself therefore decides
								   		    // how many bytes are decoded.
								   		    return DBlib.DB4.GetASCIIString(  _DB4Rec_Flds[56].nOffset, _DB4Rec_Flds[56].nLth, (System.IO.MemoryStream) _DB4Rec_ms, (System.IO.BinaryReader) _DB4Rec_br ); 
			} 
			set 
			{ 
				_DB4Rec_ChkEmpty( _DB4Rec_Flds[56].nDeletedVerN);	        
				                // PutASCIIString receives the same slot width, so the stored text
				                // is bounded by nLth. How a shorter or longer string is fitted to
				                // that width is decided inside the helper.
				                DBlib.DB4.PutASCIIString( _DB4Rec_Flds[56].nOffset, _DB4Rec_Flds[56].nLth, (System.IO.MemoryStream) _DB4Rec_ms, (System.IO.BinaryWriter) _DB4Rec_bw, value ); 
			} 
		}
		
		/// <summary>
		/// lDamOfCalfsCtrlNo takes bytes 110 to 113 as an Int32, following the one-byte text field
		/// at 109.
		/// </summary>
		[DBlib.DB4RecordToolGendPropAttribute] 
		public int lDamOfCalfsCtrlNo__Length  {       get {  return 4;                } }
		[DBlib.DB4RecordToolGendPropAttribute]                                                                                                            
		public int lDamOfCalfsCtrlNo__Reps    {       get {  return 1;                } } 
		[DBlib.DB4RecordToolGendPropAttribute]                                                                              
		public int lDamOfCalfsCtrlNo__RecordOffset {  get {  return 110;             } }
		[DBlib.DB4RecordToolGendPropAttribute]                           
		public bool lDamOfCalfsCtrlNo__IsConstant {   get {  return false;            } }
		[DBlib.DB4RecordToolGendPropAttribute]       
		public System.Type lDamOfCalfsCtrlNo__Type {  get {  return System.Type.GetType( "System.Int32" );   } }
		[DBlib.DB4RecordFieldAttribute()]                                    
		[DBlib.DB4RecordToolGendPropAttribute()]                      
		public int lDamOfCalfsCtrlNo 
		{ 
			get 
			{ 
				_DB4Rec_ChkNullGets();									
								   		    // Slot 57 supplies the offset; the control number is
								   		    // returned as a raw Int32.
								   		    return DBlib.DB4.GetInt(  _DB4Rec_Flds[57].nOffset, (System.IO.MemoryStream) _DB4Rec_ms, (System.IO.BinaryReader) _DB4Rec_br ); 
			} 
			set 
			{ 
				_DB4Rec_ChkEmpty( _DB4Rec_Flds[57].nDeletedVerN);	        
				                DBlib.DB4.PutInt( _DB4Rec_Flds[57].nOffset, (System.IO.MemoryStream) _DB4Rec_ms, (System.IO.BinaryWriter) _DB4Rec_bw, value ); 
			} 
		}
		
		/// <summary>
		/// cOldStatus is another one-byte text field, at 114, accessed through slot 58 the same way
		/// as cSexOfCalf.
		/// </summary>
		[DBlib.DB4RecordToolGendPropAttribute] 
		public int cOldStatus__Length  {              get {  return 1;                } }
		[DBlib.DB4RecordToolGendPropAttribute]                                                                                                            
		public int cOldStatus__Reps    {              get {  return 1;                } } 
		[DBlib.DB4RecordToolGendPropAttribute]                                                                              
		public int cOldStatus__RecordOffset {         get {  return 114;             } }
		[DBlib.DB4RecordToolGendPropAttribute]                           
		public bool cOldStatus__IsConstant {          get {  return false;            } }
		[DBlib.DB4RecordToolGendPropAttribute]       
		public System.Type cOldStatus__Type {         get {  return System.Type.GetType( "System.String" );   } }
		[DBlib.DB4RecordFieldAttribute()]                                    
		[DBlib.DB4RecordToolGendPropAttribute()]                      
		public string cOldStatus 
		{ 
			get 
			{ 
				_DB4Rec_ChkNullGets();									
								   		    // The width comes from slot 58's nLth, as for every
								   		    // text field here.
								   		    return DBlib.DB4.GetASCIIString(  _DB4Rec_Flds[58].nOffset, _DB4Rec_Flds[58].nLth, (System.IO.MemoryStream) _DB4Rec_ms, (System.IO.BinaryReader) _DB4Rec_br ); 
			} 
			set 
			{ 
				_DB4Rec_ChkEmpty( _DB4Rec_Flds[58].nDeletedVerN);	        
				                DBlib.DB4.PutASCIIString( _DB4Rec_Flds[58].nOffset, _DB4Rec_Flds[58].nLth, (System.IO.MemoryStream) _DB4Rec_ms, (System.IO.BinaryWriter) _DB4Rec_bw, value ); 
			} 
		}
		
		/// <summary>
		/// lOldCalvingDate is held as a plain Int32 at 115 to 118. The accessor applies no date
		/// conversion, so any date encoding is handled by callers.
		/// </summary>
		[DBlib.DB4RecordToolGendPropAttribute] 
		public int lOldCalvingDate__Length  {         get {  return 4;                } }
		[DBlib.DB4RecordToolGendPropAttribute]                                                                                                            
		public int lOldCalvingDate__Reps    {         get {  return 1;                } } 
		[DBlib.DB4RecordToolGendPropAttribute]                                                                              
		public int lOldCalvingDate__RecordOffset {    get {  return 115;             } }
		[DBlib.DB4RecordToolGendPropAttribute]                           
		public bool lOldCalvingDate__IsConstant {     get {  return false;            } }
		[DBlib.DB4RecordToolGendPropAttribute]       
		public System.Type lOldCalvingDate__Type {    get {  return System.Type.GetType( "System.Int32" );   } }
		[DBlib.DB4RecordFieldAttribute()]                                    
		[DBlib.DB4RecordToolGendPropAttribute()]                      
		public int lOldCalvingDate 
		{ 
			get 
			{ 
				_DB4Rec_ChkNullGets();									
								   		    // Returns the raw Int32 from slot 59's offset without
								   		    // interpretation.
								   		    return DBlib.DB4.GetInt(  _DB4Rec_Flds[59].nOffset, (System.IO.MemoryStream) _DB4Rec_ms, (System.IO.BinaryReader) _DB4Rec_br ); 
			} 
			set 
			{ 
				_DB4Rec_ChkEmpty( _DB4Rec_Flds[59].nDeletedVerN);	        
				                DBlib.DB4.PutInt( _DB4Rec_Flds[59].nOffset, (System.IO.MemoryStream) _DB4Rec_ms, (System.IO.BinaryWriter) _DB4Rec_bw, value ); 
			} 
		}
		
		/// <summary>
		/// bOldLactNumber at 119 is a single byte, so it only holds 0 to 255.
		/// </summary>
		[DBlib.DB4RecordToolGendPropAttribute] 
		public int bOldLactNumber__Length  {          get {  return 1;                } }
		[DBlib.DB4RecordToolGendPropAttribute]                                                                                                            
		public int bOldLactNumber__Reps    {          get {  return 1;                } } 
		[DBlib.DB4RecordToolGendPropAttribute]                                                                              
		public int bOldLactNumber__RecordOffset {     get {  return 119;             } }
		[DBlib.DB4RecordToolGendPropAttribute]                           
		public bool bOldLactNumber__IsConstant {      get {  return false;            } }
		[DBlib.DB4RecordToolGendPropAttribute]       
		public System.Type bOldLactNumber__Type {     get {  return System.Type.GetType( "System.Byte" );   } }
		[DBlib.DB4RecordFieldAttribute()]                                    
		[DBlib.DB4RecordToolGendPropAttribute()]                      
		public byte bOldLactNumber 
		{ 
			get 
			{ 
				_DB4Rec_ChkNullGets();									
								   		    // Slot 60 supplies the offset for this one-byte read.
								   		    return DBlib.DB4.GetByte(  _DB4Rec_Flds[60].nOffset, (System.IO.MemoryStream) _DB4Rec_ms, (System.IO.BinaryReader) _DB4Rec_br ); 
			} 
			set 
			{ 
				_DB4Rec_ChkEmpty( _DB4Rec_Flds[60].nDeletedVerN);	        
				                DBlib.DB4.PutByte( _DB4Rec_Flds[60].nOffset, (System.IO.MemoryStream) _DB4Rec_ms, (System.IO.BinaryWriter) _DB4Rec_bw, value ); 
			} 
		}
		
		/// <summary>
		/// lOldDateBred is another Int32, at 120 to 123, stored like lOldCalvingDate with no
		/// conversion in the accessor.
		/// </summary>
		[DBlib.DB4RecordToolGendPropAttribute] 
		public int lOldDateBred__Length  {            get {  return 4;                } }
		[DBlib.DB4RecordToolGendPropAttribute]                                                                                                            
		public int lOldDateBred__Reps    {            get {  return 1;                } } 
		[DBlib.DB4RecordToolGendPropAttribute]                                                                              
		public int lOldDateBred__RecordOffset {       get {  return 120;             } }
		[DBlib.DB4RecordToolGendPropAttribute]                           
		public bool lOldDateBred__IsConstant {        get {  return false;            } }
		[DBlib.DB4RecordToolGendPropAttribute]       
		public System.Type lOldDateBred__Type {       get {  return System.Type.GetType( "System.Int32" );   } }
		[DBlib.DB4RecordFieldAttribute()]                                    
		[DBlib.DB4RecordToolGendPropAttribute()]                      
		public int lOldDateBred 
		{ 
			get 
			{ 
				_DB4Rec_ChkNullGets();									
								   		    // Slot 61; four bytes read as Int32.
								   		    return DBlib.DB4.GetInt(  _DB4Rec_Flds[61].nOffset, (System.IO.MemoryStream) _DB4Rec_ms, (System.IO.BinaryReader) _DB4Rec_br ); 
			} 
			set 
			{ 
				_DB4Rec_ChkEmpty( _DB4Rec_Flds[61].nDeletedVerN);	        
				                DBlib.DB4.PutInt( _DB4Rec_Flds[61].nOffset, (System.IO.MemoryStream) _DB4Rec_ms, (System.IO.BinaryWriter) _DB4Rec_bw, value ); 
			} 
		}
		
		/// <summary>
		/// cOldSire is the widest field here, nine bytes of text from 124 to 132, so cOldTechdNo
		/// starts at 124 + 9 = 133.
		/// </summary>
		[DBlib.DB4RecordToolGendPropAttribute] 
		public int cOldSire__Length  {                get {  return 9;                } }
		[DBlib.DB4RecordToolGendPropAttribute]                                                                                                            
		public int cOldSire__Reps    {                get {  return 1;                } } 
		[DBlib.DB4RecordToolGendPropAttribute]                                                                              
		public int cOldSire__RecordOffset {           get {  return 124;             } }
		[DBlib.DB4RecordToolGendPropAttribute]                           
		public bool cOldSire__IsConstant {            get {  return false;            } }
		[DBlib.DB4RecordToolGendPropAttribute]       
		public System.Type cOldSire__Type {           get {  return System.Type.GetType( "System.String" );   } }
		[DBlib.DB4RecordFieldAttribute()]                                    
		[DBlib.DB4RecordToolGendPropAttribute()]                      
		public string cOldSire 
		{ 
			get 
			{ 
				_DB4Rec_ChkNullGets();									
								   		    // The table entry's nLth, not the constant 9 above,
								   		    // decides how many bytes of slot 62 are decoded as
								   		    // ASCII text.
								   		    return DBlib.DB4.GetASCIIString(  _DB4Rec_Flds[62].nOffset, _DB4Rec_Flds[62].nLth, (System.IO.MemoryStream) _DB4Rec_ms, (System.IO.BinaryReader) _DB4Rec_br ); 
			} 
			set 
			{ 
				_DB4Rec_ChkEmpty( _DB4Rec_Flds[62].nDeletedVerN);	        
				                // The write is bounded by the same nLth, so the nine-byte region
				                // is the most this property can change.
				                DBlib.DB4.PutASCIIString( _DB4Rec_Flds[62].nOffset, _DB4Rec_Flds[62].nLth, (System.IO.MemoryStream) _DB4Rec_ms, (System.IO.BinaryWriter) _DB4Rec_bw, value ); 
			} 
		}
		
		/// <summary>
		/// cOldTechdNo is a one-byte text field at 133.
		/// </summary>
		[DBlib.DB4RecordToolGendPropAttribute] 
		public int cOldTechdNo__Length  {             get {  return 1;                } }
		[DBlib.DB4RecordToolGendPropAttribute]                                                                                                            
		public int cOldTechdNo__Reps    {             get {  return 1;                } } 
		[DBlib.DB4RecordToolGendPropAttribute]                                                                              
		public int cOldTechdNo__RecordOffset {        get {  return 133;             } }
		[DBlib.DB4RecordToolGendPropAttribute]                           
		public bool cOldTechdNo__IsConstant {         get {  return false;            } }
		[DBlib.DB4RecordToolGendPropAttribute]       
		public System.Type cOldTechdNo__Type {        get {  return System.Type.GetType( "System.String" );   } }
		[DBlib.DB4RecordFieldAttribute()]                                    
		[DBlib.DB4RecordToolGendPropAttribute()]                      
		public string cOldTechdNo 
		{ 
			get 
			{ 
				_DB4Rec_ChkNullGets();									
								   		    // Slot 63 is the last table index used by an accessor
								   		    // in this stretch.
								   		    return DBlib.DB4.GetASCIIString(  _DB4Rec_Flds[63].nOffset, _DB4Rec_Flds[63].nLth, (System.IO.MemoryStream) _DB4Rec_ms, (System.IO.BinaryReader) _DB4Rec_br ); 
			} 
			set 
			{ 
				_DB4Rec_ChkEmpty( _DB4Rec_Flds[63].nDeletedVerN);	        
				                DBlib.DB4.PutASCIIString( _DB4Rec_Flds[63].nOffset, _DB4Rec_Flds[63].nLth, (System.IO.MemoryStream) _DB4Rec_ms, (System.IO.BinaryWriter) _DB4Rec_bw, value ); 
			} 
		}
		
		/// <summary>
		/// bOldNoXBred ends this stretch as one byte at 134. The fields described here therefore
		/// span bytes 84 through 134, 51 bytes in all, which equals the sum of their lengths.
		/// </summary>
		[DBlib.DB4RecordToolGendPropAttribute] 
		public int bOldNoXBred__Length  {             get {  return 1;                } }
		[DBlib.DB4RecordToolGendPropAttribute]                                                                                                            
		public int bOldNoXBred__Reps    {             get {  return 1;                } } 
		[DBlib.DB4RecordToolGendPropAttribute]                                                                              
		public int bOldNoXBred__RecordOffset {        get {  return 134;             } }
		[DBlib.DB4RecordToolGendPropAttribute]                           
		public bool bOldNoXBred__IsConstant {         get {  return false;            } }
		/// <summary>
		/// Reports System.Byte, consistent with the length of 1 above.
		/// </summary>
		[DBlib.DB4RecordToolGendPropAttribute]       
		public System.Type bOldNoXBred__Type {        get {  return System.Type.GetType( "System.Byte" );   } }
		#endregion
	}
}
