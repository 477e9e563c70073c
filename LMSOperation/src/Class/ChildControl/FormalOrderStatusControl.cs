/*
 * Grid label cell that turns a numeric sign status into text: 0 becomes not signed, 1 signed and 2
 * partly signed, while other numbers and non-numeric text are left as they are.
 */
using System;
using DevComponents.DotNetBar.SuperGrid;

namespace LMS.Operation.Class.ChildControl
{
    class FormalOrderStatusControl : GridLabelXEditControl
    {
        public FormalOrderStatusControl()
        {
            this.TextChanged += new EventHandler(FormalOrderStatusControl_TextChanged);
        }

        void FormalOrderStatusControl_TextChanged(object sender, EventArgs e)
        {
            int ReturnValue = 0;
            if(Int32.TryParse(Text, out ReturnValue))
            {
                switch (ReturnValue)
                {
                    case 0:
                        // Setting Text here raises TextChanged again, but the new text does not
                        // parse as an integer, so the handler stops after one more pass.
                        Text = "未签收";
                        break;
                    case 1:
                        Text = "已签收";
                        break;
                    case 2:
                        Text = "部份签收";
                        break;
                    default:
                        break;
                }
            }
        }
    }
}
