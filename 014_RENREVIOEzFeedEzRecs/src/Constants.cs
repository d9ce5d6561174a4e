namespace RENREVIO.EzFeed.EzRecs
{
	// EzUtility names these three in using directives only (EZDB.cs, CurrentRecs.GetListRecsAndNames.cs,
	// RecChangeData.HeadingDetailInfo.cs) and uses no member of them.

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
