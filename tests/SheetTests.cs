/*
 * Checks that Sheet2 and Sheet read the contact fixtures into the same headers and rows. It also
 * checks that a blank header or a blank first cell keeps later values in their own columns. Every
 * test compares against fixed expected values, and the contacts tests share one helper for them.
 */
using System.Collections.Generic;
using Xunit;

namespace CSVandEXCELtoVCFconverter.Tests
{
    /// <summary>
    /// The contacts fixtures in data/ hold one sheet of three contacts; Bo has no email.
    /// </summary>
    public class SheetTests
    {
        /// <summary>
        /// Rows are compared cell by cell, so each row must have exactly six cells in header order.
        /// </summary>
        private static void AssertContacts(IReadOnlyList<string> headers, IReadOnlyList<IReadOnlyList<string>> rows)
        {
            Assert.Equal(new[] { "FirstName", "LastName", "Email", "Phone", "Region", "Birthday" }, headers);
            Assert.Equal(3, rows.Count);
            Assert.Equal(new[] { "Anna", "Berg", "anna@example.org", "555-0101", "Skane", "1990-05-17" }, rows[0]);
            // Bo's missing email must read as an empty string, keeping the phone in the fourth
            // column.
            Assert.Equal(new[] { "Bo", "Lind", "", "555-0102", "Norrland", "1985-01-02" }, rows[1]);
            Assert.Equal(new[] { "Cecilia", "Ek", "cecilia@example.org", "555-0103", "Gotland", "2001-12-31" }, rows[2]);
        }

        /// <summary>
        /// Sheet2 is run on all three formats, while Sheet is run only on the .xls fixture below.
        /// </summary>
        [Theory]
        [InlineData("contacts.csv")]
        [InlineData("contacts.xlsx")]
        [InlineData("contacts.xls")]
        public void Sheet2ReadsEveryRowAndColumn(string name)
        {
            Sheet2 _sheet = new Sheet2(TestFiles.Fixture(name));

            AssertContacts(_sheet.Headers, _sheet.Rows);
        }

        [Fact]
        public void SheetReadsEveryRowAndColumnOfAnXls()
        {
            Sheet _sheet = new Sheet(TestFiles.Fixture("contacts.xls"));

            AssertContacts(_sheet.Headers, _sheet.Rows);
        }

        [Theory]
        [InlineData("gaps.xlsx")]
        [InlineData("gaps.xls")]
        public void ABlankHeaderOrFirstCellKeepsEveryValueUnderItsHeader(string name)
        {
            Sheet2 _sheet2 = new Sheet2(TestFiles.Fixture(name));
            Sheet _sheet = new Sheet(TestFiles.Fixture(name));

            Assert.Equal(new[] { "FirstName", "", "Email" }, _sheet2.Headers);
            // Assert.Single fails unless exactly one row is read, and the blank first cell must
            // come back as "" and not be dropped.
            Assert.Equal(new[] { "", "Berg", "anna@example.org" }, Assert.Single(_sheet2.Rows));
            Assert.Equal(new[] { "FirstName", "", "Email" }, _sheet.Headers);
            Assert.Equal(new[] { "", "Berg", "anna@example.org" }, Assert.Single(_sheet.Rows));
        }
    }
}
