// Stand-in for the paid Syncfusion.XlsIO library: only the members TalneTor calls, handing the real work on to ClosedXML.
using ClosedXML.Excel;

namespace Syncfusion.XlsIO.Implementation
{
    public class WorksheetsCollection : IWorksheets
    {
        private readonly XLWorkbook _book;

        public WorksheetsCollection(XLWorkbook book)
        {
            _book = book;
        }

        public IWorksheet this[int index]
        {
            // ClosedXML counts sheets from 1
            get { return new WorksheetImpl(_book.Worksheet(index + 1)); }
        }

        public int Count
        {
            get { return _book.Worksheets.Count; }
        }

        public IWorksheet Create(string sheetName)
        {
            return new WorksheetImpl(_book.Worksheets.Add(sheetName));
        }
    }
}
