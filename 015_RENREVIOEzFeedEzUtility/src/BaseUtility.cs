/*
 * Declares the abstract partial base class, which has only an empty public constructor.
 */
using System.Timers;

using RENREVIO.EzFeed.EzRecs;

namespace RENREVIO.EzFeed.EzUtility
{
	public abstract partial class BaseUtility
	{
		public BaseUtility()
		{
		}
	}
}
