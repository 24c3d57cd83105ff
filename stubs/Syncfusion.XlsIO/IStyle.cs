// Stand-in for the paid Syncfusion.XlsIO library: only the members TalneTor calls, handing the real work on to ClosedXML.
using System.Drawing;

namespace Syncfusion.XlsIO
{
    public interface IStyle
    {
        IFont Font { get; }
        ExcelHAlign HorizontalAlignment { set; }
        /// <summary>Background fill colour.</summary>
        Color Color { set; }
    }
}
