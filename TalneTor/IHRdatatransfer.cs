/*
 * Specifies schema-scoped access to HRDataTransfer records. They can be read as a DataTable, as a
 * list or one at a time, and inserted, updated or deleted singly or by list. Direct lookups and
 * deletes use a Guid named Id, while the other reads filter with condition text and values.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ElleDor;

namespace TalneTor
{
    public interface IHRdatatransfer
    {
        #region Retrieve
        DataTable GetDataTable(string schema);
        /// <summary>
        /// A call with only a schema and a condition binds here with an empty params array. The
        /// one-argument overload above is a separate member.
        /// </summary>
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<HRDataTransfer> GetListObject(string schema);
        List<HRDataTransfer> GetListObject(string schema, string condition, params object[] parameters);
        List<HRDataTransfer> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        HRDataTransfer GetObject(string schema, Guid Id);
        HRDataTransfer GetObject(string schema, string condition, params object[] parameters);
        HRDataTransfer GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
        #endregion
        #region Insert
        bool InsertOnSubmit(string schema, HRDataTransfer _HRDataTransfer);
        void InsertAllSubmit(string schema, List<HRDataTransfer> _HRDataTransfers);
        #endregion
        #region Update
        int Update(string schema, HRDataTransfer _HRDataTransfer);
        void UpdateAllSubmit(string schema, List<HRDataTransfer> _HRDataTransfers);
        int Update(string schema, HRDataTransfer _HRDataTransfer, string condition);
        #endregion
        #region Delete
        int DeleteOnSubmit(string schema, Guid Id);
        int DeleteOnSubmit(string schema, HRDataTransfer _HRDataTransfer);
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        /// <summary>
        /// Like the other list-based writes, DeleteAllSubmit returns nothing.
        /// </summary>
        void DeleteAllSubmit(string schema, List<HRDataTransfer> _HRDataTransfers);
        #endregion
    }
}
