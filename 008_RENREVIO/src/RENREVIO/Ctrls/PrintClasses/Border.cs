namespace RENREVIO.Ctrls.PrintClasses
{
	/// <summary>
	/// Determines the borders to show around a TextBlox.  The border is represented by a byte.  
	/// Left = 1, Top = 2, Right = 4, Bottom= 8, all = 15.  This structure is used for internal
	/// purposes only and is not available to the user.
	/// </summary>
	internal enum BorderWord : byte
	{
		/// <summary>
		/// Each border is a separate bit, so values can be combined with OR; all = 15 is the four
		/// sides together (1 | 2 | 4 | 8).
		/// </summary>
		left	= 1,
		top		= 2,
		right	= 4,
		bottom	= 8,
		all		= 15
	}

	/// <summary>
	/// This enumeration is used on a TextBlox to determine whether borders of boxes
	/// are drawn.
	/// </summary> 
	public enum Border
	{
		/// <summary>Left border is drawn.</summary> 
		Left	= (int)BorderWord.left,
		/// <summary>Top border is drawn.</summary> 
		Top		= (int)BorderWord.top,
		/// <summary>Right border is drawn.</summary> 
		Right	= (int)BorderWord.right,
		/// <summary>Bottom border is drawn.</summary> 
		Bottom	= (int)BorderWord.bottom,
		/// <summary>All borders are drawn.</summary> 
		All		= (int)BorderWord.all,
		/// <summary>No borders are drawn,</summary> 
		None	= 0
	}

}
