/*
 * Wraps a .NET symmetric cipher chosen by enum, with key and IV both derived from one password,
 * and encrypts or decrypts bytes or strings. String calls encode as UTF-16, encrypt, then Base64;
 * decrypting reverses those steps and strips the zero padding.
 */
using System;
using System.Text;
using System.Security.Cryptography;
using System.IO;
using Renrevio.SecurityMgr.Bus.Utilities;

namespace Renrevio.SecurityMgr.Bus
{
    public sealed class Encryption
    {
        public enum Algorithm
        {
            Aes = 0,
            DES,
            RC2,
            TripleDES,
            Rijndael
        }

        SymmetricAlgorithm algorithm;

        public Encryption(string password, Algorithm algorithmType = Algorithm.TripleDES)
        {
            switch(algorithmType)
            {
                case Algorithm.Aes:
                    algorithm = Aes.Create();
                    break;
                case Algorithm.DES:
                    algorithm = DES.Create();
                    break;
                case Algorithm.RC2:
                    algorithm = RC2.Create();
                    break;
                case Algorithm.Rijndael:
                    algorithm = Rijndael.Create();
                    break;
                case Algorithm.TripleDES:
                    algorithm = TripleDES.Create();
                    break;
                default:
                    // Reached only for an integer cast to Algorithm that matches no member.
                    throw new NotSupportedException();
            }

            // Zero padding leaves trailing zero bytes after decryption, which the string Decrypt
            // removes.
            algorithm.Padding = PaddingMode.Zeros;

            // conver password into key
            var salt = Encoding.UTF8.GetBytes("d23#@%dadaeegjx0");
            Rfc2898DeriveBytes deriver = new Rfc2898DeriveBytes(password, salt);

            // The key is drawn before the IV from the same derived byte stream, so swapping these
            // two lines changes both values. For TripleDES, the default 192-bit key takes 24
            // bytes, then the 64-bit block gives an 8-byte IV.
            algorithm.Key = deriver.GetBytes(algorithm.KeySize / 8);
            algorithm.IV = deriver.GetBytes(algorithm.BlockSize / 8);
        }

        public string Encrypt(string data)
        {
            byte[] unencrypted = Encoding.Unicode.GetBytes(data);
            byte[] encrypted = Encrypt(unencrypted);

            return Convert.ToBase64String(encrypted);
        }

        public byte[] Encrypt(byte[] data)
        {
            ICryptoTransform encryptor = algorithm.CreateEncryptor();
            // Each call builds a new transform, so separate calls do not share cipher state.
            return encryptor.TransformFinalBlock(data, 0, data.Length);
        }

        public string Decrypt(string data)
        {
            byte[] encryptedContent = Convert.FromBase64String(data);
            byte[] decryptedContent = Decrypt(encryptedContent);

            string decrypted = Encoding.Unicode.GetString(decryptedContent);
            // Example: "abc" is 6 UTF-16 bytes, padded to 8 for TripleDES. The 2 zero bytes decode
            // to one NUL, which is trimmed here, along with any NULs that ended the original text.
            return decrypted.TrimEnd(new char[] { (char)0 });
        }

        public byte[] Decrypt(byte[] data)
        {
            ICryptoTransform decryptor = algorithm.CreateDecryptor();
            return decryptor.TransformFinalBlock(data, 0, data.Length);
        }
    }
}
