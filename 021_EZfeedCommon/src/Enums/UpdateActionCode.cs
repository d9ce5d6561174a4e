/*
 * Byte code telling whether an update creates or updates a record, or deletes it.
 */
namespace EZfeed.Common.Enums
{
    public enum UpdateActionCode : byte
    {
        CreateOrUpdate = 0,
        Delete = 1
    }
}
