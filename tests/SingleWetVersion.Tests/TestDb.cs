using System;
using System.Data.Common;
using System.IO;
using System.Text;
using System.Windows.Forms;
using baseclass;

namespace SingleWetVersion.Tests
{
    /// <summary>
    /// A fresh database for a test: the file named by [DataBase] DbName is deleted, and the next
    /// opDataBase call creates it again from schema.sql.
    /// </summary>
    public static class TestDb
    {
        public static string IniPath
        {
            get { return Application.StartupPath + "\\Options.ini"; }
        }

        public static string FilePath
        {
            get
            {
                StringBuilder ls_para = new StringBuilder();
                VideoOperate.GetPrivateProfileString("DataBase", "DbName", "", ls_para, 255, IniPath);
                if (ls_para.Length == 0)
                {
                    SetIni("DataBase", "DbName", "SingleWetVersion.mdb");
                    ls_para.Append("SingleWetVersion.mdb");
                }
                return Path.Combine(Application.StartupPath, ls_para.ToString());
            }
        }

        public static void Fresh()
        {
            File.Delete(FilePath);
        }

        /// <summary>
        /// new OleDbParameter(name, value) as the forms write it (the program's own stand-in type,
        /// which tests cannot name beside System.Data's).
        /// </summary>
        public static DbParameter P(string name, object value)
        {
            return (DbParameter)Activator.CreateInstance(typeof(Form1).Assembly.GetType("System.Data.OleDb.OleDbParameter"), name, value);
        }

        public static DbParameter[] Ps(params object[] nameValues)
        {
            DbParameter[] ps = new DbParameter[nameValues.Length / 2];
            for (int i = 0; i < ps.Length; i++)
            {
                ps[i] = P((string)nameValues[2 * i], nameValues[2 * i + 1]);
            }
            return ps;
        }

        public static void SetIni(string section, string key, string value)
        {
            VideoOperate.WritePrivateProfileString(section, key, value, IniPath);
        }
    }
}
