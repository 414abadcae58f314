/*
 * Serializes objects per userid, optionally to an explicit path, and reads back either one object
 * or all objects of a type.
 */
using System.Collections.Generic;

namespace DalriRa.App.Utils
{
    public interface ISerializableUtils
    {
        void Serialize<T>(T o, string userid, string path);
        void Serialize<T>(T o, string userid);

        T Deserialize<T>(string userid);

        List<T> DeserializeAll<T>(string userid);
    }
}
