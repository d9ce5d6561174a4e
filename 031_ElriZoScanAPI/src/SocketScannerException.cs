using System;

namespace ElriZo.ScanAPI
{
	/// 
	/// Any error of type SR_ coming from the native components is
	/// translated into this exception. 
	/// 
	public class SocketScannerException : System.ApplicationException
	{
		/// 
		/// Gets the ElriZo.ScanAPI.ScanResult error that caused the 
		/// exception to be thrown.
		/// 
		public ScanResult ErrorCode;

		/// <summary>
		/// ErrorCode stays at the enum's default value here.
		/// </summary>
		internal SocketScannerException() : base()
		{
		}

		internal SocketScannerException( string message) : base(message)
		{
			// Used for managed-side errors such as no active scanner. SR_SUCCESS stands in where
			// no native result code applies.
			this.ErrorCode = ScanResult.SR_SUCCESS;
		}

		internal SocketScannerException( ScanResult code, string message) : base(message)
		{
			this.ErrorCode = code;
		}		
	}
}
