/*
 * Builds table nodes of the report tree, kind 6, through the DImageBase build in Mode 1.
 * BuildListMember turns a mode 13 member into a DDataPres, which the base build attaches time
 * series to in ImageQC, and any other member into a DAttribute.
 */
using System;
using System.Collections;
using RENREVIO.Common;
using RENREVIO.Common.Database;
using DPWLTDLib; //ITSListColl

namespace RENREVIO.Common
{
	#region class DTable
	public class DTable : DImageBase
	{
		DAttribute _DAttribute;
		DDataPres _DDataPres;

		#region Constructors
		/// <summary>
		/// Creates its own list collection and sets IsImageQC before the build, so the already open
		/// database and per-herd time series are used.
		/// </summary>
		public DTable(string sRefName,ref ReportDb rdb,short iBuildToLevel, string sList,ref ArrayList dshArray,
			ref ArrayList ObArray,bool bIsImgeQC)
		{
			_ObList = new ArrayList();
			_iKindOfObj = 6;
			
			_bChanged = false;
			IsImageQC = bIsImgeQC;
			ITSListColl ITSL = new TSListCollClass();
				Build(sRefName,ref rdb,_iKindOfObj,sList,iBuildToLevel,1,ref ITSL, ref dshArray,
					ref  ObArray,IsImageQC);

		}
		/// <summary>
		/// Uses the caller's list collection and sList, and IsImageQC stays false.
		/// </summary>
		public DTable(string sRefName,ref ReportDb rdb,short iBuildToLevel, string sList,
			ref ITSListColl ITSListColl, ref ArrayList dshArray, ref ArrayList ObArray)
		{
			_ObList = new ArrayList();
			_iKindOfObj = 6;
	
				Build(sRefName,ref rdb,_iKindOfObj,sList,iBuildToLevel,1,ref ITSListColl, ref dshArray, 
					ref ObArray);

		}
		public DTable(){}//default constructor used for file write and read
		#endregion

		#region Private Build Methods
		private DImageBase Build(string sRefName,ref ReportDb rdb, short iThisObjId, string sList, short iBuildToLevel, short Mode, 
			ITSListColl ITSListColl, ref ArrayList dshArray, ref ArrayList ObArray)
		{
				DImageBase T = Build(sRefName,ref rdb,iThisObjId,sList,iBuildToLevel,Mode, ref ITSListColl, ref dshArray, ref  ObArray);
			return T;


		}

		public override DImageBase BuildListMember(string sParsedListItem, ref ReportDb rdb, short iThisObjId, 
			ref string sList, short iBuildToLevel, ref ITSListColl ITSListColl, 
			ref ArrayList dshArray, ref ArrayList ObArray)
		{
			string sMode ="";
			
			// Splits like DImage: any pipe drops the first character, and the text before the
			// first comma is the mode, e.g. "|13,Milk" gives "13" and "Milk".
			int iRet = sParsedListItem.IndexOf("|");
			if (iRet > -1)
			{
				sParsedListItem = sParsedListItem.Substring(1,sParsedListItem.Length-1);
			}

			iRet = sParsedListItem.IndexOf(',');
			if (iRet > -1)
			{
				sMode = sParsedListItem.Substring(0,iRet);
				sParsedListItem = sParsedListItem.Substring(iRet+1,sParsedListItem.Length - (iRet+1));
			}

			if (sMode == "13") //this has temporal/splitting info in it, Data Container...
			{
				_DDataPres = new DDataPres(sParsedListItem,ref rdb,iBuildToLevel,
					ref ITSListColl,
					ref dshArray,
					ref ObArray);
				return _DDataPres;
			}
			else //format mode values, *****Attribute Object
			{

				// Unlike DImage and DPage, this does not set the attribute's kind from the mode.
				_DAttribute = new DAttribute(sParsedListItem,ref rdb,iBuildToLevel,
					ref ITSListColl,
					ref dshArray,
					ref ObArray);
				return _DAttribute;
			}
}
		#endregion
	}
	#endregion
}
