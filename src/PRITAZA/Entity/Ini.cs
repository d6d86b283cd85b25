/*
 * Reads and writes key=value pairs in Config.ini in the program's startup folder by plain line
 * scanning. Reads go through ShareMethods.GetFileInfo, so a missing or unreadable file reads as
 * empty. Writes load every line, edit the list and rewrite the whole file. Section and key names
 * are compared exactly, case-sensitive, after trimming.
 */
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace PRITAZA.Entity
{
    /// <summary>
    /// 程序目录下的配置文件（纯文本INI：[节] 与 键=值）
    /// </summary>
    public static class Ini
    {
        public static string path = Application.StartupPath + "//Config.ini";

        /// <summary>
        /// 读取一个值，没有时返回空字符串
        /// </summary>
        public static string IniReadValue(string section, string key)
        {
            string current = null;
            foreach (string line in ShareMethods.GetFileInfo(path).Split('\n'))
            {
                string text = line.Trim();
                if (text.StartsWith("[") && text.EndsWith("]"))
                {
                    // A header line switches the current section. Keys above any header have
                    // current null, so they match no section.
                    current = text.Substring(1, text.Length - 2);
                }
                else if (current == section && text.Contains("=") && text.Substring(0, text.IndexOf('=')).Trim() == key)
                {
                    // The first matching line wins, and the value is everything after the first
                    // '=' with no trimming. For example, the line "a = b" read with key "a"
                    // returns " b".
                    return text.Substring(text.IndexOf('=') + 1);
                }
            }
            return "";
        }

        /// <summary>
        /// 写入一个值：替换已有的键，否则加在节的末尾，节不存在时新建
        /// </summary>
        public static void IniWriteValue(string section, string key, string value)
        {
            List<string> lines = new List<string>(File.Exists(path) ? File.ReadAllLines(path) : new string[0]);
            string entry = key + "=" + value;
            // Only the first header with this name is edited. If the header is missing, it is
            // appended at the end together with the entry.
            int at = lines.FindIndex(l => l.Trim() == "[" + section + "]");
            if (at < 0)
            {
                lines.Add("[" + section + "]");
                lines.Add(entry);
            }
            else
            {
                int end = at + 1;
                // The section ends at the next line starting with '[' or at the end of the file,
                // and a new key is inserted there. For example, with lines [A], x=1, [B], writing
                // y to A inserts it at index 2, just before [B].
                while (end < lines.Count && !lines[end].Trim().StartsWith("["))
                {
                    if (lines[end].Contains("=") && lines[end].Substring(0, lines[end].IndexOf('=')).Trim() == key)
                    {
                        lines[end] = entry;
                        File.WriteAllLines(path, lines);
                        return;
                    }
                    end++;
                }
                lines.Insert(end, entry);
            }
            File.WriteAllLines(path, lines);
        }
    }
}
