/*
 * Declares the storage contract for MDDeviceGroup records, which are keyed by an int. Each member
 * is told which source to use through schema. Reads come back as a DataTable, a list or one
 * record, and writes act on one record or a whole list.
 */
using System.Collections.Generic;
using ElleDor;
using System.Data.SqlClient;
using System.Data;
using Microsoft.Extensions.Configuration;


namespace TalneTor
{
    /// <summary>
    /// The interface holds no state and fixes no call order, so each method stands on its own.
    /// </summary>
    public interface IMDdevicegroup
    {
        #region "GetDataTable"
        /// <summary>
        /// Lấy bảng dữ liệu khi truyền vào 1 schema
        /// </summary>
        /// <param name="schema">Bảng nguồn cần lấy dữ liệu</param>
        /// <returns>Trả về 1 bảng dữ liệu</returns>
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<MDDeviceGroup> GetListObject(string schema);
        List<MDDeviceGroup> GetListObject(string schema, string condition, params object[] parameters);
        public List<MDDeviceGroup> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);

        /// <summary>
        /// Looks up a record by its int key and pairs with the int-key DeleteOnSubmit below. The
        /// condition overload covers lookups by other fields.
        /// </summary>
        MDDeviceGroup GetObject(string schema, int Id);
        MDDeviceGroup GetObject(string schema, string condition, params object[] parameters);
        MDDeviceGroup GetObjectLimit(string schema, string columns, string condition, params object[] parameters);

        bool InsertOnSubmit(string schema, MDDeviceGroup _MDDeviceGroup);
        void InsertAllSubmit(string schema, List<MDDeviceGroup> _MDDeviceGroups);

        int Update(string schema, MDDeviceGroup _MDDeviceGroup);
        /// <summary>
        /// The list update returns nothing, unlike the single Update, which returns an int.
        /// </summary>
        void UpdateAllSubmit(string schema, List<MDDeviceGroup> _MDDeviceGroups);
        int Update(string schema, MDDeviceGroup _MDDeviceGroup, string condition);

        int DeleteOnSubmit(string schema, int Id);
        int DeleteOnSubmit(string schema, MDDeviceGroup _MDDeviceGroup);
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        void DeleteAllSubmit(string schema, List<MDDeviceGroup> _MDDeviceGroups);
        #endregion
    }
}
