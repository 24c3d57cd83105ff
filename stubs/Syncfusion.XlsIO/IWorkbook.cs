// Stand-in for the paid Syncfusion.XlsIO library: only the members TalneTor calls, handing the real work on to ClosedXML.
using System.IO;

namespace Syncfusion.XlsIO
{
    public interface IWorkbook
    {
        IWorksheets Worksheets { get; }
        ExcelVersion Version { get; set; }
        ITemplateMarkersProcessor CreateTemplateMarkersProcessor();
        /// <summary>Writes the workbook to the stream as xlsx.</summary>
        void SaveAs(Stream stream);
    }
}
