/*
 * Sets out the storage contract for MDDeviceType records, which are keyed by an int. Reads return
 * a DataTable, a typed list or a single object from the source named by schema. Writes offer
 * insert, update and delete for one record or a whole list.
 */
using System.Collections.Generic;
using ElleDor;
using System.Data.SqlClient;
using System.Data;
using Microsoft.Extensions.Configuration;


namespace TalneTor
{
    public interface IMDdevicetype
    {
        #region "GetDataTable"
        /// <summary>
        /// Lấy bảng dữ liệu khi truyền vào 1 schema
        /// </summary>
        /// <param name="schema">Bảng nguồn cần lấy dữ liệu</param>
        /// <returns>Trả về 1 bảng dữ liệu</returns>
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<MDDeviceType> GetListObject(string schema);
        List<MDDeviceType> GetListObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// Takes a column list plus take and skip counts, which the other list overloads lack.
        /// </summary>
        public List<MDDeviceType> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);

        /// <summary>
        /// Looks up a record by its int key; the GetObject overload with a condition string handles
        /// any other filter.
        /// </summary>
        MDDeviceType GetObject(string schema, int Id);
        MDDeviceType GetObject(string schema, string condition, params object[] parameters);
        MDDeviceType GetObjectLimit(string schema, string columns, string condition, params object[] parameters);

        bool InsertOnSubmit(string schema, MDDeviceType _MDDeviceType);
        void InsertAllSubmit(string schema, List<MDDeviceType> _MDDeviceTypes);

        int Update(string schema, MDDeviceType _MDDeviceType);
        void UpdateAllSubmit(string schema, List<MDDeviceType> _MDDeviceTypes);
        int Update(string schema, MDDeviceType _MDDeviceType, string condition);

        int DeleteOnSubmit(string schema, int Id);
        /// <summary>
        /// Deletes by passing the whole record. The key-based and condition-based overloads sit
        /// beside it, and each returns an int.
        /// </summary>
        int DeleteOnSubmit(string schema, MDDeviceType _MDDeviceType);
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        void DeleteAllSubmit(string schema, List<MDDeviceType> _MDDeviceTypes);
        #endregion
    }
}
