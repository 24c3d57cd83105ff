/*
 * Defines data access for CPRelatedDeptUser, keyed by a Guid named Id. The schema is passed on
 * every call rather than held by the implementation. Each read exists in a DataTable form and a
 * typed form, and each write exists for a single object and for a list.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    /// <summary>
    /// Data access for CPRelatedDeptUser rows within a given schema.
    /// </summary>
    public interface ICPrelateddeptuser
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<CPRelatedDeptUser> GetListObject(string schema);
        List<CPRelatedDeptUser> GetListObject(string schema, string condition, params object[] parameters);
        List<CPRelatedDeptUser> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        CPRelatedDeptUser GetObject(string schema, Guid Id);
        CPRelatedDeptUser GetObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// The column list is accepted here as in GetListObjectLimit, but without take or skip
        /// values.
        /// </summary>
        CPRelatedDeptUser GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
        bool InsertOnSubmit(string schema, CPRelatedDeptUser _CPRelatedDeptUser);
        void InsertAllSubmit(string schema, List<CPRelatedDeptUser> _CPRelatedDeptUsers);
        int Update(string schema, CPRelatedDeptUser _CPRelatedDeptUser);
        void UpdateAllSubmit(string schema, List<CPRelatedDeptUser> _CPRelatedDeptUsers);
        int Update(string schema, CPRelatedDeptUser _CPRelatedDeptUser, string condition);
        int DeleteOnSubmit(string schema, Guid Id);
        /// <summary>
        /// Single-row deletes come in three forms (by Guid key, by entity, by condition), plus
        /// DeleteAllSubmit for a list.
        /// </summary>
        int DeleteOnSubmit(string schema, CPRelatedDeptUser _CPRelatedDeptUser);
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        void DeleteAllSubmit(string schema, List<CPRelatedDeptUser> _CPRelatedDeptUsers);
    }
}
