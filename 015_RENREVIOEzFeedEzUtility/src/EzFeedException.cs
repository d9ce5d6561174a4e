/*
 * Exception type for EzFeed code, carrying a message and, optionally, the exception that caused
 * it.
 */
using System;

namespace RENREVIO.EzFeed.EzUtility
{
	/// <summary>
	/// Summary description for EzFeedException.
	/// </summary>
	public class EzFeedException : Exception
	{
		public EzFeedException(string message) : base(message)
		{
		}
		
		public EzFeedException(string message, Exception innerExcept) : base(message, innerExcept)
		{
		}		
	}
}
