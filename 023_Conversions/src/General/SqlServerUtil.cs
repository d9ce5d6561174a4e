/*
 * Holds a static database-restore entry point; as shown, it does no work and returns true for any
 * arguments, including null server, user and password.
 */
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Data.Common;

using System.Data.SqlTypes;


using System.Security.Cryptography;



using Microsoft.Win32;

namespace Conversions.General
{
    /// <summary>
    /// Summary description for SqlServerUtil
    /// </summary>
    public class SqlServerUtil
    {
        public static bool RestoreDataBase(string databaseName, string filePath, string dataFilePath, string logFilePath = null,
            string serverName = null, string userName = null, string password = null)
        {
            return true;
        }
    }
}
