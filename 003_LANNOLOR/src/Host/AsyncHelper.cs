namespace LANNOLOR.Host
{
	using System;
	using System.Threading;
	using System.Windows.Forms;

	//
	// Calls a delegate on a thread-pool thread, or through a control on its thread, without
	// waiting for it or for its result.
	//
	internal sealed class AsyncHelper
	{
		private AsyncHelper() {}

		public static void FireAndForget(Delegate d, params object[] args)
		{
			ThreadPool.QueueUserWorkItem(delegate { d.DynamicInvoke(args); });
		}

		public static void FireAndForget(Control c, Delegate d, object[] args)
		{
			c.BeginInvoke(d, args);
		}
	}
}
