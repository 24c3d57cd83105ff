/*
 * Declares the storage contract for MDCommand records, which are keyed by a Guid. Every member
 * takes a schema string that names the source. Reads return a DataTable, a typed list or one
 * object. Writes cover both single records and whole lists.
 */
using System;
using System.Collections.Generic;
using ElleDor;
using System.Data.SqlClient;
using System.Data;
using Microsoft.Extensions.Configuration;


namespace TalneTor
{
    public interface IMDcommand
    {
        #region "GetDataTable"
        /// <summary>
        /// Lấy bảng dữ liệu khi truyền vào 1 schema
        /// </summary>
        /// <param name="schema">Bảng nguồn cần lấy dữ liệu</param>
        /// <returns>Trả về 1 bảng dữ liệu</returns>
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<MDCommand> GetListObject(string schema);
        List<MDCommand> GetListObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// Paged read: columns narrows the fields, and take and skip set the window. The explicit
        /// public modifier gives the same access interface members already have by default.
        /// </summary>
        public List<MDCommand> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);

        MDCommand GetObject(string schema, Guid Id);
        MDCommand GetObject(string schema, string condition, params object[] parameters);
        MDCommand GetObjectLimit(string schema, string columns, string condition, params object[] parameters);

        bool InsertOnSubmit(string schema, MDCommand _MDCommand);
        void InsertAllSubmit(string schema, List<MDCommand> _MDCommands);

        int Update(string schema, MDCommand _MDCommand);
        void UpdateAllSubmit(string schema, List<MDCommand> _MDCommands);
        /// <summary>
        /// Unlike the filtered reads and deletes, this overload takes no parameter array, so the
        /// condition string is its only filter input.
        /// </summary>
        int Update(string schema, MDCommand _MDCommand, string condition);

        int DeleteOnSubmit(string schema, Guid Id);
        int DeleteOnSubmit(string schema, MDCommand _MDCommand);
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        void DeleteAllSubmit(string schema, List<MDCommand> _MDCommands);
        #endregion
    }
}
