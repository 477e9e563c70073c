using System;
using System.Data;
using System.Data.Common;

namespace LorvaBex.Data.Operation.DBOperation
{
    /// <summary>
    /// 提供数据库操作接口，其他类型数据库（SqlServer、MySql、Oracle等）的操作都要继承该接口
    /// 它提供了最基础封装的数据库操作。
    /// </summary>
    public interface ISqlDBOperation : IDBOperation, IDisposable
    {
        /// <summary>
        /// 执行查询操作，并返回执行的数据所形成的DataTable
        /// </summary>
        /// <param name="tbl">返回Fill的数据集</param>
        /// <param name="sql">查询语句</param>
        /// <param name="vals">为<code>sql</code>参数赋的实际值，用来防止SQL注入</param>
        /// <returns></returns>
        #region 执行查询操作，并返回执行的数据所形成的DataTable

        DataTable FillToDataTable(DataTable tbl, String sql, params Object[] vals);

        /// <summary>
        /// 执行查询操作，并返回执行的数据所形成的DataTable
        /// </summary>
        /// <param name="sql">查询语句</param>
        /// <param name="vals">为<code>sql</code>参数赋的实际值，用来防止SQL注入</param>
        /// <returns></returns>
        DataTable FillToDataTable(String sql, params Object[] vals);

        /// <summary>
        /// 执行查询操作，并返回执行的数据所形成的DataTable
        /// </summary>
        /// <param name="sql">查询语句</param>
        /// <param name="dbParams">查询字段</param>
        /// <returns></returns>
        DataTable FillToDataTable(String sql, params DbParameter[] dbParams);
        #endregion

        /// <summary>
        /// 执行无返回值查询操作
        /// </summary>
        /// <param name="sql">查询语句</param>
        /// <param name="vals">对应语句中字段位置值</param>
        /// <returns></returns>
        /// <remarks>With params object[], a DbParameter[] argument binds to the DbParameter[] overload, not
        /// here.</remarks>
        int ExecuteSql(string sql, params object[] vals);

        /// <summary>
        /// 执行无返回值查询操作
        /// </summary>
        /// <param name="vSql">查询语句</param>
        /// <param name="dbParams">查询字段</param>
        /// <returns></returns>
        int ExecuteSql(string sql, params DbParameter[] dbParams);

        /// <summary>
        /// 执行存储过程，不返回值
        /// </summary>
        /// <param name="spName">存储过程名称</param>
        /// <param name="dbParams">用于过程传入值的DbParameter的数组</param>
        /// <returns></returns>
        int ExecSP(string spName, params DbParameter[] dbParams);

        /// <summary>
        /// 执行存储过程，不返回值
        /// </summary>
        /// <param name="spName">存储过程名称</param>
        /// <param name="vals">与存储过程传入值对应的值数组</param>
        /// <returns></returns>
        int ExecSP(string spName, params object[] vals);

        /// <summary>
        /// 调用存储过程，并返回数据表对象，dataTable中将有一个名称为RetTables的列.
        /// 如果传入了dataTable对象，将忽略dataTable对象的原始数据
        /// </summary>
        /// <param name="spName">存储过程名称</param>
        /// <param name="tbl">用于接收过程返回值的数据表对象</param>
        /// <param name="dbParams">用于过程传入值的DbParameter的数组</param>
        /// <returns></returns>
        /// <remarks>Since dbParams is params after the optional tbl, passing parameters positionally
        /// requires supplying tbl, possibly null.</remarks>
        DataTable GetSpTable(string spName, DataTable tbl = null, params DbParameter[] dbParams);

        /// <summary>
        /// 调用存储过程，并返回数据集对象，dataTable中将有一个名称为RetTables的列.
        /// 如果传入了dataTable对象，将忽略dataTable对象的原始数据
        /// </summary>
        /// <param name="spName">存储过程名称</param>
        /// <param name="dbParams">用于过程传入值的DbParameter的数组</param>
        /// <returns></returns>
        DataSet GetSpDataSet(String spName, params DbParameter[] dbParams);

        /// <summary>
        /// 判断数据库连接是否准备就绪，如果为False则表示没有就绪
        /// </summary>
        bool IsOpened { get;}

        /// <summary>
        /// 用自动检测到的值进行初始化数据库连接
        /// </summary>
        void ConnectDB();

        /// <summary>
        /// 用指定的数据库连接字符串进行数据库初始化连接
        /// </summary>
        /// <param name="value"></param>
        void ConnectDB(string value);

        /// <summary>
        /// 用已经赋好的数据库连接参数，即连接字符串 打开数据库
        /// 如果事务未提交，就调用Open方法，那么事务无效
        /// </summary>
        void Open();

    }
}
