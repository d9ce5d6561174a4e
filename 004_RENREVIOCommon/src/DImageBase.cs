/*
 * Builds a tree of report objects from a record database. Build reads one record by kind and name,
 * splits its member list on semicolons, and for each member either records herd or date context or
 * calls the virtual BuildListMember, which subclasses override to construct a child that goes into
 * _ObList. In Mode 1 descent stops when the object id equals iBuildToLevel. Parse, ParseOutString
 * and Instr are the string splitters used throughout. The Save methods rebuild a member list from
 * _ObList and write it as one record. IsImageQC changes how the database is opened, adds per-herd
 * time series, and does not stop at caret members.
 */
using System;
using System.Collections;
using System.Data;

using LANNOLOR.DB4CLR; // for the DB4RecordSet class and others

using RENREVIO.Common;
using RENREVIO.Common.Database;

using DPWLTDLib; // for the various TSxxxxx ActiveX DLL items

namespace RENREVIO.Common
{
	#region class DImageBase
	public class DImageBase
	{

		//Properties
		public bool _bChanged;
		/// <summary>
		/// Kind code of this object, set by each subclass constructor; Save leaves out children
		/// whose kind is below 0 or above 100 and orders the rest by this code.
		/// </summary>
		public short _iKindOfObj; // our object constants...
		public string _sRefName, _sMemberList, _sTitle;
		/// <summary>
		/// Set during an ImageQC herd build to the current herd's path string, whose
		/// colon-separated parts become the time series headings.
		/// </summary>
		public string _sHerdPath;
		/// <summary>
		/// Filled only when the object is at the build level, with the herd entries passed in
		/// dshArray.
		/// </summary>
		public ArrayList _alCurrHerds;
		/// <summary>
		/// Children returned by BuildListMember, in member-list order; Save writes them back as the
		/// member list.
		/// </summary>
		public ArrayList _ObList;
		/// <summary>
		/// Written as the herd field of the saved record.
		/// </summary>
		public long _lHerd;
		bool _IsImageQC=false;

		/// <summary>
		/// Creates its own list collection and herd array and builds in Mode 1 with an empty member
		/// list, so ObArray[0] must hold the database path. IsImageQC is set only after the build,
		/// so during the build the file is opened by its path.
		/// </summary>
		public DImageBase(string sRefName, ref ReportDb rdb, short iKindOfObj,short iBuildToLevel, ref ArrayList ObArray)
		//ititial constructor
		{
			_bChanged = false;
			string sList = "";
			_alCurrHerds = new ArrayList();
			_ObList = new ArrayList();
			_iKindOfObj = iKindOfObj;

			ITSListColl ITSListColl = new TSListCollClass();
			ArrayList dshArray = new ArrayList();

			DImageBase rptTemp = Build(sRefName,  ref rdb,  iKindOfObj,  sList, iBuildToLevel, 1, ref  ITSListColl, ref  dshArray, ref  ObArray);
			IsImageQC = true;
		}

		public DImageBase()
		//default constructor used for file write and read
		{
		}

		#region  overload build function - mostly for ImageQC
		public bool IsImageQC
		{
			get{return _IsImageQC;}
			set{_IsImageQC=value;}
		}

		/// <summary>
		/// Sets IsImageQC only when the argument is true; a false argument leaves an earlier true
		/// value in place.
		/// </summary>
		public DImageBase Build(string sRefName,ref ReportDb rdb, short iThisObjId, string sList, short iBuildToLevel,  short Mode, 
			ref ITSListColl ITSListColl, ref ArrayList dshArray, ref ArrayList ObArray, bool bIsImageQC)
		{
			if(bIsImageQC)
				IsImageQC=bIsImageQC;
			return Build(sRefName, ref rdb, iThisObjId, sList, iBuildToLevel, Mode, ref ITSListColl, ref dshArray, ref ObArray);
		}
		#endregion

