/*
 * Static database helpers. One runs a command and fills every result set into a new DataSet. The
 * other strips quotes, semicolons and comment markers from search text, repeating until none are
 * left.
 */
using System.Data;
using System.Data.SqlClient;
using System.Text.RegularExpressions;

namespace K3实用数据字典
{
    /// <summary>
    /// 数据库访问帮助类
    /// </summary>
    public static class SqlHelper
    {
        #region 执行查询
        /// <summary>
        /// 打开连接，执行命令，返回结果集
        /// </summary>
        public static DataSet ExecuteDataset(string connectionString, CommandType commandType, string commandText)
        {
            // The connection is disposed when the using block ends, even if Fill throws, so the
            // returned DataSet holds data only and no open connection.
            using (SqlConnection conn = new SqlConnection(connectionString))
            {
                SqlCommand cmd = new SqlCommand(commandText, conn);
                cmd.CommandType = commandType;
                DataSet ds = new DataSet();
                // SqlDataAdapter.Fill opens the closed connection itself and closes it again
                // afterwards, so no explicit Open call is needed.
                new SqlDataAdapter(cmd).Fill(ds);
                return ds;
            }
        }
        #endregion

        #region 过滤SQL字符
        /// <summary>
        /// 去掉查找文本中的单引号、分号和注释符（-- /* */），去掉后新拼出的也一并去掉
        /// </summary>
        public static string FilteSQLStr(string str)
        {
            string before;
            // One pass can form a new marker from the characters left on either side of a removed
            // one. Looping until the text stops changing catches this: "-;-" loses ";" on the
            // first pass, and the resulting "--" is removed on the second.
            do
            {
                before = str;
                str = Regex.Replace(str, @"'|;|--|/\*|\*/", "");
            }
            while (str != before);
            return str;
        }
        #endregion
    }
}
