/*
 * Rebuilds a text field from a packed buffer: a two-byte count read high byte first, then two
 * character bytes, then a three-byte number written as at least five digits. SbnDeCompressEtoA
 * converts the two character bytes on a copy and hands the copy to SbnDeCompress, so both share
 * one decoding path.
 */
using System;
using System.Linq;
using System.Text;

namespace RENREVIO.Common
{
    public class Sbn_DeCompress
    {
        public static void SbnDeCompress(byte[] buff,
                                              Int64 bufferLen,
                                              out string sData,
                                              out Int64 LenOfDataReturned,
                                              out Int64 lResult)
        {
            sData = "";
            lResult = 0;
            LenOfDataReturned = 0;
            Int64 FourBytes = 0;
            char[] tempData = new char[4];
            StringBuilder myData = new StringBuilder();
            // Passes start only at indexes 0, 2, 3 and 4, because the first and last branches
            // advance i themselves and index 4 ends the loop; with bufferLen below 6 the number is
            // never appended.
            for (int i = 0; i < bufferLen - 1; i++)
            {
                byte[] temp;
                if (i == 0)
                {
                    temp = new byte[] { 0, 0 };
                    temp[1] = buff[i++];
                    temp[0] = buff[i];
                    // The bytes are swapped into temp, so on a little-endian host {0x01, 0x02}
                    // gives 258, appended without padding; a set top bit gives a negative count.
                    Int16 tries = BitConverter.ToInt16(temp, 0);
                    myData.Append(tries.ToString());
                }
                else
                {
                    if (i == 4)
                    {
                        int NumOfZeroes = 0;
                        temp = new byte[] { 0, 0, 0, 0 };
                        temp[3] = 0;
                        temp[2] = buff[i++];
                        temp[1] = buff[i++];
                        temp[0] = buff[i];
                        // temp[3] is zero, so bytes 4 to 6 give a value from 0 to 16777215, high
                        // byte first.
                        FourBytes = BitConverter.ToInt32(temp, 0); //take the four bytes after tries and turn it into an int.....
                        if (FourBytes < 10000)
                            NumOfZeroes++;
                        if (FourBytes < 1000)
                            NumOfZeroes++;
                        if (FourBytes < 100)
                            NumOfZeroes++;
                        if (FourBytes < 10)
                            NumOfZeroes++;

                        string sTemp = FourBytes.ToString();
                        char[] zComplete = sTemp.ToCharArray();
                        char[] c = new char[12];
                        Array.Copy(zComplete, c, zComplete.Length);
                        int LengthOfFinal = sTemp.Length;
                        // One- and two-digit values are also padded to 3 characters here; the
                        // zeros appended below are reduced to match.
                        if (c[1] == 0)
                        {
                            // The digits end at the first '\0' in c, so one digit becomes "007"
                            // here and two digits become "042" below.
                            c[2] = c[0];
                            c[1] = '0';
                            c[0] = '0';
                            c[3] = '\0';
                            LengthOfFinal = 3;
                        }
                        else
                            if (c[2] == 0)
                            {
                                c[2] = c[1];
                                c[1] = c[0];
                                c[0] = '0';
                                c[3] = '\0';
                                LengthOfFinal = 3;
                            }

                        // The count subtracts the zeros already added in c: 7 gives 4 - (3 - 1) =
                        // 2 zeros and "007", and 42 gives 3 - (3 - 2) = 2 zeros and "042", so both
                        // come out as five digits; values from 100000 up keep all their digits.
                        for (int u = 0; u < NumOfZeroes - (LengthOfFinal - sTemp.Length); u++)
                        {
                            myData.Append("0");
                        }
                        sTemp = new String(c, 0, LengthOfFinal);
                        myData.Append(sTemp);
                        break;
                    }
                    // Bytes 2 and 3 equal to 32 are dropped; {0x00, 0x05, 'A', 'B', 0x00, 0x00,
                    // 0x2A} yields "5AB00042".
                    if (buff[i] != 32) //get rid of the CONTROL_Mask "bytes"
                    {
                        myData.Append(Convert.ToChar(buff[i]));
                    }
                }
            }//end for
            lResult = 0;
            LenOfDataReturned = myData.Length;
            sData = myData.ToString();
        }

        /// <summary>
        /// SbnDeCompress for a buffer from the host: its character bytes (2..3) are EBCDIC and are
        /// turned into ASCII first.
        /// </summary>
        public static void SbnDeCompressEtoA(byte[] buff,
                                              Int64 bufferLen,
                                              out string sData,
                                              out Int64 LenOfDataReturned,
                                              out Int64 lResult)
        {
            // The clone leaves the caller's buffer unchanged, and the length check keeps buffers
            // shorter than 4 bytes from throwing here.
            byte[] ascii = (byte[])buff.Clone();
            for (int i = 2; i < 4 && i < ascii.Length; i++)
                ascii[i] = (byte)LANNOLOR.Host.Convert.EbcdicToChar(buff[i]);
            SbnDeCompress(ascii, bufferLen, out sData, out LenOfDataReturned, out lResult);
        }
    }
}
