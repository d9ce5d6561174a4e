/*
 * Checks the animal-number helpers of RENREVIO.Common: unpacking packed sire IDs into text,
 * formatting and parsing control numbers, age text between two dates, and converting breed codes
 * between one-byte and two-letter forms. Each test builds its inputs inline and compares them with
 * literal expected strings, so the expected values also document the formats.
 */
using System;
using System.Text;
using RENREVIO.Common;
using RENREVIO.Common.Dpw;
using RENREVIO.Common.Nortafen;
using Xunit;

namespace Enterprise.Tests
{
    // Animal IDs, control numbers and ages.
    public class AnimalIdTests
    {
        [Fact]
        public void CompressedSireIdIsDecompressed()
        {
            string country, id;
            var c = new IDCompression();
            Assert.Equal("7HO12345", c.DecompressId(new byte[] { 0, 7, (byte)'H', (byte)'O', 0x00, 0x30, 0x39, 0 }, out country, out id));
            // In HOST mode the letter bytes differ from the ASCII case yet give the same letters.
            // The number is zero-padded to five digits, as in 01234 and 00042, and the id out
            // value holds the same full text as the return value.
            Assert.Equal("7HO01234", c.DecompressId(new byte[] { 0, 7, 0xC8, 0xD6, 0, 0x04, 0xD2, 0 }, out country, out id, PlatformMode.HOST));
            Assert.Equal("7HO01234", id);
            Assert.Equal("7HO00042", c.DecompressId(new byte[] { 0, 7, (byte)'H', (byte)'O', 0, 0, 42, 0 }, out country, out id));
            // Input that is already plain ASCII text comes back unchanged.
            Assert.Equal("US123456", c.DecompressId(Encoding.ASCII.GetBytes("US123456"), out country, out id));
        }

        [Fact]
        public void ControlNumbersAreFormattedAndParsed()
        {
            // Under AlphaPlus3 the letter takes the place of the digits above the last three, as
            // the 12345 and "C345" pair shows. ZeroSupress drops the leading zeros of the
            // three-digit part, so 12005 gives "C5".
            Assert.Equal("C345", 12345.FmtCtl(CtlOption.AlphaPlus3, CtlFormat.ZeroSupress, true));
            Assert.Equal("C5", 12005.FmtCtl(CtlOption.AlphaPlus3, CtlFormat.ZeroSupress, true));
            // ZeroFill keeps the three-digit part zero-padded.
            Assert.Equal("C005", 120050007.FmtCtl(CtlOption.AlphaPlus3, CtlFormat.ZeroFill, false));
            // FourDigit leaves the number as plain digits.
            Assert.Equal("12345", 12345.FmtCtl(CtlOption.FourDigit, CtlFormat.ZeroFill, true));
            Assert.Equal(12345, "C345".FmtCtl(CtlOption.AlphaPlus3));
            Assert.Equal(0, "C1000".FmtCtl(CtlOption.AlphaPlus3));
            Assert.Equal(0, "I345".FmtCtl(CtlOption.AlphaPlus3));
            Assert.Equal(987, "987".FmtCtl(CtlOption.AlphaPlus3));
        }

        [Fact]
        public void AgeStringBorrowsDaysAndMonths()
        {
            // Worked borrow from 2020-05-20 to 2023-03-10: the months 3-5 are negative, so a year
            // is borrowed (3 years -2 months becomes 2 years 10 months). The days 10-20 are
            // negative, so a month is borrowed, leaving "2-9". An exact anniversary gives "1-0".
            Assert.Equal("2-9", new DateTime(2020, 5, 20).ToAgeString(new DateTime(2023, 3, 10)));
            Assert.Equal("1-0", new DateTime(2020, 5, 20).ToAgeString(new DateTime(2021, 5, 20)));
        }

        [Fact]
        public void BreedCodesAreTranslated()
        {
            var bc = new BreedCodeConvert();
            char rg;
            // raw code bytes: 0x08 gets its high bit (EBCDIC 'h', grade), 0x50 is EBCDIC '&' as it is
            Assert.Equal("HO", bc.CowBreedCodeConverter((byte)0x08, out rg));
            Assert.Equal(' ', rg);
            Assert.Equal("DL", bc.CowBreedCodeConverter((byte)0x50, out rg));
            Assert.Equal("MI", bc.CowBreedCodeConverter((byte)0x5B, out rg));   // EBCDIC '$'
            // The two-byte form also takes the species byte and sets rg.
            Assert.Equal("AI", bc.BreedCodeConverter((byte)0xC1, (byte)0xC7, out rg));   // 'A' of species 'G'
            Assert.Equal('R', rg);
            // TwoToOne maps a two-letter code back to one character using the extra argument; the
            // abbreviated form returns a string instead.
            Assert.Equal('&', bc.TwoToOneBreedCodeConverter("DL", 'C'));
            Assert.Equal("E", bc.AbbrevTwoToOneBreedCodeConverter("DL"));
        }
    }
}
