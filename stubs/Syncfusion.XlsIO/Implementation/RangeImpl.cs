// Stand-in for the paid Syncfusion.XlsIO library: only the members TalneTor calls, handing the real work on to ClosedXML.
using System;
using ClosedXML.Excel;

namespace Syncfusion.XlsIO.Implementation
{
    /// <summary>
    /// A block of cells of one sheet, by 1-based sheet positions. Its indexers take sheet positions too.
    /// </summary>
    public class RangeImpl : IRange
    {
        private readonly IXLWorksheet _sheet;
        private readonly int _row;
        private readonly int _column;

        public RangeImpl(IXLWorksheet sheet, int row, int column, int lastRow, int lastColumn)
        {
            _sheet = sheet;
            _row = row;
            _column = column;
            LastRow = lastRow;
            LastColumn = lastColumn;
        }

        internal IXLRange XlRange
        {
            get { return _sheet.Range(_row, _column, LastRow, LastColumn); }
        }

        private IXLCell FirstCell
        {
            get { return _sheet.Cell(_row, _column); }
        }

        public IRange this[int row, int column]
        {
            get { return new RangeImpl(_sheet, row, column, row, column); }
        }

        public IRange this[int row, int column, int lastRow, int lastColumn]
        {
            get { return new RangeImpl(_sheet, row, column, lastRow, lastColumn); }
        }

        public string Value
        {
            get { return FirstCell.Value.ToString(); }
        }

        public object Value2
        {
            set { XlRange.Value = value == null || value is DBNull ? Blank.Value : XLCellValue.FromObject(value); }
        }

        public string Text
        {
            set { XlRange.Value = value; }
        }

        public string DisplayText
        {
            get { return FirstCell.GetFormattedString(); }
        }

        public IStyle CellStyle
        {
            get { return new CellStyle(XlRange); }
        }

        public IBorders Borders
        {
            get { return new BordersCollection(_sheet, _row, _column, LastRow, LastColumn); }
        }

        public int LastRow { get; }

        public int LastColumn { get; }

        public IRange[] Columns
        {
            get
            {
                IRange[] columns = new IRange[LastColumn - _column + 1];
                for (int i = 0; i < columns.Length; i++)
                    columns[i] = new RangeImpl(_sheet, _row, _column + i, LastRow, _column + i);
                return columns;
            }
        }

        public void AutofitColumns()
        {
            _sheet.Columns(_column, LastColumn).AdjustToContents(_row, LastRow);
        }
    }
}
