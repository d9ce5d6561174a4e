/*
 * Treats an Int32 as a 31-bit field (bits 0 to 30). The rotate helpers carry the bit that falls
 * off one end back in at the other. GetValue and SetBits use them to read or write one flag, where
 * index 0 means bit 29 and higher indexes count downward.
 */
using System;
using System.Windows.Forms;

namespace RENREVIO.EzFeed.EzUtility {
	/// <summary>
	/// class BitFunctions
	/// </summary>
	public class BitFunctions {
		private BitFunctions () {
        }

        public static Int32 RotateRight(Int32 Original, Int32 Count) {
			Int32 HighBit = 1; 
			UInt32 LowBit;
            for (Int32 Loop = 0; Loop < Count;Loop++) {	
				LowBit = (uint)(Original & HighBit);
				Original >>=1;
				if (LowBit != 0){
					// The bit shifted out of bit 0 wraps into bit 30, so RotateRight(1, 1) gives
					// 0x40000000.
					Original |= 0x40000000;
				}
			}
			return Original;
		}

        public static Int32 RotateLeft(Int32 Original, Int32 Count) {
			Int32 HighBit = 0x40000000;
			Int32 LowBit;
			for(Int32 Loop = 0; Loop< Count;Loop++) {	
				LowBit = (Original & HighBit);
				Original &= 0x3fffffff; //Strips off the top bit
				Original <<=1;
				// Bit 30, taken before the shift, wraps to bit 0, so RotateLeft(0x40000000, 1) is
				// 1.
				if (LowBit != 0) {
					Original |= 1;
                }
            }
			return Original;
        }

        public static bool GetValue(Int32 nValue, Int32 nBit) {
            nBit = nBit + 1;
            for (Int32 i = 0; i < nBit; i++) {
                nValue &= 0x3FFFFFFF;
                nValue <<= 1;
            }
            Int32 HighBit = 0x40000000; ;
            // After nBit + 1 masked shifts, bit 30 holds the original bit 29 - nBit, so nBit 2
            // reads bit 27.
            Int32 LowBit = nValue & HighBit;
			if (LowBit != 0)
            {
				return true;
			}
				return false;
        }


        public static Int32 SetBits(Int32 nValue, bool On, Int32 nBit) {
            nBit = nBit + 1;
            // Brings bit 29 - nBit up to bit 30, overwrites it there, then rotates back, matching
            // the numbering GetValue uses.
            nValue = RotateLeft(nValue, nBit);
            if (On) {
                nValue = nValue | 0x40000000;
            } else {
                nValue = nValue & 0x3FFFFFFF;

            }
            nValue = RotateRight(nValue, nBit);
            return nValue;
        }

        private static bool FirstBitTest(Int32 inInt, out Int32 outInt) {
            bool bit1;
			Int32 Mask1 = 0x40000000;
			Int32 i = (inInt & Mask1);
			if (i != 0) 
				bit1 = true;
			else 
				bit1 = false;
			inInt <<= 1;
			outInt  = inInt;
			return bit1;
		}
	}

} // close namespace
