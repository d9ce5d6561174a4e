/*
 * Holds one update record as a list of Field entries keyed by field number, and turns it into a
 * text line or into database writes. Add maps a field ID to a Field with fixed layout arguments,
 * and GetField looks values up again by field number. Serialize reads the herd, control, code,
 * instance and update-number values back through GetField and builds a fixed-width line in a
 * shared builder, but only when an output path is set. Copy carries the key fields and the path to
 * another instance, and the static and DB helpers copy IDs into a Master record or read, update or
 * delete the matching UDefRFID row through a DB4 connection.
 */
using System;
using System.Text;
using System.Collections.Generic;

namespace RENREVIO.Common.DpxUpd
{
    public class UpdBase
    {

        /// <summary>
        /// Order matters here, because ToString inserts each value at its displacement in the order
        /// the entries were added.
        /// </summary>
        private List<Field> _alFields;
        private string _sTxtOutputPath;

        /// <summary>
        /// Null until a Serialize overload runs with a non-empty OutputPath; each such call
        /// replaces it with a fresh builder, so any earlier content is discarded.
        /// </summary>
        private StringBuilder _sbSerialize;

        public UpdBase(string sTxtOutputPath)
        {
            _sTxtOutputPath = sTxtOutputPath;
            _alFields = new List<Field>();
        }

        /// <summary>
        /// An empty path makes Serialize do nothing. The other constructor accepts null, which
        /// compares unequal to "" and so lets Serialize run.
        /// </summary>
        public UpdBase()
        {
            _alFields = new List<Field>();
            _sTxtOutputPath = "";
        }

        /// <summary>
        /// Fills Ubase, not this instance: it sets Ubase's path and appends the HERD, CTL, HFR,
        /// UPDNO and -1 numbered fields to Ubase's existing list without clearing it. Calling it
        /// twice therefore adds duplicates, and GetField on the target then returns the later one.
        /// </summary>
        public void Copy(UpdBase Ubase)
        {
            Ubase._sTxtOutputPath = _sTxtOutputPath;
            for(int i=0; i < Fields.Count; i++)
            {
                if(Fields[i]._FldNo == Upd.HerdField.OFFSET_HERD ||
                    Fields[i]._FldNo == Upd.HerdField.OFFSET_CTL ||
                    Fields[i]._FldNo == Upd.HerdField.OFFSET_HFR ||
                   Fields[i]._FldNo == Upd.HerdField.OFFSET_UPDNO ||
                    Fields[i]._FldNo == -1)
                    Ubase.Fields.Add(Fields[i]);
            }

            

        }

        /// <summary>
        /// Inserts each value at its _Displ offset in list order; inserting inside existing text
        /// shifts later characters right. An offset past the current length throws
        /// ArgumentOutOfRangeException. For example, Herd "00012345" at 0 then Hfr "A" at 8 gives
        /// "00012345A", but adding them in the reverse order throws.
        /// </summary>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            foreach(Field fld in Fields)
                sb.Insert(fld._Displ,fld._Data);
            
            return sb.ToString();
        }

