using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Xunit;

// Converter keeps the options of the conversion in a static field, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CSVandEXCELtoVCFconverter.Tests
{
    /// <summary>
    /// Input files for the tests: CSV text written to a new folder, and the fixtures in data/.
    /// </summary>
    internal static class TestFiles
    {
        public static string NewFolder()
        {
            string _folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(_folder);
            return _folder;
        }

        public static string Csv(string text)
        {
            string _file = Path.Combine(NewFolder(), "sheet.csv");
            File.WriteAllText(_file, text);
            return _file;
        }

        public static string Fixture(string name)
        {
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data", name);
        }

        /// <summary>
        /// Mapping pairs written as "Header=Field".
        /// </summary>
        public static List<KeyValuePair<string, string>> Mapping(IEnumerable<string> pairs)
        {
            return pairs.Select(pair => new KeyValuePair<string, string>(pair.Split('=')[0], pair.Split('=')[1])).ToList();
        }
    }
}
