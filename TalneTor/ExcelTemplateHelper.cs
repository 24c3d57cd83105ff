/*
 * Turns a DataTable into xlsx bytes with Syncfusion XlsIO. If the template file exists, its first
 * sheet is filled; if not, a bordered header-and-rows table is written into a new workbook. On the
 * template route the steps run in a fixed order: {key} placeholders are replaced, the %dt. marker
 * row is located while its markers are still in the sheet, and then the markers are applied. The
 * located row and columns then bound the TRUE/FALSE conversion and the borders.
 * ExportWithTemplateViewColor adds row highlighting, and OpenExcelFromBytes writes returned bytes
 * to the desktop and opens them.
 */
using ElleDor;
using Syncfusion.XlsIO;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;

namespace TalneTor
{
    public class ExcelTemplateHelper
    {
        /// <summary>
        /// Returns the saved workbook as a byte array, copied out before the ExcelEngine is
        /// disposed. data may be null only when the template exists. In that case no dt variable is
        /// registered, ApplyMarkers is not called and no table formatting happens.
        /// globalPlaceholders is read only on the template route.
        /// </summary>
        public static byte[] ExportWithTemplate(DataTable data, string templatePath, Dictionary<string, object> globalPlaceholders)
        {
            // A missing template with null data goes to the new-workbook branch, which reads
            // data.TableName and data.Columns. With this empty table the result is a sheet named
            // Sheet1 with no header, no rows and no borders.
            if (data == null && !File.Exists(templatePath))
                data = new DataTable();
            using (ExcelEngine excelEngine = new ExcelEngine())
            {
                IApplication application = excelEngine.Excel;
                application.DefaultVersion = ExcelVersion.Xlsx;

                IWorkbook workbook;

                // File.Exists also returns false for a null or empty path, so such a path produces
                // a fresh workbook rather than an error.
                if (File.Exists(templatePath))
                {
                    workbook = excelEngine.Excel.Workbooks.Open(templatePath);
                    // Placeholder replacement, marker detection and all formatting below look only
                    // at this first worksheet.
                    IWorksheet sheet = workbook.Worksheets[0];

                    // ✅ Thay thế biến tĩnh {tên} trước khi dùng marker %dt.
                    ReplaceGlobalPlaceholders(sheet, globalPlaceholders);

                    // The DataTable is registered under the name dt, so template cells written as
                    // %dt.ColumnName bind to that column. DetectNumberFormat lets the processor
                    // choose number formats from the column values.
                    ITemplateMarkersProcessor processor = workbook.CreateTemplateMarkersProcessor();
                    if (data != null)
                        processor.AddVariable("dt", data, VariableTypeAction.DetectNumberFormat);

                    bool markerFound = false;
                    int firstMarkerRow = 1;
                    int firstMarkerColumn = 1;
                    int lastMarkerColumn = 1;

                    // This scan has to run before ApplyMarkers, because applying the markers
                    // replaces their text with data and the %dt. cells could no longer be found.
                    if (data != null && data.Rows.Count > 0)
                    {
                        // Detect first row containing %dt.* markers (scan rows until all expected markers are seen)
                        for (int row = 1; row <= sheet.UsedRange.LastRow; row++)
                        {
                            int markersInRow = 0;
                            int firstCol = -1;
                            int lastCol = -1;

                            for (int col = 1; col <= sheet.UsedRange.LastColumn; col++)
                            {
                                string cellValue = sheet.Range[row, col].Value;
                                if (!string.IsNullOrEmpty(cellValue) && cellValue.StartsWith("%dt.", StringComparison.OrdinalIgnoreCase))
                                {
                                    // The first cell anywhere whose text starts with %dt., in any
                                    // letter case, fixes firstMarkerRow and firstCol. Because
                                    // markerFound then stays true, later rows never set firstCol,
                                    // so the column bounds come from that first marker row alone.
                                    if (!markerFound)
                                    {
                                        firstMarkerRow = row;
                                        firstCol = col;
                                        markerFound = true;
                                    }
                                    // Columns are scanned left to right, so lastCol ends as the
                                    // rightmost marker column of the row.
                                    lastCol = col;
                                    markersInRow++;
                                }
                            }

                            // Example: markers in C5, D5 and E5 with a three-column table give
                            // firstMarkerRow 5, firstMarkerColumn 3 and lastMarkerColumn 5.
                            // markersInRow is then 3, which meets Columns.Count 3 and ends the
                            // scan. Any unmarked column between two markers still falls inside the
                            // bounds.
                            if (markerFound && firstCol > 0)
                            {
                                // set starting/ending column from the marker row
                                firstMarkerColumn = firstCol;
                                lastMarkerColumn = lastCol;

                                if (markersInRow >= data.Columns.Count)
                                {
                                    // found the row that contains markers for all columns (or at least matches data columns)
                                    break;
                                }
                            }
                        }

                        // With no marker the code assumes a header in row 1 and data from A2. A
                        // four-column table gives columns 1 to 1 + 3 = 4.
                        if (!markerFound)
                        {
                            // fallback: no markers found -> start at row after header (row 2) and at column 1
                            firstMarkerRow = 2;
                            firstMarkerColumn = 1;
                            // set lastMarkerColumn to the width of data
                            lastMarkerColumn = firstMarkerColumn + (data.Columns.Count > 0 ? data.Columns.Count - 1 : 0);
                        }
                    }

                    // Runs for any non-null data, including a table with no rows, while the
                    // formatting below needs at least one row.
                    if (data != null)
                        processor.ApplyMarkers(); // vẫn phải Apply marker để tạo dữ liệu mới

                    // 🟦 Viền bảng sau khi dữ liệu đã được ghi
                    if (data != null && data.Rows.Count > 0)
                    {
                        // compute table bounds using firstMarkerRow/Column and data rows
                        int startRow = firstMarkerRow;
                        // Assumes the records fill consecutive rows from the marker row down, one
                        // row per DataRow. Marker row 5 with 10 records gives rows 5 to 14, so the
                        // example above borders C5:E14.
                        int endRow = firstMarkerRow + data.Rows.Count - 1;
                        int startColumn = firstMarkerColumn;
                        int endColumn = lastMarkerColumn;

                        IRange tableRange = sheet.Range[startRow, startColumn, endRow, endColumn];

                        // Convert TRUE/FALSE to check icons
                        for (int row = startRow + 1; row <= endRow; row++)
                        {
                            for (int col = startColumn; col <= endColumn; col++)
                            {
                                IRange cell = sheet.Range[row, col];
                                string value = cell.Value;
                                // A cell whose value reads TRUE or FALSE, in any letter case, has
                                // it replaced by a bold green check mark or a bold red cross, so
                                // the cell then holds text.
                                if (value != null && (value.Equals("TRUE", StringComparison.OrdinalIgnoreCase) || value.Equals("FALSE", StringComparison.OrdinalIgnoreCase)))
                                {
                                    bool isTrue = value.Equals("TRUE", StringComparison.OrdinalIgnoreCase);
                                    cell.Text = isTrue ? "✓" : "✗";
                                    cell.CellStyle.Font.Bold = true;
                                    cell.CellStyle.Font.RGBColor = isTrue ? System.Drawing.Color.Green : System.Drawing.Color.Red;
                                }
                            }
                        }

                        // Thin outer edges plus thin inside horizontal and vertical lines form a
                        // full grid. The two diagonals are set to None, clearing any diagonal
                        // lines on that range.
                        tableRange.Borders[ExcelBordersIndex.EdgeLeft].LineStyle = ExcelLineStyle.Thin;
                        tableRange.Borders[ExcelBordersIndex.EdgeRight].LineStyle = ExcelLineStyle.Thin;
                        tableRange.Borders[ExcelBordersIndex.EdgeTop].LineStyle = ExcelLineStyle.Thin;
                        tableRange.Borders[ExcelBordersIndex.EdgeBottom].LineStyle = ExcelLineStyle.Thin;
                        tableRange.Borders[ExcelBordersIndex.InsideHorizontal].LineStyle = ExcelLineStyle.Thin;
                        tableRange.Borders[ExcelBordersIndex.InsideVertical].LineStyle = ExcelLineStyle.Thin;
                        tableRange.Borders[ExcelBordersIndex.DiagonalDown].LineStyle = ExcelLineStyle.None;
                        tableRange.Borders[ExcelBordersIndex.DiagonalUp].LineStyle = ExcelLineStyle.None;
                    }

                    // Only the template route sets this save version; the new-workbook route keeps
                    // the Xlsx default set on the application.
                    workbook.Version = ExcelVersion.Excel2016;
                }
                else
                {
                    // Create(1) asks for one worksheet; the Count check creates Sheet1 if the
                    // collection turns out empty.
                    workbook = application.Workbooks.Create(1);
                    IWorksheet sheet = workbook.Worksheets.Count == 0
                        ? workbook.Worksheets.Create("Sheet1")
                        : workbook.Worksheets[0];

                    // A blank or whitespace TableName gives the sheet the name Sheet1; otherwise
                    // the table name is used as given.
                    sheet.Name = string.IsNullOrWhiteSpace(data.TableName) ? "Sheet1" : data.TableName;

                    // Header in ở dòng 1
                    for (int c = 0; c < data.Columns.Count; c++)
                    {
                        sheet.Range[1, c + 1].Text = data.Columns[c].ColumnName;
                        sheet.Range[1, c + 1].CellStyle.Font.Bold = true;
                        sheet.Range[1, c + 1].CellStyle.HorizontalAlignment = ExcelHAlign.HAlignCenter;
                    }

                    // Dữ liệu bắt đầu từ dòng 2
                    for (int r = 0; r < data.Rows.Count; r++)
                    {
                        for (int c = 0; c < data.Columns.Count; c++)
                        {
                            // Record r goes to sheet row r + 2 because row 1 holds the header.
                            // Each value is written as its ToString text, so DBNull becomes an
                            // empty string.
                            sheet.Range[r + 2, c + 1].Value2 = data.Rows[r][c]?.ToString();
                        }
                    }

                    // 🔵 Viền bảng cho file tạo mới (dữ liệu bắt đầu từ dòng 2)
                    if (data.Rows.Count > 0)
                    {
                        // The border block spans the header and all rows: three records and four
                        // columns give A1:D4. Diagonals are not touched here, unlike on the
                        // template route.
                        IRange tableRange = sheet.Range[1, 1, data.Rows.Count + 1, data.Columns.Count];
                        tableRange.Borders[ExcelBordersIndex.EdgeLeft].LineStyle = ExcelLineStyle.Thin;
                        tableRange.Borders[ExcelBordersIndex.EdgeRight].LineStyle = ExcelLineStyle.Thin;
                        tableRange.Borders[ExcelBordersIndex.EdgeTop].LineStyle = ExcelLineStyle.Thin;
                        tableRange.Borders[ExcelBordersIndex.EdgeBottom].LineStyle = ExcelLineStyle.Thin;
                        tableRange.Borders[ExcelBordersIndex.InsideHorizontal].LineStyle = ExcelLineStyle.Thin;
                        tableRange.Borders[ExcelBordersIndex.InsideVertical].LineStyle = ExcelLineStyle.Thin;
                    }

                    sheet.UsedRange.AutofitColumns();
                }

                // SaveAs writes the whole workbook into the stream, and ToArray copies the
                // stream's full contents regardless of its position.
                using (MemoryStream ms = new MemoryStream())
                {
                    workbook.SaveAs(ms);
                    return ms.ToArray();
                }
            }
        }

