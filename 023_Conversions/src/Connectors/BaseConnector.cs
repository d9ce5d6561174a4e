namespace Conversions.Connectors
{
    /// <summary>
    /// Names the source database a reader converts and, optionally, the one herd in it.
    /// </summary>
    public abstract class BaseConnector
    {
        public string DatabaseName { get; protected set; }

        public string HerdId { get; protected set; }

        protected BaseConnector(string databaseName)
        {
            DatabaseName = databaseName;
        }

        protected BaseConnector(string databaseName, string herdId) : this(databaseName)
        {
            HerdId = herdId;
        }
    }
}
