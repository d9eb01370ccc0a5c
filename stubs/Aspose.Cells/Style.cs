// Replacement for the Aspose.Cells package (a paid licence that can't be had here): a cell and
// its style, applied to the EPPlus cell when SetStyle is called.
using System.Collections.Generic;
using System.Drawing;
using OfficeOpenXml;
using OfficeOpenXml.Style;

namespace Aspose.Cells
{
    public enum TextAlignmentType
    {
        Left,
        Center
    }

    public enum BorderType
    {
        LeftBorder,
        RightBorder,
        TopBorder,
        BottomBorder
    }

    public enum CellBorderType
    {
        None,
        Thin
    }

    public enum BackgroundType
    {
        None,
        Solid
    }

    public class Cell
    {
        private readonly ExcelRange m_cell;

        internal Cell(ExcelRange cell)
        {
            m_cell = cell;
        }

        public void PutValue(object value)
        {
            m_cell.Value = value;
        }

        public void SetStyle(Style style)
        {
            ExcelStyle s = m_cell.Style;
            s.HorizontalAlignment = style.HorizontalAlignment == TextAlignmentType.Center ? ExcelHorizontalAlignment.Center : ExcelHorizontalAlignment.Left;
            // Any vertical alignment other than Center is written as Top. Aspose.Cells starts a
            // new style at Bottom, and this stub's enum has no Bottom, so an unset vertical
            // alignment comes out Top here.
            s.VerticalAlignment = style.VerticalAlignment == TextAlignmentType.Center ? ExcelVerticalAlignment.Center : ExcelVerticalAlignment.Top;
            s.WrapText = style.IsTextWrapped;
            SetBorder(s.Border.Left, style.Borders[BorderType.LeftBorder]);
            SetBorder(s.Border.Right, style.Borders[BorderType.RightBorder]);
            SetBorder(s.Border.Top, style.Borders[BorderType.TopBorder]);
            SetBorder(s.Border.Bottom, style.Borders[BorderType.BottomBorder]);
            // As in Aspose.Cells, the foreground colour fills the cell only with a solid pattern.
            if (style.Pattern == BackgroundType.Solid)
            {
                s.Fill.PatternType = ExcelFillStyle.Solid;
                s.Fill.BackgroundColor.SetColor(style.ForegroundColor);
            }
            s.Font.Bold = style.Font.IsBold;
            s.Font.Name = style.Font.Name;
            s.Font.Size = (float)style.Font.Size;
        }

        private static void SetBorder(ExcelBorderItem item, Border border)
        {
            item.Style = border.LineStyle == CellBorderType.Thin ? ExcelBorderStyle.Thin : ExcelBorderStyle.None;
        }
    }

    public class Style
    {
        public Style()
        {
            Borders = new BorderCollection();
            Font = new Font();
        }

        public TextAlignmentType HorizontalAlignment { get; set; }

        public TextAlignmentType VerticalAlignment { get; set; }

        public bool IsTextWrapped { get; set; }

        public BorderCollection Borders { get; private set; }

        public Color ForegroundColor { get; set; }

        public BackgroundType Pattern { get; set; }

        public Font Font { get; private set; }
    }

    public class Font
    {
        public Font()
        {
            Name = "Arial";
            Size = 10;
        }

        public bool IsBold { get; set; }

        public string Name { get; set; }

        public double Size { get; set; }
    }

    public class BorderCollection
    {
        private readonly Dictionary<BorderType, Border> m_borders = new Dictionary<BorderType, Border>();

        public Border this[BorderType type]
        {
            get
            {
                Border border;
                if (!m_borders.TryGetValue(type, out border))
                {
                    border = new Border();
                    m_borders[type] = border;
                }
                return border;
            }
        }
    }

    public class Border
    {
        public CellBorderType LineStyle { get; set; }
    }
}
