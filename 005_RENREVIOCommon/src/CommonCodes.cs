/*
 * Converts breed codes between a one-character form and two-letter abbreviations for cows and
 * goats, and defines a small entry type with paired comparisons. BreedCodeConvert fills six lookup
 * tables in its constructor. The byte overloads first repair the byte with BreedCodeFix and decode
 * it through EBCDIC code page 37, then follow the same path as the char overloads: letter case
 * sets regOrGrade, the upper-cased character is looked up, unknown characters pass through, and a
 * result holding a NUL becomes empty. The reverse converters go from two letters back to one
 * character through separate tables that do not always invert the forward ones. SelGuEntry holds
 * one entry's fields and compares entries on _ctl and _Date together.
 */
namespace RENREVIO.Common
{
    using System;
    using System.Collections.Generic;
	using System.Linq;
	using System.Text;

    public class BreedCodeConvert
    {
        /// <summary>
        /// Forward cow table, one character to two-letter code. Several codes have two keys, a
        /// punctuation one and a letter one ('&amp;' and 'E' both give "DL"), and both 'U' and
        /// space give a single space.
        /// </summary>
        private Dictionary<char, string> cowBreed = new Dictionary<char, string>();
        /// <summary>
        /// Forward goat table; 'B' and '{', 'D' and '|', 'S' and '}' share codes, and 'U' and space
        /// give two spaces, unlike the single space of the cow table.
        /// </summary>
        private Dictionary<char, string> goatBreed = new Dictionary<char, string>();
        /// <summary>
        /// Reverse cow table used by TwoToOneBreedCodeConverter. Where the forward table has two
        /// keys for a code it returns the punctuation one, so "DL" gives '&amp;', and its blank key
        /// is a single space.
        /// </summary>
        private Dictionary<string, char> cowBreed2 = new Dictionary<string, char>();
        /// <summary>
        /// Reverse goat table; shared codes return the brace or bar character, so "OH" gives '{',
        /// and its blank key is two spaces.
        /// </summary>
        private Dictionary<string, char> goatBreed2 = new Dictionary<string, char>();
        /// <summary>
        /// Reverse cow table used by AbbrevTwoToOneBreedCodeConverter. Unlike cowBreed2 it returns
        /// letters, so "DL" gives 'E'; it has none of the punctuation-only codes such as "SR", and
        /// two spaces give 'U'.
        /// </summary>
        private Dictionary<string, char> abbrevCowBreed = new Dictionary<string, char>();
        /// <summary>
        /// Goat counterpart of abbrevCowBreed: "OH" gives 'B' rather than '{', and two spaces give
        /// 'U'.
        /// </summary>
        private Dictionary<string, char> abbrevGoatBreed = new Dictionary<string, char>();
        /// <summary>
        /// Code page 37 is IBM EBCDIC (US/Canada); every byte overload decodes through it, so input
        /// bytes are read as EBCDIC, not ASCII.
        /// </summary>
        private Encoding ebcdic = Encoding.GetEncoding(37);

        public BreedCodeConvert()
        {
            // The tables belong to each instance and are filled once here; Dictionary.Add throws
            // on a repeated key, so a new entry must not reuse a key already in the same table.
            InitializeBreedDictionaries();
        }

