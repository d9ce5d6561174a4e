/*
 * Common base for drug-track records. It holds the record number, herd, group, record type, name,
 * transaction date, sequence, version, two spare bytes and a list of EA codes, and makes ToString
 * show the trimmed name when there is one.
 */
using System.Collections.Generic;

namespace RENREVIO.Common.Dpw.DrugTrack.Hlpr
{
    public class DrugTrackBase
    {
        private byte _bRecno;
        private int _nHerd;
        private byte _bGroup;
        private byte _bRecType;
        /// <summary>
        /// Starting as an empty string lets Name and ToString work before any name is set.
        /// </summary>
        private string _sName = string.Empty;
        private byte _bSpare1;
        private byte _bSpare2;
        private int _nTransDate;
        private byte _bSeq;
        private byte _bVersion;
        private List<string> _sEACodes = new List<string>();

        public byte Recno { get { return _bRecno; } set { _bRecno = value; } }
        public int Herd { get { return _nHerd; } set { _nHerd = value; } }
        public byte Group { get { return _bGroup; } set { _bGroup = value; } }
        public byte RecType { get { return _bRecType; } set { _bRecType = value; } }
        /// <summary>
        /// The raw value is kept and trimmed on each read, so whitespace set here never reaches
        /// callers.
        /// </summary>
        public string Name { get { return _sName.Trim(); } set { _sName = value; } }
        public byte Spare1 { get { return _bSpare1; } set { _bSpare1 = value; } }
        public byte Spare2 { get { return _bSpare2; } set { _bSpare2 = value; } }
        public int TransDate { get { return _nTransDate; } set { _nTransDate = value; } }
        public byte Seq { get { return _bSeq; } set { _bSeq = value; } }
        public byte Version { get { return _bVersion; } set { _bVersion = value; } }
        /// <summary>
        /// There is no setter; callers change the codes by adding to or removing from this same
        /// list.
        /// </summary>
        public List<string> EACodes { get { return _sEACodes; } }

        public override string ToString()
        {
            // Name is trimmed, so a whitespace-only name also falls back to the type's full name
            // from object.ToString.
            if (!string.IsNullOrEmpty(Name))
            {
                return Name;
            }
            return base.ToString();
        }
    }
}
