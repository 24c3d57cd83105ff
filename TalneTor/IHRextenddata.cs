using System;
using System.Collections.Generic;
using System.Data;
using ElleDor;

namespace TalneTor
{
    /// <summary>
    /// Contract for extended data records, keyed by a Guid Id, with each call scoped to the schema
    /// passed first. Like the coupon contract, it has both Update(schema, entity) and
    /// Update(schema, entity, Guid). For that reason the condition-based forms use distinct names:
    /// UpdateCon, DeleteOnSubmitCon and GetObjectLimitCon. This means a string condition can never
    /// be confused with the key overloads. Callers switching between this contract and the
    /// detail-style ones must rename these calls. GetListObjectLimit orders take before skip, both
    /// int, so reversing them compiles. InsertOnSubmit returns bool and single updates and deletes
    /// return int. The bulk methods return void, so no per-item result is reported.
    /// </summary>
    public interface IHRextenddata
    {
        /// <summary>
        /// Trả về DataTable Select All
        /// </summary>
        DataTable GetDataTable(string schema);
        /// <summary>
        /// Trả về DataTable Select with Condition
        /// </summary>
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        /// <summary>
        /// Trả về danh sách đối tượng Select All
        /// </summary>
        List<HRExtendData> GetListObject(string schema);
        /// <summary>
        /// Trả về danh sách đối tượng Select with Condition
        /// </summary>
        List<HRExtendData> GetListObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// Trả về danh sách đối tượng Select with Condition Limit Record
        /// </summary>
        List<HRExtendData> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        /// <summary>
        /// Trả về đối tượng qua khóa chính
        /// </summary>
        HRExtendData GetObject(string schema, Guid Id);
        /// <summary>
        /// Trả về 1 đối tượng theo điều kiện với tham số
        /// </summary>
        HRExtendData GetObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// Trả về 1 record theo điều kiện với tham số với lựa chọn cột
        /// </summary>
        HRExtendData GetObjectLimitCon(string schema, string columns, string condition, params object[] parameters);
        /// <summary>
        /// Insert 1 record 
        /// </summary>
        bool InsertOnSubmit(string schema, HRExtendData _HRExtendData);
        /// <summary>
        /// Insert all record 
        /// </summary>
        void InsertAllSubmit(string schema, List<HRExtendData> _HRExtendDatas);
        /// <summary>
        /// Update 1 record thông qua khóa chính
        /// </summary>
        int Update(string schema, HRExtendData _HRExtendData, Guid Id);
        /// <summary>
        /// Update 1 record thông qua đối tượng
        /// </summary>
        int Update(string schema, HRExtendData _HRExtendData);
        /// <summary>
        /// Update all record 
        /// </summary>
        void UpdateAllSubmit(string schema, List<HRExtendData> _HRExtendDatas);
        /// <summary>
        /// Update full record có kèm Condition
        /// </summary>
        int UpdateCon(string schema, HRExtendData _HRExtendData, string condition);
        /// <summary>
        /// Delete 1 record thông qua khóa chính 
        /// </summary>
        int DeleteOnSubmit(string schema, Guid Id);
        /// <summary>
        /// Delete 1 record thông qua đối tượng
        /// </summary>
        int DeleteOnSubmit(string schema, HRExtendData _HRExtendData);
        /// <summary>
        /// Delete 1 record bằng CodisesTion
        /// </summary>
        int DeleteOnSubmitCon(string schema, string condition, params object[] parameters);
        /// <summary>
        /// Delete all record trong danh sách
        /// </summary>
        void DeleteAllSubmit(string schema, List<HRExtendData> _HRExtendDatas);
    }
}
