// Replacement for the Aspose.Cells package (a paid licence that can't be had here): only the
// members that src/ calls, writing a real workbook through EPPlus 4.5.3.3 (or, for a .docx name,
// a Word document through DocumentFormat.OpenXml 2.20.0).
using System.Collections.Generic;
using System.IO;
using OfficeOpenXml;

namespace Aspose.Cells
{
    /// <summary>
    /// A workbook with one worksheet; Save writes it to the path.
    /// </summary>
    public class Workbook
    {
        private readonly ExcelPackage m_package = new ExcelPackage();

        public Workbook()
        {
            Worksheets = new WorksheetCollection();
            Worksheets.Add(new Worksheet(m_package.Workbook.Worksheets.Add("Sheet1")));
            Styles = new StyleCollection();
        }

        public WorksheetCollection Worksheets { get; private set; }

        public StyleCollection Styles { get; private set; }

        /// <summary>
        /// The format follows the extension, as in Aspose.Cells: .docx writes a Word document,
        /// anything else a .xlsx workbook.
        /// </summary>
        public void Save(string fileName)
        {
            if (Path.GetExtension(fileName).ToLowerInvariant() == ".docx")
            {
                WordDocument.Save(m_package.Workbook.Worksheets[1], fileName);
                return;
            }
            m_package.SaveAs(new FileInfo(fileName));
        }
    }

    public class WorksheetCollection : List<Worksheet>
    {
    }

    public class StyleCollection : List<Style>
    {
        /// <summary>
        /// Adds a new default style and returns its index.
        /// </summary>
        public int Add()
        {
            base.Add(new Style());
            return Count - 1;
        }
    }

    public class Worksheet
    {
        internal Worksheet(ExcelWorksheet sheet)
        {
            Cells = new Cells(sheet);
        }

        public string Name
        {
            get { return Cells.m_sheet.Name; }
            set { Cells.m_sheet.Name = value; }
        }

        public Cells Cells { get; private set; }
    }

    /// <summary>
    /// Rows and columns are counted from 0, as in Aspose.Cells; EPPlus counts from 1.
    /// </summary>
    public class Cells
    {
        internal readonly ExcelWorksheet m_sheet;

        internal Cells(ExcelWorksheet sheet)
        {
            m_sheet = sheet;
        }

        public Range CreateRange(int firstRow, int firstColumn, int totalRows, int totalColumns)
        {
            return new Range(this, firstRow, firstColumn, totalRows, totalColumns);
        }

        public void SetRowHeight(int row, double height)
        {
            m_sheet.Row(row + 1).Height = height;
        }

        public void SetColumnWidth(int column, double width)
        {
            m_sheet.Column(column + 1).Width = width;
        }
    }

    public class Range
    {
        private readonly Cells m_cells;
        private readonly int m_nFirstRow;
        private readonly int m_nFirstColumn;
        private readonly int m_nRowCount;

        internal Range(Cells cells, int firstRow, int firstColumn, int totalRows, int totalColumns)
        {
            m_cells = cells;
            m_nFirstRow = firstRow;
            m_nFirstColumn = firstColumn;
            m_nRowCount = totalRows;
            ColumnCount = totalColumns;
        }

        public int ColumnCount { get; private set; }

        public Cell this[int row, int column]
        {
            get { return new Cell(m_cells.m_sheet.Cells[m_nFirstRow + row + 1, m_nFirstColumn + column + 1]); }
        }

        public void Merge()
        {
            m_cells.m_sheet.Cells[m_nFirstRow + 1, m_nFirstColumn + 1, m_nFirstRow + m_nRowCount, m_nFirstColumn + ColumnCount].Merge = true;
        }
    }
}
