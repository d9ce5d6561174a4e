/*
 * Lets a Prod0 record move its data in two ways. ItemArray exposes every field as one positional
 * object array and fills the fields back from such an array. Clone copies the record's byte buffer
 * and gives the copy its own stream, reader and writer. The two check helpers guard that shared
 * stream: one rejects reads when there is no stream, the other rejects a nonzero deleted flag and
 * calls SetEmpty when no stream exists yet.
 */
using System;
using System.IO;
namespace RENREVIO.Common.Dpx.Cow.DB4Recs
{
	public partial class Prod0 : LANNOLOR.DB4CLR.IDB4Record, System.ICloneable
	{
		#region Datamembers

		   // Attributes
		   short _DB4Rec_nVerN = 0;

           // DB4CLR Buffers
              byte[] _DB4Rec_baWorkBuffer = null;

		#endregion

		#region ArrayManagement

	   [LANNOLOR.DB4CLR.DB4RecordToolGendAttribute( )]
	   public Object[] ItemArray
	   {
		  get 
		  { 
			 // The array has 82 slots, Recno at index 0 through Lcts30d at index 81, and the
			 // setter relies on this exact order.
			 Object[ ] oRead = new 			 Object[ ] {
			    Recno,
			    Herd,
			    Hfr,
			    Ctl,
			    Ctl_Instance,
			    date,
			    mno,
			    kspare,
			    vers,
			    tstrC,
			    tstr,
			    milk,
			    fat,
			    pro,
			    snf,
			    csn,
			    lactose,
			    mun,
			    scc,
			    bScs,
			    pcar,
			    tcar,
			    Valu,
			    ConcInd,
			    ConcFed1,
			    ConcFed2,
			    LerCd,
			    timesMilked,
			    supcd,
			    estcd,
			    mrd,
			    mlkwgh,
			    mlksmp,
			    mlkshp,
			    PMpTotal,
			    milk305,
			    Fat305,
			    Pro305,
			    Snf305,
			    Csn305,
			    Chs305,
			    Lact305,
			    RelValm,
			    RelValf,
			    RelValPro,
			    RelValSnf,
			    RelValCsn,
			    RelValChs,
			    RelValLactose,
			    RelValP,
			    RelValPM,
			    RelValPF,
			    RelValPC,
			    RelValPD,
			    RelValPE,
			    RelValPY,
			    RelValCD,
			    LtdDays,
			    LtdMlk,
			    LtdFat,
			    LtdPro,
			    LtdVal,
			    LtdSnf,
			    LtdCsn,
			    LtdChs,
			    LtdChsAdj,
			    LtdLactose,
			    LtdAvgSCS,
			    Me305M,
			    Me305F,
			    Me305P,
			    Me305Snf,
			    ME305Csn,
			    ME305Cheese,
			    ME305Lactose,
			    Milk30d,
			    Fat30d,
			    Pro30d,
			    Snf30d,
			    Csn30d,
			    Chs30d,
			    Lcts30d,
			 };
			 return oRead; 
		  }

		  set
		  {
			 // Index 0 is skipped, so Recno is never set from the array. Each cast unboxes, so a
			 // slot must hold exactly that type: a boxed int in a short slot throws
			 // InvalidCastException, null in a value-type slot throws NullReferenceException, and
			 // an array shorter than 82 throws IndexOutOfRangeException. Fields assigned before a
			 // failing cast keep their new values.
			 Herd = ( int ) value[ 1 ];
			 Hfr = ( char[] ) value[ 2 ];
			 Ctl = ( int ) value[ 3 ];
			 Ctl_Instance = ( int ) value[ 4 ];
			 date = ( int ) value[ 5 ];
			 mno = ( int ) value[ 6 ];
			 kspare = ( byte[] ) value[ 7 ];
			 vers = ( byte ) value[ 8 ];
			 tstrC = ( string ) value[ 9 ];
			 tstr = ( short ) value[ 10 ];
			 milk = ( short ) value[ 11 ];
			 fat = ( short ) value[ 12 ];
			 pro = ( short ) value[ 13 ];
			 snf = ( short ) value[ 14 ];
			 csn = ( short ) value[ 15 ];
			 lactose = ( short ) value[ 16 ];
			 mun = ( short ) value[ 17 ];
			 scc = ( short ) value[ 18 ];
			 bScs = ( byte ) value[ 19 ];
			 pcar = ( string ) value[ 20 ];
			 tcar = ( string ) value[ 21 ];
			 Valu = ( short ) value[ 22 ];
			 ConcInd = ( byte ) value[ 23 ];
			 ConcFed1 = ( byte ) value[ 24 ];
			 ConcFed2 = ( byte ) value[ 25 ];
			 LerCd = ( string ) value[ 26 ];
			 timesMilked = ( byte ) value[ 27 ];
			 supcd = ( byte ) value[ 28 ];
			 estcd = ( byte ) value[ 29 ];
			 mrd = ( byte ) value[ 30 ];
			 mlkwgh = ( byte ) value[ 31 ];
			 mlksmp = ( byte ) value[ 32 ];
			 mlkshp = ( short ) value[ 33 ];
			 PMpTotal = ( byte ) value[ 34 ];
			 milk305 = ( int ) value[ 35 ];
			 Fat305 = ( short ) value[ 36 ];
			 Pro305 = ( short ) value[ 37 ];
			 Snf305 = ( short ) value[ 38 ];
			 Csn305 = ( short ) value[ 39 ];
			 Chs305 = ( short ) value[ 40 ];
			 Lact305 = ( short ) value[ 41 ];
			 RelValm = ( short ) value[ 42 ];
			 RelValf = ( short ) value[ 43 ];
			 RelValPro = ( short ) value[ 44 ];
			 RelValSnf = ( short ) value[ 45 ];
			 RelValCsn = ( short ) value[ 46 ];
			 RelValChs = ( short ) value[ 47 ];
			 RelValLactose = ( short ) value[ 48 ];
			 RelValP = ( byte ) value[ 49 ];
			 RelValPM = ( byte ) value[ 50 ];
			 RelValPF = ( byte ) value[ 51 ];
			 RelValPC = ( byte ) value[ 52 ];
			 RelValPD = ( byte ) value[ 53 ];
			 RelValPE = ( byte ) value[ 54 ];
			 RelValPY = ( byte ) value[ 55 ];
			 RelValCD = ( byte ) value[ 56 ];
			 LtdDays = ( short ) value[ 57 ];
			 LtdMlk = ( int ) value[ 58 ];
			 LtdFat = ( short ) value[ 59 ];
			 LtdPro = ( short ) value[ 60 ];
			 LtdVal = ( short ) value[ 61 ];
			 LtdSnf = ( short ) value[ 62 ];
			 LtdCsn = ( short ) value[ 63 ];
			 LtdChs = ( short ) value[ 64 ];
			 LtdChsAdj = ( short ) value[ 65 ];
			 LtdLactose = ( short ) value[ 66 ];
			 LtdAvgSCS = ( short ) value[ 67 ];
			 Me305M = ( int ) value[ 68 ];
			 Me305F = ( short ) value[ 69 ];
			 Me305P = ( short ) value[ 70 ];
			 Me305Snf = ( short ) value[ 71 ];
			 ME305Csn = ( short ) value[ 72 ];
			 ME305Cheese = ( short ) value[ 73 ];
			 ME305Lactose = ( short ) value[ 74 ];
			 Milk30d = ( short ) value[ 75 ];
			 Fat30d = ( short ) value[ 76 ];
			 Pro30d = ( short ) value[ 77 ];
			 Snf30d = ( short ) value[ 78 ];
			 Csn30d = ( short ) value[ 79 ];
			 Chs30d = ( short ) value[ 80 ];
			 Lcts30d = ( short ) value[ 81 ];
		  }
	   }
		#endregion
		#region Constructors

