namespace ElriZo.ScanAPI
{
	/// 
	/// Thrown to indicate that the device is already busy.
	/// 
	/// 
	/// This exception is raised when the native layer reports that the device
	/// has too many users.
	/// 
	public class SocketScannerInUseException : SocketScannerException
	{	
		
		internal SocketScannerInUseException( ) : base(  )
		{
		}

		/// <summary>
		/// BuildException raises this for SR_TOO_MANY_USERS and passes the native error text.
		/// </summary>
		internal SocketScannerInUseException( ScanResult code, string message) : base( code, message )
		{
		}
	}
}
