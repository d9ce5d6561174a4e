/*
 * Record actions, numbered -1 for Undo through 255 for Ignore.
 */
namespace RENREVIO.Common.DpxUpd
{
	public enum ActionCode
	{
		Undo = -1,
		Insert = 0,
		Update = 1,
		Delete = 2,
		Ignore = 255
	}
}
