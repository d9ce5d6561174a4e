/*
 * Subclasses BaseConnector without adding behaviour; both constructors only pass a database name,
 * and optionally a herd id, to the base.
 */
using Conversions.Connectors;

namespace Conversions.VirtualHerdReaders
{
    class SimpleConnector : BaseConnector
    {
        public SimpleConnector( string databaseName) : base(databaseName)
        {
        }

        public SimpleConnector(string databaseName, string herdId) : base(databaseName, herdId)
        {
        }
    }
}
