/*
 * Declares reads over view_ITAssetGroupMaster as a DataTable, a typed list or one object, with
 * overloads that take only a schema or add a condition string with params values.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    /// <summary>
    /// Read-only contract for the view_ITAssetGroupMaster view (MVIewitassetgroupmaster), in the
    /// schema the caller names.
    /// </summary>
    public interface IVIewitassetgroupmaster
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<view_ITAssetGroupMaster> GetListObject(string schema);
        List<view_ITAssetGroupMaster> GetListObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// Both take and skip are required here, so a caller must give them before any values meant
        /// for the params array.
        /// </summary>
        List<view_ITAssetGroupMaster> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        view_ITAssetGroupMaster GetObject(string schema, string condition, params object[] parameters);
        view_ITAssetGroupMaster GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
    }
}
