// Replacement for the Aspose.Cells package (a paid licence that can't be had here): a workbook
// saved under a .docx name becomes a Word document, written through DocumentFormat.OpenXml.
using System.Collections.Generic;
using DocumentFormat.OpenXml.Packaging;
using OfficeOpenXml;
using W = DocumentFormat.OpenXml.Wordprocessing;

namespace Aspose.Cells
{
    /// <summary>
    /// Writes the first worksheet's rows as one Word table: merged cells span their columns (and
    /// rows), bold cells stay bold.
    /// </summary>
    internal static class WordDocument
    {
        public static void Save(ExcelWorksheet sheet, string fileName)
        {
            List<ExcelAddress> lstMerged = new List<ExcelAddress>();
            foreach (string sAddress in sheet.MergedCells)
            {
                lstMerged.Add(new ExcelAddress(sAddress));
            }

            W.Table table = new W.Table(new W.TableProperties(new W.TableBorders(
                new W.TopBorder { Val = W.BorderValues.Single, Size = 4 },
                new W.BottomBorder { Val = W.BorderValues.Single, Size = 4 },
                new W.LeftBorder { Val = W.BorderValues.Single, Size = 4 },
                new W.RightBorder { Val = W.BorderValues.Single, Size = 4 },
                new W.InsideHorizontalBorder { Val = W.BorderValues.Single, Size = 4 },
                new W.InsideVerticalBorder { Val = W.BorderValues.Single, Size = 4 })));
            int nRows = sheet.Dimension == null ? 0 : sheet.Dimension.End.Row;
            int nColumns = sheet.Dimension == null ? 0 : sheet.Dimension.End.Column;
            W.TableGrid grid = new W.TableGrid();
            for (int c = 1; c <= nColumns; c++)
            {
                // A column width counts characters; about 7 pixels of 15 twips each.
                grid.Append(new W.GridColumn { Width = ((int)(sheet.Column(c).Width * 105)).ToString() });
            }
            table.Append(grid);

            for (int r = 1; r <= nRows; r++)
            {
                W.TableRow row = new W.TableRow();
                for (int c = 1; c <= nColumns; )
                {
                    ExcelAddress merged = lstMerged.Find(a => a.Start.Row <= r && r <= a.End.Row && a.Start.Column <= c && c <= a.End.Column);
                    int nSpan = merged == null ? 1 : merged.End.Column - c + 1;
                    W.TableCellProperties props = new W.TableCellProperties();
                    if (nSpan > 1)
                    {
                        props.Append(new W.GridSpan { Val = nSpan });
                    }
                    if (merged != null && merged.Start.Row != merged.End.Row)
                    {
                        props.Append(new W.VerticalMerge { Val = r == merged.Start.Row ? W.MergedCellValues.Restart : W.MergedCellValues.Continue });
                    }
                    ExcelRange cell = sheet.Cells[r, c];
                    W.Run run = new W.Run();
                    // Only bold reaches the Word table. Font, size, fill, alignment and each
                    // cell's own borders give way to one single-line grid, whereas Aspose.Cells
                    // carries cell formatting into a saved Word document.
                    if (cell.Style.Font.Bold)
                    {
                        run.Append(new W.RunProperties(new W.Bold()));
                    }
                    run.Append(new W.Text(merged == null || r == merged.Start.Row ? cell.Text : ""));
                    row.Append(new W.TableCell(props, new W.Paragraph(run)));
                    c += nSpan;
                }
                table.Append(row);
            }

            using (WordprocessingDocument document = WordprocessingDocument.Create(fileName, DocumentFormat.OpenXml.WordprocessingDocumentType.Document))
            {
                MainDocumentPart part = document.AddMainDocumentPart();
                part.Document = new W.Document(new W.Body(table));
                part.Document.Save();
            }
        }
    }
}
