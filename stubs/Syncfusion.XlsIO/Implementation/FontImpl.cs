// Stand-in for the paid Syncfusion.XlsIO library: only the members TalneTor calls, handing the real work on to ClosedXML.
using System.Drawing;
using ClosedXML.Excel;
using Syncfusion.Drawing;

namespace Syncfusion.XlsIO.Implementation
{
    /// <summary>Font of every cell of a range.</summary>
    public class FontImpl : IFont
    {
        private readonly IXLRange _range;

        public FontImpl(IXLRange range)
        {
            _range = range;
        }

        public bool Bold
        {
            set { _range.Style.Font.Bold = value; }
        }

        public Color RGBColor
        {
            set { _range.Style.Font.FontColor = ExcelColor.ToXLColor(value); }
        }
    }
}
