/*
 * Defines the storage contract for MDDeviceStatus records, which are keyed by an int. Every member
 * takes the source schema. Filtered reads and deletes accept a condition string with a params
 * array of values, while the conditional Update takes the condition alone.
 */
using System.Collections.Generic;
using ElleDor;
using System.Data.SqlClient;
using System.Data;
using Microsoft.Extensions.Configuration;


namespace TalneTor
{
    public interface IMDdevicestatus
    {
        #region "GetDataTable"
        /// <summary>
        /// Lấy bảng dữ liệu khi truyền vào 1 schema
        /// </summary>
        /// <param name="schema">Bảng nguồn cần lấy dữ liệu</param>
        /// <returns>Trả về 1 bảng dữ liệu</returns>
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<MDDeviceStatus> GetListObject(string schema);
        List<MDDeviceStatus> GetListObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// A paged read that also receives a column list. take and skip are plain ints, and the
        /// contract places no bounds on them.
        /// </summary>
        public List<MDDeviceStatus> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);

        MDDeviceStatus GetObject(string schema, int Id);
        MDDeviceStatus GetObject(string schema, string condition, params object[] parameters);
        MDDeviceStatus GetObjectLimit(string schema, string columns, string condition, params object[] parameters);

        /// <summary>
        /// Returns a bool for a single record, whereas InsertAllSubmit gives back no result for the
        /// list.
        /// </summary>
        bool InsertOnSubmit(string schema, MDDeviceStatus _MDDeviceStatus);
        void InsertAllSubmit(string schema, List<MDDeviceStatus> _MDDeviceStatuss);

        int Update(string schema, MDDeviceStatus _MDDeviceStatus);
        void UpdateAllSubmit(string schema, List<MDDeviceStatus> _MDDeviceStatuss);
        int Update(string schema, MDDeviceStatus _MDDeviceStatus, string condition);

        /// <summary>
        /// Deletes by the int key, matching the key type that GetObject uses.
        /// </summary>
        int DeleteOnSubmit(string schema, int Id);
        int DeleteOnSubmit(string schema, MDDeviceStatus _MDDeviceStatus);
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        void DeleteAllSubmit(string schema, List<MDDeviceStatus> _MDDeviceStatuss);
        #endregion
    }
}
