// Stand-in for the paid Syncfusion.XlsIO library: only the members TalneTor calls, handing the real work on to ClosedXML.
using System;
using System.Drawing;
using ClosedXML.Excel;
using Syncfusion.Drawing;

namespace Syncfusion.XlsIO.Implementation
{
    /// <summary>Style of every cell of a range.</summary>
    public class CellStyle : IStyle
    {
        private readonly IXLRange _range;

        public CellStyle(IXLRange range)
        {
            _range = range;
        }

        public IFont Font
        {
            get { return new FontImpl(_range); }
        }

        public ExcelHAlign HorizontalAlignment
        {
            set
            {
                switch (value)
                {
                    case ExcelHAlign.HAlignCenter:
                        _range.Style.Alignment.Horizontal = XLAlignmentHorizontalValues.Center;
                        break;
                    default:
                        throw new ArgumentOutOfRangeException(nameof(value));
                }
            }
        }

        public Color Color
        {
            set { _range.Style.Fill.BackgroundColor = ExcelColor.ToXLColor(value); }
        }
    }
}
