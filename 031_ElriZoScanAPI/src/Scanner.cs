using System;

namespace ElriZo.ScanAPI
{
	public partial class Scanner
	{
		/// <summary>
		/// The native text for a result code (ScanErrToText); the code's name when the library has
		/// no text for it.
		/// </summary>
		internal unsafe string GetScannerErrorText(ScanResult s)
		{
			byte[] buffer = new byte[512];
			int size = buffer.Length;
			ScanResult result;
			this.mutexCallScanAPI.WaitOne();
			try
			{
				fixed (byte* pBuffer = buffer)
				{
					result = (ScanResult)APIWrapper.ScanErrToText((int)s, pBuffer, &size);
				}
			}
			finally
			{
				this.mutexCallScanAPI.ReleaseMutex();
			}
			if (result != ScanResult.SR_SUCCESS)
				return s.ToString();

			byte[] text = new byte[size];
			Array.Copy(buffer, text, size);
			return Decoder.Decode(text);
		}
	}
}
