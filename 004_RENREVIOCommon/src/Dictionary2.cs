/*
 * Keeps master dictionary records (record type 6) in a DB4 keyed store: it opens or creates the
 * store, reads records by key, scans forward within a namespace, adds or updates records, and
 * fills records from comma-separated text. Open creates the _db that the read and write methods
 * use, so it has to run first; Close tolerates a null _db. GetArray reads a starting record and
 * then calls GetNextRec repeatedly. GetNextRec goes through GetRec, which reads raw bytes and
 * copies them into a Master only when the first byte is 6. ImportPattern stores the column names
 * that ImportCS later matches to values by position.
 */
using System;
using System.IO;
using System.Collections;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using LANNOLOR.DB4CLR;
namespace RENREVIO.Common 
{
	public class Dictionary2
	{
		public String _Path;
        public String _MachineName;
        /// <summary>
        /// Created by Open and shared by every read and write method.
        /// </summary>
        private DB4 _db;
        /// <summary>
        /// Column names from ImportPattern, indexed in parallel with the values ImportCS splits; it
        /// stays null until ImportPattern runs.
        /// </summary>
        private ArrayList _Pattern;
		/// <summary>
		/// Returns 0 when the store ends up open and 1 otherwise. Path is concatenated directly
		/// with the file name with no separator added, so a directory prefix needs its own trailing
		/// separator.
		/// </summary>
		public int Open(string Path,string MachineName){			
            _db = new DB4();
			_Path=Path;
            _MachineName = MachineName;
			string DbName=Path+"lannolor412d.dw";
			_db.DatabaseName = DbName;
			_db.MachineName=MachineName;
            DB4RC iRetCode;
            try
            {
                iRetCode = _db.Open();
                // Any non-OK open is handled as a missing store: the layout is set, the file is
                // created, then it is opened again.
                if (iRetCode != DB4RC.OK)
                {
                    // These layout values are set the same way in the catch block below, so both
                    // creation paths produce the same file format.
                    _db.KeyLth = 65;
                    _db.KeyVersionPairs = 100;
                    _db.KeyCompressed = true;
                    _db.DataCompressed = true;
                    _db.MaxRecLth = 2500;
                    _db.RecLthFieldSize = 2;
                    iRetCode = _db.Create();
                    if (iRetCode != DB4RC.OK)
                        return 1;
                    iRetCode = _db.Open();
                    if (iRetCode == DB4RC.OK)
                        return 0;
                    return 1;
                }
            }
            catch (DB4Exception)
            {
                // An exception on open is handled like a failed open: the new store is created
                // and opened again before 0 is returned.
                _db.KeyLth = 65;
                _db.KeyVersionPairs = 100;
                _db.KeyCompressed = true;
                _db.DataCompressed = true;
                _db.MaxRecLth = 2500;
                _db.RecLthFieldSize = 2;
                try
                {
                    iRetCode = _db.Create();
                    if (iRetCode != DB4RC.OK)
                        return 1;
                    iRetCode = _db.Open();
                    if (iRetCode != DB4RC.OK)
                        return 1;
                }
                catch (DB4Exception)
                {
                    return 1;
                }
                return 0;
            }
            return 0;
		}
        /// <summary>
        /// Returns 0 when Open never ran, because _db is then null and the code stays OK.
        /// </summary>
        public int Close()
        {
            DB4RC iRetCode = DB4RC.OK;
            if (_db != null)
                iRetCode = _db.Close();

            if (iRetCode != DB4RC.OK)
                return -1;
            else
                return 0;
        }
		/// <summary>
		/// MRec carries the key fields in and is filled by Read. Returns 0 when found, 1 when the
		/// key position is past end of file, and -1 for any other code or an exception.
		/// </summary>
		public int Get(ref RENREVIO.Common.Dictionary2Recs.Master MRec, Boolean bProtect)
		{
            DB4RC iRetCode = DB4RC.OK;
			try {
                iRetCode=_db.Read(MRec,bProtect);
                if (iRetCode == DB4RC.OK)
                {
                    return 0;
                }
                if (iRetCode == DB4RC.KeyPosPastEOF)
                {
                    return 1;	
                }
			} catch (DB4Exception) {
				return -1;
			}
			return -1;
		}
        /// <summary>
        /// Appends to al the records in NameSpace whose mnemonic starts with SearchKey, ignoring
        /// case, beginning at StartingMne, and returns how many it added. Scanning stops at the
        /// first prefix that sorts after SearchKey. For example, with SearchKey "ab", a record
        /// "aa..." is skipped and "ac..." ends the scan.
        /// </summary>
        public int GetArray(int NameSpace,ref ArrayList al, string StartingMne,string SearchKey,string SearchDesc, int MaxSize)
        {
            int iRetVal = 0;

            SearchKey=SearchKey.ToLower();

            RENREVIO.Common.Dictionary2Recs.Master MRec=new RENREVIO.Common.Dictionary2Recs.Master();
            MRec.RecType=6;
            MRec.NameSpace=(short)NameSpace;
            // StartingMne is used unpadded here, unlike the keyed Get, which pads the mnemonic to
            // 60 characters.
            MRec.Mne =StartingMne.ToCharArray();


            // The first record counts only on an exact read (0). Scanning continues from the
            // current position either way.
            int iRetCode = Get(ref MRec, false);
            String strMne=new string (MRec.Mne);
            strMne = strMne.ToLower();
            // The mnemonic must have at least SearchKey.Length characters for Substring to
            // succeed.
            if ((iRetCode == 0) && (strMne.Substring(0,SearchKey.Length) == SearchKey ))
            {
                al.Add(MRec);
                iRetVal = iRetVal + 1;
            }
            do
            {
                MRec = new RENREVIO.Common.Dictionary2Recs.Master();
                iRetCode=GetNextRec(NameSpace,1,ref MRec);
                // Any nonzero result from GetNextRec ends the scan.
                if (iRetCode != 0  || MRec.NameSpace!=NameSpace )
                {
                    break;
                }
                strMne = new string(MRec.Mne);
                strMne = strMne.Substring(0, SearchKey.Length).ToLower();
                if (strMne == SearchKey)
                {
                    al.Add(MRec);
                    iRetVal = iRetVal + 1;
                }
                else if(strMne.CompareTo (SearchKey) >0 )
                {
                    break;
                }
                 
            }  while ((iRetCode == 0 )&& (iRetVal < MaxSize));
            return iRetVal;
        }
		/// <summary>
		/// Reads at the namespace and mnemonic key, then steps forward over records with the same
		/// trimmed mnemonic until SubNameSpaceID matches. Returns 0 on a match, 1 when none of
		/// those records match, and -1 on other codes or an exception. MRec is replaced with a new
		/// record.
		/// </summary>
		public int Get (int NameSpace ,string SubNmSp, string Mne, ref RENREVIO.Common.Dictionary2Recs.Master MRec, Boolean bProtect)
		{
            DB4RC iRetCode = DB4RC.OK;
			try {
				MRec =new RENREVIO.Common.Dictionary2Recs.Master();
                MRec.RecType= 6;
                // A NameSpace above 255 keeps only its low byte; for example, 300 becomes 44.
                MRec.NameSpace =(Byte)NameSpace;
                // The mnemonic is padded to 60 characters to fill the key. The trimmed copy below
                // is what the comparisons use.
                Mne=Mne.PadRight (60,' ');
                MRec.Mne = Mne.ToCharArray ();
				
                Mne =Mne.Trim ();

                iRetCode=_db.Read(MRec,bProtect);
                // KeyPosPastEOF is accepted too, so the record at the landing position is still
                // compared.
                if (iRetCode == DB4RC.OK || iRetCode == DB4RC.KeyPosPastEOF)
				{   
					string s1=	new string(MRec.Mne);
					s1 =s1.Trim ();
					
					if((s1==Mne) && (MRec.SubNameSpaceID.Trim ()==SubNmSp.Trim ()))
					{
						return 0;
					}
					else
					{
						do
						{
							iRetCode=_db.Next(MRec);
						
							if(iRetCode ==DB4RC.OK)
							{	
								s1=	new string(MRec.Mne);
								s1 =s1.Trim ();
								if((s1==Mne) &&(MRec.SubNameSpaceID.Trim ()==SubNmSp.Trim ()))
								{
									return 0;
								}
							}

						}	while ((iRetCode == DB4RC.OK )&&( s1 == Mne));
						
						return 1;
					}	
					
				}
			} catch (DB4Exception) {
				return -1;
			}
			return -1;
		}
		/// <summary>
		/// Reads forward until it finds a master record in iNameSpace and returns 0, or returns 1
		/// when GetRec reports anything but OK.
		/// </summary>
		public int GetNextRec(int iNameSpace,int iDirection,ref RENREVIO.Common.Dictionary2Recs.Master MRec){
            DB4RC iRetCode = DB4RC.OK;
            do
            {
                try
                {
                    // A fresh Master gives GetRec the record length and receives the bytes it
                    // reads.
                    IDB4Record[] aRecs = { new RENREVIO.Common.Dictionary2Recs.Master() };
                    string dummy = "";
                    // A Set of -1 makes GetRec read the next record instead of reading by key.
                    iRetCode = GetRec(ref _db, ref aRecs, -1, false, ref dummy);
                    if (iRetCode != DB4RC.OK)
                    {
                        // A non-master record or the end of the file ends the scan with 1, the same
                        // value GetArray treats as the end of the list.
                        return 1;
                    }
                    MRec = (RENREVIO.Common.Dictionary2Recs.Master)aRecs[0];
                }
                catch (Exception e)
                {
                    // An exception with a non-empty message returns 0 and leaves MRec as it was.
                    // An empty message tries the next record.
                    if (e.Message != "")
                    {
                        return 0;
                    }
                }
            } while (MRec.NameSpace != iNameSpace);
			return 0;
		}
		/// <summary>
		/// Reads one raw record into a 2500-byte buffer, by key when Set is not -1 and otherwise
		/// the next one. Returns DataUnavailable for records whose type byte is not 6.
		/// </summary>
		private DB4RC GetRec(ref DB4 dbProd, ref IDB4Record[] db4Rec, int Set, bool bProtect, ref string strType)
		{
			DB4RC myRC = DB4RC.OK;
			// A zeroed key sized to the record length, replaced by the packed key when reading by
			// key.
			byte[] currKey = new byte[db4Rec[0].RecordLth];
			int i = 0;	
			for (i = 0; i < currKey.Length; i++)
				currKey[i] = 0;
			Int16 klth = 0;
			if (Set != -1)
			{
				currKey = db4Rec[0].GetByteArray (out klth);
			}
			int nBytesRead= 0;
			// 2500 matches the MaxRecLth given when the store is created.
			byte[] LANNOLORRec = new byte [2500];
			
			for (i = 0; i < LANNOLORRec.Length; i++) LANNOLORRec[i] = 0;

            
			try
			{
				if (Set == -1) myRC = dbProd.Next(LANNOLORRec,out nBytesRead,bProtect);
                else myRC = dbProd.Read(currKey, LANNOLORRec, out nBytesRead, bProtect);
			}
			catch (DB4Exception e)
			{
				// A failure whose message starts with "Earlier version" leaves the return code as
				// it was before the call; any other failure is reported as past end of file so
				// callers stop reading.
				if(e.Message.StartsWith ("Earlier version"))
				{
				}
				else
				{
				myRC = DB4RC.KeyPosPastEOF;
				}

			}
			if (myRC == DB4RC.OK)
			{
                // The first byte holds the record type. Only type 6 is unpacked into db4Rec[0], up
                // to RecordLth bytes.
                if (LANNOLORRec[0] == 6)
                {
                    db4Rec[0].SetByteArray(LANNOLORRec, db4Rec[0].RecordLth);
                    strType = "Master";
                }
                else
                {
                    return DB4RC.DataUnavailable;
                }
			}
			return myRC;
		}
				
