/*
 * Grid button cell for arrivals. The constructor stores the CheckTransBack flag and attaches the
 * click handler, whose body takes no action.
 */
using System;
using DevComponents.DotNetBar.SuperGrid;
using LMS.Data.Operation;
namespace LMS.Operation.Class.ChildControl
{
    /// <summary>
    /// 到货按钮
    /// </summary>
    class ArrivalButtonControl : GridButtonXEditControl
    {
        bool CheckTransBack = false;
        public ArrivalButtonControl(bool _CheckTransBack)
        {
            CheckTransBack = _CheckTransBack;
            this.Click += new EventHandler(ArrivalButtonControl_Click);
        }
        void ArrivalButtonControl_Click(object sender, EventArgs e)
        {
           
           
        }
    }
}