        /// <summary>
        /// IDs without a case add nothing. Several IDs share a mnemonic (VCK.Code from 42, 22 and
        /// 25), and cases 42 and 6 ignore Data and store an empty value.
        /// </summary>
        public virtual void Add(int ID, string Data)
        {
            switch (ID)
            {
                case Upd.HerdField.OFFSET_CODE: Fields.Add(new Field(7, 20, "FmtCtl", -1, 5, 0, -1, "", 0, Data)); break;
                case Upd.HerdField.OFFSET_HERD: Fields.Add(new Field(7, 20, "Herd", 0, 8, 0, Upd.HerdField.OFFSET_HERD, "", 0, Data)); break;
                case Upd.HerdField.OFFSET_HFR: Fields.Add(new Field(7, 20, "Hfr", 8, 1, 0, Upd.HerdField.OFFSET_HFR, "", 0, Data)); break;
                case Upd.HerdField.OFFSET_CTL: Fields.Add(new Field(7, 20, "Ctl", 9, 5, 0, Upd.HerdField.OFFSET_CTL, "", 0, Data)); break;
                case Upd.HerdField.OFFSET_INSTANCE: Fields.Add(new Field(7, 20, "Ctl_Instance", 14, 5, 0, Upd.HerdField.OFFSET_INSTANCE, "", 0, Data)); break;
                case Upd.HerdField.OFFSET_UPDNO: Fields.Add(new Field(7, 20, "Upd#", 19, 1, 0, Upd.HerdField.OFFSET_UPDNO, "", 0, Data)); break;
                case Upd.HerdField.OFFSET_SDDATE : Fields.Add(new Field(7, 20, "SD.Date", 21, 6, 7, Upd.HerdField.OFFSET_SDDATE, "", 0, Data));break;
                //From MasterS.
                case 42://MasterSDue:
                    Fields.Add(new Field(7, 20, "VCK.Code", 21, 8, 0, 0, "", 0, ""));
                    break;
                // These two IDs are matched only so that they add nothing.
                case Upd.HerdField.OFFSET_INTERNALREC:
                case Upd.HerdField.OFFSET_RFREC:

                    break;
                //details S
                case 8: Fields.Add(new Field(7, 20, "BCS", 21, 4, 8, 8, "", 0, Data)); break;
                case 24: Fields.Add(new Field(7, 20, "Misc", 21, 5, 4, 24, "", 0, Data)); break;
                case 2: Fields.Add(new Field(7, 20, "SD.PString", 27, 3, 7, 2, "", 0, Data)); break;
                case 3: Fields.Add(new Field(7, 20, "SD.TString", 30, 3, 7, 3, "", 0, Data)); break;
                case 6: Fields.Add(new Field(7, 20, "UD.Date", 21, 6, 7, 102, "", 0, "")); break;
                case 17: Fields.Add(new Field(7, 20, "B.Date", 21, 6, 8, 17, "", 0, Data)); break;
                case 22: Fields.Add(new Field(7, 20, "VCK.Code", 20, 1, 4, 22, "", 0, Data)); break;
                case 5: Fields.Add(new Field(7, 20, "VCK.MthsPG", 29, 3, 4, 5, "", 0, Data)); break;
                case 25: Fields.Add(new Field(7, 20, "VCK.Code", 21, 6, 0, 25, "", 0, Data)); break;
                case 23: Fields.Add(new Field(7, 20, "VCK.Date", 27, 3, 0, 23, "", 0, Data)); break;
                case 12: Fields.Add(new Field(7, 20, "SD.Date", 21, 6, 5, 12, "", 0, Data)); break;
                case 10: Fields.Add(new Field(7, 20, "SC.Date", 21, 6, 2, 10, "", 0, Data)); break;
                
            }
        }

        /// <summary>
        /// Scans every field whose _FldNo equals ID and keeps the last match, so a repeated Add
        /// shadows earlier values. Returns "" when nothing matches or when ID has no case below.
        /// </summary>
        public virtual string GetField(int ID)
        {
            string str = "";
            for (int i = 0; i < Fields.Count; i++)
            {
                Field fld = Fields[i];
                if (fld._FldNo != ID)
                    continue;

                switch (ID)
                {
                    case Upd.HerdField.OFFSET_CODE: str = fld._Data; break;
                    case Upd.HerdField.OFFSET_HERD: str = fld._Data; break;
                    case Upd.HerdField.OFFSET_HFR: str = fld._Data; break;
                    case Upd.HerdField.OFFSET_CTL: str = fld._Data; break;
                    case Upd.HerdField.OFFSET_INSTANCE: str = fld._Data; break;
                    case Upd.HerdField.OFFSET_UPDNO: str = fld._Data; break;
                    // SDDATE, 2 and 3 also require the mnemonic, so a field with that number but a
                    // different _Mne is skipped.
                    case Upd.HerdField.OFFSET_SDDATE: if (fld._Mne == "SD.Date") str = fld._Data; break;
                    case Upd.HerdField.OFFSET_INTERNALREC:
                    case Upd.HerdField.OFFSET_RFREC:
                        break;
                    //details S
                    case 8: str = fld._Data; break;
                    case 24: str = fld._Data; break;
                    case 2: if (fld._Mne == "SD.PString") str = fld._Data; break;
                    case 3: if (fld._Mne == "SD.TString") str = fld._Data; break;
                    case 5: str = fld._Data; break;
                    case 12: str = fld._Data; break;
                    case 13: str = fld._Data; break;
                    case 14: str = fld._Data; break;
                    case 15: str = fld._Data; break;
                    case 17: str = fld._Data; break;
                    case 18: str = fld._Data; break;
                    case 21: str = fld._Data; break;
                    case 22: str = fld._Data; break;
                    case 23: str = fld._Data; break;
                    case 25: str = fld._Data; break;
                    case 89: str = fld._Data; break;


                }
            }

            return str;
        }

