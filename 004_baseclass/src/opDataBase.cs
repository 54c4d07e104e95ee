using System;
using System.Data;
using System.Data.Common;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using Mono.Data.Sqlite;
using stubs;

namespace baseclass
{
    /// <summary>
    /// 数据库操作：数据库文件为程序目录下 Options.ini [DataBase] DbName，不存在时按 schema.sql 建立。
    /// 每次操作打开、关闭一次连接，文件不被占用(备份、恢复直接复制文件)。
    /// </summary>
    public class opDataBase
    {
        private static string key = "PLACEHOLDER_DES_KEY";

        private static SqliteConnection GetConnection()
        {
            StringBuilder ls_para = new StringBuilder();
            // Options.ini is read on every connection, so a changed DbName takes effect on the
            // next operation.
            VideoOperate.GetPrivateProfileString("DataBase", "DbName", "", ls_para, 255, Application.StartupPath + "\\Options.ini");
            string ls_db = Path.Combine(Application.StartupPath, ls_para.ToString());
            // Checked before Open, because opening a missing SQLite file creates it empty;
            // schema.sql then runs only for a newly created file.
            bool lb_new = !File.Exists(ls_db);
            SqliteConnection conn = new SqliteConnection("Data Source=" + ls_db);
            conn.Open();
            if (lb_new)
            {
                using (SqliteCommand cmd = new SqliteCommand(File.ReadAllText(Path.Combine(Application.StartupPath, "schema.sql")), conn))
                {
                    cmd.ExecuteNonQuery();
                }
            }
            return conn;
        }

        private static SqliteCommand GetCommand(string sql, DbParameter[] parameters)
        {
            SqliteCommand cmd = new SqliteCommand(JetSql.ToSqlite(sql, parameters));
            if (parameters != null)
            {
                foreach (DbParameter p in parameters)
                {
                    // A name without '@' gets one, so "prefix" and "@prefix" bind the same
                    // placeholder.
                    string ls_name = p.ParameterName.StartsWith("@") ? p.ParameterName : "@" + p.ParameterName;
                    cmd.Parameters.Add(new SqliteParameter(ls_name, p.Value ?? DBNull.Value));
                }
            }
            // The connection is opened here and owned by the caller, which must dispose
            // cmd.Connection as the methods below do.
            cmd.Connection = GetConnection();
            return cmd;
        }

        public static DataTable GetTable(string sql)
        {
            return GetTable(sql, null);
        }

        public static DataTable GetTable(string sql, DbParameter[] parameters)
        {
            DataTable dt = new DataTable();
            using (SqliteCommand cmd = GetCommand(sql, parameters))
            using (SqliteConnection conn = cmd.Connection)
            using (SqliteDataAdapter da = new SqliteDataAdapter(cmd))
            {
                da.Fill(dt);
            }
            return dt;
        }

        /// <summary>
        /// 执行带参数的语句，有记录受影响时返回 true
        /// </summary>
        public static bool ExecuteSql(string sql, DbParameter[] parameters)
        {
            try
            {
                using (SqliteCommand cmd = GetCommand(sql, parameters))
                using (SqliteConnection conn = cmd.Connection)
                {
                    // A statement that affects no rows also returns false, the same as an error;
                    // errors are logged only when debugging is on.
                    return cmd.ExecuteNonQuery() > 0;
                }
            }
            catch (Exception ex)
            {
                paramaterset.NoteSaver(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// 执行语句，返回受影响的记录数；出错时记录日志并返回 -1
        /// </summary>
        public static int getcom(string sql)
        {
            try
            {
                using (SqliteCommand cmd = GetCommand(sql, null))
                using (SqliteConnection conn = cmd.Connection)
                {
                    return cmd.ExecuteNonQuery();
                }
            }
            catch (Exception ex)
            {
                paramaterset.NoteSaver(ex.Message);
                return -1;
            }
        }

        /// <summary>
        /// 权限串第 0 位为级别，第 n 位为第 n 项权限："0" 无权限，"1" 有权限(特殊权限 "2" 可修改)
        /// </summary>
        public static string has_right_normal(string rights, int n)
        {
            // Null or too short rights count as no permission: for "1101", n = 1 gives "1" and n =
            // 4 gives "0".
            if (rights == null || rights.Length <= n)
            {
                return "0";
            }
            return rights.Substring(n, 1);
        }

        /// <summary>
        /// 表尾加合计行：数值列求和，第一列写"合计"
        /// </summary>
        public static void AddAmountTo(DataTable dt)
        {
            DataRow dr = dt.NewRow();
            foreach (DataColumn dc in dt.Columns)
            {
                if (dc.DataType != typeof(string))
                {
                    // The sum over an empty table is DBNull. The first column is then overwritten
                    // with text, so it must accept a string value.
                    dr[dc] = dt.Compute("sum([" + dc.ColumnName + "])", "");
                }
            }
            dr[0] = "合计";
            dt.Rows.Add(dr);
        }

        public static string DesEncrypt(string encryptString)
        {
            // key must have at least 8 characters; the same 8 UTF-8 bytes serve as both key and
            // IV.
            byte[] bytes = Encoding.UTF8.GetBytes(key.Substring(0, 8));
            byte[] rgbIV = bytes;
            byte[] buffer = Encoding.UTF8.GetBytes(encryptString);
            DESCryptoServiceProvider provider = new DESCryptoServiceProvider();
            MemoryStream stream = new MemoryStream();
            CryptoStream stream2 = new CryptoStream(stream, provider.CreateEncryptor(bytes, rgbIV), CryptoStreamMode.Write);
            stream2.Write(buffer, 0, buffer.Length);
            stream2.FlushFinalBlock();
            return Convert.ToBase64String(stream.ToArray());
        }
    }
}
