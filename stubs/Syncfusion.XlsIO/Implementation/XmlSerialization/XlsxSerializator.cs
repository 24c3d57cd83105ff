// Stand-in for the paid Syncfusion.XlsIO library: only the members TalneTor calls, handing the real work on to ClosedXML.
using System.IO;
using ClosedXML.Excel;

namespace Syncfusion.XlsIO.Implementation.XmlSerialization
{
    /// <summary>Reads and writes the xlsx package of a workbook.</summary>
    public static class XlsxSerializator
    {
        public static XLWorkbook Open(string fileName)
        {
            return new XLWorkbook(fileName);
        }

        public static void Save(XLWorkbook book, Stream stream)
        {
            book.SaveAs(stream);
        }
    }
}
