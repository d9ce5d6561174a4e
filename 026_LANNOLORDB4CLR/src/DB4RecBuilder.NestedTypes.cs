/*
 * Holds DB4RecBuilder's nested helpers: a word tokenizer over one source file, field holders for
 * classes and fields, comparers that order those holders, and a parse-state enum. TokenParser
 * opens the file when built and hands out words with their columns through NextToken. It reports
 * the lines read through Line and keeps the file open until Dispose. Each line is masked first, so
 * comments and the insides of literals are blank while columns stay as in the file. ClassGenInfo
 * points to a ClassData through cd and holds its fields as FldGenInfo.
 */
namespace LANNOLOR.DB4CLR
{
    using System;
    using System.Collections;
    using System.IO;
    using System.Resources;

    public partial class DB4RecBuilder
    {
        #region Types
        /// <summary>
        /// Pairs a namespace name with a brace depth. Being a struct, it is copied when assigned or
        /// stored, so changing a copy leaves a stored entry as it was.
        /// </summary>
        private struct NameSpaces
        {
            internal int nBraceLevel;
            internal string strNamespace;

            internal NameSpaces(int nBraceLevel, string strNamespace)
            {
                this.nBraceLevel = nBraceLevel;
                this.strNamespace = strNamespace;
            }
        }

        private class TokenParser : IDisposable
        {
            #region Types
            /// <summary>
            /// A value type: ReadNextLine reuses a single wcp variable, and each ArrayList.Add
            /// boxes a separate copy, so later changes to wcp leave words already added untouched.
            /// </summary>
            private struct WordColPair
            {
                internal int  nCol;
                internal string strWord;

                internal WordColPair(int nCol, string strWord)
                {
                    this.nCol = nCol;
                    this.strWord = strWord;
                }
            }
            #endregion
            #region Fields

            // Members
            private StreamReader sr;
            /// <summary>
            /// Counts every line read, blank ones included, so it is the 1-based number of the last
            /// line read; a blank line followed by a line holding a word leaves it at 2.
            /// </summary>
            private int nLine;
            private string[] caWords;
            private int[] naWords; // columns
            private int nIndexNext;
            #endregion

            #region Constructor
            internal TokenParser(string strFile)
            {
                sr = new StreamReader(strFile);
            }
            #endregion

            #region Methods
            // reads the next non-blank line and splits it into words
            //  and their columns
            private string ReadNextLine()
            {
                string strLine;

                // Skips empty and whitespace-only lines (TrimStart removes every kind of
                // whitespace) while still counting them; null from ReadLine means end of file and
                // is passed on.
                do
                {
                    strLine = sr.ReadLine();
                    if(strLine == null)
                        return null;

                    ++nLine;
                }
                while(strLine.TrimStart().Length <= 0);

                // Splits on spaces and tabs only and records where each word starts; "  int x"
                // gives "int" at 2 and "x" at 6.
                ArrayList alWords = new ArrayList();
                bool bInWhite = true;
                WordColPair wcp = new WordColPair(0, string.Empty);
                int nPos;

                for(nPos = 0; nPos < strLine.Length; ++nPos)
                {
                    if(bInWhite)
                    {
                        if(strLine[nPos] != ' ' && strLine[nPos] != '\t')
                        {
                            wcp.nCol = nPos;
                            bInWhite = false;
                        }
                    }
                    else if(strLine[nPos] == ' ' || strLine[nPos] == '\t')
                    {
                        wcp.strWord = strLine.Substring(wcp.nCol, nPos - wcp.nCol);
                        alWords.Add(wcp);
                        bInWhite = true;
                    }
                }

                if(!bInWhite)
                {
                    wcp.strWord = strLine.Substring(wcp.nCol, strLine.Length - wcp.nCol);
                    alWords.Add(wcp);
                }

                caWords = new string[alWords.Count];
                naWords = new int[alWords.Count];

                for(nPos = 0; nPos < alWords.Count; ++nPos)
                {
                    WordColPair wcpWord = (WordColPair)alWords[nPos];
                    caWords[nPos] = wcpWord.strWord;
                    naWords[nPos] = wcpWord.nCol;
                }

                nIndexNext = 0;

                return strLine;
            }

            internal int Line
            {
                get
                {
                    return (nLine);
                }
            }

            // Hands out the next word found outside comments and string or char literals, with its
            // column. Returns true at end of input. A line holding the start or end marker of
            // generated code reports its line number in nGendLine or nEndGendLine (else -1).
            internal bool NextToken(out string strWord, out int nColumn, out int nGendLine, out int nEndGendLine)
            {
                strWord = null;
                nColumn = -1;
                nGendLine = nEndGendLine = -1;
                while(caWords == null || nIndexNext >= caWords.Length)
                {
                    string strLine = ReadNextLine();
                    if(strLine == null)
                        return true;
                    // Markers are searched in the raw line, so they are found inside comments too.
                    // Only lines read during this call count: the calls handing out the rest of a
                    // marker line's words give -1.
                    if(strLine.IndexOf("{DB4RecordTool Generated}") != -1)
                        nGendLine = nLine;
                    if(strLine.IndexOf("{DB4RecordTool End Generated}") != -1)
                        nEndGendLine = nLine;
                    MaskLine(strLine);
                }
                strWord = caWords[nIndexNext];
                nColumn = naWords[nIndexNext++];
                return false;
            }

