/*
 * Holds RFID settings (AFI, tag type, tag id and its length) that are passed by reference to
 * Scanner.ScanCommandFeature.
 */
namespace ElriZo.ScanAPI
{
    public class CommandFeature
    {
        public const int MaxTagIdSize = 16;

        public int structureSize;
        public int rfidAfi;
        public int rfidTagType;
        public byte[] rfidTagId;
        public int rfidTagIdLength;

        public CommandFeature()
        {
        }
    }
}
