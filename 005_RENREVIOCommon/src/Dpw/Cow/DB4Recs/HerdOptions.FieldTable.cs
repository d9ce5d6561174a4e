/*
 * Describes the fixed byte layout of one HerdOptions record for the DB4CLR record interface, in
 * two parallel forms: a record attribute followed by one field attribute per field, and a private
 * static array of DB4Fld entries listing the same fields in the same order. Each field appears
 * once in each form with the same name, width, starting value rule and CLR type, so changing a
 * field means editing both places together. Two fields, recno and hfr, start with fixed byte
 * constants (1 and 17); the rest use InitZero with a null value. The array is shared by every
 * instance because it is static.
 */
using RENREVIO.Common;
using System;
using LANNOLOR.DB4CLR;
using RENREVIO.Common.Dpw.Cow;
namespace RENREVIO.Common.Dpw.Cow.DB4Recs
{
 public partial class HerdOptions : LANNOLOR.DB4CLR.IDB4Record,
ICloneable
 {
  /// <summary>
  /// The first two numbers of each field attribute and of each DB4Fld chain together: the first
  /// plus the second gives the next field's first. For example, herd is 1 plus 4, which gives 5 for
  /// hfr, and arc_path is 82 plus 14, which gives 96 for mwedt. So the fields run back to back with
  /// no gaps, from 0 up to the 58-wide pad that ends at 242. The attributes' running index (0 to
  /// 79) follows the array's order, and each DB4Fld's last argument repeats its width. Inserting or
  /// resizing a field shifts every later first value in both lists.
  /// </summary>
  [DB4RecordPersistRecInfoAttribute(10,1,4,50,"HerdOptions",
 80,true)]
  [DB4RecordPersistFldInfoAttribute(0,1,0,
 "LANNOLOR.DB4CLR.DB4.InitConstByte",DB4RecFldType.Byte,
 1,"recno","recno","System.Byte","recno",
 false,1,false,false,0,"","","","","","")] 
  [DB4RecordPersistFldInfoAttribute(1,4,0,
 "LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.UInt32,typeof(
 DB4RecordNullPlaceHolder),"herd","herd","System.Int32",
 "herd",false,2,false,false,1,"","","","","","")] 
  [DB4RecordPersistFldInfoAttribute(5,1,0,
 "LANNOLOR.DB4CLR.DB4.InitConstByte",DB4RecFldType.Byte,
 17,"hfr","hfr","System.Byte","hfr",false,3,false,
 false,2,"","","","","","")] 
  [DB4RecordPersistFldInfoAttribute(6,4,0,
 "LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.UInt32,typeof(
 DB4RecordNullPlaceHolder),"ctl","ctl","System.Int32",
 "ctl",false,4,false,false,3,"","","","","","")] 
  [DB4RecordPersistFldInfoAttribute(10,1,0,
 "LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.Byte,typeof(
 DB4RecordNullPlaceHolder),"versn","versn","System.Byte",
 "versn",false,0,false,false,4,"","","","","","")] 
  [DB4RecordPersistFldInfoAttribute(11,1,0,
 "LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.Byte,typeof(
 DB4RecordNullPlaceHolder),"clvpstr","clvpstr","System.Byte",
 "clvpstr",false,0,false,false,5,"","","","","","")] 
  [DB4RecordPersistFldInfoAttribute(12,4,0,
 "LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.Int32,typeof(
 DB4RecordNullPlaceHolder),"tstdt","tstdt","System.Int32",
 "tstdt",false,0,false,false,6,"","","","","","")] 
  [DB4RecordPersistFldInfoAttribute(16,4,0,
 "LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.Int32,typeof(
 DB4RecordNullPlaceHolder),"ptstdt","ptstdt","System.Int32",
 "ptstdt",false,0,false,false,7,"","","","","","")] 
  [DB4RecordPersistFldInfoAttribute(20,4,0,
 "LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.Int32,typeof(
 DB4RecordNullPlaceHolder),"lastdt","lastdt","System.Int32",
 "lastdt",false,0,false,false,8,"","","","","","")] 
  [DB4RecordPersistFldInfoAttribute(24,4,0,
 "LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.Int32,typeof(
 DB4RecordNullPlaceHolder),"lasttm","lasttm","System.Int32",
 "lasttm",false,0,false,false,9,"","","","","","")] 
  [DB4RecordPersistFldInfoAttribute(28,1,0,
 "LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.String,typeof(
 DB4RecordNullPlaceHolder),"pstrg","pstrg","System.String",
 "pstrg",false,0,false,false,10,"","","","","","")] 
  [DB4RecordPersistFldInfoAttribute(29,1,0,
 "LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.String,typeof(
 DB4RecordNullPlaceHolder),"tstrg","tstrg","System.String",
 "tstrg",false,0,false,false,11,"","","","","","")] 
  [DB4RecordPersistFldInfoAttribute(30,1,0,
 "LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.String,typeof(
 DB4RecordNullPlaceHolder),"pstrg_h","pstrg_h","System.String",
 "pstrg_h",false,0,false,false,12,"","","","","","")] 
  [DB4RecordPersistFldInfoAttribute(31,1,0,
 "LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.String,typeof(
 DB4RecordNullPlaceHolder),"tstrg_h","tstrg_h","System.String",
 "tstrg_h",false,0,false,false,13,"","","","","","")] 
  [DB4RecordPersistFldInfoAttribute(32,1,0,
 "LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.Byte,typeof(
 DB4RecordNullPlaceHolder),"drystr","drystr","System.Byte",
 "drystr",false,0,false,false,14,"","","","","","")] 
  [DB4RecordPersistFldInfoAttribute(33,1,0,
 "LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.Byte,typeof(
 DB4RecordNullPlaceHolder),"fshstr","fshstr","System.Byte",
 "fshstr",false,0,false,false,15,"","","","","","")] 
  [DB4RecordPersistFldInfoAttribute(34,1,0,
 "LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.Byte,typeof(
 DB4RecordNullPlaceHolder),"fshstr_h","fshstr_h","System.Byte",
 "fshstr_h",false,0,false,false,16,"","","","","","")] 
  [DB4RecordPersistFldInfoAttribute(35,2,0,
 "LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.String,typeof(
 DB4RecordNullPlaceHolder),"tstday","tstday","System.String",
 "tstday",false,0,false,false,17,"","","","","","")] 
  [DB4RecordPersistFldInfoAttribute(37,1,0,
 "LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.String,typeof(
 DB4RecordNullPlaceHolder),"relval","relval","System.String",
 "relval",false,0,false,false,18,"","","","","","")] 
  [DB4RecordPersistFldInfoAttribute(38,1,0,
 "LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.Byte,typeof(
 DB4RecordNullPlaceHolder),"dysopn","dysopn","System.Byte",
 "dysopn",false,0,false,false,19,"","","","","","")] 
  [DB4RecordPersistFldInfoAttribute(39,1,0,
 "LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.Byte,typeof(
 DB4RecordNullPlaceHolder),"dysdry","dysdry","System.Byte",
 "dysdry",false,0,false,false,20,"","","","","","")] 
  [DB4RecordPersistFldInfoAttribute(40,1,0,
 "LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.Byte,typeof(
 DB4RecordNullPlaceHolder),"dyspck","dyspck","System.Byte",
 "dyspck",false,0,false,false,21,"","","","","","")] 
  [DB4RecordPersistFldInfoAttribute(41,1,0,
 "LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.Byte,typeof(
 DB4RecordNullPlaceHolder),"dim1st","dim1st","System.Byte",
 "dim1st",false,0,false,false,22,"","","","","","")] 
  [DB4RecordPersistFldInfoAttribute(42,1,0,
 "LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.Byte,typeof(
 DB4RecordNullPlaceHolder),"dyslfd","dyslfd","System.Byte",
 "dyslfd",false,0,false,false,23,"","","","","","")] 
  [DB4RecordPersistFldInfoAttribute(43,1,0,
 "LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.Byte,typeof(
 DB4RecordNullPlaceHolder),"dysgst","dysgst","System.Byte",
 "dysgst",false,0,false,false,24,"","","","","","")] 
  [DB4RecordPersistFldInfoAttribute(44,1,0,
 "LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.Byte,typeof(
 DB4RecordNullPlaceHolder),"age1st","age1st","System.Byte",
 "age1st",false,0,false,false,25,"","","","","","")] 
  [DB4RecordPersistFldInfoAttribute(45,1,0,
 "LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.Byte,typeof(
 DB4RecordNullPlaceHolder),"dyspck_h","dyspck_h","System.Byte",
 "dyspck_h",false,0,false,false,26,"","","","","","")] 
  [DB4RecordPersistFldInfoAttribute(46,1,0,
 "LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.Byte,typeof(
 DB4RecordNullPlaceHolder),"dyslfd_h","dyslfd_h","System.Byte",
 "dyslfd_h",false,0,false,false,27,"","","","","","")] 
  [DB4RecordPersistFldInfoAttribute(47,1,0,
 "LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.Byte,typeof(
 DB4RecordNullPlaceHolder),"dysopn_h","dysopn_h","System.Byte",
 "dysopn_h",false,0,false,false,28,"","","","","","")] 
  [DB4RecordPersistFldInfoAttribute(48,4,0,
 "LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.Int32,typeof(
 DB4RecordNullPlaceHolder),"crherd","crherd",
 "System.Int32","crherd",false,0,false,false,29,"","",
 "","","","")] 
  [DB4RecordPersistFldInfoAttribute(52,4,0,
 "LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.Int32,typeof(
 DB4RecordNullPlaceHolder),"f5herd","f5herd","System.Int32",
 "f5herd",false,0,false,false,30,"","","","","","")] 
  [DB4RecordPersistFldInfoAttribute(56,4,0,
 "LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.Int32,typeof(
 DB4RecordNullPlaceHolder),"f10herd","f10herd",
 "System.Int32","f10herd",false,0,false,false,31,"",
 "","","","","")] 
  [DB4RecordPersistFldInfoAttribute(60,1,0,
 "LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.String,typeof(
 DB4RecordNullPlaceHolder),"bs_type","bs_type","System.String",
 "bs_type",false,0,false,false,32,"","","","","","")] 
  [DB4RecordPersistFldInfoAttribute(61,4,0,
 "LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.String,typeof(
 DB4RecordNullPlaceHolder),"bs_parm","bs_parm",
 "System.String","bs_parm",false,0,false,false,33,
 "","","","","","")] 
  [DB4RecordPersistFldInfoAttribute(65,1,0,
 "LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.String,typeof(
 DB4RecordNullPlaceHolder),"bs_sno","bs_sno","System.String",
 "bs_sno",false,0,false,false,34,"","","","","","")] 
  [DB4RecordPersistFldInfoAttribute(66,1,0,
 "LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.String,typeof(
 DB4RecordNullPlaceHolder),"h_retn","h_retn","System.String",
 "h_retn",false,0,false,false,35,"","","","","","")] 
  [DB4RecordPersistFldInfoAttribute(67,2,0,
 "LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.Int16,typeof(
 DB4RecordNullPlaceHolder),"h_bdte","h_bdte","System.Int16",
 "h_bdte",false,0,false,false,36,"","","","","","")] 
  [DB4RecordPersistFldInfoAttribute(69,2,0,
 "LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.Int16,typeof(
 DB4RecordNullPlaceHolder),"h_edte","h_edte","System.Int16",
 "h_edte",false,0,false,false,37,"","","","","","")] 
  [DB4RecordPersistFldInfoAttribute(71,1,0,
 "LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.String,typeof(
 DB4RecordNullPlaceHolder),"herdbrd","herdbrd",
 "System.String","herdbrd",false,0,false,false,38,
 "","","","","","")] 
  [DB4RecordPersistFldInfoAttribute(72,1,0,
 "LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.Byte,typeof(
 DB4RecordNullPlaceHolder),"dccfld","dccfld","System.Byte",
 "dccfld",false,0,false,false,39,"","","","","","")] 
  [DB4RecordPersistFldInfoAttribute(73,1,0,
 "LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.String,typeof(
 DB4RecordNullPlaceHolder),"arc_cows","arc_cows",
 "System.String","arc_cows",false,0,false,false,40,
 "","","","","","")] 
  [DB4RecordPersistFldInfoAttribute(74,1,0,
 "LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.Byte,typeof(
 DB4RecordNullPlaceHolder),"arc_ret","arc_ret","System.Byte",
 "arc_ret",false,0,false,false,41,"","","","","","")] 
  [DB4RecordPersistFldInfoAttribute(75,1,0,
 "LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.String,typeof(
 DB4RecordNullPlaceHolder),"arc_hfr","arc_hfr",
 "System.String","arc_hfr",false,0,false,false,42,
 "","","","","","")] 
  [DB4RecordPersistFldInfoAttribute(76,1,0,
 "LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.Byte,typeof(
 DB4RecordNullPlaceHolder),"arc_hret","arc_hret",
 "System.Byte","arc_hret",false,0,false,false,43,"",
 "","","","","")] 
  [DB4RecordPersistFldInfoAttribute(77,4,0,
 "LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.Int32,typeof(
 DB4RecordNullPlaceHolder),"batch","batch","System.Int32",
 "batch",false,0,false,false,44,"","","","","","")] 
  [DB4RecordPersistFldInfoAttribute(81,1,0,
 "LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.String,typeof(
 DB4RecordNullPlaceHolder),"hfrmgt","hfrmgt","System.String",
 "hfrmgt",false,0,false,false,45,"","","","","","")] 
  [DB4RecordPersistFldInfoAttribute(82,14,0,
 "LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.String,typeof(
 DB4RecordNullPlaceHolder),"arc_path","arc_path",
 "System.String","arc_path",false,0,false,false,46,
 "","","","","","")] 
  [DB4RecordPersistFldInfoAttribute(96,4,0,
 "LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.Int32,typeof(
 DB4RecordNullPlaceHolder),"mwedt","mwedt","System.Int32",
 "mwedt",false,0,false,false,47,"","","","","","")] 
  [DB4RecordPersistFldInfoAttribute(100,1,0,
 "LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.String,typeof(
 DB4RecordNullPlaceHolder),"herdid","herdid","System.String",
 "herdid",false,0,false,false,48,"","","","","","")] 
  [DB4RecordPersistFldInfoAttribute(101,4,0,
 "LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.Int32,typeof(
 DB4RecordNullPlaceHolder),"mwfr_dte","mwfr_dte",
 "System.Int32","mwfr_dte",false,0,false,false,49,
 "","","","","","")] 
  [DB4RecordPersistFldInfoAttribute(105,4,0,
 "LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.Int32,typeof(
 DB4RecordNullPlaceHolder),"mwto_dte","mwto_dte",
 "System.Int32","mwto_dte",false,0,false,false,50,
 "","","","","","")] 
  [DB4RecordPersistFldInfoAttribute(109,9,0,
 "LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.String,typeof(
 DB4RecordNullPlaceHolder),"bull","bull","System.String",
 "bull",false,0,false,false,51,"","","","","","")] 
  [DB4RecordPersistFldInfoAttribute(118,1,0,
 "LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.String,typeof(
 DB4RecordNullPlaceHolder),"mw_capt","mw_capt",
 "System.String","mw_capt",false,0,false,false,52,
 "","","","","","")] 
  [DB4RecordPersistFldInfoAttribute(119,1,0,
 "LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.String,typeof(
 DB4RecordNullPlaceHolder),"okinput","okinput",
 "System.String","okinput",false,0,false,false,53,
 "","","","","","")] 
  [DB4RecordPersistFldInfoAttribute(120,21,0,
 "LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.String,typeof(
 DB4RecordNullPlaceHolder),"herdname","herdname",
 "System.String","herdname",false,0,false,false,54,
 "","","","","","")] 
  [DB4RecordPersistFldInfoAttribute(141,1,0,
 "LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.String,typeof(
 DB4RecordNullPlaceHolder),"ltdcalc","ltdcalc",
 "System.String","ltdcalc",false,0,false,false,55,
 "","","","","","")] 
  [DB4RecordPersistFldInfoAttribute(142,1,0,
 "LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.String,typeof(
 DB4RecordNullPlaceHolder),"ltddspl","ltddspl","System.String",
 "ltddspl",false,0,false,false,56,"","","","","","")] 
  [DB4RecordPersistFldInfoAttribute(143,1,0,
 "LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.String,typeof(
 DB4RecordNullPlaceHolder),"prdsort","prdsort",
 "System.String","prdsort",false,0,false,false,57,
 "","","","","","")] 
  [DB4RecordPersistFldInfoAttribute(144,1,0,
 "LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.String,typeof(
 DB4RecordNullPlaceHolder),"udfsort","udfsort","System.String",
 "udfsort",false,0,false,false,58,"","","","","","")] 
  [DB4RecordPersistFldInfoAttribute(145,1,0,
 "LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.String,typeof(
 DB4RecordNullPlaceHolder),"rposort","rposort","System.String",
 "rposort",false,0,false,false,59,"","","","","","")] 
  [DB4RecordPersistFldInfoAttribute(146,1,0,
 "LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.String,typeof(
 DB4RecordNullPlaceHolder),"saceprd","saceprd","System.String",
 "saceprd",false,0,false,false,60,"","","","","","")] 
  [DB4RecordPersistFldInfoAttribute(147,1,0,
 "LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.String,typeof(
 DB4RecordNullPlaceHolder),"mwerrs","mwerrs","System.String",
 "mwerrs",false,0,false,false,61,"","","","","","")] 
  [DB4RecordPersistFldInfoAttribute(148,1,0,
 "LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.Byte,typeof(
 DB4RecordNullPlaceHolder),"trstat","trstat","System.Byte",
 "trstat",false,0,false,false,62,"","","","","","")] 
  [DB4RecordPersistFldInfoAttribute(149,4,0,
 "LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.Int32,typeof(
 DB4RecordNullPlaceHolder),"extrdte","extrdte",
 "System.Int32","extrdte",false,0,false,false,63,
 "","","","","","")] 
  [DB4RecordPersistFldInfoAttribute(153,2,0,
 "LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.Int16,typeof(
 DB4RecordNullPlaceHolder),"typetst","typetst",
 "System.Int16","typetst",false,0,false,false,64,
 "","","","","","")] 
  [DB4RecordPersistFldInfoAttribute(155,4,0,
 "LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.Int32,typeof(
 DB4RecordNullPlaceHolder),"license","license",
 "System.Int32","license",false,0,false,false,65,
 "","","","","","")] 
  [DB4RecordPersistFldInfoAttribute(159,4,0,
 "LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.Int32,typeof(
 DB4RecordNullPlaceHolder),"expdate","expdate",
 "System.Int32","expdate",false,0,false,false,66,
 "","","","","","")] 
  [DB4RecordPersistFldInfoAttribute(163,1,0,
 "LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.String,typeof(
 DB4RecordNullPlaceHolder),"stalone","stalone","System.String",
 "stalone",false,0,false,false,67,"","","","","","")] 
  [DB4RecordPersistFldInfoAttribute(164,1,0,
 "LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.Byte,typeof(
 DB4RecordNullPlaceHolder),"drpc","drpc","System.Byte",
 "drpc",false,0,false,false,68,"","","","","","")] 
  [DB4RecordPersistFldInfoAttribute(165,4,0,
 "LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.Int32,typeof(
 DB4RecordNullPlaceHolder),"trmdate","trmdate",
 "System.Int32","trmdate",false,0,false,false,69,
 "","","","","","")] 
  [DB4RecordPersistFldInfoAttribute(169,4,0,
 "LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.Int32,typeof(
 DB4RecordNullPlaceHolder),"trmtime","trmtime","System.Int32",
 "trmtime",false,0,false,false,70,"","","","","","")] 
  [DB4RecordPersistFldInfoAttribute(173,1,0,
 "LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.Byte,typeof(
 DB4RecordNullPlaceHolder),"trmtype","trmtype","System.Byte",
 "trmtype",false,0,false,false,71,"","","","","","")] 
  [DB4RecordPersistFldInfoAttribute(174,4,0,
 "LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.Int32,typeof(
 DB4RecordNullPlaceHolder),"newtdte","newtdte","System.Int32",
 "newtdte",false,0,false,false,72,"","","","","","")] 
  [DB4RecordPersistFldInfoAttribute(178,1,0,
 "LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.String,typeof(
 DB4RecordNullPlaceHolder),"samples","samples","System.String",
 "samples",false,0,false,false,73,"","","","","","")] 
  [DB4RecordPersistFldInfoAttribute(179,1,0,
 "LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.String,typeof(
 DB4RecordNullPlaceHolder),"usertyp","usertyp","System.String",
 "usertyp",false,0,false,false,74,"","","","","","")] 
  [DB4RecordPersistFldInfoAttribute(180,1,0,
 "LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.String,typeof(
 DB4RecordNullPlaceHolder),"diskette","diskette","System.String",
 "diskette",false,0,false,false,75,"","","","","","")] 
  [DB4RecordPersistFldInfoAttribute(181,1,0,
 "LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.String,typeof(
 DB4RecordNullPlaceHolder),"extosupr","extosupr",
 "System.String","extosupr",false,0,false,false,76,"",
 "","","","","")] 
  [DB4RecordPersistFldInfoAttribute(182,1,0,
 "LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.Byte,typeof(
 DB4RecordNullPlaceHolder),"ctlopt","ctlopt","System.Byte",
 "ctlopt",false,0,false,false,77,"","","","","","")] 
  [DB4RecordPersistFldInfoAttribute(183,1,0,
 "LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.Byte,typeof(
 DB4RecordNullPlaceHolder),"ctlfmt","ctlfmt","System.Byte",
 "ctlfmt",false,0,false,false,78,"","","","","","")] 
  [DB4RecordPersistFldInfoAttribute(184,58,0,
 "LANNOLOR.DB4CLR.DB4.InitZero",DB4RecFldType.Pad,typeof(
 DB4RecordNullPlaceHolder),"pad","pad","byte []",
 "pad",false,0,false,false,79,"","","","","","")] 
  private static DB4Fld[] _DB4Rec_Flds= 
{    new DB4Fld((short)0, (short)1, (short)0, new LANNOLOR.DB4CLR.Init(LANNOLOR.DB4CLR.DB4.InitConstByte), (object)(Byte) 1, "recno", "recno", (Type)Type.GetType("System.Byte"), 0, 1, 1)
 ,     new DB4Fld((short)1, (short)4, (short)0, new LANNOLOR.DB4CLR.Init(LANNOLOR.DB4CLR.DB4.InitZero), null, "herd", "herd", (Type)Type.GetType("System.Int32"), 0, 1, 4)
 ,     new DB4Fld((short)5, (short)1, (short)0, new LANNOLOR.DB4CLR.Init(LANNOLOR.DB4CLR.DB4.InitConstByte), (object)(Byte) 17, "hfr", "hfr", (Type)Type.GetType("System.Byte"), 0, 1, 1)
 ,     new DB4Fld((short)6, (short)4, (short)0, new LANNOLOR.DB4CLR.Init(LANNOLOR.DB4CLR.DB4.InitZero), null, "ctl", "ctl", (Type)Type.GetType("System.Int32"), 0, 1, 4)
 ,     new DB4Fld((short)10, (short)1, (short)0, new LANNOLOR.DB4CLR.Init(LANNOLOR.DB4CLR.DB4.InitZero), null, "versn", "versn", (Type)Type.GetType("System.Byte"), 0, 1, 1)
 ,     new DB4Fld((short)11, (short)1, (short)0, new LANNOLOR.DB4CLR.Init(LANNOLOR.DB4CLR.DB4.InitZero), null, "clvpstr", "clvpstr", (Type)Type.GetType("System.Byte"), 0, 1, 1)
 ,     new DB4Fld((short)12, (short)4, (short)0, new LANNOLOR.DB4CLR.Init(LANNOLOR.DB4CLR.DB4.InitZero), null, "tstdt", "tstdt", (Type)Type.GetType("System.Int32"), 0, 1, 4)
 ,     new DB4Fld((short)16, (short)4, (short)0, new LANNOLOR.DB4CLR.Init(LANNOLOR.DB4CLR.DB4.InitZero), null, "ptstdt", "ptstdt", (Type)Type.GetType("System.Int32"), 0, 1, 4)
 ,     new DB4Fld((short)20, (short)4, (short)0, new LANNOLOR.DB4CLR.Init(LANNOLOR.DB4CLR.DB4.InitZero), null, "lastdt", "lastdt", (Type)Type.GetType("System.Int32"), 0, 1, 4)
 ,     new DB4Fld((short)24, (short)4, (short)0, new LANNOLOR.DB4CLR.Init(LANNOLOR.DB4CLR.DB4.InitZero), null, "lasttm", "lasttm", (Type)Type.GetType("System.Int32"), 0, 1, 4)
 ,     new DB4Fld((short)28, (short)1, (short)0, new LANNOLOR.DB4CLR.Init(LANNOLOR.DB4CLR.DB4.InitZero), null, "pstrg", "pstrg", (Type)Type.GetType("System.String"), 0, 1, 1)
 ,     new DB4Fld((short)29, (short)1, (short)0, new LANNOLOR.DB4CLR.Init(LANNOLOR.DB4CLR.DB4.InitZero), null, "tstrg", "tstrg", (Type)Type.GetType("System.String"), 0, 1, 1)
 ,     new DB4Fld((short)30, (short)1, (short)0, new LANNOLOR.DB4CLR.Init(LANNOLOR.DB4CLR.DB4.InitZero), null, "pstrg_h", "pstrg_h", (Type)Type.GetType("System.String"), 0, 1, 1)
 ,     new DB4Fld((short)31, (short)1, (short)0, new LANNOLOR.DB4CLR.Init(LANNOLOR.DB4CLR.DB4.InitZero), null, "tstrg_h", "tstrg_h", (Type)Type.GetType("System.String"), 0, 1, 1)
 ,     new DB4Fld((short)32, (short)1, (short)0, new LANNOLOR.DB4CLR.Init(LANNOLOR.DB4CLR.DB4.InitZero), null, "drystr", "drystr", (Type)Type.GetType("System.Byte"), 0, 1, 1)
 ,     new DB4Fld((short)33, (short)1, (short)0, new LANNOLOR.DB4CLR.Init(LANNOLOR.DB4CLR.DB4.InitZero), null, "fshstr", "fshstr", (Type)Type.GetType("System.Byte"), 0, 1, 1)
 ,     new DB4Fld((short)34, (short)1, (short)0, new LANNOLOR.DB4CLR.Init(LANNOLOR.DB4CLR.DB4.InitZero), null, "fshstr_h", "fshstr_h", (Type)Type.GetType("System.Byte"), 0, 1, 1)
 ,     new DB4Fld((short)35, (short)2, (short)0, new LANNOLOR.DB4CLR.Init(LANNOLOR.DB4CLR.DB4.InitZero), null, "tstday", "tstday", (Type)Type.GetType("System.String"), 0, 1, 2)
 ,     new DB4Fld((short)37, (short)1, (short)0, new LANNOLOR.DB4CLR.Init(LANNOLOR.DB4CLR.DB4.InitZero), null, "relval", "relval", (Type)Type.GetType("System.String"), 0, 1, 1)
 ,     new DB4Fld((short)38, (short)1, (short)0, new LANNOLOR.DB4CLR.Init(LANNOLOR.DB4CLR.DB4.InitZero), null, "dysopn", "dysopn", (Type)Type.GetType("System.Byte"), 0, 1, 1)
 ,     new DB4Fld((short)39, (short)1, (short)0, new LANNOLOR.DB4CLR.Init(LANNOLOR.DB4CLR.DB4.InitZero), null, "dysdry", "dysdry", (Type)Type.GetType("System.Byte"), 0, 1, 1)
 ,     new DB4Fld((short)40, (short)1, (short)0, new LANNOLOR.DB4CLR.Init(LANNOLOR.DB4CLR.DB4.InitZero), null, "dyspck", "dyspck", (Type)Type.GetType("System.Byte"), 0, 1, 1)
 ,     new DB4Fld((short)41, (short)1, (short)0, new LANNOLOR.DB4CLR.Init(LANNOLOR.DB4CLR.DB4.InitZero), null, "dim1st", "dim1st", (Type)Type.GetType("System.Byte"), 0, 1, 1)
 ,     new DB4Fld((short)42, (short)1, (short)0, new LANNOLOR.DB4CLR.Init(LANNOLOR.DB4CLR.DB4.InitZero), null, "dyslfd", "dyslfd", (Type)Type.GetType("System.Byte"), 0, 1, 1)
 ,     new DB4Fld((short)43, (short)1, (short)0, new LANNOLOR.DB4CLR.Init(LANNOLOR.DB4CLR.DB4.InitZero), null, "dysgst", "dysgst", (Type)Type.GetType("System.Byte"), 0, 1, 1)
 ,     new DB4Fld((short)44, (short)1, (short)0, new LANNOLOR.DB4CLR.Init(LANNOLOR.DB4CLR.DB4.InitZero), null, "age1st", "age1st", (Type)Type.GetType("System.Byte"), 0, 1, 1)
 ,     new DB4Fld((short)45, (short)1, (short)0, new LANNOLOR.DB4CLR.Init(LANNOLOR.DB4CLR.DB4.InitZero), null, "dyspck_h", "dyspck_h", (Type)Type.GetType("System.Byte"), 0, 1, 1)
 ,     new DB4Fld((short)46, (short)1, (short)0, new LANNOLOR.DB4CLR.Init(LANNOLOR.DB4CLR.DB4.InitZero), null, "dyslfd_h", "dyslfd_h", (Type)Type.GetType("System.Byte"), 0, 1, 1)
 ,     new DB4Fld((short)47, (short)1, (short)0, new LANNOLOR.DB4CLR.Init(LANNOLOR.DB4CLR.DB4.InitZero), null, "dysopn_h", "dysopn_h", (Type)Type.GetType("System.Byte"), 0, 1, 1)
 ,     new DB4Fld((short)48, (short)4, (short)0, new LANNOLOR.DB4CLR.Init(LANNOLOR.DB4CLR.DB4.InitZero), null, "crherd", "crherd", (Type)Type.GetType("System.Int32"), 0, 1, 4)
 ,     new DB4Fld((short)52, (short)4, (short)0, new LANNOLOR.DB4CLR.Init(LANNOLOR.DB4CLR.DB4.InitZero), null, "f5herd", "f5herd", (Type)Type.GetType("System.Int32"), 0, 1, 4)
 ,     new DB4Fld((short)56, (short)4, (short)0, new LANNOLOR.DB4CLR.Init(LANNOLOR.DB4CLR.DB4.InitZero), null, "f10herd", "f10herd", (Type)Type.GetType("System.Int32"), 0, 1, 4)
 ,     new DB4Fld((short)60, (short)1, (short)0, new LANNOLOR.DB4CLR.Init(LANNOLOR.DB4CLR.DB4.InitZero), null, "bs_type", "bs_type", (Type)Type.GetType("System.String"), 0, 1, 1)
 ,     new DB4Fld((short)61, (short)4, (short)0, new LANNOLOR.DB4CLR.Init(LANNOLOR.DB4CLR.DB4.InitZero), null, "bs_parm", "bs_parm", (Type)Type.GetType("System.String"), 0, 1, 4)
 ,     new DB4Fld((short)65, (short)1, (short)0, new LANNOLOR.DB4CLR.Init(LANNOLOR.DB4CLR.DB4.InitZero), null, "bs_sno", "bs_sno", (Type)Type.GetType("System.String"), 0, 1, 1)
 ,     new DB4Fld((short)66, (short)1, (short)0, new LANNOLOR.DB4CLR.Init(LANNOLOR.DB4CLR.DB4.InitZero), null, "h_retn", "h_retn", (Type)Type.GetType("System.String"), 0, 1, 1)
 ,     new DB4Fld((short)67, (short)2, (short)0, new LANNOLOR.DB4CLR.Init(LANNOLOR.DB4CLR.DB4.InitZero), null, "h_bdte", "h_bdte", (Type)Type.GetType("System.Int16"), 0, 1, 2)
 ,     new DB4Fld((short)69, (short)2, (short)0, new LANNOLOR.DB4CLR.Init(LANNOLOR.DB4CLR.DB4.InitZero), null, "h_edte", "h_edte", (Type)Type.GetType("System.Int16"), 0, 1, 2)
 ,     new DB4Fld((short)71, (short)1, (short)0, new LANNOLOR.DB4CLR.Init(LANNOLOR.DB4CLR.DB4.InitZero), null, "herdbrd", "herdbrd", (Type)Type.GetType("System.String"), 0, 1, 1)
 ,     new DB4Fld((short)72, (short)1, (short)0, new LANNOLOR.DB4CLR.Init(LANNOLOR.DB4CLR.DB4.InitZero), null, "dccfld", "dccfld", (Type)Type.GetType("System.Byte"), 0, 1, 1)
 ,     new DB4Fld((short)73, (short)1, (short)0, new LANNOLOR.DB4CLR.Init(LANNOLOR.DB4CLR.DB4.InitZero), null, "arc_cows", "arc_cows", (Type)Type.GetType("System.String"), 0, 1, 1)
 ,     new DB4Fld((short)74, (short)1, (short)0, new LANNOLOR.DB4CLR.Init(LANNOLOR.DB4CLR.DB4.InitZero), null, "arc_ret", "arc_ret", (Type)Type.GetType("System.Byte"), 0, 1, 1)
 ,     new DB4Fld((short)75, (short)1, (short)0, new LANNOLOR.DB4CLR.Init(LANNOLOR.DB4CLR.DB4.InitZero), null, "arc_hfr", "arc_hfr", (Type)Type.GetType("System.String"), 0, 1, 1)
 ,     new DB4Fld((short)76, (short)1, (short)0, new LANNOLOR.DB4CLR.Init(LANNOLOR.DB4CLR.DB4.InitZero), null, "arc_hret", "arc_hret", (Type)Type.GetType("System.Byte"), 0, 1, 1)
 ,     new DB4Fld((short)77, (short)4, (short)0, new LANNOLOR.DB4CLR.Init(LANNOLOR.DB4CLR.DB4.InitZero), null, "batch", "batch", (Type)Type.GetType("System.Int32"), 0, 1, 4)
 ,     new DB4Fld((short)81, (short)1, (short)0, new LANNOLOR.DB4CLR.Init(LANNOLOR.DB4CLR.DB4.InitZero), null, "hfrmgt", "hfrmgt", (Type)Type.GetType("System.String"), 0, 1, 1)
 ,     new DB4Fld((short)82, (short)14, (short)0, new LANNOLOR.DB4CLR.Init(LANNOLOR.DB4CLR.DB4.InitZero), null, "arc_path", "arc_path", (Type)Type.GetType("System.String"), 0, 1, 14)
 ,     new DB4Fld((short)96, (short)4, (short)0, new LANNOLOR.DB4CLR.Init(LANNOLOR.DB4CLR.DB4.InitZero), null, "mwedt", "mwedt", (Type)Type.GetType("System.Int32"), 0, 1, 4)
 ,     new DB4Fld((short)100, (short)1, (short)0, new LANNOLOR.DB4CLR.Init(LANNOLOR.DB4CLR.DB4.InitZero), null, "herdid", "herdid", (Type)Type.GetType("System.String"), 0, 1, 1)
 ,     new DB4Fld((short)101, (short)4, (short)0, new LANNOLOR.DB4CLR.Init(LANNOLOR.DB4CLR.DB4.InitZero), null, "mwfr_dte", "mwfr_dte", (Type)Type.GetType("System.Int32"), 0, 1, 4)
 ,     new DB4Fld((short)105, (short)4, (short)0, new LANNOLOR.DB4CLR.Init(LANNOLOR.DB4CLR.DB4.InitZero), null, "mwto_dte", "mwto_dte", (Type)Type.GetType("System.Int32"), 0, 1, 4)
 ,     new DB4Fld((short)109, (short)9, (short)0, new LANNOLOR.DB4CLR.Init(LANNOLOR.DB4CLR.DB4.InitZero), null, "bull", "bull", (Type)Type.GetType("System.String"), 0, 1, 9)
 ,     new DB4Fld((short)118, (short)1, (short)0, new LANNOLOR.DB4CLR.Init(LANNOLOR.DB4CLR.DB4.InitZero), null, "mw_capt", "mw_capt", (Type)Type.GetType("System.String"), 0, 1, 1)
 ,     new DB4Fld((short)119, (short)1, (short)0, new LANNOLOR.DB4CLR.Init(LANNOLOR.DB4CLR.DB4.InitZero), null, "okinput", "okinput", (Type)Type.GetType("System.String"), 0, 1, 1)
 ,     new DB4Fld((short)120, (short)21, (short)0, new LANNOLOR.DB4CLR.Init(LANNOLOR.DB4CLR.DB4.InitZero), null, "herdname", "herdname", (Type)Type.GetType("System.String"), 0, 1, 21)
 ,     new DB4Fld((short)141, (short)1, (short)0, new LANNOLOR.DB4CLR.Init(LANNOLOR.DB4CLR.DB4.InitZero), null, "ltdcalc", "ltdcalc", (Type)Type.GetType("System.String"), 0, 1, 1)
 ,     new DB4Fld((short)142, (short)1, (short)0, new LANNOLOR.DB4CLR.Init(LANNOLOR.DB4CLR.DB4.InitZero), null, "ltddspl", "ltddspl", (Type)Type.GetType("System.String"), 0, 1, 1)
 ,     new DB4Fld((short)143, (short)1, (short)0, new LANNOLOR.DB4CLR.Init(LANNOLOR.DB4CLR.DB4.InitZero), null, "prdsort", "prdsort", (Type)Type.GetType("System.String"), 0, 1, 1)
 ,     new DB4Fld((short)144, (short)1, (short)0, new LANNOLOR.DB4CLR.Init(LANNOLOR.DB4CLR.DB4.InitZero), null, "udfsort", "udfsort", (Type)Type.GetType("System.String"), 0, 1, 1)
 ,     new DB4Fld((short)145, (short)1, (short)0, new LANNOLOR.DB4CLR.Init(LANNOLOR.DB4CLR.DB4.InitZero), null, "rposort", "rposort", (Type)Type.GetType("System.String"), 0, 1, 1)
 ,     new DB4Fld((short)146, (short)1, (short)0, new LANNOLOR.DB4CLR.Init(LANNOLOR.DB4CLR.DB4.InitZero), null, "saceprd", "saceprd", (Type)Type.GetType("System.String"), 0, 1, 1)
 ,     new DB4Fld((short)147, (short)1, (short)0, new LANNOLOR.DB4CLR.Init(LANNOLOR.DB4CLR.DB4.InitZero), null, "mwerrs", "mwerrs", (Type)Type.GetType("System.String"), 0, 1, 1)
 ,     new DB4Fld((short)148, (short)1, (short)0, new LANNOLOR.DB4CLR.Init(LANNOLOR.DB4CLR.DB4.InitZero), null, "trstat", "trstat", (Type)Type.GetType("System.Byte"), 0, 1, 1)
 ,     new DB4Fld((short)149, (short)4, (short)0, new LANNOLOR.DB4CLR.Init(LANNOLOR.DB4CLR.DB4.InitZero), null, "extrdte", "extrdte", (Type)Type.GetType("System.Int32"), 0, 1, 4)
 ,     new DB4Fld((short)153, (short)2, (short)0, new LANNOLOR.DB4CLR.Init(LANNOLOR.DB4CLR.DB4.InitZero), null, "typetst", "typetst", (Type)Type.GetType("System.Int16"), 0, 1, 2)
 ,     new DB4Fld((short)155, (short)4, (short)0, new LANNOLOR.DB4CLR.Init(LANNOLOR.DB4CLR.DB4.InitZero), null, "license", "license", (Type)Type.GetType("System.Int32"), 0, 1, 4)
 ,     new DB4Fld((short)159, (short)4, (short)0, new LANNOLOR.DB4CLR.Init(LANNOLOR.DB4CLR.DB4.InitZero), null, "expdate", "expdate", (Type)Type.GetType("System.Int32"), 0, 1, 4)
 ,     new DB4Fld((short)163, (short)1, (short)0, new LANNOLOR.DB4CLR.Init(LANNOLOR.DB4CLR.DB4.InitZero), null, "stalone", "stalone", (Type)Type.GetType("System.String"), 0, 1, 1)
 ,     new DB4Fld((short)164, (short)1, (short)0, new LANNOLOR.DB4CLR.Init(LANNOLOR.DB4CLR.DB4.InitZero), null, "drpc", "drpc", (Type)Type.GetType("System.Byte"), 0, 1, 1)
 ,     new DB4Fld((short)165, (short)4, (short)0, new LANNOLOR.DB4CLR.Init(LANNOLOR.DB4CLR.DB4.InitZero), null, "trmdate", "trmdate", (Type)Type.GetType("System.Int32"), 0, 1, 4)
 ,     new DB4Fld((short)169, (short)4, (short)0, new LANNOLOR.DB4CLR.Init(LANNOLOR.DB4CLR.DB4.InitZero), null, "trmtime", "trmtime", (Type)Type.GetType("System.Int32"), 0, 1, 4)
 ,     new DB4Fld((short)173, (short)1, (short)0, new LANNOLOR.DB4CLR.Init(LANNOLOR.DB4CLR.DB4.InitZero), null, "trmtype", "trmtype", (Type)Type.GetType("System.Byte"), 0, 1, 1)
 ,     new DB4Fld((short)174, (short)4, (short)0, new LANNOLOR.DB4CLR.Init(LANNOLOR.DB4CLR.DB4.InitZero), null, "newtdte", "newtdte", (Type)Type.GetType("System.Int32"), 0, 1, 4)
 ,     new DB4Fld((short)178, (short)1, (short)0, new LANNOLOR.DB4CLR.Init(LANNOLOR.DB4CLR.DB4.InitZero), null, "samples", "samples", (Type)Type.GetType("System.String"), 0, 1, 1)
 ,     new DB4Fld((short)179, (short)1, (short)0, new LANNOLOR.DB4CLR.Init(LANNOLOR.DB4CLR.DB4.InitZero), null, "usertyp", "usertyp", (Type)Type.GetType("System.String"), 0, 1, 1)
 ,     new DB4Fld((short)180, (short)1, (short)0, new LANNOLOR.DB4CLR.Init(LANNOLOR.DB4CLR.DB4.InitZero), null, "diskette", "diskette", (Type)Type.GetType("System.String"), 0, 1, 1)
 ,     new DB4Fld((short)181, (short)1, (short)0, new LANNOLOR.DB4CLR.Init(LANNOLOR.DB4CLR.DB4.InitZero), null, "extosupr", "extosupr", (Type)Type.GetType("System.String"), 0, 1, 1)
 ,     new DB4Fld((short)182, (short)1, (short)0, new LANNOLOR.DB4CLR.Init(LANNOLOR.DB4CLR.DB4.InitZero), null, "ctlopt", "ctlopt", (Type)Type.GetType("System.Byte"), 0, 1, 1)
 ,     new DB4Fld((short)183, (short)1, (short)0, new LANNOLOR.DB4CLR.Init(LANNOLOR.DB4CLR.DB4.InitZero), null, "ctlfmt", "ctlfmt", (Type)Type.GetType("System.Byte"), 0, 1, 1)
 ,     new DB4Fld((short)184, (short)58, (short)0, new LANNOLOR.DB4CLR.Init(LANNOLOR.DB4CLR.DB4.InitZero), null, "pad", "pad", (Type)Type.GetType("System.Array"), 0, 1, 58)

};    

 }
}
