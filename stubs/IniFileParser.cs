// Stand-in for the INI file parser library that Configuration uses (namespace IniFileParser),
// outside code that no package registry serves with this API. It holds only what Configuration
// calls: plain INI, with "[Section]" lines, "key=value" lines and ';' or '#' comment lines.
using System.Collections.Generic;
using System.IO;

namespace IniFileParser
{
    public class IniSection
    {
        public readonly string Name;
        public readonly Dictionary<string, string> Parameters = new Dictionary<string, string>();

        public IniSection(string name)
        {
            Name = name;
        }
    }

    /// <summary>
    /// Sections keyed by name; the indexer throws KeyNotFoundException for a missing section.
    /// </summary>
    public class IniSectionCollection : Dictionary<string, IniSection>
    {
        public void Add(IniSection section)
        {
            Add(section.Name, section);
        }
    }

    public class IniFile
    {
        public readonly IniSectionCollection Sections = new IniSectionCollection();

        public IniFile()
        {
        }

        /// <summary>
        /// Reads the file; a missing file throws. Keys before the first section are ignored.
        /// </summary>
        public IniFile(string path)
        {
            IniSection section = null;
            foreach (string rawLine in File.ReadAllLines(path))
            {
                string line = rawLine.Trim();
                if (line.Length == 0 || line[0] == ';' || line[0] == '#')
                    continue;

                if (line[0] == '[' && line.EndsWith("]"))
                {
                    string name = line.Substring(1, line.Length - 2).Trim();
                    if (!Sections.TryGetValue(name, out section))
                    {
                        section = new IniSection(name);
                        Sections.Add(section);
                    }
                }
                else if (section != null && line.IndexOf('=') > 0)
                {
                    int equals = line.IndexOf('=');
                    section.Parameters[line.Substring(0, equals).Trim()] = line.Substring(equals + 1).Trim();
                }
            }
        }

        public void SaveFile(string path)
        {
            using (StreamWriter writer = new StreamWriter(path))
            {
                foreach (IniSection section in Sections.Values)
                {
                    writer.WriteLine("[" + section.Name + "]");
                    foreach (KeyValuePair<string, string> parameter in section.Parameters)
                        writer.WriteLine(parameter.Key + "=" + parameter.Value);
                    writer.WriteLine();
                }
            }
        }
    }
}
