/*
 * Converts a whole byte array into a string read as UTF-16 little-endian.
 */
using System.Text;
namespace ElriZo.ScanAPI
{
    class Decoder
    {
        public static string Decode(byte[] input)
        {
            UnicodeEncoding enc = new UnicodeEncoding();
            return enc.GetString(input, 0, input.Length);
        }
    }
}
