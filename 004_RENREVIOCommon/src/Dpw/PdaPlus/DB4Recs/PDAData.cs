/*
 * Declares part of a legacy, cloneable DB4 record class whose field metadata sits in one static
 * array.
 */
using LANNOLOR.DB4CLR;
using System;

namespace RENREVIO.Common.Dpw.PdaPlus.DB4Recs {
    [DB4Record(Legacy = true)]
    public partial class PDAData : IDB4Record, ICloneable {
        /// <summary>
        /// Static, so all instances share this one field table; the attribute attaches the
        /// persistence info.
        /// </summary>
        [DB4RecordPersistRecInfo((short)54, (short)1, (short)6, (short)50, "PDAData", (short)139, true)]
        private static DB4Fld[] _DB4Rec_Flds;
    }
}
