/*
 * Carries one tag reading as event data: a display name, the tag number text and a raw type byte,
 * set once here and exposed read-only.
 */
using System;

namespace RENREVIO.Priretra
{
    public class MsgReceivedEventArgs : EventArgs
    {
        private string _sTagName;
        private string _sTagNumber;
        private byte _bTagType;

        /// <summary>
        /// Both strings share a type, so passing the number before the name still compiles.
        /// </summary>
        public MsgReceivedEventArgs(string sTagName, string sTagNumber, byte TagType)
        {
            _sTagNumber = sTagNumber;
            _sTagName = sTagName;
            _bTagType = TagType;
        }

        public string TagName
        {
            get
            {
                return _sTagName;
            }
        }


        public string TagNumber
        {
            get
            {
                return _sTagNumber;
            }
        }

        public byte TagType
        {
            get
            {
                return _bTagType;
            }
        }
    }
}