	   /// <summary>
	   /// A new record has no backing stream, so _DB4Rec_ChkNullGets throws for it until one is set
	   /// up.
	   /// </summary>
	   public Prod0( )
	   {
	   }

		#endregion

		#region DB4 & Shift Methods

	   [LANNOLOR.DB4CLR.DB4RecordToolGendAttribute( )]
	   public object Clone( )
	   {
		  // Version and record length are copied as values, and the byte buffer gets its own copy.
		  Prod0 clone = new Prod0 ( );
		  clone._DB4Rec_nVerN = this._DB4Rec_nVerN;
		  clone._DB4Rec_nRecLth = this._DB4Rec_nRecLth;

		  // If the original has no data record, the clone gets no stream either and stays in the
		  // same state as a new record.
		  if ( this._DB4Rec_baDataRecord != null )
		  {
				    // The buffer is copied before the stream is built, so writes through the
				    // clone's writer never change the original's bytes.
				    clone._DB4Rec_baDataRecord = ( byte[] ) this._DB4Rec_baDataRecord.Clone ( );
				    clone._DB4Rec_ms = new MemoryStream( clone._DB4Rec_baDataRecord );
				    // Reader and writer share the one new stream, so they also share its position.
				    clone._DB4Rec_br = new BinaryReader( clone._DB4Rec_ms );
				    clone._DB4Rec_bw = new BinaryWriter( clone._DB4Rec_ms );
		  }
		  return clone;
	   }

	   internal void _DB4Rec_ChkNullGets( )
	   {
		 // A missing stream means no record data is loaded, so reads fail with a looked-up
		 // "GetNullRec" message.
		 if ( _DB4Rec_ms == null )
			throw new LANNOLOR.DB4CLR.DB4Exception( LANNOLOR.DB4CLR.DB4.LookUpExpString( "GetNullRec" ) );
	   }

	   internal void _DB4Rec_ChkEmpty( short nDeleted )
	   {
		  // Any nonzero deleted flag is refused before the stream is touched.
		  if ( nDeleted != 0 )
			  throw new LANNOLOR.DB4CLR.DB4Exception ( LANNOLOR.DB4CLR.DB4.LookUpExpString ( "SetDelFld" ) );

		   // SetEmpty is called only when no stream exists yet, so an existing record is left as
		   // it is.
		   if ( _DB4Rec_ms == null )
			 SetEmpty();
	   }

		#endregion
	}
}
