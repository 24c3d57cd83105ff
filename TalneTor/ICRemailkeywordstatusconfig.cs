/*
 * Declares the read and write operations for CREmailKeyWordStatusConfig, identified by a Guid.
 * Every member takes the schema as its first argument. Reads can return raw DataTable rows or
 * typed objects, and writes accept one object, a condition or a list.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    /// <summary>
    /// Data access for CREmailKeyWordStatusConfig rows within a given schema.
    /// </summary>
    public interface ICRemailkeywordstatusconfig
    {
        DataTable GetDataTable(string schema);
        /// <summary>
        /// The parameters argument is params, so GetDataTable(schema, condition) with nothing
        /// further compiles and passes an empty array.
        /// </summary>
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<CREmailKeyWordStatusConfig> GetListObject(string schema);
        List<CREmailKeyWordStatusConfig> GetListObject(string schema, string condition, params object[] parameters);
        List<CREmailKeyWordStatusConfig> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        CREmailKeyWordStatusConfig GetObject(string schema, Guid Id);
        CREmailKeyWordStatusConfig GetObject(string schema, string condition, params object[] parameters);
        CREmailKeyWordStatusConfig GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
        bool InsertOnSubmit(string schema, CREmailKeyWordStatusConfig _CREmailKeyWordStatusConfig);
        void InsertAllSubmit(string schema, List<CREmailKeyWordStatusConfig> _CREmailKeyWordStatusConfigs);
        int Update(string schema, CREmailKeyWordStatusConfig _CREmailKeyWordStatusConfig);
        void UpdateAllSubmit(string schema, List<CREmailKeyWordStatusConfig> _CREmailKeyWordStatusConfigs);
        /// <summary>
        /// Only this condition-taking member has no parameters array, so any values it needs must
        /// be written into the condition string.
        /// </summary>
        int Update(string schema, CREmailKeyWordStatusConfig _CREmailKeyWordStatusConfig, string condition);
        int DeleteOnSubmit(string schema, Guid Id);
        int DeleteOnSubmit(string schema, CREmailKeyWordStatusConfig _CREmailKeyWordStatusConfig);
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        void DeleteAllSubmit(string schema, List<CREmailKeyWordStatusConfig> _CREmailKeyWordStatusConfigs);
    }
}
