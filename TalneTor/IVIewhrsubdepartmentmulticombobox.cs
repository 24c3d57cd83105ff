/*
 * Declares queries that read view_HRSubDepartmentMultiCombobox rows by schema, with an optional
 * condition and values, returning a DataTable, typed lists or one object.
 */
using ElleDor;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace TalneTor
{
    public interface IVIewhrsubdepartmentmulticombobox
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<view_HRSubDepartmentMultiCombobox> GetListObject(string schema);
        List<view_HRSubDepartmentMultiCombobox> GetListObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// Paged form: columns, condition, take and skip, then the condition values. take and skip
        /// have no defaults.
        /// </summary>
        List<view_HRSubDepartmentMultiCombobox> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        view_HRSubDepartmentMultiCombobox GetObject(string schema, string condition, params object[] parameters);
        view_HRSubDepartmentMultiCombobox GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
    }
}
