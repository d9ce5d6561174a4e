/*
 * Computes the common reflected CRC-32 (polynomial 0xEDB88320, all-ones start, inverted result)
 * over a stream, using a table built once per instance. Data is read from the stream's current
 * position in 1024-byte chunks until Read returns 0. The stream is neither rewound nor closed.
 */
using System.IO;

namespace Renrevio.SecurityMgr.Bus.Utilities
{
    public class Crc32
    {
        uint[] table;
        private const int BUFFERSIZE = 1024;

        public Crc32()
        {
            uint poly = 0xedb88320;
            table = new uint[256];
            uint temp;

            for (uint i = 0; i < 256; ++i)
            {   
                temp = i;
             
                for (byte j = 8; j > 0; --j)
                {
                    if ((temp & 1) == 1)
                    {
                        temp = (temp >> 1) ^ poly;
                    }
                    else
                    {
                        temp >>= 1;
                    }
                }
                
                table[i] = temp;
            }
        }

        public uint ComputeChecksum(Stream stream)
        {
            uint crc = 0xffffffff;

            byte[] data = new byte[BUFFERSIZE];
            int readCount = stream.Read(data, 0, BUFFERSIZE);

            while (readCount > 0)
            {
                for (int i = 0; i < readCount; ++i)
                {
                    // & binds tighter than ^, so the index is data[i] XOR the low byte of crc,
                    // which always stays within 0 to 255.
                    crc = (crc >> 8) ^ table[data[i] ^ (crc) & (0xff)];
                }

                readCount = stream.Read(data, 0, BUFFERSIZE);
            }

            // An empty stream returns ~0xFFFFFFFF, which is 0.
            return ~crc;
        }
    }
}
