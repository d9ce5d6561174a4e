/*
 * Holds the description of one input field as plain integers and text, and carries a pressed
 * button's type to event handlers. The field class converts its enum arguments to int when it is
 * built, so every later read and write works with numbers rather than enum types.
 */
using System.Windows.Forms;

using System;

using LANNOLOR.DB4CLR;
using RENREVIO;
using LANNOLOR.Common;




using System.Xml.Serialization;


namespace DeviceMgr
{
    #region REMS

    /// <summary>
    /// Класс для поля ввода
    /// </summary>
    public class UserFld
    {
        private int _EntryFct;
        private int _FldNo;
        private int _MaxLen;
        private int _MinLen;
        private int _DefLen;
        private string _sDesc;

        /// <summary>
        /// конструктор
        /// </summary>
        public UserFld(BasicEvents be, Fields f, string sDesc, int iMaxLen, int iMinLen, int iDefLen, ControlType ct)
        {
            // BasicEvents and Fields arrive as enums but are kept as their underlying integers, so
            // the setters also accept numbers outside those enums.
            _EntryFct = (int)be;
            _FldNo = (int)f;
            _sDesc = sDesc;
            // The three lengths are stored exactly as given, and nothing here checks how they
            // relate to each other.
            _MaxLen = iMaxLen;
            _MinLen = iMinLen;
            _DefLen = iDefLen;
        }

        public int EntryFct
        {
            get { return _EntryFct; }
            set { _EntryFct = value; }
        }

        public int FldNo
        {
            get { return _FldNo; }
            set { _FldNo = value; }
        }

        public int MaxLen
        {
            get { return _MaxLen; }
            set { _MaxLen = value; }
        }

        public int MinLen
        {
            get { return _MinLen; }
            set { _MinLen = value; }
        }

        public int DefLen
        {
            get { return _DefLen; }
            set { _DefLen = value; }
        }

        public string Desc
        {
            get { return _sDesc; }
            set { _sDesc = value; }
        }

    }

    public class ExamDataButtonEventArgs : EventArgs
    {
        public ExamDataButtonEventArgs(ButtonType type)
        {
            Type = type;
        }

        /// <summary>
        /// Only the constructor assigns the button type, so handlers can read it but not change it.
        /// </summary>
        public ButtonType Type { get; private set; }
    }
    
    #endregion
    
}
