/*
 * Static Release hook that DB4's handle properties call when a shim is cleared.
 */
namespace LANNOLOR.DB4CLR
{
	public class ReleaseHelper
	{
		public static void Release(DB4Shim s)
		{
		}
	}
}
