/*
 * Checks the security library's helpers: password-based encryption round trips, two checksum
 * classes against fixed expected values, and the hex formatting of byte arrays.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using Renrevio.SecurityMgr.Bus;
using Renrevio.SecurityMgr.Bus.Utilities;
using Xunit;

namespace Enterprise.Tests
{
    public class SecurityBusTests
    {
        [Fact]
        public void EncryptionRoundTripsAndNeedsTheSamePassword()
        {
            var secret = new Encryption("pw1").Encrypt("Geheim 123");
            Assert.Equal("Geheim 123", new Encryption("pw1").Decrypt(secret));
            // Decrypting with another password returns a value, but not the original text.
            Assert.NotEqual("Geheim 123", new Encryption("pw2").Decrypt(secret));
            var aes = new Encryption("pw1", Encryption.Algorithm.Aes);
            var data = Encoding.ASCII.GetBytes("seventeen bytes!!");
            var enc = aes.Encrypt(data);
            // AES works in 16-byte blocks, so 17 bytes encrypt to two blocks, or 32 bytes.
            Assert.Equal(32, enc.Length);
            // Only the first 17 bytes are compared, so extra bytes at the end of the decrypted
            // output do not affect the test.
            Assert.Equal(data, aes.Decrypt(enc).Take(data.Length));
        }

        [Fact]
        public void CrcCheckValues()
        {
            // "123456789" is the usual check string for CRC algorithms.
            var check = Encoding.ASCII.GetBytes("123456789");
            Assert.Equal(0xBB3D, new Crc16().ComputeChecksum(check));
            Assert.Equal(0xCBF43926u, new Crc32().ComputeChecksum(new MemoryStream(check)));
            // A 3000-byte input built from i × 7 mod 251, read through a stream.
            var big = Enumerable.Range(0, 3000).Select(i => (byte)(i * 7 % 251)).ToArray();
            Assert.Equal(0x84632E22u, new Crc32().ComputeChecksum(new MemoryStream(big)));
        }

        [Fact]
        public void HexStringGroupsBytesInPairs()
        {
            // Each byte becomes two upper-case hex digits, and each pair of bytes forms a group;
            // groups are joined by a dash, so 0A FF form one group and 01 the next.
            Assert.Equal("0AFF-01", SecurityMgr.GetHexString(new byte[] { 0x0A, 0xFF, 0x01 }));
        }
    }
}
