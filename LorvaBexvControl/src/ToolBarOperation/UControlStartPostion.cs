/*
 * Which side of the control a menu starts from.
 */
namespace LorvaBex.vControl.ToolBarOperation
{
    /// <summary>
    /// 控制菜单的位置
    /// </summary>
    public enum UControlStartPostion
    {
        Left,
        Right,
        Top,
        Bottom
    }
}