        private void InitializeBreedDictionaries()
        {
            cowBreed.Add('H', "HO");
            cowBreed.Add('G', "GU");
            cowBreed.Add('J', "JE");
            cowBreed.Add('A', "AY");
            cowBreed.Add('B', "BS");
            cowBreed.Add('L', "LD");
            cowBreed.Add('M', "MS");
            cowBreed.Add('N', "NO");
            cowBreed.Add('R', "RE");
            cowBreed.Add('S', "SM");
            cowBreed.Add('W', "WW");
            cowBreed.Add('X', "XX");
            cowBreed.Add('!', "SR");
            cowBreed.Add('"', "AN");
            cowBreed.Add('#', "NR");
            cowBreed.Add('$', "MI");
            cowBreed.Add('%', "RD");
            cowBreed.Add('&', "DL");
            cowBreed.Add('\'', "RP");
            cowBreed.Add('(', "GV");
            cowBreed.Add(')', "MO");
            cowBreed.Add('*', "MR");
            cowBreed.Add('+', "TA");
            cowBreed.Add(',', "XB");
            cowBreed.Add('-', "XD");
            cowBreed.Add('.', "PS");
            cowBreed.Add('<', "BR");
            cowBreed.Add('>', "TL");
            cowBreed.Add('E', "DL");
            cowBreed.Add('D', "RD");
            cowBreed.Add('P', "RP");
            cowBreed.Add('V', "GV");
            cowBreed.Add('U', " ");
            cowBreed.Add(' ', " ");

            goatBreed.Add('A', "AI");
            goatBreed.Add('E', "EX");
            goatBreed.Add('L', "LN");
            goatBreed.Add('N', "NU");
            goatBreed.Add('P', "PY");
            goatBreed.Add('T', "TO");
            goatBreed.Add('C', "CC");
            goatBreed.Add('X', "XX");
            goatBreed.Add('B', "OH");
            goatBreed.Add('D', "ND");
            goatBreed.Add('S', "EN");
            goatBreed.Add('{', "OH");
            goatBreed.Add('|', "ND");
            goatBreed.Add('}', "EN");
            goatBreed.Add('U', "  ");
            goatBreed.Add(' ', "  ");

            cowBreed2.Add("HO", 'H');
            cowBreed2.Add("GU", 'G');
            cowBreed2.Add("JE", 'J');
            cowBreed2.Add("AY", 'A');
            cowBreed2.Add("BS", 'B');
            cowBreed2.Add("LD", 'L');
            cowBreed2.Add("MS", 'M');
            cowBreed2.Add("NO", 'N');
            cowBreed2.Add("RE", 'R');
            cowBreed2.Add("SM", 'S');
            cowBreed2.Add("WW", 'W');
            cowBreed2.Add("XX", 'X');
            cowBreed2.Add("SR", '!');
            cowBreed2.Add("AN", '"');
            cowBreed2.Add("NR", '#');
            cowBreed2.Add("MI", '$');
            cowBreed2.Add("RD", '%');
            cowBreed2.Add("DL", '&');
            cowBreed2.Add("RP", '\'');
            cowBreed2.Add("GV", '(');
            cowBreed2.Add("MO", ')');
            cowBreed2.Add("MR", '*');
            cowBreed2.Add("TA", '+');
            cowBreed2.Add("XB", ',');
            cowBreed2.Add("XD", '-');
            cowBreed2.Add("PS", '.');
            cowBreed2.Add("BR", '<');
            cowBreed2.Add("TL", '>');
            cowBreed2.Add(" ", ' ');

            goatBreed2.Add("AI", 'A');
            goatBreed2.Add("EX", 'E');
            goatBreed2.Add("LN", 'L');
            goatBreed2.Add("NU", 'N');
            goatBreed2.Add("PY", 'P');
            goatBreed2.Add("TO", 'T');
            goatBreed2.Add("CC", 'C');
            goatBreed2.Add("XX", 'X');
            goatBreed2.Add("OH", '{');
            goatBreed2.Add("ND", '|');
            goatBreed2.Add("EN", '}');
            goatBreed2.Add("  ", ' ');

            abbrevCowBreed.Add("HO", 'H');
            abbrevCowBreed.Add("GU", 'G');
            abbrevCowBreed.Add("JE", 'J');
            abbrevCowBreed.Add("AY", 'A');
            abbrevCowBreed.Add("BS", 'B');
            abbrevCowBreed.Add("LD", 'L');
            abbrevCowBreed.Add("MS", 'M');
            abbrevCowBreed.Add("NO", 'N');
            abbrevCowBreed.Add("RE", 'R');
            abbrevCowBreed.Add("SM", 'S');
            abbrevCowBreed.Add("WW", 'W');
            abbrevCowBreed.Add("XX", 'X');
            abbrevCowBreed.Add("DL", 'E');
            abbrevCowBreed.Add("RD", 'D');
            abbrevCowBreed.Add("RP", 'P');
            abbrevCowBreed.Add("GV", 'V');
            abbrevCowBreed.Add("  ", 'U');

            abbrevGoatBreed.Add("AI", 'A');
            abbrevGoatBreed.Add("EX", 'E');
            abbrevGoatBreed.Add("LN", 'L');
            abbrevGoatBreed.Add("NU", 'N');
            abbrevGoatBreed.Add("PY", 'P');
            abbrevGoatBreed.Add("TO", 'T');
            abbrevGoatBreed.Add("CC", 'C');
            abbrevGoatBreed.Add("XX", 'X');
            abbrevGoatBreed.Add("OH", 'B');
            abbrevGoatBreed.Add("ND", 'D');
            abbrevGoatBreed.Add("EN", 'S');
            abbrevGoatBreed.Add("  ", 'U');

        }

