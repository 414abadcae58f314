/*
 * Stores user details and config data as JSON text files through Json.NET. It registers itself
 * with DependencyService for SerializeUserDataUtilsProxy.
 */
using System.IO;
using DalriRa.App.Models;
using DalriRa.App.Utils;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

[assembly: Xamarin.Forms.Dependency(typeof(SerializeUserDataUtils))]
namespace DalriRa.App.Utils
{
    /// <summary>
    /// serialize/ 下的用户信息与配置数据，以 JSON 文本保存；文件不存在时读出 null
    /// </summary>
    public class SerializeUserDataUtils : ISerializeUserDataUtils
    {
        public void Serialize(UserDetails o, string filePath)
        {
            // Overwrites the whole file on each call.
            File.WriteAllText(filePath, JsonConvert.SerializeObject(o));
        }

        public UserDetails Deserialize(string filePath)
        {
            if (!File.Exists(filePath)) return null;
            return JsonConvert.DeserializeObject<UserDetails>(File.ReadAllText(filePath));
        }

        public void ConfigSerialize(JToken metaData, string filePath)
        {
            // A null token is written as the text null. It reads back as a JValue of type Null,
            // not as a null reference.
            File.WriteAllText(filePath, metaData?.ToString(Formatting.None) ?? "null");
        }

        public JToken ConfigDeserialize(string filePath)
        {
            if (!File.Exists(filePath)) return null;
            return JToken.Parse(File.ReadAllText(filePath));
        }
    }
}
