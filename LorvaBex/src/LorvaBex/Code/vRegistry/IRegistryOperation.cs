namespace LorvaBex.Code.vRegistry
{
    public interface IRegistryOperation
    {
        /// <summary>
        /// 在根键下的Node项中写入 Key=Value (项不存在时创建)
        /// </summary>
        void CreateRegistryInfo(string Node, string Key, string Value);
    }
}
