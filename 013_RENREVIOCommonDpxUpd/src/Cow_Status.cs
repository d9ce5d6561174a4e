namespace RENREVIO.Common.DpxUpd
{
    /// <summary>
    /// Summary description for Cow_Status.
    /// </summary>
    public enum Cow_Status
    {
		/// <summary>
		/// Values start at 1, so 0 matches no status.
		/// </summary>
		FreshCow = 1,
		FreshHeifer = 2,
		PurchasedDry = 3,
		PurchasedInMilk = 4,
		Abort = 5,
		Dry = 6,
		SoldDairy = 7,
		SoldBeef = 8,
		Died = 9,

	}
}