        // 🔹 Thay thế biến tĩnh có cú pháp {tên}
        private static void ReplaceGlobalPlaceholders(IWorksheet sheet, Dictionary<string, object> placeholders)
        {
            // Walks every cell of the used range and rewrites only cells that hold a {key} token
            // whose value passes the checks below. placeholders must be non-null once any
            // non-blank cell exists, since the inner foreach reads it.
            for (int row = 1; row <= sheet.UsedRange.LastRow; row++)
            {
                for (int col = 1; col <= sheet.UsedRange.LastColumn; col++)
                {
                    var cell = sheet[row, col];
                    // DisplayText is the cell as shown, with its number format applied. A
                    // rewritten cell therefore gets that formatted text back, not its underlying
                    // value.
                    string text = cell.DisplayText;
                    if (string.IsNullOrWhiteSpace(text))
                        continue;

                    // text carries each earlier replacement forward, so one cell can take several
                    // keys. With Store = North and Month = 3, "{Store} - {Month}" becomes "North -
                    // 3". A key whose value is skipped leaves its token in the cell.
                    foreach (var kv in placeholders)
                    {
                        // ✅ Chỉ thay khi đúng key có dấu ngoặc {}
                        // => Bỏ qua %dt.xxx
                        string token = "{" + kv.Key + "}";

                        if (text.Contains(token))
                        {
                            // Nếu là hình ảnh, bỏ qua
                            if (kv.Value is byte[]) continue;

                            // Nếu là đường dẫn ảnh, skip nếu file tồn tại
                            if (kv.Value is string && File.Exists((string)kv.Value) &&
                                (((string)kv.Value).EndsWith(".png") || ((string)kv.Value).EndsWith(".jpg") || ((string)kv.Value).EndsWith(".jpeg")))
                                continue;

                            // Nếu là Base64 (rất dài), bỏ qua luôn
                            if (kv.Value is string && ((string)kv.Value).Length > 100)
                                continue;

                            // Ghi giá trị bình thường
                            text = text.Replace(token, kv.Value?.ToString() ?? "");
                            cell.Text = text;
                        }
                    }
                }
            }
        }


