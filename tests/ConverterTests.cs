using System.Collections.Generic;
using System.IO;
using Xunit;

namespace CSVandEXCELtoVCFconverter.Tests
{
    public class ConverterTests
    {
        [Fact]
        public void ConvertsCsvRowsToCards()
        {
            string _dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(_dir);
            string _csv = Path.Combine(_dir, "contacts.csv");
            File.WriteAllText(_csv, "FirstName,LastName,Email\nAnna,Berg,anna@example.org\nBo,Lind,bo@example.org\n");
            string _vcf = Path.Combine(_dir, "out.vcf");

            Converter.ConvertToVCF(_vcf, new VcfConvertOptions
            {
                Sheet = new Sheet2(_csv),
                Version = 30,
                Mapping = new List<KeyValuePair<string, string>>
                {
                    new KeyValuePair<string, string>("FirstName", "FirstName"),
                    new KeyValuePair<string, string>("LastName", "LastName"),
                    new KeyValuePair<string, string>("Email", "Email")
                }
            });

            Assert.Equal(
                "BEGIN:VCARD\r\nVERSION:3.0\r\nN:Berg;Anna;;;\r\nFN:\r\nEMAIL;TYPE=WORK,INTERNET:anna@example.org\r\nEND:VCARD\r\n" +
                "BEGIN:VCARD\r\nVERSION:3.0\r\nN:Lind;Bo;;;\r\nFN:\r\nEMAIL;TYPE=WORK,INTERNET:bo@example.org\r\nEND:VCARD\r\n",
                File.ReadAllText(_vcf));
        }
    }
}
