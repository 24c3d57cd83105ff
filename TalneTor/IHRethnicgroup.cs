using System.Collections.Generic;
using System.Data;
using ElleDor;

namespace TalneTor
{
    /// <summary>
    /// Contract for ethnic group records, whose key EthnicId is a string, not a Guid. Because of
    /// this, GetObject(schema, id) and GetObject(schema, condition) have the same leading types. C#
    /// prefers the non-params overload, so a two-string call always binds to the key lookup, never
    /// the condition form. To reach the condition form, at least one parameter must be supplied.
    /// DeleteOnSubmit(schema, string) behaves the same way, so a bare condition string is treated
    /// as a key. GetListObjectLimit takes take before skip. The bulk methods return void.
    /// </summary>
    public interface IHRethnicgroup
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
        List<HREthnicGroup> GetListObject(string schema);
        /// <summary>
        /// Trả về danh sách đối tượng Select with Condition
        /// </summary>
        List<HREthnicGroup> GetListObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// Trả về danh sách đối tượng Select with Condition Limit Record
        /// </summary>
        List<HREthnicGroup> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        /// <summary>
        /// Trả về đối tượng qua khóa chính
        /// </summary>
        HREthnicGroup GetObject(string schema, string EthnicId);
        /// <summary>
        /// Trả về 1 đối tượng theo điều kiện với tham số
        /// </summary>
        HREthnicGroup GetObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// Trả về 1 record theo điều kiện với tham số với lựa chọn cột
        /// </summary>
        HREthnicGroup GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
        /// <summary>
        /// Insert 1 record 
        /// </summary>
        bool InsertOnSubmit(string schema, HREthnicGroup _HREthnicGroup);
        /// <summary>
        /// Insert all record 
        /// </summary>
        void InsertAllSubmit(string schema, List<HREthnicGroup> _HREthnicGroups);
        /// <summary>
        /// Update 1 record thông qua đối tượng
        /// </summary>
        int Update(string schema, HREthnicGroup _HREthnicGroup);
        /// <summary>
        /// Update all record 
        /// </summary>
        void UpdateAllSubmit(string schema, List<HREthnicGroup> _HREthnicGroups);
        /// <summary>
        /// Update full record có kèm Condition
        /// </summary>
        int Update(string schema, HREthnicGroup _HREthnicGroup, string condition);
        /// <summary>
        /// Delete 1 record thông qua khóa chính 
        /// </summary>
        int DeleteOnSubmit(string schema, string EthnicId);
        /// <summary>
        /// Delete 1 record thông qua đối tượng
        /// </summary>
        int DeleteOnSubmit(string schema, HREthnicGroup _HREthnicGroup);
        /// <summary>
        /// Delete 1 record bằng CodisesTion
        /// </summary>
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        /// <summary>
        /// Delete all record trong danh sách
        /// </summary>
        void DeleteAllSubmit(string schema, List<HREthnicGroup> _HREthnicGroups);
    }
}
