// Stand-in for the paid Syncfusion.XlsIO library: only the members TalneTor calls, handing the real work on to ClosedXML.
using System.Collections.Generic;
using ClosedXML.Excel;
using Syncfusion.XlsIO.Implementation.XmlSerialization;

namespace Syncfusion.XlsIO.Implementation
{
    public class WorkbooksCollection : IWorkbooks
    {
        private readonly ApplicationImpl _application;
        private readonly List<WorkbookImpl> _books = new List<WorkbookImpl>();

        public WorkbooksCollection(ApplicationImpl application)
        {
            _application = application;
        }

        public IWorkbook Open(string fileName)
        {
            // ClosedXML reads only xlsx-family packages, so an .xls file that Syncfusion XlsIO
            // would open fails here.
            return Add(XlsxSerializator.Open(fileName));
        }

        public IWorkbook Create(int sheetsQuantity)
        {
            XLWorkbook book = new XLWorkbook();
            for (int i = 1; i <= sheetsQuantity; i++)
                book.Worksheets.Add("Sheet" + i);
            return Add(book);
        }

        private WorkbookImpl Add(XLWorkbook book)
        {
            WorkbookImpl workbook = new WorkbookImpl(book, _application.DefaultVersion);
            _books.Add(workbook);
            return workbook;
        }

        internal void Close()
        {
            foreach (WorkbookImpl workbook in _books)
                workbook.Book.Dispose();
            _books.Clear();
        }
    }
}