        /// <summary>
        /// Builds the line in SerializeData: a 19-character timestamp, 'S', the update number
        /// right-aligned in 3, the herd zero-filled to 8, the control column and the instance
        /// column. Nothing here writes the text to OutputPath.
        /// </summary>
        public virtual void Serialize()
        {
            if (OutputPath != "")
            {
                _sbSerialize = new StringBuilder(100);

                DateTime dt = DateTime.Now;
                string strTime = dt.ToString("MM/dd/yyyy HH:mm:ss");

                string strCtl = GetField(Upd.HerdField.OFFSET_CTL);
                int iPadLen = 5;
                int iLenghth = 6;

                // A control longer than 5 characters widens the control column to 7 and narrows
                // the instance column to 4, so the two together stay 11 wide.
                if (strCtl.Length > 5)
                {
                    iPadLen = 4;
                    iLenghth = 7;
                }

                // A non-blank code fills the control column; only when it is blank is the control
                // built from Hfr and Ctl.
                strCtl = GetField(Upd.HerdField.OFFSET_CODE).PadLeft(iLenghth, ' ');
                if (strCtl.Trim() == string.Empty)
                {

                    // PadLeft(1) turns an empty Hfr into one space so Trim can detect it. With Hfr
                    // "A" and Ctl "123" the result is "A   123" (7 characters); with a blank Hfr
                    // it is "   123" (6 characters), whatever iLenghth is.
                    string hfr = GetField(Upd.HerdField.OFFSET_HFR).PadLeft(1, ' ');
                    strCtl = GetField(Upd.HerdField.OFFSET_CTL).PadLeft(6, ' ');
                    if (hfr.Trim() != string.Empty)
                    {
                        StringBuilder sb = new StringBuilder();
                        sb.Append(hfr);
                        strCtl = strCtl.PadLeft(6, ' ');
                        sb.Append(strCtl);
                        strCtl = sb.ToString();

                    }

                }


                SerializeData.Append(strTime);
                SerializeData.Append('S');
                SerializeData.Append(GetField(Upd.HerdField.OFFSET_UPDNO).PadLeft(3, ' '));
                SerializeData.Append(GetField(Upd.HerdField.OFFSET_HERD).PadLeft(8, '0'));
                SerializeData.Append(strCtl);
                // Pads to iPadLen, then cuts to iPadLen, so the column is exactly that wide:
                // "123456" with width 5 becomes "12345".
                SerializeData.Append(GetField(Upd.HerdField.OFFSET_INSTANCE).PadLeft(iPadLen, ' ').Substring(0, iPadLen));
            }
        }

        /// <summary>
        /// Same layout as Serialize(), with sSendStatus in place of 'S'. When the code is blank it
        /// falls back to Ctl padded to the column width, without Hfr.
        /// </summary>
        public virtual void Serialize(string sSendStatus)
        {
            if (OutputPath != "")
            {
                _sbSerialize = new StringBuilder(100);

                DateTime dt = DateTime.Now;
                string strTime = dt.ToString("MM/dd/yyyy HH:mm:ss");

                string strCtl = GetField(Upd.HerdField.OFFSET_CTL);
                int iPadLen = 5;
                int iLenghth = 6;

                if (strCtl.Length > 5)
                {
                    iPadLen = 4;
                    iLenghth = 7;
                }

                strCtl = GetField(Upd.HerdField.OFFSET_CODE).PadLeft(iLenghth, ' ');
                if (strCtl.Trim() == string.Empty)
                    strCtl = GetField(Upd.HerdField.OFFSET_CTL).PadLeft(iLenghth, ' ');

                SerializeData.Append(strTime);
                SerializeData.Append(sSendStatus);
                SerializeData.Append(GetField(Upd.HerdField.OFFSET_UPDNO).PadLeft(3, ' '));
                SerializeData.Append(GetField(Upd.HerdField.OFFSET_HERD).PadLeft(8, '0'));
                SerializeData.Append(strCtl);
                SerializeData.Append(GetField(Upd.HerdField.OFFSET_INSTANCE).PadLeft(iPadLen, ' ').Substring(0, iPadLen));
            }
        }


