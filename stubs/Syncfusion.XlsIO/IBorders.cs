// Stand-in for the paid Syncfusion.XlsIO library: only the members TalneTor calls, handing the real work on to ClosedXML.
namespace Syncfusion.XlsIO
{
    public interface IBorders
    {
        IBorder this[ExcelBordersIndex index] { get; }
    }
}
