/*
 * Downloads a page, picks its text encoding from a charset declaration in the markup and extracts
 * the title. GetHtml first decodes the bytes as UTF-8, which is enough to read an ASCII charset
 * name. It then asks GetEncoding for that encoding and decodes the same bytes again with it.
 * GetTitle and the printing helper work on the decoded text.
 */
namespace LorvaBex.Code.DataCheck
{
    using System;
    using System.Net;
    using System.Runtime.CompilerServices;
    using System.Text;
    using System.Text.RegularExpressions;

    /// <summary>
    /// 通过 Html 数据流检测 页面 状态
    /// </summary>
    public abstract class CheckHtml
    {
        /// <summary>
        /// 获取 Html 数据流（当编码未知时，默认为 UTF-8 编码）
        /// </summary>
        /// <param name="url"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetHtml(string url)
        {
            return GetHtml(url, null);
        }

        /// <summary>
        /// 获取 Html 数据流（当编码未知时，默认为 UTF-8 编码)）
        /// </summary>
        /// <param name="url"></param>
        /// <param name="encoding"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetHtml(string url,Encoding encoding)
        {
            WebClient _client = new WebClient();
            byte[] _data = _client.DownloadData(url);
            if (encoding == null)
            {
                string _html = Encoding.UTF8.GetString(_data);
                // For a page declaring charset=gb2312, the UTF-8 pass still finds the ASCII name,
                // GetEncoding returns the GB2312 encoding and the bytes are decoded again. With no
                // usable declaration it returns null and the UTF-8 text is kept.
                encoding = GetEncoding(_html);
                if (encoding == null)
                {
                    return _html;
                }
            }
            if (encoding == Encoding.UTF8)
            {
                return Encoding.UTF8.GetString(_data);
            }
            return encoding.GetString(_data);
        }

        /// <summary>
        /// 获取编码类型
        /// </summary>
        /// <param name="html"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Encoding GetEncoding(string html)
        {
            // The match is case-insensitive and takes unquoted values only: content="text/html;
            // charset=utf-8" yields utf-8, and the first declaration in the page wins.
            // charset="utf-8" does not match because a quote follows the equals sign.
            const string pattern = @"(?i)\bcharset=(?<charset>[-a-zA-Z_0-9]+)";

            string charset = Regex.Match(html, pattern).Groups["charset"].Value;
            try
            {
                // An unknown or missing name makes Encoding.GetEncoding throw ArgumentException,
                // which turns into a null result.
                return Encoding.GetEncoding(charset);
            }
            catch (ArgumentException)
            {
                return null;
            }
        }

        /// <summary>
        /// 获取页面标题
        /// </summary>
        /// <param name="html"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetTitle(string html)
        {
             // Singleline mode lets the title span lines, and attributes may sit on the tag. The
             // lazy group stops at the first closing tag.
             const string _pattern = "(?si)<title(?:\\s+(?:\"[^\"]*\"|'[^']*'|[^\"'>])*)?>(?<title>.*?)</title>";
            
             return Regex.Match(html, _pattern).Groups["title"].Value.Trim();
        }

        /// <summary>
        /// 检测页面编码
        /// </summary>
        /// <param name="url"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void PrintEncodingAndTitle(string url)
        {
            string _html = GetHtml(url);
            // A page with no usable charset prints empty first brackets, because a null argument
            // formats as nothing.
            Console.WriteLine("[{0}] [{1}]", GetEncoding(_html), GetTitle(_html));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected CheckHtml()
        {
        }
    }
}
