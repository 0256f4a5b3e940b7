// Stand-in for the ExcelLibrary library (ExcelLibrary.SpreadSheet), which no registry here serves:
// written from how src/ calls it, with only the members that src/ uses. The reading is handed on
// to ExcelDataReader (see SpreadsheetLoader).
using System;
using System.Collections.Generic;
using System.Linq;
using ExcelDataReader;
using Stubs;

namespace ExcelLibrary.SpreadSheet
{
    public class Workbook
    {
        public List<Worksheet> Worksheets { get; private set; }

        /// <summary>
        /// Reads an .xls or .xlsx file; the format is told from its content.
        /// </summary>
        public static Workbook Load(string path)
        {
            var sheets = SpreadsheetLoader.Load(path, stream => ExcelReaderFactory.CreateReader(stream));
            return new Workbook { Worksheets = sheets.Select(rows => new Worksheet(rows)).ToList() };
        }
    }

    public class Worksheet
    {
        public CellCollection Cells { get; }

        internal Worksheet(List<string[]> rows)
        {
            Cells = new CellCollection(rows);
        }
    }

    /// <summary>
    /// The rows that hold cells: LastRowIndex is the index of the last one, inclusive.
    /// </summary>
    public class CellCollection
    {
        private readonly List<string[]> m_Rows;

        public int FirstRowIndex { get; }
        public int LastRowIndex { get; }

        internal CellCollection(List<string[]> rows)
        {
            m_Rows = rows;
            FirstRowIndex = Math.Max(0, rows.FindIndex(row => SpreadsheetLoader.First(row) >= 0));
            LastRowIndex = rows.FindLastIndex(row => SpreadsheetLoader.First(row) >= 0);
        }

        /// <summary>
        /// The row; one with no cells where the sheet has none there.
        /// </summary>
        public Row GetRow(int index)
        {
            return new Row(index < m_Rows.Count ? m_Rows[index] : new string[0]);
        }
    }

    /// <summary>
    /// The cells of one row: LastColIndex is the index of the last one, inclusive.
    /// </summary>
    public class Row
    {
        private readonly string[] m_Cells;

        public int FirstColIndex { get; }
        public int LastColIndex { get; }

        internal Row(string[] cells)
        {
            m_Cells = cells;
            FirstColIndex = Math.Max(0, SpreadsheetLoader.First(cells));
            LastColIndex = SpreadsheetLoader.Last(cells);
        }

        public Cell GetCell(int index)
        {
            return new Cell { StringValue = index < m_Cells.Length ? m_Cells[index] ?? string.Empty : string.Empty };
        }
    }

    public class Cell
    {
        public string StringValue { get; internal set; }
    }
}
