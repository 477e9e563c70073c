/*
 * Hashes text to an MD5 hex string.
 */
using System.Security.Cryptography;
using System.Text;

namespace LorvaBex.Code.Encrypt
{
    public static class EncryptionKey
    {
        /// <summary>
        /// UTF-8文本的MD5, 32位大写十六进制
        /// </summary>
        public static string CreateMD5(string value)
        {
            using (MD5 md5 = MD5.Create())
            {
                StringBuilder result = new StringBuilder();
                foreach (byte b in md5.ComputeHash(Encoding.UTF8.GetBytes(value)))
                {
                    // "X2" writes two uppercase digits per byte and keeps leading zeros, so the
                    // 16-byte hash always gives 32 characters.
                    result.Append(b.ToString("X2"));
                }
                return result.ToString();
            }
        }
    }
}
