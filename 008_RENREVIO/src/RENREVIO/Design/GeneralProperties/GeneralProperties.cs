namespace RENREVIO.Design.GeneralProperties
{
	/// <summary>
	/// The type of the graph (bar, curve, etc.)
	/// </summary>
	public enum GraphType
	{
		/// <summary>
		/// Members match SeriesType one for one in name and order, so casting between the two keeps
		/// the meaning; add new members to both.
		/// </summary>
		Bar,
		Line,
		StackedBar,
		Curve,
		Pie, 
		Area,
		Scatter
	};
	/// <summary>
	/// Marker types for curves
	/// </summary>
	public enum MarkerStyle
	{
		/// <summary>
		/// Square is 0 and is the default marker for an unset field.
		/// </summary>
		Square,
		Circle,
		Diamond,
		Cross,
		Triangle,
        Star4,
        Star5,
        Star6,
        Star10
	}
	/// <summary>
	/// Specifies the type of the graph series - bar, curve, area etc
	/// When changed, the graph item is deleted and 
	/// a new graph series is added based on the property in EditGraphForm.
	/// </summary>
	public enum SeriesType
	{
		Bar,
		Line,
		StackedBar,
		Curve,
		Pie,
		Area,
		Scatter
	};
	/// <summary>
	/// Y Axis
	/// </summary>
	public enum YAxis
	{
		/// <summary>
		/// YAxis is 0, the primary axis; YAxis2 is the second.
		/// </summary>
		YAxis,
		YAxis2
	};
}
