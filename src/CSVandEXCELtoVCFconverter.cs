/*
 * Reads a spreadsheet or CSV file into a list of headers and rows of cell strings, then turns each
 * row into a vCard and writes the cards as one .vcf file or as one file per card. A caller loads a
 * Sheet2 and fills VcfConvertOptions with it, a version number and a mapping from column header to
 * vCard field name, then passes both to Converter. ConvertToVCF stores the options in a static
 * field that ConvertRow and GetRowValue read, so those helpers only work inside a conversion call.
 * Each mapped field is looked up by header name in the row, parsed if it is a gender or a date,
 * and placed into a fixed card layout before serialization.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Mime;
using ExcelLibrary.SpreadSheet;
using MixERP.Net.VCards;
using CsvReader = Csv.CsvReader;
using MixERP.Net.VCards.Serializer;
using MixERP.Net.VCards.Types;
using Net.SourceForge.Koogra;
using File = System.IO.File;
using VCard = MixERP.Net.VCards.VCard;

namespace CSVandEXCELtoVCFconverter
{
    public static class Converter
    {
        /// <summary>
        /// Holds the field names that ConvertRow recognises, and each name matches one branch
        /// there. Adding a field needs both a new name here and a new branch in ConvertRow.
        /// </summary>
        private static List<string> s_VCardFields;        

        public static IReadOnlyList<string> VCardsFields => s_VCardFields;

        /// <summary>
        /// Each ConvertToVCF call sets this field and ConvertRow and GetRowValue read it; it keeps
        /// the last options after the call returns.
        /// </summary>
        private static VcfConvertOptions s_Options = null;

        static Converter()
        {
            s_VCardFields = new List<string>();
            s_VCardFields.AddRange(new string[]
            {
                "Email", "Company", "Phone", "Cell", "Website", "Fax", "FullName",
                "NickName", "PersonalTitle", "FirstName", "MiddleName", "LastName",
                "Street", "City", "State", "PostaleCode", "Country", "Region", "JobTitle",
                "Department", "Office", "Gender", "Birthday", "Anniversary", "Children", "Mobile"
            });
        }

        public static void ConvertToVCF(string file, VcfConvertOptions options)
        {
            s_Options = options;

            VCardVersion version = VCardVersion.V4_0;
            // Versions 21, 30 and 40 select vCard 2.1, 3.0 and 4.0. Any other number, such as 0,
            // keeps the 4.0 default.
            if (options.Version == 21)
                version = VCardVersion.V2_1;
            else if (options.Version == 30)
                version = VCardVersion.V3_0;
            else if (options.Version == 40)
                version = VCardVersion.V4_0;

            List<VCard> cards = new List<VCard>();

            for (int i = 0; i < Math.Min(options.Sheet.Rows.Count, 10); i++)
            {
                IReadOnlyList<string> row = options.Sheet.Rows[i];
                // ConvertRow reads the mapping from s_Options, so the assignment at the top of
                // this method must stay before this loop.
                var card = ConvertRow(row);
                card.Version = version;
                cards.Add(card);
            }

            if (options.Multiple)
            {
                for (int i = 0; i < cards.Count; i++)
                {
                    // Each card gets its own file beside the target, numbered from 1. For a target
                    // C:\out\all.vcf, a second card with first name Ann goes to C:\out\2. Ann.vcf.
                    // An empty first name gives a name such as "1. .vcf".
                    var path = Path.GetDirectoryName(file) + "\\" + (i + 1) + ". " + cards[i].FirstName.RemoveInvalidChars() + ".vcf";
                    var text = VCardSerializer.Serialize(cards[i]);
                    // If the serialized text holds the card's URL with each colon written as \:,
                    // that text is replaced by the host alone. For example, http\://example.com/
                    // becomes example.com.
                    if(cards[i].Url != null)
                        text = text.Replace(cards[i].Url.ToString().Replace(":", "\\:"), cards[i].Url.Host);
                    File.WriteAllText(path, text);
                }
                
            }
            else
            {
                // All cards are serialized into one text. The URL rewrite then runs once per card
                // over that whole text, so the same URL text in another card is rewritten as well.
                var result = VCardCollectionSerializer.Serialize(cards);
                for (int i = 0; i < cards.Count; i++)
                {
                    if (cards[i].Url != null)
                        result = result.Replace(cards[i].Url.ToString().Replace(":", "\\:"), cards[i].Url.Host);
                }

                // The target file is written directly, and its existing content is replaced.
                File.WriteAllText(file, result);
            }
        }

        private static VCard ConvertRow(IReadOnlyList<string> row)
        {
            // Every text field starts empty, so an unmapped field still puts a defined, empty
            // value on the card.
            string email = string.Empty;
            string company = string.Empty;
            string phone = string.Empty;
            string cellPhone = string.Empty;
            string website = string.Empty;
            string fax = string.Empty;
            string fullName = string.Empty;
            string nickName = string.Empty;
            string title = string.Empty;
            string firstName = string.Empty;
            string middleName = string.Empty;
            string lastName = string.Empty;
            string street = string.Empty;
            string city = string.Empty;
            string state = string.Empty;
            string zipCode = string.Empty;
            string country = string.Empty;
            string region = string.Empty;
            string jobTitle = string.Empty;
            string department = string.Empty;
            string office = string.Empty;
            // If Gender is mapped but the cell is not a name or number the enum accepts,
            // Enum.TryParse sets this to the enum's zero value rather than keeping Unknown.
            Gender gender = Gender.Unknown;
            // DateTime.TryParse sets a date to DateTime.MinValue when the cell cannot be parsed,
            // which is the same value an unmapped date keeps.
            DateTime birthday = DateTime.MinValue;
            DateTime anniversary = DateTime.MinValue;
            string children = string.Empty;
            string mobile = string.Empty;

            // Each mapping pair gives a column header as Key and a field name as Value. If a field
            // is mapped twice, the later pair's value wins, and a Value outside the recognised
            // names is ignored.
            for (int i = 0; i < s_Options.Mapping.Count; i++)
            {
                if (s_Options.Mapping[i].Value == "Email")
                    email = GetRowValue(row, s_Options.Mapping[i].Key);
                else if (s_Options.Mapping[i].Value == "Company")
                    company = GetRowValue(row, s_Options.Mapping[i].Key);
                else if (s_Options.Mapping[i].Value == "Phone")
                    phone = GetRowValue(row, s_Options.Mapping[i].Key);
                else if (s_Options.Mapping[i].Value == "Cell")
                    cellPhone = GetRowValue(row, s_Options.Mapping[i].Key);
                else if (s_Options.Mapping[i].Value == "Website")
                    website = GetRowValue(row, s_Options.Mapping[i].Key);
                else if (s_Options.Mapping[i].Value == "Fax")
                    fax = GetRowValue(row, s_Options.Mapping[i].Key);
                else if (s_Options.Mapping[i].Value == "FullName")
                    fullName = GetRowValue(row, s_Options.Mapping[i].Key);
                else if (s_Options.Mapping[i].Value == "NickName")
                    nickName = GetRowValue(row, s_Options.Mapping[i].Key);
                else if (s_Options.Mapping[i].Value == "PersonalTitle")
                    title = GetRowValue(row, s_Options.Mapping[i].Key);
                else if (s_Options.Mapping[i].Value == "FirstName")
                    firstName = GetRowValue(row, s_Options.Mapping[i].Key);
                else if (s_Options.Mapping[i].Value == "MiddleName")
                    middleName = GetRowValue(row, s_Options.Mapping[i].Key);
                else if (s_Options.Mapping[i].Value == "LastName")
                    lastName = GetRowValue(row, s_Options.Mapping[i].Key);
                else if (s_Options.Mapping[i].Value == "Street")
                    street = GetRowValue(row, s_Options.Mapping[i].Key);
                else if (s_Options.Mapping[i].Value == "City")
                    city = GetRowValue(row, s_Options.Mapping[i].Key);
                else if (s_Options.Mapping[i].Value == "State")
                    state = GetRowValue(row, s_Options.Mapping[i].Key);
                else if (s_Options.Mapping[i].Value == "PostaleCode")
                    zipCode = GetRowValue(row, s_Options.Mapping[i].Key);
                else if (s_Options.Mapping[i].Value == "Country")
                    country = GetRowValue(row, s_Options.Mapping[i].Key);
                else if (s_Options.Mapping[i].Value == "Region")
                    region = GetRowValue(row, s_Options.Mapping[i].Key);
                else if (s_Options.Mapping[i].Value == "JobTitle")
                    jobTitle = GetRowValue(row, s_Options.Mapping[i].Key);
                else if (s_Options.Mapping[i].Value == "Department")
                    department = GetRowValue(row, s_Options.Mapping[i].Key);
                else if (s_Options.Mapping[i].Value == "Office")
                    office = GetRowValue(row, s_Options.Mapping[i].Key);
                else if (s_Options.Mapping[i].Value == "Gender")
                    Enum.TryParse(GetRowValue(row, s_Options.Mapping[i].Key), out gender);
                else if (s_Options.Mapping[i].Value == "Birthday")
                    DateTime.TryParse(GetRowValue(row, s_Options.Mapping[i].Key), out birthday);
                else if (s_Options.Mapping[i].Value == "Anniversary")
                    DateTime.TryParse(GetRowValue(row, s_Options.Mapping[i].Key), out anniversary);
                else if (s_Options.Mapping[i].Value == "Children")
                    children = GetRowValue(row, s_Options.Mapping[i].Key);
                else if (s_Options.Mapping[i].Value == "Mobile")
                    mobile = GetRowValue(row, s_Options.Mapping[i].Key);
            }



            // The card always has one address, one work email, four telephone entries and one
            // child relation, even when their values are empty. A State fills the address region
            // when no Region is mapped. The empty collections are filled in here so that none
            // of these properties is left null.
            var vCard = new VCard
            {
                Addresses = new[]
                {
                    new MixERP.Net.VCards.Models.Address
                    {
                        Country = country,
                        ExtendedAddress = office,
                        Locality = city,
                        PostalCode = zipCode,
                        Region = string.IsNullOrEmpty(region) ? state : region,
                        Street = street
                    }
                },
                Anniversary = anniversary,
                BirthDay = birthday,
                CalendarAddresses = new Uri[0],
                CalendarUserAddresses = new Uri[0],
                DeliveryAddress = new DeliveryAddress {}, 
                Emails = new[]
                {
                    new MixERP.Net.VCards.Models.Email {EmailAddress = email, Type = EmailType.WorkInternet}
                },
                FirstName = firstName,
                FormattedName = fullName,
                Gender = gender,
                Impps = new MixERP.Net.VCards.Models.Impp[0],
                Languages = new MixERP.Net.VCards.Models.Language[0],
                LastName = lastName,
                MiddleName = middleName,
                NickName = nickName,
                Organization = company,
                OrganizationalUnit = department,
                Relations = new[]
                {
                    new MixERP.Net.VCards.Models.Relation {Name = children, Type = RelationType.Child}
                },
                Role = jobTitle,
                Telephones = new[]
                {
                    new MixERP.Net.VCards.Models.Telephone() {Number = cellPhone},
                    new MixERP.Net.VCards.Models.Telephone() {Number = mobile},
                    new MixERP.Net.VCards.Models.Telephone() {Number = phone, Type = TelephoneType.Work},
                    new MixERP.Net.VCards.Models.Telephone() {Number = fax, Type = TelephoneType.Fax},
                },
                Title = title,
                
            };
            try
            {
            var uri = new UriBuilder(website);
            vCard.Url = uri.Uri;
            }
            catch (Exception)
            {

            }

            return vCard;
        }

        /// <summary>
        /// Returns the cell under the first header that equals key exactly and lies within the row.
        /// For headers [Name, Mail] and key Mail it returns row[1]. If no header matches, or the
        /// row is too short, it returns an empty string.
        /// </summary>
        private static string GetRowValue(IReadOnlyList<string> row, string key)
        {
            for (int i = 0; i < s_Options.Sheet.Headers.Count; i++)
            {
                if (s_Options.Sheet.Headers[i] == key && i < row.Count)
                {
                    return row[i];
                }
            }
            return string.Empty;
        }

        /// <summary>
        /// Fills only the first, middle and last name. For each pair it takes the column of the
        /// first header equal to the mapping key, and it takes its headers and mapping as arguments
        /// instead of reading s_Options.
        /// </summary>
        private static VCard ConvertRowToVCF(IReadOnlyList<string> row, IReadOnlyList<string> headers, List<KeyValuePair<string, string>> mapping)
        {
            VCard card = new VCard();

            for (int i = 0; i < mapping.Count; i++)
            {
                int index =0;
                for (int j = 0; j < headers.Count; j++)
                {
                    if (headers[j] == mapping[i].Key)
                    {
                        index = j;
                        break;
                    }
                }

                if (mapping[i].Value == "FirstName")
                    card.FirstName = row[index];
                else if (mapping[i].Value == "LastName")
                    card.LastName = row[index];
                else if (mapping[i].Value == "MiddleName")
                    card.MiddleName = row[index];

            }

            return card;
        }

        public static void ConvertToSingleVCF(string file, VcfConvertOptions options)
        {
            // This sets Multiple on the caller's own options object, and the new value stays after
            // the call.
            options.Multiple = false;
            ConvertToVCF(file, options);
        }

        public static void ConvertToMultipleVCF(string file, VcfConvertOptions options)
        {
            // This sets Multiple on the caller's own options object, and the new value stays after
            // the call.
            options.Multiple = true;
            ConvertToVCF(file, options);
        }

    
    }
    /// <summary>
    /// The first row of the first worksheet gives the headers, and each following row becomes a
    /// list of the cell strings under those headers.
    /// </summary>
    public class Sheet
    {
        private List<string> m_Headers;
        private List<List<string>> m_Rows;

        public IReadOnlyList<string> Headers => m_Headers;
        public IReadOnlyList<IReadOnlyList<string>> Rows => m_Rows;

        /// <summary>
        /// Only .xlsx, .xls and .csv extensions are read, in any letter case. Any other extension
        /// leaves Headers and Rows empty.
        /// </summary>
        public Sheet(string file)
        {
            m_Headers = new List<string>();
            m_Rows = new List<List<string>>();

            string ext = Path.GetExtension(file).ToLower();
            if (ext == ".xlsx" || ext == ".xls")
            {
                var obj = Workbook.Load(file);
                var sheet = obj.Worksheets[0];
                var firstRow = sheet.Cells.GetRow(sheet.Cells.FirstRowIndex);
                for (int i = firstRow.FirstColIndex; i <= firstRow.LastColIndex; i++)
                {
                    m_Headers.Add(firstRow.GetCell(i).StringValue);
                }
                for (int i = sheet.Cells.FirstRowIndex + 1; i <= sheet.Cells.LastRowIndex; i++)
                {
                    List<string> row = new List<string>();
                    var rw = sheet.Cells.GetRow(i);
                    // Every data row is read over the header row's column span, so row[i] lines up
                    // with Headers[i].
                    for (int j = firstRow.FirstColIndex; j <= firstRow.LastColIndex; j++)
                    {
                        row.Add(rw.GetCell(j).StringValue);
                    }
                    m_Rows.Add(row);
                }
            }
            else if (ext == ".csv")
            {
                var lines = Csv.CsvReader.ReadFromText(File.ReadAllText(file)).ToList();

                var headerRow = lines[0];
                m_Headers.AddRange(headerRow.Headers);

                // Each line from the Csv reader carries the header names, so the first line
                // supplies Headers. Every line, including that first one, is added as a row of its
                // Values.
                foreach (var line in lines)
                {
                    List<string> row = new List<string>();
                    row.AddRange(line.Values);
                    m_Rows.Add(row);
                }
            }
        }
    }

    /// <summary>
    /// Reads the first worksheet of an .xlsx or .xls file through Koogra, or a .csv file, into
    /// header names and rows of cell strings. VcfConvertOptions.Sheet holds this type.
    /// </summary>
    public class Sheet2
    {
        private List<string> m_Headers;
        private List<List<string>> m_Rows;

        public IReadOnlyList<string> Headers => m_Headers;
        public IReadOnlyList<IReadOnlyList<string>> Rows => m_Rows;

        public Sheet2(string file)
        {
            m_Headers = new List<string>();
            m_Rows = new List<List<string>>();

            string ext = Path.GetExtension(file).ToLower();
            if (ext == ".xlsx")
            {
                var reader = Net.SourceForge.Koogra.WorkbookFactory.GetExcel2007Reader(file);
                var sheet = reader.Worksheets.GetWorksheetByIndex(0);
                var firstRow = sheet.Rows.GetRow(sheet.FirstRow);
                // Columns run from the sheet's FirstCol to its LastCol, and a missing header cell
                // becomes an empty string. This gives one header entry per column.
                for (uint i = sheet.FirstCol; i <= sheet.LastCol; i++)
                {
                    m_Headers.Add(firstRow.GetCell(i)?.GetFormattedValue() ?? string.Empty);
                }
                for (uint i = sheet.FirstRow + 1; i <= sheet.LastRow; i++)
                {
                    
                    List<string> row = new List<string>();
                    var rw = sheet.Rows.GetRow(i);
                    // A row the reader returns as null is skipped. Rows can then hold fewer
                    // entries than the sheet's row span, and a row's index no longer matches its
                    // sheet row number.
                    if (rw == null) continue;
                    for (uint j = sheet.FirstCol; j <= sheet.LastCol; j++)
                    {
                        var v = rw.GetCell(j);
                        // A missing cell stands as an empty string, so later values stay under
                        // their own headers.
                        row.Add(v == null ? string.Empty : v.GetFormattedValue());
                    }
                    m_Rows.Add(row);
                }
            }
            else if (ext == ".xls")
            {
                // The .xls branch repeats the .xlsx steps but uses the BIFF reader.
                var reader = Net.SourceForge.Koogra.WorkbookFactory.GetExcelBIFFReader(file);
                var sheet = reader.Worksheets.GetWorksheetByIndex(0);
                var firstRow = sheet.Rows.GetRow(sheet.FirstRow);
                for (uint i = sheet.FirstCol; i <= sheet.LastCol; i++)
                {
                    m_Headers.Add(firstRow.GetCell(i)?.GetFormattedValue() ?? string.Empty);
                }
                for (uint i = sheet.FirstRow + 1; i <= sheet.LastRow; i++)
                {
                    
                    List<string> row = new List<string>();
                    var rw = sheet.Rows.GetRow(i);
                    if (rw == null) continue;
                    for (uint j = sheet.FirstCol; j <= sheet.LastCol; j++)
                    {
                        var v = rw.GetCell(j);
                        row.Add(v == null ? string.Empty : v.GetFormattedValue());
                    }
                    m_Rows.Add(row);
                }
            }
            else if (ext == ".csv")
            {
                // Each line from the Csv reader carries the header names, so the first line
                // supplies Headers. Every line, including that first one, becomes a row of its
                // Values.
                var lines = Csv.CsvReader.ReadFromText(File.ReadAllText(file)).ToList();

                var headerRow = lines[0];
                m_Headers.AddRange(headerRow.Headers);

                foreach (var line in lines)
                {
                    List<string> row = new List<string>();
                    row.AddRange(line.Values);
                    m_Rows.Add(row);
                }
            }
        }
    }

    public class VcfConvertOptions
    {
        /// <summary>
        /// Conversion takes its rows from this sheet, and GetRowValue matches mapping keys against
        /// its Headers.
        /// </summary>
        public Sheet2 Sheet;
        /// <summary>
        /// Expected to be 21, 30 or 40; ConvertToVCF turns it into a vCard version and treats
        /// anything else as 4.0.
        /// </summary>
        public int Version;

         // List of Key-Value pairs where key is column header and value is property name
        public List<KeyValuePair<string, string>> Mapping;
        /// <summary>
        /// True writes one file per card in the target file's folder; false writes all cards into
        /// the target file itself.
        /// </summary>
        public bool Multiple;
        
    }

    public static class StringExtentions
    {
        public static string RemoveInvalidChars(this string filename)
        {
            // Splitting on every invalid file-name character and joining the pieces drops those
            // characters, so "a/b" becomes "ab".
            return string.Concat(filename.Split(Path.GetInvalidFileNameChars()));
        }

        public static string ReplaceInvalidChars(this string filename, string replacement)
        {
            // Each invalid character becomes one copy of replacement, so "a//b" with "_" gives
            // "a__b".
            return string.Join(replacement, filename.Split(Path.GetInvalidFileNameChars()));
        }
    }
}
