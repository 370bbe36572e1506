using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace LormeVel
{
    /// <summary>
    /// INI 文件读写: [section] lines and key=value lines in the file named by SetName. Sections and
    /// keys are matched without regard to case, as Windows profile files are.
    /// </summary>
    public class INIhelp
    {
        private string path;

        public void SetName(string path)
        {
            this.path = path;
        }

        /// <summary>
        /// The value of key in section, or null when the file, section or key is missing.
        /// </summary>
        public string GetValue(string section, string key)
        {
            List<string> lines = ReadLines();
            int start = FindSection(lines, section);
            for (int i = start + 1; start >= 0 && i < lines.Count && !IsSection(lines[i]); i++)
            {
                int eq = lines[i].IndexOf('=');
                if (eq > 0 && string.Equals(lines[i].Substring(0, eq).Trim(), key, StringComparison.OrdinalIgnoreCase))
                    return lines[i].Substring(eq + 1).Trim();
            }
            return null;
        }

        /// <summary>
        /// Writes key=value into section, adding the section or key when missing. A null value
        /// removes the key, as WritePrivateProfileString does.
        /// </summary>
        public void SetValue(string section, string key, string value)
        {
            List<string> lines = ReadLines();
            int start = FindSection(lines, section);
            if (start < 0)
            {
                lines.Add("[" + section + "]");
                start = lines.Count - 1;
            }
            int end = start + 1;
            for (; end < lines.Count && !IsSection(lines[end]); end++)
            {
                int eq = lines[end].IndexOf('=');
                if (eq > 0 && string.Equals(lines[end].Substring(0, eq).Trim(), key, StringComparison.OrdinalIgnoreCase))
                {
                    if (value == null) lines.RemoveAt(end); else lines[end] = key + "=" + value;
                    File.WriteAllLines(path, lines, Encoding.UTF8);
                    return;
                }
            }
            if (value == null) return;
            lines.Insert(end, key + "=" + value);
            File.WriteAllLines(path, lines, Encoding.UTF8);
        }

        /// <summary>
        /// The keys of section in file order; empty when it is missing.
        /// </summary>
        public List<string> ReadKeys(string section)
        {
            List<string> keys = new List<string>();
            List<string> lines = ReadLines();
            int start = FindSection(lines, section);
            for (int i = start + 1; start >= 0 && i < lines.Count && !IsSection(lines[i]); i++)
            {
                int eq = lines[i].IndexOf('=');
                if (eq > 0)
                    keys.Add(lines[i].Substring(0, eq).Trim());
            }
            return keys;
        }

        private List<string> ReadLines()
        {
            return File.Exists(path) ? new List<string>(File.ReadAllLines(path, Encoding.UTF8)) : new List<string>();
        }

        private static bool IsSection(string line)
        {
            string t = line.Trim();
            return t.StartsWith("[") && t.EndsWith("]");
        }

        private static int FindSection(List<string> lines, string section)
        {
            for (int i = 0; i < lines.Count; i++)
            {
                if (IsSection(lines[i]) && string.Equals(lines[i].Trim().Trim('[', ']').Trim(), section, StringComparison.OrdinalIgnoreCase))
                    return i;
            }
            return -1;
        }
    }
}
