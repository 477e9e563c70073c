namespace LorvaBex.Code.vBarCode
{
    /// <summary>
    /// 条码文字的位置
    /// </summary>
    public enum LabelPositions
    {
        BOTTOMCENTER
    }
}