		public DImageBase Build(string sRefName,ref ReportDb rdb, short iThisObjId, string sList, short iBuildToLevel,  short Mode, 
			ref ITSListColl ITSListColl, ref ArrayList dshArray, ref ArrayList ObArray)
		{//this is the major object build process
			int iRet;
			string sOverRides = "";

			// A '{' splits the reference into the record name and an override string, e.g.
			// "Rpt{A=1,B=2" gives name "Rpt" and overrides "A=1,B=2".
			iRet = sRefName.IndexOf('{');

			ArrayList saBuff = new ArrayList();
			int iCnt = 0;

			if (!(iRet < 0))
			{ //the report referene has an overide char, set it.   
				Parse(ref saBuff, ref iCnt, sRefName, "{");
				_sRefName = ((string)saBuff[0]);
				sOverRides = ((string)saBuff[1]);
			}
			else
			{
				_sRefName = sRefName;
			}

			if (sOverRides.Length > 0)
			{ //get the actual overrides
				Parse(ref saBuff, ref iCnt, sOverRides, ",");
				ArrayList saOverride = new ArrayList();
				int iOverrideCnt = 0;
				for (int i = 0; i < iCnt; i++)
				{
					Parse(ref saOverride, ref iOverrideCnt, ((string)saBuff[i]), "=");
				}
			}

			// Mode 3 rebuilds from the member list passed in sList and does not read the database.
			if (Mode == 3)
			{
				iRet = 0;
			}

			// Mode 1 loads the record for this kind and name into rdb. With IsImageQC the database
			// is expected to be open already, so Open is called without the path.
			if (Mode == 1)
			{
				ReportDbFile rdbf = new ReportDbFile();
				rdbf._sDBPath = ((string)ObArray[0]);

				if (IsImageQC)//if imageQC then the db is already open
					rdbf.Open();
				else
					rdbf.Open(rdbf._sDBPath);

				// The returned code picks the path below: RCODE_OK builds members, RCODE_EOF
				// clears the member list, and any other code builds nothing.
				iRet = rdbf.GetData(iThisObjId, _sRefName, 0, 0, ref rdb);

				rdbf.Close();
			}

			//when iThisObjId <> iBuildToLevel, the objects are retrieved from the reportItem's memberlist.
			//when iThisObjId == iBuildToLevel, the object itself is at the requested level

			if (iRet == (int)DB4RC.RCODE_OK)
			{
				ArrayList SaList = new ArrayList();
				bool bUseDataSrcHrd = false;
				ArrayList dshBuff = new ArrayList();
				int iListBuffCnt = 0;

				if (Mode == 3)
				{	//report rebuild: use the member list passed in
					Parse(ref SaList,ref iListBuffCnt,sList,";");
				}
				else
				{
					// At the requested level the object keeps its raw member list and the herds it
					// was given and builds no children, which ends the recursion.
					if(iThisObjId == iBuildToLevel)
					{
						_sMemberList = rdb.sMemberList;
	
						for(int i = 0;i<dshArray.Count;i++)
						{
							_alCurrHerds.Add(dshArray[i]);
						}
						return this;
					}
					else
					{
						Parse(ref SaList,ref iListBuffCnt,rdb.sMemberList,";");
					}
				}

				// In Mode 1 the equal case has already returned, so here the id is below the
				// level; the equal case is reached only in Mode 3.
				if (iThisObjId <= iBuildToLevel)
				{
					iListBuffCnt = SaList.Count; //remove all the extra herds

					int iThisHitSeq = 0;
					// dshTemp starts as a copy of ObArray and is what most children receive as
					// their ObArray. Slot 1 holds the date range used for their time series and
					// may be replaced by a resolved date member.
					ArrayList dshTemp = new ArrayList(); //used to pass multuple data to buildlistmember
					dshTemp.AddRange(ObArray);

					bool bHitObs = false; //used to see if the import build needs to modify the context the time context
					ResolveDate rdbTemp = null; // this can just be a vdate object
					DImageBase childObject;


					for (int iListBuffCntPtr = 0; iListBuffCntPtr < iListBuffCnt; iListBuffCntPtr++)
					{
						// Reached only in Mode 3: each member is prefixed with the record's object
						// reference and "<" before being built.
						if (iThisObjId == iBuildToLevel)
						{
							string sObjOpenList = "<";
							SaList[iListBuffCntPtr] = rdb.sObjRef + sObjOpenList + SaList[iListBuffCntPtr];

							childObject = BuildListMember(((string)SaList[iListBuffCntPtr]), ref rdb,  iThisObjId,  ref sList, iBuildToLevel, ref ITSListColl, ref dshArray, ref ObArray);
							if(childObject != null)
							_ObList.Add(childObject);
						}
						else
						{
							ArrayList alListBuff = new ArrayList();
							string sListBuff = "";


							sListBuff = (string)SaList[iListBuffCntPtr];
							if (sListBuff.Substring(0, 1) == "|")//members are delimited by "|"
								sListBuff = sListBuff.Remove(0,1); 

							// A herd member, unless it names None, adds a DataSrcHrd whose path is
							// the member text from index 3 on. Once any such herd is seen, the
							// collected herds replace dshArray for the children that follow.
							if (!(sListBuff.IndexOf("Herd:") == -1))
							{
								if (sListBuff.IndexOf("None") == -1)
								{
									bUseDataSrcHrd = true;
									DataSrcHrd hrdTempory = new DataSrcHrd();
									hrdTempory._sHerdPath = sListBuff.Substring(3, sListBuff.Length - 3);


									dshBuff.Add(hrdTempory);
								}
							}
							else
							{
								// Date members must come in the order Ref, Beg, End: Ref creates
								// the ResolveDate, Beg and End fill it, and End resolves both
								// dates. Each value starts two characters after the first colon,
								// skipping the colon and a space.
								if (!(sListBuff.IndexOf("Date") == -1))
								{
									if (!(sListBuff.IndexOf("Ref") == -1))
									{
										int x = sListBuff.IndexOf(":");
										string sRefDate = sListBuff.Substring(x + 2, sListBuff.Length - (x + 2));//Date : Ref :

										rdbTemp = new ResolveDate();
										rdbTemp._sReference = sRefDate;
									}
									else if (!(sListBuff.IndexOf("Beg") == -1))
									{
										int x = sListBuff.IndexOf(":");
										string sBegDate = sListBuff.Substring(x + 2, sListBuff.Length - (x + 2));

										rdbTemp._sBeg = sBegDate;
									}
									else if (!(sListBuff.IndexOf("End") == -1))
									{
										int x = sListBuff.IndexOf(":");
										string sEndDate = sListBuff.Substring(x + 2, sListBuff.Length - (x + 2));

										rdbTemp._sEnd = sEndDate;

										int iRc = rdbTemp.ResolveBothDates();

										// A resolved range marked Limit is appended to ObArray,
										// where it can become the ObArray[2] read for kind 8 stat
										// dates. Any other resolved range replaces slot 1 of
										// dshTemp for the remaining members.
										if ((iRc == 0) && !(sListBuff.IndexOf("Limit") == -1))
											ObArray.Add(rdbTemp);
										else if (iRc == 0)
										{
											dshTemp[1] = rdbTemp;
											bHitObs = true;
										}

									}

								}
							}
							// Until a range has been resolved, each member gets the caller's
							// ObArray[1]. After that, bHitObs stays true and the resolved range is
							// kept.
							if (!bHitObs)
								dshTemp[1] = ObArray[1];


							// alListBuff refers to the collected herd list itself, so herds added
							// by later members are also seen by later children.
							if (bUseDataSrcHrd)
								alListBuff = dshBuff; 
							else
							{
								if (dshArray.Count > 0)
								{
									alListBuff = dshArray;
								}
							}   

							string sTemp = (string) SaList[iListBuffCntPtr];


							// The kind is the first two characters with any comma removed, e.g.
							// "13,Milk" gives 13 and "6,Grid" gives 6, so a one-digit kind is read
							// correctly only when a comma follows it.
							string sMode = sListBuff.Substring(0, 2);
							sMode = sMode.Replace(",", "");

							int iRet1;
							// Outside ImageQC, a caret in the kind text ends the whole member
							// loop, so later members are not built.
							if(!IsImageQC)
							{
							iRet1 = sMode.IndexOf("^");
							if(!(iRet1 == -1))
								break;
							}

							short iKindOfObj = Convert.ToInt16(sMode);


							#region build a report by herd
							// Kind 13 members are counted in iThisHitSeq, which becomes the
							// Hdg2Seq of their time series.
							if (iKindOfObj == 13) //single or multiple, herd lists object
							{
								++iThisHitSeq;
								int iHerdListCnt= 0;
								
								ArrayList dshHerds =new ArrayList();
								
								// In ImageQC the same member is built once per herd in alListBuff,
								// and each child gets its own one-entry time series list; with no
								// herds, nothing is built for this member.
								if (IsImageQC) //need to handle herds strings without a call to Herd Manager
								{
									for (int iHerdPtr = 0; iHerdPtr < alListBuff.Count; iHerdPtr++)
									{
										++iHerdListCnt;									
										dshHerds.Add(alListBuff[iHerdPtr]);
										
										childObject = BuildListMember(((string)SaList[iListBuffCntPtr]), ref rdb, iKindOfObj, ref sList, iBuildToLevel, ref ITSListColl, ref dshArray,ref dshTemp);
										
										if (childObject != null)
										{
											
											_ObList.Add(childObject);
											
											// dshHerds holds just the current herd here, so the
											// herd's path is the one taken.
											if (dshHerds.Count >0)
												_sHerdPath = ((DataSrcHrd) alListBuff[iHerdPtr]) ._sHerdPath; // has a ":" herd delim for the TSList routines
											else
												_sHerdPath ="";

											if (ITSListColl != null)
											{
												ITimeSeriesList itsList = new TimeSeriesListClass();
												TimeSeries ts = new TimeSeriesClass();
												object oTs;
												itsList.AddNew(out oTs);
												ts = (TimeSeries)oTs;
												ts.TS_FieldID = childObject._sRefName;

												// Traced for "Herd:000000123:Main Path:data": the
												// nine characters after the first colon give herd
												// 123, the text up to "Path:" gives name "Main "
												// with its space, and the text after the next colon
												// gives path "data". A path with no colon gets only
												// a field id.
												int iPos = _sHerdPath.IndexOf(":");
												if (iPos > -1)
												{
													string sHerdNo = _sHerdPath.Substring(iPos + 1, 9);
													iPos = _sHerdPath.IndexOf(":", iPos + 1);
													int iPathPos = _sHerdPath.IndexOf("Path:", iPos);
													string sHerdName = _sHerdPath.Substring(iPos + 1, iPathPos - (iPos + 1));
													iPos = _sHerdPath.IndexOf(":", iPos + 1);
													string sPath = _sHerdPath.Substring(iPos + 1, _sHerdPath.Length - (iPos + 1));

													long lHerdNo = Convert.ToInt32(sHerdNo);
													ts.put_TS_Data("Herd", lHerdNo);
													ts.put_TS_Data("Hdg1", sHerdName);
													ts.put_TS_Data("Hdg1Seq", iHerdListCnt);
													ts.put_TS_Data("Hdg2", childObject._sRefName);
													ts.put_TS_Data("Hdg2Seq", iThisHitSeq);
													ts.put_TS_Data("Path", sPath);

													// The child is cast to DDataPres, so the subclass
													// must return one for kind 13 members.
													long lDataSource = ((DDataPres)childObject)._lNameSpace;
													ts.put_TS_Data("DataSource", lDataSource);

													// Dates are stored as tick counts in doubles, and
													// dshTemp[1] must hold a ResolveDate.
													double dTicks = ((ResolveDate)dshTemp[1])._dateTime1.Ticks;
													ts.put_TS_Data("BegDate", dTicks);
													dTicks = ((ResolveDate)dshTemp[1])._dateTime2.Ticks;
													ts.put_TS_Data("EndDate", dTicks);

													// Kind 8 objects with a third ObArray entry also get
													// stat dates from it.
													if (_iKindOfObj == 8 && ObArray.Count > 2)
													{
														dTicks = ((ResolveDate)ObArray[2])._dateTime1.Ticks;
														ts.put_TS_Data("Stat BegDate", dTicks);
														dTicks = ((ResolveDate)ObArray[2])._dateTime2.Ticks;
														ts.put_TS_Data("Stat EndDate", dTicks);
													}
												}

												DDataPres ddata = (DDataPres)childObject;
												// The list is added to the shared collection and
												// kept on the child even when the herd path had no
												// colon.
												ITSListColl.Add(itsList);
												ddata._ITSList = itsList;
											}

										}
										dshHerds.Clear();
									}
								}
								else
								{
									// Outside ImageQC, a kind 13 member is built once, with the
									// caller's herd array rather than the collected herds.
									childObject = BuildListMember(((string)SaList[iListBuffCntPtr]), ref rdb, iKindOfObj, ref sList, iBuildToLevel, ref ITSListColl, ref dshArray, ref dshTemp);
									if(childObject != null)
									_ObList.Add(childObject);

								}
				
							}
					#endregion

							else
							{
								// Other kinds get the herd list chosen above as their dshArray and
								// dshTemp as their ObArray.
								childObject = BuildListMember(((string)SaList[iListBuffCntPtr]), ref rdb, iKindOfObj, ref sList, iBuildToLevel, ref ITSListColl, ref alListBuff, ref dshTemp);
								if(childObject != null)
								_ObList.Add(childObject);

							}


						} // ends else - not report build to level


					} // iListBuffCnt

					// In Mode 3 with an empty list, one child is still built from the object
					// reference followed by "<".
					if ((SaList.Count == 0) && (iThisObjId == iBuildToLevel))
					{
						string sObjClosedList = "<";
						string sObjOpen = rdb.sObjRef + sObjClosedList;

						childObject = BuildListMember(sObjOpen, ref rdb,  iBuildToLevel,  ref sList, iBuildToLevel, ref ITSListColl, ref dshArray, ref ObArray);

						if(childObject != null)
						_ObList.Add(childObject);
					}


				}


			} // Rs.
			else if (iRet == (int)DB4RC.RCODE_EOF)
				_sMemberList = "";

			return this;

		} 


