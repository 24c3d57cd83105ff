// Stand-in for the paid Syncfusion.XlsIO library: only the members TalneTor calls, handing the real work on to ClosedXML.
using ClosedXML.Excel;

namespace Syncfusion.XlsIO.Implementation
{
    public class WorksheetImpl : IWorksheet
    {
        internal IXLWorksheet Sheet { get; }

        public WorksheetImpl(IXLWorksheet sheet)
        {
            Sheet = sheet;
        }

        public string Name
        {
            get { return Sheet.Name; }
            set { Sheet.Name = value; }
        }

        public IRange this[int row, int column]
        {
            get { return new RangeImpl(Sheet, row, column, row, column); }
        }

        public IRange Range
        {
            get
            {
                IXLRange used = Sheet.RangeUsed();
                return used == null
                    ? new RangeImpl(Sheet, 1, 1, 1, 1)
                    : new RangeImpl(Sheet, 1, 1, used.RangeAddress.LastAddress.RowNumber, used.RangeAddress.LastAddress.ColumnNumber);
            }
        }

        public IRange UsedRange
        {
            get
            {
                IXLRange used = Sheet.RangeUsed();
                return used == null
                    ? new RangeImpl(Sheet, 1, 1, 1, 1)
                    : new RangeImpl(Sheet, used.RangeAddress.FirstAddress.RowNumber, used.RangeAddress.FirstAddress.ColumnNumber,
                        used.RangeAddress.LastAddress.RowNumber, used.RangeAddress.LastAddress.ColumnNumber);
            }
        }
    }
}
