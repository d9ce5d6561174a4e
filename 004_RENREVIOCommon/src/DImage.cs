/*
 * Builds a picture or image-map node of the report tree. The constructor takes its kind from
 * rdb.RecNo and runs the shared DImageBase build in Mode 1, which calls BuildListMember back for
 * each member. A mode 13 member becomes a DDataPres, and any other member becomes a DAttribute
 * whose kind comes from the mode text.
 */
using System;
using System.Collections;
using RENREVIO.Common;
using RENREVIO.Common.Database;
using DPWLTDLib; //ITSListColl

namespace RENREVIO.Common
{
	#region class DImage
	public class DImage : DImageBase
	{
		DAttribute _DAttribute;
		DDataPres _DDataPres;

		#region Constructors
		public DImage(string sRefName,ref ReportDb rdb,short iBuildToLevel, string sList,
			ref ITSListColl ITSListColl, ref ArrayList dshArray, ref ArrayList ObArray)
		{
			_ObList = new ArrayList();
			// The caller must set rdb.RecNo before constructing. DPage sets 7 for an image map and
			// 8 for a picture, and this kind is also the object id the build compares with
			// iBuildToLevel.
			_iKindOfObj = rdb.RecNo;  // set by the page's BuildListMember - 7 or 8...
				Build(sRefName,ref rdb,_iKindOfObj,sList,iBuildToLevel,1,ref ITSListColl, ref dshArray,
					ref ObArray);
		}
		public DImage(){}//default constructor used for file write and read
		#endregion

		#region Private Build Methods
		private DImageBase Build(string sRefName, ref ReportDb rdb, short iThisObjId, string sList, short iBuildToLevel, short Mode, 
			ref ITSListColl ITSListColl, ref ArrayList dshArray, ref ArrayList ObArray)
		{
			DImageBase I= base.Build(sRefName, ref rdb, iThisObjId, sList, iBuildToLevel, Mode, ref ITSListColl, ref dshArray, 
				ref ObArray);
			return I;


		}
		public override DImageBase BuildListMember(string sParsedListItem,  ref ReportDb rdb, short iThisObjId,  ref string sList, 
			short iBuildToLevel, ref ITSListColl ITSListColl, 
			ref ArrayList dshArray, ref ArrayList ObArray)
		{
			string sMode ="";
			
			// If a pipe appears anywhere, the first character is dropped, so a leading separator
			// such as the one in "|9,Title" is removed.
			int iRet = sParsedListItem.IndexOf("|");
			if (iRet > -1)
				sParsedListItem = sParsedListItem.Substring(1,sParsedListItem.Length - 1);

			// The text before the first comma is the mode and the rest is the reference name, e.g.
			// "9,Title" gives mode "9" and name "Title".
			iRet = sParsedListItem.IndexOf(',');
			if (iRet > -1)
			{
				sMode = sParsedListItem.Substring(0,iRet);
				sParsedListItem = sParsedListItem.Substring(iRet+1,sParsedListItem.Length - (iRet+1));
			}

			if (sMode == "13") 
			{
				_DDataPres = new DDataPres(sParsedListItem,ref rdb,iBuildToLevel,
					ref ITSListColl,
					ref dshArray,
					ref ObArray);
				return _DDataPres;
			}
			else //format mode values, *****Attribute Object
			{
				_DAttribute = new DAttribute(sParsedListItem,ref rdb,iBuildToLevel,
					ref ITSListColl,
					ref dshArray,
					ref ObArray);
				// A member with no comma leaves sMode empty, so the kind is left as built.
				if (sMode.Length > 0)
					_DAttribute._iKindOfObj = Convert.ToInt16(sMode);
				return _DAttribute;
			}
		}
		#endregion

	}
	#endregion
}