            // True while inside a /* */ comment that began on an earlier line.
            private bool bInComment;

            // Blanks comments and the insides of literals out of the line, keeping every column,
            // and splits what is left into the word arrays again.
            private void MaskLine(string strLine)
            {
                // Works on a char copy and only ever writes spaces, so no column moves. For
                // example s = "a b"; // c becomes s = "   "; with the rest blank, giving the words
                // s at 0, = at 2, " at 4 and "; at 8.
                char[] ach = strLine.ToCharArray();
                char chQuote = '\0';
                for(int i = 0; i < ach.Length; i++)
                {
                    char chNext = i + 1 < ach.Length ? ach[i + 1] : '\0';
                    if(bInComment)
                    {
                        if(ach[i] == '*' && chNext == '/')
                        {
                            bInComment = false;
                            ach[i + 1] = ' ';
                        }
                        ach[i] = ' ';
                    }
                    else if(chQuote != '\0')
                    {
                        // Blanks a backslash together with the char after it, so an escaped quote
                        // does not end the literal; the opening and closing quotes stay.
                        if(ach[i] == '\\' && chNext != '\0')
                            ach[i] = ach[++i] = ' ';
                        else if(ach[i] == chQuote)
                            chQuote = '\0';
                        else
                            ach[i] = ' ';
                    }
                    else if(ach[i] == '/' && chNext == '/')
                    {
                        for(; i < ach.Length; i++)
                            ach[i] = ' ';
                    }
                    else if(ach[i] == '/' && chNext == '*')
                    {
                        bInComment = true;
                        ach[i] = ach[++i] = ' ';
                    }
                    else if(ach[i] == '"' || ach[i] == '\'')
                        chQuote = ach[i];
                }

                string strMasked = new string(ach);
                ArrayList alWords = new ArrayList(), alCols = new ArrayList();
                int nStart = -1;
                // Runs one step past the end, where i == ach.Length counts as blank, so a word
                // reaching the line's end is still closed; "int x;" gives "int" at 0 and "x;" at
                // 4.
                for(int i = 0; i <= ach.Length; i++)
                {
                    bool bWhite = i == ach.Length || ach[i] == ' ' || ach[i] == '\t';
                    if(!bWhite && nStart == -1)
                        nStart = i;
                    else if(bWhite && nStart != -1)
                    {
                        alWords.Add(strMasked.Substring(nStart, i - nStart));
                        alCols.Add(nStart);
                        nStart = -1;
                    }
                }
                caWords = (string[])alWords.ToArray(typeof(string));
                naWords = (int[])alCols.ToArray(typeof(int));
                nIndexNext = 0;
            }

            #endregion
            #region Dispose
            public void Dispose()
            {
                sr.Close();
            }
            #endregion

        }

        /// <summary>
        /// Plain holder of positions as line and column pairs; nGendLine and nEndGendLine start at
        /// -1, the value NextToken gives when it read no marker line.
        /// </summary>
        private class ClassData
        {
            internal string strName = null;
            internal string strNS = null;
            internal int nLine = 0;
            internal int nCol = 0;
            // Current end of class
            internal int nEndLine = 0;
            internal int nEndCol = 0;
            internal int nDeriveLine = 0;
            internal int nDeriveCol = 0;
            internal bool bDerives = false;
            internal int nGendLine = -1;
            internal int nEndGendLine = -1;
            internal int nBraceLevel = 0;
            internal bool bCloneable = false;
        }


        private class ClassGenInfo : IComparable
        {
            public int CompareTo(object obj)
            {
                ClassGenInfo cgi = obj as ClassGenInfo;

                if(cgi == null)
                    return 1;

                if(cd.nLine > cgi.cd.nLine)
                    return 1;

                if(cd.nLine == cgi.cd.nLine)
                    return 0;

                return -1;
            }

            internal DB4RecBuilder.ClassData cd = null;
            internal bool bPrevGend = false;
            /// <summary>
            /// These start at -1 rather than 0, so a value later set to 0 can be told from one
            /// never set.
            /// </summary>
            internal short nKeyLth = -1;
            internal short nVersion = 0;
            internal short nVersionFromPersisted = -1;
            internal short nKeyFlds = -1;
            internal short nExtraBytes = 50;
            internal string strRecName = null;
            internal short nFlds = -1;
            internal short nUnusedBitOffset = -1;
            internal byte uBits = 0;
            internal bool bIDB4Record = false;
            internal bool bIsCorrectType = false;
            internal bool bPostRead = false;
            internal short nRecLth = 0;
            internal bool bHaveBitFlds = false;
            internal short nNextIndex = 0;
            internal short nNextBitIndex = 0;
            internal FldGenInfo[] flds = null;
            internal bool bLegacy = false;
        }


