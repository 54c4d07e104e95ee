using System.Drawing;

namespace baseclass
{
    /// <summary>
    /// 窗体之间传递选择结果与状态的公共变量
    /// </summary>
    public class parameter
    {
        /// <summary>
        /// Every field is static, so one value is shared by all forms and stays until something
        /// overwrites it.
        /// </summary>
        public static string basekind = "";
        public static string basefield = "";
        public static string btnstate = "";
        public static string carid = "";
        public static string id = "";
        public static string main_bd_format = "";
        public static string printstate = "";
        public static string pzstr = "";
        public static string retbizhong = "";
        public static string retpricestr = "";
        public static string retstr = "";
        public static string retyunjia = "";
        public static string selpric = "";
        public static string seltxt = "";
        public static string str_carid = "";
        public static string str_close = "";
        public static string str_hz_rq1 = "";
        public static string str_hz_rq2 = "";
        public static string str_id = "";
        public static string str_localIP = "";
        public static string str_query = "";
        public static string strcode = "";
        public static bool isret = false;
        /// <summary>
        /// Empty array, not null, so Length and foreach work before anything fills it.
        /// </summary>
        public static string[] ls_title = new string[0];

        /// <summary>
        /// 颜色值(0xBBGGRR)转换为颜色
        /// </summary>
        public static Color cl(int i_color)
        {
            // Red is the low byte: 0x00FF8000 gives r 0, g 128, b 255, alpha 255. The top byte is
            // dropped, and each mask keeps 0-255, so FromArgb cannot throw.
            int r = i_color & 0xff;
            int g = ((i_color >> 8) & 0xff);
            int b = ((i_color >> 16) & 0xff);
            Color cl = Color.FromArgb(r, g, b);
            return cl;
        }
    }
}
