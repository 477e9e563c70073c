namespace LorvaBex.Code.vBarCode
{
    /// <summary>
    /// 编码后的条/空序列("1"为条, "0"为空)
    /// </summary>
    public interface IEncodedValue
    {
        string Encoded_Value { get; }
    }
}
