namespace RENREVIO.EzFeed.EzRecs
{
	// EzUtility names these three in using directives only (EZDB.cs, CurrentRecs.6.cs,
	// RecChangeData.8.cs) and uses no member of them.

	public static class Constants
	{
	}

	public class FarmConfiguration
	{
	}

	public class ImportResult
	{
	}
}
