// Stand-in for the paid Syncfusion.XlsIO library: only the members TalneTor calls, handing the real work on to ClosedXML.
namespace Syncfusion.XlsIO
{
    /// <summary>File version; this stand-in always writes xlsx.</summary>
    public enum ExcelVersion
    {
        Xlsx,
        Excel2016
    }

    public enum ExcelHAlign
    {
        HAlignCenter
    }

    public enum ExcelLineStyle
    {
        None,
        Thin
    }

    public enum ExcelBordersIndex
    {
        EdgeLeft,
        EdgeRight,
        EdgeTop,
        EdgeBottom,
        InsideHorizontal,
        InsideVertical,
        DiagonalDown,
        DiagonalUp
    }

    /// <summary>DetectNumberFormat: values keep their type; a date gets a date format where its cell has none.</summary>
    public enum VariableTypeAction
    {
        DetectNumberFormat
    }
}
