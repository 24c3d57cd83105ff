/*
 * Declares the storage contract for MDDevice records, which are keyed by a Guid named DeviceId.
 * Every operation receives the schema of its source. Filtered reads and deletes pair a condition
 * string with a params array of values.
 */
using System;
using System.Collections.Generic;
using ElleDor;
using System.Data.SqlClient;
using System.Data;
using Microsoft.Extensions.Configuration;


namespace TalneTor
{
    public interface IMDdevice
    {
        #region "GetDataTable"
        /// <summary>
        /// Lấy bảng dữ liệu khi truyền vào 1 schema
        /// </summary>
        /// <param name="schema">Bảng nguồn cần lấy dữ liệu</param>
        /// <returns>Trả về 1 bảng dữ liệu</returns>
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<MDDevice> GetListObject(string schema);
        List<MDDevice> GetListObject(string schema, string condition, params object[] parameters);
        public List<MDDevice> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);

        /// <summary>
        /// Looks up a record by DeviceId. DeleteOnSubmit accepts the same Guid, so both must change
        /// together if the key type changes.
        /// </summary>
        MDDevice GetObject(string schema, Guid DeviceId);
        MDDevice GetObject(string schema, string condition, params object[] parameters);
        MDDevice GetObjectLimit(string schema, string columns, string condition, params object[] parameters);

        bool InsertOnSubmit(string schema, MDDevice _MDDevice);
        void InsertAllSubmit(string schema, List<MDDevice> _MDDevices);

        int Update(string schema, MDDevice _MDDevice);
        void UpdateAllSubmit(string schema, List<MDDevice> _MDDevices);
        int Update(string schema, MDDevice _MDDevice, string condition);

        int DeleteOnSubmit(string schema, Guid DeviceId);
        /// <summary>
        /// There are three delete forms: by key, by whole record, and by condition with values.
        /// Each returns an int, while DeleteAllSubmit returns nothing.
        /// </summary>
        int DeleteOnSubmit(string schema, MDDevice _MDDevice);
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        void DeleteAllSubmit(string schema, List<MDDevice> _MDDevices);
        #endregion
    }
}
