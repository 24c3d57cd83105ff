// Stand-in for the paid Syncfusion.XlsIO library: only the members TalneTor calls, handing the real work on to ClosedXML.
using System;
using Syncfusion.XlsIO.Implementation;

namespace Syncfusion.XlsIO
{
    /// <summary>
    /// Entry point: holds one application whose workbooks are closed when the engine is disposed.
    /// </summary>
    public class ExcelEngine : IDisposable
    {
        private readonly ApplicationImpl _application = new ApplicationImpl();

        public IApplication Excel
        {
            get { return _application; }
        }

        public void Dispose()
        {
            _application.Close();
        }
    }
}
