/*
 * Parses Chinese time and distance text into a TimeSpan and a kilometre value. The two static
 * converters stand alone and do not set the instance properties.
 */
using System;
using LMS.Data.Operation;
using LorvaBex.Code;

namespace LMS.Operation.ChildBase.ChildLine
{
    class MapDistance
    {
        #region  需求：转换的线路时间,线路距离
        public TimeSpan LineTime
        {
            get;
            set;
        }
        public double LineDistance
        {
            get;
            set;
        }
        #endregion
        #region  方法：转换时间
        public static TimeSpan ConvertTimeSpan(string value)
        {
            int Hours = 0;
            int Minutes = 0;
            int Hours_t = 0;
            int Minutes_t = 0;
            // Needs at least one character before "小时". For "2小时30分钟" Hours is 2, and the minute
            // search starts at index 3, giving "30", so the result is 2:30:00. For "45分钟" the
            // result is 0:45:00. An unparsable number becomes 0.
            if (value.IndexOf("小时") > 0)
            {
                Hours_t = value.IndexOf("小时") + "小时".Length;
                int.TryParse(value.Substring(0, value.IndexOf("小时")), out Hours);
            }
            if (value.IndexOf("分钟", Hours_t) > 0)
            {
                Minutes_t = value.IndexOf("分钟", Hours_t);
                int.TryParse(value.Substring(Hours_t, Minutes_t - Hours_t), out Minutes);
            }
            return new TimeSpan(Hours, Minutes, 0);
        }
        #endregion
        #region  方法：转换距离
        public static double ConvertDistance(string value)
        {
            double Distance = 0.0;
            // "米" is checked first. For "800米" the result is 0.8. "12.5公里" contains no "米", so it
            // gives 12.5. Text with no unit returns 0.
            if (value.IndexOf("米") > 0)
            {
                double.TryParse(value.Substring(0, value.IndexOf("米")), out Distance);
                Distance = Distance * 0.001;
            }
            else if (value.IndexOf("公里") > 0)
            {
                double.TryParse(value.Substring(0, value.IndexOf("公里")), out Distance);
            }
            return Distance;
        }
        #endregion

    }
}
