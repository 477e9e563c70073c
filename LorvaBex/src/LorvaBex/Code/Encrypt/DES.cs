/*
 * Encrypts and decrypts strings with DES, using UTF-8 plaintext and Base64 ciphertext, with the
 * key and IV taken from the arguments or the class constants. Both directions build a fresh
 * provider through CreateProvider, so DESDecode must get the same key and IV that DESEncode used.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace LorvaBex.Code.Encrypt
{
    /// <summary>
    /// DES加解密: 明文按UTF-8, 密文为Base64; key/iv为空时用内置的密钥
    /// </summary>
    public class DES
    {
        private const string DefaultKey = "LvBx@LMS";
        private const string DefaultIV = "LMS#2014";

        public string DESEncode(string value, string key = null, string iv = null)
        {
            using (DESCryptoServiceProvider des = CreateProvider(key, iv))
            using (ICryptoTransform encryptor = des.CreateEncryptor())
            {
                byte[] plain = Encoding.UTF8.GetBytes(value);
                return Convert.ToBase64String(encryptor.TransformFinalBlock(plain, 0, plain.Length));
            }
        }

        public string DESDecode(string value, string key = null, string iv = null)
        {
            using (DESCryptoServiceProvider des = CreateProvider(key, iv))
            using (ICryptoTransform decryptor = des.CreateDecryptor())
            {
                byte[] cipher = Convert.FromBase64String(value);
                return Encoding.UTF8.GetString(decryptor.TransformFinalBlock(cipher, 0, cipher.Length));
            }
        }

        private static DESCryptoServiceProvider CreateProvider(string key, string iv)
        {
            DESCryptoServiceProvider des = new DESCryptoServiceProvider();
            // Only null selects the constant; other strings are padded with spaces or cut to 8
            // characters, so "abc" becomes "abc" followed by five spaces.
            des.Key = Encoding.ASCII.GetBytes((key ?? DefaultKey).PadRight(8).Substring(0, 8));
            des.IV = Encoding.ASCII.GetBytes((iv ?? DefaultIV).PadRight(8).Substring(0, 8));
            return des;
        }
    }
}
