// Stand-in for the paid Syncfusion.XlsIO library: only the members TalneTor calls, handing the real work on to ClosedXML.
using System;
using ClosedXML.Excel;

namespace Syncfusion.XlsIO.Implementation
{
    /// <summary>
    /// One border line of a range: an outer edge, the lines between its rows or columns, or a diagonal of each cell.
    /// </summary>
    public class BorderImpl : IBorder
    {
        private readonly IXLWorksheet _sheet;
        private readonly int _row, _column, _lastRow, _lastColumn;
        private readonly ExcelBordersIndex _index;

        public BorderImpl(IXLWorksheet sheet, int row, int column, int lastRow, int lastColumn, ExcelBordersIndex index)
        {
            _sheet = sheet;
            _row = row;
            _column = column;
            _lastRow = lastRow;
            _lastColumn = lastColumn;
            _index = index;
        }

        public ExcelLineStyle LineStyle
        {
            set
            {
                XLBorderStyleValues style;
                // This stub maps only None and Thin and throws for any other value, unlike
                // Syncfusion, whose ExcelLineStyle also offers further styles such as Medium,
                // Thick, Dashed, Dotted and Double.
                switch (value)
                {
                    case ExcelLineStyle.None: style = XLBorderStyleValues.None; break;
                    case ExcelLineStyle.Thin: style = XLBorderStyleValues.Thin; break;
                    default: throw new ArgumentOutOfRangeException(nameof(value));
                }

                switch (_index)
                {
                    case ExcelBordersIndex.EdgeLeft:
                        _sheet.Range(_row, _column, _lastRow, _column).Style.Border.LeftBorder = style;
                        break;
                    case ExcelBordersIndex.EdgeRight:
                        _sheet.Range(_row, _lastColumn, _lastRow, _lastColumn).Style.Border.RightBorder = style;
                        break;
                    case ExcelBordersIndex.EdgeTop:
                        _sheet.Range(_row, _column, _row, _lastColumn).Style.Border.TopBorder = style;
                        break;
                    case ExcelBordersIndex.EdgeBottom:
                        _sheet.Range(_lastRow, _column, _lastRow, _lastColumn).Style.Border.BottomBorder = style;
                        break;
                    case ExcelBordersIndex.InsideHorizontal:
                        if (_lastRow > _row)
                        {
                            _sheet.Range(_row, _column, _lastRow - 1, _lastColumn).Style.Border.BottomBorder = style;
                            _sheet.Range(_row + 1, _column, _lastRow, _lastColumn).Style.Border.TopBorder = style;
                        }
                        break;
                    case ExcelBordersIndex.InsideVertical:
                        if (_lastColumn > _column)
                        {
                            _sheet.Range(_row, _column, _lastRow, _lastColumn - 1).Style.Border.RightBorder = style;
                            _sheet.Range(_row, _column + 1, _lastRow, _lastColumn).Style.Border.LeftBorder = style;
                        }
                        break;
                    case ExcelBordersIndex.DiagonalDown:
                    case ExcelBordersIndex.DiagonalUp:
                        // xlsx keeps one diagonal line style per cell and a flag for each direction
                        IXLBorder border = _sheet.Range(_row, _column, _lastRow, _lastColumn).Style.Border;
                        if (style != XLBorderStyleValues.None)
                            border.DiagonalBorder = style;
                        if (_index == ExcelBordersIndex.DiagonalDown)
                            border.DiagonalDown = style != XLBorderStyleValues.None;
                        else
                            border.DiagonalUp = style != XLBorderStyleValues.None;
                        break;
                }
            }
        }
    }
}
