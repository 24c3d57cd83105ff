// Stand-in for the paid Syncfusion.XlsIO library: only the members TalneTor calls, handing the real work on to ClosedXML.
namespace Syncfusion.XlsIO
{
    public interface IWorksheets
    {
        /// <summary>Sheet by 0-based position.</summary>
        IWorksheet this[int index] { get; }
        int Count { get; }
        IWorksheet Create(string sheetName);
    }
}
