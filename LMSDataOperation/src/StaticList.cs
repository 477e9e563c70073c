/*
 * Builds a 25-entry error-text array once, at type initialization; indexes 4 and 24 carry fixed
 * messages.
 */
namespace LMS.Data.Operation
{
    /// <summary>
    /// 数据操作返回的错误信息, 按编号取用; 未单列文字的编号返回其错误代码
    /// </summary>
    public static class StaticList
    {
        public static readonly string[] ErrorList = CreateErrorList();

        private static string[] CreateErrorList()
        {
            string[] vList = new string[25];
            for (int i = 0; i < vList.Length; i++)
            {
                // Every other index keeps a seven-digit code, e.g. index 7 becomes "0X0000007".
                vList[i] = string.Format("0X{0:D7}", i);
            }
            vList[4] = "批量提交数据出错";
            vList[24] = "当前发运车辆信息不存在!";
            return vList;
        }
    }
}
