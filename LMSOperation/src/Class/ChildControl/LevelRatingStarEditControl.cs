/*
 * Grid star rating cell with editing turned off, so the rating is shown but cannot be changed.
 */
using DevComponents.DotNetBar.SuperGrid;

namespace LMS.Operation.Class.ChildControl
{
    /// <summary>
    /// 只读等级星级列
    /// </summary>
    class LevelRatingStarEditControl : GridRatingStarEditControl
    {
        public LevelRatingStarEditControl()
        {
            IsEditable = false;
        }
    }
}
