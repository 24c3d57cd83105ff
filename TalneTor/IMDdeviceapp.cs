/*
 * Specifies the storage contract for MDDeviceApp records, which are keyed by a Guid named
 * DeviceAppId. Reads are directed at the source named by schema and return a DataTable, a list or
 * one object. Insert, update and delete each come in single and list forms.
 */
using System;
using System.Collections.Generic;
using ElleDor;
using System.Data.SqlClient;
using System.Data;
using Microsoft.Extensions.Configuration;


namespace TalneTor
{
    public interface IMDdeviceapp
    {
        #region "GetDataTable"
        /// <summary>
        /// Lấy bảng dữ liệu khi truyền vào 1 schema
        /// </summary>
        /// <param name="schema">Bảng nguồn cần lấy dữ liệu</param>
        /// <returns>Trả về 1 bảng dữ liệu</returns>
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<MDDeviceApp> GetListObject(string schema);
        List<MDDeviceApp> GetListObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// C# has allowed an explicit public modifier on interface members since C# 8, and it gives
        /// the same access as leaving it out.
        /// </summary>
        public List<MDDeviceApp> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);

        MDDeviceApp GetObject(string schema, Guid DeviceAppId);
        MDDeviceApp GetObject(string schema, string condition, params object[] parameters);
        MDDeviceApp GetObjectLimit(string schema, string columns, string condition, params object[] parameters);

        bool InsertOnSubmit(string schema, MDDeviceApp _MDDeviceApp);
        void InsertAllSubmit(string schema, List<MDDeviceApp> _MDDeviceApps);

        int Update(string schema, MDDeviceApp _MDDeviceApp);
        void UpdateAllSubmit(string schema, List<MDDeviceApp> _MDDeviceApps);
        /// <summary>
        /// This update takes the record and a condition string but, unlike the filtered reads, no
        /// parameter array.
        /// </summary>
        int Update(string schema, MDDeviceApp _MDDeviceApp, string condition);

        int DeleteOnSubmit(string schema, Guid DeviceAppId);
        int DeleteOnSubmit(string schema, MDDeviceApp _MDDeviceApp);
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        void DeleteAllSubmit(string schema, List<MDDeviceApp> _MDDeviceApps);
        #endregion
    }
}