        public virtual void Apply()
        {
            if (OutputPath != "")
            {
            }
        }

    
		#region Expanded Fields

		/// <summary>
		/// Values longer than 12 characters are split: the first 3 go to the country field and the
		/// rest to the ID, so "ABC123456789012" gives country "ABC" and ID "123456789012". Shorter
		/// values are stored whole and the country is overwritten with empty. A null value throws
		/// at the Length check, and unmatched types set nothing.
		/// </summary>
		public static void SetExpandedField( RENREVIO.Common.Dpx.Cow.DB4Recs.Master m, Upd.ExpandedFieldType type, string value)
		{		
			string strCountry = string.Empty;
			string strValue = value;

			if( value.Length > 12 )
			{
				strCountry = value.Substring(0, 3);
				strValue = value.Substring( 3, value.Length - 3 );	
			}

			switch( type )
			{
				case Upd.ExpandedFieldType.CowId:
					m.cowid = strValue;
					m.CowCntry = strCountry;
					break;

				case Upd.ExpandedFieldType.SireId:
					m.sireid = strValue;
					m.SireCntry = strCountry;
					break;

				case Upd.ExpandedFieldType.DamId:
					m.damid = strValue;
					m.DamCntry = strCountry;
					break;

				case Upd.ExpandedFieldType.PlnSre1:
					m.plnsre1 = strValue;
					m.PlnSre1Cntry = strCountry;
					break;

				case Upd.ExpandedFieldType.PlnSre2:
					m.plnsre2 = strValue;
					m.PlnSre2Cntry = strCountry;
					break;

				case Upd.ExpandedFieldType.LBrdSre:
					m.lbrdsre = strValue;
					m.LbrdSreCntry = strCountry;
					break;

				case Upd.ExpandedFieldType.CalfId:
					m.CalfId1 = strValue;
					m.CalfCntry1 = strCountry;
					break;

				case Upd.ExpandedFieldType.CalfSre:
					m.CalfSre1 = strValue;
					m.CalfSreCntry1 = strCountry;
					break;

				// Sire has no country field here, so any prefix split off above is dropped.
				case Upd.ExpandedFieldType.Sire:
					m.sire = strValue;
					break;
			}

		}

		#endregion


