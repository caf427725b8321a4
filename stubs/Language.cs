// Stand-in for the outside library AbLanguage, which no registry serves: only the members this program calls.
using System.Collections.Generic;
using System.IO;

namespace AbLanguage.Interface
{
    public interface ILanguage
    {
        string GetTranslation(string key);
    }
}

namespace AbLanguage
{
    /// <summary>
    /// Translations from a file of key=value lines; a key the file lacks comes back as itself.
    /// </summary>
    public class FileLanguage : Interface.ILanguage
    {
        private readonly Dictionary<string, string> _translations = new Dictionary<string, string>();

        public FileLanguage(string path)
        {
            foreach (var line in File.ReadAllLines(path))
            {
                var separator = line.IndexOf('=');
                if (separator > 0)
                    _translations[line.Substring(0, separator)] = line.Substring(separator + 1);
            }
        }

        public string GetTranslation(string key) => _translations.TryGetValue(key, out var text) ? text : key;
    }
}
