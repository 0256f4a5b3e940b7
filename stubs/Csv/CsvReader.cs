// Stand-in for the Csv library, which no registry here serves: written from how src/ calls it,
// with only the members that src/ uses. The parsing (quotes, commas) is handed on to
// Microsoft.VisualBasic's TextFieldParser.
using System.Collections.Generic;
using System.IO;
using Microsoft.VisualBasic.FileIO;

namespace Csv
{
    /// <summary>
    /// One record of a CSV text, with the header line's fields beside its own.
    /// </summary>
    public class CsvLine
    {
        public string[] Headers { get; set; }
        public string[] Values { get; set; }
    }

    public static class CsvReader
    {
        /// <summary>
        /// The first line of the text gives the headers; each following record is one line.
        /// </summary>
        public static IEnumerable<CsvLine> ReadFromText(string text)
        {
            using (TextFieldParser parser = new TextFieldParser(new StringReader(text)))
            {
                parser.SetDelimiters(",");
                parser.HasFieldsEnclosedInQuotes = true;

                string[] headers = parser.ReadFields();
                while (!parser.EndOfData)
                {
                    yield return new CsvLine { Headers = headers, Values = parser.ReadFields() };
                }
            }
        }
    }
}