		/// <summary>
		/// The base returns null, and Build skips null children; the subclasses decide by mode
		/// which child type to construct.
		/// </summary>
		public virtual DImageBase BuildListMember(string sParsedListItem, ref ReportDb rdb, short iThisObjId,  ref string sList, short iBuildToLevel, ref ITSListColl ITSListColl, ref ArrayList dshArray, ref ArrayList ObArray)
		{   // this is a generic place holder, overridden by the container objects
			DImageBase newDImageBase = null;
			return newDImageBase;
		}

		/// <summary>
		/// Splits sSource on a one-character delimiter into saOut and sets iCnt to the piece count,
		/// e.g. "a;b" with ";" gives "a" and "b". An empty source or a lone "|" sets iCnt to 0 and
		/// leaves saOut as it was.
		/// </summary>
		public void Parse(ref ArrayList saOut, ref int iCnt, string sSource, string sDelim)
		{

			sSource.Trim();
			if ((sSource.Length == 0) || (sSource == "|"))
				iCnt = 0;
			else
			{
				// Only the last pipe is removed, and only when it is the first or last character,
				// so "|a;b" becomes "a;b".
				int iRet = sSource.LastIndexOf('|'); //dates can start with a pipe, but the members list doesn't end with a pipe. Have to remove leading and trailing pipes
				if (!(iRet < 0))
				{
					if (iRet == 0)
						sSource = sSource.Substring(1, sSource.Length - 1);
				
					else if (iRet == (sSource.Length - 1))
						sSource = sSource.Substring(0, sSource.Length - 1);
				}
				// Wrapping the source in the delimiter lets ParseOutString treat every piece as
				// lying between two delimiters: "a;b" becomes ";a;b;".
				string sDelimiters = sDelim + sSource;
				if (!(sDelimiters.EndsWith(sDelim))) //force the list to end with a delimiter, or Instr'll return -1
					sDelimiters += sDelim;

				ParseOutString((sDelimiters), sDelim, ref saOut);

				iCnt = saOut.Count;

			}

		}
 
