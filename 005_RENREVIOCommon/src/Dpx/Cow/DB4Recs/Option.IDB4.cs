/*
 * Hands this record's byte-image work to DB4's static helpers. The record's stream, reader,
 * writer, length and data array are given by ref, so each call can swap them for new objects.
 */
using System;
using System.IO;
using LANNOLOR.DB4CLR;

namespace RENREVIO.Common.Dpx.Cow.DB4Recs {
	// The generated IDB4Record members this record lacked, in the shape DB4RecBuilder writes them.
	partial class Option {
		[DB4RecordToolGendAttribute()]
		public void SetByteArray( byte[] aRec, short nRecLth ) {
			_DB4Rec_nRecLth = nRecLth;
			DB4.SetByteArray( aRec, ref _DB4Rec_nRecLth, ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw, ref _DB4Rec_nVerN, _DB4Rec_nCurrVer, ref _DB4Rec_baDataRecord, this, _DB4Rec_Flds );
		}


		[DB4RecordToolGendAttribute()]
		public void SetByteArrayNxt( byte[] aRec, short nRecLth ) {
			// The caller's length goes into the field before the call, since the helper reads and
			// may rewrite that field by ref.
			_DB4Rec_nRecLth = nRecLth;
			// Same load as SetByteArray, plus the record's preallocated stream, reader and writer
			// fields as extra arguments.
			DB4.SetByteArray( aRec, ref _DB4Rec_nRecLth, ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw, ref _DB4Rec_nVerN, _DB4Rec_nCurrVer, ref _DB4Rec_baDataRecord, this, _DB4Rec_Flds, _DB4Rec_ms_prealloc, _DB4Rec_br_prealloc, _DB4Rec_bw_prealloc );
		}


		[DB4RecordToolGendAttribute()]
		public void SetEmpty() {
			_DB4Rec_baDataRecord = DB4.SetEmpty( _DB4Rec_Flds, ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw, ref _DB4Rec_nRecLth );
		}


		[DB4RecordToolGendAttribute()]
		public void Initialize() {
			_DB4Rec_baDataRecord = DB4.Initialize( _DB4Rec_Flds, ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw, this, ref _DB4Rec_nRecLth );
		}
	}
}
