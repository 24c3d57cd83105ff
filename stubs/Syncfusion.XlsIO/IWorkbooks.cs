// Stand-in for the paid Syncfusion.XlsIO library: only the members TalneTor calls, handing the real work on to ClosedXML.
namespace Syncfusion.XlsIO
{
    public interface IWorkbooks
    {
        /// <summary>Opens an xlsx file.</summary>
        IWorkbook Open(string fileName);
        /// <summary>New workbook with the given number of sheets (Sheet1, Sheet2, ...).</summary>
        IWorkbook Create(int sheetsQuantity);
    }
}