		/// <summary>
		/// Empties parsedata and fills it with the pieces between consecutive delimiters, keeping
		/// empty ones, so ";a;;b;" gives "a", "", "b". A string that does not both start and end
		/// with the delimiter is added whole, and one of a single character or less gives nothing.
		/// </summary>
		public static void ParseOutString(string instring, string dlim, ref ArrayList	parsedata)
		{ 
			string delim=dlim; 
			int num; 
			if(parsedata.Count > 0)
			{
				for(num=0;num < parsedata.Count;num++)
					parsedata.RemoveAt(num);

				parsedata.Clear();
			}
			if(instring.Length<=1)
				return; 

			string begdlim=(instring[0].ToString()); 
			string enddlim=(instring[instring.Length-1].ToString()); 
			int pos=0; 
			int lpos=0; 
			int endpos=0; 
			int oendpos=0; 
			string temp=""; 
			
			if(begdlim!=delim || enddlim!=delim) 
			{ 
				parsedata.Add( instring); 

				return ; 
			} 
			 
			if(instring.IndexOf(delim)==-1)
			{
				if(instring.Length > 0)
				{
				parsedata.Add( instring);  
				}
				return;
			} 
			pos=0; 
			lpos=0; 
			endpos=0; 
			oendpos=0; 
			endpos=instring.Length-1; 
			do 
			{ 
				// Traced for ";a;b;": delimiters at 0, 2 and 4 give "a" then "b", and the loop
				// stops once the closing delimiter is the last character.
				pos=Instr(instring,delim,lpos); 
				if(pos >= 0 && pos+1 <= (endpos))
					oendpos=Instr(instring,delim,pos+1); 
				else 
					break; 
										
				if(pos < oendpos)
					temp=instring.Substring(pos+1,oendpos-pos-1); 
				else 
					temp=string.Empty; 

				 parsedata.Add(temp); 
				if(oendpos+1 > endpos)
					break;
		 
				lpos=oendpos; 
			}while (lpos < endpos);
		}

