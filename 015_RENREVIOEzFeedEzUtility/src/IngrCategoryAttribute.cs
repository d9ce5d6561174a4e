/*
 * An attribute holding a name, selectable and viewable flags, and a display order. All four are
 * fixed by the constructor and exposed read-only.
 */
using System;

namespace RENREVIO.EzFeed.EzUtility
{
	/// <summary>
	/// Summary description for IngrCategoryAttribute.
	/// </summary>
	public class IngrCategoryAttribute : System.Attribute
	{
		private string _sName;
		private bool _bIsSelectable;
		private bool _bIsViewable;
		/// <summary>
		/// The display order is stored as given. Nothing here checks its range or whether it is
		/// unique.
		/// </summary>
		private int _dispOrder;

		public IngrCategoryAttribute(string sName, bool bIsSelectable, bool bIsViewable,int dispOrder)
		{
			_sName = sName;
			_bIsSelectable = bIsSelectable;
			_bIsViewable = bIsViewable;
			_dispOrder = dispOrder;
		}
		public string Name
		{
			get{return _sName;}
		}
		public bool IsSelectable
		{
			get{return _bIsSelectable;}
		}
		public bool IsViewable
		{
			get{return _bIsViewable;}
		}
		public int DispOrder
		{
			get{return _dispOrder;}
		}
	}
}
