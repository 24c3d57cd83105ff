/*
 * Declares the contract for reading and persisting SysGridColumnConfig records by schema, keyed by
 * a Guid Id. Read methods return a DataTable or typed objects, and write methods come in single
 * and list forms.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;
using ElleDor;

namespace TalneTor
{
    public interface ISYsgridcolumnconfig
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<SysGridColumnConfig> GetListObject(string schema);
        List<SysGridColumnConfig> GetListObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// columns and condition are separate strings here, and take precedes skip, so fetching
        /// entries 11 to 20 means passing 10 and then 10.
        /// </summary>
        List<SysGridColumnConfig> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        SysGridColumnConfig GetObject(string schema, Guid Id);
        SysGridColumnConfig GetObject(string schema, string condition, params object[] parameters);
        SysGridColumnConfig GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
        bool InsertOnSubmit(string schema, SysGridColumnConfig _SysGridColumnConfig);
        /// <summary>
        /// InsertAllSubmit and UpdateAllSubmit return void, so callers that need a result for each
        /// item have to use InsertOnSubmit or Update, which return a bool and an int.
        /// </summary>
        void InsertAllSubmit(string schema, List<SysGridColumnConfig> _SysGridColumnConfigs);
        int Update(string schema, SysGridColumnConfig _SysGridColumnConfig);
        void UpdateAllSubmit(string schema, List<SysGridColumnConfig> _SysGridColumnConfigs);
        int Update(string schema, SysGridColumnConfig _SysGridColumnConfig, string condition);
        int DeleteOnSubmit(string schema, Guid Id);
        int DeleteOnSubmit(string schema, SysGridColumnConfig _SysGridColumnConfig);
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        void DeleteAllSubmit(string schema, List<SysGridColumnConfig> _SysGridColumnConfigs);
    }
}
