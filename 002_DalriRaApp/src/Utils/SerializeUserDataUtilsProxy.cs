/*
 * Shared forwarder to the ISerializeUserDataUtils from DependencyService, resolved when
 * GetInstance first creates the instance, with typed generic wrappers over the config calls. Reads
 * return null when there is no service.
 */
using DalriRa.App.Models;
using Newtonsoft.Json.Linq;
using Xamarin.Forms;

namespace DalriRa.App.Utils
{
    public class SerializeUserDataUtilsProxy : ISerializeUserDataUtils
    {
        private ISerializeUserDataUtils service = DependencyService.Get<ISerializeUserDataUtils>();
        private SerializeUserDataUtilsProxy() { }

        private static SerializeUserDataUtilsProxy instance;
        public static SerializeUserDataUtilsProxy GetInstance()
        {
            if (instance == null) instance = new SerializeUserDataUtilsProxy();
            return instance;
        }

        public void Serialize(UserDetails o, string filePath) { service?.Serialize(o, filePath); }

        public UserDetails Deserialize(string filePath) { return service?.Deserialize(filePath); }

        public void ConfigSerialize(JToken metaData, string filePath) { service?.ConfigSerialize(metaData, filePath); }

        public JToken ConfigDeserialize(string filePath) { return service?.ConfigDeserialize(filePath); }

        public void ConfigSerialize<T>(T metaData, string filePath) where T : JToken { ConfigSerialize((JToken)metaData, filePath); }

        /// <summary>
        /// This is a plain cast: if the file holds an array and T is JObject, it throws
        /// InvalidCastException. A null result passes through unchanged.
        /// </summary>
        public T ConfigDeserialize<T>(string filePath) where T : JToken { return (T)ConfigDeserialize(filePath); }
    }
}
