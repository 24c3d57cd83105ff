using System;
using System.Collections.Generic;
using System.Data;
using ElleDor;

namespace TalneTor
{
    /// <summary>
    /// Contract for equipment history records, keyed by a Guid named Id, with every operation
    /// scoped to the schema passed first. The condition-based update and delete reuse the Update
    /// and DeleteOnSubmit names. They differ from the key and entity overloads only by taking a
    /// string condition, so passing a string always selects them. GetListObjectLimit takes take
    /// before skip, both int, so swapped arguments still compile. The columns argument narrows what
    /// the limited reads select. Single inserts return a bool and single updates and deletes return
    /// an int. InsertAllSubmit, UpdateAllSubmit and DeleteAllSubmit return void, so partial failure
    /// across a list is not visible through this interface.
    /// </summary>
    public interface IHRequipmenthistory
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
        List<HREquipmentHistory> GetListObject(string schema);
        /// <summary>
        /// Trả về danh sách đối tượng Select with Condition
        /// </summary>
        List<HREquipmentHistory> GetListObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// Trả về danh sách đối tượng Select with Condition Limit Record
        /// </summary>
        List<HREquipmentHistory> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        /// <summary>
        /// Trả về đối tượng qua khóa chính
        /// </summary>
        HREquipmentHistory GetObject(string schema, Guid Id);
        /// <summary>
        /// Trả về 1 đối tượng theo điều kiện với tham số
        /// </summary>
        HREquipmentHistory GetObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// Trả về 1 record theo điều kiện với tham số với lựa chọn cột
        /// </summary>
        HREquipmentHistory GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
        /// <summary>
        /// Insert 1 record 
        /// </summary>
        bool InsertOnSubmit(string schema, HREquipmentHistory _HREquipmentHistory);
        /// <summary>
        /// Insert all record 
        /// </summary>
        void InsertAllSubmit(string schema, List<HREquipmentHistory> _HREquipmentHistorys);
        /// <summary>
        /// Update 1 record thông qua đối tượng
        /// </summary>
        int Update(string schema, HREquipmentHistory _HREquipmentHistory);
        /// <summary>
        /// Update all record 
        /// </summary>
        void UpdateAllSubmit(string schema, List<HREquipmentHistory> _HREquipmentHistorys);
        /// <summary>
        /// Update full record có kèm Condition
        /// </summary>
        int Update(string schema, HREquipmentHistory _HREquipmentHistory, string condition);
        /// <summary>
        /// Delete 1 record thông qua khóa chính 
        /// </summary>
        int DeleteOnSubmit(string schema, Guid Id);
        /// <summary>
        /// Delete 1 record thông qua đối tượng
        /// </summary>
        int DeleteOnSubmit(string schema, HREquipmentHistory _HREquipmentHistory);
        /// <summary>
        /// Delete 1 record bằng CodisesTion
        /// </summary>
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        /// <summary>
        /// Delete all record trong danh sách
        /// </summary>
        void DeleteAllSubmit(string schema, List<HREquipmentHistory> _HREquipmentHistorys);
    }
}
