// Stand-in for the outside library Org.Mentalis.Files: only the members SMConfig calls, with the
// INI parsing and writing handed on to the ini-parser-netstandard package.
using System.IO;

using IniParser;
using IniParser.Model;

namespace Org.Mentalis.Files
{
    /// <summary>
    /// Reads and writes keys of one section of an INI file. Every call reads or writes the file
    /// itself, so several readers on the same file always see each other's changes.
    /// </summary>
    public class IniReader
    {
        private readonly string file;
        private readonly FileIniDataParser parser = new FileIniDataParser();

        public IniReader(string file)
        {
            this.file = file;
        }

        public string Section { get; set; }

        /// <summary>
        /// A key or section that is not there reads as "".
        /// </summary>
        public string ReadString(string key)
        {
            IniData data = Load();
            if (!data.Sections.ContainsSection(Section))
            {
                return "";
            }
            return data[Section][key] ?? "";
        }

        /// <summary>
        /// Creates the file and the section when they are missing.
        /// </summary>
        public void Write(string key, string value)
        {
            IniData data = Load();
            data.Sections.AddSection(Section);
            data[Section][key] = value;
            parser.WriteFile(file, data);
        }

        public void DeleteSection(string section)
        {
            IniData data = Load();
            data.Sections.RemoveSection(section);
            parser.WriteFile(file, data);
        }

        private IniData Load()
        {
            return File.Exists(file) ? parser.ReadFile(file) : new IniData();
        }
    }
}
