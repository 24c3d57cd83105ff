// Stand-in for the paid Syncfusion.XlsIO library: only the members TalneTor calls, handing the real work on to ClosedXML.
using System.IO;
using ClosedXML.Excel;
using Syncfusion.XlsIO.Implementation.XmlSerialization;

namespace Syncfusion.XlsIO.Implementation
{
    public class WorkbookImpl : IWorkbook
    {
        internal XLWorkbook Book { get; }

        public WorkbookImpl(XLWorkbook book, ExcelVersion version)
        {
            Book = book;
            Version = version;
            Worksheets = new WorksheetsCollection(book);
        }

        public IWorksheets Worksheets { get; }

        public ExcelVersion Version { get; set; }

        public ITemplateMarkersProcessor CreateTemplateMarkersProcessor()
        {
            return new TemplateMarkersImpl(Book);
        }

        public void SaveAs(Stream stream)
        {
            XlsxSerializator.Save(Book, stream);
        }
    }
}
