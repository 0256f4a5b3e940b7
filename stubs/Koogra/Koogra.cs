// Stand-in for the Koogra library (Net.SourceForge.Koogra), which no registry here serves: written
// from how src/ calls it, with only the members that src/ uses. The reading is handed on to
// ExcelDataReader (see SpreadsheetLoader).
using System.Collections.Generic;
using System.Linq;
using ExcelDataReader;
using Stubs;

namespace Net.SourceForge.Koogra
{
    public static class WorkbookFactory
    {
        /// <summary>
        /// Reads an Excel 2007 (.xlsx) file.
        /// </summary>
        public static ExcelWorkbook GetExcel2007Reader(string path)
        {
            return new ExcelWorkbook(SpreadsheetLoader.Load(path, stream => ExcelReaderFactory.CreateOpenXmlReader(stream)));
        }

        /// <summary>
        /// Reads an Excel 97-2003 BIFF (.xls) file.
        /// </summary>
        public static ExcelWorkbook GetExcelBIFFReader(string path)
        {
            return new ExcelWorkbook(SpreadsheetLoader.Load(path, stream => ExcelReaderFactory.CreateBinaryReader(stream)));
        }
    }

    public class ExcelWorkbook
    {
        public ExcelWorksheets Worksheets { get; }

        internal ExcelWorkbook(List<List<string[]>> sheets)
        {
            Worksheets = new ExcelWorksheets(sheets.Select(rows => new ExcelWorksheet(rows)).ToList());
        }
    }

    public class ExcelWorksheets
    {
        private readonly List<ExcelWorksheet> m_Sheets;

        internal ExcelWorksheets(List<ExcelWorksheet> sheets)
        {
            m_Sheets = sheets;
        }

        public ExcelWorksheet GetWorksheetByIndex(int index)
        {
            return m_Sheets[index];
        }
    }

    /// <summary>
    /// The rows and columns that hold cells: Last* is the index of the last one, inclusive.
    /// </summary>
    public class ExcelWorksheet
    {
        public uint FirstRow { get; }
        public uint LastRow { get; }
        public uint FirstCol { get; }
        public uint LastCol { get; }
        public ExcelRows Rows { get; }

        internal ExcelWorksheet(List<string[]> rows)
        {
            Rows = new ExcelRows(rows);
            List<int> filled = Enumerable.Range(0, rows.Count).Where(i => SpreadsheetLoader.First(rows[i]) >= 0).ToList();
            if (filled.Count > 0)
            {
                FirstRow = (uint)filled.First();
                LastRow = (uint)filled.Last();
                FirstCol = (uint)filled.Min(i => SpreadsheetLoader.First(rows[i]));
                LastCol = (uint)filled.Max(i => SpreadsheetLoader.Last(rows[i]));
            }
        }
    }

    public class ExcelRows
    {
        private readonly List<string[]> m_Rows;

        internal ExcelRows(List<string[]> rows)
        {
            m_Rows = rows;
        }

        /// <summary>
        /// The row, or null where it has no cells.
        /// </summary>
        public ExcelRow GetRow(uint index)
        {
            return index < m_Rows.Count && SpreadsheetLoader.First(m_Rows[(int)index]) >= 0 ? new ExcelRow(m_Rows[(int)index]) : null;
        }
    }

    public class ExcelRow
    {
        private readonly string[] m_Cells;

        internal ExcelRow(string[] cells)
        {
            m_Cells = cells;
        }

        /// <summary>
        /// The cell, or null where it is empty.
        /// </summary>
        public ExcelCell GetCell(uint index)
        {
            return index < m_Cells.Length && m_Cells[index] != null ? new ExcelCell(m_Cells[index]) : null;
        }
    }

    public class ExcelCell
    {
        private readonly string m_Text;

        internal ExcelCell(string text)
        {
            m_Text = text;
        }

        /// <summary>
        /// The text the cell shows, its value formatted by its number format.
        /// </summary>
        public string GetFormattedValue()
        {
            return m_Text;
        }
    }
}