		/// <summary>
		/// Returns the index of crstr at or after position n, or -1 when it is not found or n is at
		/// or past the end of the string.
		/// </summary>
		public static int Instr(string instring, string crstr, int n)
		{
			string cmpstr=crstr; 
			int num =-1; 
			if(n > instring.Length)
				return num; 

			for(int i=0; i<instring.Length;i++)
			{
				if(i >= n)
				{
					if(i==0)
						num=instring.IndexOf(cmpstr); 
					else
						num=instring.Substring(n,instring.Length-n).IndexOf(cmpstr); 
					if(num!=-1)
						num=num+n; 
					break; 
				}
			}
			return num; 
		}

		#region Save - used for ImageQC display widgets and for import
		/// <summary>
		/// With bIsImageQc, the int overload does the work and its result is mapped to RCODE_OK or
		/// RCODE_ERROR. Otherwise the record is written here, opening the file by its path and
		/// returning any open error.
		/// </summary>
		public DB4RC Save(string sParentRefName, int iKindOfObj, ref ReportDb rdb, 
			char cOverrides,  int iNameSpace,  string sDBFilePath, string sSortSelLogic, bool bIsImageQc)
		{
			if(bIsImageQc)
			{
				int i= Save(sParentRefName, iKindOfObj, ref rdb, cOverrides, iNameSpace, sDBFilePath);
				if(i == (int)DB4RC.RCODE_OK) return DB4RC.RCODE_OK; else return DB4RC.RCODE_ERROR;
			}
			else//import mode...
			
			{
				string sPipe = ";"; //semicolon delimits members of the list
				int iListSize = this._ObList.Count;
				string sTemp;
				string sMemberList = "|";
			
				for (int iObjCnt = 0; iObjCnt < iListSize; iObjCnt++)
				{
					DImageBase dimBase = (DImageBase)this._ObList[iObjCnt];
					// Children with a kind outside 0 to 100, or with no reference name, are left
					// out of the list.
					if ((dimBase._iKindOfObj < 0) || (dimBase._iKindOfObj > 100))
						continue;
					if (dimBase._sRefName.Length == 0) //it is only in memory...no refname as key in db
						continue;
					// A kind 13 child whose name has no comma is written as kind, name and
					// namespace, e.g. "13,Milk,2;"; other children are written as "kind,name;".
					if ((dimBase._iKindOfObj == 13) && dimBase._sRefName.IndexOf(",") == -1)
						sTemp = dimBase._iKindOfObj.ToString() + ","
							+ dimBase._sRefName + ","
							+ ((DDataPres)dimBase)._lNameSpace; //by convention data setts coordinate name vs ref
					else
						sTemp = dimBase._iKindOfObj.ToString() + ","
							+ dimBase._sRefName;
					sTemp += sPipe;

					// Kinds above 8 other than 13 go before the single pipe and the rest go after
					// it, each group in list order: kinds 5 "P", 9 "A", 10 "B" give
					// "9,A;10,B;|5,P;".
					if (dimBase._iKindOfObj > 8 && dimBase._iKindOfObj != 13)
					{
						int iInsertIndex = sMemberList.IndexOf("|"); //this is the one pipe in its intialized value

						sMemberList = sMemberList.Insert(iInsertIndex, sTemp);
					}
					else
						sMemberList = sMemberList.Insert(sMemberList.Length, sTemp); //indeterminate length, so use this function
				}


				// An unchanged object returns OK without writing, so _bChanged must be set for a
				// save to reach the database.
				if (this._bChanged == false) //object already pulled from db and not change, just return
					return DB4RC.RCODE_OK;

				if ((sSortSelLogic != null) && (sSortSelLogic != ""))
					sMemberList += sSortSelLogic;

				long rec = 0;
				ReportDbFile rdbf = new ReportDbFile();
				rdbf._sDBPath = sDBFilePath;
				DB4RC rc4 = rdbf.Open(sDBFilePath);
				if(rc4 != DB4RC.RCODE_OK)
					return rc4;

				long lHerd = this._lHerd;

				int iObjOpt =0;
				// Kind 13 records are keyed as "name,namespace".
				if(iKindOfObj == 13)
					sTemp = sParentRefName + "," + iNameSpace; //by convention data setts coordinate name vs ref
				else
					sTemp = sParentRefName;
				rec = rdbf.PutRec(iKindOfObj, sTemp, sMemberList, lHerd, iObjOpt, ref rdb);
				rdbf.Close();
					

				// PutRec's result is compared with RCODE_OK; on success the open code is returned.
				if (rec != (int)DB4RC.RCODE_OK)
				{
					return DB4RC.RCODE_ERROR;
				}

				return rc4;
			}
		}

