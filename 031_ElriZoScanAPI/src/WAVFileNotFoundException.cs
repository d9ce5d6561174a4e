namespace ElriZo.ScanAPI
{
	/// 
	/// Thrown to indicate that the WAV file was not found
	/// 
	public class WAVFileNotFoundException : SocketScannerException
	{	
		internal WAVFileNotFoundException( ) : base(  )
		{
		}

		/// <summary>
		/// BuildException raises this for SR_WAVFILE_NOT_FOUND and passes the native error text.
		/// </summary>
		internal WAVFileNotFoundException( ScanResult code, string message) : base( code, message )
		{
		}

	}
}
