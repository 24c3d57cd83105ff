/*
 * Sets out the storage contract for MenuRole_Stock records, which, unlike the other menu contracts
 * here, use a single Guid key. Every member takes the source schema. Reads return a DataTable, a
 * list or one object, and writes come in single and list forms.
 */
using System;
using System.Collections.Generic;
using ElleDor;
using System.Data.SqlClient;
using System.Data;
using Microsoft.Extensions.Configuration;


namespace TalneTor
{
    public interface IMEnurolestock
    {
        #region "GetDataTable"
        /// <summary>
        /// Lấy bảng dữ liệu khi truyền vào 1 schema
        /// </summary>
        /// <param name="schema">Bảng nguồn cần lấy dữ liệu</param>
        /// <returns>Trả về 1 bảng dữ liệu</returns>
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<MenuRole_Stock> GetListObject(string schema);
        List<MenuRole_Stock> GetListObject(string schema, string condition, params object[] parameters);
        public List<MenuRole_Stock> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);

        /// <summary>
        /// Looks up a record by Guid, matching the key that DeleteOnSubmit accepts.
        /// </summary>
        MenuRole_Stock GetObject(string schema, Guid Id);
        MenuRole_Stock GetObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// Reads one record restricted to the given columns, without the take and skip of the list
        /// form.
        /// </summary>
        MenuRole_Stock GetObjectLimit(string schema, string columns, string condition, params object[] parameters);

        bool InsertOnSubmit(string schema, MenuRole_Stock _MenuRole_Stock);
        void InsertAllSubmit(string schema, List<MenuRole_Stock> _MenuRole_Stocks);

        int Update(string schema, MenuRole_Stock _MenuRole_Stock);
        /// <summary>
        /// The list update returns nothing, while the single Update returns an int.
        /// </summary>
        void UpdateAllSubmit(string schema, List<MenuRole_Stock> _MenuRole_Stocks);
        int Update(string schema, MenuRole_Stock _MenuRole_Stock, string condition);

        int DeleteOnSubmit(string schema, Guid Id);
        int DeleteOnSubmit(string schema, MenuRole_Stock _MenuRole_Stock);
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        void DeleteAllSubmit(string schema, List<MenuRole_Stock> _MenuRole_Stocks);
        #endregion
    }
}
