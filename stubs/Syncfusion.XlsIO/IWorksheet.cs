// Stand-in for the paid Syncfusion.XlsIO library: only the members TalneTor calls, handing the real work on to ClosedXML.
namespace Syncfusion.XlsIO
{
    public interface IWorksheet
    {
        string Name { get; set; }
        /// <summary>Cell at 1-based row and column.</summary>
        IRange this[int row, int column] { get; }
        /// <summary>From A1 to the last cell holding a value; its indexers take sheet positions.</summary>
        IRange Range { get; }
        /// <summary>From the first to the last cell holding a value (A1 on an empty sheet).</summary>
        IRange UsedRange { get; }
    }
}
