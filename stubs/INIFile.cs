// Stand-in for Nocksoft.IO.ConfigFiles.INIFile, which no registry serves: only the members this
// program calls, with the reading and writing handed on to ini-parser-netstandard.
using System.IO;
using System.Text;
using IniParser;
using IniParser.Model;

namespace Nocksoft.IO.ConfigFiles
{
    public class INIFile
    {
        private readonly string _path;
        private readonly FileIniDataParser _parser = new FileIniDataParser();
        private readonly IniData _data;
        private static readonly Encoding Utf8 = new UTF8Encoding(false);

        /// <summary>
        /// Reads the file when it exists; with createIfMissing a missing file is created empty.
        /// </summary>
        public INIFile(string path, bool createIfMissing)
        {
            _path = path;
            _data = File.Exists(path) ? _parser.ReadFile(path, Utf8) : new IniData();
            if (createIfMissing && !File.Exists(path))
            {
                File.WriteAllText(path, "");
            }
        }

        /// <summary>
        /// The value, or null when the section or key is missing.
        /// </summary>
        public string GetValue(string section, string key)
        {
            return _data.Sections.ContainsSection(section) ? _data[section][key] : null;
        }

        /// <summary>
        /// Sets the value and writes the file at once.
        /// </summary>
        public void SetValue(string section, string key, string value)
        {
            _data.Sections.AddSection(section);
            _data[section][key] = value;
            _parser.WriteFile(_path, _data, Utf8);
        }
    }
}
