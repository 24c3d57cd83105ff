/*
 * Declares the storage contract for MenuFunction_Account records, which have a two-string key made
 * of FK_AccountObject and FK_MenuFunction. Every member receives a schema. Reads return a
 * DataTable, a list or one object, and writes cover one record or a list.
 */
using System.Collections.Generic;
using ElleDor;
using System.Data.SqlClient;
using System.Data;
using Microsoft.Extensions.Configuration;


namespace TalneTor
{
    public interface IMEnufunctionaccount
    {
        #region "GetDataTable"
        /// <summary>
        /// Lấy bảng dữ liệu khi truyền vào 1 schema
        /// </summary>
        /// <param name="schema">Bảng nguồn cần lấy dữ liệu</param>
        /// <returns>Trả về 1 bảng dữ liệu</returns>
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<MenuFunction_Account> GetListObject(string schema);
        List<MenuFunction_Account> GetListObject(string schema, string condition, params object[] parameters);
        public List<MenuFunction_Account> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);

        /// <summary>
        /// Looks up a record by its composite key, account first and then menu function. A call
        /// made of schema, a condition and one string value also binds here, not to the condition
        /// overload, because C# prefers a normal-form match over a params expansion. To filter by
        /// condition, pass the value in an object array.
        /// </summary>
        MenuFunction_Account GetObject(string schema, string FK_AccountObject, string FK_MenuFunction);
        MenuFunction_Account GetObject(string schema, string condition, params object[] parameters);
        MenuFunction_Account GetObjectLimit(string schema, string columns, string condition, params object[] parameters);

        bool InsertOnSubmit(string schema, MenuFunction_Account _MenuFunction_Account);
        void InsertAllSubmit(string schema, List<MenuFunction_Account> _MenuFunction_Accounts);

        int Update(string schema, MenuFunction_Account _MenuFunction_Account);
        void UpdateAllSubmit(string schema, List<MenuFunction_Account> _MenuFunction_Accounts);
        int Update(string schema, MenuFunction_Account _MenuFunction_Account, string condition);

        /// <summary>
        /// Uses the same key order and the same overload rule as GetObject.
        /// </summary>
        int DeleteOnSubmit(string schema, string FK_AccountObject, string FK_MenuFunction);
        int DeleteOnSubmit(string schema, MenuFunction_Account _MenuFunction_Account);
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        void DeleteAllSubmit(string schema, List<MenuFunction_Account> _MenuFunction_Accounts);
        #endregion
    }
}
