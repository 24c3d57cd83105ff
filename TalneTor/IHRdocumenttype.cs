/*
 * Sets out what an HRDocumentType data source must support, with the schema string first in every
 * call: DataTable, list and single-object reads, and single or list writes. DocumentTypeId, a
 * Guid, is the key for direct reads and deletes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ElleDor;

namespace TalneTor
{
    public interface IHRdocumenttype
    {
        #region Retrieve
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<HRDocumentType> GetListObject(string schema);
        List<HRDocumentType> GetListObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// take and skip are ints and come before params object[] parameters, which C# requires to
        /// be the final parameter.
        /// </summary>
        List<HRDocumentType> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        HRDocumentType GetObject(string schema, Guid DocumentTypeId);
        HRDocumentType GetObject(string schema, string condition, params object[] parameters);
        HRDocumentType GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
        #endregion
        #region Insert
        bool InsertOnSubmit(string schema, HRDocumentType _HRDocumentType);
        void InsertAllSubmit(string schema, List<HRDocumentType> _HRDocumentTypes);
        #endregion
        #region Update
        int Update(string schema, HRDocumentType _HRDocumentType);
        void UpdateAllSubmit(string schema, List<HRDocumentType> _HRDocumentTypes);
        /// <summary>
        /// Update results are ints, and the condition form adds only a string, with no parameter
        /// values alongside it.
        /// </summary>
        int Update(string schema, HRDocumentType _HRDocumentType, string condition);
        #endregion
        #region Delete
        int DeleteOnSubmit(string schema, Guid DocumentTypeId);
        int DeleteOnSubmit(string schema, HRDocumentType _HRDocumentType);
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        void DeleteAllSubmit(string schema, List<HRDocumentType> _HRDocumentTypes);
        #endregion
    }
}
