/*
 * Declares DataTable, typed-list and single-object reads over view_IVDGIssuePO, each taking a
 * schema name and, in the condition overloads, a params array of values.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    /// <summary>
    /// Read-only contract for the view_IVDGIssuePO view (MVIewivdgissuepo), in the schema the
    /// caller names.
    /// </summary>
    public interface IVIewivdgissuepo
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<view_IVDGIssuePO> GetListObject(string schema);
        List<view_IVDGIssuePO> GetListObject(string schema, string condition, params object[] parameters);
        List<view_IVDGIssuePO> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        view_IVDGIssuePO GetObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// Returns a single view_IVDGIssuePO from a columns string and a condition, without the
        /// take and skip of the list form.
        /// </summary>
        view_IVDGIssuePO GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
    }
}
