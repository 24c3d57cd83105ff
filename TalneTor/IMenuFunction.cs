/*
 * Declares the storage contract for MenuFunction records, which are keyed by a string Id. Each
 * member receives the source schema. Filtered reads and deletes take a condition string with a
 * params array, and each write has a single and a list form.
 */
using System.Collections.Generic;
using ElleDor;
using System.Data.SqlClient;
using System.Data;
using Microsoft.Extensions.Configuration;


namespace TalneTor
{
    public interface IMEnufunction
    {
        #region "GetDataTable"
        /// <summary>
        /// Lấy bảng dữ liệu khi truyền vào 1 schema
        /// </summary>
        /// <param name="schema">Bảng nguồn cần lấy dữ liệu</param>
        /// <returns>Trả về 1 bảng dữ liệu</returns>
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<MenuFunction> GetListObject(string schema);
        List<MenuFunction> GetListObject(string schema, string condition, params object[] parameters);
        public List<MenuFunction> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);

        /// <summary>
        /// With two string arguments, C# chooses this key overload over the condition overload,
        /// because it prefers a normal-form match to an empty params expansion. A condition with no
        /// values therefore needs an explicit empty array.
        /// </summary>
        MenuFunction GetObject(string schema, string Id);
        MenuFunction GetObject(string schema, string condition, params object[] parameters);
        MenuFunction GetObjectLimit(string schema, string columns, string condition, params object[] parameters);

        bool InsertOnSubmit(string schema, MenuFunction _MenuFunction);
        void InsertAllSubmit(string schema, List<MenuFunction> _MenuFunctions);

        int Update(string schema, MenuFunction _MenuFunction);
        void UpdateAllSubmit(string schema, List<MenuFunction> _MenuFunctions);
        int Update(string schema, MenuFunction _MenuFunction, string condition);

        /// <summary>
        /// The same overload rule as GetObject applies here, so two strings select this key delete
        /// rather than the condition delete.
        /// </summary>
        int DeleteOnSubmit(string schema, string Id);
        int DeleteOnSubmit(string schema, MenuFunction _MenuFunction);
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        void DeleteAllSubmit(string schema, List<MenuFunction> _MenuFunctions);
        #endregion
    }
}
