/*
 * Reads and writes key=value settings grouped under [Section] lines. Every call rereads the whole
 * file, and every change rewrites it whole.
 */
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace BriteRa
{
    /// <summary>
    /// An INI file ([Section] lines, then key=value lines), read and written by this class itself.
    /// </summary>
    public class IniFile
    {
        private string path;

        public IniFile(string path)
        {
            // Backslashes become the platform's separator, so a path written with backslashes
            // still resolves on other systems.
            this.path = path.Replace('\\', Path.DirectorySeparatorChar);
        }

        public bool ExistINIFile()
        {
            return File.Exists(path);
        }

        /// <summary>The value of key in section, or "" when either is missing.</summary>
        public string IniReadValue(string section, string key)
        {
            if (!File.Exists(path))
                return "";
            // Keys that come before the first section header leave current null, so they never
            // match a named section.
            string current = null;
            foreach (string raw in File.ReadAllLines(path, Encoding.UTF8))
            {
                string line = raw.Trim();
                if (line.StartsWith("[") && line.EndsWith("]"))
                    current = line.Substring(1, line.Length - 2);
                else if (current == section && line.Contains("=") && line.Substring(0, line.IndexOf('=')).Trim() == key)
                    return line.Substring(line.IndexOf('=') + 1).Trim();
            }
            return "";
        }

        /// <summary>Sets key in section to value, adding the section or the key where missing.</summary>
        public void IniWriteValue(string section, string key, string value)
        {
            List<string> lines = File.Exists(path) ? new List<string>(File.ReadAllLines(path, Encoding.UTF8)) : new List<string>();
            string current = null;
            // Ends up just past the section's last non-blank line, so a new key goes after the
            // existing entries and before any blank lines that follow them.
            int sectionEnd = -1;
            for (int i = 0; i < lines.Count; i++)
            {
                string line = lines[i].Trim();
                if (line.StartsWith("[") && line.EndsWith("]"))
                {
                    current = line.Substring(1, line.Length - 2);
                    if (current == section)
                        sectionEnd = i + 1;
                }
                else if (current == section)
                {
                    if (line.Contains("=") && line.Substring(0, line.IndexOf('=')).Trim() == key)
                    {
                        // The rewritten line drops any spaces that were around the = before.
                        lines[i] = key + "=" + value;
                        File.WriteAllLines(path, lines, Encoding.UTF8);
                        return;
                    }
                    if (line.Length > 0)
                        sectionEnd = i + 1;
                }
            }
            // Example: with no file, the list gets "[S]", sectionEnd becomes 1, and "k=v" is
            // inserted after it.
            if (sectionEnd < 0)
            {
                lines.Add("[" + section + "]");
                sectionEnd = lines.Count;
            }
            lines.Insert(sectionEnd, key + "=" + value);
            File.WriteAllLines(path, lines, Encoding.UTF8);
        }
    }
}
