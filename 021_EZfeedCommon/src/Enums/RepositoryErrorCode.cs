/*
 * Repository failure codes. They start at 1, so the default value zero matches no member.
 */
namespace EZfeed.Common.Enums
{
    public enum RepositoryErrorCode
    {
        Unknown = 1,
        UpgradeSchemaFailure = 2,
        VerifyDatabaseFailure = 3,
        ReinitializeNeeded = 4,
        BulkInsertFailed = 5
    }
}
