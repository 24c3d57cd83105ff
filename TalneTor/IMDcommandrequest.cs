/*
 * Defines the same contract shape for MDCommandRequest records, which are also keyed by a Guid.
 * Each call names its source through schema. The filtered overloads take a condition string plus a
 * params array of values. The write side offers both per-item and per-list forms.
 */
using System;
using System.Collections.Generic;
using ElleDor;
using System.Data.SqlClient;
using System.Data;
using Microsoft.Extensions.Configuration;


namespace TalneTor
{
    public interface IMDcommandrequest
    {
        #region "GetDataTable"
        /// <summary>
        /// Lấy bảng dữ liệu khi truyền vào 1 schema
        /// </summary>
        /// <param name="schema">Bảng nguồn cần lấy dữ liệu</param>
        /// <returns>Trả về 1 bảng dữ liệu</returns>
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<MDCommandRequest> GetListObject(string schema);
        List<MDCommandRequest> GetListObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// A variant of GetListObject that also receives a column list and take and skip counts for
        /// paging.
        /// </summary>
        public List<MDCommandRequest> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);

        MDCommandRequest GetObject(string schema, Guid Id);
        MDCommandRequest GetObject(string schema, string condition, params object[] parameters);
        MDCommandRequest GetObjectLimit(string schema, string columns, string condition, params object[] parameters);

        /// <summary>
        /// The single insert reports its outcome as a bool, while InsertAllSubmit returns nothing,
        /// so callers of the list form get no per-item result.
        /// </summary>
        bool InsertOnSubmit(string schema, MDCommandRequest _MDCommandRequest);
        void InsertAllSubmit(string schema, List<MDCommandRequest> _MDCommandRequests);

        int Update(string schema, MDCommandRequest _MDCommandRequest);
        void UpdateAllSubmit(string schema, List<MDCommandRequest> _MDCommandRequests);
        int Update(string schema, MDCommandRequest _MDCommandRequest, string condition);

        int DeleteOnSubmit(string schema, Guid Id);
        int DeleteOnSubmit(string schema, MDCommandRequest _MDCommandRequest);
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        void DeleteAllSubmit(string schema, List<MDCommandRequest> _MDCommandRequests);
        #endregion
    }
}
