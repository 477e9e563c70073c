namespace LorvaBex.vControl.Forms
{
    /// <summary>
    /// 业务窗体基类 (权限检查 OperatorCheckLevel.CheckLevel 的对象)
    /// </summary>
    public class LorvaBexSoftForm : ZenneZoForm
    {
        public LorvaBexSoftForm()
        {
        }
    }
}