        /// <summary>
        /// Returns 0x00 and the listed punctuation bytes as they are, and sets the high bit of any
        /// other byte below 0x80. So 0x41 becomes 0xC1, which code page 37 decodes as 'A', and 0x08
        /// becomes 0x88, a lowercase 'h'. Bytes at or above 0x80 pass through unchanged.
        /// </summary>
        private byte BreedCodeFix(byte b)
        {
            // Only low bytes can be exempt; the listed ones are the punctuation keys used by the
            // cow table and the goat '|', plus NUL.
            if (b < 0x80)
            {
                switch (b)
                {
                    case 0x00:      //   null
                    case 0x4F:      //  | 
                    case 0x5A:      //  !
                    case 0x7F:      //  "
                    case 0x7B:      //  #
                    case 0x5B:      //  $
                    case 0x6C:      //  %
                    case 0x50:      //  &
                    case 0x7D:      //  '
                    case 0x4D:      //  (
                    case 0x5D:      //  )
                    case 0x5C:      //  *
                    case 0x4E:      //  +
                    case 0x6B:      //  ,
                    case 0x60:      //  -
                    case 0x4B:      //  .
                    case 0x4C:      //  <
                    case 0x6E:      //  >

                        return b;
                }
            }

            int hiBit = (b & 0x80);

            if (hiBit == 0)
            {
                b |= 0x80;
            }

            return b;

        }

        /// <summary>
        /// Byte form of the cow conversion. Example: byte 0x08 is repaired to 0x88, decodes to 'h',
        /// sets regOrGrade to ' ' because it is lowercase, and returns "HO".
        /// </summary>
        public string CowBreedCodeConverter(byte inputBreedCode, out char regOrGrade)
        {
            byte correctedBreedCode = BreedCodeFix(inputBreedCode);

            string outputCowBreedCode = string.Empty;

            byte[] strByte = new byte[1];
            strByte[0] = correctedBreedCode;

            string asciiString = ebcdic.GetString(strByte, 0, strByte.Length);

            char ascBreed = asciiString[0];

            // Only an uppercase letter sets 'R'; lowercase letters, punctuation codes, digits and
            // NUL all give a blank.
            if (char.IsUpper(ascBreed))
            {
                regOrGrade = 'R';
            }
            else
            {
                regOrGrade = ' ';
            }

            // Upper-casing after the flag is taken lets 'h' and 'H' share the entry "HO";
            // punctuation is unchanged by it.
            ascBreed = char.ToUpper(ascBreed);

            // Characters with no entry come back as themselves, e.g. 'Z' gives "Z".
            if (!cowBreed.ContainsKey(ascBreed))
            {
                outputCowBreedCode = ascBreed.ToString();
            }
            else
            {
                outputCowBreedCode = cowBreed[ascBreed];
            }

            // A 0x00 byte survives BreedCodeFix, decodes to NUL and has no entry, so it would come
            // back as "\0"; this turns it into an empty string.
            if (outputCowBreedCode.Contains("\0"))
            {
                outputCowBreedCode = string.Empty;
            }

            return outputCowBreedCode;
        }

