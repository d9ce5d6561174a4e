/*
 * Part of the UsdaEta record type: it converts the record's field values to and from a flat
 * 92-slot object array, makes independent copies of a record, and holds two internal guard checks.
 * ItemArray reads each field property into a fixed index and writes it back from the same index,
 * so its getter and setter share one slot layout. Clone copies the version number, record length
 * and raw byte buffer, then builds a new stream, reader and writer over that copy so the two
 * records never share storage. The two internal checks throw DB4Exception with a looked-up message
 * when a record has no stream or when a nonzero deleted flag is passed.
 */
using System;
using System.IO;
using LANNOLOR.DB4CLR;

namespace RENREVIO.Common.Dpw.Cow.DB4Recs {
    public partial class UsdaEta : IDB4Record, ICloneable {
        #region IDB4Record specific stuff

        /// <summary>
        /// Version number carried with the record; Clone copies it to the new instance unchanged.
        /// </summary>
        short _DB4Rec_nVerN = 0;
        /// <summary>
        /// Scratch buffer; Clone does not copy it, so a clone starts with this left null.
        /// </summary>
        byte[] _DB4Rec_baWorkBuffer = null;

        #endregion

        /// <summary>
        /// Gets/Sets or clears field values of a data record.
        /// </summary>
        /// <remarks>
        /// WARNING! This property is rather inefficient since it copies all
        /// field values on a "get" and "set"!!! Use with care under
        /// performance aspects!
        /// </remarks> 		
        [DB4RecordToolGend]
        public object[] ItemArray {
            // WARNING! This property is very inefficient since it copies the whole
            // array of data!
            get {
                // Slot layout: index 0 holds recno, and 1 to 91 follow the same field order as the
                // setter below. Each value-type field is boxed as its own type (byte, sbyte, short
                // or int), so a reader must cast each slot back to that exact type.
                object[] oar = new object[92];
                oar[0] = recno;
                oar[1] = herd;
                oar[2] = ctl;
                oar[3] = lno;
                oar[4] = vers;
                oar[5] = AnmlEtaFlag;
                oar[6] = SireEtaFlag;
                oar[7] = DamEtaFlag;
                oar[8] = SvSireFlag;
                oar[9] = AnmlEtaMlk;
                oar[10] = AnmlEtaFat;
                oar[11] = AnmlEtaFatPct;
                oar[12] = AnmlEtaPro;
                oar[13] = AnmlEtaProPct;
                oar[14] = AnmlEtaDol;
                oar[15] = AnmlEtaRpt;
                oar[16] = AnmlEvlDate;
                oar[17] = SireEtaMlk;
                oar[18] = SireEtaFat;
                oar[19] = SireEtaFatPct;
                oar[20] = SireEtaPro;
                oar[21] = SireEtaProPct;
                oar[22] = SireEtaDol;
                oar[23] = SireEtaRpt;
                oar[24] = SireEvlDate;
                oar[25] = DamEtaMlk;
                oar[26] = DamEtaFat;
                oar[27] = DamEtaFatPct;
                oar[28] = DamEtaPro;
                oar[29] = DamEtaProPct;
                oar[30] = DamEtaDol;
                oar[31] = DamEtaRpt;
                oar[32] = DamEvlDate;
                oar[33] = SvSireEtaMlk;
                oar[34] = SvSireEtaFat;
                oar[35] = SvSireEtaFatPct;
                oar[36] = SvSireEtaPro;
                oar[37] = SvSireEtaProPct;
                oar[38] = SvSireEtaDol;
                oar[39] = SvSireRpt;
                oar[40] = SvSireEvlDate;
                oar[41] = AnmlRegStat;
                oar[42] = AnmlNetMeritPctile;
                oar[43] = AnmlInbrdCoeff;
                oar[44] = AnmlFluidMeritDol;
                oar[45] = AnmlCheeseMeritDol;
                oar[46] = AnmlPedCompletePct;
                oar[47] = AnmlNMReliablility;
                oar[48] = AnmlDghtrPregRate;
                oar[49] = AnmlDPRReliability;
                oar[50] = AnmlSCS;
                oar[51] = SireRegStat;
                oar[52] = SireNetMeritPctile;
                oar[53] = SireInbrdCoeff;
                oar[54] = SireFluidMeritDol;
                oar[55] = SireCheeseMeritDol;
                oar[56] = SirePedCompletePct;
                oar[57] = SireNMReliability;
                oar[58] = SireDghtrPregRate;
                oar[59] = SireDPRReliability;
                oar[60] = SireSCS;
                oar[61] = DamRegStat;
                oar[62] = DamNetMeritPctile;
                oar[63] = DamInbrdCoeff;
                oar[64] = DamFluidMeritDol;
                oar[65] = DamCheeseMeritDol;
                oar[66] = DamPedCompletePct;
                oar[67] = DamNMReliability;
                oar[68] = DamDghtrPregRate;
                oar[69] = DamDPRReliability;
                oar[70] = DamSCS;
                oar[71] = SvSireRegStat;
                oar[72] = SvSireNetMeritPctile;
                oar[73] = SvSireInbrdCoeff;
                oar[74] = SvSireFluidMeritDol;
                oar[75] = SvSireCheeseMeritDol;
                oar[76] = SvSirePedCompletePct;
                oar[77] = SvSireNMReliability;
                oar[78] = SvSireDghtrPregRate;
                oar[79] = SvSireDPRReliability;
                oar[80] = SvSireSCS;
                oar[81] = AnmlOsCd;
                oar[82] = DamOsCd;
                oar[83] = SireProdLife;
                oar[84] = SireProtReliability;
                oar[85] = HaploType;
                oar[86] = BPI;
                oar[87] = UDC;
                oar[88] = FLC;
                oar[89] = CADLR;
                oar[90] = PTAT;
                oar[91] = CowPL;
                // A new array is built on every get, so changing a slot of the returned array does
                // not change the record until the whole array is assigned back through the setter.
                return oar;
            }
            set {
                // Index 0 (recno) is read by the getter but skipped here, so assigning an array
                // never changes the record number. Each cast is an unboxing cast, so a slot must
                // hold the exact boxed type: a boxed int in a short slot such as index 9 throws
                // InvalidCastException. A null slot throws for value-type fields but is accepted
                // for the string slots 41, 51, 61, 71, 81 and 82.
                herd = (int)value[1];
                // Slots are assigned in order with no length or type check up front, so a short or
                // mistyped array fails partway through with earlier fields already changed; for
                // example, a 50-slot array sets the fields from indexes 1 to 49, then throws
                // IndexOutOfRangeException at index 50.
                ctl = (int)value[2];
                lno = (byte)value[3];
                vers = (byte)value[4];
                AnmlEtaFlag = (byte)value[5];
                SireEtaFlag = (byte)value[6];
                DamEtaFlag = (byte)value[7];
                SvSireFlag = (byte)value[8];
                AnmlEtaMlk = (short)value[9];
                AnmlEtaFat = (short)value[10];
                AnmlEtaFatPct = (short)value[11];
                AnmlEtaPro = (short)value[12];
                AnmlEtaProPct = (short)value[13];
                AnmlEtaDol = (short)value[14];
                AnmlEtaRpt = (byte)value[15];
                AnmlEvlDate = (short)value[16];
                SireEtaMlk = (short)value[17];
                SireEtaFat = (short)value[18];
                SireEtaFatPct = (short)value[19];
                SireEtaPro = (short)value[20];
                SireEtaProPct = (short)value[21];
                SireEtaDol = (short)value[22];
                SireEtaRpt = (byte)value[23];
                SireEvlDate = (short)value[24];
                DamEtaMlk = (short)value[25];
                DamEtaFat = (short)value[26];
                DamEtaFatPct = (short)value[27];
                DamEtaPro = (short)value[28];
                DamEtaProPct = (short)value[29];
                DamEtaDol = (short)value[30];
                DamEtaRpt = (byte)value[31];
                DamEvlDate = (short)value[32];
                SvSireEtaMlk = (short)value[33];
                SvSireEtaFat = (short)value[34];
                SvSireEtaFatPct = (short)value[35];
                SvSireEtaPro = (short)value[36];
                SvSireEtaProPct = (short)value[37];
                SvSireEtaDol = (short)value[38];
                SvSireRpt = (byte)value[39];
                SvSireEvlDate = (short)value[40];
                AnmlRegStat = (string)value[41];
                AnmlNetMeritPctile = (byte)value[42];
                AnmlInbrdCoeff = (short)value[43];
                AnmlFluidMeritDol = (short)value[44];
                AnmlCheeseMeritDol = (short)value[45];
                AnmlPedCompletePct = (byte)value[46];
                AnmlNMReliablility = (byte)value[47];
                // The daughter pregnancy rate slots 48, 58, 68 and 78 take sbyte, unlike the byte
                // slots around them, so a boxed byte placed there throws.
                AnmlDghtrPregRate = (sbyte)value[48];
                AnmlDPRReliability = (byte)value[49];
                AnmlSCS = (short)value[50];
                SireRegStat = (string)value[51];
                SireNetMeritPctile = (byte)value[52];
                SireInbrdCoeff = (short)value[53];
                SireFluidMeritDol = (short)value[54];
                SireCheeseMeritDol = (short)value[55];
                SirePedCompletePct = (byte)value[56];
                SireNMReliability = (byte)value[57];
                SireDghtrPregRate = (sbyte)value[58];
                SireDPRReliability = (byte)value[59];
                SireSCS = (short)value[60];
                DamRegStat = (string)value[61];
                DamNetMeritPctile = (byte)value[62];
                DamInbrdCoeff = (short)value[63];
                DamFluidMeritDol = (short)value[64];
                DamCheeseMeritDol = (short)value[65];
                DamPedCompletePct = (byte)value[66];
                DamNMReliability = (byte)value[67];
                DamDghtrPregRate = (sbyte)value[68];
                DamDPRReliability = (byte)value[69];
                DamSCS = (short)value[70];
                SvSireRegStat = (string)value[71];
                SvSireNetMeritPctile = (byte)value[72];
                SvSireInbrdCoeff = (short)value[73];
                SvSireFluidMeritDol = (short)value[74];
                SvSireCheeseMeritDol = (short)value[75];
                SvSirePedCompletePct = (byte)value[76];
                SvSireNMReliability = (byte)value[77];
                SvSireDghtrPregRate = (sbyte)value[78];
                SvSireDPRReliability = (byte)value[79];
                SvSireSCS = (short)value[80];
                AnmlOsCd = (string)value[81];
                DamOsCd = (string)value[82];
                SireProdLife = (short)value[83];
                SireProtReliability = (byte)value[84];
                HaploType = (byte)value[85];
                BPI = (short)value[86];
                UDC = (short)value[87];
                FLC = (short)value[88];
                CADLR = (short)value[89];
                PTAT = (short)value[90];
                CowPL = (short)value[91];
            }
        }

