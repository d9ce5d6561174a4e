#pragma warning disable 1591

using System;
using System.IO;
using LANNOLOR.DB4CLR;

namespace RENREVIO.EzFeed.EzRecs
{
	public partial class sPenGroup
	{
		#region Record-Tool Generated Constants, Properties, and Methods

		private const short _DB4Rec_nCurrVer = 1;
		private const short _DB4Rec_nKeyLth = 44;
		private const short _DB4Rec_nKeyFlds = 11;
		private const short _DB4Rec_nFlds = 31;
		private const short _DB4Rec_nBitFlds = 0;
		private const short _DB4Rec_nExtraBytes = 50;
		private const short _DB4Rec_nDefRecLth = 126;
		private const string _DB4Rec_strRecType = "sPenGroup";
		private const bool _DB4Rec_bLegacy = true;

		MemoryStream _DB4Rec_ms;
		BinaryReader _DB4Rec_br;
		BinaryWriter _DB4Rec_bw;
		short _DB4Rec_nVerN;
		byte[] _DB4Rec_baDataRecord;
		short _DB4Rec_nRecLth;

		#pragma warning disable 0169 // Disable warnings about access to Dummy
		private void _DB4Rec_DummyToPreventUnreferencedSymbols()
		{
			_locID.dummy = 0;
			_extraID1.dummy = 0;
			_recType.dummy = 0;
			_penGroupID.dummy = 0;
			_extraID2.dummy = 0;
			_dateTime.dummy = 0;
			_extraID3.dummy = 0;
			_extraID4.dummy = 0;
			_extraID5.dummy = 0;
			_extraID6.dummy = 0;
			_extraID7.dummy = 0;
			_userID.dummy = 0;
			_dispOrder.dummy = 0;
			_siblingSetID.dummy = 0;
			_rtnLinkID.dummy = 0;
			_version.dummy = 0;
			_devicID.dummy = 0;
			_name.dummy = 0;
			_name2.dummy = 0;
			_type.dummy = 0;
			_deletedFlag.dummy = 0;
			_bulkTankFlag.dummy = 0;
			_housingGroupFlag.dummy = 0;
			_housingType.dummy = 0;
			_hasShade.dummy = 0;
			_hasEvapCooling.dummy = 0;
			_hasSoakers.dummy = 0;
			_hasFans.dummy = 0;
			_numRowsOfStalls.dummy = 0;
			_spareByte01.dummy = 0;
			_spareByte02.dummy = 0;
		}
		#pragma warning restore 0169 // Enable warnings about access to Dummy

		private const short _DB4Rec_locID_Index = 0;
		private const short _DB4Rec_extraID1_Index = 1;
		private const short _DB4Rec_recType_Index = 2;
		private const short _DB4Rec_penGroupID_Index = 3;
		private const short _DB4Rec_extraID2_Index = 4;
		private const short _DB4Rec_dateTime_Index = 5;
		private const short _DB4Rec_extraID3_Index = 6;
		private const short _DB4Rec_extraID4_Index = 7;
		private const short _DB4Rec_extraID5_Index = 8;
		private const short _DB4Rec_extraID6_Index = 9;
		private const short _DB4Rec_extraID7_Index = 10;
		private const short _DB4Rec_userID_Index = 11; // A non-key field
		private const short _DB4Rec_dispOrder_Index = 12; // A non-key field
		private const short _DB4Rec_siblingSetID_Index = 13; // A non-key field
		private const short _DB4Rec_rtnLinkID_Index = 14; // A non-key field
		private const short _DB4Rec_version_Index = 15; // A non-key field
		private const short _DB4Rec_devicID_Index = 16; // A non-key field
		private const short _DB4Rec_name_Index = 17; // A non-key field
		private const short _DB4Rec_name2_Index = 18; // A non-key field
		private const short _DB4Rec_type_Index = 19; // A non-key field
		private const short _DB4Rec_deletedFlag_Index = 20; // A non-key field
		private const short _DB4Rec_bulkTankFlag_Index = 21; // A non-key field
		private const short _DB4Rec_housingGroupFlag_Index = 22; // A non-key field
		private const short _DB4Rec_housingType_Index = 23; // A non-key field
		private const short _DB4Rec_hasShade_Index = 24; // A non-key field
		private const short _DB4Rec_hasEvapCooling_Index = 25; // A non-key field
		private const short _DB4Rec_hasSoakers_Index = 26; // A non-key field
		private const short _DB4Rec_hasFans_Index = 27; // A non-key field
		private const short _DB4Rec_numRowsOfStalls_Index = 28; // A non-key field
		private const short _DB4Rec_spareByte01_Index = 29; // A non-key field
		private const short _DB4Rec_spareByte02_Index = 30; // A non-key field

		[DB4RecordToolGendProp()]
		public int locID__Length
		{
			get { return (int)4; }
		}

		[DB4RecordToolGendProp()]
		public int locID__Reps
		{
			get { return (int)1; }
		}

		[DB4RecordToolGendProp()]
		public int locID__RecordOffset
		{
			get { return (int)0; }
		}

		[DB4RecordToolGendProp()]
		public bool locID__IsConstant
		{
			get { return (bool)true; }
		}

		[DB4RecordToolGendProp()]
		public System.Type locID__Type
		{
			get { return Type.GetType("System.Int32"); }
		}

		/// <summary>
		///  locID 
		/// </summary>
		[DB4RecordField()]
		[DB4RecordToolGendProp()]
		public int locID
		{
			get { return (int)_DB4Rec_Flds[_DB4Rec_locID_Index].oConstData; }
		}

		[DB4RecordToolGendProp()]
		public int extraID1__Length
		{
			get { return (int)2; }
		}

		[DB4RecordToolGendProp()]
		public int extraID1__Reps
		{
			get { return (int)1; }
		}

		[DB4RecordToolGendProp()]
		public int extraID1__RecordOffset
		{
			get { return (int)4; }
		}

		[DB4RecordToolGendProp()]
		public bool extraID1__IsConstant
		{
			get { return (bool)true; }
		}

		[DB4RecordToolGendProp()]
		public System.Type extraID1__Type
		{
			get { return Type.GetType("System.Int16"); }
		}

		/// <summary>
		///  extraID1 
		/// </summary>
		[DB4RecordField()]
		[DB4RecordToolGendProp()]
		public short extraID1
		{
			get { return (short)_DB4Rec_Flds[_DB4Rec_extraID1_Index].oConstData; }
		}

		[DB4RecordToolGendProp()]
		public int recType__Length
		{
			get { return (int)2; }
		}

		[DB4RecordToolGendProp()]
		public int recType__Reps
		{
			get { return (int)1; }
		}

		[DB4RecordToolGendProp()]
		public int recType__RecordOffset
		{
			get { return (int)6; }
		}

		[DB4RecordToolGendProp()]
		public bool recType__IsConstant
		{
			get { return (bool)true; }
		}

		[DB4RecordToolGendProp()]
		public System.Type recType__Type
		{
			get { return Type.GetType("System.Int16"); }
		}

		/// <summary>
		///  recType 
		/// </summary>
		[DB4RecordField()]
		[DB4RecordToolGendProp()]
		public short recType
		{
			get { return (short)_DB4Rec_Flds[_DB4Rec_recType_Index].oConstData; }
		}

		[DB4RecordToolGendProp()]
		public int penGroupID__Length
		{
			get { return (int)4; }
		}

		[DB4RecordToolGendProp()]
		public int penGroupID__Reps
		{
			get { return (int)1; }
		}

		[DB4RecordToolGendProp()]
		public int penGroupID__RecordOffset
		{
			get { return (int)8; }
		}

		[DB4RecordToolGendProp()]
		public bool penGroupID__IsConstant
		{
			get { return (bool)false; }
		}

		[DB4RecordToolGendProp()]
		public System.Type penGroupID__Type
		{
			get { return Type.GetType("System.Int32"); }
		}


