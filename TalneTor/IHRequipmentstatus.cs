using System;
using System.Collections.Generic;
using System.Data;
using ElleDor;

namespace TalneTor
{
    /// <summary>
    /// Contract for equipment status records, keyed by a Guid EquipmentStatusID, with each call
    /// scoped to the schema passed first. As in the detail and history contracts, the condition
    /// overloads of Update and DeleteOnSubmit share their names with the key and entity forms. A
    /// string second or third argument selects the condition form. In GetListObjectLimit the order
    /// is take then skip, both int, so the compiler cannot catch them being reversed.
    /// InsertOnSubmit returns bool, and Update and DeleteOnSubmit return int. The three bulk
    /// methods return void and give no per-record result. A change to the key type here must be
    /// matched in GetObject and DeleteOnSubmit together.
    /// </summary>
    public interface IHRequipmentstatus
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
        List<HREquipmentStatus> GetListObject(string schema);
        /// <summary>
        /// Trả về danh sách đối tượng Select with Condition
        /// </summary>
        List<HREquipmentStatus> GetListObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// Trả về danh sách đối tượng Select with Condition Limit Record
        /// </summary>
        List<HREquipmentStatus> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        /// <summary>
        /// Trả về đối tượng qua khóa chính
        /// </summary>
        HREquipmentStatus GetObject(string schema, Guid EquipmentStatusID);
        /// <summary>
        /// Trả về 1 đối tượng theo điều kiện với tham số
        /// </summary>
        HREquipmentStatus GetObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// Trả về 1 record theo điều kiện với tham số với lựa chọn cột
        /// </summary>
        HREquipmentStatus GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
        /// <summary>
        /// Insert 1 record 
        /// </summary>
        bool InsertOnSubmit(string schema, HREquipmentStatus _HREquipmentStatus);
        /// <summary>
        /// Insert all record 
        /// </summary>
        void InsertAllSubmit(string schema, List<HREquipmentStatus> _HREquipmentStatuss);
        /// <summary>
        /// Update 1 record thông qua đối tượng
        /// </summary>
        int Update(string schema, HREquipmentStatus _HREquipmentStatus);
        /// <summary>
        /// Update all record 
        /// </summary>
        void UpdateAllSubmit(string schema, List<HREquipmentStatus> _HREquipmentStatuss);
        /// <summary>
        /// Update full record có kèm Condition
        /// </summary>
        int Update(string schema, HREquipmentStatus _HREquipmentStatus, string condition);
        /// <summary>
        /// Delete 1 record thông qua khóa chính 
        /// </summary>
        int DeleteOnSubmit(string schema, Guid EquipmentStatusID);
        /// <summary>
        /// Delete 1 record thông qua đối tượng
        /// </summary>
        int DeleteOnSubmit(string schema, HREquipmentStatus _HREquipmentStatus);
        /// <summary>
        /// Delete 1 record bằng CodisesTion
        /// </summary>
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        /// <summary>
        /// Delete all record trong danh sách
        /// </summary>
        void DeleteAllSubmit(string schema, List<HREquipmentStatus> _HREquipmentStatuss);
    }
}
