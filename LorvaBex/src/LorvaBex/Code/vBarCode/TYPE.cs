namespace LorvaBex.Code.vBarCode
{
    /// <summary>
    /// 条码类型
    /// </summary>
    public enum TYPE
    {
        CODE128
    }
}
