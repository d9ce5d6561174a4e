/*
 * Describes the fixed binary layout of the UCalv record in two forms that must agree: persistence
 * attributes on the field and the static _DB4Rec_Flds array of DB4Fld descriptors. Both list the
 * same fields in the same order, each with a byte offset, a byte length, an init routine, a name
 * and a CLR type. Fields sit back to back with no gaps, so each offset equals the previous offset
 * plus its length, from 0 up to the two-byte field at 229, which ends the record at byte 231.
 * Numeric fields start as zero, string fields start blank, and RecId starts as the constant byte
 * 11.
 */
using System;
using LANNOLOR.DB4CLR;

namespace RENREVIO.Common.Dpw.Upd
{
  public partial class UCalv : IDB4Record, ICloneable
  {
    #region Record definition
    /// <summary>
    /// Each field attribute below must match its array entry in order, offset and length, and their
    /// indices run 0 to 85 without skipping. Adding or resizing a field means changing every later
    /// offset in both lists. For example, widening cOldSire at 124 from 9 to 10 bytes moves
    /// cOldTechdNo from 133 to 134 and pushes the end of the record from 231 to 232. The array's
    /// last argument repeats the field length, for example 9 for the sire and calf ID strings and 4
    /// for Int32 fields, so it must change along with the offsets.
    /// </summary>
    [DB4RecordPersistRecInfo(13, 1, 4, 50, "UCalv", 86, true   )]
    [DB4RecordPersistFldInfo(  0,     1,     0, "LANNOLOR.DB4CLR.DB4.InitConstByte", DB4RecFldType.Sbyte, 11, 
                                            "RecId",  "RecId", "System.Byte", "RecId" , false , 1, false, false, 0, "", "", "", "", "", "", 1)]
    [DB4RecordPersistFldInfo(  1,     4,     0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Ulong, typeof(DB4RecordNullPlaceHolder), 
                                            "lHerd",  "lHerd", "System.Int32", "lHerd" , false , 2, false, false, 1, "", "", "", "", "", "", 1)]
    [DB4RecordPersistFldInfo(  5,     4,     0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Ulong, typeof(DB4RecordNullPlaceHolder), 
                                            "lDate",  "lDate", "System.Int32", "lDate" , false , 3, false, false, 2, "", "", "", "", "", "", 1)]
    [DB4RecordPersistFldInfo(  9,     4,     0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Ulong, typeof(DB4RecordNullPlaceHolder), 
                                            "lTime",  "lTime", "System.Int32", "lTime" , false , 4, false, false, 3, "", "", "", "", "", "", 1)]
    [DB4RecordPersistFldInfo( 13,     1,     0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Sbyte, typeof(DB4RecordNullPlaceHolder), 
                                            "bVers",  "bVers", "System.Byte", "bVers" , false , 0, false, false, 4, "", "", "", "", "", "", 1)]
    [DB4RecordPersistFldInfo( 14,     1,     0, "LANNOLOR.DB4CLR.DB4.InitBlankASCIIString", DB4RecFldType.StringLong, typeof(DB4RecordNullPlaceHolder), 
                                            "cHfr",  "cHfr", "System.String", "cHfr" , false , 0, false, false, 5, "", "", "", "", "", "", 1)]
    [DB4RecordPersistFldInfo( 15,     4,     0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Slong, typeof(DB4RecordNullPlaceHolder), 
                                            "lCtl",  "lCtl", "System.Int32", "lCtl" , false , 0, false, false, 6, "", "", "", "", "", "", 1)]
    [DB4RecordPersistFldInfo( 19,     1,     0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Sbyte, typeof(DB4RecordNullPlaceHolder), 
                                            "bSeq",  "bSeq", "System.Byte", "bSeq" , false , 0, false, false, 7, "", "", "", "", "", "", 1)]
    [DB4RecordPersistFldInfo( 20,     1,     0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Sbyte, typeof(DB4RecordNullPlaceHolder), 
                                            "bTlr",  "bTlr", "System.Byte", "bTlr" , false , 0, false, false, 8, "", "", "", "", "", "", 1)]
    [DB4RecordPersistFldInfo( 21,     2,     0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Sint, typeof(DB4RecordNullPlaceHolder), 
                                            "Emp",  "Emp", "System.Int16", "Emp" , false , 0, false, false, 9, "", "", "", "", "", "", 1)]
    [DB4RecordPersistFldInfo( 23,     1,     0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Sbyte, typeof(DB4RecordNullPlaceHolder), 
                                            "bExt",  "bExt", "System.Byte", "bExt" , false , 0, false, false, 10, "", "", "", "", "", "", 1)]
    [DB4RecordPersistFldInfo( 24,     1,     0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Sbyte, typeof(DB4RecordNullPlaceHolder), 
                                            "bType",  "bType", "System.Byte", "bType" , false , 0, false, false, 11, "", "", "", "", "", "", 1)]
    [DB4RecordPersistFldInfo( 25,     1,     0, "LANNOLOR.DB4CLR.DB4.InitBlankASCIIString", DB4RecFldType.StringLong, typeof(DB4RecordNullPlaceHolder), 
                                            "bOldPcar",  "bOldPcar", "System.String", "bOldPcar" , false , 0, false, false, 12, "", "", "", "", "", "", 1)]
    [DB4RecordPersistFldInfo( 26,     1,     0, "LANNOLOR.DB4CLR.DB4.InitBlankASCIIString", DB4RecFldType.StringLong, typeof(DB4RecordNullPlaceHolder), 
                                            "cOldTcar",  "cOldTcar", "System.String", "cOldTcar" , false , 0, false, false, 13, "", "", "", "", "", "", 1)]
    [DB4RecordPersistFldInfo( 27,     2,     0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Sint, typeof(DB4RecordNullPlaceHolder), 
                                            "iLastDotMilk",  "iLastDotMilk", "System.Int16", "iLastDotMilk" , false , 0, false, false, 14, "", "", "", "", "", "", 1)]
    [DB4RecordPersistFldInfo( 29,     2,     0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Sint, typeof(DB4RecordNullPlaceHolder), 
                                            "iLastDotFat",  "iLastDotFat", "System.Int16", "iLastDotFat" , false , 0, false, false, 15, "", "", "", "", "", "", 1)]
    [DB4RecordPersistFldInfo( 31,     2,     0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Sint, typeof(DB4RecordNullPlaceHolder), 
                                            "iLDotSnf",  "iLDotSnf", "System.Int16", "iLDotSnf" , false , 0, false, false, 16, "", "", "", "", "", "", 1)]
    [DB4RecordPersistFldInfo( 33,     1,     0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Sbyte, typeof(DB4RecordNullPlaceHolder), 
                                            "bLDotPercFat",  "bLDotPercFat", "System.Byte", "bLDotPercFat" , false , 0, false, false, 17, "", "", "", "", "", "", 1)]
    [DB4RecordPersistFldInfo( 34,     1,     0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Sbyte, typeof(DB4RecordNullPlaceHolder), 
                                            "bLDotPercProSnf",  "bLDotPercProSnf", "System.Byte", "bLDotPercProSnf" , false , 0, false, false, 18, "", "", "", "", "", "", 1)]
    [DB4RecordPersistFldInfo( 35,     2,     0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Sint, typeof(DB4RecordNullPlaceHolder), 
                                            "iLDotFcm",  "iLDotFcm", "System.Int16", "iLDotFcm" , false , 0, false, false, 19, "", "", "", "", "", "", 1)]
    [DB4RecordPersistFldInfo( 37,     2,     0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Sint, typeof(DB4RecordNullPlaceHolder), 
                                            "iLDotScm",  "iLDotScm", "System.Int16", "iLDotScm" , false , 0, false, false, 20, "", "", "", "", "", "", 1)]
    [DB4RecordPersistFldInfo( 39,     2,     0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Sint, typeof(DB4RecordNullPlaceHolder), 
                                            "iLDotScc",  "iLDotScc", "System.Int16", "iLDotScc" , false , 0, false, false, 21, "", "", "", "", "", "", 1)]
    [DB4RecordPersistFldInfo( 41,     1,     0, "LANNOLOR.DB4CLR.DB4.InitBlankASCIIString", DB4RecFldType.StringLong, typeof(DB4RecordNullPlaceHolder), 
                                            "cLDotScs",  "cLDotScs", "System.String", "cLDotScs" , false , 0, false, false, 22, "", "", "", "", "", "", 1)]
    [DB4RecordPersistFldInfo( 42,     2,     0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Sint, typeof(DB4RecordNullPlaceHolder), 
                                            "iLDotValOfProd",  "iLDotValOfProd", "System.Int16", "iLDotValOfProd" , false , 0, false, false, 23, "", "", "", "", "", "", 1)]
    [DB4RecordPersistFldInfo( 44,     2,     0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Sint, typeof(DB4RecordNullPlaceHolder), 
                                            "iPrevDotMilk",  "iPrevDotMilk", "System.Int16", "iPrevDotMilk" , false , 0, false, false, 24, "", "", "", "", "", "", 1)]
    [DB4RecordPersistFldInfo( 46,     2,     0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Sint, typeof(DB4RecordNullPlaceHolder), 
                                            "iPrevDotFat",  "iPrevDotFat", "System.Int16", "iPrevDotFat" , false , 0, false, false, 25, "", "", "", "", "", "", 1)]
    [DB4RecordPersistFldInfo( 48,     2,     0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Sint, typeof(DB4RecordNullPlaceHolder), 
                                            "iPrevDotSnf",  "iPrevDotSnf", "System.Int16", "iPrevDotSnf" , false , 0, false, false, 26, "", "", "", "", "", "", 1)]
    [DB4RecordPersistFldInfo( 50,     1,     0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Sbyte, typeof(DB4RecordNullPlaceHolder), 
                                            "bPrevDotPFat",  "bPrevDotPFat", "System.Byte", "bPrevDotPFat" , false , 0, false, false, 27, "", "", "", "", "", "", 1)]
    [DB4RecordPersistFldInfo( 51,     1,     0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Sbyte, typeof(DB4RecordNullPlaceHolder), 
                                            "bPrevDotPProSnf",  "bPrevDotPProSnf", "System.Byte", "bPrevDotPProSnf" , false , 0, false, false, 28, "", "", "", "", "", "", 1)]
    [DB4RecordPersistFldInfo( 52,     2,     0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Sint, typeof(DB4RecordNullPlaceHolder), 
                                            "iPrevDotFcm",  "iPrevDotFcm", "System.Int16", "iPrevDotFcm" , false , 0, false, false, 29, "", "", "", "", "", "", 1)]
    [DB4RecordPersistFldInfo( 54,     2,     0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Sint, typeof(DB4RecordNullPlaceHolder), 
                                            "iPrevDotScm",  "iPrevDotScm", "System.Int16", "iPrevDotScm" , false , 0, false, false, 30, "", "", "", "", "", "", 1)]
    [DB4RecordPersistFldInfo( 56,     2,     0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Sint, typeof(DB4RecordNullPlaceHolder), 
                                            "iPrevDotScc",  "iPrevDotScc", "System.Int16", "iPrevDotScc" , false , 0, false, false, 31, "", "", "", "", "", "", 1)]
    [DB4RecordPersistFldInfo( 58,     1,     0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Sbyte, typeof(DB4RecordNullPlaceHolder), 
                                            "bPrevDotScs",  "bPrevDotScs", "System.Byte", "bPrevDotScs" , false , 0, false, false, 32, "", "", "", "", "", "", 1)]
    [DB4RecordPersistFldInfo( 59,     2,     0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Sint, typeof(DB4RecordNullPlaceHolder), 
                                            "iPrevDotValProd",  "iPrevDotValProd", "System.Int16", "iPrevDotValProd" , false , 0, false, false, 33, "", "", "", "", "", "", 1)]
    [DB4RecordPersistFldInfo( 61,     2,     0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Sint, typeof(DB4RecordNullPlaceHolder), 
                                            "iServSirePDMilk",  "iServSirePDMilk", "System.Int16", "iServSirePDMilk" , false , 0, false, false, 34, "", "", "", "", "", "", 1)]
    [DB4RecordPersistFldInfo( 63,     2,     0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Sint, typeof(DB4RecordNullPlaceHolder), 
                                            "iServSirePDFat",  "iServSirePDFat", "System.Int16", "iServSirePDFat" , false , 0, false, false, 35, "", "", "", "", "", "", 1)]
    [DB4RecordPersistFldInfo( 65,     2,     0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Sint, typeof(DB4RecordNullPlaceHolder), 
                                            "iServSirePDPFat",  "iServSirePDPFat", "System.Int16", "iServSirePDPFat" , false , 0, false, false, 36, "", "", "", "", "", "", 1)]
    [DB4RecordPersistFldInfo( 67,     2,     0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Sint, typeof(DB4RecordNullPlaceHolder), 
                                            "iServSirePDProt",  "iServSirePDProt", "System.Int16", "iServSirePDProt" , false , 0, false, false, 37, "", "", "", "", "", "", 1)]
    [DB4RecordPersistFldInfo( 69,     2,     0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Sint, typeof(DB4RecordNullPlaceHolder), 
                                            "iServSirePDPProt",  "iServSirePDPProt", "System.Int16", "iServSirePDPProt" , false , 0, false, false, 38, "", "", "", "", "", "", 1)]
    [DB4RecordPersistFldInfo( 71,     2,     0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Sint, typeof(DB4RecordNullPlaceHolder), 
                                            "iServSirePDDollars",  "iServSirePDDollars", "System.Int16", "iServSirePDDollars" , false , 0, false, false, 39, "", "", "", "", "", "", 1)]
    [DB4RecordPersistFldInfo( 73,     1,     0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Sbyte, typeof(DB4RecordNullPlaceHolder), 
                                            "bServSireRepeat",  "bServSireRepeat", "System.Byte", "bServSireRepeat" , false , 0, false, false, 40, "", "", "", "", "", "", 1)]
    [DB4RecordPersistFldInfo( 74,     2,     0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Sint, typeof(DB4RecordNullPlaceHolder), 
                                            "iServSireEvalDate",  "iServSireEvalDate", "System.Int16", "iServSireEvalDate" , false , 0, false, false, 41, "", "", "", "", "", "", 1)]
    [DB4RecordPersistFldInfo( 76,     4,     0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Slong, typeof(DB4RecordNullPlaceHolder), 
                                            "lOldExt305Milk",  "lOldExt305Milk", "System.Int32", "lOldExt305Milk" , false , 0, false, false, 42, "", "", "", "", "", "", 1)]
    [DB4RecordPersistFldInfo( 80,     2,     0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Sint, typeof(DB4RecordNullPlaceHolder), 
                                            "iOldRelValMilk",  "iOldRelValMilk", "System.Int16", "iOldRelValMilk" , false , 0, false, false, 43, "", "", "", "", "", "", 1)]
    [DB4RecordPersistFldInfo( 82,     2,     0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Sint, typeof(DB4RecordNullPlaceHolder), 
                                            "iOldRelValFat",  "iOldRelValFat", "System.Int16", "iOldRelValFat" , false , 0, false, false, 44, "", "", "", "", "", "", 1)]
    [DB4RecordPersistFldInfo( 84,     1,     0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Sbyte, typeof(DB4RecordNullPlaceHolder), 
                                            "bOldRelValPercent",  "bOldRelValPercent", "System.Byte", "bOldRelValPercent" , false , 0, false, false, 45, "", "", "", "", "", "", 1)]
    [DB4RecordPersistFldInfo( 85,     2,     0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Sint, typeof(DB4RecordNullPlaceHolder), 
                                            "iOldLTDDays",  "iOldLTDDays", "System.Int16", "iOldLTDDays" , false , 0, false, false, 46, "", "", "", "", "", "", 1)]
    [DB4RecordPersistFldInfo( 87,     4,     0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Slong, typeof(DB4RecordNullPlaceHolder), 
                                            "lOldLTDMilk",  "lOldLTDMilk", "System.Int32", "lOldLTDMilk" , false , 0, false, false, 47, "", "", "", "", "", "", 1)]
    [DB4RecordPersistFldInfo( 91,     2,     0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Sint, typeof(DB4RecordNullPlaceHolder), 
                                            "iOldLTDFat",  "iOldLTDFat", "System.Int16", "iOldLTDFat" , false , 0, false, false, 48, "", "", "", "", "", "", 1)]
    [DB4RecordPersistFldInfo( 93,     2,     0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Sint, typeof(DB4RecordNullPlaceHolder), 
                                            "iOldLTDProtein",  "iOldLTDProtein", "System.Int16", "iOldLTDProtein" , false , 0, false, false, 49, "", "", "", "", "", "", 1)]
    [DB4RecordPersistFldInfo( 95,     2,     0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Sint, typeof(DB4RecordNullPlaceHolder), 
                                            "iOldLTDValue",  "iOldLTDValue", "System.Int16", "iOldLTDValue" , false , 0, false, false, 50, "", "", "", "", "", "", 1)]
    [DB4RecordPersistFldInfo( 97,     4,     0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Slong, typeof(DB4RecordNullPlaceHolder), 
                                            "l305MEMilk",  "l305MEMilk", "System.Int32", "l305MEMilk" , false , 0, false, false, 51, "", "", "", "", "", "", 1)]
    [DB4RecordPersistFldInfo(101,     2,     0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Sint, typeof(DB4RecordNullPlaceHolder), 
                                            "i305MEFat",  "i305MEFat", "System.Int16", "i305MEFat" , false , 0, false, false, 52, "", "", "", "", "", "", 1)]
    [DB4RecordPersistFldInfo(103,     2,     0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Sint, typeof(DB4RecordNullPlaceHolder), 
                                            "i305MEProtein",  "i305MEProtein", "System.Int16", "i305MEProtein" , false , 0, false, false, 53, "", "", "", "", "", "", 1)]
    [DB4RecordPersistFldInfo(105,     2,     0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Sint, typeof(DB4RecordNullPlaceHolder), 
                                            "iExt305Fat",  "iExt305Fat", "System.Int16", "iExt305Fat" , false , 0, false, false, 54, "", "", "", "", "", "", 1)]
    [DB4RecordPersistFldInfo(107,     2,     0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Sint, typeof(DB4RecordNullPlaceHolder), 
                                            "iExt305Protein",  "iExt305Protein", "System.Int16", "iExt305Protein" , false , 0, false, false, 55, "", "", "", "", "", "", 1)]
    [DB4RecordPersistFldInfo(109,     1,     0, "LANNOLOR.DB4CLR.DB4.InitBlankASCIIString", DB4RecFldType.StringLong, typeof(DB4RecordNullPlaceHolder), 
                                            "cSexOfCalf",  "cSexOfCalf", "System.String", "cSexOfCalf" , false , 0, false, false, 56, "", "", "", "", "", "", 1)]
    [DB4RecordPersistFldInfo(110,     4,     0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Slong, typeof(DB4RecordNullPlaceHolder), 
                                            "lDamOfCalfsCtrlNo",  "lDamOfCalfsCtrlNo", "System.Int32", "lDamOfCalfsCtrlNo" , false , 0, false, false, 57, "", "", "", "", "", "", 1)]
    [DB4RecordPersistFldInfo(114,     1,     0, "LANNOLOR.DB4CLR.DB4.InitBlankASCIIString", DB4RecFldType.StringLong, typeof(DB4RecordNullPlaceHolder), 
                                            "cOldStatus",  "cOldStatus", "System.String", "cOldStatus" , false , 0, false, false, 58, "", "", "", "", "", "", 1)]
    [DB4RecordPersistFldInfo(115,     4,     0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Slong, typeof(DB4RecordNullPlaceHolder), 
                                            "lOldCalvingDate",  "lOldCalvingDate", "System.Int32", "lOldCalvingDate" , false , 0, false, false, 59, "", "", "", "", "", "", 1)]
    [DB4RecordPersistFldInfo(119,     1,     0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Sbyte, typeof(DB4RecordNullPlaceHolder), 
                                            "bOldLactNumber",  "bOldLactNumber", "System.Byte", "bOldLactNumber" , false , 0, false, false, 60, "", "", "", "", "", "", 1)]
    [DB4RecordPersistFldInfo(120,     4,     0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Slong, typeof(DB4RecordNullPlaceHolder), 
                                            "lOldDateBred",  "lOldDateBred", "System.Int32", "lOldDateBred" , false , 0, false, false, 61, "", "", "", "", "", "", 1)]
    [DB4RecordPersistFldInfo(124,     9,     0, "LANNOLOR.DB4CLR.DB4.InitBlankASCIIString", DB4RecFldType.StringLong, typeof(DB4RecordNullPlaceHolder), 
                                            "cOldSire",  "cOldSire", "System.String", "cOldSire" , false , 0, false, false, 62, "", "", "", "", "", "", 1)]
    [DB4RecordPersistFldInfo(133,     1,     0, "LANNOLOR.DB4CLR.DB4.InitBlankASCIIString", DB4RecFldType.StringLong, typeof(DB4RecordNullPlaceHolder), 
                                            "cOldTechdNo",  "cOldTechdNo", "System.String", "cOldTechdNo" , false , 0, false, false, 63, "", "", "", "", "", "", 1)]
    [DB4RecordPersistFldInfo(134,     1,     0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Sbyte, typeof(DB4RecordNullPlaceHolder), 
                                            "bOldNoXBred",  "bOldNoXBred", "System.Byte", "bOldNoXBred" , false , 0, false, false, 64, "", "", "", "", "", "", 1)]
    [DB4RecordPersistFldInfo(135,     4,     0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Slong, typeof(DB4RecordNullPlaceHolder), 
                                            "lOldPregChkDate",  "lOldPregChkDate", "System.Int32", "lOldPregChkDate" , false , 0, false, false, 65, "", "", "", "", "", "", 1)]
    [DB4RecordPersistFldInfo(139,     1,     0, "LANNOLOR.DB4CLR.DB4.InitBlankASCIIString", DB4RecFldType.StringLong, typeof(DB4RecordNullPlaceHolder), 
                                            "cOldPregChkCode",  "cOldPregChkCode", "System.String", "cOldPregChkCode" , false , 0, false, false, 66, "", "", "", "", "", "", 1)]
    [DB4RecordPersistFldInfo(140,     4,     0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Slong, typeof(DB4RecordNullPlaceHolder), 
                                            "lOldOkToBrdDate",  "lOldOkToBrdDate", "System.Int32", "lOldOkToBrdDate" , false , 0, false, false, 67, "", "", "", "", "", "", 1)]
    [DB4RecordPersistFldInfo(144,     1,     0, "LANNOLOR.DB4CLR.DB4.InitBlankASCIIString", DB4RecFldType.StringLong, typeof(DB4RecordNullPlaceHolder), 
                                            "cOldOkToBrd",  "cOldOkToBrd", "System.String", "cOldOkToBrd" , false , 0, false, false, 68, "", "", "", "", "", "", 1)]
    [DB4RecordPersistFldInfo(145,     9,     0, "LANNOLOR.DB4CLR.DB4.InitBlankASCIIString", DB4RecFldType.StringLong, typeof(DB4RecordNullPlaceHolder), 
                                            "cOldCalfId",  "cOldCalfId", "System.String", "cOldCalfId" , false , 0, false, false, 69, "", "", "", "", "", "", 1)]
    [DB4RecordPersistFldInfo(154,     1,     0, "LANNOLOR.DB4CLR.DB4.InitBlankASCIIString", DB4RecFldType.StringLong, typeof(DB4RecordNullPlaceHolder), 
                                            "cOldCalfSex",  "cOldCalfSex", "System.String", "cOldCalfSex" , false , 0, false, false, 70, "", "", "", "", "", "", 1)]
    [DB4RecordPersistFldInfo(155,     9,     0, "LANNOLOR.DB4CLR.DB4.InitBlankASCIIString", DB4RecFldType.StringLong, typeof(DB4RecordNullPlaceHolder), 
                                            "cOldCalfSire",  "cOldCalfSire", "System.String", "cOldCalfSire" , false , 0, false, false, 71, "", "", "", "", "", "", 1)]
    [DB4RecordPersistFldInfo(164,     1,     0, "LANNOLOR.DB4CLR.DB4.InitBlankASCIIString", DB4RecFldType.StringLong, typeof(DB4RecordNullPlaceHolder), 
                                            "cOldCalfSireBrd",  "cOldCalfSireBrd", "System.String", "cOldCalfSireBrd" , false , 0, false, false, 72, "", "", "", "", "", "", 1)]
    [DB4RecordPersistFldInfo(165,     1,     0, "LANNOLOR.DB4CLR.DB4.InitBlankASCIIString", DB4RecFldType.StringLong, typeof(DB4RecordNullPlaceHolder), 
                                            "cNewStatus",  "cNewStatus", "System.String", "cNewStatus" , false , 0, false, false, 73, "", "", "", "", "", "", 1)]
    [DB4RecordPersistFldInfo(166,     4,     0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Slong, typeof(DB4RecordNullPlaceHolder), 
                                            "lNewCalvDate",  "lNewCalvDate", "System.Int32", "lNewCalvDate" , false , 0, false, false, 74, "", "", "", "", "", "", 1)]
    [DB4RecordPersistFldInfo(170,     9,     0, "LANNOLOR.DB4CLR.DB4.InitBlankASCIIString", DB4RecFldType.StringLong, typeof(DB4RecordNullPlaceHolder), 
                                            "cNewCalfID",  "cNewCalfID", "System.String", "cNewCalfID" , false , 0, false, false, 75, "", "", "", "", "", "", 1)]
    [DB4RecordPersistFldInfo(179,     1,     0, "LANNOLOR.DB4CLR.DB4.InitBlankASCIIString", DB4RecFldType.StringLong, typeof(DB4RecordNullPlaceHolder),
                                            "cNewCalfSex", "cNewCalfSex", "System.String", "cNewCalfSex", false, 0, false, false, 76, "", "", "", "", "", "", 1)]
    [DB4RecordPersistFldInfo(180, 9, 0, "LANNOLOR.DB4CLR.DB4.InitBlankASCIIString", DB4RecFldType.StringLong, typeof(DB4RecordNullPlaceHolder),
                                            "cNewCalfSire", "cNewCalfSire", "System.String", "cNewCalfSire", false, 0, false, false, 77, "", "", "", "", "", "", 1)]
    [DB4RecordPersistFldInfo(189, 1, 0, "LANNOLOR.DB4CLR.DB4.InitBlankASCIIString", DB4RecFldType.StringLong, typeof(DB4RecordNullPlaceHolder),
                                            "cNewCalfSireBrd", "cNewCalfSireBrd", "System.String", "cNewCalfSireBrd", false, 0, false, false, 78, "", "", "", "", "", "", 1)]
    [DB4RecordPersistFldInfo(190, 9, 0, "LANNOLOR.DB4CLR.DB4.InitBlankASCIIString", DB4RecFldType.StringLong, typeof(DB4RecordNullPlaceHolder),
                                            "cOldPlSire1", "cOldPlSire1", "System.String", "cOldPlSire1", false, 0, false, false, 79, "", "", "", "", "", "", 1)]
    [DB4RecordPersistFldInfo(199, 9, 0, "LANNOLOR.DB4CLR.DB4.InitBlankASCIIString", DB4RecFldType.StringLong, typeof(DB4RecordNullPlaceHolder),
                                            "cOldPlSire2", "cOldPlSire2", "System.String", "cOldPlSire2", false, 0, false, false, 80, "", "", "", "", "", "", 1)]
    [DB4RecordPersistFldInfo(208, 9, 0, "LANNOLOR.DB4CLR.DB4.InitBlankASCIIString", DB4RecFldType.StringLong, typeof(DB4RecordNullPlaceHolder),
                                            "cNewPlSire1", "cNewPlSire1", "System.String", "cNewPlSire1", false, 0, false, false, 81, "", "", "", "", "", "", 1)]
    [DB4RecordPersistFldInfo(217, 9, 0, "LANNOLOR.DB4CLR.DB4.InitBlankASCIIString", DB4RecFldType.StringLong, typeof(DB4RecordNullPlaceHolder),
                                            "cNewPlSire2", "cNewPlSire2", "System.String", "cNewPlSire2", false, 0, false, false, 82, "", "", "", "", "", "", 1)]
    [DB4RecordPersistFldInfo(226, 1, 0, "LANNOLOR.DB4CLR.DB4.InitBlankASCIIString", DB4RecFldType.StringLong, typeof(DB4RecordNullPlaceHolder),
                                            "cNewTwinCalfSex", "cNewTwinCalfSex", "System.String", "cNewTwinCalfSex", false, 0, false, false, 83, "", "", "", "", "", "", 1)]
    [DB4RecordPersistFldInfo(227, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Sint, typeof(DB4RecordNullPlaceHolder),
                                            "iOldRelValPro", "iOldRelValPro", "System.Int16", "iOldRelValPro", false, 0, false, false, 84, "", "", "", "", "", "", 1)]
    [DB4RecordPersistFldInfo(229, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Sint, typeof(DB4RecordNullPlaceHolder),
                                            "iOldRelValSnf", "iOldRelValSnf", "System.Int16", "iOldRelValSnf", false, 0, false, false, 85, "", "", "", "", "", "", 1)]
    private static DB4Fld[] _DB4Rec_Flds =
    {
      new DB4Fld(					      0, 1,                     0, 
        new Init(DB4.InitConstByte), (byte)11, "RecId", "RecId", typeof(byte), 0, 1, 1 ), 
      new DB4Fld(   1, 4, 0, 
        new Init(DB4.InitZero), null         , "lHerd", "lHerd", typeof(int), 0, 1, 4 ), 
      new DB4Fld(   5, 4, 0, 
        new Init(DB4.InitZero), null         , "lDate", "lDate", typeof(int), 0, 1, 4 ), 
      new DB4Fld(   9, 4, 0,  
        new Init(DB4.InitZero), null         , "lTime", "lTime", typeof(int), 0, 1, 4 ), 
      new DB4Fld(  13, 1, 0,  
        new Init(DB4.InitZero), null         , "bVers", "bVers", typeof(byte), 0, 1, 1 ), 
      new DB4Fld(  14, 1, 0,  
        new Init(DB4.InitBlankASCIIString), null , "cHfr", "cHfr", typeof(String), 0, 1, 1 ), 
      new DB4Fld(  15, 4, 0,  
        new Init(DB4.InitZero), null         , "lCtl", "lCtl", typeof(int), 0, 1, 4 ), 
      new DB4Fld(  19, 1, 0,  
        new Init(DB4.InitZero), null         , "bSeq", "bSeq", typeof(byte), 0, 1, 1 ), 
      new DB4Fld(  20, 1, 0,  
        new Init(DB4.InitZero), null         , "bTlr", "bTlr", typeof(byte), 0, 1, 1 ), 
      new DB4Fld(  21, 2, 0,  
        new Init(DB4.InitZero), null         , "Emp", "Emp", typeof(short), 0, 1, 2 ), 
      new DB4Fld(  23, 1, 0,  
        new Init(DB4.InitZero), null         , "bExt", "bExt", typeof(byte), 0, 1, 1 ), 
      new DB4Fld(  24, 1, 0,  
        new Init(DB4.InitZero), null         , "bType", "bType", typeof(byte), 0, 1, 1 ), 
      new DB4Fld(  25, 1, 0,  
        new Init(DB4.InitBlankASCIIString), null , "bOldPcar", "bOldPcar", typeof(String), 0, 1, 1 ), 
      new DB4Fld(  26, 1, 0,  
        new Init(DB4.InitBlankASCIIString), null , "cOldTcar", "cOldTcar", typeof(String), 0, 1, 1 ), 
      new DB4Fld(  27, 2, 0,  
        new Init(DB4.InitZero), null         , "iLastDotMilk", "iLastDotMilk", typeof(short), 0, 1, 2 ), 
      new DB4Fld(  29, 2, 0,  
        new Init(DB4.InitZero), null         , "iLastDotFat", "iLastDotFat", typeof(short), 0, 1, 2 ), 
      new DB4Fld(  31, 2, 0,  
        new Init(DB4.InitZero), null         , "iLDotSnf", "iLDotSnf", typeof(short), 0, 1, 2 ), 
      new DB4Fld(  33, 1, 0,  
        new Init(DB4.InitZero), null         , "bLDotPercFat", "bLDotPercFat", typeof(byte), 0, 1, 1 ), 
      new DB4Fld(  34, 1, 0,  
        new Init(DB4.InitZero), null         , "bLDotPercProSnf", "bLDotPercProSnf", typeof(byte), 0, 1, 1 ), 
      new DB4Fld(  35, 2, 0,  
        new Init(DB4.InitZero), null         , "iLDotFcm", "iLDotFcm", typeof(short), 0, 1, 2 ), 
      new DB4Fld(  37, 2, 0,  
        new Init(DB4.InitZero), null         , "iLDotScm", "iLDotScm", typeof(short), 0, 1, 2 ), 
      new DB4Fld(  39, 2, 0,  
        new Init(DB4.InitZero), null         , "iLDotScc", "iLDotScc", typeof(short), 0, 1, 2 ), 
      new DB4Fld(  41, 1, 0,  
        new Init(DB4.InitBlankASCIIString), null , "cLDotScs", "cLDotScs", typeof(String), 0, 1, 1 ), 
      new DB4Fld(  42, 2, 0,  
        new Init(DB4.InitZero), null         , "iLDotValOfProd", "iLDotValOfProd", typeof(short), 0, 1, 2 ), 
      new DB4Fld(  44, 2, 0,  
        new Init(DB4.InitZero), null         , "iPrevDotMilk", "iPrevDotMilk", typeof(short), 0, 1, 2 ), 
      new DB4Fld(  46, 2, 0,  
        new Init(DB4.InitZero), null         , "iPrevDotFat", "iPrevDotFat", typeof(short), 0, 1, 2 ), 
      new DB4Fld(  48, 2, 0,  
        new Init(DB4.InitZero), null         , "iPrevDotSnf", "iPrevDotSnf", typeof(short), 0, 1, 2 ), 
      new DB4Fld(  50, 1, 0,  
        new Init(DB4.InitZero), null         , "bPrevDotPFat", "bPrevDotPFat", typeof(byte), 0, 1, 1 ), 
      new DB4Fld(  51, 1, 0,  
        new Init(DB4.InitZero), null         , "bPrevDotPProSnf", "bPrevDotPProSnf", typeof(byte), 0, 1, 1 ), 
      new DB4Fld(  52, 2, 0,  
        new Init(DB4.InitZero), null         , "iPrevDotFcm", "iPrevDotFcm", typeof(short), 0, 1, 2 ), 
      new DB4Fld(  54, 2, 0,  
        new Init(DB4.InitZero), null         , "iPrevDotScm", "iPrevDotScm", typeof(short), 0, 1, 2 ), 
      new DB4Fld(  56, 2, 0,  
        new Init(DB4.InitZero), null         , "iPrevDotScc", "iPrevDotScc", typeof(short), 0, 1, 2 ), 
      new DB4Fld(  58, 1, 0,  
        new Init(DB4.InitZero), null         , "bPrevDotScs", "bPrevDotScs", typeof(byte), 0, 1, 1 ), 
      new DB4Fld(  59, 2, 0,  
        new Init(DB4.InitZero), null         , "iPrevDotValProd", "iPrevDotValProd", typeof(short), 0, 1, 2 ), 
      new DB4Fld(  61, 2, 0,  
        new Init(DB4.InitZero), null         , "iServSirePDMilk", "iServSirePDMilk", typeof(short), 0, 1, 2 ), 
      new DB4Fld(  63, 2, 0,  
        new Init(DB4.InitZero), null         , "iServSirePDFat", "iServSirePDFat", typeof(short), 0, 1, 2 ), 
      new DB4Fld(  65, 2, 0,  
        new Init(DB4.InitZero), null         , "iServSirePDPFat", "iServSirePDPFat", typeof(short), 0, 1, 2 ), 
      new DB4Fld(  67, 2, 0,  
        new Init(DB4.InitZero), null         , "iServSirePDProt", "iServSirePDProt", typeof(short), 0, 1, 2 ), 
      new DB4Fld(  69, 2, 0,  
        new Init(DB4.InitZero), null         , "iServSirePDPProt", "iServSirePDPProt", typeof(short), 0, 1, 2 ), 
      new DB4Fld(  71, 2, 0,  
        new Init(DB4.InitZero), null         , "iServSirePDDollars", "iServSirePDDollars", typeof(short), 0, 1, 2 ), 
      new DB4Fld(  73, 1, 0,  
        new Init(DB4.InitZero), null         , "bServSireRepeat", "bServSireRepeat", typeof(byte), 0, 1, 1 ), 
      new DB4Fld(  74, 2, 0,  
        new Init(DB4.InitZero), null         , "iServSireEvalDate", "iServSireEvalDate", typeof(short), 0, 1, 2 ), 
      new DB4Fld(  76, 4, 0,  
        new Init(DB4.InitZero), null         , "lOldExt305Milk", "lOldExt305Milk", typeof(int), 0, 1, 4 ), 
      new DB4Fld(  80, 2, 0,  
        new Init(DB4.InitZero), null         , "iOldRelValMilk", "iOldRelValMilk", typeof(short), 0, 1, 2 ), 
      new DB4Fld(  82, 2, 0,  
        new Init(DB4.InitZero), null         , "iOldRelValFat", "iOldRelValFat", typeof(short), 0, 1, 2 ), 
      new DB4Fld(  84, 1, 0,  
        new Init(DB4.InitZero), null         , "bOldRelValPercent", "bOldRelValPercent", typeof(byte), 0, 1, 1 ), 
      new DB4Fld(  85, 2, 0,  
        new Init(DB4.InitZero), null         , "iOldLTDDays", "iOldLTDDays", typeof(short), 0, 1, 2 ), 
      new DB4Fld(  87, 4, 0,  
        new Init(DB4.InitZero), null         , "lOldLTDMilk", "lOldLTDMilk", typeof(int), 0, 1, 4 ), 
      new DB4Fld(  91, 2, 0,  
        new Init(DB4.InitZero), null         , "iOldLTDFat", "iOldLTDFat", typeof(short), 0, 1, 2 ), 
      new DB4Fld(  93, 2, 0,  
        new Init(DB4.InitZero), null         , "iOldLTDProtein", "iOldLTDProtein", typeof(short), 0, 1, 2 ), 
      new DB4Fld(  95, 2, 0,  
        new Init(DB4.InitZero), null         , "iOldLTDValue", "iOldLTDValue", typeof(short), 0, 1, 2 ), 
      new DB4Fld(  97, 4, 0,  
        new Init(DB4.InitZero), null         , "l305MEMilk", "l305MEMilk", typeof(int), 0, 1, 4 ), 
      new DB4Fld( 101, 2, 0,  
        new Init(DB4.InitZero), null         , "i305MEFat", "i305MEFat", typeof(short), 0, 1, 2 ), 
      new DB4Fld( 103, 2, 0,  
        new Init(DB4.InitZero), null         , "i305MEProtein", "i305MEProtein", typeof(short), 0, 1, 2 ), 
      new DB4Fld( 105, 2, 0,  
        new Init(DB4.InitZero), null         , "iExt305Fat", "iExt305Fat", typeof(short), 0, 1, 2 ), 
      new DB4Fld( 107, 2, 0,  
        new Init(DB4.InitZero), null         , "iExt305Protein", "iExt305Protein", typeof(short), 0, 1, 2 ), 
      new DB4Fld( 109, 1, 0,  
        new Init(DB4.InitBlankASCIIString), null , "cSexOfCalf", "cSexOfCalf", typeof(String), 0, 1, 1 ), 
      new DB4Fld( 110, 4, 0,  
        new Init(DB4.InitZero), null         , "lDamOfCalfsCtrlNo", "lDamOfCalfsCtrlNo", typeof(int), 0, 1, 4 ), 
      new DB4Fld( 114, 1, 0,  
        new Init(DB4.InitBlankASCIIString), null , "cOldStatus", "cOldStatus", typeof(String), 0, 1, 1 ), 
      new DB4Fld( 115, 4, 0,  
        new Init(DB4.InitZero), null         , "lOldCalvingDate", "lOldCalvingDate", typeof(int), 0, 1, 4 ), 
      new DB4Fld( 119, 1, 0,  
        new Init(DB4.InitZero), null         , "bOldLactNumber", "bOldLactNumber", typeof(byte), 0, 1, 1 ), 
      new DB4Fld( 120, 4, 0,  
        new Init(DB4.InitZero), null         , "lOldDateBred", "lOldDateBred", typeof(int), 0, 1, 4 ), 
      new DB4Fld( 124, 9, 0,  
        new Init(DB4.InitBlankASCIIString), null , "cOldSire", "cOldSire", typeof(String), 0, 1, 9 ), 
      new DB4Fld( 133, 1, 0,  
        new Init(DB4.InitBlankASCIIString), null , "cOldTechdNo", "cOldTechdNo", typeof(String), 0, 1, 1 ), 
      new DB4Fld( 134, 1, 0,  
        new Init(DB4.InitZero), null         , "bOldNoXBred", "bOldNoXBred", typeof(byte), 0, 1, 1 ), 
      new DB4Fld( 135, 4, 0,  
        new Init(DB4.InitZero), null         , "lOldPregChkDate", "lOldPregChkDate", typeof(int), 0, 1, 4 ), 
      new DB4Fld( 139, 1, 0,  
        new Init(DB4.InitBlankASCIIString), null , "cOldPregChkCode", "cOldPregChkCode", typeof(String), 0, 1, 1 ), 
      new DB4Fld( 140, 4, 0,  
        new Init(DB4.InitZero), null         , "lOldOkToBrdDate", "lOldOkToBrdDate", typeof(int), 0, 1, 4 ), 
      new DB4Fld( 144, 1, 0,  
        new Init(DB4.InitBlankASCIIString), null , "cOldOkToBrd", "cOldOkToBrd", typeof(String), 0, 1, 1 ), 
      new DB4Fld( 145, 9, 0,  
        new Init(DB4.InitBlankASCIIString), null , "cOldCalfId", "cOldCalfId", typeof(String), 0, 1, 9 ), 
      new DB4Fld( 154, 1, 0,  
        new Init(DB4.InitBlankASCIIString), null , "cOldCalfSex", "cOldCalfSex", typeof(String), 0, 1, 1 ), 
      new DB4Fld( 155, 9, 0,  
        new Init(DB4.InitBlankASCIIString), null , "cOldCalfSire", "cOldCalfSire", typeof(String), 0, 1, 9 ), 
      new DB4Fld( 164, 1, 0,  
        new Init(DB4.InitBlankASCIIString), null , "cOldCalfSireBrd", "cOldCalfSireBrd", typeof(String), 0, 1, 1 ), 
      new DB4Fld( 165, 1, 0,  
        new Init(DB4.InitBlankASCIIString), null , "cNewStatus", "cNewStatus", typeof(String), 0, 1, 1 ), 
      new DB4Fld( 166, 4, 0,  
        new Init(DB4.InitZero), null         , "lNewCalvDate", "lNewCalvDate", typeof(int), 0, 1, 4 ), 
      new DB4Fld( 170, 9, 0,  
        new Init(DB4.InitBlankASCIIString), null , "cNewCalfID", "cNewCalfID", typeof(String), 0, 1, 9 ), 
      new DB4Fld(179, 1, 0,
        new Init(DB4.InitBlankASCIIString), null , "cNewCalfSex", "cNewCalfSex", typeof(String), 0, 1, 1 ),
      new DB4Fld(180, 9, 0,
        new Init(DB4.InitBlankASCIIString), null , "cNewCalfSire", "cNewCalfSire", typeof(String), 0, 1, 9),
      new DB4Fld(189, 1, 0,
        new Init(DB4.InitBlankASCIIString), null , "cNewCalfSireBrd", "cNewCalfSireBrd", typeof(String), 0, 1, 1 ),
      new DB4Fld(190, 9, 0,
        new Init(DB4.InitBlankASCIIString), null , "cOldPlSire1", "cOldPlSire1", typeof(String), 0, 1, 9 ),
      new DB4Fld(199, 9, 0,
        new Init(DB4.InitBlankASCIIString), null , "cOldPlSire2", "cOldPlSire2", typeof(String), 0, 1, 9),
      new DB4Fld(208, 9, 0,
        new Init(DB4.InitBlankASCIIString), null , "cNewPlSire1", "cNewPlSire1", typeof(String), 0, 1, 9 ),
      new DB4Fld(217, 9, 0,
        new Init(DB4.InitBlankASCIIString), null , "cNewPlSire2", "cNewPlSire2", typeof(String), 0, 1, 9),
      new DB4Fld(226, 1, 0,
        new Init(DB4.InitBlankASCIIString), null , "cNewTwinCalfSex", "cNewTwinCalfSex", typeof(String), 0, 1, 1 ),
      new DB4Fld(227, 2, 0, new Init(
        DB4.InitZero), null, "iOldRelValPro", "iOldRelValPro", typeof(short), 0, 1, 2),
      new DB4Fld(229, 2, 0, new Init(
        DB4.InitZero), null, "iOldRelValSnf", "iOldRelValSnf", typeof(short), 0, 1, 2)
    };
    #endregion
  }
}
