/*
 * Configures a DevComponents DateTimeInput and its drop-down month calendar: hiding the calendar's
 * clear and today buttons, bounding the allowed dates, and relabelling the today button.
 */
using System;
using DevComponents.Editors.DateTimeAdv;

namespace LorvaBex.vControl.Operation
{
    /// <summary>
    /// The members are explicit interface implementations, so callers must hold an
    /// IDateTimeOperation reference to reach them.
    /// </summary>
    public class DateTimeOperation : IDateTimeOperation
    {
        void IDateTimeOperation.CancelDateTimeButton(DateTimeInput vDateInput)
        {
            vDateInput.MonthCalendar.ClearButtonVisible = false;
            vDateInput.MonthCalendar.TodayButtonVisible = false;
        }

        void IDateTimeOperation.SetDateTimeValue(DateTimeInput vDateInput, DateTime MinTime, DateTime MaxTime)
        {
            vDateInput.MaxDate = MaxTime;
            vDateInput.MinDate = MinTime;
        }

        void IDateTimeOperation.SetDateTimeToDayButton(DateTimeInput vDateInput, string ToDayStr)
        {
            vDateInput.MonthCalendar.TodayButton.Text = ToDayStr;
        }
    }
}
