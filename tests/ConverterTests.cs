/*
 * Checks the vCard text that Converter writes. Each test builds options from CSV text, a version
 * number and "header=field" mapping pairs, converts them to a file in a fresh folder, and compares
 * what was written with the expected cards. The left side of a pair names a sheet header and the
 * right side names a vCard field.
 */
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

namespace CSVandEXCELtoVCFconverter.Tests
{
    public class ConverterTests
    {
        /// <summary>
        /// The sheet comes from the CSV text through TestFiles.Csv. The mapping comes from the
        /// "header=field" strings through TestFiles.Mapping.
        /// </summary>
        private static VcfConvertOptions Options(string csv, int version, params string[] mapping)
        {
            return new VcfConvertOptions
            {
                Sheet = new Sheet2(TestFiles.Csv(csv)),
                Version = version,
                Mapping = TestFiles.Mapping(mapping)
            };
        }

        private static string Convert(VcfConvertOptions options)
        {
            // A new folder for each call keeps one conversion's output apart from another's.
            string _file = Path.Combine(TestFiles.NewFolder(), "out.vcf");
            Converter.ConvertToVCF(_file, options);
            return File.ReadAllText(_file);
        }

        [Fact]
        public void ConvertsCsvRowsToCards()
        {
            // With version 30 the cards are expected as 3.0. FN is still written, but empty,
            // because FullName is not mapped. The email gets both the WORK and INTERNET types, in
            // upper case.
            string _text = Convert(Options("FirstName,LastName,Email\nAnna,Berg,anna@example.org\nBo,Lind,bo@example.org\n", 30,
                "FirstName=FirstName", "LastName=LastName", "Email=Email"));

            Assert.Equal(
                "BEGIN:VCARD\r\nVERSION:3.0\r\nN:Berg;Anna;;;\r\nFN:\r\nEMAIL;TYPE=WORK,INTERNET:anna@example.org\r\nEND:VCARD\r\n" +
                "BEGIN:VCARD\r\nVERSION:3.0\r\nN:Lind;Bo;;;\r\nFN:\r\nEMAIL;TYPE=WORK,INTERNET:bo@example.org\r\nEND:VCARD\r\n",
                _text);
        }

        [Fact]
        public void SingleWritesOneFileAndMultipleOneFilePerContact()
        {
            const string _csv = "FirstName,Website\nAnna,http://anna.example.org/page\nBo/Lind,\n";
            string _folder = TestFiles.NewFolder();
            VcfConvertOptions _options = Options(_csv, 21, "FirstName=FirstName", "Website=Website");

            // Multiple is set against each call, so the expected files show that the method
            // called, not the flag, decides how many files are written.
            _options.Multiple = true;
            Converter.ConvertToSingleVCF(Path.Combine(_folder, "all.vcf"), _options);
            Assert.Equal(new[] { "all.vcf" }, Directory.GetFiles(_folder).Select(Path.GetFileName));
            Assert.Equal(
                "BEGIN:VCARD\r\nVERSION:2.1\r\nN:;Anna;;;\r\nFN:\r\nURL:anna.example.org\r\nEND:VCARD\r\n" +
                "BEGIN:VCARD\r\nVERSION:2.1\r\nN:;Bo/Lind;;;\r\nFN:\r\nEND:VCARD\r\n",
                File.ReadAllText(Path.Combine(_folder, "all.vcf")));

            _folder = TestFiles.NewFolder();
            _options.Multiple = false;
            Converter.ConvertToMultipleVCF(Path.Combine(_folder, "each.vcf"), _options);
            // Each file is named by its row number, a dot, a space and the name with the slash
            // dropped, as in "2. BoLind.vcf". The names are sorted because Directory.GetFiles
            // gives no set order.
            Assert.Equal(new[] { "1. Anna.vcf", "2. BoLind.vcf" }, Directory.GetFiles(_folder).Select(Path.GetFileName).OrderBy(name => name));
            Assert.Equal("BEGIN:VCARD\r\nVERSION:2.1\r\nN:;Anna;;;\r\nFN:\r\nURL:anna.example.org\r\nEND:VCARD\r\n",
                File.ReadAllText(Path.Combine(_folder, "1. Anna.vcf")));
        }

