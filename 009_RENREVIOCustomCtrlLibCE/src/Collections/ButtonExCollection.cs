namespace RENREVIO.CustomCtrlLibCE.Collections
{
	/// <remarks>
	///The ButtonExCollection class is a CollectionWithEvents derived object that would be used to hold a collection
	///of ButtonEx objects. This can then be used as needed by the user controls.
	///</remarks>
	public class ButtonExCollection : CollectionWithEvents
	{
		/// <summary>
		/// Returns the index at which the button was stored.
		/// </summary>
		public int Add(ButtonEx value)
		{
			return( List.Add(value) );
		}

		public void Remove(ButtonEx value)
		{
			List.Remove( value );
		}

		public void Insert(int index, ButtonEx value)
		{
			List.Insert(index, value);
		}

		public bool Contains(ButtonEx value)
		{
			return( List.Contains(value) );
		}

		public ButtonEx this[int index]
		{
			// The as cast yields null rather than throwing when the stored item is not a ButtonEx.
			get { return List[index] as ButtonEx; }
		}

		public int IndexOf(ButtonEx value)
		{
			// Returns -1 when the button is not in the list.
			return( InnerList.IndexOf(value) );
		}

	}
}
