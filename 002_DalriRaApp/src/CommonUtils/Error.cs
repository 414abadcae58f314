/*
 * Internal error codes, and NO_ERROR is 0, the enum's default value.
 */
namespace DalriRa.App.CommonUtils
{
    internal enum Error
    {
        NO_ERROR,
        PROJECT_NAME_INVALID,
        ZONE_NAME_INVALID,
        ZONE_NAME_DUPLICATED,
    }
}
