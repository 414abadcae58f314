/*
 * Shared forwarder to whatever IEncryptUtils DependencyService resolves; EncryptUtils registers
 * itself for that role. The lookup happens once, when GetInstance first builds the instance. With
 * no implementation, every method returns null instead of a digest or text.
 */
using Xamarin.Forms;

namespace DalriRa.App.Utils
{
    public class EncryptUtilsProxy : IEncryptUtils
    {
        private IEncryptUtils service = DependencyService.Get<IEncryptUtils>();
        private EncryptUtilsProxy() { }

        private static EncryptUtilsProxy instance;
        public static EncryptUtilsProxy GetInstance()
        {
            if (instance == null) instance = new EncryptUtilsProxy();
            return instance;
        }

        public string EncryptByMD5(string encryptString) { return service?.EncryptByMD5(encryptString); }

        public string EncryptByMD5(byte[] data) { return service?.EncryptByMD5(data); }

        public string EncryptByAES(string encryptStr, byte[] appCode) { return service?.EncryptByAES(encryptStr, appCode); }

        public string DecryptByAES(string decryptStr, byte[] appCode) { return service?.DecryptByAES(decryptStr, appCode); }
    }
}
