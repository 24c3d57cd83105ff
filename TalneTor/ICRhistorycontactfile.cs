/*
 * Contract for CRHistoryContactFile storage, whose Guid key is named HisFileId. Every operation
 * names its schema first. Reads return a DataTable or typed objects, with a column-limited
 * variant, and writes work on one object, a condition or a list.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    /// <summary>
    /// Data access for CRHistoryContactFile rows within a given schema.
    /// </summary>
    public interface ICRhistorycontactfile
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<CRHistoryContactFile> GetListObject(string schema);
        List<CRHistoryContactFile> GetListObject(string schema, string condition, params object[] parameters);
        List<CRHistoryContactFile> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        /// <summary>
        /// Callers using named arguments through this interface must write HisFileId, not Id, both
        /// here and in the key-based DeleteOnSubmit.
        /// </summary>
        CRHistoryContactFile GetObject(string schema, Guid HisFileId);
        CRHistoryContactFile GetObject(string schema, string condition, params object[] parameters);
        CRHistoryContactFile GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
        bool InsertOnSubmit(string schema, CRHistoryContactFile _CRHistoryContactFile);
        void InsertAllSubmit(string schema, List<CRHistoryContactFile> _CRHistoryContactFiles);
        int Update(string schema, CRHistoryContactFile _CRHistoryContactFile);
        void UpdateAllSubmit(string schema, List<CRHistoryContactFile> _CRHistoryContactFiles);
        int Update(string schema, CRHistoryContactFile _CRHistoryContactFile, string condition);
        int DeleteOnSubmit(string schema, Guid HisFileId);
        int DeleteOnSubmit(string schema, CRHistoryContactFile _CRHistoryContactFile);
        /// <summary>
        /// The values for the condition come in through the params array, so a condition needing no
        /// values can be called with the schema and condition alone.
        /// </summary>
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        void DeleteAllSubmit(string schema, List<CRHistoryContactFile> _CRHistoryContactFiles);
    }
}
