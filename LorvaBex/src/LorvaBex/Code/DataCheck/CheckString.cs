/*
 * Validates and extracts text with regular expressions, working on the trimmed input except for
 * the length test in CheckPID. Every method builds its pattern into one shared static field and
 * uses it at once, so no call depends on the pattern a previous call left there. A null argument
 * throws at the first member access.
 */
namespace LorvaBex.Code.DataCheck
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Text.RegularExpressions;

    /// <summary>
    /// 正则表达式
    /// </summary>
    public abstract class CheckString
    {
        /// <summary>
        /// 检查是否包含数字
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool CheckNumber(string value)
        {
            // Requires digits only and at least one: " 123 " passes after trimming, while "12a"
            // and an empty string fail.
            CheckString._regular = new Regex("^\\d+$");
            return CheckString._regular.Match(value.Trim()).Success;
        }

        /// <summary>
        /// 检查是否包含汉字
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool CheckGB2312(string value)
        {
            // Returns true when any single character lies in U+4E00 to U+9FA5, the common CJK
            // ideograph block.
            CheckString._regular = new Regex("[一-龥]");
            return CheckString._regular.Match(value.Trim()).Success;
        }

        /// <summary>
        /// 获取包含汉字的列表
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetCheckGB2312(string value)
        {
            string _match = string.Empty;
            CheckString._regular = new Regex("[一-龥]");
            // Joins every matched ideograph in order and drops the rest: "a中b文" gives "中文".
            foreach (Match _mathch in CheckString._regular.Matches(value.Trim()))
            {
                _match = _match + _mathch.Value;
            }
            return _match;
        }

        /// <summary>
        /// 检查邮箱
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool CheckMail(string value)
        {
            CheckString._regular = new Regex("^\\w+([-+.']\\w+)*@\\w+([-.]\\w+)*\\.\\w+([-.]\\w+)*");
            return CheckString._regular.Match(value.Trim()).Success;
        }
        
        /// <summary>
        /// 检查手机号
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool CheckPhone(string value)
        {
            // Requires exactly 11 digits beginning 13, 15 or 18: "13812345678" passes and
            // "14812345678" fails.
            CheckString._regular = new Regex("(^18\\d{9}$)|(^13\\d{9}$)|(^15\\d{9}$)");
            return CheckString._regular.Match(value.Trim()).Success;
        }

        /// <summary>
        /// 检查身份证
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool CheckPID(string value)
        {
            // The length is tested before trimming. The 18 characters must hold 17 digits followed
            // by a digit or uppercase X, so a lowercase x fails.
            if (value.Length == 18)
            {
                CheckString._regular = new Regex(@"\d{17}[\d|X]");
                return CheckString._regular.Match(value.Trim()).Success;
            }
            return false;
        }

        /// <summary>
        /// 获取Html标签
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetHtmlResx(string value)
        {
            // Returns only the first tag-like match, or an empty string when there is none. For
            // "<b>hi</b>" the lazy .*? takes nothing and the result is "<b>".
            CheckString._regular = new Regex("<(S*?)[^>]*>.*?|<.*? />");
            return CheckString._regular.Match(value.Trim()).Value;
        }

        #region 变量

        /// <summary>
        /// 正则表达式
        /// </summary>
        private static Regex _regular;

        #endregion

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected CheckString()
        {
        }
    }
}
