/*
 * Tracks attempts (Total) against successes (Success); callers set both fields directly, and
 * Failed and both percentages are derived from them on each read.
 */
namespace RENREVIO.Common
{
	public class AccSuccessFail
	{
		public int Total = 0;
		public int Success = 0;
		public AccSuccessFail()
		{
		}
		
		public int Failed
		{
			get { return (this.Total - this.Success); }
		}
		public double PctFailed
		{
			get
			{
				if (this.Total > 0)
				{
					// Example: Total 8, Success 6 gives Failed 2 and 25.0; Total 0 returns 0
					// rather than dividing by zero.
					return ((this.Failed * 100.0d) / this.Total);
				}
				return 0;
			}
		}
		public double PctSucceeded
		{
			get
			{
				if (this.Total > 0 && this.Success > 0)
				{
					return ((this.Success * 100.0d) / this.Total);
				}
				return 0;
			}
		}
	}
}