        // 🔹 Mở file Excel
        public static void OpenExcelFromBytes(byte[] bytes, string fileName = null)
        {
            string desktopPath = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
            // Without fileName the file is named from the local time, as Export_ followed by
            // yyyyMMdd_HHmmss and .xlsx. WriteAllBytes overwrites any existing file with that name
            // on the desktop.
            string fullPath = Path.Combine(desktopPath, fileName ?? $"Export_{DateTime.Now:yyyyMMdd_HHmmss}.xlsx");
            File.WriteAllBytes(fullPath, bytes);
            // UseShellExecute opens the file with the program associated with its extension, and
            // the method returns without waiting.
            Process.Start(new ProcessStartInfo(fullPath) { UseShellExecute = true });
        }

        /// <summary>
        /// Follows the same steps and rules as ExportWithTemplate and adds ApplyCellBackgroundColor
        /// on the template route. The new-workbook route is identical and applies no highlighting.
        /// </summary>
        public static byte[] ExportWithTemplateViewColor(DataTable data, string templatePath, Dictionary<string, object> globalPlaceholders)
        {
            if (data == null && !File.Exists(templatePath))
                data = new DataTable();
            using (ExcelEngine excelEngine = new ExcelEngine())
            {
                IApplication application = excelEngine.Excel;
                application.DefaultVersion = ExcelVersion.Xlsx;

                IWorkbook workbook;

                if (File.Exists(templatePath))
                {
                    workbook = excelEngine.Excel.Workbooks.Open(templatePath);
                    IWorksheet sheet = workbook.Worksheets[0];

                    // ✅ Thay thế biến tĩnh {tên} trước khi dùng marker %dt.
                    ReplaceGlobalPlaceholders(sheet, globalPlaceholders);

                    ITemplateMarkersProcessor processor = workbook.CreateTemplateMarkersProcessor();
                    if (data != null)
                        processor.AddVariable("dt", data, VariableTypeAction.DetectNumberFormat);

                    bool markerFound = false;
                    int firstMarkerRow = 1;
                    int firstMarkerColumn = 1;
                    int lastMarkerColumn = 1;

                    if (data != null && data.Rows.Count > 0)
                    {
                        // Detect first row containing %dt.* markers (scan rows until all expected markers are seen)
                        for (int row = 1; row <= sheet.UsedRange.LastRow; row++)
                        {
                            int markersInRow = 0;
                            int firstCol = -1;
                            int lastCol = -1;

                            for (int col = 1; col <= sheet.UsedRange.LastColumn; col++)
                            {
                                string cellValue = sheet.Range[row, col].Value;
                                if (!string.IsNullOrEmpty(cellValue) && cellValue.StartsWith("%dt.", StringComparison.OrdinalIgnoreCase))
                                {
                                    if (!markerFound)
                                    {
                                        firstMarkerRow = row;
                                        firstCol = col;
                                        markerFound = true;
                                    }
                                    lastCol = col;
                                    markersInRow++;
                                }
                            }

                            if (markerFound && firstCol > 0)
                            {
                                // set starting/ending column from the marker row
                                firstMarkerColumn = firstCol;
                                lastMarkerColumn = lastCol;

                                if (markersInRow >= data.Columns.Count)
                                {
                                    // found the row that contains markers for all columns (or at least matches data columns)
                                    break;
                                }
                            }
                        }

                        if (!markerFound)
                        {
                            // fallback: no markers found -> start at row after header (row 2) and at column 1
                            firstMarkerRow = 2;
                            firstMarkerColumn = 1;
                            // set lastMarkerColumn to the width of data
                            lastMarkerColumn = firstMarkerColumn + (data.Columns.Count > 0 ? data.Columns.Count - 1 : 0);
                        }
                    }

                    if (data != null)
                        processor.ApplyMarkers();

                    // Highlighting runs after ApplyMarkers, because only then do the data rows
                    // exist in the sheet. It gets the detected marker row and first marker column
                    // as the position of the first record.
                    if (data != null && data.Rows.Count > 0)
                    {
                        // 🎨 Move color logic BEFORE applying border so color is applied first
                        ApplyCellBackgroundColor(sheet, data, firstMarkerRow, firstMarkerColumn);

                        // 🟦 Viền bảng sau khi dữ liệu đã được ghi
                        // ensure table bounds use the detected marker start
                        int startRow = firstMarkerRow;
                        int endRow = firstMarkerRow + data.Rows.Count - 1;
                        int startColumn = firstMarkerColumn;
                        int endColumn = lastMarkerColumn;

                        IRange tableRange = sheet.Range[startRow, startColumn, endRow, endColumn];

                        // Convert TRUE/FALSE to check icons
                        for (int row = startRow + 1; row <= endRow; row++)
                        {
                            for (int col = startColumn; col <= endColumn; col++)
                            {
                                IRange cell = sheet.Range[row, col];
                                string value = cell.Value;
                                if (value != null && (value.Equals("TRUE", StringComparison.OrdinalIgnoreCase) || value.Equals("FALSE", StringComparison.OrdinalIgnoreCase)))
                                {
                                    bool isTrue = value.Equals("TRUE", StringComparison.OrdinalIgnoreCase);
                                    cell.Text = isTrue ? "✓" : "✗";
                                    cell.CellStyle.Font.Bold = true;
                                    cell.CellStyle.Font.RGBColor = isTrue ? System.Drawing.Color.Green : System.Drawing.Color.Red;
                                }
                            }
                        }

                        tableRange.Borders[ExcelBordersIndex.EdgeLeft].LineStyle = ExcelLineStyle.Thin;
                        tableRange.Borders[ExcelBordersIndex.EdgeRight].LineStyle = ExcelLineStyle.Thin;
                        tableRange.Borders[ExcelBordersIndex.EdgeTop].LineStyle = ExcelLineStyle.Thin;
                        tableRange.Borders[ExcelBordersIndex.EdgeBottom].LineStyle = ExcelLineStyle.Thin;
                        tableRange.Borders[ExcelBordersIndex.InsideHorizontal].LineStyle = ExcelLineStyle.Thin;
                        tableRange.Borders[ExcelBordersIndex.InsideVertical].LineStyle = ExcelLineStyle.Thin;
                        tableRange.Borders[ExcelBordersIndex.DiagonalDown].LineStyle = ExcelLineStyle.None;
                        tableRange.Borders[ExcelBordersIndex.DiagonalUp].LineStyle = ExcelLineStyle.None;
                    }

                    workbook.Version = ExcelVersion.Excel2016;
                }
                else
                {
                    workbook = application.Workbooks.Create(1);
                    IWorksheet sheet = workbook.Worksheets.Count == 0
                        ? workbook.Worksheets.Create("Sheet1")
                        : workbook.Worksheets[0];

                    sheet.Name = string.IsNullOrWhiteSpace(data.TableName) ? "Sheet1" : data.TableName;

                    // Header in ở dòng 1
                    for (int c = 0; c < data.Columns.Count; c++)
                    {
                        sheet.Range[1, c + 1].Text = data.Columns[c].ColumnName;
                        sheet.Range[1, c + 1].CellStyle.Font.Bold = true;
                        sheet.Range[1, c + 1].CellStyle.HorizontalAlignment = ExcelHAlign.HAlignCenter;
                    }

                    // Dữ liệu bắt đầu từ dòng 2
                    for (int r = 0; r < data.Rows.Count; r++)
                    {
                        for (int c = 0; c < data.Columns.Count; c++)
                        {
                            sheet.Range[r + 2, c + 1].Value2 = data.Rows[r][c]?.ToString();
                        }
                    }

                    // 🔵 Viền bảng cho file tạo mới (dữ liệu bắt đầu từ dòng 2)
                    if (data.Rows.Count > 0)
                    {
                        IRange tableRange = sheet.Range[1, 1, data.Rows.Count + 1, data.Columns.Count];
                        tableRange.Borders[ExcelBordersIndex.EdgeLeft].LineStyle = ExcelLineStyle.Thin;
                        tableRange.Borders[ExcelBordersIndex.EdgeRight].LineStyle = ExcelLineStyle.Thin;
                        tableRange.Borders[ExcelBordersIndex.EdgeTop].LineStyle = ExcelLineStyle.Thin;
                        tableRange.Borders[ExcelBordersIndex.EdgeBottom].LineStyle = ExcelLineStyle.Thin;
                        tableRange.Borders[ExcelBordersIndex.InsideHorizontal].LineStyle = ExcelLineStyle.Thin;
                        tableRange.Borders[ExcelBordersIndex.InsideVertical].LineStyle = ExcelLineStyle.Thin;
                    }

                    sheet.UsedRange.AutofitColumns();
                }

                using (MemoryStream ms = new MemoryStream())
                {
                    workbook.SaveAs(ms);
                    return ms.ToArray();
                }
            }
        }

