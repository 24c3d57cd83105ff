// Stand-in for the paid Syncfusion.XlsIO library: only the members TalneTor calls, handing the real work on to ClosedXML.
using System.Drawing;

namespace Syncfusion.XlsIO
{
    public interface IFont
    {
        bool Bold { set; }
        Color RGBColor { set; }
    }
}
