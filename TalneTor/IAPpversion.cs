/*
 * Declares schema-scoped reads and writes for AppVersion: whole-table and filtered DataTables,
 * lists, a paged list, single-object lookups, and insert, update and delete in single and list
 * forms, each taking the schema as its first argument.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    /// <summary>
    /// Data access for AppVersion rows within a given schema.
    /// </summary>
    public interface IAPpversion
    {
        System.Data.DataTable GetDataTable(string schema);
        System.Data.DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<ElleDor.AppVersion> GetListObject(string schema);
        List<ElleDor.AppVersion> GetListObject(string schema, string condition, params object[] parameters);
        List<ElleDor.AppVersion> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        /// <summary>
        /// A Guid second argument binds to this key overload, while a string binds to the condition
        /// overload below.
        /// </summary>
        ElleDor.AppVersion GetObject(string schema, Guid Id);
        ElleDor.AppVersion GetObject(string schema, string condition, params object[] parameters);
        ElleDor.AppVersion GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
        bool InsertOnSubmit(string schema, ElleDor.AppVersion _AppVersion);
        void InsertAllSubmit(string schema, List<ElleDor.AppVersion> _AppVersions);
        int Update(string schema, ElleDor.AppVersion _AppVersion);
        void UpdateAllSubmit(string schema, List<ElleDor.AppVersion> _AppVersions);
        int Update(string schema, ElleDor.AppVersion _AppVersion, string condition);
        int DeleteOnSubmit(string schema, Guid Id);
        int DeleteOnSubmit(string schema, ElleDor.AppVersion _AppVersion);
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        void DeleteAllSubmit(string schema, List<ElleDor.AppVersion> _AppVersions);
    }
}
