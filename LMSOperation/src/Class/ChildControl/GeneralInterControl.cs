/*
 * Grid integer input cell with a lower bound of 1 by default, or the Min and Max bounds given to
 * the second constructor.
 */
using DevComponents.DotNetBar.SuperGrid;

namespace LMS.Operation.Class.ChildControl
{
    /// <summary>
    /// 表格插入一个整数列
    /// </summary>
    class GeneralInterControl : GridIntegerInputEditControl
    {
        public GeneralInterControl()
        {
            MinValue = 1;
        }
        public GeneralInterControl(int value, int Min, int Max)
        {
            MinValue = Min;
            MaxValue = Max;
        }
    }
}
