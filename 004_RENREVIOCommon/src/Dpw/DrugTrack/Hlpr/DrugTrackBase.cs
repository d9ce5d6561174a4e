/*
 * Supplies the header values shared by Condition, DrugRoutine, Protocol and DrugStageAggregate:
 * byte record number, group, record type, two spare bytes, sequence and version, int herd and
 * transaction date, a name, and an EACodes list of strings. Each member is a plain get/set over a
 * private field except Name, which trims on read, and EACodes, which has no setter, so the one
 * list created with the object is filled in place. ToString prefers the trimmed name.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

using LANNOLOR.Dhp.DrugTrack.Tools;
using LANNOLOR.Dhp.Cmn.Data;

namespace RENREVIO.Common.Dpw.DrugTrack.Hlpr
{
    public class DrugTrackBase
    {
        /// <summary>
        /// Starts as string.Empty, so Name can be read and trimmed before any value is set.
        /// </summary>
        string _sName = string.Empty;
        List<string> _sEACodes = new List<string>();

    #region Recno
        private byte _bRecno;
        public byte Recno
        {
            get 
            { 
                return(_bRecno);
            }
            set 
            { 
                _bRecno = value;
            }
        }
    #endregion

    #region Herd
        private int _nHerd;
        public int Herd
        {
            get
            {
                return(_nHerd);
            }
            set 
            { 
                _nHerd = value;
            }
        }
    #endregion

    #region Group
        private byte _bGroup;
        public byte Group
        {
            get
            {
                return(_bGroup);
            }
            set 
            { 
                _bGroup = value;
            }
        }
    #endregion

    #region RecType
        private byte _bRecType;
        public byte RecType
        {
            get
            {
                return(_bRecType);
            }
            set 
            { 
                _bRecType = value;
            }
        }
    #endregion

    #region Name
        public string Name
        {
            get
            {
                // Whitespace is trimmed on every read, so a stored "  Abc  " comes back as "Abc"
                // while the field itself stays padded.
                return(_sName.Trim());
            }
            set 
            { 
                _sName = value;
            }
        }
    #endregion

    #region Spare1
        private byte _bSpare1;
        public byte Spare1
        {
            get
            {
                return(_bSpare1);
            }
            set 
            { 
                _bSpare1 = value;
            }
        }
    #endregion

    #region Spare2
        private byte _bSpare2;
        public byte Spare2
        {
            get
            {
                return(_bSpare2);
            }
            set 
            { 
                _bSpare2 = value;
            }
        }
    #endregion

    #region TransDate
        private int _nTransDate;
        public int TransDate
        {
            get
            {
                return(_nTransDate);
            }
            set 
            { 
                _nTransDate = value;
            }
        }
    #endregion

    #region Seq
        private byte _bSeq;
        public byte Seq
        {
            get
            {
                return(_bSeq);
            }
            set 
            { 
                _bSeq = value;
            }
        }
    #endregion

    #region Version
        private byte _bVersion;
        public byte Version
        {
            get
            {
                return(_bVersion);
            }
            set 
            { 
                _bVersion = value;
            }
        }
    #endregion

    #region EACodes
        /// <summary>
        /// Returns a read-only reference: callers add or remove codes on the returned list, but the
        /// list itself cannot be replaced.
        /// </summary>
        public List<string> EACodes
        {
            get 
            {
                return(_sEACodes);
            }
        }
    #endregion
        /// <summary>
        /// Falls back to object.ToString, the full type name, when the trimmed name is empty, so a
        /// name made only of spaces counts as no name.
        /// </summary>
        public override string ToString()
        {
            if (!String.IsNullOrEmpty(Name)) 
            { 
                return(Name); 
            }
            return(base.ToString());
        }
    }
}
