/*
 * Defines the storage contract for MenuFunction_Role records, which are addressed by a two-string
 * key of FK_Role and FK_MenuFunction. Each member gets the source schema. Filtered reads and
 * deletes take a condition string with a params array, and writes come in single and list forms.
 */
using System.Collections.Generic;
using ElleDor;
using System.Data.SqlClient;
using System.Data;
using Microsoft.Extensions.Configuration;


namespace TalneTor
{
    public interface IMEnufunctionrole
    {
        #region "GetDataTable"
        /// <summary>
        /// Lấy bảng dữ liệu khi truyền vào 1 schema
        /// </summary>
        /// <param name="schema">Bảng nguồn cần lấy dữ liệu</param>
        /// <returns>Trả về 1 bảng dữ liệu</returns>
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<MenuFunction_Role> GetListObject(string schema);
        List<MenuFunction_Role> GetListObject(string schema, string condition, params object[] parameters);
        public List<MenuFunction_Role> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);

        /// <summary>
        /// The role key comes first and the menu function second. Schema, a condition and one
        /// string value also resolve here, ahead of the condition overload, since C# ranks a
        /// normal-form match above a params expansion.
        /// </summary>
        MenuFunction_Role GetObject(string schema, string FK_Role, string FK_MenuFunction);
        MenuFunction_Role GetObject(string schema, string condition, params object[] parameters);
        MenuFunction_Role GetObjectLimit(string schema, string columns, string condition, params object[] parameters);

        /// <summary>
        /// A single insert returns a bool, while the list form InsertAllSubmit returns nothing.
        /// </summary>
        bool InsertOnSubmit(string schema, MenuFunction_Role _MenuFunction_Role);
        void InsertAllSubmit(string schema, List<MenuFunction_Role> _MenuFunction_Roles);

        int Update(string schema, MenuFunction_Role _MenuFunction_Role);
        void UpdateAllSubmit(string schema, List<MenuFunction_Role> _MenuFunction_Roles);
        /// <summary>
        /// This condition-based update takes no parameter array, unlike the other condition
        /// overloads.
        /// </summary>
        int Update(string schema, MenuFunction_Role _MenuFunction_Role, string condition);

        /// <summary>
        /// Deletes by the same composite key, in the same order and with the same overload rule as
        /// GetObject.
        /// </summary>
        int DeleteOnSubmit(string schema, string FK_Role, string FK_MenuFunction);
        int DeleteOnSubmit(string schema, MenuFunction_Role _MenuFunction_Role);
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        void DeleteAllSubmit(string schema, List<MenuFunction_Role> _MenuFunction_Roles);
        #endregion
    }
}
