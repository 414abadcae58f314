/*
 * Hashes strings or bytes with MD5, and encrypts or decrypts strings with AES using the appCode
 * byte array.
 */
namespace DalriRa.App.Utils
{
    public interface IEncryptUtils
    {

        string EncryptByMD5(string encryptString);

        string EncryptByMD5(byte[] data);

        string EncryptByAES(string encryptStr, byte[] appCode);

        string DecryptByAES(string decryptStr, byte[] appCode);

        

    }
}