        // 🎨 Tô đậm toàn hàng nếu ngày là Chủ nhật
        // startRow/startColumn are the positions of the first data row (1-based absolute positions in sheet)
        private static void ApplyCellBackgroundColor(IWorksheet worksheet, DataTable data, int startRow, int startColumn)
        {
            // Map column names to Excel column numbers
            Dictionary<string, int> columnMap = new Dictionary<string, int>();
            for (int c = 0; c < data.Columns.Count; c++)
            {
                // With data starting at column 3, the DataTable's third column maps to 5. Only the
                // presence of the key Thu is read later, and this dictionary lookup is exact-case.
                columnMap[data.Columns[c].ColumnName] = startColumn + c;
            }

            // The column count reported by worksheet.Range is used as the last column index of
            // each filled span, which starts at startColumn.
            int totalCols = worksheet.Range.Columns.Count();

            for (int r = 0; r < data.Rows.Count; r++)
            {
                // Record r sits at startRow + r: with the first record on row 5, index 2 lands on
                // row 7.
                int excelRow = startRow + r;
                var drRow = data.Rows[r];

                // A record matches only if the table has a Thu column and that value's text
                // contains "Chủ nhật" as an exact-case substring. DBNull becomes an empty string
                // and never matches.
                bool isSunday = columnMap.ContainsKey("Thu") && drRow["Thu"]?.ToString().Contains("Chủ nhật") == true;

                if (isSunday)
                {
                    // 🔸 Tô to toàn bộ dòng
                    var fullRow = worksheet.Range[excelRow, startColumn, excelRow, totalCols];
                    // Sets the fill of the whole span to RGB (0, 255, 255). The TRUE/FALSE
                    // conversion and the borders applied afterwards change fonts and borders but
                    // not this fill.
                    fullRow.CellStyle.Color = System.Drawing.Color.FromArgb(0, 255, 255);
                }

            }
        }

    }
}
