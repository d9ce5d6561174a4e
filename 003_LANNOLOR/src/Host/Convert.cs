namespace LANNOLOR.Host
{
	using System;
	using System.Text;

	//
	// Conversions for host data: the logon settings string (Logon.Save/Load) and EBCDIC bytes.
	//
	public sealed class Convert
	{
		private static readonly Encoding s_ebcdic = Encoding.GetEncoding(37);

		private Convert() {}

		// Encodes the first len bytes of data as a settings string.
		public static string Encode(byte[] data, int len)
		{
			return System.Convert.ToBase64String(data, 0, len);
		}

		// Decodes a string made by Encode.
		public static byte[] Decode(string data)
		{
			return System.Convert.FromBase64String(data);
		}

		// String to number conversions as System.Convert does them (host settings read from the registry).
		public static int ToInt32(string value)
		{
			return System.Convert.ToInt32(value);
		}

		public static ushort ToUInt16(string value)
		{
			return System.Convert.ToUInt16(value);
		}

		// Gives the character of an EBCDIC (code page 037) byte.
		public static char EbcdicToChar(byte b)
		{
			return s_ebcdic.GetChars(new byte[] { b })[0];
		}
	}
}
