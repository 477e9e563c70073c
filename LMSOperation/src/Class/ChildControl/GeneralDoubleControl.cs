/*
 * Grid double input cell limited to values of 0 or more, with the up/down buttons hidden.
 */
using DevComponents.DotNetBar.SuperGrid;

namespace LMS.Operation.Class.ChildControl
{
    /// <summary>
    /// 双精度列
    /// </summary>
    class GeneralDoubleControl : GridDoubleInputEditControl
    {
        public GeneralDoubleControl()
        {
            MinValue = 0; 
            ShowUpDown = false;
        }
    }
}
