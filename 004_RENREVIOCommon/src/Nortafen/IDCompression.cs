/*
 * Turns compressed identifier bytes back into text IDs, picking a decoding from the leading bytes
 * and the platform mode. DecompressId sends three kinds of input to three decoders. Input whose
 * first byte has a zero high nibble, or is 253 (0xFD) followed by such a byte, goes to the
 * Sbn_DeCompress routines. On PC mode, input with the high bit set in either of its first two
 * bytes goes to the AIN decoder. Everything else is read as ASCII or converted byte by byte from
 * EBCDIC. The AIN decoder reads two lookup tables that AinSetup fills on first use, mapping a
 * country byte to a three-character code held in a Cntry record.
 */
using DPWLTDLib;

namespace RENREVIO.Common.Nortafen
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.InteropServices;
    using System.Text;
    using RENREVIO.Common.Dpw;

    /// <summary>
    /// With ClassInterfaceType.None no class interface is generated, so COM clients reach this
    /// class only through IIDCompression.
    /// </summary>
    [Guid("0FCF5E18-E10D-44D5-A7F3-FF381817BC2B")]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public class IDCompression : IIDCompression
    {
        /// <summary>
        /// Filled lazily by AinSetup on the first AIN decode, keyed by the country byte found in
        /// the compressed data; null until then.
        /// </summary>
        private Dictionary<int, Cntry> _countryByNumber = null;
        /// <summary>
        /// Built from the number table in the same AinSetup call, keyed by each entry's S3 value;
        /// AinDecompress2 rebuilds both tables if either is still null.
        /// </summary>
        private Dictionary<string, Cntry> _countryByCode = null;

        /// <summary>
        /// COM activation needs a public parameterless constructor; the tables are not built here
        /// but on the first AIN decode.
        /// </summary>
        public IDCompression() { }

        /// <summary>
        /// Decompress an id out of a little piece of a Mobile Data Collection Block of memory.
        /// Arguments offset & length tell where to grab the compressed ID out of the block of memory.
        /// </summary>
        public string DecompressId(byte[] input, int offset, int length, out string country, out string id)
        {
            // Array.Copy throws if offset and length reach past the end of input, so the caller
            // must pass a range inside the block. The call below uses the default PlatformMode.PC.
            byte[] buf = new byte[length];
            Array.Copy(input, offset, buf, 0, length);
            return this.DecompressId(buf, out country, out id);
        }

        /// <summary>
        /// Decompresses ID's represented by 0x FD 00 000000000000 + up to 7 bytes of data
        /// These codes are used by ACS where they have up to 7 bytes of data with FD in front and 6
        /// null bytes afterwards.
        /// Usage: On PCs outside the SBN (i.e. using the CHPDK) pass in mode = PlatformMode.PC or don't pass the argument at all
        ///        On PCs inside the SBN (custom built laptops) use mode = PlatformMode.HOST.
        ///        Handhelds: PlatformMode.EMBEDDED
        /// </summary>
        /// <param name="mode">Defaults to PlatformMode.PC</param>
        /// <returns>Returns an ID decompressed from ACS format</returns>
        public string DecompressId(
                Byte[] inputBytes,
                out string country,
                out string id,
                PlatformMode mode = PlatformMode.PC)
        {
            // All three results start empty, so an empty input, a failed decompression or a failed
            // AIN decode returns empty strings rather than null.
            string idout = string.Empty;
            country = string.Empty;
            id = string.Empty;

            // Branch order matters: the ACS test runs first, so a first byte of 0x00–0x0F never
            // reaches the AIN test even if the second byte has its high bit set.
            if (inputBytes.Length > 0)
            {
                // Look first for ACS Collar ID's with header byte fd
                if (((inputBytes[0] == 253 && ((inputBytes[1]) & 0xF0) == 0)) || (((inputBytes[0]) & 0xF0) == 0))
                {
                    if (inputBytes[0] == 253)
                    {
                        // Drops the 0xFD header so the decompressor sees the data bytes starting
                        // at index 0.
                        var buf = new byte[inputBytes.Length - 1];
                        Array.Copy(inputBytes, 1, buf, 0, buf.Length);
                        inputBytes = buf;
                    }

                    long status = 0;
                    long outlen = 0;
                    long bytesLen = inputBytes.Length;
                    string str = string.Empty;

                    // Walks back from index 7 and shortens the length by one for each zero until a
                    // non-zero byte is hit. For 8 bytes with data in indices 0–4 and zeros in 5–7,
                    // bytesLen ends at 5. Only indices 7 down to 1 are checked, so index 0 is
                    // always counted.
                    for (int i = 7; i > 0; i--)
                    {
                        if (inputBytes[i] != 0)
                        {
                            break;
                        }

                        bytesLen--;
                    }

                    // HOST mode calls SbnDeCompressEtoA and every other mode calls SbnDeCompress;
                    // both receive the trimmed length rather than the array length.
                    if (mode != PlatformMode.HOST)
                        Sbn_DeCompress.SbnDeCompress(inputBytes, bytesLen, out str, out outlen, out status);
                    else if (mode == PlatformMode.HOST)
                        Sbn_DeCompress.SbnDeCompressEtoA(inputBytes, bytesLen, out str, out outlen, out status);
                    // A non-zero status leaves idout and id empty. On success only the first
                    // outlen characters of the returned string are kept, and country stays empty
                    // on this path.
                    if (status == 0)
                    {
                        idout = str.Substring(0, Convert.ToInt32(outlen));
                        id = idout;
                    }
                }
                // Look for AIN ID's
                else if (mode == PlatformMode.PC && (((inputBytes[0] & 0x80) != 0) || (inputBytes[1] & 0x80) != 0))
                {
                    // The AIN path is tried only in PC mode. The decoder returns the
                    // three-character country and the remaining digits separately, and the
                    // method's return value joins them. On failure the return value stays empty.
                    if (this.AinDecompress2(inputBytes, out country, out id))
                    {
                        idout = string.Format("{0}{1}", country, id);
                    }
                }
                // All other Id's: use ascii on PCs outside the sbn, convert from ebcdic elsewhere
                else
                {
                    // In PC mode the bytes are taken as ASCII unchanged; other modes first map
                    // each byte through the host conversion routine.
                    if (mode == PlatformMode.PC)
                    {
                        idout = System.Text.Encoding.ASCII.GetString(inputBytes);
                    }
                    else
                    {
                        int i = 0;
                        byte[] buf = new byte[inputBytes.Length];
                        foreach (byte b in inputBytes)
                        {
                            // Each byte goes through EbcdicToChar and is cast back to a byte so
                            // the buffer can be decoded as ASCII below.
                            buf[i++] = (byte)LANNOLOR.Host.Convert.EbcdicToChar(b);
                        }

                        idout = System.Text.Encoding.ASCII.GetString(buf);
                    }

                    // On this path the whole string is the id and country stays empty.
                    id = idout;
                }
            }

            return idout;
        }

        /// <summary>
        /// Load the AIN country table
        /// </summary>
        private bool AinSetup()
        {
            // Each country appears as two consecutive entries. The odd number stores the
            // alphabetic code as S3 and the numeric code as N3; the following even number swaps
            // them, so a numeric code can also be reported as the country string.
            this._countryByNumber = new Dictionary<int, Cntry>();
            _countryByNumber.Add(1, new Cntry(1, "USA", "840", "US", "United States"));
            _countryByNumber.Add(2, new Cntry(2, "840", "USA", "US", "United States"));
            _countryByNumber.Add(3, new Cntry(3, "CAN", "124", "CA", "Canada     "));
            _countryByNumber.Add(4, new Cntry(4, "124", "CAN", "CA", "Canada     "));
            _countryByNumber.Add(5, new Cntry(5, "FRA", "250", "FR", "France     "));
            _countryByNumber.Add(6, new Cntry(6, "250", "FRA", "FR", "France     "));
            _countryByNumber.Add(7, new Cntry(7, "ITA", "380", "IT", "Italy      "));
            _countryByNumber.Add(8, new Cntry(8, "380", "ITA", "IT", "Italy      "));
            _countryByNumber.Add(9, new Cntry(9, "NLD", "528", "NL", "Netherlands"));
            _countryByNumber.Add(10, new Cntry(10, "528", "NLD", "NL", "Netherlands"));
            _countryByNumber.Add(11, new Cntry(11, "NZL", "554", "NZ", "New Zealand"));
            _countryByNumber.Add(12, new Cntry(12, "554", "NZL", "NZ", "New Zealand"));
            _countryByNumber.Add(13, new Cntry(13, "IRL", "372", "IE", "Ireland    "));
            _countryByNumber.Add(14, new Cntry(14, "372", "IRL", "IE", "Ireland    "));
            _countryByNumber.Add(15, new Cntry(15, "DEU", "276", "DE", "Germany    "));
            _countryByNumber.Add(16, new Cntry(16, "276", "DEU", "DE", "Germany    "));
            _countryByNumber.Add(17, new Cntry(17, "MEX", "484", "MX", "Mexico     "));
            _countryByNumber.Add(18, new Cntry(18, "484", "MEX", "MX", "Mexico     "));
            _countryByNumber.Add(19, new Cntry(19, "DNK", "208", "DK", "Denmark    "));
            _countryByNumber.Add(20, new Cntry(20, "208", "DNK", "DK", "Denmark    "));
            _countryByNumber.Add(21, new Cntry(21, "BEL", "056", "BE", "Belgium    "));
            _countryByNumber.Add(22, new Cntry(22, "056", "BEL", "BE", "Belgium    "));
            _countryByNumber.Add(23, new Cntry(23, "CHE", "756", "CH", "Switzerland"));
            _countryByNumber.Add(24, new Cntry(24, "756", "CHE", "CH", "Switzerland"));
            _countryByNumber.Add(25, new Cntry(25, "AUS", "036", "AU", "Australia  "));
            _countryByNumber.Add(26, new Cntry(26, "036", "AUS", "AU", "Australia  "));
            _countryByNumber.Add(27, new Cntry(27, "SWE", "752", "SE", "Sweden     "));
            _countryByNumber.Add(28, new Cntry(28, "752", "SWE", "SE", "Sweden     "));
            _countryByNumber.Add(29, new Cntry(29, "GBR", "826", "GB", "United Kingdom"));
            _countryByNumber.Add(30, new Cntry(30, "826", "GBR", "GB", "United Kingdom"));
            _countryByNumber.Add(31, new Cntry(31, "AUT", "040", "AT", "Austria    "));
            _countryByNumber.Add(32, new Cntry(32, "040", "AUT", "AT", "Austria    "));
            _countryByNumber.Add(33, new Cntry(33, "FIN", "246", "FI", "Finland    "));
            _countryByNumber.Add(34, new Cntry(34, "246", "FIN", "FI", "Finland    "));
            _countryByNumber.Add(35, new Cntry(35, "BRA", "076", "BR", "Brazil     "));
            _countryByNumber.Add(36, new Cntry(36, "076", "BRA", "BR", "Brazil     "));
            _countryByNumber.Add(37, new Cntry(37, "COL", "170", "CO", "Colombia   "));
            _countryByNumber.Add(38, new Cntry(38, "170", "COL", "CO", "Colombia   "));
            _countryByNumber.Add(39, new Cntry(39, "ARG", "032", "AR", "Argentina  "));
            _countryByNumber.Add(40, new Cntry(40, "032", "ARG", "AR", "Argentina  "));
            _countryByNumber.Add(41, new Cntry(41, "CHL", "152", "CL", "Chile      "));
            _countryByNumber.Add(42, new Cntry(42, "152", "CHL", "CL", "Chile      "));
            _countryByNumber.Add(43, new Cntry(43, "LUX", "442", "LU", "Luxembourg "));
            _countryByNumber.Add(44, new Cntry(44, "442", "LUX", "LU", "Luxembourg "));
            _countryByNumber.Add(45, new Cntry(45, "PRI", "630", "PR", "Puerto Rico"));
            _countryByNumber.Add(46, new Cntry(46, "630", "PRI", "PR", "Puerto Rico"));
            _countryByNumber.Add(47, new Cntry(47, "PRT", "620", "PT", "Portugal   "));
            _countryByNumber.Add(48, new Cntry(48, "620", "PRT", "PT", "Portugal   "));
            _countryByNumber.Add(49, new Cntry(49, "CRI", "188", "CR", "Costa Rica "));
            _countryByNumber.Add(50, new Cntry(50, "188", "CRI", "CR", "Costa Rica "));
            _countryByNumber.Add(51, new Cntry(51, "DOM", "214", "DO", "Dominican Republic"));
            _countryByNumber.Add(52, new Cntry(52, "214", "DOM", "DO", "Dominican Republic"));
            _countryByNumber.Add(53, new Cntry(53, "GTM", "320", "GT", "Guatemala  "));
            _countryByNumber.Add(54, new Cntry(54, "320", "GTM", "GT", "Guatemala  "));
            _countryByNumber.Add(55, new Cntry(55, "PAN", "591", "PA", "Panama     "));
            _countryByNumber.Add(56, new Cntry(56, "591", "PAN", "PA", "Panama     "));
            _countryByNumber.Add(57, new Cntry(57, "ISR", "376", "IL", "Israel     "));
            _countryByNumber.Add(58, new Cntry(58, "376", "ISR", "IL", "Israel     "));
            _countryByNumber.Add(59, new Cntry(59, "JPN", "392", "JP", "Japan      "));
            _countryByNumber.Add(60, new Cntry(60, "392", "JPN", "JP", "Japan      "));
            _countryByNumber.Add(61, new Cntry(61, "CHN", "156", "CN", "China      "));
            _countryByNumber.Add(62, new Cntry(62, "156", "CHN", "CN", "China      "));
            _countryByNumber.Add(63, new Cntry(63, "BGR", "100", "BG", "Bulgaria   "));
            _countryByNumber.Add(64, new Cntry(64, "100", "BGR", "BG", "Bulgaria   "));
            _countryByNumber.Add(65, new Cntry(65, "CZE", "203", "CZ", "Czech Republic"));
            _countryByNumber.Add(66, new Cntry(66, "203", "CZE", "CZ", "Czech Republic"));
            _countryByNumber.Add(67, new Cntry(67, "ESP", "724", "ES", "Spain      "));
            _countryByNumber.Add(68, new Cntry(68, "724", "ESP", "ES", "Spain      "));
            _countryByNumber.Add(69, new Cntry(69, "EST", "233", "EE", "Estonia    "));
            _countryByNumber.Add(70, new Cntry(70, "233", "EST", "EE", "Estonia    "));
            _countryByNumber.Add(71, new Cntry(71, "GRC", "300", "GR", "Greece     "));
            _countryByNumber.Add(72, new Cntry(72, "300", "GRC", "GR", "Greece     "));
            _countryByNumber.Add(73, new Cntry(73, "HRV", "191", "HR", "Croatia    "));
            _countryByNumber.Add(74, new Cntry(74, "191", "HRV", "HR", "Croatia    "));
            _countryByNumber.Add(75, new Cntry(75, "HUN", "348", "HU", "Hungary    "));
            _countryByNumber.Add(76, new Cntry(76, "348", "HUN", "HU", "Hungary    "));
            _countryByNumber.Add(77, new Cntry(77, "IND", "356", "IN", "India      "));
            _countryByNumber.Add(78, new Cntry(78, "356", "IND", "IN", "India      "));
            _countryByNumber.Add(79, new Cntry(79, "KOR", "410", "KR", "Korea, Republic of"));
            _countryByNumber.Add(80, new Cntry(80, "410", "KOR", "KR", "Korea, Republic of"));
            _countryByNumber.Add(81, new Cntry(81, "LTU", "440", "LT", "Lithuania  "));
            _countryByNumber.Add(82, new Cntry(82, "440", "LTU", "LT", "Lithuania  "));
            _countryByNumber.Add(83, new Cntry(83, "LVA", "428", "LV", "Latvia     "));
            _countryByNumber.Add(84, new Cntry(84, "428", "LVA", "LV", "Latvia     "));
            _countryByNumber.Add(85, new Cntry(85, "NOR", "578", "NO", "Norway     "));
            _countryByNumber.Add(86, new Cntry(86, "578", "NOR", "NO", "Norway     "));
            _countryByNumber.Add(87, new Cntry(87, "POL", "616", "PL", "Poland     "));
            _countryByNumber.Add(88, new Cntry(88, "616", "POL", "PL", "Poland     "));
            _countryByNumber.Add(89, new Cntry(89, "ROU", "642", "RO", "Romania    "));
            _countryByNumber.Add(90, new Cntry(90, "642", "ROU", "RO", "Romania    "));
            _countryByNumber.Add(91, new Cntry(91, "RUS", "643", "RU", "Russian Federation"));
            _countryByNumber.Add(92, new Cntry(92, "643", "RUS", "RU", "Russian Federation"));
            _countryByNumber.Add(93, new Cntry(93, "SVK", "703", "SK", "Slovakia   "));
            _countryByNumber.Add(94, new Cntry(94, "703", "SVK", "SK", "Slovakia   "));
            _countryByNumber.Add(95, new Cntry(95, "SVN", "705", "SI", "Slovenia   "));
            _countryByNumber.Add(96, new Cntry(96, "705", "SVN", "SI", "Slovenia   "));
            _countryByNumber.Add(97, new Cntry(97, "TUN", "788", "TN", "Tunisia    "));
            _countryByNumber.Add(98, new Cntry(98, "788", "TUN", "TN", "Tunisia    "));
            _countryByNumber.Add(99, new Cntry(99, "YUG", "891", "YU", "Yugoslavia "));
            _countryByNumber.Add(100, new Cntry(100, "891", "YUG", "YU", "Yugoslavia "));
            _countryByNumber.Add(101, new Cntry(101, "ZAF", "710", "ZA", "South Africa"));
            _countryByNumber.Add(102, new Cntry(102, "710", "ZAF", "ZA", "South Africa"));
            _countryByNumber.Add(103, new Cntry(103, "ZWE", "716", "ZW", "Zimbabwe   "));
            _countryByNumber.Add(104, new Cntry(104, "716", "ZWE", "ZW", "Zimbabwe   "));
            // The last six entries carry a three-digit code in both the S3 and N3 slots and "00"
            // as the two-letter code.
            _countryByNumber.Add(105, new Cntry(105, "900", "900", "00", "Dalton EID "));
            _countryByNumber.Add(106, new Cntry(106, "942", "942", "00", "Zee Tags Ltd"));
            _countryByNumber.Add(107, new Cntry(107, "949", "949", "00", "Y-Tex Corporation"));
            _countryByNumber.Add(108, new Cntry(108, "964", "964", "00", "Rumitah, S.L."));
            _countryByNumber.Add(109, new Cntry(109, "982", "982", "00", "Allflex    "));
            _countryByNumber.Add(110, new Cntry(110, "985", "985", "00", "Destron Fearing"));
            // The code table keys on S3. Because each pair swaps the alphabetic and numeric codes,
            // both forms become keys pointing to their own entries.
            _countryByCode = new Dictionary<string, Cntry>();
            foreach (KeyValuePair<int, Cntry> kvp in _countryByNumber)
            {
                // If two entries shared an S3 value, the first one added would be kept and later
                // ones skipped instead of throwing.
                if (!_countryByCode.ContainsKey(kvp.Value.S3))
                    _countryByCode.Add(kvp.Value.S3, kvp.Value);
            }

            // Always returns true; the caller overwrites this value before it matters.
            return true;
        }

        /// <summary>
        /// Decompress and split the AIN
        /// </summary>
        private bool AinDecompress(byte[] inputId, out string cowCountry, out string cowId)
        {
            // Same decode as AinDecompress2, plus one rule for a USA result. For example, country
            // "USA" with id "000123456789" becomes an empty country and id "123456789".
            bool retVal = this.AinDecompress2(inputId, out cowCountry, out cowId);

            // Convention to strip leading zeroes for USA
            if (cowCountry == "USA" && cowId.StartsWith("000"))
            {
                cowCountry = string.Empty;
                cowId = cowId.Substring(3, cowId.Length - 3);
            }

            return retVal;
        }

        /// <summary>
        /// Decodes an AIN byte sequence into a 15-character string, then splits it into a
        /// three-character country and the remaining id. The last significant byte picks the
        /// starting country. Bytes above 127 start a three-byte packed number. A byte from 1 to 31
        /// followed by a zero switches the country and left-pads the digits to 12. Other bytes are
        /// taken as characters. Any exception is swallowed and the method returns false.
        /// </summary>
        private bool AinDecompress2(byte[] inputId, out string cowCountry, out string cowId)
        {
            bool retVal = false;
            cowCountry = string.Empty;
            cowId = string.Empty;
            try
            {
                // Builds both tables on first use; a later call finds them set and skips this.
                if (this._countryByNumber == null || this._countryByCode == null)
                {
                    retVal = this.AinSetup();
                }

                // Ignores trailing zero bytes; index 0 is never trimmed, so orgLen is at least 1
                // for a non-empty input.
                int orgLen = inputId.Length;
                for (int i = inputId.Length - 1; i > 0; i--)
                {
                    if (inputId[i] == 0) orgLen--;
                    else break;
                }
                int decompresseValue = 0;
                byte[] bytearry = new byte[4];
                char[] charInput = new char[12];

                byte cowCountryByte = 1;
                string countryStr;

                // The last significant byte is the country number. A space (32) is mapped to 0,
                // which has no table entry, so it falls back to "USA" like any unknown number.
                if (((cowCountryByte = inputId[orgLen - 1]) == 32))
                    cowCountryByte = 0;
                if (_countryByNumber.ContainsKey(cowCountryByte)) countryStr = _countryByNumber[cowCountryByte].S3;
                else countryStr = "USA";

                // Runs up to, but not including, the country byte at orgLen - 1.
                for (int i = 0; i < orgLen - 1; i++)
                {
                    // A byte with the high bit set starts a three-byte big-endian number. The loop
                    // index moves past the first two bytes here, and the for loop steps past the
                    // third.
                    if (inputId[i] > 127)
                    {
                        int zeroCount = 0;

                        bytearry[3] = 0;
                        bytearry[2] = inputId[i++];
                        bytearry[1] = inputId[i++];
                        bytearry[0] = inputId[i];

                        // bytearry[0] holds the last input byte and [2] the first. BitConverter
                        // reads this as little-endian, giving b0*65536 + b1*256 + b2. For 0x80
                        // 0x30 0x39 that is 8400953.
                        decompresseValue = BitConverter.ToInt32(bytearry, 0);

                        // Removes the set high bit (0x800000). 8400953 - 8388608 = 12345.
                        decompresseValue = decompresseValue - 8388608;
                        // Bits 22, 21 and 20 are each a flag for one leading zero, tested from
                        // highest down. For 0xC0 0x00 0x07: 12582919 - 8388608 = 4194311, which
                        // exceeds 4194303, giving one zero and a remainder of 7.
                        if (decompresseValue > 4194303)
                        {
                            zeroCount++;
                            decompresseValue = decompresseValue - 4194304;
                        }

                        if (decompresseValue > 2097151)
                        {
                            zeroCount++;
                            decompresseValue = decompresseValue - 2097152;
                        }

                        if (decompresseValue > 1048575)
                        {
                            zeroCount++;
                            decompresseValue = decompresseValue - 1048576;
                        }

                        charInput = decompresseValue.ToString().ToCharArray();

                        // Pads the decimal value to at least three digits, so 7 becomes "007".
                        // With the flagged zero from the example above, "0007" is appended.
                        if (charInput.Length == 1)
                        {
                            charInput = string.Format("00{0}", decompresseValue.ToString()).ToCharArray();
                        }
                        else if (charInput.Length == 2)
                        {
                            charInput = string.Format("0{0}", decompresseValue.ToString()).ToCharArray();
                        }

                        // The flagged zeros go in front of the padded digits, then both are
                        // appended after the country code.
                        for (int j = 0; j < zeroCount; j++) countryStr += "0";

                        countryStr += new string(charInput);
                    }
                    else if (inputId[i] < 32 && inputId[i] > 0 && inputId[i + 1] == 0)
                    {
                        // Here a byte from 1 to 31 followed by a zero is read as a new country
                        // number that ends the data.
                        byte zero = 0;
                        // Writes zeros into the caller's own array from the next byte up to index
                        // 8. An input shorter than 9 bytes makes this write past its end and
                        // throws, which the catch turns into a false result.
                        for (int j = i + 1; j < 9; j++) inputId[j] = zero;

                        cowCountryByte = inputId[i];
                        // Left-pads the digits after the current country code to 12 characters.
                        // With "USA12345" (length 8), 15 - 8 = 7 zeros are taken, giving
                        // "000000012345". At 15 characters or more, everything after the first
                        // three is kept as is.
                        string newCowId = "000000000000";
                        int len = countryStr.Length;
                        if (len >= 15) newCowId = countryStr.Substring(3, countryStr.Length - 3);
                        else newCowId = newCowId.Substring(0, 15 - len) + countryStr.Substring(3);
                        if (_countryByNumber.ContainsKey(cowCountryByte)) countryStr = _countryByNumber[cowCountryByte].S3 + newCowId;
                        else countryStr = "USA" + newCowId;
                        // Setting orgLen to i + 1 makes the loop condition fail after this pass,
                        // so no later bytes are read.
                        orgLen = i + 1;

                    }
                    else
                    {
                        // A plain character as the first byte gets "000" inserted after the
                        // country code before the character is appended.
                        if (i == 0) countryStr = string.Concat(countryStr, "000");
                        countryStr += Convert.ToChar(inputId[i]);
                    }
                }

                // An over-long result is replaced by a fixed 15-character marker. That marker
                // splits into a blank country and a starred id.
                if (countryStr.Length > 15) countryStr = "   *********   ";
                int endpos = countryStr.Length;
                // Up to two trailing characters with codes below 20 are dropped from the length
                // used next.
                if (countryStr[endpos - 1] < 20) endpos--;
                if (countryStr[endpos - 1] < 20) endpos--;
                // A short result gets "000" inserted after the country code, cut to endpos. For
                // example, "USA" plus nine digits (length 12) becomes 15 characters long.
                if (endpos < 15) countryStr = countryStr.Substring(0, 3) + "000" + countryStr.Substring(3, endpos - 3);


                // The first three characters are the country and the rest is the id; the outputs
                // stay empty until this point.
                cowCountry = countryStr.Substring(0, 3);
                cowId = countryStr.Substring(3, countryStr.Length - 3);

                retVal = true;
            }
            catch (Exception)
            {
            }

            // False means an exception was swallowed; the out values are then whatever was
            // assigned before it.
            return retVal;
        }
    }

    /// <summary>
    /// Countries index
    /// </summary>
    public class Cntry
    {
        /// <summary>
        /// The parameter order (index, s3, numeric, s2, name) differs from the property order.
        /// AinSetup passes a numeric code as s3 for every even-numbered entry.
        /// </summary>
        public Cntry(int index, string s3, string numeric, string s2, string name)
        {
            this.Index = index;
            this.N3 = numeric;
            this.S2 = s2;
            this.S3 = s3;
            this.Name = name;
        }

        public int Index { get; set; }

        /// <summary>
        /// Holds whatever was passed as numeric, which for the even-numbered entries of the AIN
        /// table is the alphabetic code.
        /// </summary>
        public string N3 { get; set; }

        public string S2 { get; set; }

        /// <summary>
        /// The value AinDecompress2 reports as the country, and the key of the code table.
        /// </summary>
        public string S3 { get; set; }

        public string Name { get; set; }
    }

}
