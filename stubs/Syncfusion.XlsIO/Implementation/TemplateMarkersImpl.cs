// Stand-in for the paid Syncfusion.XlsIO library: only the members TalneTor calls, handing the real work on to ClosedXML.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using ClosedXML.Excel;

namespace Syncfusion.XlsIO.Implementation
{
    /// <summary>
    /// Fills "%name.Column" marker cells of every sheet from the DataTable added under that name: the marker row
    /// takes the first data row and one row is inserted below it for each further row, so what stands below moves down.
    /// </summary>
    public class TemplateMarkersImpl : ITemplateMarkersProcessor
    {
        private readonly XLWorkbook _book;
        private readonly Dictionary<string, object> _variables = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);

        public TemplateMarkersImpl(XLWorkbook book)
        {
            _book = book;
        }

        public void AddVariable(string strName, object variable, VariableTypeAction variableTypeAction)
        {
            // DetectNumberFormat is the only action: values are written with their own type
            _variables[strName] = variable;
        }

        public void ApplyMarkers()
        {
            foreach (IXLWorksheet sheet in _book.Worksheets)
                foreach (KeyValuePair<string, object> variable in _variables)
                    Apply(sheet, "%" + variable.Key + ".", (DataTable)variable.Value);
        }

        private static void Apply(IXLWorksheet sheet, string prefix, DataTable table)
        {
            // (row, column, column name) of each marker, lowest row first so rows inserted there move no marker still to fill
            var markerRows = sheet.CellsUsed(c => c.DataType == XLDataType.Text && c.GetText().StartsWith(prefix, StringComparison.OrdinalIgnoreCase))
                .Select(c => new { Row = c.Address.RowNumber, Column = c.Address.ColumnNumber, Name = c.GetText().Substring(prefix.Length).Trim() })
                .GroupBy(m => m.Row)
                .OrderByDescending(g => g.Key)
                .ToList();

            foreach (var markers in markerRows)
            {
                int row = markers.Key;
                if (table.Rows.Count > 1)
                    sheet.Row(row).InsertRowsBelow(table.Rows.Count - 1);

                foreach (var marker in markers)
                {
                    IXLStyle markerStyle = sheet.Cell(row, marker.Column).Style;
                    if (table.Rows.Count == 0)
                        sheet.Cell(row, marker.Column).Value = Blank.Value;
                    for (int i = 0; i < table.Rows.Count; i++)
                    {
                        IXLCell cell = sheet.Cell(row + i, marker.Column);
                        cell.Style = markerStyle;
                        SetValue(cell, table.Columns.Contains(marker.Name) ? table.Rows[i][marker.Name] : null);
                    }
                }
            }
        }

        private static void SetValue(IXLCell cell, object value)
        {
            if (value == null || value is DBNull)
            {
                cell.Value = Blank.Value;
                return;
            }
            // ClosedXML keeps the value's type and gives a date a date format where the cell has none
            cell.Value = XLCellValue.FromObject(value);
        }
    }
}
