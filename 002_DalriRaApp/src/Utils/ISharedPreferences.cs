/*
 * Key-value store in which SetFunc takes the value first and the key second.
 */
namespace DalriRa.App.Utils
{
    public interface ISharedPreferences
    {
        void SetFunc(string value, string key);

        string GetFunc(string str);

        void RemoveFunc(string str);
    }
}
