using System.Collections;
using RENREVIO.EzFeed.EzRecs;

namespace RENREVIO.EzFeed.EzUtility
{
	/// <summary>
	/// Holds a filter type and the IDs selected for it.
	/// </summary>
	public class SelectionObj
	{
		private ArrayList _alSelectionIDs;
		private HdFilterType _hdFilterType = HdFilterType.None;

		public SelectionObj(HdFilterType filterType, ArrayList alIDs)
		{
			_hdFilterType = filterType;
			_alSelectionIDs = alIDs;
		}//constructor
		public SelectionObj(HdFilterType filterType)
		{
			_hdFilterType = filterType;
			_alSelectionIDs = new ArrayList();
		}//constructor
		/// <summary>
		/// Convenience form holding a single ID.
		/// </summary>
		public SelectionObj(HdFilterType filterType, int id)
		{
			_hdFilterType = filterType;
			_alSelectionIDs = new ArrayList();
			_alSelectionIDs.Add(id);
		}//constructor
		public ArrayList IDs
		{
			get {return _alSelectionIDs;}
			set {_alSelectionIDs = value;}
		}//IDs
		public HdFilterType FilterType
		{
			get {return _hdFilterType;}
			set {_hdFilterType = value;}
		}//FilterType
		
	}//SelectionObj
}//RENREVIO.EzFeed.EzUtility
