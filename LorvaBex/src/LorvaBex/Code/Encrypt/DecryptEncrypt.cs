/*
 * Wraps DES with this class's own key and IV, so only Decrypto reverses Encrypto, and DES with its
 * defaults does not.
 */
namespace LorvaBex.Code.Encrypt
{
    /// <summary>
    /// 配置项与注册表中连接串的加解密: DES, 用本类自己的密钥
    /// </summary>
    public class DecryptEncrypt
    {
        private const string Key = "vCfg&Reg";
        private const string IV = "LvBxSoft";

        public string Encrypto(string value)
        {
            return new DES().DESEncode(value, Key, IV);
        }

        public string Decrypto(string value)
        {
            return new DES().DESDecode(value, Key, IV);
        }
    }
}
