/*
 * Describes the fixed byte layout of one Option record for the LANNOLOR.DB4CLR persistence layer,
 * as part of the partial class Option that implements IDB4Record and ICloneable. The layout is
 * stated twice on the static field _DB4Rec_Flds. The first statement is a stack of
 * DB4RecordPersistFldInfoAttribute entries closed by one DB4RecordPersistRecInfoAttribute. The
 * second is the DB4Fld array the field holds. Both give each field's byte offset, length, init
 * routine, name and CLR type, in the same order. Because the array is static, every Option
 * instance shares this one field table.
 */
#region

using System;
using LANNOLOR.DB4CLR;

#endregion

namespace RENREVIO.Common.Dpx.Cow.DB4Recs
{
#pragma warning disable 1591

    public partial class Option : IDB4Record, ICloneable
    {
        /// <summary>
        /// Each entry opens with byte offset and length, and the offsets run on without overlap:
        /// herdname starts at 192 and takes 23 bytes, ending at 215, where ltdcalc begins. The last
        /// field, ctlfmt, ends at 282. Bytes 26 and 27, after the 6-byte kspare, belong to no
        /// field. The fifteenth argument counts from 0 to 84 in list order, which matches the 85 on
        /// the record attribute below. The twelfth argument is 1 to 6 for the first six fields and
        /// 0 after them. Only Recno pairs InitConstInt32BE with a default of 0. The DB4Fld array
        /// repeats these values, so both lists must be edited together.
        /// </summary>
        [DB4RecordPersistFldInfoAttribute(0, 4, 0, "LANNOLOR.DB4CLR.DB4.InitConstInt32BE", DB4RecFldType.DB4Int32BE, 0, "Recno", "Recno", "System.Int32", "Recno", false, 1, false, false, 0, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(4, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.DB4Int32BE, typeof (DB4RecordNullPlaceHolder), "Herd", "Herd", "System.Int32", "Herd", false, 2, false, false, 1, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(8, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.DB4Int32, typeof (DB4RecordNullPlaceHolder), "Hfr", "Hfr", "System.Int32", "Hfr", false, 3, false, false, 2, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(12, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.DB4Int32BE, typeof (DB4RecordNullPlaceHolder), "Ctl", "Ctl", "System.Int32", "Ctl", false, 4, false, false, 3, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(16, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.DB4Int32BE, typeof (DB4RecordNullPlaceHolder), "Ctl_Instance", "Ctl_Instance", "System.Int32", "Ctl_Instance", false, 5, false, false, 4, "",
             "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(20, 6, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.DB4ByteArray, typeof (DB4RecordNullPlaceHolder), "kspare", "kspare", "byte []", "kspare", false, 6, false, false, 5, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(28, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.DB4Byte, typeof (DB4RecordNullPlaceHolder), "versn", "versn", "System.Byte", "versn", false, 0, false, false, 6, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(29, 3, 0, "LANNOLOR.DB4CLR.DB4.InitString", DB4RecFldType.DB4String, typeof (DB4RecordNullPlaceHolder), "clvpstrC", "clvpstrC", "System.String", "clvpstrC", false, 0, false, false, 7, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(32, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.DB4Int16, typeof (DB4RecordNullPlaceHolder), "clvpstr", "clvpstr", "System.Int16", "clvpstr", false, 0, false, false, 8, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(34, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.DB4Int32, typeof (DB4RecordNullPlaceHolder), "tstdt", "tstdt", "System.Int32", "tstdt", false, 0, false, false, 9, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(38, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.DB4Int32, typeof (DB4RecordNullPlaceHolder), "ptstdt", "ptstdt", "System.Int32", "ptstdt", false, 0, false, false, 10, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(42, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.DB4Int32, typeof (DB4RecordNullPlaceHolder), "lastdt", "lastdt", "System.Int32", "lastdt", false, 0, false, false, 11, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(46, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.DB4Int32, typeof (DB4RecordNullPlaceHolder), "lasttm", "lasttm", "System.Int32", "lasttm", false, 0, false, false, 12, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(50, 3, 0, "LANNOLOR.DB4CLR.DB4.InitString", DB4RecFldType.DB4String, typeof (DB4RecordNullPlaceHolder), "pstrg", "pstrg", "System.String", "pstrg", false, 0, false, false, 13, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(53, 3, 0, "LANNOLOR.DB4CLR.DB4.InitString", DB4RecFldType.DB4String, typeof (DB4RecordNullPlaceHolder), "tstrg", "tstrg", "System.String", "tstrg", false, 0, false, false, 14, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(56, 3, 0, "LANNOLOR.DB4CLR.DB4.InitString", DB4RecFldType.DB4String, typeof (DB4RecordNullPlaceHolder), "pstrg_h", "pstrg_h", "System.String", "pstrg_h", false, 0, false, false, 15, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(59, 3, 0, "LANNOLOR.DB4CLR.DB4.InitString", DB4RecFldType.DB4String, typeof (DB4RecordNullPlaceHolder), "tstrg_h", "tstrg_h", "System.String", "tstrg_h", false, 0, false, false, 16, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(62, 3, 0, "LANNOLOR.DB4CLR.DB4.InitString", DB4RecFldType.DB4String, typeof (DB4RecordNullPlaceHolder), "drystrC", "drystrC", "System.String", "drystrC", false, 0, false, false, 17, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(65, 3, 0, "LANNOLOR.DB4CLR.DB4.InitString", DB4RecFldType.DB4String, typeof (DB4RecordNullPlaceHolder), "fshstrC", "fshstrC", "System.String", "fshstrC", false, 0, false, false, 18, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(68, 3, 0, "LANNOLOR.DB4CLR.DB4.InitString", DB4RecFldType.DB4String, typeof (DB4RecordNullPlaceHolder), "fshstr_hC", "fshstr_hC", "System.String", "fshstr_hC", false, 0, false, false, 19, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(71, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.DB4Int16, typeof (DB4RecordNullPlaceHolder), "drystr", "drystr", "System.Int16", "drystr", false, 0, false, false, 20, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(73, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.DB4Int16, typeof (DB4RecordNullPlaceHolder), "fshstr", "fshstr", "System.Int16", "fshstr", false, 0, false, false, 21, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(75, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.DB4Int16, typeof (DB4RecordNullPlaceHolder), "fshstr_h", "fshstr_h", "System.Int16", "fshstr_h", false, 0, false, false, 22, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(77, 4, 0, "LANNOLOR.DB4CLR.DB4.InitString", DB4RecFldType.DB4String, typeof (DB4RecordNullPlaceHolder), "tstday", "tstday", "System.String", "tstday", false, 0, false, false, 23, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(81, 3, 0, "LANNOLOR.DB4CLR.DB4.InitString", DB4RecFldType.DB4String, typeof (DB4RecordNullPlaceHolder), "relval", "relval", "System.String", "relval", false, 0, false, false, 24, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(84, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.DB4Byte, typeof (DB4RecordNullPlaceHolder), "dysopn", "dysopn", "System.Byte", "dysopn", false, 0, false, false, 25, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(85, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.DB4Byte, typeof (DB4RecordNullPlaceHolder), "dysdry", "dysdry", "System.Byte", "dysdry", false, 0, false, false, 26, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(86, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.DB4Byte, typeof (DB4RecordNullPlaceHolder), "dyspck", "dyspck", "System.Byte", "dyspck", false, 0, false, false, 27, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(87, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.DB4Byte, typeof (DB4RecordNullPlaceHolder), "dim1st", "dim1st", "System.Byte", "dim1st", false, 0, false, false, 28, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(88, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.DB4Byte, typeof (DB4RecordNullPlaceHolder), "dyslfd", "dyslfd", "System.Byte", "dyslfd", false, 0, false, false, 29, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(89, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.DB4Byte, typeof (DB4RecordNullPlaceHolder), "dysgst", "dysgst", "System.Byte", "dysgst", false, 0, false, false, 30, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(90, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.DB4Byte, typeof (DB4RecordNullPlaceHolder), "age1st", "age1st", "System.Byte", "age1st", false, 0, false, false, 31, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(91, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.DB4Byte, typeof (DB4RecordNullPlaceHolder), "dyspck_h", "dyspck_h", "System.Byte", "dyspck_h", false, 0, false, false, 32, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(92, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.DB4Byte, typeof (DB4RecordNullPlaceHolder), "dyslfd_h", "dyslfd_h", "System.Byte", "dyslfd_h", false, 0, false, false, 33, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(93, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.DB4Byte, typeof (DB4RecordNullPlaceHolder), "dysopn_h", "dysopn_h", "System.Byte", "dysopn_h", false, 0, false, false, 34, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(94, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.DB4Int32, typeof (DB4RecordNullPlaceHolder), "crherd", "crherd", "System.Int32", "crherd", false, 0, false, false, 35, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(98, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.DB4Int32, typeof (DB4RecordNullPlaceHolder), "f5herd", "f5herd", "System.Int32", "f5herd", false, 0, false, false, 36, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(102, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.DB4Int32, typeof (DB4RecordNullPlaceHolder), "f10herd", "f10herd", "System.Int32", "f10herd", false, 0, false, false, 37, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(106, 3, 0, "LANNOLOR.DB4CLR.DB4.InitString", DB4RecFldType.DB4String, typeof (DB4RecordNullPlaceHolder), "bs_type", "bs_type", "System.String", "bs_type", false, 0, false, false, 38, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(109, 6, 0, "LANNOLOR.DB4CLR.DB4.InitString", DB4RecFldType.DB4String, typeof (DB4RecordNullPlaceHolder), "bs_parm", "bs_parm", "System.String", "bs_parm", false, 0, false, false, 39, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(115, 3, 0, "LANNOLOR.DB4CLR.DB4.InitString", DB4RecFldType.DB4String, typeof (DB4RecordNullPlaceHolder), "bs_sno", "bs_sno", "System.String", "bs_sno", false, 0, false, false, 40, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(118, 3, 0, "LANNOLOR.DB4CLR.DB4.InitString", DB4RecFldType.DB4String, typeof (DB4RecordNullPlaceHolder), "h_retn", "h_retn", "System.String", "h_retn", false, 0, false, false, 41, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(121, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.DB4Int16, typeof (DB4RecordNullPlaceHolder), "h_bdte", "h_bdte", "System.Int16", "h_bdte", false, 0, false, false, 42, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(123, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.DB4Int16, typeof (DB4RecordNullPlaceHolder), "h_edte", "h_edte", "System.Int16", "h_edte", false, 0, false, false, 43, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(125, 3, 0, "LANNOLOR.DB4CLR.DB4.InitString", DB4RecFldType.DB4String, typeof (DB4RecordNullPlaceHolder), "herdbrd", "herdbrd", "System.String", "herdbrd", false, 0, false, false, 44, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(128, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.DB4Byte, typeof (DB4RecordNullPlaceHolder), "dccfld", "dccfld", "System.Byte", "dccfld", false, 0, false, false, 45, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(129, 3, 0, "LANNOLOR.DB4CLR.DB4.InitString", DB4RecFldType.DB4String, typeof (DB4RecordNullPlaceHolder), "arc_cows", "arc_cows", "System.String", "arc_cows", false, 0, false, false, 46, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(132, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.DB4Byte, typeof (DB4RecordNullPlaceHolder), "arc_ret", "arc_ret", "System.Byte", "arc_ret", false, 0, false, false, 47, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(133, 3, 0, "LANNOLOR.DB4CLR.DB4.InitString", DB4RecFldType.DB4String, typeof (DB4RecordNullPlaceHolder), "arc_hfr", "arc_hfr", "System.String", "arc_hfr", false, 0, false, false, 48, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(136, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.DB4Byte, typeof (DB4RecordNullPlaceHolder), "arc_hret", "arc_hret", "System.Byte", "arc_hret", false, 0, false, false, 49, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(137, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.DB4Int32, typeof (DB4RecordNullPlaceHolder), "batch", "batch", "System.Int32", "batch", false, 0, false, false, 50, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(141, 3, 0, "LANNOLOR.DB4CLR.DB4.InitString", DB4RecFldType.DB4String, typeof (DB4RecordNullPlaceHolder), "hfrmgt", "hfrmgt", "System.String", "hfrmgt", false, 0, false, false, 51, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(144, 16, 0, "LANNOLOR.DB4CLR.DB4.InitString", DB4RecFldType.DB4String, typeof (DB4RecordNullPlaceHolder), "arc_path", "arc_path", "System.String", "arc_path", false, 0, false, false, 52, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(160, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.DB4Int32, typeof (DB4RecordNullPlaceHolder), "mwedt", "mwedt", "System.Int32", "mwedt", false, 0, false, false, 53, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(164, 3, 0, "LANNOLOR.DB4CLR.DB4.InitString", DB4RecFldType.DB4String, typeof (DB4RecordNullPlaceHolder), "herdid", "herdid", "System.String", "herdid", false, 0, false, false, 54, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(167, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.DB4Int32, typeof (DB4RecordNullPlaceHolder), "mwfr_dte", "mwfr_dte", "System.Int32", "mwfr_dte", false, 0, false, false, 55, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(171, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.DB4Int32, typeof (DB4RecordNullPlaceHolder), "mwto_dte", "mwto_dte", "System.Int32", "mwto_dte", false, 0, false, false, 56, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(175, 11, 0, "LANNOLOR.DB4CLR.DB4.InitString", DB4RecFldType.DB4String, typeof (DB4RecordNullPlaceHolder), "bull", "bull", "System.String", "bull", false, 0, false, false, 57, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(186, 3, 0, "LANNOLOR.DB4CLR.DB4.InitString", DB4RecFldType.DB4String, typeof (DB4RecordNullPlaceHolder), "mw_capt", "mw_capt", "System.String", "mw_capt", false, 0, false, false, 58, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(189, 3, 0, "LANNOLOR.DB4CLR.DB4.InitString", DB4RecFldType.DB4String, typeof (DB4RecordNullPlaceHolder), "okinput", "okinput", "System.String", "okinput", false, 0, false, false, 59, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(192, 23, 0, "LANNOLOR.DB4CLR.DB4.InitString", DB4RecFldType.DB4String, typeof (DB4RecordNullPlaceHolder), "herdname", "herdname", "System.String", "herdname", false, 0, false, false, 60, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(215, 3, 0, "LANNOLOR.DB4CLR.DB4.InitString", DB4RecFldType.DB4String, typeof (DB4RecordNullPlaceHolder), "ltdcalc", "ltdcalc", "System.String", "ltdcalc", false, 0, false, false, 61, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(218, 3, 0, "LANNOLOR.DB4CLR.DB4.InitString", DB4RecFldType.DB4String, typeof (DB4RecordNullPlaceHolder), "ltddspl", "ltddspl", "System.String", "ltddspl", false, 0, false, false, 62, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(221, 3, 0, "LANNOLOR.DB4CLR.DB4.InitString", DB4RecFldType.DB4String, typeof (DB4RecordNullPlaceHolder), "prdsort", "prdsort", "System.String", "prdsort", false, 0, false, false, 63, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(224, 3, 0, "LANNOLOR.DB4CLR.DB4.InitString", DB4RecFldType.DB4String, typeof (DB4RecordNullPlaceHolder), "udfsort", "udfsort", "System.String", "udfsort", false, 0, false, false, 64, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(227, 3, 0, "LANNOLOR.DB4CLR.DB4.InitString", DB4RecFldType.DB4String, typeof (DB4RecordNullPlaceHolder), "rposort", "rposort", "System.String", "rposort", false, 0, false, false, 65, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(230, 3, 0, "LANNOLOR.DB4CLR.DB4.InitString", DB4RecFldType.DB4String, typeof (DB4RecordNullPlaceHolder), "saceprd", "saceprd", "System.String", "saceprd", false, 0, false, false, 66, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(233, 3, 0, "LANNOLOR.DB4CLR.DB4.InitString", DB4RecFldType.DB4String, typeof (DB4RecordNullPlaceHolder), "mwerrs", "mwerrs", "System.String", "mwerrs", false, 0, false, false, 67, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(236, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.DB4Byte, typeof (DB4RecordNullPlaceHolder), "trstat", "trstat", "System.Byte", "trstat", false, 0, false, false, 68, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(237, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.DB4Int32, typeof (DB4RecordNullPlaceHolder), "extrdte", "extrdte", "System.Int32", "extrdte", false, 0, false, false, 69, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(241, 2, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.DB4Int16, typeof (DB4RecordNullPlaceHolder), "typetst", "typetst", "System.Int16", "typetst", false, 0, false, false, 70, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(243, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.DB4Int32, typeof (DB4RecordNullPlaceHolder), "license", "license", "System.Int32", "license", false, 0, false, false, 71, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(247, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.DB4Int32, typeof (DB4RecordNullPlaceHolder), "expdate", "expdate", "System.Int32", "expdate", false, 0, false, false, 72, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(251, 3, 0, "LANNOLOR.DB4CLR.DB4.InitString", DB4RecFldType.DB4String, typeof (DB4RecordNullPlaceHolder), "stalone", "stalone", "System.String", "stalone", false, 0, false, false, 73, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(254, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.DB4Byte, typeof (DB4RecordNullPlaceHolder), "drpc", "drpc", "System.Byte", "drpc", false, 0, false, false, 74, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(255, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.DB4Int32, typeof (DB4RecordNullPlaceHolder), "trmdate", "trmdate", "System.Int32", "trmdate", false, 0, false, false, 75, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(259, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.DB4Int32, typeof (DB4RecordNullPlaceHolder), "trmtime", "trmtime", "System.Int32", "trmtime", false, 0, false, false, 76, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(263, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.DB4Byte, typeof (DB4RecordNullPlaceHolder), "trmtype", "trmtype", "System.Byte", "trmtype", false, 0, false, false, 77, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(264, 4, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.DB4Int32, typeof (DB4RecordNullPlaceHolder), "newtdte", "newtdte", "System.Int32", "newtdte", false, 0, false, false, 78, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(268, 3, 0, "LANNOLOR.DB4CLR.DB4.InitString", DB4RecFldType.DB4String, typeof (DB4RecordNullPlaceHolder), "samples", "samples", "System.String", "samples", false, 0, false, false, 79, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(271, 3, 0, "LANNOLOR.DB4CLR.DB4.InitString", DB4RecFldType.DB4String, typeof (DB4RecordNullPlaceHolder), "usertyp", "usertyp", "System.String", "usertyp", false, 0, false, false, 80, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(274, 3, 0, "LANNOLOR.DB4CLR.DB4.InitString", DB4RecFldType.DB4String, typeof (DB4RecordNullPlaceHolder), "diskette", "diskette", "System.String", "diskette", false, 0, false, false, 81, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(277, 3, 0, "LANNOLOR.DB4CLR.DB4.InitString", DB4RecFldType.DB4String, typeof (DB4RecordNullPlaceHolder), "extosupr", "extosupr", "System.String", "extosupr", false, 0, false, false, 82, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(280, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.DB4Byte, typeof (DB4RecordNullPlaceHolder), "ctlopt", "ctlopt", "System.Byte", "ctlopt", false, 0, false, false, 83, "", "", "", "", "", "", 1)]
        [DB4RecordPersistFldInfoAttribute(281, 1, 0, "LANNOLOR.DB4CLR.DB4.InitZero", DB4RecFldType.DB4Byte, typeof (DB4RecordNullPlaceHolder), "ctlfmt", "ctlfmt", "System.Byte", "ctlfmt", false, 0, false, false, 84, "", "", "", "", "", "", 1)]
        [DB4RecordPersistRecInfoAttribute(26, 1, 6, 50, "Option", 85, false)]
        private static DB4Fld[] _DB4Rec_Flds = new DB4Fld[]
        {
            new DB4Fld((short)0, (short)4, (short)0, new Init(DB4.InitConstInt32BE), (object)0, "Recno", "Recno", System.Type.GetType("System.Int32"), (short)0, (short)1, 4),
            new DB4Fld((short)4, (short)4, (short)0, new Init(DB4.InitZero), (object) null, "Herd", "Herd", System.Type.GetType("System.Int32"), (short)0, (short)1, 4),
            new DB4Fld((short)8, (short)4, (short)0, new Init(DB4.InitZero), (object) null, "Hfr", "Hfr", System.Type.GetType("System.Int32"), (short)0, (short)1, 4),
            new DB4Fld((short)12, (short)4, (short)0, new Init(DB4.InitZero), (object) null, "Ctl", "Ctl", System.Type.GetType("System.Int32"), (short)0, (short)1, 4),
            new DB4Fld((short)16, (short)4, (short)0, new Init(DB4.InitZero), (object) null, "Ctl_Instance", "Ctl_Instance", System.Type.GetType("System.Int32"), (short)0, (short)1, 4),
            new DB4Fld((short)20, (short)6, (short)0, new Init(DB4.InitZero), (object) null, "kspare", "kspare", System.Type.GetType("System.Array"), (short)0, (short)1, 6),
            new DB4Fld((short)28, (short)1, (short)0, new Init(DB4.InitZero), (object) null, "versn", "versn", System.Type.GetType("System.Byte"), (short)0, (short)1, 1),
            new DB4Fld((short)29, (short)3, (short)0, new Init(DB4.InitString), (object) null, "clvpstrC", "clvpstrC", System.Type.GetType("System.String"), (short)0, (short)1, 3),
            new DB4Fld((short)32, (short)2, (short)0, new Init(DB4.InitZero), (object) null, "clvpstr", "clvpstr", System.Type.GetType("System.Int16"), (short)0, (short)1, 2),
            new DB4Fld((short)34, (short)4, (short)0, new Init(DB4.InitZero), (object) null, "tstdt", "tstdt", System.Type.GetType("System.Int32"), (short)0, (short)1, 4),
            new DB4Fld((short)38, (short)4, (short)0, new Init(DB4.InitZero), (object) null, "ptstdt", "ptstdt", System.Type.GetType("System.Int32"), (short)0, (short)1, 4),
            new DB4Fld((short)42, (short)4, (short)0, new Init(DB4.InitZero), (object) null, "lastdt", "lastdt", System.Type.GetType("System.Int32"), (short)0, (short)1, 4),
            new DB4Fld((short)46, (short)4, (short)0, new Init(DB4.InitZero), (object) null, "lasttm", "lasttm", System.Type.GetType("System.Int32"), (short)0, (short)1, 4),
            new DB4Fld((short)50, (short)3, (short)0, new Init(DB4.InitString), (object) null, "pstrg", "pstrg", System.Type.GetType("System.String"), (short)0, (short)1, 3),
            new DB4Fld((short)53, (short)3, (short)0, new Init(DB4.InitString), (object) null, "tstrg", "tstrg", System.Type.GetType("System.String"), (short)0, (short)1, 3),
            new DB4Fld((short)56, (short)3, (short)0, new Init(DB4.InitString), (object) null, "pstrg_h", "pstrg_h", System.Type.GetType("System.String"), (short)0, (short)1, 3),
            new DB4Fld((short)59, (short)3, (short)0, new Init(DB4.InitString), (object) null, "tstrg_h", "tstrg_h", System.Type.GetType("System.String"), (short)0, (short)1, 3),
            new DB4Fld((short)62, (short)3, (short)0, new Init(DB4.InitString), (object) null, "drystrC", "drystrC", System.Type.GetType("System.String"), (short)0, (short)1, 3),
            new DB4Fld((short)65, (short)3, (short)0, new Init(DB4.InitString), (object) null, "fshstrC", "fshstrC", System.Type.GetType("System.String"), (short)0, (short)1, 3),
            new DB4Fld((short)68, (short)3, (short)0, new Init(DB4.InitString), (object) null, "fshstr_hC", "fshstr_hC", System.Type.GetType("System.String"), (short)0, (short)1, 3),
            new DB4Fld((short)71, (short)2, (short)0, new Init(DB4.InitZero), (object) null, "drystr", "drystr", System.Type.GetType("System.Int16"), (short)0, (short)1, 2),
            new DB4Fld((short)73, (short)2, (short)0, new Init(DB4.InitZero), (object) null, "fshstr", "fshstr", System.Type.GetType("System.Int16"), (short)0, (short)1, 2),
            new DB4Fld((short)75, (short)2, (short)0, new Init(DB4.InitZero), (object) null, "fshstr_h", "fshstr_h", System.Type.GetType("System.Int16"), (short)0, (short)1, 2),
            new DB4Fld((short)77, (short)4, (short)0, new Init(DB4.InitString), (object) null, "tstday", "tstday", System.Type.GetType("System.String"), (short)0, (short)1, 4),
            new DB4Fld((short)81, (short)3, (short)0, new Init(DB4.InitString), (object) null, "relval", "relval", System.Type.GetType("System.String"), (short)0, (short)1, 3),
            new DB4Fld((short)84, (short)1, (short)0, new Init(DB4.InitZero), (object) null, "dysopn", "dysopn", System.Type.GetType("System.Byte"), (short)0, (short)1, 1),
            new DB4Fld((short)85, (short)1, (short)0, new Init(DB4.InitZero), (object) null, "dysdry", "dysdry", System.Type.GetType("System.Byte"), (short)0, (short)1, 1),
            new DB4Fld((short)86, (short)1, (short)0, new Init(DB4.InitZero), (object) null, "dyspck", "dyspck", System.Type.GetType("System.Byte"), (short)0, (short)1, 1),
            new DB4Fld((short)87, (short)1, (short)0, new Init(DB4.InitZero), (object) null, "dim1st", "dim1st", System.Type.GetType("System.Byte"), (short)0, (short)1, 1),
            new DB4Fld((short)88, (short)1, (short)0, new Init(DB4.InitZero), (object) null, "dyslfd", "dyslfd", System.Type.GetType("System.Byte"), (short)0, (short)1, 1),
            new DB4Fld((short)89, (short)1, (short)0, new Init(DB4.InitZero), (object) null, "dysgst", "dysgst", System.Type.GetType("System.Byte"), (short)0, (short)1, 1),
            new DB4Fld((short)90, (short)1, (short)0, new Init(DB4.InitZero), (object) null, "age1st", "age1st", System.Type.GetType("System.Byte"), (short)0, (short)1, 1),
            new DB4Fld((short)91, (short)1, (short)0, new Init(DB4.InitZero), (object) null, "dyspck_h", "dyspck_h", System.Type.GetType("System.Byte"), (short)0, (short)1, 1),
            new DB4Fld((short)92, (short)1, (short)0, new Init(DB4.InitZero), (object) null, "dyslfd_h", "dyslfd_h", System.Type.GetType("System.Byte"), (short)0, (short)1, 1),
            new DB4Fld((short)93, (short)1, (short)0, new Init(DB4.InitZero), (object) null, "dysopn_h", "dysopn_h", System.Type.GetType("System.Byte"), (short)0, (short)1, 1),
            new DB4Fld((short)94, (short)4, (short)0, new Init(DB4.InitZero), (object) null, "crherd", "crherd", System.Type.GetType("System.Int32"), (short)0, (short)1, 4),
            new DB4Fld((short)98, (short)4, (short)0, new Init(DB4.InitZero), (object) null, "f5herd", "f5herd", System.Type.GetType("System.Int32"), (short)0, (short)1, 4),
            new DB4Fld((short)102, (short)4, (short)0, new Init(DB4.InitZero), (object) null, "f10herd", "f10herd", System.Type.GetType("System.Int32"), (short)0, (short)1, 4),
            new DB4Fld((short)106, (short)3, (short)0, new Init(DB4.InitString), (object) null, "bs_type", "bs_type", System.Type.GetType("System.String"), (short)0, (short)1, 3),
            new DB4Fld((short)109, (short)6, (short)0, new Init(DB4.InitString), (object) null, "bs_parm", "bs_parm", System.Type.GetType("System.String"), (short)0, (short)1, 6),
            new DB4Fld((short)115, (short)3, (short)0, new Init(DB4.InitString), (object) null, "bs_sno", "bs_sno", System.Type.GetType("System.String"), (short)0, (short)1, 3),
            new DB4Fld((short)118, (short)3, (short)0, new Init(DB4.InitString), (object) null, "h_retn", "h_retn", System.Type.GetType("System.String"), (short)0, (short)1, 3),
            new DB4Fld((short)121, (short)2, (short)0, new Init(DB4.InitZero), (object) null, "h_bdte", "h_bdte", System.Type.GetType("System.Int16"), (short)0, (short)1, 2),
            new DB4Fld((short)123, (short)2, (short)0, new Init(DB4.InitZero), (object) null, "h_edte", "h_edte", System.Type.GetType("System.Int16"), (short)0, (short)1, 2),
            new DB4Fld((short)125, (short)3, (short)0, new Init(DB4.InitString), (object) null, "herdbrd", "herdbrd", System.Type.GetType("System.String"), (short)0, (short)1, 3),
            new DB4Fld((short)128, (short)1, (short)0, new Init(DB4.InitZero), (object) null, "dccfld", "dccfld", System.Type.GetType("System.Byte"), (short)0, (short)1, 1),
            new DB4Fld((short)129, (short)3, (short)0, new Init(DB4.InitString), (object) null, "arc_cows", "arc_cows", System.Type.GetType("System.String"), (short)0, (short)1, 3),
            new DB4Fld((short)132, (short)1, (short)0, new Init(DB4.InitZero), (object) null, "arc_ret", "arc_ret", System.Type.GetType("System.Byte"), (short)0, (short)1, 1),
            new DB4Fld((short)133, (short)3, (short)0, new Init(DB4.InitString), (object) null, "arc_hfr", "arc_hfr", System.Type.GetType("System.String"), (short)0, (short)1, 3),
            new DB4Fld((short)136, (short)1, (short)0, new Init(DB4.InitZero), (object) null, "arc_hret", "arc_hret", System.Type.GetType("System.Byte"), (short)0, (short)1, 1),
            new DB4Fld((short)137, (short)4, (short)0, new Init(DB4.InitZero), (object) null, "batch", "batch", System.Type.GetType("System.Int32"), (short)0, (short)1, 4),
            new DB4Fld((short)141, (short)3, (short)0, new Init(DB4.InitString), (object) null, "hfrmgt", "hfrmgt", System.Type.GetType("System.String"), (short)0, (short)1, 3),
            new DB4Fld((short)144, (short)16, (short)0, new Init(DB4.InitString), (object) null, "arc_path", "arc_path", System.Type.GetType("System.String"), (short)0, (short)1, 16),
            new DB4Fld((short)160, (short)4, (short)0, new Init(DB4.InitZero), (object) null, "mwedt", "mwedt", System.Type.GetType("System.Int32"), (short)0, (short)1, 4),
            new DB4Fld((short)164, (short)3, (short)0, new Init(DB4.InitString), (object) null, "herdid", "herdid", System.Type.GetType("System.String"), (short)0, (short)1, 3),
            new DB4Fld((short)167, (short)4, (short)0, new Init(DB4.InitZero), (object) null, "mwfr_dte", "mwfr_dte", System.Type.GetType("System.Int32"), (short)0, (short)1, 4),
            new DB4Fld((short)171, (short)4, (short)0, new Init(DB4.InitZero), (object) null, "mwto_dte", "mwto_dte", System.Type.GetType("System.Int32"), (short)0, (short)1, 4),
            new DB4Fld((short)175, (short)11, (short)0, new Init(DB4.InitString), (object) null, "bull", "bull", System.Type.GetType("System.String"), (short)0, (short)1, 11),
            new DB4Fld((short)186, (short)3, (short)0, new Init(DB4.InitString), (object) null, "mw_capt", "mw_capt", System.Type.GetType("System.String"), (short)0, (short)1, 3),
            new DB4Fld((short)189, (short)3, (short)0, new Init(DB4.InitString), (object) null, "okinput", "okinput", System.Type.GetType("System.String"), (short)0, (short)1, 3),
            new DB4Fld((short)192, (short)23, (short)0, new Init(DB4.InitString), (object) null, "herdname", "herdname", System.Type.GetType("System.String"), (short)0, (short)1, 23),
            new DB4Fld((short)215, (short)3, (short)0, new Init(DB4.InitString), (object) null, "ltdcalc", "ltdcalc", System.Type.GetType("System.String"), (short)0, (short)1, 3),
            new DB4Fld((short)218, (short)3, (short)0, new Init(DB4.InitString), (object) null, "ltddspl", "ltddspl", System.Type.GetType("System.String"), (short)0, (short)1, 3),
            new DB4Fld((short)221, (short)3, (short)0, new Init(DB4.InitString), (object) null, "prdsort", "prdsort", System.Type.GetType("System.String"), (short)0, (short)1, 3),
            new DB4Fld((short)224, (short)3, (short)0, new Init(DB4.InitString), (object) null, "udfsort", "udfsort", System.Type.GetType("System.String"), (short)0, (short)1, 3),
            new DB4Fld((short)227, (short)3, (short)0, new Init(DB4.InitString), (object) null, "rposort", "rposort", System.Type.GetType("System.String"), (short)0, (short)1, 3),
            new DB4Fld((short)230, (short)3, (short)0, new Init(DB4.InitString), (object) null, "saceprd", "saceprd", System.Type.GetType("System.String"), (short)0, (short)1, 3),
            new DB4Fld((short)233, (short)3, (short)0, new Init(DB4.InitString), (object) null, "mwerrs", "mwerrs", System.Type.GetType("System.String"), (short)0, (short)1, 3),
            new DB4Fld((short)236, (short)1, (short)0, new Init(DB4.InitZero), (object) null, "trstat", "trstat", System.Type.GetType("System.Byte"), (short)0, (short)1, 1),
            new DB4Fld((short)237, (short)4, (short)0, new Init(DB4.InitZero), (object) null, "extrdte", "extrdte", System.Type.GetType("System.Int32"), (short)0, (short)1, 4),
            new DB4Fld((short)241, (short)2, (short)0, new Init(DB4.InitZero), (object) null, "typetst", "typetst", System.Type.GetType("System.Int16"), (short)0, (short)1, 2),
            new DB4Fld((short)243, (short)4, (short)0, new Init(DB4.InitZero), (object) null, "license", "license", System.Type.GetType("System.Int32"), (short)0, (short)1, 4),
            new DB4Fld((short)247, (short)4, (short)0, new Init(DB4.InitZero), (object) null, "expdate", "expdate", System.Type.GetType("System.Int32"), (short)0, (short)1, 4),
            new DB4Fld((short)251, (short)3, (short)0, new Init(DB4.InitString), (object) null, "stalone", "stalone", System.Type.GetType("System.String"), (short)0, (short)1, 3),
            new DB4Fld((short)254, (short)1, (short)0, new Init(DB4.InitZero), (object) null, "drpc", "drpc", System.Type.GetType("System.Byte"), (short)0, (short)1, 1),
            new DB4Fld((short)255, (short)4, (short)0, new Init(DB4.InitZero), (object) null, "trmdate", "trmdate", System.Type.GetType("System.Int32"), (short)0, (short)1, 4),
            new DB4Fld((short)259, (short)4, (short)0, new Init(DB4.InitZero), (object) null, "trmtime", "trmtime", System.Type.GetType("System.Int32"), (short)0, (short)1, 4),
            new DB4Fld((short)263, (short)1, (short)0, new Init(DB4.InitZero), (object) null, "trmtype", "trmtype", System.Type.GetType("System.Byte"), (short)0, (short)1, 1),
            new DB4Fld((short)264, (short)4, (short)0, new Init(DB4.InitZero), (object) null, "newtdte", "newtdte", System.Type.GetType("System.Int32"), (short)0, (short)1, 4),
            new DB4Fld((short)268, (short)3, (short)0, new Init(DB4.InitString), (object) null, "samples", "samples", System.Type.GetType("System.String"), (short)0, (short)1, 3),
            new DB4Fld((short)271, (short)3, (short)0, new Init(DB4.InitString), (object) null, "usertyp", "usertyp", System.Type.GetType("System.String"), (short)0, (short)1, 3),
            new DB4Fld((short)274, (short)3, (short)0, new Init(DB4.InitString), (object) null, "diskette", "diskette", System.Type.GetType("System.String"), (short)0, (short)1, 3),
            new DB4Fld((short)277, (short)3, (short)0, new Init(DB4.InitString), (object) null, "extosupr", "extosupr", System.Type.GetType("System.String"), (short)0, (short)1, 3),
            new DB4Fld((short)280, (short)1, (short)0, new Init(DB4.InitZero), (object) null, "ctlopt", "ctlopt", System.Type.GetType("System.Byte"), (short)0, (short)1, 1),
            new DB4Fld((short)281, (short)1, (short)0, new Init(DB4.InitZero), (object) null, "ctlfmt", "ctlfmt", System.Type.GetType("System.Byte"), (short)0, (short)1, 1)
        };
    }

#pragma warning restore 1591
}