        /// <summary>
        /// Same rules as the byte overload for a character already decoded; there is no
        /// BreedCodeFix step, so the character is used as given.
        /// </summary>
        public string CowBreedCodeConverter(char inputBreed, out char regOrGrade)
        {
            string outputCowBreedCode = string.Empty;

            if (char.IsUpper(inputBreed))
            {
                regOrGrade = 'R';
            }
            else
            {
                regOrGrade = ' ';
            }

            inputBreed = char.ToUpper(inputBreed);

            if (!cowBreed.ContainsKey(inputBreed))
            {
                outputCowBreedCode = inputBreed.ToString();
            }
            else
            {
                outputCowBreedCode = cowBreed[inputBreed];
            }

            if (outputCowBreedCode.Contains("\0"))
            {
                outputCowBreedCode = string.Empty;
            }

            return outputCowBreedCode;
        }

        /// <summary>
        /// Species-aware byte form. The breed byte is repaired but the species byte is decoded as
        /// it is, so it must already be EBCDIC 'C' (0xC3) or 'G' (0xC7) to select a table.
        /// </summary>
        public string BreedCodeConverter(byte inputBreedCode, byte speciesCd, out char regOrGrade)
        {
            byte correctedBreedCode = BreedCodeFix(inputBreedCode);

            string outputBreedCode = string.Empty;

            byte[] strByte = new byte[2];
            strByte[0] = correctedBreedCode;
            strByte[1] = speciesCd;

            string asciiString = ebcdic.GetString(strByte, 0, strByte.Length);

            char ascBreed = asciiString[0];
            char ascSpecies = asciiString[1];

            if (char.IsUpper(ascBreed))
            {
                regOrGrade = 'R';
            }
            else
            {
                regOrGrade = ' ';
            }

            ascBreed = char.ToUpper(ascBreed);

            // 'C' uses the cow table and 'G' the goat table; any other species, including
            // lowercase 'c', returns the upper-cased breed character alone.
            switch (ascSpecies)
            {
                case 'C':
                    if (!cowBreed.ContainsKey(ascBreed))
                    {
                        outputBreedCode = ascBreed.ToString();
                    }
                    else
                    {
                        outputBreedCode = cowBreed[ascBreed];
                    }
                    break;
                case 'G':
                    if (!goatBreed.ContainsKey(ascBreed))
                    {
                        outputBreedCode = ascBreed.ToString();
                    }
                    else
                    {
                        outputBreedCode = goatBreed[ascBreed];
                    }
                    break;
                default:
                    outputBreedCode = ascBreed.ToString();
                    break;
            }

            if (outputBreedCode.Contains("\0"))
            {
                outputBreedCode = string.Empty;
            }

            return outputBreedCode;
        }

        /// <summary>
        /// Char form of the species conversion with the same steps and no decoding; e.g. ('l', 'G')
        /// gives "LN" with regOrGrade ' '.
        /// </summary>
        public string BreedCodeConverter(char inputBreed, char species, out char regOrGrade)
        {
            string outputBreedCode = string.Empty;

            if (char.IsUpper(inputBreed))
            {
                regOrGrade = 'R';
            }
            else
            {
                regOrGrade = ' ';
            }

            inputBreed = char.ToUpper(inputBreed);

            switch (species)
            {
                case 'C':
                    if (!cowBreed.ContainsKey(inputBreed))
                    {
                        outputBreedCode = inputBreed.ToString();
                    }
                    else
                    {
                        outputBreedCode = cowBreed[inputBreed];
                    }
                    break;
                case 'G':
                    if (!goatBreed.ContainsKey(inputBreed))
                    {
                        outputBreedCode = inputBreed.ToString();
                    }
                    else
                    {
                        outputBreedCode = goatBreed[inputBreed];
                    }
                    break;
                default:
                    outputBreedCode = inputBreed.ToString();
                    break;
            }

            if (outputBreedCode.Contains("\0"))
            {
                outputBreedCode = string.Empty;
            }

            return outputBreedCode;

        }

