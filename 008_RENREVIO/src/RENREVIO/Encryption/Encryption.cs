using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace RENREVIO.Encryption
{
	/// <summary>
	/// Encrypts the text of saved reports and graphs. EncryptData makes a new AES key and IV for
	/// each text and returns them with the cipher text (Base64 of the encrypted UTF-8 bytes); the
	/// files keep key and IV beside the text so DecryptData can read it back.
	/// </summary>
	public class Encryption
	{
		public static void EncryptData(string sPlainText, out byte[] baKey, out byte[] baIV, out string sCipherText)
		{
			using (Rijndael alg = Rijndael.Create())
			{
				alg.KeySize = 256;
				alg.GenerateKey();
				alg.GenerateIV();
				baKey = alg.Key;
				baIV = alg.IV;
				using (ICryptoTransform enc = alg.CreateEncryptor())
				using (MemoryStream ms = new MemoryStream())
				{
					using (CryptoStream cs = new CryptoStream(ms, enc, CryptoStreamMode.Write))
					{
						byte[] ba = Encoding.UTF8.GetBytes(sPlainText ?? "");
						cs.Write(ba, 0, ba.Length);
					}
					sCipherText = Convert.ToBase64String(ms.ToArray());
				}
			}
		}

		public static void DecryptData(string sCipherText, byte[] baKey, byte[] baIV, out string sPlainText)
		{
			using (Rijndael alg = Rijndael.Create())
			using (ICryptoTransform dec = alg.CreateDecryptor(baKey, baIV))
			using (MemoryStream ms = new MemoryStream(Convert.FromBase64String(sCipherText)))
			using (CryptoStream cs = new CryptoStream(ms, dec, CryptoStreamMode.Read))
			using (StreamReader sr = new StreamReader(cs, Encoding.UTF8))
			{
				sPlainText = sr.ReadToEnd();
			}
		}
	}
}
