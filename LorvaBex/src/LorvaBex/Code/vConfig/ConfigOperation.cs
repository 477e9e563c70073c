/*
 * Stores and reads named entries in the appSettings section of the executable's own configuration
 * file, passing values through DecryptEncrypt so the file holds the Encrypto output.
 * SaveLocalConfig overwrites an existing key or adds a new one, saves, and refreshes the cached
 * section; LoadLocalConfig reopens the file and returns the decrypted value.
 */
using System.Configuration;

using System.IO.Ports;
using LorvaBex.Code.Encrypt;


namespace LorvaBex.Code.vConfig
{
    public class ConfigOperation
    {
        #region 写上位机本地配置文件 参数1：项标题 参数2：内容（可以是参数表（config_SqlBase型），也可以是文件路径）

        /// <summary>
        /// Reassigned by each call, so it only holds the most recently opened configuration.
        /// </summary>
        Configuration gg;

        public void SaveLocalConfig(string LabelTitle, string value)//自定义的方法名称，写本地配置信息
        {
            // Only the Encrypto result reaches the file, so readers must go through
            // LoadLocalConfig's Decrypto.
            DecryptEncrypt a1 = new DecryptEncrypt(); value = a1.Encrypto(value);

            gg = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);

            if (gg.AppSettings.Settings[LabelTitle] != null)//判断指定配置项是否为空
            {
                gg.AppSettings.Settings[LabelTitle].Value = value;
            }
            else
            {
                gg.AppSettings.Settings.Add(LabelTitle, value);//参数说明：保存的哪一个文件   的哪一项的值
            }
            gg.Save(ConfigurationSaveMode.Modified);

            // Without this, later ConfigurationManager.AppSettings reads in this process could
            // keep returning the cached old value.
            ConfigurationManager.RefreshSection("appSettings");

            return;
        }
        #endregion

        #region 读上位机本地配置文件

        public string LoadLocalConfig(string LabelTitle)//自定义的方法名称，读本地配置信息
        {
            string str;

            str = "";
            DecryptEncrypt b1 = new DecryptEncrypt();
            gg = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            if (gg.AppSettings.Settings[LabelTitle] != null)//判断指定配置项是否为空
            {
                str = gg.AppSettings.Settings[LabelTitle].Value;
                return b1.Decrypto(str);
            }
            // A missing key gives null, not the empty string str started with.
            return null;
        }
        #endregion
    }
}
