/*
 * Describes schema-scoped storage for HRDocument: retrieval in three shapes, then insert, update
 * and delete for one record or a whole List<HRDocument>. The Guid DocumentId is the key for direct
 * lookups and deletes, and the condition overloads take filter text followed by values.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ElleDor;

namespace TalneTor
{
    public interface IHRdocument
    {
        #region Retrieve
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<HRDocument> GetListObject(string schema);
        List<HRDocument> GetListObject(string schema, string condition, params object[] parameters);
        List<HRDocument> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        HRDocument GetObject(string schema, Guid DocumentId);
        HRDocument GetObject(string schema, string condition, params object[] parameters);
        HRDocument GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
        #endregion
        #region Insert
        /// <summary>
        /// The single insert returns a bool while the list form is void, so batch callers cannot
        /// read success from a return value.
        /// </summary>
        bool InsertOnSubmit(string schema, HRDocument _HRDocument);
        void InsertAllSubmit(string schema, List<HRDocument> _HRDocuments);
        #endregion
        #region Update
        int Update(string schema, HRDocument _HRDocument);
        void UpdateAllSubmit(string schema, List<HRDocument> _HRDocuments);
        int Update(string schema, HRDocument _HRDocument, string condition);
        #endregion
        #region Delete
        int DeleteOnSubmit(string schema, Guid DocumentId);
        int DeleteOnSubmit(string schema, HRDocument _HRDocument);
        /// <summary>
        /// A call with only a schema and condition text binds here with an empty params array,
        /// since no other overload accepts a string as its second argument.
        /// </summary>
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        void DeleteAllSubmit(string schema, List<HRDocument> _HRDocuments);
        #endregion
    }
}
