/*
 * Computes MD5 digests and performs AES encryption with a caller-given key. It registers itself
 * with DependencyService so EncryptUtilsProxy can reach it. Text going into and coming out of both
 * ciphers is UTF-8, and ciphertext travels as Base64.
 */
using System;
using System.Security.Cryptography;
using System.Text;
using DalriRa.App.Utils;

[assembly: Xamarin.Forms.Dependency(typeof(EncryptUtils))]
namespace DalriRa.App.Utils
{
    /// <summary>
    /// MD5 摘要（32位小写十六进制）与 AES 加解密（密钥为应用码，ECB/PKCS7，Base64 文本）
    /// </summary>
    public class EncryptUtils : IEncryptUtils
    {
        public string EncryptByMD5(string encryptString)
        {
            // A null string is hashed as the empty string.
            return EncryptByMD5(Encoding.UTF8.GetBytes(encryptString ?? string.Empty));
        }

        public string EncryptByMD5(byte[] data)
        {
            using (MD5 md5 = MD5.Create())
            {
                StringBuilder sb = new StringBuilder();
                foreach (byte b in md5.ComputeHash(data))
                {
                    // Each byte becomes two lowercase hex digits, so 0x0A gives 0a and the 16-byte
                    // digest gives 32 characters.
                    sb.Append(b.ToString("x2"));
                }
                return sb.ToString();
            }
        }

        public string EncryptByAES(string encryptStr, byte[] appCode)
        {
            using (Aes aes = CreateAes(appCode))
            {
                byte[] plain = Encoding.UTF8.GetBytes(encryptStr ?? string.Empty);
                // PKCS7 pads the text to whole 16-byte blocks: a 5-byte text becomes 16 bytes, or
                // 24 Base64 characters.
                return Convert.ToBase64String(aes.CreateEncryptor().TransformFinalBlock(plain, 0, plain.Length));
            }
        }

        public string DecryptByAES(string decryptStr, byte[] appCode)
        {
            using (Aes aes = CreateAes(appCode))
            {
                // Throws on null or malformed Base64. A wrong key or damaged data can fail during
                // padding removal with a CryptographicException.
                byte[] cipher = Convert.FromBase64String(decryptStr);
                return Encoding.UTF8.GetString(aes.CreateDecryptor().TransformFinalBlock(cipher, 0, cipher.Length));
            }
        }

        private static Aes CreateAes(byte[] appCode)
        {
            Aes aes = Aes.Create();
            // The key must be 16, 24 or 32 bytes; other lengths throw here. ECB uses no IV, so the
            // same text and key always give the same ciphertext.
            aes.Key = appCode;
            aes.Mode = CipherMode.ECB;
            aes.Padding = PaddingMode.PKCS7;
            return aes;
        }
    }
}