		/// <summary>
		/// Updates when bUpdate is true and adds otherwise. Returns 0 on OK and -1 on any other
		/// code or an exception. Msg is not set.
		/// </summary>
		public int PutRec(Boolean bUpdate,ref RENREVIO.Common.Dictionary2Recs.Master MRec,ref string Msg)
		{
			DB4RC iRetCode;
			try{
				iRetCode=0;
                if (bUpdate)
                    iRetCode = _db.Update(MRec);
                else
                {
                    iRetCode=_db.Add(MRec);
                }

				if (iRetCode ==DB4RC.OK)  {
					return (0);
				}

				return(-1);
			}catch(DB4Exception){
				return(-1);
			}
		
		}
		/// <summary>
		/// Splits a header line on commas and keeps the spaces. For example, "Mne, NameSpace" gives
		/// "Mne" and " NameSpace"; ImportCS trims leading spaces before matching.
		/// </summary>
		public void ImportPattern(string In){
			_Pattern= new ArrayList();
			char [] delim=new char [1];
			delim[0]=',';
			string [] strRet;
			strRet = In.Split (delim);
			int i = 0;
			for( i = 0; i < strRet.Length; i++)
			{
				_Pattern.Add(strRet[i]);
			}
		}
        /// <summary>
        /// Sets the field named by _Pattern[i] from value i of the line and ignores unknown names.
        /// The line must not have more values than the pattern has names. Numeric columns without a
        /// blank check throw FormatException on an empty value.
        /// </summary>
        public int ImportCS(string In, ref RENREVIO.Common.Dictionary2Recs.Master MRec, ref string Msg)
		{
            if (MRec == null)
                MRec=new RENREVIO.Common.Dictionary2Recs.Master();
            
            // RecType is always 6; the value in a RecType column is ignored.
            MRec.RecType=6;


            char [] delim=new char [1];
			delim[0]=',';
			string [] strRet;
			strRet = In.Split (delim);
            string strType;
            string strTemp;
            string strMne;
			int i = 0;
            for (i = 0; i < strRet.Length; i++)
			{
                strType = (string)_Pattern[i];
                strType = strType.TrimStart(' ');
                switch (strType)
				{
                    case "Mne":
                         strMne= strRet[i].TrimStart (' ');
                     // Padded to 60 characters, the same width the keyed Get uses.
                     MRec.Mne =strMne.PadRight (60,' ').ToCharArray ();
						break;
                    case "RecType":
                    MRec.RecType = 6;
						break;
                    case "NameSpace":
                    MRec.NameSpace = System.Convert.ToInt16(strRet[i]);
						break;
                    case "vers":
                    MRec.vers = System.Convert.ToByte(strRet[i]);
						break;
                    case "File":
                    MRec.File = System.Convert.ToByte(strRet[i]);
						break;
                    case "MixedCaseMne":
                    strMne=strRet[i].Trim ();
                    MRec.MixedCaseMne = strMne;
						break;
                    case "Attributes":
                    // Only the first byte of Attributes is set.
                    MRec.Attributes[0] =System.Convert.ToByte(strRet[i]);
						break;
                    case "FieldNo":
                    strTemp = strRet[i].Trim ();
                    // A blank FieldNo or nDec leaves the field unchanged. Lth becomes 0 only when
                    // its value is exactly empty.
                    if(strTemp !="")
                        MRec.FieldNo = System.Convert.ToInt32(strTemp);
						break;
                    case "Displ":
                    MRec.Displ = System.Convert.ToInt32(strRet[i]);
						break;
                    case "dType":
                    MRec.dType = System.Convert.ToByte(strRet[i]);
						break;
                    case "Fct":
                    MRec.Fct = System.Convert.ToInt16(strRet[i]);
						break;
                    case "Lth":
                    if (strRet[i] != "")
                    {
                        MRec.Lth = System.Convert.ToInt16(strRet[i]);
                    }
                    else
                    {
                        MRec.Lth = 0;
                    }
						break;
                    case "Dedit":
                    MRec.Dedit = System.Convert.ToByte(strRet[i]);
						break;
                    case "FLen":
                    MRec.FLen = System.Convert.ToByte(strRet[i]);
						break;
                    case "Desc":
                    MRec.Desc = strRet[i].Trim();
						break;
                    case "Hdng1":
                     // Hdng1, Hdng2, Label, BriefLabel and mneAlias1 are padded to
                     // MixedCaseMne__Length. mneAlias2 to mneAlias4 use their own lengths.
                     MRec.Hdng1 = strRet[i].PadRight(MRec.MixedCaseMne__Length,' ');
						break;
                    case "Hdng2":
                    MRec.Hdng2 = strRet[i].PadRight(MRec.MixedCaseMne__Length, ' ');
						break;
                    case "Label":
                    MRec.Label = strRet[i].PadRight(MRec.MixedCaseMne__Length, ' ');
						break;
                    case "BriefLabel":
                    MRec.BriefLabel = strRet[i].PadRight(MRec.MixedCaseMne__Length, ' ');
						break;
                    case "SubNameSpace":
                    MRec.SubNameSpace = System.Convert.ToInt16(strRet[i]);
						break;
                    case "SubNameSpaceID":
                    MRec.SubNameSpaceID = strRet[i].Trim();
						break;
                    case "Fmt":
                    MRec.Fmt = System.Convert.ToByte(strRet[i]);
						break;
                    case "nDec":
                    strTemp=strRet[i].Trim();
                    if(strTemp !="")
                        MRec.nDec = System.Convert.ToByte(strTemp);
						break;
                    case "EntryFct":
                    MRec.EntryFct = System.Convert.ToInt16(strRet[i]);
						break;
                    case "EntryFieldNo":
                    MRec.EntryFieldNo = System.Convert.ToInt16(strRet[i]);
						break;
                    case "dHelpID":
                    MRec.dHelpID = System.Convert.ToInt32(strRet[i]);
						break;
                    case "NumberOfAliases":
                    MRec.NumberOfAliases = System.Convert.ToByte(strRet[i]);
						break;
                    case "ridAlias1":
                    MRec.ridAlias1 = System.Convert.ToByte(strRet[i]);
						break;
                    case "mneAlias1":
                    MRec.mneAlias1 = strRet[i].PadRight(MRec.MixedCaseMne__Length, ' ');
						break;
                    case "ridAlias2":
                    MRec.ridAlias2 = System.Convert.ToByte(strRet[i]);
						break;
                    case "mneAlias2":						
						MRec.mneAlias2=strRet[i].PadRight(MRec.mneAlias2__Length,' ');
						break;
                    case "ridAlias3":
                    MRec.ridAlias3 = System.Convert.ToByte(strRet[i]);
						break;
                    case "mneAlias3":
                    MRec.mneAlias3 = strRet[i].PadRight(MRec.mneAlias3__Length,' ');
						break;
                    // The columns NS_Alias4 and Alias4 fill ridAlias4 and mneAlias4.
                    case "NS_Alias4":
                    MRec.ridAlias4 = System.Convert.ToByte(strRet[i]);
						break;
                    case "Alias4":
                    MRec.mneAlias4 = strRet[i].PadRight(MRec.mneAlias4__Length, ' ');
						break;
				}
			}
			return 0;
		}
	}		
}
