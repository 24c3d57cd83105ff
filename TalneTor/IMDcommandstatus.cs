/*
 * Defines the storage contract for MDCommandStatus records, which are keyed by an int rather than
 * a Guid. Reads return a DataTable, a list or one record. Every write has a single-record and a
 * list-wide form, all aimed at the source named by schema.
 */
using System.Collections.Generic;
using ElleDor;
using System.Data.SqlClient;
using System.Data;
using Microsoft.Extensions.Configuration;


namespace TalneTor
{
    public interface IMDcommandstatus
    {
        #region "GetDataTable"
        /// <summary>
        /// Lấy bảng dữ liệu khi truyền vào 1 schema
        /// </summary>
        /// <param name="schema">Bảng nguồn cần lấy dữ liệu</param>
        /// <returns>Trả về 1 bảng dữ liệu</returns>
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<MDCommandStatus> GetListObject(string schema);
        List<MDCommandStatus> GetListObject(string schema, string condition, params object[] parameters);
        public List<MDCommandStatus> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);

        /// <summary>
        /// Looks up a record by its int key. The matching DeleteOnSubmit overload uses the same key
        /// type, so changing the key means changing both.
        /// </summary>
        MDCommandStatus GetObject(string schema, int Id);
        MDCommandStatus GetObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// Takes a column list and a condition but, unlike GetListObjectLimit, no take or skip,
        /// since it yields a single record.
        /// </summary>
        MDCommandStatus GetObjectLimit(string schema, string columns, string condition, params object[] parameters);

        bool InsertOnSubmit(string schema, MDCommandStatus _MDCommandStatus);
        void InsertAllSubmit(string schema, List<MDCommandStatus> _MDCommandStatuss);

        int Update(string schema, MDCommandStatus _MDCommandStatus);
        void UpdateAllSubmit(string schema, List<MDCommandStatus> _MDCommandStatuss);
        int Update(string schema, MDCommandStatus _MDCommandStatus, string condition);

        int DeleteOnSubmit(string schema, int Id);
        int DeleteOnSubmit(string schema, MDCommandStatus _MDCommandStatus);
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        void DeleteAllSubmit(string schema, List<MDCommandStatus> _MDCommandStatuss);
        #endregion
    }
}
