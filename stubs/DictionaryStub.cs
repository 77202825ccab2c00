// Stands in for the native data server's text dictionary, which .NET on Linux cannot create (it has
// no COM): reads a plain dictionary file, one entry a line, localeId<TAB>index<TAB>phraseKey<TAB>text.
using System.IO;
using System.Linq;

namespace LmxInterop.Stubs
{
    public class DictionaryStub : Dictionary
    {
        record Entry(int Locale, int Index, string Key, string Text);

        Entry[] entries = [];
        int? localeOverride;

        public void Initialize(string vendorName, string groupID, string dictionaryFileName) =>
            entries = File.ReadAllLines(dictionaryFileName)
                .Where(line => !string.IsNullOrWhiteSpace(line))
                .Select(line => line.Split('\t', 4))
                .Select(f => new Entry(int.Parse(f[0]), int.Parse(f[1]), f[2], f[3]))
                .ToArray();

        public void SetLocaleOverride(int localeId) => localeOverride = localeId;

        public string GetText(int index) => Find(e => e.Index == index);

        public string GetTextWithPhraseKey(string key) => Find(e => e.Key == key);

        /// <summary>The text of the entry in the current locale: the override, else the file's first line's.</summary>
        string Find(System.Func<Entry, bool> match)
        {
            int? locale = localeOverride ?? entries.FirstOrDefault()?.Locale;
            return entries.FirstOrDefault(e => e.Locale == locale && match(e))?.Text ?? "";
        }
    }
}
