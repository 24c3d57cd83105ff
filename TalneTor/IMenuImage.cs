/*
 * Declares the storage contract for MenuImage records, which are keyed by a string Id. Reads take
 * the source schema and return a DataTable, a list or one object. Writes cover both single records
 * and lists.
 */
using System.Collections.Generic;
using ElleDor;
using System.Data.SqlClient;
using System.Data;
using Microsoft.Extensions.Configuration;


namespace TalneTor
{
    public interface IMEnuimage
    {
        #region "GetDataTable"
        /// <summary>
        /// Lấy bảng dữ liệu khi truyền vào 1 schema
        /// </summary>
        /// <param name="schema">Bảng nguồn cần lấy dữ liệu</param>
        /// <returns>Trả về 1 bảng dữ liệu</returns>
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<MenuImage> GetListObject(string schema);
        List<MenuImage> GetListObject(string schema, string condition, params object[] parameters);
        public List<MenuImage> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);

        /// <summary>
        /// Two string arguments resolve to this key lookup rather than to the condition overload
        /// with no values, so a condition without values needs an explicit empty array.
        /// </summary>
        MenuImage GetObject(string schema, string Id);
        MenuImage GetObject(string schema, string condition, params object[] parameters);
        MenuImage GetObjectLimit(string schema, string columns, string condition, params object[] parameters);

        /// <summary>
        /// Returns a bool for a single record, while the list insert returns nothing.
        /// </summary>
        bool InsertOnSubmit(string schema, MenuImage _MenuImage);
        void InsertAllSubmit(string schema, List<MenuImage> _MenuImages);

        int Update(string schema, MenuImage _MenuImage);
        void UpdateAllSubmit(string schema, List<MenuImage> _MenuImages);
        int Update(string schema, MenuImage _MenuImage, string condition);

        /// <summary>
        /// Deletes by key and follows the same overload choice as GetObject.
        /// </summary>
        int DeleteOnSubmit(string schema, string Id);
        int DeleteOnSubmit(string schema, MenuImage _MenuImage);
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        void DeleteAllSubmit(string schema, List<MenuImage> _MenuImages);
        #endregion
    }
}
