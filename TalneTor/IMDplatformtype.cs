/*
 * Declares the storage contract for MDPlatformType records, which are keyed by an int. Every call
 * names its source through schema. Reads yield a DataTable, a list or one object. Writes come in
 * both single and list forms.
 */
using System.Collections.Generic;
using ElleDor;
using System.Data.SqlClient;
using System.Data;
using Microsoft.Extensions.Configuration;


namespace TalneTor
{
    public interface IMDplatformtype
    {
        #region "GetDataTable"
        /// <summary>
        /// Lấy bảng dữ liệu khi truyền vào 1 schema
        /// </summary>
        /// <param name="schema">Bảng nguồn cần lấy dữ liệu</param>
        /// <returns>Trả về 1 bảng dữ liệu</returns>
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<MDPlatformType> GetListObject(string schema);
        List<MDPlatformType> GetListObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// Adds columns, take and skip for a narrowed, paged read. The explicit public modifier is
        /// already the default for interface members.
        /// </summary>
        public List<MDPlatformType> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);

        MDPlatformType GetObject(string schema, int Id);
        MDPlatformType GetObject(string schema, string condition, params object[] parameters);
        MDPlatformType GetObjectLimit(string schema, string columns, string condition, params object[] parameters);

        bool InsertOnSubmit(string schema, MDPlatformType _MDPlatformType);
        void InsertAllSubmit(string schema, List<MDPlatformType> _MDPlatformTypes);

        int Update(string schema, MDPlatformType _MDPlatformType);
        void UpdateAllSubmit(string schema, List<MDPlatformType> _MDPlatformTypes);
        /// <summary>
        /// This conditional Update carries no parameter array, so its shape differs from the
        /// conditional reads and deletes.
        /// </summary>
        int Update(string schema, MDPlatformType _MDPlatformType, string condition);

        int DeleteOnSubmit(string schema, int Id);
        int DeleteOnSubmit(string schema, MDPlatformType _MDPlatformType);
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        void DeleteAllSubmit(string schema, List<MDPlatformType> _MDPlatformTypes);
        #endregion
    }
}
