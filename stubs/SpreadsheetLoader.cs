// Shared by the Koogra and ExcelLibrary stand-ins: both hand the reading of .xlsx and .xls files
// on to the served package ExcelDataReader, and a cell's text is its value formatted by its number
// format with ExcelNumberFormat.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using ExcelDataReader;
using ExcelNumberFormat;

namespace Stubs
{
    internal static class SpreadsheetLoader
    {
        /// <summary>
        /// Every worksheet of the file, each a list of rows, each row the text of its cells with
        /// null for an empty cell, else the text the cell shows.
        /// </summary>
        public static List<List<string[]>> Load(string path, Func<Stream, IExcelDataReader> open)
        {
            List<List<string[]>> sheets = new List<List<string[]>>();
            using (Stream stream = File.OpenRead(path))
            using (IExcelDataReader reader = open(stream))
            {
                do
                {
                    List<string[]> rows = new List<string[]>();
                    while (reader.Read())
                    {
                        string[] cells = new string[reader.FieldCount];
                        for (int i = 0; i < cells.Length; i++)
                        {
                            object value = reader.GetValue(i);
                            cells[i] = value == null ? null : Format(value, reader.GetNumberFormatString(i));
                        }
                        rows.Add(cells);
                    }
                    sheets.Add(rows);
                }
                while (reader.NextResult());
            }
            return sheets;
        }

        private static string Format(object value, string numberFormat)
        {
            NumberFormat format = new NumberFormat(numberFormat ?? "General");
            return format.IsValid ? format.Format(value, CultureInfo.CurrentCulture) : Convert.ToString(value, CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// The index of the first cell that is not empty, or -1.
        /// </summary>
        public static int First(string[] cells)
        {
            return Array.FindIndex(cells, cell => cell != null);
        }

        /// <summary>
        /// The index of the last cell that is not empty, or -1.
        /// </summary>
        public static int Last(string[] cells)
        {
            return Array.FindLastIndex(cells, cell => cell != null);
        }
    }
}
