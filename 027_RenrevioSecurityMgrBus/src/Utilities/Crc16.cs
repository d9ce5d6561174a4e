/*
 * Builds a 256-entry lookup table in the constructor, then computes a 16-bit CRC over a byte
 * array. Both steps shift right and XOR with polynomial 0xA001, starting from zero with no final
 * inversion.
 */
namespace Renrevio.SecurityMgr.Bus.Utilities
{
    public class Crc16
    {
        ushort[] table;

        public Crc16()
        {
            ushort poly = 0xA001;
            table = new ushort[256];
            ushort value, temp;

            for (ushort i = 0; i < table.Length; i++)
            {
                value = 0;
                temp = i;

                for (byte j = 0; j < 8; ++j)
                {
                    // Since value starts at 0, this tests the low bit of the shifting index.
                    if (((value ^ temp) & 0x0001) == 1)
                    {
                        value = (ushort)((value >> 1) ^ poly);
                    }
                    else
                    {
                        value >>= 1;
                    }

                    temp >>= 1;
                }

                table[i] = value;
            }
        }

        public ushort ComputeChecksum(byte[] data)
        {
            ushort val = 0;

            for (int i = 0; i < data.Length; ++i)
            {
                // Indexes the table with the low byte of the running CRC XOR the next input byte;
                // an empty array returns 0.
                byte d = (byte)(val ^ data[i]);
                val = (ushort)((val >> 8) ^ table[d]);
            }

            return val;
        }
    }
}
