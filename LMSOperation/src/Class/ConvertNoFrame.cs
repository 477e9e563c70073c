/*
 * Builds document numbers for orders, dailies and transfers. Each getter uses its stored pattern
 * when one is set. Otherwise it uses a default made of the network name's head characters, the
 * date, a literal 000, the network ID and the milliseconds. A pattern has three slash-separated
 * parts. The first two are text whose network name, network ID and date placeholders are replaced,
 * and the third is a digit width to which the running count is left-padded with zeros.
 */
using System;
using LMS.Frame.SystemFrame;
using LorvaBex.Code.vData;
using LMS.Data.Operation;
using System.Windows.Forms;
using LorvaBex.vControl;
using LMS.Frame.TableFrame;
using LMS.Frame;
using LorvaBex.vControl.ChildControl;
using LorvaBex.Code;
using DevComponents.DotNetBar.Schedule;
using DevComponents.DotNetBar.Gantt;
using DevComponents.DotNetBar.SuperGrid;

namespace LMS.Operation.Class
{
    public abstract class ConvertNoFrame
    {
        public const string NetWorkValue = "{网点编号}";
        public const string WorkNameValue = "{网点名称}";
        public const string WorkTimeValue = "{系统日期}";
        public static string OrdreNo { get; set; }
        public static string TransOrderNo { get; set; }
        public static string PaymentNo { get; set; }
        public static string PayingNo { get; set; }
        public static string DailyNo { get; set; }
        public static bool EditNoLevel { get; set; }
        public static string GetOrderNo(int OrderCount)
        {
            if (OrdreNo != null)
                return ConvertNo(OrdreNo, OrderCount);
            else
                return string.Format("{0}{1:yyyyMMdd}000{2}{3:fff}", ConvertTo.ConvertToHeadCharacter(OperationFrame.NetWorkName), DateTime.Now, OperationFrame.NetWorkID, DateTime.Now);
        }
        public static string GetDailyNo(int DailyCount)
        {
            if (DailyNo != null)
                return ConvertNo(DailyNo, DailyCount);
            else
                return string.Format("{0}{1:yyyyMMdd}000{2}{3:fff}", ConvertTo.ConvertToHeadCharacter(OperationFrame.NetWorkName), DateTime.Now, OperationFrame.NetWorkID, DateTime.Now);
        }
        public static string GetTransNo(int TransCount)
        {
            if (TransOrderNo != null)
                return ConvertNo(TransOrderNo, TransCount);
            else
                return string.Format("{0}{1:yyyyMMdd}000{2}{3:fff}", ConvertTo.ConvertToHeadCharacter(OperationFrame.NetWorkName), DateTime.Now, OperationFrame.NetWorkID, DateTime.Now);
        }

        /// <summary>
        /// Example: pattern "{网点编号}-/X/4" with network ID 12 and count 7 gives "12-X", then "0007",
        /// then the current millisecond, such as "12-X0007345". The millisecond is not padded, so
        /// it adds one to three digits. A count longer than the width gets no padding, and a
        /// non-numeric width throws FormatException.
        /// </summary>
        public static string ConvertNo(string vNo, int value)
        {
            string[] vNoSplit = vNo.Split('/');

            // A pattern with fewer than three parts falls back to the same default format the
            // getters use.
            if (vNoSplit.Length < 3)
            {
                return string.Format("{0}{1:yyyyMMdd}000{2}{3:fff}", ConvertTo.ConvertToHeadCharacter(OperationFrame.NetWorkName), DateTime.Now, OperationFrame.NetWorkID, DateTime.Now); ;
            }
            String vStrNum = ReplaceValue(vNoSplit[0] + vNoSplit[1]);

            int vNumBit = int.Parse(vNoSplit[2]);
            vNumBit -= (value.ToString()).Length;
            for (int x = 0; x < vNumBit; x++)
            {
                vStrNum += "0";
            }
            return vStrNum + (value.ToString()) + (DateTime.Now.Millisecond).ToString();
        }
        public static string ReplaceValue(string value)
        {
            string vRetStr = value.Replace(WorkNameValue, ConvertTo.ConvertToHeadCharacter(OperationFrame.NetWorkName));
            vRetStr = vRetStr.Replace(NetWorkValue, OperationFrame.NetWorkID.ToString());
            vRetStr = vRetStr.Replace(WorkTimeValue, string.Format("{0:yyyyMMdd}", DateTime.Now));
            return vRetStr;
        }
        /// <summary>
        /// Variant that takes the network name and ID explicitly. It removes the slashes, fills the
        /// placeholders, and appends zeros ending in 1 to the given width, followed by the
        /// millisecond. The width digits stay in the text, so "A/B/3" yields "AB3", then "001",
        /// then the millisecond. A two-part pattern reaches the catch and is returned unchanged.
        /// </summary>
        [Obsolete("演示用")]
        public static string ReplaceValue(string value, string WorkName, string WorkID)
        {
            try
            {
                string[] vNoSplit = value.Split('/');

                if (vNoSplit.Length < 2)
                {
                    return value;
                }
                string vStr = string.Empty;
                int vNumBit = int.Parse(vNoSplit[2]) - 1;
                for (int x = 0; x < vNumBit; x++)
                {
                    vStr += "0";
                }
                vStr += "1";
                value = value.Replace("/", string.Empty);
                string vRetStr = value.Replace(WorkNameValue, ConvertTo.ConvertToHeadCharacter(WorkName));
                vRetStr = vRetStr.Replace(NetWorkValue, WorkID);
                vRetStr = vRetStr.Replace(WorkTimeValue, string.Format("{0:yyyyMMdd}", DateTime.Now));
                return vRetStr + vStr + (DateTime.Now.Millisecond).ToString();
            }
            catch
            {
                return value;
            }
        }
    }
}
