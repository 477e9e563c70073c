/*
 * Contract for configuring DevComponents DateTimeInput controls: cancelling input, bounding the
 * value between a minimum and a maximum time, and setting a today button from a given string.
 */
using System;
using DevComponents.Editors.DateTimeAdv;

namespace LorvaBex.vControl.Operation
{
    public interface IDateTimeOperation
    {
        /// <summary>
        /// 取消日期时间输入
        /// </summary>
        void CancelDateTimeButton(DateTimeInput vDateInput);

        /// <summary>
        /// 设置时间控件
        /// </summary>
        void SetDateTimeValue(DateTimeInput vDateInput, DateTime MinTime, DateTime MaxTime);

        /// <summary>
        /// 设置日期控件默认显示当前日期
        /// </summary>
        void SetDateTimeToDayButton(DateTimeInput vDateInput, string ToDayStr);
    }
}
