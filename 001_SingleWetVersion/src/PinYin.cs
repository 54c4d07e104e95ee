using System;
using System.Text;

namespace SingleWetVersion
{
    /// <summary>
    /// 汉字拼音简码
    /// </summary>
    public class PinYin
    {
        //GB2312一级汉字按拼音排序, 各声母首字的区位码
        private static int[] li_code = new int[] { 45217, 45253, 45761, 46318, 46826, 47010, 47297, 47614, 48119, 48119, 49062, 49324, 49896, 50371, 50614, 50622, 50906, 51387, 51446, 52218, 52698, 52698, 52698, 52980, 53689, 54481, 55290 };
        private static string ls_letter = "ABCDEFGHIJKLMNOPQRSTUVWXYZ";

        /// <summary>
        /// 取汉字拼音首字母(其他字符原样保留)
        /// </summary>
        public static string GetFirstPinYin(string str)
        {
            Encoding gb = Encoding.GetEncoding(936);
            StringBuilder sb = new StringBuilder();
            foreach (char c in str)
            {
                byte[] b = gb.GetBytes(c.ToString());
                // Characters that do not encode to two bytes get code 0, which falls in no range,
                // so they are kept unchanged.
                int code = b.Length == 2 ? b[0] * 256 + b[1] : 0;
                string ls_py = c.ToString();
                // The loop reads li_code[i + 1], so li_code must hold 27 entries for the 26
                // letters.
                for (int i = 0; i < 26; i++)
                {
                    if (code >= li_code[i] && code < li_code[i + 1])
                    {
                        ls_py = ls_letter.Substring(i, 1);
                        break;
                    }
                }
                sb.Append(ls_py);
            }
            return sb.ToString();
        }
    }
}