        [Theory]
        [InlineData(21, "2.1")]
        [InlineData(30, "3.0")]
        [InlineData(40, "4.0")]
        [InlineData(0, "4.0")]
        [InlineData(22, "4.0")]
        public void VersionNumberChoosesTheCardVersion(int version, string expected)
        {
            // Only 21, 30 and 40 pick their own version; any other number, such as 0 or 22, gives
            // 4.0.
            Assert.Contains("\r\nVERSION:" + expected + "\r\n", Convert(Options("FirstName\nAnna\n", version, "FirstName=FirstName")));
        }

        [Fact]
        public void AtMostTheFirstTenRowsBecomeCards()
        {
            // The sheet has twelve data rows, P1 to P12, under one header.
            string _csv = "FirstName\n" + string.Concat(Enumerable.Range(1, 12).Select(i => "P" + i + "\n"));

            string _text = Convert(Options(_csv, 40, "FirstName=FirstName"));

            // The regex takes the given name from each N line in the order the cards were written,
            // so only P1 to P10 may appear.
            Assert.Equal(Enumerable.Range(1, 10).Select(i => "P" + i), Regex.Matches(_text, "N:;(P\\d+);").Cast<Match>().Select(m => m.Groups[1].Value));
        }

        [Fact]
        public void EachMappedFieldLandsInItsProperty()
        {
            // The headers are VCardsFields in their own order, and the values line holds one value
            // per field in that same order. Reordering that list shifts every value into another
            // field.
            string _csv = string.Join(",", Converter.VCardsFields) + "\n" +
                "a@example.org,Acme,555-1,555-2,http://www.acme.example/about,555-3,Anna Berg,Annie,Dr,Anna,Maria,Berg," +
                "Main St 1,Lund,SK,22100,Sweden,Skane,Engineer,Research,HQ,Female,1990-05-17,2015-06-20,Tom,555-4\n";
            string[] _mapping = Converter.VCardsFields.Select(field => field + "=" + field).ToArray();

            // Telephones without a type (555-2, 555-4) are expected before the work number and the
            // fax number. "Female" gives GENDER:F, and 1990-05-17 gives BDAY:19900517 in 4.0.
            // Region "Skane" wins over State "SK".
            Assert.Equal(
                "BEGIN:VCARD\r\nVERSION:4.0\r\nN:Berg;Anna;Maria;;\r\nFN:Anna Berg\r\nNICKNAME:Annie\r\nTITLE:Dr\r\nROLE:Engineer\r\n" +
                "ORG:Acme;Research\r\nBDAY:19900517\r\nANNIVERSARY:20150620\r\nGENDER:F\r\n" +
                "TEL:555-2\r\nTEL:555-4\r\nTEL;TYPE=work:555-1\r\nTEL;TYPE=fax:555-3\r\nEMAIL;TYPE=work,internet:a@example.org\r\n" +
                "ADR:;HQ;Main St 1;Lund;Skane;22100;Sweden\r\nURL:www.acme.example\r\nRELATED;TYPE=child;VALUE=text:Tom\r\nEND:VCARD\r\n",
                Convert(Options(_csv, 40, _mapping)));

            // Of two pairs naming one field the later wins, a header the sheet lacks gives an empty
            // value, and State fills the region when Region is empty.
            string _text = Convert(Options(_csv, 40, _mapping.Concat(new[] { "LastName=FirstName", "Missing=NickName", "Missing=Region" }).ToArray()));

            // FirstName is first mapped from header FirstName (Anna), then from header LastName
            // (Berg), so the given name becomes Berg.
            Assert.Contains("\r\nN:Berg;Berg;Maria;;\r\n", _text);
            // Region is now read from the missing header and is empty, so State's "SK" takes its
            // place in ADR.
            Assert.Contains(";Lund;SK;22100;", _text);
            // The nickname comes from a missing header, is empty, and so is not written.
            Assert.DoesNotContain("NICKNAME", _text);
        }

        [Fact]
        public void ValuesThatDoNotParseAreLeftOut()
        {
            // None of these parse: the text is not a URL, Robot is not a gender, and 2020-13-45
            // has month 13. Every one of them is dropped.
            string _text = Convert(Options("Website,Gender,Birthday,Anniversary\nnot a url,Robot,someday,2020-13-45\n", 40,
                "Website=Website", "Gender=Gender", "Birthday=Birthday", "Anniversary=Anniversary"));

            Assert.Equal("BEGIN:VCARD\r\nVERSION:4.0\r\nN:;;;;\r\nFN:\r\nEND:VCARD\r\n", _text);
        }
    }
}
