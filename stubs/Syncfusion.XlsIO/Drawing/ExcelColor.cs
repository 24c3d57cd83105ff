// Stand-in for the paid Syncfusion.XlsIO library: only the members TalneTor calls, handing the real work on to ClosedXML.
using ClosedXML.Excel;

namespace Syncfusion.Drawing
{
    /// <summary>Turns a System.Drawing colour into the workbook's colour.</summary>
    public static class ExcelColor
    {
        public static XLColor ToXLColor(System.Drawing.Color color)
        {
            return XLColor.FromArgb(color.A, color.R, color.G, color.B);
        }
    }
}
