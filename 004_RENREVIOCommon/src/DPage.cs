/*
 * Builds page nodes of the report tree, kind 5, through the DImageBase build in Mode 1.
 * BuildListMember makes a DTable for mode 6, a DImage for modes 7 and 8 after putting the mode
 * into rdb.RecNo, and a DAttribute otherwise.
 */
using System;
using System.Collections;
using RENREVIO.Common;
using RENREVIO.Common.Database;

using DPWLTDLib; //ITSListColl

namespace RENREVIO.Common
{
	#region class DPage
	public class DPage : DImageBase
	{
		public int _Left;
		public int _Top;
		public int _Right;
		public int _Bottom;
		DTable _Table;
		DImage _Image;
		DAttribute _DAttribute;

		#region Constructors
		public DPage(string sRefName,ref ReportDb rdb,short iBuildToLevel, 
			ref ArrayList dshArray, ref ArrayList ObArray, bool bIsImgeQC)
		{
			_ObList = new ArrayList();
			_iKindOfObj = 5;
			// The flag is set before the build, so the database is treated as already open and
			// kind 13 members get per-herd time series.
			IsImageQC = bIsImgeQC;
			_bChanged = false;  

				ITSListColl ITSL = new TSListCollClass();

				Build(sRefName,ref rdb,_iKindOfObj," ",iBuildToLevel, 1  ,ref ITSL , ref dshArray, 
					ref ObArray, IsImageQC);

		}
		/// <summary>
		/// Uses the caller's list collection and leaves IsImageQC false.
		/// </summary>
		public DPage(string sRefName,ref ReportDb rdb,short iBuildToLevel,
			ref ITSListColl ITSListColl, ref ArrayList dshArray, ref ArrayList ObArray)
		{
			_ObList = new ArrayList();
			_iKindOfObj = 5;

				Build(sRefName,ref rdb,_iKindOfObj, iBuildToLevel,1,ref ITSListColl, ref dshArray, 
					ref ObArray);
		}
		public DPage(){}//default constructor used for file write and read

		#endregion 

		#region Private Build Methods
		
		/// <summary>
		/// Passes a one-space sList and Mode 1 whatever Mode is given, so the record is read from
		/// the file named in ObArray[0].
		/// </summary>
		private DImageBase Build(string sRefName,ref ReportDb rdb, short iThisObjId, short iBuildToLevel, short Mode, 
			ref ITSListColl ITSListColl, ref ArrayList dshArray, ref ArrayList ObArray)
		{
			string sList = " ";
			DImageBase P= Build(sRefName,ref rdb,iThisObjId,sList,iBuildToLevel,
				1,ref ITSListColl,ref dshArray, ref  ObArray);
			
			return P;


		}
		
		#endregion

		public override DImageBase BuildListMember(string sParsedListItem, ref ReportDb rdb, short iThisObjId,
			ref string sList, short iBuildToLevel,ref ITSListColl ITSListColl, ref ArrayList dshArray,
			ref ArrayList ObArray)
		{
			string sMode, sTemp;
			string Mode = "";
			sMode = "";
			// The text before the first comma, after any pipe in it, is the mode: "|7,Map" gives
			// mode "7" and name "Map".
			int iRet = sParsedListItem.IndexOf(',');
			if (!(iRet == -1))
			{
				sMode = sParsedListItem.Substring(0, iRet);
				sParsedListItem = sParsedListItem.Substring(iRet + 1, sParsedListItem.Length - (iRet + 1));

				iRet = sMode.IndexOf('|');
				if (!(iRet == -1))
					sMode = sMode.Substring(iRet + 1, sMode.Length - (iRet + 1));
			}
			sTemp = sParsedListItem;
			// Every member sets the page title to the page's own reference name.
			_sTitle = _sRefName;


				if(sMode == "6")// table
			{
				_Table = new DTable(sTemp,ref rdb,iBuildToLevel,Mode,
					ref ITSListColl,
					ref dshArray,
					ref ObArray);
				return _Table;
			}
			else if (sMode == "7")// image map
			{
				// DImage reads its kind from rdb.RecNo, so this must be set before it is
				// constructed.
				rdb.RecNo = 7;
				_Image = new DImage(sTemp,ref rdb,iBuildToLevel,Mode,
					ref ITSListColl,
					ref dshArray,
					ref ObArray);
				return _Image;
			}
			else if (sMode == "8")// picture
			{
				rdb.RecNo = 8;
				_Image = new DImage(sTemp,ref rdb,iBuildToLevel,Mode,
					ref ITSListColl,
					ref dshArray,
					ref ObArray);
				return _Image;
			}
			else // attribute
			{
				_DAttribute = new DAttribute(sTemp,ref rdb,iBuildToLevel,
					ref ITSListColl,
					ref dshArray,
					ref ObArray);
				// The empty local Mode is passed as the children's sList. A member with no comma
				// leaves sMode empty, so the kind is left as built.
				if (sMode.Length > 0)
					_DAttribute._iKindOfObj = Convert.ToInt16(sMode);
				return _DAttribute;
			}
		}


	}
	#endregion
}
