// Stand-in for the paid Syncfusion.XlsIO library: only the members TalneTor calls, handing the real work on to ClosedXML.

namespace Syncfusion.XlsIO.Implementation
{
    public class ApplicationImpl : IApplication
    {
        private readonly WorkbooksCollection _workbooks;

        public ApplicationImpl()
        {
            _workbooks = new WorkbooksCollection(this);
        }

        public ExcelVersion DefaultVersion { get; set; }

        public IWorkbooks Workbooks
        {
            get { return _workbooks; }
        }

        /// <summary>Releases every workbook opened or created here.</summary>
        internal void Close()
        {
            _workbooks.Close();
        }
    }
}
