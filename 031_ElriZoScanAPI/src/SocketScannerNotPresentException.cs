namespace ElriZo.ScanAPI
{
	/// 
	/// Thrown to indicate that the device is not physically connected.
	/// 
	/// 
	/// This exception could be raised by Scanner.Find(ScannerTypes) if no scanner of the 
	/// requested type has been detected, or when the native layer reports the scanner is not open.
	/// 
	public class SocketScannerNotPresentException : SocketScannerException
	{	
		/// <summary>
		/// Scanner.Find throws this with no code or message when no scanner of the requested type
		/// is listed, so ErrorCode keeps its default.
		/// </summary>
		internal SocketScannerNotPresentException( ) : base(  )
		{
		}
		/// <summary>
		/// BuildException uses this for SR_SCANNER_NOT_OPEN.
		/// </summary>
		internal SocketScannerNotPresentException( ScanResult code, string message ) 
			: base( code, message )
		{
		}
	}
}