		/// <summary>
		/// Builds the same member list and record as the import path, but opens the file without
		/// its path. It returns 0 on success and 1 on a write failure, and an unchanged object
		/// returns (int)RCODE_OK.
		/// </summary>
		public int Save(string sParentRefName, int iKindOfObj, ref ReportDb rdb, 
			char cOverrides,  int iNameSpace,  string sDBPath)
		{
			string sPipe = ";"; //semicolon delimits members of the list
			int iListSize = this._ObList.Count;
			string sTemp;
			string sMemberList = "|";
			
			for (int iObjCnt = 0; iObjCnt < iListSize; iObjCnt++)
			{
				DImageBase dimBase = (DImageBase)this._ObList[iObjCnt];
				if ((dimBase._iKindOfObj < 0) || (dimBase._iKindOfObj > 100))
					continue;
				if (dimBase._sRefName.Length == 0) //it is only in memory...no refname as key in db
					continue;
				if ((dimBase._iKindOfObj == 13) && dimBase._sRefName.IndexOf(",") == -1)
					sTemp = dimBase._iKindOfObj.ToString() + ","
						+ dimBase._sRefName + "," + ((DDataPres)dimBase)._lNameSpace; //by convention data coordinates their name vs ref
				else

					sTemp = dimBase._iKindOfObj.ToString() + ","
						+ dimBase._sRefName;
				sTemp += sPipe;

				if (dimBase._iKindOfObj > 8 && dimBase._iKindOfObj != 13)
				{
					int iInsertIndex = sMemberList.IndexOf("|"); //this is the one pipe in its intialized value

					sMemberList = sMemberList.Insert(iInsertIndex, sTemp);
				}
				else
					sMemberList = sMemberList.Insert(sMemberList.Length, sTemp); //indeterminate length, so use this function
			}


			if (this._bChanged == false) //object already pulled from db and not change, just return
				return (int)DB4RC.RCODE_OK;

			long rec = 0;
			ReportDbFile rdbf = new ReportDbFile();
			rdbf._sDBPath = sDBPath;
			rdbf.Open();
			long lHerd = this._lHerd;

			int iObjOpt =0;
			if(iKindOfObj == 13)
				sTemp=sParentRefName + "," + iNameSpace; //by convention data coordinates their name vs ref
			else
				sTemp = sParentRefName;
			rec = rdbf.PutRec(iKindOfObj, sTemp, sMemberList, lHerd, iObjOpt, ref rdb);
			rdbf.Close();

			if (rec != (int)DB4RC.RCODE_OK)
			{
				return 1;
			}


			return 0;


		}
		#endregion
	}
	#endregion
}
