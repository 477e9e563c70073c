/*
 * Grid label cell that shortens date-time text to a date, as yyyy-MM-dd or in the format given to
 * the constructor.
 */
using System;
using DevComponents.DotNetBar.SuperGrid;

namespace LMS.Operation.Class.ChildControl
{
    class WorkDayLabelXControl : GridLabelXEditControl
    {
        string MValue = null;
        public WorkDayLabelXControl()
        {
            this.TextChanged += WorkDayLabelXControl_TextChanged;
        }
        public WorkDayLabelXControl(string value)
            : this()
        {
            this.MValue = value;
        }
        void WorkDayLabelXControl_TextChanged(object sender, EventArgs e)
        {
            DateTime N = DateTime.Now;
            // Only text longer than 10 characters is parsed, so the 10-character yyyy-MM-dd result
            // raises TextChanged once more but is left alone.
            if (this.Text.Trim().Length>10 && DateTime.TryParse(this.Text, out N))
            {
                if (MValue == null)
                {
                    this.Text = N.ToString("yyyy-MM-dd");
                }
                else
                {
                    this.Text = N.ToString(MValue);
                }
            }
        }
    }
}
