namespace RENREVIO.Ctrls.PrintClasses
{
	using System ;

	/// <summary>
	/// The Mode enumeration specifies whether it should be a flow or grid.
	/// </summary>
	public enum Mode
	{
        /// <summary>
        /// keeps adding things in the flow, if we have more data than able to fit on the page, 
        /// it creates new one
        /// </summary>
        Flow = 0, 

        /// <summary>
        /// Grid is 1; Flow (0) is the default for an unset Mode.
        /// </summary>
        Grid = 1,

        PageBreaks = 2
	}


	/// <summary>
	/// The Border enumeration specifies the enum to assign the different
	/// border thickness and styles to cells.
	/// </summary>
	public enum Border
	{	
		/// <summary>
		/// The values rise with thickness from None (0) to ExtraWide (5), so code can compare them
		/// to rank borders, and new widths must keep that order.
		/// </summary>
		None = 0,
		ExtraThin = 1 , 
		Thin = 2,
		Medium = 3,
		Wide = 4,
		ExtraWide = 5, 
	}

	/// <summary>
	/// The DataType enumeration is used to define the type of data in the text cell.
	/// Eg. this is used to decide how to align fields.
	/// Numbers will be aligned bo the right , whereas text will be 
	/// aligned to the left.
	/// </summary>
	public enum DataType
	{
		/// <summary>
		/// a text type data - typically to be left-aligned
		/// </summary>
		Text = 0, 
        /// <summary>
        /// integer type - typically to be right aligned
        /// </summary>
		Number = 1,
        /// <summary>
        /// decimal type - right aligned 
        /// </summary>
		Decimal = 2, 
        /// <summary>
        /// data expressed as percentage - right aligned
        /// </summary>
		Percentage = 3,
        /// <summary>
        /// data expressed in currency format - right aligned
        /// </summary>
        Currency = 4
	}

}
