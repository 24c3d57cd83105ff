/*
 * Sets out the storage contract for MenuRole records, which are keyed by a string Id. Each member
 * receives the source schema. Filtered reads and deletes pair a condition string with a params
 * array, and writes come in single and list forms.
 */
using System.Collections.Generic;
using ElleDor;
using System.Data.SqlClient;
using System.Data;
using Microsoft.Extensions.Configuration;


namespace TalneTor
{
    public interface IMEnurole
    {
        #region "GetDataTable"
        /// <summary>
        /// Lấy bảng dữ liệu khi truyền vào 1 schema
        /// </summary>
        /// <param name="schema">Bảng nguồn cần lấy dữ liệu</param>
        /// <returns>Trả về 1 bảng dữ liệu</returns>
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<MenuRole> GetListObject(string schema);
        List<MenuRole> GetListObject(string schema, string condition, params object[] parameters);
        public List<MenuRole> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);

        /// <summary>
        /// Given schema and one string, C# picks this key overload over the condition one, because
        /// a normal-form match beats an empty params expansion.
        /// </summary>
        MenuRole GetObject(string schema, string Id);
        MenuRole GetObject(string schema, string condition, params object[] parameters);
        MenuRole GetObjectLimit(string schema, string columns, string condition, params object[] parameters);

        bool InsertOnSubmit(string schema, MenuRole _MenuRole);
        void InsertAllSubmit(string schema, List<MenuRole> _MenuRoles);

        int Update(string schema, MenuRole _MenuRole);
        void UpdateAllSubmit(string schema, List<MenuRole> _MenuRoles);
        /// <summary>
        /// This condition update takes no value array.
        /// </summary>
        int Update(string schema, MenuRole _MenuRole, string condition);

        /// <summary>
        /// The same overload rule sends two-string calls here rather than to the condition delete.
        /// </summary>
        int DeleteOnSubmit(string schema, string Id);
        int DeleteOnSubmit(string schema, MenuRole _MenuRole);
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        void DeleteAllSubmit(string schema, List<MenuRole> _MenuRoles);
        #endregion
    }
}
