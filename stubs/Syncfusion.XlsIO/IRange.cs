// Stand-in for the paid Syncfusion.XlsIO library: only the members TalneTor calls, handing the real work on to ClosedXML.
namespace Syncfusion.XlsIO
{
    public interface IRange
    {
        /// <summary>Cell at 1-based sheet row and column.</summary>
        IRange this[int row, int column] { get; }
        /// <summary>Block of cells between two 1-based sheet positions.</summary>
        IRange this[int row, int column, int lastRow, int lastColumn] { get; }
        /// <summary>The first cell's value as text (booleans as TRUE/FALSE).</summary>
        string Value { get; }
        /// <summary>Sets every cell to the value, kept as its own type (string, number, date, bool).</summary>
        object Value2 { set; }
        /// <summary>Sets every cell to the text.</summary>
        string Text { set; }
        /// <summary>The first cell's value as shown, with its number format.</summary>
        string DisplayText { get; }
        IStyle CellStyle { get; }
        IBorders Borders { get; }
        int LastRow { get; }
        int LastColumn { get; }
        /// <summary>One range per column.</summary>
        IRange[] Columns { get; }
        /// <summary>Widens the columns to fit the contents of this range's rows.</summary>
        void AutofitColumns();
    }
}
