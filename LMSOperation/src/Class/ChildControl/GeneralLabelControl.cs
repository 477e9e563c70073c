/*
 * Grid label cell whose constructors add nothing, so it behaves as the base label editor.
 */
using DevComponents.DotNetBar.SuperGrid;
namespace LMS.Operation.Class.ChildControl
{
    /// <summary>
    /// 表格插入一个标签列
    /// </summary>
    class GeneralLabelControl : GridLabelXEditControl
    {
        public GeneralLabelControl()
        {
            
        }
        public GeneralLabelControl(object value)
        {
          
        }
    }
}
