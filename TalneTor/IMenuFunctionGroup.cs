/*
 * Defines the storage contract for MenuFunctionGroup records, which are keyed by a string Id.
 * Every member takes the source schema. Reads return a DataTable, a typed list or one object, and
 * insert, update and delete work on one record or a list.
 */
using System.Collections.Generic;
using ElleDor;
using System.Data.SqlClient;
using System.Data;
using Microsoft.Extensions.Configuration;


namespace TalneTor
{
    public interface IMEnufunctiongroup
    {
        #region "GetDataTable"
        /// <summary>
        /// Lấy bảng dữ liệu khi truyền vào 1 schema
        /// </summary>
        /// <param name="schema">Bảng nguồn cần lấy dữ liệu</param>
        /// <returns>Trả về 1 bảng dữ liệu</returns>
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<MenuFunctionGroup> GetListObject(string schema);
        List<MenuFunctionGroup> GetListObject(string schema, string condition, params object[] parameters);
        public List<MenuFunctionGroup> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);

        /// <summary>
        /// A call with just schema and one string binds here, not to the condition overload, since
        /// C# ranks a normal-form match above an empty params expansion.
        /// </summary>
        MenuFunctionGroup GetObject(string schema, string Id);
        MenuFunctionGroup GetObject(string schema, string condition, params object[] parameters);
        MenuFunctionGroup GetObjectLimit(string schema, string columns, string condition, params object[] parameters);

        bool InsertOnSubmit(string schema, MenuFunctionGroup _MenuFunctionGroup);
        void InsertAllSubmit(string schema, List<MenuFunctionGroup> _MenuFunctionGroups);

        int Update(string schema, MenuFunctionGroup _MenuFunctionGroup);
        void UpdateAllSubmit(string schema, List<MenuFunctionGroup> _MenuFunctionGroups);
        int Update(string schema, MenuFunctionGroup _MenuFunctionGroup, string condition);

        /// <summary>
        /// The same binding rule applies here: schema plus one string deletes by key, and an
        /// explicit array is needed to reach the condition form.
        /// </summary>
        int DeleteOnSubmit(string schema, string Id);
        int DeleteOnSubmit(string schema, MenuFunctionGroup _MenuFunctionGroup);
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        void DeleteAllSubmit(string schema, List<MenuFunctionGroup> _MenuFunctionGroups);
        #endregion
    }
}
