using System;

namespace ElriZo.ScanAPI
{
	/// 
	/// Provides context information about a CHS event that has just occured.
	/// see Scanner.ScannerCHSEvent
	/// 
	public class ScannerCHSEventArgs : System.EventArgs
	{
		#region Private Members
		protected CHSEvents eventTypeInternal;
		#endregion

		/// 
		/// Gets the CHS event notification type.
		/// 
		public CHSEvents EventType
		{	
			get
			{
				return eventTypeInternal;
			}
		}

		/// <summary>
		/// OnWindowMessage builds this by casting wParam of message 10004 to CHSEvents, so values
		/// the enum does not list pass through unchecked.
		/// </summary>
		internal ScannerCHSEventArgs(CHSEvents type)
		{
			eventTypeInternal = type;
		}
	}
}
