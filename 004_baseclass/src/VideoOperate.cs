using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace baseclass
{
    /// <summary>
    /// ini 文件读写(与 kernel32 的 GetPrivateProfileString / WritePrivateProfileString 用法相同)。
    /// 文件按 GBK(代码页 936)读写，与 Windows 下的 ANSI 文件一致；系统不支持 936 时按 UTF-8。
    /// 节名、键名不分大小写；只有键不存在时才返回默认值；写入时自动建立文件、节和键。
    /// </summary>
    public class VideoOperate
    {
        private static Encoding ini_encoding = GetIniEncoding();

        private static Encoding GetIniEncoding()
        {
            try
            {
                return Encoding.GetEncoding(936);
            }
            catch
            {
                return new UTF8Encoding(false);
            }
        }

        private static string LocalPath(string filePath)
        {
            // Paths given with Windows backslashes still resolve where the separator is '/'.
            return filePath.Replace('\\', Path.DirectorySeparatorChar);
        }

        private static List<string> ReadLines(string path)
        {
            if (!File.Exists(path))
            {
                // A missing file reads as empty: lookups return the default and a write creates
                // the file.
                return new List<string>();
            }
            return new List<string>(File.ReadAllLines(path, ini_encoding));
        }

        private static string SectionName(string line)
        {
            string ls_line = line.Trim();
            if (ls_line.StartsWith("[") && ls_line.IndexOf(']') > 0)
            {
                return ls_line.Substring(1, ls_line.IndexOf(']') - 1).Trim();
            }
            return null;
        }

        /// <summary>
        /// 在节 section 中查找键 key 所在的行；返回 -1 表示没有。
        /// sectionLine 返回节所在行(-1 表示没有该节)，lastLine 返回该节最后一个非空行。
        /// </summary>
        private static int FindKey(List<string> lines, string section, string key, out int sectionLine, out int lastLine)
        {
            sectionLine = -1;
            lastLine = -1;
            bool lb_in = false;
            for (int i = 0; i < lines.Count; i++)
            {
                string ls_section = SectionName(lines[i]);
                if (ls_section != null)
                {
                    if (lb_in)
                    {
                        // Stops at the header after the matching section, so only the first
                        // section of that name is searched or extended.
                        break;
                    }
                    lb_in = string.Equals(ls_section, section, StringComparison.OrdinalIgnoreCase);
                    if (lb_in)
                    {
                        sectionLine = i;
                        lastLine = i;
                    }
                    continue;
                }
                if (!lb_in || lines[i].Trim() == "")
                {
                    continue;
                }
                // Tracks the last non-blank line, so new keys go after existing entries and ahead
                // of any trailing blank lines.
                lastLine = i;
                int n = lines[i].IndexOf('=');
                // n > 0 skips lines that start with '='; lines starting with ';' are comments even
                // if they contain '='.
                if (n > 0 && !lines[i].TrimStart().StartsWith(";") && string.Equals(lines[i].Substring(0, n).Trim(), key, StringComparison.OrdinalIgnoreCase))
                {
                    return i;
                }
            }
            return -1;
        }

        public static int GetPrivateProfileString(string section, string key, string def, StringBuilder retVal, int size, string filePath)
        {
            List<string> lines = ReadLines(LocalPath(filePath));
            int sectionLine, lastLine;
            int n = FindKey(lines, section, key, out sectionLine, out lastLine);
            string ls_value = (def ?? "").Trim();
            if (n >= 0)
            {
                // The value is everything after the first '=', trimmed: "a = b=c" gives "b=c".
                ls_value = lines[n].Substring(lines[n].IndexOf('=') + 1).Trim();
            }
            // Leaves room for a terminating null as the Windows API does: size 5 turns "abcdefg"
            // into "abcd"; size 0 or less gives an empty result.
            if (ls_value.Length > size - 1)
            {
                ls_value = ls_value.Substring(0, Math.Max(size - 1, 0));
            }
            retVal.Length = 0;
            retVal.Append(ls_value);
            return ls_value.Length;
        }

        public static long WritePrivateProfileString(string section, string key, string val, string filePath)
        {
            string ls_path = LocalPath(filePath);
            List<string> lines = ReadLines(ls_path);
            int sectionLine, lastLine;
            int n = FindKey(lines, section, key, out sectionLine, out lastLine);
            string ls_line = key + "=" + val;
            if (n >= 0)
            {
                lines[n] = ls_line;
            }
            else if (sectionLine >= 0)
            {
                lines.Insert(lastLine + 1, ls_line);
            }
            else
            {
                lines.Add("[" + section + "]");
                lines.Add(ls_line);
            }
            File.WriteAllLines(ls_path, lines.ToArray(), ini_encoding);
            return 1;
        }
    }
}
