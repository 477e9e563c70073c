/*
 * Carries a SQL parameter's name, type, size, direction and value as a data contract. It is built
 * from a SqlParameter on the sending side, and ToSqlParameter turns it back into one. DBNull
 * travels as null and is restored on the way back.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Runtime.Serialization;

namespace LMS.Frame.TableFrame
{
    /// <summary>
    /// 可经WCF传送的SQL参数 (SqlParameter 不可序列化; ExecuteParamerterSql 以此传递参数名、类型和值)
    /// </summary>
    [DataContract]
    public class SerSqlParameter
    {
        /// <summary>
        /// 参数名 (如 @CompanyLogo)
        /// </summary>
        [DataMember]
        public string ParameterName { get; set; }
        /// <summary>
        /// 参数类型
        /// </summary>
        [DataMember]
        public SqlDbType SqlDbType { get; set; }
        [DataMember]
        public int Size { get; set; }
        [DataMember]
        public ParameterDirection Direction { get; set; }
        /// <summary>
        /// 参数值 (图像为 byte[]; null 表示 DBNull)
        /// </summary>
        [DataMember]
        public object Value { get; set; }

        /// <summary>
        /// Parameters built by hand default to Input.
        /// </summary>
        public SerSqlParameter()
        {
            Direction = ParameterDirection.Input;
        }

        public SerSqlParameter(SqlParameter vParameter)
        {
            ParameterName = vParameter.ParameterName;
            SqlDbType = vParameter.SqlDbType;
            Size = vParameter.Size;
            Direction = vParameter.Direction;
            // DBNull is turned into null so the value serializes as an ordinary null.
            Value = vParameter.Value == DBNull.Value ? null : vParameter.Value;
        }

        /// <summary>
        /// 还原为 SqlParameter (服务端执行时使用)
        /// </summary>
        public SqlParameter ToSqlParameter()
        {
            SqlParameter vParameter = new SqlParameter(ParameterName, SqlDbType);
            // A size of 0 leaves the SqlParameter's size unset, so it is inferred from the value,
            // e.g. the length of an image byte[].
            if (Size > 0)
            { vParameter.Size = Size; }
            vParameter.Direction = Direction;
            vParameter.Value = Value ?? DBNull.Value;
            return vParameter;
        }
    }
}
