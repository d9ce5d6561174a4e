using System;

namespace ElriZo.ScanAPI
{
	/// 
	/// Represents an RFID error code.
	/// 
	public class SocketScannerRfidException : System.ApplicationException
	{	
		/// 
		/// Gets the ElriZo.ScanAPI.RfidResponseCodes error that caused the 
		/// exception to be thrown.
		/// 
		public RfidResponseCodes ErrorCode;
		
		internal SocketScannerRfidException( RfidResponseCodes code, string message ) 
			: base( message )
		{
			// A public field, not a property. BuildException(RfidResponse) sets it to the failing
			// response code.
			ErrorCode = code;
		}

	}
}