        /// <summary>
        /// Orders by nIndex ascending, after nulls and then non-FldGenInfo arguments; a field still
        /// at the default nIndex of -1 sorts before index 0, and indexes 3 and 1 come out as 1, 3.
        /// </summary>
        internal class CompFldGenInfoOnFldIndex : IComparer
        {
            // implements IComparer
            public int Compare (object a, object b)
            {
                if(a == null && b == null)
                    return 0;

                if(a==null)
                    return -1;

                if(b==null)
                    return 1;

                FldGenInfo fgiA = a as FldGenInfo;
                FldGenInfo fgiB = b as FldGenInfo;

                if(fgiA == null && fgiB == null)
                    return 0;

                if(fgiA == null)
                    return -1;

                if(fgiB==null)
                    return 1;

                if(fgiA.nIndex < fgiB.nIndex)
                    return -1;
                if(fgiA.nIndex > fgiB.nIndex)
                    return 1;

                return 0;
            }
        }


        private class FldGenInfo : IComparable
        {
            /// <summary>
            /// Orders by nOffset ascending, so a field left at offset -1 sorts before offset 0.
            /// Null counts as smaller, and an argument of another type makes the cast throw
            /// InvalidCastException.
            /// </summary>
            public int CompareTo (object obj)
            {
                if(obj==null)
                    return 1;

                FldGenInfo fgi = (FldGenInfo)obj;

                if(nOffset < fgi.nOffset)
                    return -1;

                if(nOffset == fgi.nOffset)
                    return 0;

                return 1;
            }

            internal string strName = null;
            internal short nOffset = -1;
            internal short nLth = 0;
            internal short nDelVer = 0;

            internal DB4RecFldType type = DB4RecFldType.Byte;
            internal string strInitFunc = null;
            internal object oConst = null;
            internal string strTableColName = null;
            internal string strTableColCaption = null;
            internal string strPropType = null;
            internal bool bNoGenProp = false;
            internal short nKeyFld = 0;
            internal short nIndex = -1;
            internal short nBitIndex = -1;
            internal string[] saTrueVals = null;
            internal string[] saFalseVals = null;
            internal bool bMatchTrueVal = false;
            internal bool bMatchFalseVal = false;
            internal DB4Rec_EnumHashtable enumVals = null;
            internal string strEnumType = null;
            internal string strFullEnumType = null;
            internal string strEnumBaseType = null;
            internal string strSourceName = null;
            internal short nReps = 1;
        }


        private class FldFromAssembly : IComparable
        {
            /// <summary>
            /// Orders by nKeyFld ascending; a null or non-FldFromAssembly argument counts as
            /// smaller, and the default of -1 sorts before key 0.
            /// </summary>
            public int CompareTo(object obj)
            {
                FldFromAssembly ffa = obj as FldFromAssembly;

                if(ffa == null)
                    return 1;

                if(nKeyFld > ffa.nKeyFld)
                    return 1;

                if(nKeyFld == ffa.nKeyFld)
                    return 0;

                return -1;
            }

            internal DB4RecFldAttribute fldAttr = null;
            internal string strName = null;
            internal short nLen = -1;
            internal short nReps = 1;
            internal object oConst = null;
            internal string strInitFunc = null;
            internal string strTableName = null;
            internal string strTableCaption = null;
            internal short nKeyFld = -1;
            internal bool bMatchTrueValue = false;
            internal bool bMatchFalseValue = false;
            internal string[] astrTrueValues = null;
            internal string[] astrFalseValues = null;
            internal string strEnumType = null;
            internal string strFullEnumType = null;
            internal string strEnumBaseType = null;
            internal DB4Rec_EnumHashtable enumValues = null;
            internal bool bNoPropGen = false;
            internal string strPropType = null;
            internal string strSourceName = null;
        }


        private class BitStateEntry : IComparable
        {
            internal int nIndex;
            internal string strName;

            internal BitStateEntry(int nIndex, string strName)
            {
                this.nIndex = nIndex;
                this.strName = strName;
            }

            public int CompareTo(object obj)
            {
                if(obj == null)
                    return 1;

                BitStateEntry bse = (BitStateEntry)obj;

                if(nIndex > bse.nIndex)
                    return 1;

                if(nIndex == bse.nIndex)
                    return 0;

                return -1;
            }
        }


        private enum ParseState
        {
            NoClass = 0,
            ClassLookName = 1,
            ClassLookStartDer = 2,
            Class = 3,
            NoClassLookNameSpace = 4
        }

        #endregion

    }
}
