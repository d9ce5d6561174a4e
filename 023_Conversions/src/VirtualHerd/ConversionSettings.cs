/*
 * Holds conversion settings, which are a herd id and a set of DC305 item name strings, and saves
 * them to or loads them from an XML file with XmlSerializer. Both file methods catch every
 * exception: WriteToFile reports failure as false and LoadFromFile as null.
 */
using System.IO;
using System.Xml.Serialization;

namespace Conversions.VirtualHerd
{
    public class ConversionSettings
    {
        public bool WriteToFile(string fileName)
        {
            try
            {
                XmlSerializer serializer = new XmlSerializer(this.GetType());
                // FileMode.Create truncates an existing file, and FileShare.None blocks other
                // access while writing.
                using (FileStream writer = new FileStream(fileName, FileMode.Create, FileAccess.ReadWrite, FileShare.None))
                {
                    serializer.Serialize(writer, this);
                    writer.Close();
                }
                return true;
            }
            catch
            {
                // Any error lands here, including a serialization error after the file was already
                // created or truncated.
                return false;
            }
        }

        public string HerdId { get; set; }
        public DC305ItemNames DC305 { get; set; }

        public ConversionSettings()
        {
            // XmlSerializer also runs this constructor, so a loaded file with no DC305 element
            // still yields an empty DC305 object.
            this.DC305 = new DC305ItemNames();
        }

        public static ConversionSettings LoadFromFile(string fileName)
        {
            ConversionSettings result = null;
            try
            {
                XmlSerializer mySerializer = new XmlSerializer(typeof(ConversionSettings));
                // The sharing flags let other processes keep writing to or deleting the file while
                // it is read.
                using (FileStream myFileStream = new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite | FileShare.Delete))
                {
                    result = (ConversionSettings)mySerializer.Deserialize(myFileStream);
                    myFileStream.Close();
                }
            }
            catch
            {
            }
            // Stays null when the file is missing, locked, unreadable or not a valid
            // ConversionSettings document.
            return result;
        }

        /// <summary>
        /// A set of string settings keyed by DC305 item; each is null until it is set or loaded.
        /// </summary>
        public class DC305ItemNames
        {
            public string UniqueID { get; set; }
            public string BDAT { get; set; }
            public string EID { get; set; }
            public string ID { get; set; }
            public string NAME { get; set; }
            public string PEN { get; set; }
            public string SEX { get; set; }
            public string LACT { get; set; }
            public string DDAT { get; set; }
            public string FDAT { get; set; }
            public string USDA { get; set; }

            public string DREG { get; set; }
            public string DID { get; set; }
            public string SID { get; set; }
            public string EDAT { get; set; }
            public string CALF1 { get; set; }
            public string CALF2 { get; set; }
            public string CALF3 { get; set; }
            public string ARDAT { get; set; }
            public string RPRO { get; set; }
            public string EASE { get; set; }
        }
    }
}
