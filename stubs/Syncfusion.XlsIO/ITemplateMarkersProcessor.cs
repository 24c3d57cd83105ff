// Stand-in for the paid Syncfusion.XlsIO library: only the members TalneTor calls, handing the real work on to ClosedXML.
namespace Syncfusion.XlsIO
{
    /// <summary>
    /// Fills template markers: a cell holding "%name.Column" gets that column of the variable's first row,
    /// and one row is inserted below for each further row.
    /// </summary>
    public interface ITemplateMarkersProcessor
    {
        void AddVariable(string strName, object variable, VariableTypeAction variableTypeAction);
        void ApplyMarkers();
    }
}
