/*
 * Defines a 126-byte binary record whose first 44 bytes form an eleven-field key, followed by
 * group data. The attributes here give each slot's encoding and key position, and the generated
 * half reads and writes each slot at a fixed offset. Only penGroupID and dateTime vary among the
 * key fields; the rest are constants.
 */
using System;
using LANNOLOR.DB4CLR;

namespace RENREVIO.EzFeed.EzRecs
{
	[DB4Record(Legacy = true)]
	public partial class sPenGroup : IDB4Record, ICloneable
	{
		[DB4RecFld(DB4RecFldType.Int32BE, ConstValue = 0, KeyFieldNumber = 1)]
		private DB4RF _locID;
		[DB4RecFld(DB4RecFldType.Int16BE, ConstValue = 0, KeyFieldNumber = 2)]
		private DB4RF _extraID1;
		/// <summary>
		/// This field has no attribute; the generated field table gives it the constant 10, stored
		/// as a big-endian Int16 at offset 6.
		/// </summary>
		private DB4RF _recType;
		[DB4RecFld(DB4RecFldType.Int32BE, KeyFieldNumber = 4)]
		private DB4RF _penGroupID;
		[DB4RecFld(DB4RecFldType.Int32BE, ConstValue = 0, KeyFieldNumber = 5)]
		private DB4RF _extraID2;
		[DB4RecFld(DB4RecFldType.Int64BE, KeyFieldNumber = 6)]
		private DB4RF _dateTime;
		[DB4RecFld(DB4RecFldType.Int32BE, ConstValue = 0, KeyFieldNumber = 7)]
		private DB4RF _extraID3;
		[DB4RecFld(DB4RecFldType.Int32BE, ConstValue = 0, KeyFieldNumber = 8)]
		private DB4RF _extraID4;
		[DB4RecFld(DB4RecFldType.Int32BE, ConstValue = 0, KeyFieldNumber = 9)]
		private DB4RF _extraID5;
		[DB4RecFld(DB4RecFldType.Int32BE, ConstValue = 0, KeyFieldNumber = 10)]
		private DB4RF _extraID6;
		[DB4RecFld(DB4RecFldType.Int32BE, ConstValue = 0, KeyFieldNumber = 11)]
		private DB4RF _extraID7;
		/// <summary>
		/// userID is the first non-key field and starts at offset 44, right after the 44-byte key.
		/// </summary>
		[DB4RecFld(DB4RecFldType.Int32)]
		private DB4RF _userID;
		[DB4RecFld(DB4RecFldType.Int32)]
		private DB4RF _dispOrder;
		[DB4RecFld(DB4RecFldType.Int32)]
		private DB4RF _siblingSetID;
		[DB4RecFld(DB4RecFldType.Int32)]
		private DB4RF _rtnLinkID;
		[DB4RecFld(DB4RecFldType.Int16)]
		private DB4RF _version;
		[DB4RecFld(DB4RecFldType.Int16)]
		private DB4RF _devicID;
		/// <summary>
		/// Each name slot is 25 bytes: name spans offsets 64 to 88 and name2 spans 89 to 113.
		/// </summary>
		[DB4RecFld(DB4RecFldType.String, Length = 25)]
		private DB4RF _name;
		[DB4RecFld(DB4RecFldType.String, Length = 25)]
		private DB4RF _name2;
		[DB4RecFld(DB4RecFldType.Byte)]
		private DB4RF _type;
		[DB4RecFld(DB4RecFldType.Byte)]
		private DB4RF _deletedFlag;
		[DB4RecFld(DB4RecFldType.Byte)]
		private DB4RF _bulkTankFlag;
		[DB4RecFld(DB4RecFldType.Byte)]
		private DB4RF _housingGroupFlag;
		[DB4RecFld(DB4RecFldType.Byte)]
		private DB4RF _housingType;
		[DB4RecFld(DB4RecFldType.Byte)]
		private DB4RF _hasShade;
		[DB4RecFld(DB4RecFldType.Byte)]
		private DB4RF _hasEvapCooling;
		[DB4RecFld(DB4RecFldType.Byte)]
		private DB4RF _hasSoakers;
		[DB4RecFld(DB4RecFldType.Byte)]
		private DB4RF _hasFans;
		[DB4RecFld(DB4RecFldType.Byte)]
		private DB4RF _numRowsOfStalls;
		[DB4RecFld(DB4RecFldType.Byte)]
		private DB4RF _spareByte01;
		[DB4RecFld(DB4RecFldType.Byte)]
		private DB4RF _spareByte02;

		public bool IsCorrectType(byte[] aRec)
		{
			// Byte 7 is the low byte of recType, so a record of this kind carries 00 0A there. The
			// array needs at least 8 bytes, or the indexing throws.
			if (aRec[7] != 10)
			{
				return false;
			}
			return true;
		}

		public void PostRead()
		{
		}
	}
}
