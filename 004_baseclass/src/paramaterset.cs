using System;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace baseclass
{
    /// <summary>
    /// 系统参数(由 Form1.init_inidoc 从 Options.ini 读入)与登录用户信息
    /// </summary>
    public class paramaterset
    {
        public static DoubleDeal ddWeight = new DoubleDeal(2, true);
        public static DoubleDeal ddAmount = new DoubleDeal(2, true);
        /// <summary>
        /// Needs digits on both sides of a dot: "-1.5" and "12" match, ".5" and "1." do not, and a
        /// plus sign is rejected.
        /// </summary>
        public static Regex gr_Double = new Regex(@"^-?\d+(\.\d+)?$");
        /// <summary>
        /// Unsigned integers only; in .NET \d also matches non-ASCII digits such as full-width
        /// ones.
        /// </summary>
        public static Regex gr_Number = new Regex(@"^\d+$");

        public static bool gb_YouChe = false;
        public static bool gs_debug = false;
        public static bool gs_saveflag = false;
        public static bool gs_temright = false;

        public static int gi_DPcommPort = 0;
        public static int gi_Dp = 0;
        public static int gi_dpf = 0;
        public static int gi_dph = 0;
        public static int gi_dpw = 0;
        public static int gs_autodel = 0;
        public static int gs_timedel = 1000;

        public static string gs_ListNotdisp = "";
        public static string gs_autocarid = "";
        public static string gs_carstr = "";
        public static string gs_client = "";
        public static string gs_daili = "";
        public static string gs_danjia = "";
        public static string gs_dpmsg = "";
        public static string gs_fangwei = "";
        public static string gs_guobangfei = "";
        public static string gs_jhtype = "";
        public static string gs_jianceqidian = "0";
        public static string gs_jiesuanfangshi = "";
        public static string gs_kg_t = "";
        public static string gs_localtion = "";
        public static string gs_luoganyanshi = "0";
        public static string gs_mainbt = "";
        public static string gs_mpjiaohuan = "";
        public static string gs_msgsoure = "";
        public static string gs_olduser = "";
        public static string gs_operater = "";
        public static string gs_passwd = "";
        public static string gs_right = "";
        public static string gs_send = "";
        public static string gs_shejidanwei = "";
        public static string gs_shuru = "";
        public static string gs_simulation = "";
        public static string gs_specialright = "";
        public static string gs_taihao = "";
        public static string gs_tihuodan = "";
        public static string gs_user = "";
        public static string gs_wurenzhishou = "";
        public static string gs_xiefei = "";
        public static string gs_xiejia = "0";
        public static string gs_xuhao = "";
        public static string gs_yingkui = "";
        public static string gs_yunfei = "";
        public static string gs_zeroTare = "";
        public static string gs_zhefang = "";

        /// <summary>
        /// 显示的单据字段列表，以逗号结尾，如 "id as 序号,Platenumber as 车号,"
        /// </summary>
        public static string ls_use = "";
        // 两列表：[i,0] 与 [i,1]，行数为 Length/2
        public static string[,] ls_new_oldfield = new string[0, 2];
        /// <summary>
        /// Each table starts with zero rows, so loops over Length/2 do nothing until the table is
        /// loaded.
        /// </summary>
        public static string[,] ls_use_newoldfld = new string[0, 2];
        public static string[,] ls_color_oldfield = new string[0, 2];
        public static string[,] ls_checkOldfd_st = new string[0, 2];
        public static string[,] ls_cleraOldfd_st = new string[0, 2];

        /// <summary>
        /// 调试开关打开时把信息追加到程序目录下的 note.log
        /// </summary>
        public static void NoteSaver(string msg)
        {
            if (!gs_debug)
            {
                // With debugging off, messages are dropped, including the database errors passed
                // in by opDataBase.
                return;
            }
            // Write failures are swallowed, so logging never throws into the caller's own error
            // handling.
            try
            {
                // Appends with a local timestamp; nothing here ever trims the file.
                File.AppendAllText(Path.Combine(Application.StartupPath, "note.log"), DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + msg + Environment.NewLine);
            }
            catch
            {
            }
        }
    }
}
