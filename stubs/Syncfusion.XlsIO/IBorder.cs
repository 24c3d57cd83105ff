// Stand-in for the paid Syncfusion.XlsIO library: only the members TalneTor calls, handing the real work on to ClosedXML.
namespace Syncfusion.XlsIO
{
    public interface IBorder
    {
        ExcelLineStyle LineStyle { set; }
    }
}
