using System;
using System.IO;

namespace Parameters
{
    /// <summary>
    /// Reads settings from the INI file config.ini in the program's own folder.
    /// The file is read at each call; names match whatever their case, and a missing
    /// file, section or key gives an empty string.
    /// </summary>
    public class ConfigBase
    {
        private static readonly string m_fileName = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "config.ini");

        protected string ReadStringValue(string section, string key)
        {
            if (!File.Exists(m_fileName))
            {
                return String.Empty;
            }

            bool inSection = false;
            foreach (String raw in File.ReadAllLines(m_fileName))
            {
                String line = raw.Trim();
                if (line.StartsWith("[") && line.EndsWith("]"))
                {
                    inSection = String.Equals(line.Substring(1, line.Length - 2).Trim(), section, StringComparison.OrdinalIgnoreCase);
                    continue;
                }

                int eq = line.IndexOf('=');
                if (inSection && eq > 0 && String.Equals(line.Substring(0, eq).Trim(), key, StringComparison.OrdinalIgnoreCase))
                {
                    return line.Substring(eq + 1).Trim();
                }
            }
            return String.Empty;
        }
    }
}
