/*
 * Defines the fixed binary layout of one Master record as two parallel descriptions of the same
 * fields: a list of DB4RecordPersistFldInfo attributes plus one DB4RecordPersistRecInfo attribute,
 * and the static _DB4Rec_Flds array of DB4Fld entries. Both give each field's byte offset, byte
 * length, initialiser, name and CLR type. The fields are packed with no gaps: each offset plus its
 * length equals the next offset, so the record runs from byte 0 through byte 273, 274 bytes in
 * all. Any field added, removed or resized must be changed in both lists.
 */
using System;
using LANNOLOR.DB4CLR;

namespace RENREVIO.Common.Dpw.Cow.DB4Recs
{
	public partial class Master : IDB4Record, ICloneable
	{
		#region Data members

		/// <summary>
		/// The attributes are not in offset order, so each one carries a field index, such as 16
		/// here and 0 for recno, which runs from 0 to 100 and fits the count of 101 in
		/// DB4RecordPersistRecInfo. Every entry except recno uses DB4.InitZero with a
		/// DB4RecordNullPlaceHolder value. Only recno uses DB4.InitConstByte with the constant 1,
		/// which matches the array entry that passes (byte) 1. The array's last argument repeats
		/// the byte length, for example 9 for plnsre2 at offset 73, which ends at 82 where lbrddte
		/// begins.
		/// </summary>
		[DB4RecordPersistFldInfo(73, 9, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.String, typeof(DB4RecordNullPlaceHolder), "plnsre2", "plnsre2", "System.String", "plnsre2", false, 0, false, false, 16, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(113, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Byte, typeof(DB4RecordNullPlaceHolder), "pstrng", "pstrng", "System.Byte", "pstrng", false, 0, false, false, 27, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(143, 9, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.String, typeof(DB4RecordNullPlaceHolder), "calfid", "calfid", "System.String", "calfid", false, 0, false, false, 40, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(152, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.String, typeof(DB4RecordNullPlaceHolder), "calfsex", "calfsex", "System.String", "calfsex", false, 0, false, false, 41, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(272, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Int16, typeof(DB4RecordNullPlaceHolder), "iPDotpp", "iPDotpp", "System.Int16", "iPDotpp", false, 0, false, false, 100, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(0, 1, 0, "LANNOLOR.DB4CLR.DB4.InitConstByte", DB4RecFldType.Byte, 1, "recno", "recno", "System.Byte", "recno", false, 1, false, false, 0, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(1, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.UInt32, typeof(DB4RecordNullPlaceHolder), "herd", "herd", "System.Int32", "herd", false, 2, false, false, 1, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(5, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Byte, typeof(DB4RecordNullPlaceHolder), "hfr", "hfr", "System.Byte", "hfr", false, 3, false, false, 2, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(6, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.UInt32, typeof(DB4RecordNullPlaceHolder), "ctl", "ctl", "System.Int32", "ctl", false, 4, false, false, 3, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(10, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Byte, typeof(DB4RecordNullPlaceHolder), "vers", "vers", "System.Byte", "vers", false, 0, false, false, 4, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(11, 7, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.String, typeof(DB4RecordNullPlaceHolder), "cowbn", "cowbn", "System.String", "cowbn", false, 0, false, false, 5, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(18, 9, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.String, typeof(DB4RecordNullPlaceHolder), "cowid", "cowid", "System.String", "cowid", false, 0, false, false, 6, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(27, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.String, typeof(DB4RecordNullPlaceHolder), "cowbrd", "cowbrd", "System.String", "cowbrd", false, 0, false, false, 7, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(28, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.String, typeof(DB4RecordNullPlaceHolder), "cowidc", "cowidc", "System.String", "cowidc", false, 0, false, false, 8, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(29, 7, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.String, typeof(DB4RecordNullPlaceHolder), "dambn", "dambn", "System.String", "dambn", false, 0, false, false, 9, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(36, 9, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.String, typeof(DB4RecordNullPlaceHolder), "damid", "damid", "System.String", "damid", false, 0, false, false, 10, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(45, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.String, typeof(DB4RecordNullPlaceHolder), "dambrd", "dambrd", "System.String", "dambrd", false, 0, false, false, 11, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(46, 8, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.String, typeof(DB4RecordNullPlaceHolder), "sire", "sire", "System.String", "sire", false, 0, false, false, 12, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(54, 9, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.String, typeof(DB4RecordNullPlaceHolder), "sireid", "sireid", "System.String", "sireid", false, 0, false, false, 13, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(63, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.String, typeof(DB4RecordNullPlaceHolder), "sirebrd", "sirebrd", "System.String", "sirebrd", false, 0, false, false, 14, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(64, 9, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.String, typeof(DB4RecordNullPlaceHolder), "plnsre1", "plnsre1", "System.String", "plnsre1", false, 0, false, false, 15, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(82, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Int32, typeof(DB4RecordNullPlaceHolder), "lbrddte", "lbrddte", "System.Int32", "lbrddte", false, 0, false, false, 17, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(86, 9, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.String, typeof(DB4RecordNullPlaceHolder), "lbrdsre", "lbrdsre", "System.String", "lbrdsre", false, 0, false, false, 18, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(95, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.String, typeof(DB4RecordNullPlaceHolder), "lbrdtec", "lbrdtec", "System.String", "lbrdtec", false, 0, false, false, 19, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(96, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Byte, typeof(DB4RecordNullPlaceHolder), "lbrdno", "lbrdno", "System.Byte", "lbrdno", false, 0, false, false, 20, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(97, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Int32, typeof(DB4RecordNullPlaceHolder), "vckpgdt", "vckpgdt", "System.Int32", "vckpgdt", false, 0, false, false, 21, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(101, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.String, typeof(DB4RecordNullPlaceHolder), "vckcde", "vckcde", "System.String", "vckcde", false, 0, false, false, 22, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(102, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Int32, typeof(DB4RecordNullPlaceHolder), "vckokdt", "vckokdt", "System.Int32", "vckokdt", false, 0, false, false, 23, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(106, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.String, typeof(DB4RecordNullPlaceHolder), "vckokb", "vckokb", "System.String", "vckokb", false, 0, false, false, 24, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(107, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Int16, typeof(DB4RecordNullPlaceHolder), "dayscc", "dayscc", "System.Int16", "dayscc", false, 0, false, false, 25, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(109, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Int32, typeof(DB4RecordNullPlaceHolder), "ltstdte", "ltstdte", "System.Int32", "ltstdte", false, 0, false, false, 26, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(114, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Byte, typeof(DB4RecordNullPlaceHolder), "tstrng", "tstrng", "System.Byte", "tstrng", false, 0, false, false, 28, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(115, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Byte, typeof(DB4RecordNullPlaceHolder), "lastupd", "lastupd", "System.Byte", "lastupd", false, 0, false, false, 29, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(116, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Int32, typeof(DB4RecordNullPlaceHolder), "birthd", "birthd", "System.Int32", "birthd", false, 0, false, false, 30, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(120, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Byte, typeof(DB4RecordNullPlaceHolder), "lactno", "lactno", "System.Byte", "lactno", false, 0, false, false, 31, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(121, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.String, typeof(DB4RecordNullPlaceHolder), "status", "status", "System.String", "status", false, 0, false, false, 32, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(122, 5, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.String, typeof(DB4RecordNullPlaceHolder), "bdywt", "bdywt", "System.String", "bdywt", false, 0, false, false, 33, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(127, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Int32, typeof(DB4RecordNullPlaceHolder), "lfthdte", "lfthdte", "System.Int32", "lfthdte", false, 0, false, false, 34, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(131, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.String, typeof(DB4RecordNullPlaceHolder), "lfthsts", "lfthsts", "System.String", "lfthsts", false, 0, false, false, 35, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(132, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.String, typeof(DB4RecordNullPlaceHolder), "lfthrsn", "lfthrsn", "System.String", "lfthrsn", false, 0, false, false, 36, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(133, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Int32, typeof(DB4RecordNullPlaceHolder), "lacttrm", "lacttrm", "System.Int32", "lacttrm", false, 0, false, false, 37, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(137, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Int32, typeof(DB4RecordNullPlaceHolder), "calvdte", "calvdte", "System.Int32", "calvdte", false, 0, false, false, 38, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(141, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Int16, typeof(DB4RecordNullPlaceHolder), "prevdry", "prevdry", "System.Int16", "prevdry", false, 0, false, false, 39, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(153, 9, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.String, typeof(DB4RecordNullPlaceHolder), "calfsre", "calfsre", "System.String", "calfsre", false, 0, false, false, 42, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(162, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.String, typeof(DB4RecordNullPlaceHolder), "calfsbr", "calfsbr", "System.String", "calfsbr", false, 0, false, false, 43, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(163, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.String, typeof(DB4RecordNullPlaceHolder), "pcar", "pcar", "System.String", "pcar", false, 0, false, false, 44, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(164, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.String, typeof(DB4RecordNullPlaceHolder), "tcar", "tcar", "System.String", "tcar", false, 0, false, false, 45, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(165, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Int16, typeof(DB4RecordNullPlaceHolder), "ldotmlk", "ldotmlk", "System.Int16", "ldotmlk", false, 0, false, false, 46, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(167, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Int16, typeof(DB4RecordNullPlaceHolder), "ldotfat", "ldotfat", "System.Int16", "ldotfat", false, 0, false, false, 47, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(169, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Int16, typeof(DB4RecordNullPlaceHolder), "ldotpro", "ldotpro", "System.Int16", "ldotpro", false, 0, false, false, 48, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(171, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Byte, typeof(DB4RecordNullPlaceHolder), "ldotpf", "ldotpf", "System.Byte", "ldotpf", false, 0, false, false, 49, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(172, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Byte, typeof(DB4RecordNullPlaceHolder), "ldotpp", "ldotpp", "System.Byte", "ldotpp", false, 0, false, false, 50, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(173, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Int16, typeof(DB4RecordNullPlaceHolder), "ldotfcm", "ldotfcm", "System.Int16", "ldotfcm", false, 0, false, false, 51, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(175, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Int16, typeof(DB4RecordNullPlaceHolder), "ldotecm", "ldotecm", "System.Int16", "ldotecm", false, 0, false, false, 52, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(177, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Int16, typeof(DB4RecordNullPlaceHolder), "ldotscc", "ldotscc", "System.Int16", "ldotscc", false, 0, false, false, 53, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(179, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.String, typeof(DB4RecordNullPlaceHolder), "ldotscs", "ldotscs", "System.String", "ldotscs", false, 0, false, false, 54, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(180, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Int16, typeof(DB4RecordNullPlaceHolder), "ldotval", "ldotval", "System.Int16", "ldotval", false, 0, false, false, 55, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(182, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Int16, typeof(DB4RecordNullPlaceHolder), "pdotmlk", "pdotmlk", "System.Int16", "pdotmlk", false, 0, false, false, 56, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(184, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Int16, typeof(DB4RecordNullPlaceHolder), "pdotfat", "pdotfat", "System.Int16", "pdotfat", false, 0, false, false, 57, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(186, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Int16, typeof(DB4RecordNullPlaceHolder), "pdotpro", "pdotpro", "System.Int16", "pdotpro", false, 0, false, false, 58, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(188, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Byte, typeof(DB4RecordNullPlaceHolder), "pdotpf", "pdotpf", "System.Byte", "pdotpf", false, 0, false, false, 59, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(189, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Byte, typeof(DB4RecordNullPlaceHolder), "pdotpp", "pdotpp", "System.Byte", "pdotpp", false, 0, false, false, 60, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(190, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Int16, typeof(DB4RecordNullPlaceHolder), "pdotfcm", "pdotfcm", "System.Int16", "pdotfcm", false, 0, false, false, 61, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(192, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Int16, typeof(DB4RecordNullPlaceHolder), "pdotscm", "pdotscm", "System.Int16", "pdotscm", false, 0, false, false, 62, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(194, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Int16, typeof(DB4RecordNullPlaceHolder), "pdotscc", "pdotscc", "System.Int16", "pdotscc", false, 0, false, false, 63, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(196, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Byte, typeof(DB4RecordNullPlaceHolder), "pdotscs", "pdotscs", "System.Byte", "pdotscs", false, 0, false, false, 64, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(197, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Int16, typeof(DB4RecordNullPlaceHolder), "pdotval", "pdotval", "System.Int16", "pdotval", false, 0, false, false, 65, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(199, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Int32, typeof(DB4RecordNullPlaceHolder), "extmlk", "extmlk", "System.Int32", "extmlk", false, 0, false, false, 66, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(203, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Int16, typeof(DB4RecordNullPlaceHolder), "relvalm", "relvalm", "System.Int16", "relvalm", false, 0, false, false, 67, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(205, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Int16, typeof(DB4RecordNullPlaceHolder), "relvalf", "relvalf", "System.Int16", "relvalf", false, 0, false, false, 68, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(207, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Byte, typeof(DB4RecordNullPlaceHolder), "relvalp", "relvalp", "System.Byte", "relvalp", false, 0, false, false, 69, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(208, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Int16, typeof(DB4RecordNullPlaceHolder), "ltddays", "ltddays", "System.Int16", "ltddays", false, 0, false, false, 70, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(210, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Int32, typeof(DB4RecordNullPlaceHolder), "ltdmlk", "ltdmlk", "System.Int32", "ltdmlk", false, 0, false, false, 71, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(214, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Int16, typeof(DB4RecordNullPlaceHolder), "ltdfat", "ltdfat", "System.Int16", "ltdfat", false, 0, false, false, 72, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(216, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Int16, typeof(DB4RecordNullPlaceHolder), "ltdpro", "ltdpro", "System.Int16", "ltdpro", false, 0, false, false, 73, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(218, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Int16, typeof(DB4RecordNullPlaceHolder), "ltdval", "ltdval", "System.Int16", "ltdval", false, 0, false, false, 74, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(220, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Int32, typeof(DB4RecordNullPlaceHolder), "mem", "mem", "System.Int32", "mem", false, 0, false, false, 75, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(224, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Int16, typeof(DB4RecordNullPlaceHolder), "mef", "mef", "System.Int16", "mef", false, 0, false, false, 76, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(226, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Int16, typeof(DB4RecordNullPlaceHolder), "mep", "mep", "System.Int16", "mep", false, 0, false, false, 77, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(228, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Int16, typeof(DB4RecordNullPlaceHolder), "extfat", "extfat", "System.Int16", "extfat", false, 0, false, false, 78, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(230, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Int16, typeof(DB4RecordNullPlaceHolder), "extpro", "extpro", "System.Int16", "extpro", false, 0, false, false, 79, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(232, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Int16, typeof(DB4RecordNullPlaceHolder), "RelValPro", "RelValPro", "System.Int16", "RelValPro", false, 0, false, false, 80, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(234, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Int16, typeof(DB4RecordNullPlaceHolder), "RelValSnf", "RelValSnf", "System.Int16", "RelValSnf", false, 0, false, false, 81, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(236, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Int16, typeof(DB4RecordNullPlaceHolder), "LDotSnf", "LDotSnf", "System.Int16", "LDotSnf", false, 0, false, false, 82, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(238, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Int16, typeof(DB4RecordNullPlaceHolder), "lDotPSnf", "lDotPSnf", "System.Int16", "lDotPSnf", false, 0, false, false, 83, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(240, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Int16, typeof(DB4RecordNullPlaceHolder), "PDotSnf", "PDotSnf", "System.Int16", "PDotSnf", false, 0, false, false, 84, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(242, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Int16, typeof(DB4RecordNullPlaceHolder), "PDotPS", "PDotPS", "System.Int16", "PDotPS", false, 0, false, false, 85, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(244, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Int16, typeof(DB4RecordNullPlaceHolder), "ExtSnf", "ExtSnf", "System.Int16", "ExtSnf", false, 0, false, false, 86, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(246, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Int16, typeof(DB4RecordNullPlaceHolder), "LtdSnf", "LtdSnf", "System.Int16", "LtdSnf", false, 0, false, false, 87, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(248, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Int16, typeof(DB4RecordNullPlaceHolder), "Me305Snf", "Me305Snf", "System.Int16", "Me305Snf", false, 0, false, false, 88, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(250, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Int16, typeof(DB4RecordNullPlaceHolder), "Milk30d", "Milk30d", "System.Int16", "Milk30d", false, 0, false, false, 89, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(252, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Int16, typeof(DB4RecordNullPlaceHolder), "Fat30d", "Fat30d", "System.Int16", "Fat30d", false, 0, false, false, 90, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(254, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Int16, typeof(DB4RecordNullPlaceHolder), "Pro30d", "Pro30d", "System.Int16", "Pro30d", false, 0, false, false, 91, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(256, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Int16, typeof(DB4RecordNullPlaceHolder), "Snf30d", "Snf30d", "System.Int16", "Snf30d", false, 0, false, false, 92, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(258, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Int16, typeof(DB4RecordNullPlaceHolder), "iLDotLactose", "iLDotLactose", "System.Int16", "iLDotLactose", false, 0, false, false, 93, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(260, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Int16, typeof(DB4RecordNullPlaceHolder), "iPDotLactose", "iPDotLactose", "System.Int16", "iPDotLactose", false, 0, false, false, 94, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(262, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Int16, typeof(DB4RecordNullPlaceHolder), "iLDotUrea", "iLDotUrea", "System.Int16", "iLDotUrea", false, 0, false, false, 95, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(264, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Int16, typeof(DB4RecordNullPlaceHolder), "iPDotUrea", "iPDotUrea", "System.Int16", "iPDotUrea", false, 0, false, false, 96, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(266, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Int16, typeof(DB4RecordNullPlaceHolder), "iLDotpf", "iLDotpf", "System.Int16", "iLDotpf", false, 0, false, false, 97, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(268, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Int16, typeof(DB4RecordNullPlaceHolder), "iLDotpp", "iLDotpp", "System.Int16", "iLDotpp", false, 0, false, false, 98, "", "", "", "", "", "", 1)]
		[DB4RecordPersistFldInfo(270, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.Int16, typeof(DB4RecordNullPlaceHolder), "iPDotpf", "iPDotpf", "System.Int16", "iPDotpf", false, 0, false, false, 99, "", "", "", "", "", "", 1)]
		[DB4RecordPersistRecInfo(10, 1, 4, 50, "Master", 101, true)]
		private static DB4Fld[] _DB4Rec_Flds = {

		new DB4Fld(0, 1, 0, new Init(DB4.InitConstByte), (byte) 1, "recno", "recno", Type.GetType("System.Byte"), 0, 1, 1),
		new DB4Fld(1, 4, 0, new Init(DB4.InitZero), null, "herd", "herd", Type.GetType("System.Int32"), 0, 1, 4),
		new DB4Fld(5, 1, 0, new Init(DB4.InitZero), null, "hfr", "hfr", Type.GetType("System.Byte"), 0, 1, 1),
		new DB4Fld(6, 4, 0, new Init(DB4.InitZero), null, "ctl", "ctl", Type.GetType("System.Int32"), 0, 1, 4),
		new DB4Fld(10, 1, 0, new Init(DB4.InitZero), null, "vers", "vers", Type.GetType("System.Byte"), 0, 1, 1),
		new DB4Fld(11, 7, 0, new Init(DB4.InitZero), null, "cowbn", "cowbn", Type.GetType("System.String"), 0, 1, 7),
		new DB4Fld(18, 9, 0, new Init(DB4.InitZero), null, "cowid", "cowid", Type.GetType("System.String"), 0, 1, 9),
		new DB4Fld(27, 1, 0, new Init(DB4.InitZero), null, "cowbrd", "cowbrd", Type.GetType("System.String"), 0, 1, 1),
		new DB4Fld(28, 1, 0, new Init(DB4.InitZero), null, "cowidc", "cowidc", Type.GetType("System.String"), 0, 1, 1),
		new DB4Fld(29, 7, 0, new Init(DB4.InitZero), null, "dambn", "dambn", Type.GetType("System.String"), 0, 1, 7),
		new DB4Fld(36, 9, 0, new Init(DB4.InitZero), null, "damid", "damid", Type.GetType("System.String"), 0, 1, 9),
		new DB4Fld(45, 1, 0, new Init(DB4.InitZero), null, "dambrd", "dambrd", Type.GetType("System.String"), 0, 1, 1),
		new DB4Fld(46, 8, 0, new Init(DB4.InitZero), null, "sire", "sire", Type.GetType("System.String"), 0, 1, 8),
		new DB4Fld(54, 9, 0, new Init(DB4.InitZero), null, "sireid", "sireid", Type.GetType("System.String"), 0, 1, 9),
		new DB4Fld(63, 1, 0, new Init(DB4.InitZero), null, "sirebrd", "sirebrd", Type.GetType("System.String"), 0, 1, 1),
		new DB4Fld(64, 9, 0, new Init(DB4.InitZero), null, "plnsre1", "plnsre1", Type.GetType("System.String"), 0, 1, 9),
		new DB4Fld(73, 9, 0, new Init(DB4.InitZero), null, "plnsre2", "plnsre2", Type.GetType("System.String"), 0, 1, 9),
		new DB4Fld(82, 4, 0, new Init(DB4.InitZero), null, "lbrddte", "lbrddte", Type.GetType("System.Int32"), 0, 1, 4),
		new DB4Fld(86, 9, 0, new Init(DB4.InitZero), null, "lbrdsre", "lbrdsre", Type.GetType("System.String"), 0, 1, 9),
		new DB4Fld(95, 1, 0, new Init(DB4.InitZero), null, "lbrdtec", "lbrdtec", Type.GetType("System.String"), 0, 1, 1),
		new DB4Fld(96, 1, 0, new Init(DB4.InitZero), null, "lbrdno", "lbrdno", Type.GetType("System.Byte"), 0, 1, 1),
		new DB4Fld(97, 4, 0, new Init(DB4.InitZero), null, "vckpgdt", "vckpgdt", Type.GetType("System.Int32"), 0, 1, 4),
		new DB4Fld(101, 1, 0, new Init(DB4.InitZero), null, "vckcde", "vckcde", Type.GetType("System.String"), 0, 1, 1),
		new DB4Fld(102, 4, 0, new Init(DB4.InitZero), null, "vckokdt", "vckokdt", Type.GetType("System.Int32"), 0, 1, 4),
		new DB4Fld(106, 1, 0, new Init(DB4.InitZero), null, "vckokb", "vckokb", Type.GetType("System.String"), 0, 1, 1),
		new DB4Fld(107, 2, 0, new Init(DB4.InitZero), null, "dayscc", "dayscc", Type.GetType("System.Int16"), 0, 1, 2),
		new DB4Fld(109, 4, 0, new Init(DB4.InitZero), null, "ltstdte", "ltstdte", Type.GetType("System.Int32"), 0, 1, 4),
		new DB4Fld(113, 1, 0, new Init(DB4.InitZero), null, "pstrng", "pstrng", Type.GetType("System.Byte"), 0, 1, 1),
		new DB4Fld(114, 1, 0, new Init(DB4.InitZero), null, "tstrng", "tstrng", Type.GetType("System.Byte"), 0, 1, 1),
		new DB4Fld(115, 1, 0, new Init(DB4.InitZero), null, "lastupd", "lastupd", Type.GetType("System.Byte"), 0, 1, 1),
		new DB4Fld(116, 4, 0, new Init(DB4.InitZero), null, "birthd", "birthd", Type.GetType("System.Int32"), 0, 1, 4),
		new DB4Fld(120, 1, 0, new Init(DB4.InitZero), null, "lactno", "lactno", Type.GetType("System.Byte"), 0, 1, 1),
		new DB4Fld(121, 1, 0, new Init(DB4.InitZero), null, "status", "status", Type.GetType("System.String"), 0, 1, 1),
		new DB4Fld(122, 5, 0, new Init(DB4.InitZero), null, "bdywt", "bdywt", Type.GetType("System.String"), 0, 1, 5),
		new DB4Fld(127, 4, 0, new Init(DB4.InitZero), null, "lfthdte", "lfthdte", Type.GetType("System.Int32"), 0, 1, 4),
		new DB4Fld(131, 1, 0, new Init(DB4.InitZero), null, "lfthsts", "lfthsts", Type.GetType("System.String"), 0, 1, 1),
		new DB4Fld(132, 1, 0, new Init(DB4.InitZero), null, "lfthrsn", "lfthrsn", Type.GetType("System.String"), 0, 1, 1),
		new DB4Fld(133, 4, 0, new Init(DB4.InitZero), null, "lacttrm", "lacttrm", Type.GetType("System.Int32"), 0, 1, 4),
		new DB4Fld(137, 4, 0, new Init(DB4.InitZero), null, "calvdte", "calvdte", Type.GetType("System.Int32"), 0, 1, 4),
		new DB4Fld(141, 2, 0, new Init(DB4.InitZero), null, "prevdry", "prevdry", Type.GetType("System.Int16"), 0, 1, 2),
		new DB4Fld(143, 9, 0, new Init(DB4.InitZero), null, "calfid", "calfid", Type.GetType("System.String"), 0, 1, 9),
		new DB4Fld(152, 1, 0, new Init(DB4.InitZero), null, "calfsex", "calfsex", Type.GetType("System.String"), 0, 1, 1),
		new DB4Fld(153, 9, 0, new Init(DB4.InitZero), null, "calfsre", "calfsre", Type.GetType("System.String"), 0, 1, 9),
		new DB4Fld(162, 1, 0, new Init(DB4.InitZero), null, "calfsbr", "calfsbr", Type.GetType("System.String"), 0, 1, 1),
		new DB4Fld(163, 1, 0, new Init(DB4.InitZero), null, "pcar", "pcar", Type.GetType("System.String"), 0, 1, 1),
		new DB4Fld(164, 1, 0, new Init(DB4.InitZero), null, "tcar", "tcar", Type.GetType("System.String"), 0, 1, 1),
		new DB4Fld(165, 2, 0, new Init(DB4.InitZero), null, "ldotmlk", "ldotmlk", Type.GetType("System.Int16"), 0, 1, 2),
		new DB4Fld(167, 2, 0, new Init(DB4.InitZero), null, "ldotfat", "ldotfat", Type.GetType("System.Int16"), 0, 1, 2),
		new DB4Fld(169, 2, 0, new Init(DB4.InitZero), null, "ldotpro", "ldotpro", Type.GetType("System.Int16"), 0, 1, 2),
		new DB4Fld(171, 1, 0, new Init(DB4.InitZero), null, "ldotpf", "ldotpf", Type.GetType("System.Byte"), 0, 1, 1),
		new DB4Fld(172, 1, 0, new Init(DB4.InitZero), null, "ldotpp", "ldotpp", Type.GetType("System.Byte"), 0, 1, 1),
		new DB4Fld(173, 2, 0, new Init(DB4.InitZero), null, "ldotfcm", "ldotfcm", Type.GetType("System.Int16"), 0, 1, 2),
		new DB4Fld(175, 2, 0, new Init(DB4.InitZero), null, "ldotecm", "ldotecm", Type.GetType("System.Int16"), 0, 1, 2),
		new DB4Fld(177, 2, 0, new Init(DB4.InitZero), null, "ldotscc", "ldotscc", Type.GetType("System.Int16"), 0, 1, 2),
		new DB4Fld(179, 1, 0, new Init(DB4.InitZero), null, "ldotscs", "ldotscs", Type.GetType("System.String"), 0, 1, 1),
		new DB4Fld(180, 2, 0, new Init(DB4.InitZero), null, "ldotval", "ldotval", Type.GetType("System.Int16"), 0, 1, 2),
		new DB4Fld(182, 2, 0, new Init(DB4.InitZero), null, "pdotmlk", "pdotmlk", Type.GetType("System.Int16"), 0, 1, 2),
		new DB4Fld(184, 2, 0, new Init(DB4.InitZero), null, "pdotfat", "pdotfat", Type.GetType("System.Int16"), 0, 1, 2),
		new DB4Fld(186, 2, 0, new Init(DB4.InitZero), null, "pdotpro", "pdotpro", Type.GetType("System.Int16"), 0, 1, 2),
		new DB4Fld(188, 1, 0, new Init(DB4.InitZero), null, "pdotpf", "pdotpf", Type.GetType("System.Byte"), 0, 1, 1),
		new DB4Fld(189, 1, 0, new Init(DB4.InitZero), null, "pdotpp", "pdotpp", Type.GetType("System.Byte"), 0, 1, 1),
		new DB4Fld(190, 2, 0, new Init(DB4.InitZero), null, "pdotfcm", "pdotfcm", Type.GetType("System.Int16"), 0, 1, 2),
		new DB4Fld(192, 2, 0, new Init(DB4.InitZero), null, "pdotscm", "pdotscm", Type.GetType("System.Int16"), 0, 1, 2),
		new DB4Fld(194, 2, 0, new Init(DB4.InitZero), null, "pdotscc", "pdotscc", Type.GetType("System.Int16"), 0, 1, 2),
		new DB4Fld(196, 1, 0, new Init(DB4.InitZero), null, "pdotscs", "pdotscs", Type.GetType("System.Byte"), 0, 1, 1),
		new DB4Fld(197, 2, 0, new Init(DB4.InitZero), null, "pdotval", "pdotval", Type.GetType("System.Int16"), 0, 1, 2),
		new DB4Fld(199, 4, 0, new Init(DB4.InitZero), null, "extmlk", "extmlk", Type.GetType("System.Int32"), 0, 1, 4),
		new DB4Fld(203, 2, 0, new Init(DB4.InitZero), null, "relvalm", "relvalm", Type.GetType("System.Int16"), 0, 1, 2),
		new DB4Fld(205, 2, 0, new Init(DB4.InitZero), null, "relvalf", "relvalf", Type.GetType("System.Int16"), 0, 1, 2),
		new DB4Fld(207, 1, 0, new Init(DB4.InitZero), null, "relvalp", "relvalp", Type.GetType("System.Byte"), 0, 1, 1),
		new DB4Fld(208, 2, 0, new Init(DB4.InitZero), null, "ltddays", "ltddays", Type.GetType("System.Int16"), 0, 1, 2),
		new DB4Fld(210, 4, 0, new Init(DB4.InitZero), null, "ltdmlk", "ltdmlk", Type.GetType("System.Int32"), 0, 1, 4),
		new DB4Fld(214, 2, 0, new Init(DB4.InitZero), null, "ltdfat", "ltdfat", Type.GetType("System.Int16"), 0, 1, 2),
		new DB4Fld(216, 2, 0, new Init(DB4.InitZero), null, "ltdpro", "ltdpro", Type.GetType("System.Int16"), 0, 1, 2),
		new DB4Fld(218, 2, 0, new Init(DB4.InitZero), null, "ltdval", "ltdval", Type.GetType("System.Int16"), 0, 1, 2),
		new DB4Fld(220, 4, 0, new Init(DB4.InitZero), null, "mem", "mem", Type.GetType("System.Int32"), 0, 1, 4),
		new DB4Fld(224, 2, 0, new Init(DB4.InitZero), null, "mef", "mef", Type.GetType("System.Int16"), 0, 1, 2),
		new DB4Fld(226, 2, 0, new Init(DB4.InitZero), null, "mep", "mep", Type.GetType("System.Int16"), 0, 1, 2),
		new DB4Fld(228, 2, 0, new Init(DB4.InitZero), null, "extfat", "extfat", Type.GetType("System.Int16"), 0, 1, 2),
		new DB4Fld(230, 2, 0, new Init(DB4.InitZero), null, "extpro", "extpro", Type.GetType("System.Int16"), 0, 1, 2),
		new DB4Fld(232, 2, 0, new Init(DB4.InitZero), null, "RelValPro", "RelValPro", Type.GetType("System.Int16"), 0, 1, 2),
		new DB4Fld(234, 2, 0, new Init(DB4.InitZero), null, "RelValSnf", "RelValSnf", Type.GetType("System.Int16"), 0, 1, 2),
		new DB4Fld(236, 2, 0, new Init(DB4.InitZero), null, "LDotSnf", "LDotSnf", Type.GetType("System.Int16"), 0, 1, 2),
		new DB4Fld(238, 2, 0, new Init(DB4.InitZero), null, "lDotPSnf", "lDotPSnf", Type.GetType("System.Int16"), 0, 1, 2),
		new DB4Fld(240, 2, 0, new Init(DB4.InitZero), null, "PDotSnf", "PDotSnf", Type.GetType("System.Int16"), 0, 1, 2),
		new DB4Fld(242, 2, 0, new Init(DB4.InitZero), null, "PDotPS", "PDotPS", Type.GetType("System.Int16"), 0, 1, 2),
		new DB4Fld(244, 2, 0, new Init(DB4.InitZero), null, "ExtSnf", "ExtSnf", Type.GetType("System.Int16"), 0, 1, 2),
		new DB4Fld(246, 2, 0, new Init(DB4.InitZero), null, "LtdSnf", "LtdSnf", Type.GetType("System.Int16"), 0, 1, 2),
		new DB4Fld(248, 2, 0, new Init(DB4.InitZero), null, "Me305Snf", "Me305Snf", Type.GetType("System.Int16"), 0, 1, 2),
		new DB4Fld(250, 2, 0, new Init(DB4.InitZero), null, "Milk30d", "Milk30d", Type.GetType("System.Int16"), 0, 1, 2),
		new DB4Fld(252, 2, 0, new Init(DB4.InitZero), null, "Fat30d", "Fat30d", Type.GetType("System.Int16"), 0, 1, 2),
		new DB4Fld(254, 2, 0, new Init(DB4.InitZero), null, "Pro30d", "Pro30d", Type.GetType("System.Int16"), 0, 1, 2),
		new DB4Fld(256, 2, 0, new Init(DB4.InitZero), null, "Snf30d", "Snf30d", Type.GetType("System.Int16"), 0, 1, 2),
		new DB4Fld(258, 2, 0, new Init(DB4.InitZero), null, "iLDotLactose", "iLDotLactose", Type.GetType("System.Int16"), 0, 1, 2),
		new DB4Fld(260, 2, 0, new Init(DB4.InitZero), null, "iPDotLactose", "iPDotLactose", Type.GetType("System.Int16"), 0, 1, 2),
		new DB4Fld(262, 2, 0, new Init(DB4.InitZero), null, "iLDotUrea", "iLDotUrea", Type.GetType("System.Int16"), 0, 1, 2),
		new DB4Fld(264, 2, 0, new Init(DB4.InitZero), null, "iPDotUrea", "iPDotUrea", Type.GetType("System.Int16"), 0, 1, 2),
		new DB4Fld(266, 2, 0, new Init(DB4.InitZero), null, "iLDotpf", "iLDotpf", Type.GetType("System.Int16"), 0, 1, 2),
		new DB4Fld(268, 2, 0, new Init(DB4.InitZero), null, "iLDotpp", "iLDotpp", Type.GetType("System.Int16"), 0, 1, 2),
		new DB4Fld(270, 2, 0, new Init(DB4.InitZero), null, "iPDotpf", "iPDotpf", Type.GetType("System.Int16"), 0, 1, 2),
		new DB4Fld(272, 2, 0, new Init(DB4.InitZero), null, "iPDotpp", "iPDotpp", Type.GetType("System.Int16"), 0, 1, 2)
		};

		#endregion
	}
}
