// Stand-in for the paid Syncfusion.XlsIO library: only the members TalneTor calls, handing the real work on to ClosedXML.
using ClosedXML.Excel;

namespace Syncfusion.XlsIO.Implementation
{
    public class BordersCollection : IBorders
    {
        private readonly IXLWorksheet _sheet;
        private readonly int _row, _column, _lastRow, _lastColumn;

        public BordersCollection(IXLWorksheet sheet, int row, int column, int lastRow, int lastColumn)
        {
            _sheet = sheet;
            _row = row;
            _column = column;
            _lastRow = lastRow;
            _lastColumn = lastColumn;
        }

        public IBorder this[ExcelBordersIndex index]
        {
            get { return new BorderImpl(_sheet, _row, _column, _lastRow, _lastColumn, index); }
        }
    }
}
