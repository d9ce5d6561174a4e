/*
 * An attribute that expands a combined RequiredInfoDetail value into a list of the enum members
 * whose bits are all set in it. Contains answers from that list.
 */
using System;
using System.Collections;


namespace RENREVIO.EzFeed.EzUtility
{
	/// <summary>
	/// Holds the set of required info details that apply to a property.
	/// </summary>
	public class RequiredInfoAttribute : Attribute
	{
		private ArrayList _alDetails = new ArrayList();
		private RequiredInfoDetail _reqDetail = RequiredInfoDetail.AllDetails;

		public RequiredInfoAttribute(RequiredInfoDetail detail)
			{
			_reqDetail = detail;
			ParseDetail();
			}

		private void ParseDetail()
			{
			ArrayList alEnumVals = new ArrayList (Enum.GetValues(typeof(RequiredInfoDetail)));
			_alDetails.Clear();
			for(int n = 0; n < alEnumVals.Count; n++)
				{
				RequiredInfoDetail rid = (RequiredInfoDetail)alEnumVals[n];
				// With a request of 3, members valued 1, 2 and 3 pass and 4 fails. Any zero-valued
				// member always passes.
				if((_reqDetail & rid) == rid)
					{
					_alDetails.Add(rid);
					}
				}
			}

		public bool Contains(RequiredInfoDetail rid)
			{
			return _alDetails.Contains(rid);
			}

		public RequiredInfoDetail ReqInfoDetail
			{
			get{return _reqDetail;}
			// Re-parsing on each set keeps the cached list in step, so Contains reflects the new
			// value.
			set{_reqDetail = value; ParseDetail();}
			}
	}
}
