using System;
using System.Data;
using System.Data.Common;
using Mono.Data.Sqlite;

namespace baseclass
{
    /// <summary>
    /// 单号:前缀加4位流水号,流水号为该前缀已有单号的最大值加1
    /// </summary>
    public class InitID
    {
        public static string init_id(string table, string field, string prefix)
        {
            string sql = "select max(" + field + ") from " + table + " where " + field + " like @prefix";
            // Four underscores match exactly four characters after the prefix. E.g. max "RK0041"
            // gives "RK0042"; after 9999 the number grows to five digits.
            DataTable dt = opDataBase.GetTable(sql, new DbParameter[] { new SqliteParameter("@prefix", prefix + "____") });
            int li_num = 0;
            if (dt.Rows[0][0].ToString().Length > 0)
            {
                li_num = Convert.ToInt32(dt.Rows[0][0].ToString().Substring(prefix.Length));
            }
            return prefix + (li_num + 1).ToString("0000");
        }
    }
}