        /// <summary>
        /// Reverse lookup for species 'C' or 'G'; an unknown code or any other species returns a
        /// blank, and a null code throws from ContainsKey. Example: ("RD", 'C') gives '%', not 'D'.
        /// </summary>
        public char TwoToOneBreedCodeConverter(string inputTwoDigitBreed, char species)
        {
            switch (species)
            {
                case 'C':
                    if (!cowBreed2.ContainsKey(inputTwoDigitBreed))
                    {
                        return ' ';
                    }
                    else
                    {
                        return cowBreed2[inputTwoDigitBreed];
                    }
                case 'G':
                    if (!goatBreed2.ContainsKey(inputTwoDigitBreed))
                    {
                        return ' ';
                    }
                    else
                    {
                        return goatBreed2[inputTwoDigitBreed];
                    }
            }

            return ' ';

        }

        /// <summary>
        /// Tries the cow abbreviation table first and the goat table second, and returns the input
        /// unchanged when neither has it: "DL" gives "E", "OH" gives "B", and "SR" comes back as
        /// "SR".
        /// </summary>
        public string AbbrevTwoToOneBreedCodeConverter(string inputTwoDigitBreed)
        {
            if (!abbrevCowBreed.ContainsKey(inputTwoDigitBreed))
            {
                if (!abbrevGoatBreed.ContainsKey(inputTwoDigitBreed))
                {
                    return inputTwoDigitBreed;
                }
                else
                {
                    return abbrevGoatBreed[inputTwoDigitBreed].ToString();
                }
            }
            else
            {
                return abbrevCowBreed[inputTwoDigitBreed].ToString();
            }
        }
    }

    /// <summary>
    /// Holds one entry's control number, three status-like characters, data text, day number and
    /// herd; only herd can be changed through a property, the rest only through the internal
    /// fields.
    /// </summary>
    public class SelGuEntry
    {
        internal int _ctl;
        internal char _hfr;
        internal char _hid;
        internal char _Status;
        internal string _sData;
        internal int _Date;
        private int _Herd;

        /// <summary>
        /// _ctl stays 0 and the three character fields stay '\0'.
        /// </summary>
        public SelGuEntry()
        {
            _sData = "";
            _Date = 0;
            _Herd = 0;
        }
        public SelGuEntry(int HerdNum, char Hfr, int Ctl, char HerdId, char Status, string Data, int Date)
        {
            _Herd = HerdNum;
            _hfr = Hfr;
            _ctl = Ctl;
            _hid = HerdId;
            _Status = Status;
            _sData = Data;
            _Date = Date;
        }
        /// <summary>
        /// An entry counts as less only when both its _ctl and its _Date are smaller. Entries that
        /// differ in only one of these are neither less nor greater, so do not use them for sorting.
        /// </summary>
        public static bool operator<(SelGuEntry S, SelGuEntry S1)
        {
            // Both operands are dereferenced, so a null on either side throws
            // NullReferenceException.
            if (S._ctl < S1._ctl)
            {
                if (S._Date < S1._Date)
                    return true;
                else
                    return false;
            }
            else
                return false;

        }
        /// <summary>
        /// Mirror of operator&lt;: true only when both _ctl and _Date are larger, so both operators
        /// can be false for the same pair.
        /// </summary>
        public static bool operator >(SelGuEntry S, SelGuEntry S1)
        {
            if (S._ctl > S1._ctl)
            {
                if (S._Date > S1._Date)
                    return true;
                else
                    return false;
            }
            else
                return false;
        }
        public int herd { get { return _Herd; } set { _Herd = value; } }
        public int ctl { get { return _ctl; } }
        public char hfr { get { return _hfr; } }
        public char hid { get { return _hid; } }
        public char Status { get { return _Status; } }
        public string sData { get { return _sData; } }
        public int Date { get { return _Date; } }
    }
}
