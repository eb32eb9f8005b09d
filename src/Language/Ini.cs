using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Language
{
    /// <summary>
    /// One language's texts: the UTF-8 file Language\{culture}.ini beside the exe, read once per
    /// culture and shared, since the screens build an Ini on every load and read it on every tick
    /// and from worker threads. A section or key that the file lacks reads as "".
    /// </summary>
    public class Ini
    {
        static readonly Dictionary<string, Dictionary<string, string>> loaded = new Dictionary<string, Dictionary<string, string>>(StringComparer.OrdinalIgnoreCase);
        readonly Dictionary<string, string> values;

        public Ini(string culture)
        {
            lock (loaded)
            {
                if (!loaded.TryGetValue(culture ?? "", out values))
                {
                    values = Load(Path.Combine(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Language"), culture + ".ini"));
                    loaded[culture ?? ""] = values;
                }
            }
        }

        /// <summary>Sections and keys as "section\nkey"; a key runs up to the first '=', its value to the end of the line.</summary>
        static Dictionary<string, string> Load(string path)
        {
            Dictionary<string, string> map = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            if (!File.Exists(path)) return map;
            string section = "";
            foreach (string raw in File.ReadAllLines(path, Encoding.UTF8))
            {
                string line = raw.Trim();
                if (line.Length == 0 || line[0] == ';') continue;
                if (line[0] == '[' && line[line.Length - 1] == ']')
                    section = line.Substring(1, line.Length - 2).Trim();
                else if (line.IndexOf('=') > 0)
                    map[section + "\n" + line.Substring(0, line.IndexOf('=')).Trim()] = raw.Substring(raw.IndexOf('=') + 1).TrimStart();
            }
            return map;
        }

        public string ReadValue(string section, string key)
        {
            string value;
            return values.TryGetValue(section + "\n" + key, out value) ? value : "";
        }
    }
}
