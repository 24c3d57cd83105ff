/*
 * Declares seven queries over view_EMEmailEmployee, each taking the schema first. Two give a
 * DataTable, three give a List, and two give a single row.
 */
using ElleDor;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    /// <summary>
    /// Read-only contract for the view_EMEmailEmployee view, as MVIewememailemployee implements it.
    /// </summary>
    public interface IVIewememailemployee
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<view_EMEmailEmployee> GetListObject(string schema);
        List<view_EMEmailEmployee> GetListObject(string schema, string condition, params object[] parameters);
        List<view_EMEmailEmployee> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        /// <summary>
        /// Returns one view_EMEmailEmployee chosen by the condition. GetObjectLimit adds a columns
        /// string before the condition and is otherwise the same.
        /// </summary>
        view_EMEmailEmployee GetObject(string schema, string condition, params object[] parameters);
        view_EMEmailEmployee GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
    }
}