        /// <summary>
        /// Writes sData and the type string into the UDefRFID row keyed by master's Ctl, Herd, Hfr
        /// and sType. It returns rc still at its initial 0, without writing, when sData exceeds the
        /// record's data length or the connection is null or not connected. Any exception,
        /// including a failed cast of dbRef._Obj, yields Error.
        /// </summary>
        public LANNOLOR.DB4CLR.DB4RC UpdateRFDB(ref DBObj dbRef, RENREVIO.Common.Dpx.Cow.DB4Recs.Master master, string sData, short sType, short sNewTStrng)
        {
            LANNOLOR.DB4CLR.DB4RC rc = 0x00;

			try
			{
				LANNOLOR.DB4CLR.DB4 Db4 = (LANNOLOR.DB4CLR.DB4)dbRef._Obj;
				rc = 0x00;
				RENREVIO.Common.Dpx.Cow.DB4Recs.UDefRFID rfid = new RENREVIO.Common.Dpx.Cow.DB4Recs.UDefRFID();
				if(sData.Length > rfid.Data__Length)
					return rc;

				rfid.ctl = master.Ctl;
				rfid.herd = master.Herd;
				// Only the first character of Hfr is used as the key byte; an empty Hfr throws,
				// and the catch below returns Error.
				byte[] bytearr = System.Text.Encoding.ASCII.GetBytes(master.Hfr, 0, 1);
				rfid.hfr = bytearr[0];
				rfid.type = sType;

				if (Db4 != null && Db4.Connected)
				{
					// Read fills rfid from any stored row, so type is set again afterwards and the
					// overrides below are applied on top of the stored values.
					rc = Db4.Read(rfid, true);
					rfid.type = sType;
					
					// "~-1-~" acts as a sentinel that keeps the stored data.
					if(sData !="~-1-~")
						rfid.Data = sData;
					
					// A value of -1 keeps the stored string number, but the next check realigns it
					// with master.tstrng when they differ.
					if(sNewTStrng!=-1)
						rfid.tstrng = sNewTStrng;
					
					if(rfid.tstrng!=master.tstrng && sNewTStrng == -1)
						rfid.tstrng = master.tstrng;

					// NOT_EXISTS still writes, so a missing row is created; other read codes are
					// returned unchanged.
					if (rc == LANNOLOR.DB4CLR.DB4RC.SUCCESS || rc == LANNOLOR.DB4CLR.DB4RC.NOT_EXISTS)
					{

						LANNOLOR.DB4CLR.IDB4Record[] dbRecs = new LANNOLOR.DB4CLR.IDB4Record[1];
						dbRecs[0] = rfid;
						rc = Db4.AddOrUpdate(dbRecs);
					}
				}
			}
			catch(LANNOLOR.DB4CLR.DB4Exception ex)
			{
				string err = ex.Message;
				err = ex.Message;
				rc = LANNOLOR.DB4CLR.DB4RC.Error;
			}
			catch(Exception ex)
			{
				string err = ex.Message;
				err = ex.Message;
				rc = LANNOLOR.DB4CLR.DB4RC.Error;
			}
			return rc;
        }

        /// <summary>
        /// Deletes the UDefRFID row with the same key that UpdateRFDB uses. Only a successful read
        /// leads to Delete; NOT_EXISTS and other read codes are returned as they are, and a null or
        /// unconnected database returns the initial 0.
        /// </summary>
        public LANNOLOR.DB4CLR.DB4RC DeleteRFDB(ref DBObj dbRef, RENREVIO.Common.Dpx.Cow.DB4Recs.Master master, short sType)
        {
            LANNOLOR.DB4CLR.DB4RC rc = 0x00;

			try
			{
				LANNOLOR.DB4CLR.DB4 Db4 = (LANNOLOR.DB4CLR.DB4)dbRef._Obj;
				rc = 0x00;
				RENREVIO.Common.Dpx.Cow.DB4Recs.UDefRFID rfid = new RENREVIO.Common.Dpx.Cow.DB4Recs.UDefRFID();
				rfid.ctl = master.Ctl;
				rfid.herd = master.Herd;
				byte[] bytearr = System.Text.Encoding.ASCII.GetBytes(master.Hfr, 0, 1);
				rfid.hfr = bytearr[0];
				rfid.type = sType;

				if (Db4 != null && Db4.Connected)
				{
					rc = Db4.Read(rfid, true);

					if (rc == LANNOLOR.DB4CLR.DB4RC.SUCCESS)
					{
						LANNOLOR.DB4CLR.IDB4Record[] dbRecs = new LANNOLOR.DB4CLR.IDB4Record[1];
						dbRecs[0] = rfid;
						rc = Db4.Delete(rfid);
					}
				}
			}
			catch(LANNOLOR.DB4CLR.DB4Exception ex)
			{
				string err = ex.Message;
				err = ex.Message;
				rc = LANNOLOR.DB4CLR.DB4RC.Error;
			}
			catch(Exception ex)
			{
				string err = ex.Message;
				err = ex.Message;
				rc = LANNOLOR.DB4CLR.DB4RC.Error;
			}
			return rc;
        }


        protected StringBuilder SerializeData
        {
            get { return _sbSerialize; }
        }

        public List<Field> Fields
        {
            get { return _alFields; }
        }

        /// <summary>
        /// Setting this to "" stops both Serialize overloads from building anything.
        /// </summary>
        public string OutputPath
        {
            get { return _sTxtOutputPath; }
            set { _sTxtOutputPath = value; }
        }

    }
}
