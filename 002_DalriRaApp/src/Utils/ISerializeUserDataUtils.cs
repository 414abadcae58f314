/*
 * Saves and loads UserDetails and JToken config data at explicit file paths, as two serialize and
 * deserialize pairs.
 */
using DalriRa.App.Models;
using Newtonsoft.Json.Linq;

namespace DalriRa.App.Utils
{
    public interface ISerializeUserDataUtils
    {
        void Serialize(UserDetails o, string filePath);

        UserDetails Deserialize(string filePath);

        void ConfigSerialize(JToken metaData, string filePath);

        JToken ConfigDeserialize(string filePath);
    }
}
