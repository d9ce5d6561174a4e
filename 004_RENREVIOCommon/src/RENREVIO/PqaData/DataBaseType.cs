/*
 * Selects the database back end; the default value, 0, is DB4.
 */
namespace RENREVIO.PqaData
{
    public enum DataBaseType
    {
        DB4 = 0,
        MSSQL = 1
    }
}
