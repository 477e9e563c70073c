namespace LorvaBex.Code.vBarCode
{
    /// <summary>
    /// 条码在图片中的水平位置
    /// </summary>
    public enum AlignmentPositions
    {
        CENTER
    }
}
