/*
 * Base for validators that holds the raw input as a string, collects error messages and offers a
 * digit check. ReportError both records and throws, so validation stops at the first reported
 * error while Errors keeps what was reported.
 */
using System;
using System.Collections.Generic;

namespace Validation
{
    internal abstract partial class ValidatorBase
    {
        protected object rawData;
        protected List<string> errors;

        /// <summary>
        /// 原始数据
        /// </summary>
        public string RawData { get { return (string)rawData; } }
        /// <summary>
        /// 错误
        /// </summary>
        public List<string> Errors { get { return errors; } }

        /// <summary>
        /// 添加错误信息
        /// </summary>
        /// <param name="err"></param>
        public void ReportError(string err)
        {
            errors.Add(err);
            throw new Exception(err);
        }
        /// <summary>
        /// 判断是否为数字
        /// </summary>
        /// <param name="number">验证的数字</param>
        /// <returns></returns>
        public bool IsValidNumber(string number)
        {
            char b;
            bool temp;
            string tempNum;
            int i;
            try
            {
                int num = 0;
                // Anything int.TryParse accepts, such as "-5" or " 12" with surrounding spaces,
                // passes here first.
                if (int.TryParse(number, out num)) return true;

                // The remaining check is a digits-only scan, so "12345678901", which overflows
                // int, still returns true, while "12a" stops at the a and returns false.
                tempNum = number;
                i = 0;
                while (true)
                {
                    // An empty string reaches this point at once and does not count as a number.
                    if (i >= tempNum.Length)
                        return i > 0;
                    b = tempNum[i];
                    if (!char.IsDigit(b))
                    {
                        break;
                    }
                    i = i + 1;
                }
                temp = false;
            }
            catch
            {
                // A null number gets past TryParse and then fails on Length, so catching here
                // makes null return false.
                temp = false;
            }
            return temp;
        }
        protected ValidatorBase()
        {
            // Starting rawData as an empty string keeps RawData from returning null before a
            // subclass sets it.
            rawData = "";
            errors = new List<string>();
            InitializeInstance(this);
        }
    }
}