		/// <summary>
		/// <para>  penGroupID </para>
		/// <para>  Type: Int32 </para>
		/// <para>  Length: 4 </para>
		/// </summary>
		[DB4RecordField()]
		[DB4RecordToolGendProp()]
		public int penGroupID
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return (int)DB4.GetIntBE(
					_DB4Rec_Flds[_DB4Rec_penGroupID_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_penGroupID_Index].nDeletedVerN);
				DB4.PutIntBE(_DB4Rec_Flds[_DB4Rec_penGroupID_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}

		[DB4RecordToolGendProp()]
		public int extraID2__Length
		{
			get { return (int)4; }
		}

		[DB4RecordToolGendProp()]
		public int extraID2__Reps
		{
			get { return (int)1; }
		}

		[DB4RecordToolGendProp()]
		public int extraID2__RecordOffset
		{
			get { return (int)12; }
		}

		[DB4RecordToolGendProp()]
		public bool extraID2__IsConstant
		{
			get { return (bool)true; }
		}

		[DB4RecordToolGendProp()]
		public System.Type extraID2__Type
		{
			get { return Type.GetType("System.Int32"); }
		}

		/// <summary>
		///  extraID2 
		/// </summary>
		[DB4RecordField()]
		[DB4RecordToolGendProp()]
		public int extraID2
		{
			get { return (int)_DB4Rec_Flds[_DB4Rec_extraID2_Index].oConstData; }
		}

		[DB4RecordToolGendProp()]
		public int dateTime__Length
		{
			get { return (int)8; }
		}

		[DB4RecordToolGendProp()]
		public int dateTime__Reps
		{
			get { return (int)1; }
		}

		[DB4RecordToolGendProp()]
		public int dateTime__RecordOffset
		{
			get { return (int)16; }
		}

		[DB4RecordToolGendProp()]
		public bool dateTime__IsConstant
		{
			get { return (bool)false; }
		}

		[DB4RecordToolGendProp()]
		public System.Type dateTime__Type
		{
			get { return Type.GetType("System.Int64"); }
		}


		/// <summary>
		/// <para>  dateTime </para>
		/// <para>  Type: Int64 </para>
		/// <para>  Length: 8 </para>
		/// </summary>
		[DB4RecordField()]
		[DB4RecordToolGendProp()]
		public long dateTime
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return (long)DB4.GetLongBE(
					_DB4Rec_Flds[_DB4Rec_dateTime_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_dateTime_Index].nDeletedVerN);
				DB4.PutLongBE(_DB4Rec_Flds[_DB4Rec_dateTime_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}

		[DB4RecordToolGendProp()]
		public int extraID3__Length
		{
			get { return (int)4; }
		}

		[DB4RecordToolGendProp()]
		public int extraID3__Reps
		{
			get { return (int)1; }
		}

		[DB4RecordToolGendProp()]
		public int extraID3__RecordOffset
		{
			get { return (int)24; }
		}

		[DB4RecordToolGendProp()]
		public bool extraID3__IsConstant
		{
			get { return (bool)true; }
		}

		[DB4RecordToolGendProp()]
		public System.Type extraID3__Type
		{
			get { return Type.GetType("System.Int32"); }
		}

		/// <summary>
		///  extraID3 
		/// </summary>
		[DB4RecordField()]
		[DB4RecordToolGendProp()]
		public int extraID3
		{
			get { return (int)_DB4Rec_Flds[_DB4Rec_extraID3_Index].oConstData; }
		}

		[DB4RecordToolGendProp()]
		public int extraID4__Length
		{
			get { return (int)4; }
		}

		[DB4RecordToolGendProp()]
		public int extraID4__Reps
		{
			get { return (int)1; }
		}

		[DB4RecordToolGendProp()]
		public int extraID4__RecordOffset
		{
			get { return (int)28; }
		}

		[DB4RecordToolGendProp()]
		public bool extraID4__IsConstant
		{
			get { return (bool)true; }
		}

		[DB4RecordToolGendProp()]
		public System.Type extraID4__Type
		{
			get { return Type.GetType("System.Int32"); }
		}

		/// <summary>
		///  extraID4 
		/// </summary>
		[DB4RecordField()]
		[DB4RecordToolGendProp()]
		public int extraID4
		{
			get { return (int)_DB4Rec_Flds[_DB4Rec_extraID4_Index].oConstData; }
		}

		[DB4RecordToolGendProp()]
		public int extraID5__Length
		{
			get { return (int)4; }
		}

		[DB4RecordToolGendProp()]
		public int extraID5__Reps
		{
			get { return (int)1; }
		}

		[DB4RecordToolGendProp()]
		public int extraID5__RecordOffset
		{
			get { return (int)32; }
		}

		[DB4RecordToolGendProp()]
		public bool extraID5__IsConstant
		{
			get { return (bool)true; }
		}

		[DB4RecordToolGendProp()]
		public System.Type extraID5__Type
		{
			get { return Type.GetType("System.Int32"); }
		}

		/// <summary>
		///  extraID5 
		/// </summary>
		[DB4RecordField()]
		[DB4RecordToolGendProp()]
		public int extraID5
		{
			get { return (int)_DB4Rec_Flds[_DB4Rec_extraID5_Index].oConstData; }
		}

		[DB4RecordToolGendProp()]
		public int extraID6__Length
		{
			get { return (int)4; }
		}

		[DB4RecordToolGendProp()]
		public int extraID6__Reps
		{
			get { return (int)1; }
		}

		[DB4RecordToolGendProp()]
		public int extraID6__RecordOffset
		{
			get { return (int)36; }
		}

		[DB4RecordToolGendProp()]
		public bool extraID6__IsConstant
		{
			get { return (bool)true; }
		}

		[DB4RecordToolGendProp()]
		public System.Type extraID6__Type
		{
			get { return Type.GetType("System.Int32"); }
		}

		/// <summary>
		///  extraID6 
		/// </summary>
		[DB4RecordField()]
		[DB4RecordToolGendProp()]
		public int extraID6
		{
			get { return (int)_DB4Rec_Flds[_DB4Rec_extraID6_Index].oConstData; }
		}

		[DB4RecordToolGendProp()]
		public int extraID7__Length
		{
			get { return (int)4; }
		}

		[DB4RecordToolGendProp()]
		public int extraID7__Reps
		{
			get { return (int)1; }
		}

		[DB4RecordToolGendProp()]
		public int extraID7__RecordOffset
		{
			get { return (int)40; }
		}

		[DB4RecordToolGendProp()]
		public bool extraID7__IsConstant
		{
			get { return (bool)true; }
		}

		[DB4RecordToolGendProp()]
		public System.Type extraID7__Type
		{
			get { return Type.GetType("System.Int32"); }
		}

		/// <summary>
		///  extraID7 
		/// </summary>
		[DB4RecordField()]
		[DB4RecordToolGendProp()]
		public int extraID7
		{
			get { return (int)_DB4Rec_Flds[_DB4Rec_extraID7_Index].oConstData; }
		}

		[DB4RecordToolGendProp()]
		public int userID__Length
		{
			get { return (int)4; }
		}

		[DB4RecordToolGendProp()]
		public int userID__Reps
		{
			get { return (int)1; }
		}

		[DB4RecordToolGendProp()]
		public int userID__RecordOffset
		{
			get { return (int)44; }
		}

		[DB4RecordToolGendProp()]
		public bool userID__IsConstant
		{
			get { return (bool)false; }
		}

		[DB4RecordToolGendProp()]
		public System.Type userID__Type
		{
			get { return Type.GetType("System.Int32"); }
		}


		/// <summary>
		/// <para>  userID </para>
		/// <para>  Type: Int32 </para>
		/// <para>  Length: 4 </para>
		/// </summary>
		[DB4RecordField()]
		[DB4RecordToolGendProp()]
		public int userID
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return (int)DB4.GetInt(
					_DB4Rec_Flds[_DB4Rec_userID_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_userID_Index].nDeletedVerN);
				DB4.PutInt(_DB4Rec_Flds[_DB4Rec_userID_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}

		[DB4RecordToolGendProp()]
		public int dispOrder__Length
		{
			get { return (int)4; }
		}

		[DB4RecordToolGendProp()]
		public int dispOrder__Reps
		{
			get { return (int)1; }
		}

		[DB4RecordToolGendProp()]
		public int dispOrder__RecordOffset
		{
			get { return (int)48; }
		}

		[DB4RecordToolGendProp()]
		public bool dispOrder__IsConstant
		{
			get { return (bool)false; }
		}

		[DB4RecordToolGendProp()]
		public System.Type dispOrder__Type
		{
			get { return Type.GetType("System.Int32"); }
		}


		/// <summary>
		/// <para>  dispOrder </para>
		/// <para>  Type: Int32 </para>
		/// <para>  Length: 4 </para>
		/// </summary>
		[DB4RecordField()]
		[DB4RecordToolGendProp()]
		public int dispOrder
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return (int)DB4.GetInt(
					_DB4Rec_Flds[_DB4Rec_dispOrder_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_dispOrder_Index].nDeletedVerN);
				DB4.PutInt(_DB4Rec_Flds[_DB4Rec_dispOrder_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}

		[DB4RecordToolGendProp()]
		public int siblingSetID__Length
		{
			get { return (int)4; }
		}

		[DB4RecordToolGendProp()]
		public int siblingSetID__Reps
		{
			get { return (int)1; }
		}

		[DB4RecordToolGendProp()]
		public int siblingSetID__RecordOffset
		{
			get { return (int)52; }
		}

		[DB4RecordToolGendProp()]
		public bool siblingSetID__IsConstant
		{
			get { return (bool)false; }
		}

		[DB4RecordToolGendProp()]
		public System.Type siblingSetID__Type
		{
			get { return Type.GetType("System.Int32"); }
		}


		/// <summary>
		/// <para>  siblingSetID </para>
		/// <para>  Type: Int32 </para>
		/// <para>  Length: 4 </para>
		/// </summary>
		[DB4RecordField()]
		[DB4RecordToolGendProp()]
		public int siblingSetID
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return (int)DB4.GetInt(
					_DB4Rec_Flds[_DB4Rec_siblingSetID_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_siblingSetID_Index].nDeletedVerN);
				DB4.PutInt(_DB4Rec_Flds[_DB4Rec_siblingSetID_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}

		[DB4RecordToolGendProp()]
		public int rtnLinkID__Length
		{
			get { return (int)4; }
		}

		[DB4RecordToolGendProp()]
		public int rtnLinkID__Reps
		{
			get { return (int)1; }
		}

		[DB4RecordToolGendProp()]
		public int rtnLinkID__RecordOffset
		{
			get { return (int)56; }
		}

		[DB4RecordToolGendProp()]
		public bool rtnLinkID__IsConstant
		{
			get { return (bool)false; }
		}

		[DB4RecordToolGendProp()]
		public System.Type rtnLinkID__Type
		{
			get { return Type.GetType("System.Int32"); }
		}


		/// <summary>
		/// <para>  rtnLinkID </para>
		/// <para>  Type: Int32 </para>
		/// <para>  Length: 4 </para>
		/// </summary>
		[DB4RecordField()]
		[DB4RecordToolGendProp()]
		public int rtnLinkID
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return (int)DB4.GetInt(
					_DB4Rec_Flds[_DB4Rec_rtnLinkID_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_rtnLinkID_Index].nDeletedVerN);
				DB4.PutInt(_DB4Rec_Flds[_DB4Rec_rtnLinkID_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}

		[DB4RecordToolGendProp()]
		public int version__Length
		{
			get { return (int)2; }
		}

		[DB4RecordToolGendProp()]
		public int version__Reps
		{
			get { return (int)1; }
		}

		[DB4RecordToolGendProp()]
		public int version__RecordOffset
		{
			get { return (int)60; }
		}

		[DB4RecordToolGendProp()]
		public bool version__IsConstant
		{
			get { return (bool)false; }
		}

		[DB4RecordToolGendProp()]
		public System.Type version__Type
		{
			get { return Type.GetType("System.Int16"); }
		}


		/// <summary>
		/// <para>  version </para>
		/// <para>  Type: Int16 </para>
		/// <para>  Length: 2 </para>
		/// </summary>
		[DB4RecordField()]
		[DB4RecordToolGendProp()]
		public short version
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return (short)DB4.GetShort(
					_DB4Rec_Flds[_DB4Rec_version_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_version_Index].nDeletedVerN);
				DB4.PutShort(_DB4Rec_Flds[_DB4Rec_version_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}

		[DB4RecordToolGendProp()]
		public int devicID__Length
		{
			get { return (int)2; }
		}

		[DB4RecordToolGendProp()]
		public int devicID__Reps
		{
			get { return (int)1; }
		}

		[DB4RecordToolGendProp()]
		public int devicID__RecordOffset
		{
			get { return (int)62; }
		}

		[DB4RecordToolGendProp()]
		public bool devicID__IsConstant
		{
			get { return (bool)false; }
		}

		[DB4RecordToolGendProp()]
		public System.Type devicID__Type
		{
			get { return Type.GetType("System.Int16"); }
		}


		/// <summary>
		/// <para>  devicID </para>
		/// <para>  Type: Int16 </para>
		/// <para>  Length: 2 </para>
		/// </summary>
		[DB4RecordField()]
		[DB4RecordToolGendProp()]
		public short devicID
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return (short)DB4.GetShort(
					_DB4Rec_Flds[_DB4Rec_devicID_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_devicID_Index].nDeletedVerN);
				DB4.PutShort(_DB4Rec_Flds[_DB4Rec_devicID_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}

		[DB4RecordToolGendProp()]
		public int name__Length
		{
			get { return (int)25; }
		}

		[DB4RecordToolGendProp()]
		public int name__Reps
		{
			get { return (int)1; }
		}

		[DB4RecordToolGendProp()]
		public int name__RecordOffset
		{
			get { return (int)64; }
		}

		[DB4RecordToolGendProp()]
		public bool name__IsConstant
		{
			get { return (bool)false; }
		}

		[DB4RecordToolGendProp()]
		public System.Type name__Type
		{
			get { return Type.GetType("System.String"); }
		}


		/// <summary>
		/// <para>  name </para>
		/// <para>  Type: String </para>
		/// <para>  Length: 25 </para>
		/// </summary>
		[DB4RecordField()]
		[DB4RecordToolGendProp()]
		public string name
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return (string)DB4.GetASCIIZString(
					_DB4Rec_Flds[_DB4Rec_name_Index].nOffset, _DB4Rec_Flds[_DB4Rec_name_Index].nLth, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_name_Index].nDeletedVerN);
				DB4.PutASCIIZString(_DB4Rec_Flds[_DB4Rec_name_Index].nOffset,
					_DB4Rec_Flds[_DB4Rec_name_Index].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}

		[DB4RecordToolGendProp()]
		public int name2__Length
		{
			get { return (int)25; }
		}

		[DB4RecordToolGendProp()]
		public int name2__Reps
		{
			get { return (int)1; }
		}

		[DB4RecordToolGendProp()]
		public int name2__RecordOffset
		{
			get { return (int)89; }
		}

		[DB4RecordToolGendProp()]
		public bool name2__IsConstant
		{
			get { return (bool)false; }
		}

		[DB4RecordToolGendProp()]
		public System.Type name2__Type
		{
			get { return Type.GetType("System.String"); }
		}


		/// <summary>
		/// <para>  name2 </para>
		/// <para>  Type: String </para>
		/// <para>  Length: 25 </para>
		/// </summary>
		[DB4RecordField()]
		[DB4RecordToolGendProp()]
		public string name2
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return (string)DB4.GetASCIIZString(
					_DB4Rec_Flds[_DB4Rec_name2_Index].nOffset, _DB4Rec_Flds[_DB4Rec_name2_Index].nLth, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_name2_Index].nDeletedVerN);
				DB4.PutASCIIZString(_DB4Rec_Flds[_DB4Rec_name2_Index].nOffset,
					_DB4Rec_Flds[_DB4Rec_name2_Index].nLth, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}

		[DB4RecordToolGendProp()]
		public int type__Length
		{
			get { return (int)1; }
		}

		[DB4RecordToolGendProp()]
		public int type__Reps
		{
			get { return (int)1; }
		}

		[DB4RecordToolGendProp()]
		public int type__RecordOffset
		{
			get { return (int)114; }
		}

		[DB4RecordToolGendProp()]
		public bool type__IsConstant
		{
			get { return (bool)false; }
		}

		[DB4RecordToolGendProp()]
		public System.Type type__Type
		{
			get { return Type.GetType("System.Byte"); }
		}


		/// <summary>
		/// <para>  type </para>
		/// <para>  Type: Byte </para>
		/// <para>  Length: 1 </para>
		/// </summary>
		[DB4RecordField()]
		[DB4RecordToolGendProp()]
		public byte type
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return (byte)DB4.GetByte(
					_DB4Rec_Flds[_DB4Rec_type_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_type_Index].nDeletedVerN);
				DB4.PutByte(_DB4Rec_Flds[_DB4Rec_type_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}

		[DB4RecordToolGendProp()]
		public int deletedFlag__Length
		{
			get { return (int)1; }
		}

		[DB4RecordToolGendProp()]
		public int deletedFlag__Reps
		{
			get { return (int)1; }
		}

		[DB4RecordToolGendProp()]
		public int deletedFlag__RecordOffset
		{
			get { return (int)115; }
		}

		[DB4RecordToolGendProp()]
		public bool deletedFlag__IsConstant
		{
			get { return (bool)false; }
		}

		[DB4RecordToolGendProp()]
		public System.Type deletedFlag__Type
		{
			get { return Type.GetType("System.Byte"); }
		}


		/// <summary>
		/// <para>  deletedFlag </para>
		/// <para>  Type: Byte </para>
		/// <para>  Length: 1 </para>
		/// </summary>
		[DB4RecordField()]
		[DB4RecordToolGendProp()]
		public byte deletedFlag
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return (byte)DB4.GetByte(
					_DB4Rec_Flds[_DB4Rec_deletedFlag_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_deletedFlag_Index].nDeletedVerN);
				DB4.PutByte(_DB4Rec_Flds[_DB4Rec_deletedFlag_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}

		[DB4RecordToolGendProp()]
		public int bulkTankFlag__Length
		{
			get { return (int)1; }
		}

		[DB4RecordToolGendProp()]
		public int bulkTankFlag__Reps
		{
			get { return (int)1; }
		}

		[DB4RecordToolGendProp()]
		public int bulkTankFlag__RecordOffset
		{
			get { return (int)116; }
		}

		[DB4RecordToolGendProp()]
		public bool bulkTankFlag__IsConstant
		{
			get { return (bool)false; }
		}

		[DB4RecordToolGendProp()]
		public System.Type bulkTankFlag__Type
		{
			get { return Type.GetType("System.Byte"); }
		}


		/// <summary>
		/// <para>  bulkTankFlag </para>
		/// <para>  Type: Byte </para>
		/// <para>  Length: 1 </para>
		/// </summary>
		[DB4RecordField()]
		[DB4RecordToolGendProp()]
		public byte bulkTankFlag
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return (byte)DB4.GetByte(
					_DB4Rec_Flds[_DB4Rec_bulkTankFlag_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_bulkTankFlag_Index].nDeletedVerN);
				DB4.PutByte(_DB4Rec_Flds[_DB4Rec_bulkTankFlag_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}

		[DB4RecordToolGendProp()]
		public int housingGroupFlag__Length
		{
			get { return (int)1; }
		}

		[DB4RecordToolGendProp()]
		public int housingGroupFlag__Reps
		{
			get { return (int)1; }
		}

		[DB4RecordToolGendProp()]
		public int housingGroupFlag__RecordOffset
		{
			get { return (int)117; }
		}

		[DB4RecordToolGendProp()]
		public bool housingGroupFlag__IsConstant
		{
			get { return (bool)false; }
		}

		[DB4RecordToolGendProp()]
		public System.Type housingGroupFlag__Type
		{
			get { return Type.GetType("System.Byte"); }
		}


		/// <summary>
		/// <para>  housingGroupFlag </para>
		/// <para>  Type: Byte </para>
		/// <para>  Length: 1 </para>
		/// </summary>
		[DB4RecordField()]
		[DB4RecordToolGendProp()]
		public byte housingGroupFlag
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return (byte)DB4.GetByte(
					_DB4Rec_Flds[_DB4Rec_housingGroupFlag_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_housingGroupFlag_Index].nDeletedVerN);
				DB4.PutByte(_DB4Rec_Flds[_DB4Rec_housingGroupFlag_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}

		[DB4RecordToolGendProp()]
		public int housingType__Length
		{
			get { return (int)1; }
		}

		[DB4RecordToolGendProp()]
		public int housingType__Reps
		{
			get { return (int)1; }
		}

		[DB4RecordToolGendProp()]
		public int housingType__RecordOffset
		{
			get { return (int)118; }
		}

		[DB4RecordToolGendProp()]
		public bool housingType__IsConstant
		{
			get { return (bool)false; }
		}

		[DB4RecordToolGendProp()]
		public System.Type housingType__Type
		{
			get { return Type.GetType("System.Byte"); }
		}


		/// <summary>
		/// <para>  housingType </para>
		/// <para>  Type: Byte </para>
		/// <para>  Length: 1 </para>
		/// </summary>
		[DB4RecordField()]
		[DB4RecordToolGendProp()]
		public byte housingType
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return (byte)DB4.GetByte(
					_DB4Rec_Flds[_DB4Rec_housingType_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_housingType_Index].nDeletedVerN);
				DB4.PutByte(_DB4Rec_Flds[_DB4Rec_housingType_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}

		[DB4RecordToolGendProp()]
		public int hasShade__Length
		{
			get { return (int)1; }
		}

		[DB4RecordToolGendProp()]
		public int hasShade__Reps
		{
			get { return (int)1; }
		}

		[DB4RecordToolGendProp()]
		public int hasShade__RecordOffset
		{
			get { return (int)119; }
		}

		[DB4RecordToolGendProp()]
		public bool hasShade__IsConstant
		{
			get { return (bool)false; }
		}

		[DB4RecordToolGendProp()]
		public System.Type hasShade__Type
		{
			get { return Type.GetType("System.Byte"); }
		}


		/// <summary>
		/// <para>  hasShade </para>
		/// <para>  Type: Byte </para>
		/// <para>  Length: 1 </para>
		/// </summary>
		[DB4RecordField()]
		[DB4RecordToolGendProp()]
		public byte hasShade
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return (byte)DB4.GetByte(
					_DB4Rec_Flds[_DB4Rec_hasShade_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_hasShade_Index].nDeletedVerN);
				DB4.PutByte(_DB4Rec_Flds[_DB4Rec_hasShade_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}

		[DB4RecordToolGendProp()]
		public int hasEvapCooling__Length
		{
			get { return (int)1; }
		}

		[DB4RecordToolGendProp()]
		public int hasEvapCooling__Reps
		{
			get { return (int)1; }
		}

		[DB4RecordToolGendProp()]
		public int hasEvapCooling__RecordOffset
		{
			get { return (int)120; }
		}

		[DB4RecordToolGendProp()]
		public bool hasEvapCooling__IsConstant
		{
			get { return (bool)false; }
		}

		[DB4RecordToolGendProp()]
		public System.Type hasEvapCooling__Type
		{
			get { return Type.GetType("System.Byte"); }
		}


		/// <summary>
		/// <para>  hasEvapCooling </para>
		/// <para>  Type: Byte </para>
		/// <para>  Length: 1 </para>
		/// </summary>
		[DB4RecordField()]
		[DB4RecordToolGendProp()]
		public byte hasEvapCooling
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return (byte)DB4.GetByte(
					_DB4Rec_Flds[_DB4Rec_hasEvapCooling_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_hasEvapCooling_Index].nDeletedVerN);
				DB4.PutByte(_DB4Rec_Flds[_DB4Rec_hasEvapCooling_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}

		[DB4RecordToolGendProp()]
		public int hasSoakers__Length
		{
			get { return (int)1; }
		}

		[DB4RecordToolGendProp()]
		public int hasSoakers__Reps
		{
			get { return (int)1; }
		}

		[DB4RecordToolGendProp()]
		public int hasSoakers__RecordOffset
		{
			get { return (int)121; }
		}

		[DB4RecordToolGendProp()]
		public bool hasSoakers__IsConstant
		{
			get { return (bool)false; }
		}

		[DB4RecordToolGendProp()]
		public System.Type hasSoakers__Type
		{
			get { return Type.GetType("System.Byte"); }
		}


		/// <summary>
		/// <para>  hasSoakers </para>
		/// <para>  Type: Byte </para>
		/// <para>  Length: 1 </para>
		/// </summary>
		[DB4RecordField()]
		[DB4RecordToolGendProp()]
		public byte hasSoakers
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return (byte)DB4.GetByte(
					_DB4Rec_Flds[_DB4Rec_hasSoakers_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_hasSoakers_Index].nDeletedVerN);
				DB4.PutByte(_DB4Rec_Flds[_DB4Rec_hasSoakers_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}

		[DB4RecordToolGendProp()]
		public int hasFans__Length
		{
			get { return (int)1; }
		}

		[DB4RecordToolGendProp()]
		public int hasFans__Reps
		{
			get { return (int)1; }
		}

		[DB4RecordToolGendProp()]
		public int hasFans__RecordOffset
		{
			get { return (int)122; }
		}

		[DB4RecordToolGendProp()]
		public bool hasFans__IsConstant
		{
			get { return (bool)false; }
		}

		[DB4RecordToolGendProp()]
		public System.Type hasFans__Type
		{
			get { return Type.GetType("System.Byte"); }
		}


		/// <summary>
		/// <para>  hasFans </para>
		/// <para>  Type: Byte </para>
		/// <para>  Length: 1 </para>
		/// </summary>
		[DB4RecordField()]
		[DB4RecordToolGendProp()]
		public byte hasFans
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return (byte)DB4.GetByte(
					_DB4Rec_Flds[_DB4Rec_hasFans_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_hasFans_Index].nDeletedVerN);
				DB4.PutByte(_DB4Rec_Flds[_DB4Rec_hasFans_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}

		[DB4RecordToolGendProp()]
		public int numRowsOfStalls__Length
		{
			get { return (int)1; }
		}

		[DB4RecordToolGendProp()]
		public int numRowsOfStalls__Reps
		{
			get { return (int)1; }
		}

		[DB4RecordToolGendProp()]
		public int numRowsOfStalls__RecordOffset
		{
			get { return (int)123; }
		}

		[DB4RecordToolGendProp()]
		public bool numRowsOfStalls__IsConstant
		{
			get { return (bool)false; }
		}

		[DB4RecordToolGendProp()]
		public System.Type numRowsOfStalls__Type
		{
			get { return Type.GetType("System.Byte"); }
		}


		/// <summary>
		/// <para>  numRowsOfStalls </para>
		/// <para>  Type: Byte </para>
		/// <para>  Length: 1 </para>
		/// </summary>
		[DB4RecordField()]
		[DB4RecordToolGendProp()]
		public byte numRowsOfStalls
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return (byte)DB4.GetByte(
					_DB4Rec_Flds[_DB4Rec_numRowsOfStalls_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_numRowsOfStalls_Index].nDeletedVerN);
				DB4.PutByte(_DB4Rec_Flds[_DB4Rec_numRowsOfStalls_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}

		[DB4RecordToolGendProp()]
		public int spareByte01__Length
		{
			get { return (int)1; }
		}

		[DB4RecordToolGendProp()]
		public int spareByte01__Reps
		{
			get { return (int)1; }
		}

		[DB4RecordToolGendProp()]
		public int spareByte01__RecordOffset
		{
			get { return (int)124; }
		}

		[DB4RecordToolGendProp()]
		public bool spareByte01__IsConstant
		{
			get { return (bool)false; }
		}

		[DB4RecordToolGendProp()]
		public System.Type spareByte01__Type
		{
			get { return Type.GetType("System.Byte"); }
		}


		/// <summary>
		/// <para>  spareByte01 </para>
		/// <para>  Type: Byte </para>
		/// <para>  Length: 1 </para>
		/// </summary>
		[DB4RecordField()]
		[DB4RecordToolGendProp()]
		public byte spareByte01
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return (byte)DB4.GetByte(
					_DB4Rec_Flds[_DB4Rec_spareByte01_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_spareByte01_Index].nDeletedVerN);
				DB4.PutByte(_DB4Rec_Flds[_DB4Rec_spareByte01_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}

		[DB4RecordToolGendProp()]
		public int spareByte02__Length
		{
			get { return (int)1; }
		}

		[DB4RecordToolGendProp()]
		public int spareByte02__Reps
		{
			get { return (int)1; }
		}

		[DB4RecordToolGendProp()]
		public int spareByte02__RecordOffset
		{
			get { return (int)125; }
		}

		[DB4RecordToolGendProp()]
		public bool spareByte02__IsConstant
		{
			get { return (bool)false; }
		}

		[DB4RecordToolGendProp()]
		public System.Type spareByte02__Type
		{
			get { return Type.GetType("System.Byte"); }
		}


		/// <summary>
		/// <para>  spareByte02 </para>
		/// <para>  Type: Byte </para>
		/// <para>  Length: 1 </para>
		/// </summary>
		[DB4RecordField()]
		[DB4RecordToolGendProp()]
		public byte spareByte02
		{
			get
			{
				_DB4Rec_ChkNullGets();
				return (byte)DB4.GetByte(
					_DB4Rec_Flds[_DB4Rec_spareByte02_Index].nOffset, _DB4Rec_ms, _DB4Rec_br);
			}
			set
			{
				_DB4Rec_ChkEmpty(_DB4Rec_Flds[_DB4Rec_spareByte02_Index].nDeletedVerN);
				DB4.PutByte(_DB4Rec_Flds[_DB4Rec_spareByte02_Index].nOffset, _DB4Rec_ms, _DB4Rec_bw, value);
			}
		}

		[DB4RecordToolGendAttribute()]
		public void SetByteArray(byte[] aRec, short nRecLth)
		{
			_DB4Rec_nRecLth = nRecLth;
			DB4.SetByteArray(aRec, ref _DB4Rec_nRecLth,
				ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw, ref _DB4Rec_nVerN, _DB4Rec_nCurrVer,
				ref _DB4Rec_baDataRecord, this, _DB4Rec_Flds);
		}

		[DB4RecordToolGendAttribute()]
		public void SetByteArrayNxt(byte[] aRec, short nRecLth)
		{
			_DB4Rec_nRecLth = nRecLth;
			DB4.SetByteArray(aRec, ref _DB4Rec_nRecLth,
				ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw, ref _DB4Rec_nVerN, _DB4Rec_nCurrVer,
				ref _DB4Rec_baDataRecord, this, _DB4Rec_Flds,
				_DB4Rec_ms_prealloc, _DB4Rec_br_prealloc, _DB4Rec_bw_prealloc);
		}

		[DB4RecordToolGendAttribute()]
		public short RecVer { get { return _DB4Rec_nVerN; } }

		[DB4RecordToolGendAttribute()]
		public short RecDefVer { get { return _DB4Rec_nCurrVer; } }

		[DB4RecordToolGendAttribute()]
		public short KeyLth { get { return _DB4Rec_nKeyLth; } }

		[DB4RecordToolGendAttribute()]
		public bool Legacy { get { return true; } }

		byte[] _DB4Rec_baWorkBuffer;
		MemoryStream _DB4Rec_ms_prealloc;
		BinaryReader _DB4Rec_br_prealloc;
		BinaryWriter _DB4Rec_bw_prealloc;

		[DB4RecordToolGendAttribute()]
		public byte[] WorkBuffer
		{
			get
			{
				if (_DB4Rec_baWorkBuffer == null)
				{
					_DB4Rec_baWorkBuffer = new byte[DB4.RecordLth(_DB4Rec_Flds) + _DB4Rec_nExtraBytes];
					_DB4Rec_ms_prealloc = new MemoryStream(_DB4Rec_baWorkBuffer);
					_DB4Rec_br_prealloc = new BinaryReader(_DB4Rec_ms_prealloc);
					_DB4Rec_bw_prealloc = new BinaryWriter(_DB4Rec_ms_prealloc);
				}
				return _DB4Rec_baWorkBuffer;
			}
		}

		[DB4RecordToolGendAttribute()]
		public byte[] GetByteArray(out short nRecLth)
		{
			nRecLth = _DB4Rec_nRecLth;
			return DB4.GetByteArray(this, _DB4Rec_nCurrVer, _DB4Rec_nKeyLth);
		}

		[DB4RecordToolGendAttribute()]
		public void InitConstants()
		{
			DB4.InitConstants(this);
		}

		[DB4RecordToolGendAttribute()]
		public byte[] RetrieveKey()
		{
			return DB4.RetrieveKey(_DB4Rec_baDataRecord, _DB4Rec_nKeyLth, this);
		}

		[DB4RecordToolGendAttribute()]
		public void SetEmpty()
		{
			_DB4Rec_baDataRecord = DB4.SetEmpty(_DB4Rec_Flds, ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw, ref _DB4Rec_nRecLth);
		}

		[DB4RecordToolGendAttribute()]
		public void Initialize()
		{
			_DB4Rec_baDataRecord = DB4.Initialize(_DB4Rec_Flds, ref _DB4Rec_ms, ref _DB4Rec_br, ref _DB4Rec_bw, this, ref _DB4Rec_nRecLth);
		}

		[DB4RecordToolGendAttribute()]
		public void InitBitFldState(short nIndex)
		{
		}

		[DB4RecordToolGendAttribute()]
		public void ResetBitFldState(short nIndex)
		{
		}

		[DB4RecordToolGendAttribute()]
		public void InitKey()
		{
			if (_DB4Rec_ms == null)
			{
				SetEmpty();
			}
			DB4.InitKey(_DB4Rec_Flds, _DB4Rec_nKeyFlds, _DB4Rec_ms, _DB4Rec_br, _DB4Rec_bw, this);
		}

		[DB4RecordToolGendAttribute()]
		public void InitUnusedBitFlds() { }

		[DB4RecordToolGendAttribute()]
		public DB4Fld[] RecordFieldArray { get { return _DB4Rec_Flds; } }

		[DB4RecordToolGendAttribute()]
		public short ExtraBytes { get { return _DB4Rec_nExtraBytes; } }

		[DB4RecordToolGendAttribute()]
		public short RecordLth { get { return _DB4Rec_nDefRecLth; } }

		[DB4RecordToolGendAttribute()]
		public string RecordType { get { return _DB4Rec_strRecType; } }

		[DB4RecordToolGendAttribute()]
		public MemoryStream MemStream { get { return _DB4Rec_ms; } }

		[DB4RecordToolGendAttribute()]
		public BinaryReader BReader { get { return _DB4Rec_br; } }

		[DB4RecordToolGendAttribute()]
		public BinaryWriter BWriter { get { return _DB4Rec_bw; } }

		[DB4RecordToolGendAttribute()]
		public byte[] ByteArray { get { return _DB4Rec_baDataRecord; } }

		[DB4RecordToolGendAttribute()]
		public short CountKeyFields { get { return _DB4Rec_nKeyFlds; } }

		[DB4RecordToolGendAttribute()]
		public object[] ItemArray
		{
			get
			{
				return new object[] { locID, extraID1, recType, penGroupID, extraID2, dateTime, extraID3, extraID4, extraID5, extraID6, extraID7, userID, dispOrder, siblingSetID, rtnLinkID, version, devicID, name, name2, type, deletedFlag, bulkTankFlag, housingGroupFlag, housingType, hasShade, hasEvapCooling, hasSoakers, hasFans, numRowsOfStalls, spareByte01, spareByte02 };
			}
			set
			{
				penGroupID = (int)value[_DB4Rec_penGroupID_Index];
				dateTime = (long)value[_DB4Rec_dateTime_Index];
				userID = (int)value[_DB4Rec_userID_Index];
				dispOrder = (int)value[_DB4Rec_dispOrder_Index];
				siblingSetID = (int)value[_DB4Rec_siblingSetID_Index];
				rtnLinkID = (int)value[_DB4Rec_rtnLinkID_Index];
				version = (short)value[_DB4Rec_version_Index];
				devicID = (short)value[_DB4Rec_devicID_Index];
				name = (string)value[_DB4Rec_name_Index];
				name2 = (string)value[_DB4Rec_name2_Index];
				type = (byte)value[_DB4Rec_type_Index];
				deletedFlag = (byte)value[_DB4Rec_deletedFlag_Index];
				bulkTankFlag = (byte)value[_DB4Rec_bulkTankFlag_Index];
				housingGroupFlag = (byte)value[_DB4Rec_housingGroupFlag_Index];
				housingType = (byte)value[_DB4Rec_housingType_Index];
				hasShade = (byte)value[_DB4Rec_hasShade_Index];
				hasEvapCooling = (byte)value[_DB4Rec_hasEvapCooling_Index];
				hasSoakers = (byte)value[_DB4Rec_hasSoakers_Index];
				hasFans = (byte)value[_DB4Rec_hasFans_Index];
				numRowsOfStalls = (byte)value[_DB4Rec_numRowsOfStalls_Index];
				spareByte01 = (byte)value[_DB4Rec_spareByte01_Index];
				spareByte02 = (byte)value[_DB4Rec_spareByte02_Index];
			}
		}

		[DB4RecordToolGendAttribute()]
		public object Clone()
		{
			var cloneObj = new sPenGroup();
			cloneObj._DB4Rec_nVerN = _DB4Rec_nVerN;
			cloneObj._DB4Rec_nRecLth = _DB4Rec_nRecLth;
			if (_DB4Rec_baDataRecord != null)
			{
				cloneObj._DB4Rec_baDataRecord = (byte[])_DB4Rec_baDataRecord.Clone();
				cloneObj._DB4Rec_ms = new MemoryStream(cloneObj._DB4Rec_baDataRecord);
				cloneObj._DB4Rec_br = new BinaryReader(cloneObj._DB4Rec_ms);
				cloneObj._DB4Rec_bw = new BinaryWriter(cloneObj._DB4Rec_ms);
			}
			return cloneObj;
		}

		#region Record-Tool Generated Private Methods

		internal void _DB4Rec_ChkNullGets()
		{
			if (_DB4Rec_ms == null)
			{
				throw new DB4Exception(DB4.LookUpExpString("GetNullRec"));
			}
		}

		internal void _DB4Rec_ChkEmpty(short nDeleted)
		{
			if (nDeleted != 0)
			{
				throw new DB4Exception(DB4.LookUpExpString("SetDelFld"));
			}
			if (_DB4Rec_ms == null)
			{
				SetEmpty();
			}
		}
		#endregion


		#region Record Info Array Declaration

		[DB4RecordPersistRecInfoAttribute(
				(short)_DB4Rec_nKeyLth,
				(short)_DB4Rec_nCurrVer,
				(short)_DB4Rec_nKeyFlds,
				(short)_DB4Rec_nExtraBytes,
				_DB4Rec_strRecType,
				(short)_DB4Rec_nFlds,
				true)]

		[DB4RecordPersistFldInfoAttribute(
				(short)0,
				(short)4,
				(short)0,
				"LANNOLOR.DB4CLR.DB4.InitConstInt32BE",
				DB4RecFldType.Int32BE,
				(object)(System.Int32)0,
				"locID",
				"locID",
				"System.Int32",
				"locID",
				false,
				(short)1,
				false,
				false,
				(short)_DB4Rec_locID_Index,
				"",
				"",
				"",
				"",
				"",
				"",
				(short)1)]
		[DB4RecordPersistFldInfoAttribute(
				(short)4,
				(short)2,
				(short)0,
				"LANNOLOR.DB4CLR.DB4.InitConstInt16BE",
				DB4RecFldType.Int16BE,
				(object)(System.Int32)0,
				"extraID1",
				"extraID1",
				"System.Int16",
				"extraID1",
				false,
				(short)2,
				false,
				false,
				(short)_DB4Rec_extraID1_Index,
				"",
				"",
				"",
				"",
				"",
				"",
				(short)1)]
		[DB4RecordPersistFldInfoAttribute(
				(short)8,
				(short)4,
				(short)0,
				"LANNOLOR.DB4CLR.DB4.InitZero",
				DB4RecFldType.Int32BE,
				(object)typeof(DB4RecordNullPlaceHolder),
				"penGroupID",
				"penGroupID",
				"System.Int32",
				"penGroupID",
				false,
				(short)4,
				false,
				false,
				(short)_DB4Rec_penGroupID_Index,
				"",
				"",
				"",
				"",
				"",
				"",
				(short)1)]
		[DB4RecordPersistFldInfoAttribute(
				(short)12,
				(short)4,
				(short)0,
				"LANNOLOR.DB4CLR.DB4.InitConstInt32BE",
				DB4RecFldType.Int32BE,
				(object)(System.Int32)0,
				"extraID2",
				"extraID2",
				"System.Int32",
				"extraID2",
				false,
				(short)5,
				false,
				false,
				(short)_DB4Rec_extraID2_Index,
				"",
				"",
				"",
				"",
				"",
				"",
				(short)1)]
		[DB4RecordPersistFldInfoAttribute(
				(short)16,
				(short)8,
				(short)0,
				"LANNOLOR.DB4CLR.DB4.InitZero",
				DB4RecFldType.Int64BE,
				(object)typeof(DB4RecordNullPlaceHolder),
				"dateTime",
				"dateTime",
				"System.Int64",
				"dateTime",
				false,
				(short)6,
				false,
				false,
				(short)_DB4Rec_dateTime_Index,
				"",
				"",
				"",
				"",
				"",
				"",
				(short)1)]
		[DB4RecordPersistFldInfoAttribute(
				(short)24,
				(short)4,
				(short)0,
				"LANNOLOR.DB4CLR.DB4.InitConstInt32BE",
				DB4RecFldType.Int32BE,
				(object)(System.Int32)0,
				"extraID3",
				"extraID3",
				"System.Int32",
				"extraID3",
				false,
				(short)7,
				false,
				false,
				(short)_DB4Rec_extraID3_Index,
				"",
				"",
				"",
				"",
				"",
				"",
				(short)1)]
		[DB4RecordPersistFldInfoAttribute(
				(short)28,
				(short)4,
				(short)0,
				"LANNOLOR.DB4CLR.DB4.InitConstInt32BE",
				DB4RecFldType.Int32BE,
				(object)(System.Int32)0,
				"extraID4",
				"extraID4",
				"System.Int32",
				"extraID4",
				false,
				(short)8,
				false,
				false,
				(short)_DB4Rec_extraID4_Index,
				"",
				"",
				"",
				"",
				"",
				"",
				(short)1)]
		[DB4RecordPersistFldInfoAttribute(
				(short)32,
				(short)4,
				(short)0,
				"LANNOLOR.DB4CLR.DB4.InitConstInt32BE",
				DB4RecFldType.Int32BE,
				(object)(System.Int32)0,
				"extraID5",
				"extraID5",
				"System.Int32",
				"extraID5",
				false,
				(short)9,
				false,
				false,
				(short)_DB4Rec_extraID5_Index,
				"",
				"",
				"",
				"",
				"",
				"",
				(short)1)]
		[DB4RecordPersistFldInfoAttribute(
				(short)36,
				(short)4,
				(short)0,
				"LANNOLOR.DB4CLR.DB4.InitConstInt32BE",
				DB4RecFldType.Int32BE,
				(object)(System.Int32)0,
				"extraID6",
				"extraID6",
				"System.Int32",
				"extraID6",
				false,
				(short)10,
				false,
				false,
				(short)_DB4Rec_extraID6_Index,
				"",
				"",
				"",
				"",
				"",
				"",
				(short)1)]
		[DB4RecordPersistFldInfoAttribute(
				(short)40,
				(short)4,
				(short)0,
				"LANNOLOR.DB4CLR.DB4.InitConstInt32BE",
				DB4RecFldType.Int32BE,
				(object)(System.Int32)0,
				"extraID7",
				"extraID7",
				"System.Int32",
				"extraID7",
				false,
				(short)11,
				false,
				false,
				(short)_DB4Rec_extraID7_Index,
				"",
				"",
				"",
				"",
				"",
				"",
				(short)1)]
		[DB4RecordPersistFldInfoAttribute(
				(short)44,
				(short)4,
				(short)0,
				"LANNOLOR.DB4CLR.DB4.InitZero",
				DB4RecFldType.Int32,
				(object)typeof(DB4RecordNullPlaceHolder),
				"userID",
				"userID",
				"System.Int32",
				"userID",
				false,
				(short)0,
				false,
				false,
				(short)_DB4Rec_userID_Index,
				"",
				"",
				"",
				"",
				"",
				"",
				(short)1)]
		[DB4RecordPersistFldInfoAttribute(
				(short)48,
				(short)4,
				(short)0,
				"LANNOLOR.DB4CLR.DB4.InitZero",
				DB4RecFldType.Int32,
				(object)typeof(DB4RecordNullPlaceHolder),
				"dispOrder",
				"dispOrder",
				"System.Int32",
				"dispOrder",
				false,
				(short)0,
				false,
				false,
				(short)_DB4Rec_dispOrder_Index,
				"",
				"",
				"",
				"",
				"",
				"",
				(short)1)]
		[DB4RecordPersistFldInfoAttribute(
				(short)60,
				(short)2,
				(short)0,
				"LANNOLOR.DB4CLR.DB4.InitZero",
				DB4RecFldType.Int16,
				(object)typeof(DB4RecordNullPlaceHolder),
				"version",
				"version",
				"System.Int16",
				"version",
				false,
				(short)0,
				false,
				false,
				(short)_DB4Rec_version_Index,
				"",
				"",
				"",
				"",
				"",
				"",
				(short)1)]
		[DB4RecordPersistFldInfoAttribute(
				(short)62,
				(short)2,
				(short)0,
				"LANNOLOR.DB4CLR.DB4.InitZero",
				DB4RecFldType.Int16,
				(object)typeof(DB4RecordNullPlaceHolder),
				"devicID",
				"devicID",
				"System.Int16",
				"devicID",
				false,
				(short)0,
				false,
				false,
				(short)_DB4Rec_devicID_Index,
				"",
				"",
				"",
				"",
				"",
				"",
				(short)1)]
		[DB4RecordPersistFldInfoAttribute(
				(short)64,
				(short)25,
				(short)0,
				"LANNOLOR.DB4CLR.DB4.InitZero",
				DB4RecFldType.String,
				(object)typeof(DB4RecordNullPlaceHolder),
				"name",
				"name",
				"System.String",
				"name",
				false,
				(short)0,
				false,
				false,
				(short)_DB4Rec_name_Index,
				"",
				"",
				"",
				"",
				"",
				"",
				(short)1)]
		[DB4RecordPersistFldInfoAttribute(
				(short)89,
				(short)25,
				(short)0,
				"LANNOLOR.DB4CLR.DB4.InitZero",
				DB4RecFldType.String,
				(object)typeof(DB4RecordNullPlaceHolder),
				"name2",
				"name2",
				"System.String",
				"name2",
				false,
				(short)0,
				false,
				false,
				(short)_DB4Rec_name2_Index,
				"",
				"",
				"",
				"",
				"",
				"",
				(short)1)]
		[DB4RecordPersistFldInfoAttribute(
				(short)115,
				(short)1,
				(short)0,
				"LANNOLOR.DB4CLR.DB4.InitZero",
				DB4RecFldType.Byte,
				(object)typeof(DB4RecordNullPlaceHolder),
				"deletedFlag",
				"deletedFlag",
				"System.Byte",
				"deletedFlag",
				false,
				(short)0,
				false,
				false,
				(short)_DB4Rec_deletedFlag_Index,
				"",
				"",
				"",
				"",
				"",
				"",
				(short)1)]
		static DB4Fld[] _DB4Rec_Flds =
		{
			new DB4Fld((short)0, (short)4, (short)0,
				new Init(DB4.InitConstInt32BE), (object)(System.Int32)0, "locID",
				"locID", typeof(System.Int32), (short)0, 1, 4),
			new DB4Fld((short)4, (short)2, (short)0,
				new Init(DB4.InitConstInt16BE), (object)(System.Int16)0, "extraID1",
				"extraID1", typeof(System.Int16), (short)0, 1, 2),
			new DB4Fld((short)6, (short)2, (short)0,
				new Init(DB4.InitConstInt16BE), (object)(System.Int16)10, "recType",
				"recType", typeof(System.Int16), (short)0, 1, 2),
			new DB4Fld((short)8, (short)4, (short)0,
				new Init(DB4.InitZero), (object)null, "penGroupID",
				"penGroupID", typeof(System.Int32), (short)0, 1, 4),
			new DB4Fld((short)12, (short)4, (short)0,
				new Init(DB4.InitConstInt32BE), (object)(System.Int32)0, "extraID2",
				"extraID2", typeof(System.Int32), (short)0, 1, 4),
			new DB4Fld((short)16, (short)8, (short)0,
				new Init(DB4.InitZero), (object)null, "dateTime",
				"dateTime", typeof(System.Int64), (short)0, 1, 8),
			new DB4Fld((short)24, (short)4, (short)0,
				new Init(DB4.InitConstInt32BE), (object)(System.Int32)0, "extraID3",
				"extraID3", typeof(System.Int32), (short)0, 1, 4),
			new DB4Fld((short)28, (short)4, (short)0,
				new Init(DB4.InitConstInt32BE), (object)(System.Int32)0, "extraID4",
				"extraID4", typeof(System.Int32), (short)0, 1, 4),
			new DB4Fld((short)32, (short)4, (short)0,
				new Init(DB4.InitConstInt32BE), (object)(System.Int32)0, "extraID5",
				"extraID5", typeof(System.Int32), (short)0, 1, 4),
			new DB4Fld((short)36, (short)4, (short)0,
				new Init(DB4.InitConstInt32BE), (object)(System.Int32)0, "extraID6",
				"extraID6", typeof(System.Int32), (short)0, 1, 4),
			new DB4Fld((short)40, (short)4, (short)0,
				new Init(DB4.InitConstInt32BE), (object)(System.Int32)0, "extraID7",
				"extraID7", typeof(System.Int32), (short)0, 1, 4),
			new DB4Fld((short)44, (short)4, (short)0,
				new Init(DB4.InitZero), (object)null, "userID",
				"userID", typeof(System.Int32), (short)0, 1, 4),
			new DB4Fld((short)48, (short)4, (short)0,
				new Init(DB4.InitZero), (object)null, "dispOrder",
				"dispOrder", typeof(System.Int32), (short)0, 1, 4),
			new DB4Fld((short)52, (short)4, (short)0,
				new Init(DB4.InitZero), (object)null, "siblingSetID",
				"siblingSetID", typeof(System.Int32), (short)0, 1, 4),
			new DB4Fld((short)56, (short)4, (short)0,
				new Init(DB4.InitZero), (object)null, "rtnLinkID",
				"rtnLinkID", typeof(System.Int32), (short)0, 1, 4),
			new DB4Fld((short)60, (short)2, (short)0,
				new Init(DB4.InitZero), (object)null, "version",
				"version", typeof(System.Int16), (short)0, 1, 2),
			new DB4Fld((short)62, (short)2, (short)0,
				new Init(DB4.InitZero), (object)null, "devicID",
				"devicID", typeof(System.Int16), (short)0, 1, 2),
			new DB4Fld((short)64, (short)25, (short)0,
				new Init(DB4.InitZero), (object)null, "name",
				"name", typeof(string), (short)0, 1, 25),
			new DB4Fld((short)89, (short)25, (short)0,
				new Init(DB4.InitZero), (object)null, "name2",
				"name2", typeof(string), (short)0, 1, 25),
			new DB4Fld((short)114, (short)1, (short)0,
				new Init(DB4.InitZero), (object)null, "type",
				"type", typeof(System.Byte), (short)0, 1, 1),
			new DB4Fld((short)115, (short)1, (short)0,
				new Init(DB4.InitZero), (object)null, "deletedFlag",
				"deletedFlag", typeof(System.Byte), (short)0, 1, 1),
			new DB4Fld((short)116, (short)1, (short)0,
				new Init(DB4.InitZero), (object)null, "bulkTankFlag",
				"bulkTankFlag", typeof(System.Byte), (short)0, 1, 1),
			new DB4Fld((short)117, (short)1, (short)0,
				new Init(DB4.InitZero), (object)null, "housingGroupFlag",
				"housingGroupFlag", typeof(System.Byte), (short)0, 1, 1),
			new DB4Fld((short)118, (short)1, (short)0,
				new Init(DB4.InitZero), (object)null, "housingType",
				"housingType", typeof(System.Byte), (short)0, 1, 1),
			new DB4Fld((short)119, (short)1, (short)0,
				new Init(DB4.InitZero), (object)null, "hasShade",
				"hasShade", typeof(System.Byte), (short)0, 1, 1),
			new DB4Fld((short)120, (short)1, (short)0,
				new Init(DB4.InitZero), (object)null, "hasEvapCooling",
				"hasEvapCooling", typeof(System.Byte), (short)0, 1, 1),
			new DB4Fld((short)121, (short)1, (short)0,
				new Init(DB4.InitZero), (object)null, "hasSoakers",
				"hasSoakers", typeof(System.Byte), (short)0, 1, 1),
			new DB4Fld((short)122, (short)1, (short)0,
				new Init(DB4.InitZero), (object)null, "hasFans",
				"hasFans", typeof(System.Byte), (short)0, 1, 1),
			new DB4Fld((short)123, (short)1, (short)0,
				new Init(DB4.InitZero), (object)null, "numRowsOfStalls",
				"numRowsOfStalls", typeof(System.Byte), (short)0, 1, 1),
			new DB4Fld((short)124, (short)1, (short)0,
				new Init(DB4.InitZero), (object)null, "spareByte01",
				"spareByte01", typeof(System.Byte), (short)0, 1, 1),
			new DB4Fld((short)125, (short)1, (short)0,
				new Init(DB4.InitZero), (object)null, "spareByte02",
				"spareByte02", typeof(System.Byte), (short)0, 1, 1)
		};
		#endregion

		#endregion
	}
}
#pragma warning restore 1591
