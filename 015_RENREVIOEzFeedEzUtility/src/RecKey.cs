/*
 * Pairs a fixed 44-byte key with the BaseUtility record it belongs to.
 */
using System;
using System.Collections.Generic;

namespace RENREVIO.EzFeed.EzUtility
{
    public class RecKey
    {
        private BaseUtility _dataRec;
        private byte[] _baKey = new byte[44];

        public RecKey(byte[] baKey, BaseUtility dataRec)
        {
            // CopyTo throws if baKey is longer than 44 bytes; a shorter key leaves the trailing
            // bytes zero.
            baKey.CopyTo(_baKey, 0);
            _dataRec = dataRec;
        }
        public byte[] Key
        {
            get
            {
                // Returns the internal array itself, so changes callers make alter the stored key.
                return _baKey;
            }
        }
        public BaseUtility DataRec
        {
            get
            {
                return _dataRec;
            }
        }
    }
}
