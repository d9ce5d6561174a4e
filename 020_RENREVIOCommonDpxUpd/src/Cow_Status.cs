/*
 * Cow statuses numbered from 1, FreshCow, to 9, Died.
 */
namespace RENREVIO.Common.DpxUpd
{
	public enum Cow_Status {FreshCow = 1, FreshHeifer = 2, PurchasedDry = 3, PurchasedInMilk = 4, Abort = 5, Dry = 6, SoldDairy = 7, SoldBeef = 8, Died = 9}
}
