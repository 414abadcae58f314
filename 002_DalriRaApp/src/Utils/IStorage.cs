/*
 * Reports free storage either as raw bytes or as a formatted string.
 */
namespace DalriRa.App.Utils
{
    public interface IStorage
    {
        ulong GetRemainingStorageInBytes();
        string GetRemainingStorage();
    }
}
