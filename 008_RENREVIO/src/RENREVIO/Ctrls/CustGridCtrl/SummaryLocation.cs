namespace RENREVIO.Ctrls.CustGridCtrl
{
	/// <summary>
	/// The location of summary-label. <see cref="SummaryCLabel"/> <seealso cref="CustomLabel"/>
	/// </summary>
	public enum SummaryLocation
	{
        /// <summary> 
        /// Summary above grid
        /// </summary>
		Top,
        /// <summary> 
        /// Summary below grid
        /// </summary>
		Bottom
	}
}