        /// <summary>
        /// Creates a deep copy of the current DB4Rec. All public and internal
        /// data fields are automatically handled. Additional custom instance
        /// fields must be cloned in partial class code.
        /// </summary>
        /// <returns> A deep copy of the DB4Rec.
        /// </returns>
        [DB4RecordToolGend]
        public object Clone() {
            // The copy is built with the parameterless constructor and then given the source's
            // version number and record length.
            UsdaEta tDB4Rec = new UsdaEta();
            tDB4Rec._DB4Rec_nVerN = _DB4Rec_nVerN;
            tDB4Rec._DB4Rec_nRecLth = _DB4Rec_nRecLth;
            // When the source has no buffer, the clone keeps a null stream, reader and writer, so
            // _DB4Rec_ChkNullGets throws for the clone just as it does for the source.
            if (_DB4Rec_baDataRecord != null) {
                // Array.Clone gives a new byte array with the same contents, so writes through the
                // clone's writer never reach the source buffer, and the reverse.
                tDB4Rec._DB4Rec_baDataRecord = (byte[])_DB4Rec_baDataRecord.Clone();
                // A MemoryStream over an existing array cannot grow and starts at position 0, so
                // the source's current position is not carried over. The reader and writer below
                // share this one stream and therefore one position.
                tDB4Rec._DB4Rec_ms = new MemoryStream(tDB4Rec._DB4Rec_baDataRecord);
                tDB4Rec._DB4Rec_br = new BinaryReader(tDB4Rec._DB4Rec_ms);
                tDB4Rec._DB4Rec_bw = new BinaryWriter(tDB4Rec._DB4Rec_ms);
            }
            return (tDB4Rec);
        }

        #region IDB4Rec specific methods

        /// <summary>
        /// Returns silently whenever a stream exists; it does not look at the stream's position,
        /// length or contents.
        /// </summary>
        internal void _DB4Rec_ChkNullGets() {
            if (_DB4Rec_ms == null) {
                // The message text is looked up by key rather than written inline.
                throw new DB4Exception(DB4.LookUpExpString("GetNullRec"));
            }
        }

        /// <summary>
        /// The deleted check runs first, so a nonzero nDeleted throws even for a record with no
        /// stream, and SetEmpty is not called in that case. Only a zero nDeleted with a null stream
        /// leads to SetEmpty; a record that already has a stream is left untouched.
        /// </summary>
        internal void _DB4Rec_ChkEmpty(short nDeleted) {
            if (nDeleted != 0) {
                throw new DB4Exception(DB4.LookUpExpString("SetDelFld"));
            }
            if (_DB4Rec_ms == null) {
                SetEmpty();
            }
        }

        #endregion
    }
} // namespace
