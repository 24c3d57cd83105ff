/*
 * Declares the storage contract for MenuRole_AccountObject records, which are addressed by a
 * two-string key made of FK_Role and FK_AccountObject. Every member takes the source schema. Reads
 * return a DataTable, a typed list or one record, and insert, update and delete each have single
 * and list forms.
 */
using System.Collections.Generic;
using ElleDor;
using System.Data.SqlClient;
using System.Data;
using Microsoft.Extensions.Configuration;


namespace TalneTor
{
    public interface IMEnuroleaccountobject
    {
        #region "GetDataTable"
        /// <summary>
        /// Lấy bảng dữ liệu khi truyền vào 1 schema
        /// </summary>
        /// <param name="schema">Bảng nguồn cần lấy dữ liệu</param>
        /// <returns>Trả về 1 bảng dữ liệu</returns>
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<MenuRole_AccountObject> GetListObject(string schema);
        List<MenuRole_AccountObject> GetListObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// A paged list read with a column list, where take and skip are the only paging inputs.
        /// </summary>
        public List<MenuRole_AccountObject> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);

        /// <summary>
        /// The role key comes first and the account object second. Because both are strings, C#
        /// also picks this overload for schema, a condition and one string value, so a condition
        /// read with a single string value needs that value in an object array.
        /// </summary>
        MenuRole_AccountObject GetObject(string schema, string FK_Role, string FK_AccountObject);
        MenuRole_AccountObject GetObject(string schema, string condition, params object[] parameters);
        MenuRole_AccountObject GetObjectLimit(string schema, string columns, string condition, params object[] parameters);

        bool InsertOnSubmit(string schema, MenuRole_AccountObject _MenuRole_AccountObject);
        void InsertAllSubmit(string schema, List<MenuRole_AccountObject> _MenuRole_AccountObjects);

        int Update(string schema, MenuRole_AccountObject _MenuRole_AccountObject);
        void UpdateAllSubmit(string schema, List<MenuRole_AccountObject> _MenuRole_AccountObjects);
        int Update(string schema, MenuRole_AccountObject _MenuRole_AccountObject, string condition);

        /// <summary>
        /// Deletes by the same key pair, in the same order as GetObject and under the same overload
        /// rule.
        /// </summary>
        int DeleteOnSubmit(string schema, string FK_Role, string FK_AccountObject);
        int DeleteOnSubmit(string schema, MenuRole_AccountObject _MenuRole_AccountObject);
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        void DeleteAllSubmit(string schema, List<MenuRole_AccountObject> _MenuRole_AccountObjects);
        #endregion
    }
}
