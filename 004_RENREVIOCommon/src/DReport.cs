using System;
using System.Collections;
using RENREVIO.Common;
using RENREVIO.Common.Database;

using DPWLTDLib; //ITSListColl

namespace RENREVIO.Common
{
	#region class DReport
	/// <summary>
	/// Top-level report, kind 4. Its members are pages or attributes.
	/// </summary>
	public class DReport : DImageBase
	{
		DPage _Page;
		DAttribute _DAttribute;

		#region Initializing

		/// <summary>
		/// Initial constructor; creates its own ITSListColl.
		/// </summary>
		/// <param name="sRefName"></param>
		/// <param name="rdb"></param>
		/// <param name="iBuildToLevel"></param>
		/// <param name="dshArray"></param>
		/// <param name="ObArray"></param>
		/// <param name="bIsImageQC"></param>
		public DReport(string sRefName,ref ReportDb rdb,short iBuildToLevel,ref ArrayList dshArray, ref ArrayList ObArray, bool bIsImageQC)
		{	
			ITSListColl ITSL = new TSListCollClass();
			_bChanged = false;
			_ObList = new ArrayList();
			_iKindOfObj = 4;
			// This stores the bIsImageQC argument in the property used by the build.
			this.IsImageQC = bIsImageQC;
				Build(sRefName,ref rdb,_iKindOfObj," ",iBuildToLevel,1 ,ref ITSL, ref dshArray, ref  ObArray, IsImageQC);

		}
		/// <summary>
		/// Same as above but you pass your own ITSListColl.
		/// </summary>
		/// <param name="sRefName"></param>
		/// <param name="rdb"></param>
		/// <param name="iBuildToLevel"></param>
		/// <param name="ITSListColl"></param>
		/// <param name="dshArray"></param>
		/// <param name="ObArray"></param>
		public DReport( string sRefName, ref ReportDb rdb, short iBuildToLevel, ref ITSListColl ITSListColl, 
			ref ArrayList dshArray, ref ArrayList ObArray)
		{	

			_bChanged = false;
			_ObList = new ArrayList();
			_iKindOfObj = 4;
				Build(sRefName,ref rdb,_iKindOfObj,iBuildToLevel,1,ref ITSListColl, ref dshArray, 
					ref ObArray);

		}
		public DReport(){}//default constructor used for file write and read
		
		#endregion

		#region Private Build Methods

		/// <summary>
		/// Fills in a blank sList so the base build can be called without one.
		/// </summary>
		private DImageBase Build(string sRefName,ref ReportDb rdb, short iThisObjId, 
			short iBuildToLevel, short Mode, 
			ref ITSListColl ITSListColl, ref ArrayList dshArray, ref ArrayList ObArray)
		{
			string sList = " ";
				DImageBase R= Build(sRefName,ref rdb,iThisObjId,sList,iBuildToLevel,Mode,ref ITSListColl,
					ref dshArray,ref ObArray);
			
			return R;


		}

		public override DImageBase BuildListMember(string  sParsedListItem, ref ReportDb rdb,  short iThisObjId,
			ref string  sList, short iBuildToLevel, ref ITSListColl ITSListColl, ref ArrayList dshArray,
			ref ArrayList ObArray)
		{
			ArrayList SaList = new ArrayList();
			string sTemp ="";
			int iCnt = 0;


			// The "<" splits the member from any trailing object reference, and only the part
			// before it is used.
			Parse(ref SaList, ref iCnt, sParsedListItem,"<");
			string sModeAndRef = ((string)SaList[0]);

			sTemp = sModeAndRef;

			string sMode = " ";
			int iRet = sTemp.IndexOf(',');
			if (!(iRet ==-1))
			{
				sMode = sTemp.Substring(0,iRet);
				sTemp = sTemp.Substring(iRet+1,sTemp.Length - (iRet+1));
			}

			// Remove returns a new string and the result is dropped, so sMode is unchanged.
			if (!(sMode.IndexOf("<") == -1))
				sMode.Remove(0,1); 


			//DReport is a page container
			if (sMode == "5") //page
			{
				_Page = new DPage(sTemp,ref rdb,iBuildToLevel,
					ref ITSListColl,
					ref dshArray,
					ref ObArray);
				return _Page;
			}
			else //assume attribute default
			{
				_DAttribute = new DAttribute(sTemp, ref rdb, iBuildToLevel, 
					ref ITSListColl,
					ref dshArray,
					ref ObArray);
				// Any member that is not kind 5 becomes an attribute. A member with no comma
				// leaves the kind as built.
				if (!(iRet == -1))
					_DAttribute._iKindOfObj = Convert.ToInt16(sMode);
				return _DAttribute;
			}




}
		/// <summary>
		/// This loop never runs because iCnt is 0, and the arrays it would index are null.
		/// </summary>
		private void SetPagePos(string sList , DPage Page)
		{
			ArrayList saList = null;
			int iCnt = 0;
			for (int i = 0; i < iCnt; i++)
			{
				ArrayList saArray = null;
				if(((string)saList[i]).Length > 0)
				{
					if((string)saArray[0] == "LT")
						Page._Left = Convert.ToInt32(saArray[1]);
					if((string)saArray[0] == "TP")
						Page._Top = Convert.ToInt32(saArray[1]);
					if((string)saArray[0] == "RT")
						Page._Right = Convert.ToInt32(saArray[1]);
					if((string)saArray[0] == "BT")
						Page._Bottom = Convert.ToInt32(saArray[1]);
				}	
			}
		}

		#endregion

	}
	#endregion
}
