/*
 * Describes how the fields of a record are laid out. DB4Fld holds each field's offset, length,
 * repeat count, type and captions, plus an Init delegate that FireInit calls with the whole field
 * array, the field's index, a stream with its reader and writer, and the record. DB4Rec_sBitStates
 * keeps, for one field index, whether a flag value has been retrieved and what it is.
 * DB4Rec_EnumHashtable maps enum keys to display strings taken from parallel arrays.
 */
namespace LANNOLOR.DB4CLR
{
  using System;
  using System.Collections;
  using System.IO;
  using System.Resources;
  using System.Runtime.CompilerServices;

  public class DB4Rec_sBitStates
  {
    public short nFldIndex;
    public bool bRetrieved, bValue;

    public DB4Rec_sBitStates(short nIndex)
    {
      nFldIndex = nIndex;
      bRetrieved = false;
      bValue  = false;
    }
  }

  public class DB4Rec_EnumHashtable : Hashtable
  {
    /// <summary>
    /// The table is sized to keys.Length. values must have at least as many entries as keys, or
    /// indexing throws. A repeated key makes Add throw ArgumentException.
    /// </summary>
    public DB4Rec_EnumHashtable(object[] keys, string[] values) : base(keys.Length)
    {
      for(int i=0; i < keys.Length; i++)
        this.Add(keys[i], values[i]);
    }

    public DB4Rec_EnumHashtable() {}
  }

    // cs21448 - Associates column name with starting offset & field length
    public delegate void Init(DB4Fld[] aFlds, short nIndex, 
                              MemoryStream ms, BinaryReader br, BinaryWriter wr,
                              IDB4Record rec); 

    public class DB4Fld
    {														
        public short nOffset, nLth, nDeletedVerN, nReps;
        public short nMaxEnumStringLth;	// max length of a string if this is an enum type
        public string strColumnName, strColumnCaption;
        private Init m_init;
        public object oConstData;
        public Type tDataType;
        public int nTotFldLth;
        public event Init OnInit
        {
            // For instance members, Synchronized locks on this, so two threads subscribing at once
            // cannot lose a handler in the delegate combine.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { m_init += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { m_init -= value; }
        }
        public void FireInit(DB4Fld[] aFlds, short nIndex, MemoryStream ms, BinaryReader br, BinaryWriter wr,
                             IDB4Record rec)
        {   
          // There is no null check: if no Init was passed in and no handler was added, m_init is
          // null and this call throws NullReferenceException.
          m_init(aFlds, nIndex, ms, br, wr, rec);
        }

        /// <summary>
        /// Object-initializer form; the properties below set the layout.
        /// </summary>
        public DB4Fld()
        {
          // The default of 1 matches what the nine-argument constructor passes, so a field built
          // with an object initializer counts as a single occurrence.
          nReps = 1;
        }

        public Init oInitFunc { get { return m_init; } set { m_init = value; } }
        public string strName { get { return strColumnName; } set { strColumnName = value; } }
        public string strPublicName { get { return strColumnCaption; } set { strColumnCaption = value; } }
        public Type dtType { get { return tDataType; } set { tDataType = value; } }
        /// <summary>
        /// The getter narrows to short, so totals above 32767 wrap; for example, 40000 reads back
        /// as -25536.
        /// </summary>
        public short nDeclLth { get { return (short)nTotFldLth; } set { nTotFldLth = value; } }
        public short nLowVer, nHighVer;

        /// <summary>
        /// The 11 arguments below under other names (nMaxLth long, so that positional calls keep
        /// that form).
        /// </summary>
        public DB4Fld(short offset, short nLength, short nBits, Init init, object constValue, 
              string sName, string sOldName, Type sType, short keyFldNumber, short nVer, long nMaxLth)
        {
          // The arguments are routed by position: nBits becomes nDeletedVerN, sOldName the
          // caption, keyFldNumber nMaxEnumStringLth, nVer nReps, and nMaxLth is narrowed to int
          // for nTotFldLth.
          Ctr(offset, nLength, nBits, init, constValue, sName, sOldName, sType, keyFldNumber, nVer, (int)nMaxLth);
        }

        public DB4Fld(short o, short l, short d, Init I, object oConst, 
                      string strName, string strCap, Type tProp, short nMaxEnumLth)
        {
          Ctr(o, l, d, I, oConst, strName, strCap, tProp, nMaxEnumLth, 1/*nReps*/, 0/*nTotFldLth*/);
        }
    
        public DB4Fld(short o, short l, short d, Init I, object oConst, 
              string strName, string strCap, Type tProp, short nMaxEnumLth, short r, int nTotFldLth)
        {
          Ctr(o, l, d, I, oConst, strName, strCap, tProp, nMaxEnumLth, r, nTotFldLth);
        }
    
        /// <summary>
        /// Every positional constructor funnels into this method. It does not set nLowVer or
        /// nHighVer, which stay 0 unless assigned afterward.
        /// </summary>
        private void Ctr(short o, short l, short d, Init I, object oConst, 
                      string strName, string strCap, Type tProp, short nMaxEnumLth, short r, int nTotFldLth)
        {
          nOffset = o;
          nLth = l;
          nReps = r;
          nDeletedVerN = d;
          m_init = I;
          oConstData = oConst;
          strColumnName = strName;
          strColumnCaption = strCap;
          tDataType = tProp;
          nMaxEnumStringLth = nMaxEnumLth;
          this.nTotFldLth = nTotFldLth;
        }
    }
}
