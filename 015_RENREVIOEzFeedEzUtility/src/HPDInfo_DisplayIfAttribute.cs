/*
 * An attribute that takes a combined HPDInfo_DisplayIfDetail value and expands it into a list of
 * the enum members whose bits are all set in it. Contains then answers by looking in that list.
 * Setting ReqInfoDetail rebuilds the list.
 */
using System;
using System.Collections;


namespace RENREVIO.EzFeed.EzUtility
{
	/// <summary>
	/// Holds the set of details for which a property is displayed.
	/// </summary>
	public class HPDInfo_DisplayIfAttribute : Attribute
	{
		private ArrayList _alDetails = new ArrayList();
		private HPDInfo_DisplayIfDetail _reqDetail = HPDInfo_DisplayIfDetail.AllDetails;

		public HPDInfo_DisplayIfAttribute(HPDInfo_DisplayIfDetail detail)
			{
			_reqDetail = detail;
			ParseDetail();
			}

		private void ParseDetail()
			{
			ArrayList alEnumVals = new ArrayList (Enum.GetValues(typeof(HPDInfo_DisplayIfDetail)));
			_alDetails.Clear();
			for(int n = 0; n < alEnumVals.Count; n++)
				{
				HPDInfo_DisplayIfDetail rid = (HPDInfo_DisplayIfDetail)alEnumVals[n];
				// If the request is 5, members valued 1, 4 and 5 pass and 2 fails. A zero-valued
				// member would always pass.
				if((_reqDetail & rid) == rid)
					{
					_alDetails.Add(rid);
					}
				}
			}

		public bool Contains(HPDInfo_DisplayIfDetail rid)
			{
			return _alDetails.Contains(rid);
			}

		public HPDInfo_DisplayIfDetail ReqInfoDetail
			{
			get{return _reqDetail;}
			set{_reqDetail = value; ParseDetail();}
			}
	}
}
