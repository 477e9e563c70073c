/*
 * Writes string values into the Windows registry below a hive fixed at construction, reopening the
 * base key on each call.
 */
using Microsoft.Win32;

namespace LorvaBex.Code.vRegistry
{
    /// <summary>
    /// 注册表操作, 在构造时给定的根键(如HKEY_CURRENT_USER)下读写
    /// </summary>
    public class RegistryOperation : IRegistryOperation
    {
        private readonly RegistryHive hive;

        public RegistryOperation(RegistryHive vHive)
        {
            hive = vHive;
        }

        public void CreateRegistryInfo(string Node, string Key, string Value)
        {
            using (RegistryKey root = RegistryKey.OpenBaseKey(hive, RegistryView.Default))
            using (RegistryKey node = root.CreateSubKey(Node))
            {
                // A string argument is stored as REG_SZ and overwrites any value of the same name.
                node.SetValue(Key, Value);
            }
        }
    }
}
