/*
 * Reads rows of the view_OFFileModeAccess view in a caller-chosen schema through the injected
 * IDataContext. Results come back either as raw DataTables or as ElleDor.view_OFFileModeAccess
 * objects. Every method builds a SELECT string by joining the schema, an optional column list and
 * a condition fragment, then calls GetData, or GetDataRows when paging. The only shared state is
 * the data context given to the constructor, so calls do not depend on each other or on their
 * order. Any exception from the data layer reaches the caller unchanged.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    public class MVIewoffilemodeaccess : IVIewoffilemodeaccess
    {
        /// <summary>
        /// Set once by the constructor and read by every query. No method checks it, so a null
        /// context fails with NullReferenceException on the first call.
        /// </summary>
        private IDataContext _dataContext;

        public MVIewoffilemodeaccess(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }

        #region Basic

        public DataTable GetDataTable(string schema)
        {
            try
            {
                // The view name is bracketed, but the schema is inserted verbatim, so it must
                // already be a valid schema name.
                string sql = "SELECT * FROM " + schema + ".[view_OFFileModeAccess]";
                return this._dataContext.GetData(sql);
            }
            catch
            {
                // A bare throw rethrows the original exception with its stack trace intact, so the
                // try/catch does not change what callers see.
                throw;
            }
        }

        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                // The condition is appended after a space with no table alias, so it must name
                // columns unqualified. Its values are passed to GetData as parameters.
                string sql = "SELECT * FROM " + schema + ".[view_OFFileModeAccess] " + condition;
                return this._dataContext.GetData(sql, parameters);
            }
            catch
            {
                throw;
            }
        }

        public List<ElleDor.view_OFFileModeAccess> GetListObject(string schema)
        {
            try
            {
                string sql = "SELECT * FROM " + schema + ".[view_OFFileModeAccess]";
                DataTable dt = this._dataContext.GetData(sql);
                List<ElleDor.view_OFFileModeAccess> list = new List<ElleDor.view_OFFileModeAccess>();
                // Maps each row by hand. The DataRow string indexer throws ArgumentException if
                // AccessId, AccessName, LevelPermission or TextColor is absent from the result, so
                // the view must expose all four.
                foreach (DataRow dr in dt.Rows)
                {
                    ElleDor.view_OFFileModeAccess item = new ElleDor.view_OFFileModeAccess();
                    if (dr["AccessId"] != null && dr["AccessId"] != DBNull.Value) item.AccessId = Convert.ToString(dr["AccessId"]);
                    if (dr["AccessName"] != null && dr["AccessName"] != DBNull.Value) item.AccessName = Convert.ToString(dr["AccessName"]);
                    // A DBNull column is skipped and its property keeps its default.
                    // Convert.ToInt32 throws if LevelPermission holds a value that is not numeric
                    // or does not fit in an int.
                    if (dr["LevelPermission"] != null && dr["LevelPermission"] != DBNull.Value) item.LevelPermission = Convert.ToInt32(dr["LevelPermission"]);
                    if (dr["TextColor"] != null && dr["TextColor"] != DBNull.Value) item.TextColor = Convert.ToString(dr["TextColor"]);
                    list.Add(item);
                }
                return list;
            }
            catch
            {
                throw;
            }
        }

        public List<ElleDor.view_OFFileModeAccess> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                // Aliases the view as A, so the condition may qualify columns, for example a WHERE
                // clause on A.AccessId.
                string sql = "SELECT A.* FROM " + schema + ".[view_OFFileModeAccess] A " + condition;
                DataTable dt = this._dataContext.GetData(sql, parameters);
                List<ElleDor.view_OFFileModeAccess> list = new List<ElleDor.view_OFFileModeAccess>();
                foreach (DataRow dr in dt.Rows)
                {
                    ElleDor.view_OFFileModeAccess item = new ElleDor.view_OFFileModeAccess();
                    if (dr["AccessId"] != null && dr["AccessId"] != DBNull.Value) item.AccessId = Convert.ToString(dr["AccessId"]);
                    if (dr["AccessName"] != null && dr["AccessName"] != DBNull.Value) item.AccessName = Convert.ToString(dr["AccessName"]);
                    if (dr["LevelPermission"] != null && dr["LevelPermission"] != DBNull.Value) item.LevelPermission = Convert.ToInt32(dr["LevelPermission"]);
                    if (dr["TextColor"] != null && dr["TextColor"] != DBNull.Value) item.TextColor = Convert.ToString(dr["TextColor"]);
                    list.Add(item);
                }
                return list;
            }
            catch
            {
                throw;
            }
        }

        public List<ElleDor.view_OFFileModeAccess> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {

                DataTable dt;
                // A take of zero or below fetches every matching row and ignores skip. For
                // example, take 0 with skip 20 still returns the full result. Only a positive take
                // pages.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    string sql = "SELECT " + columns + " FROM " + schema + ".[view_OFFileModeAccess] A " + condition;
                    dt = this._dataContext.GetData(sql, parameters);
                }
                else
                {
                    string sql = "SELECT " + columns + " FROM " + schema + ".[view_OFFileModeAccess] A " + condition;
                    // Paging is delegated to GetDataRows, which receives skip before take.
                    // Swapping the two arguments changes the page requested.
                    dt = this._dataContext.GetDataRows(sql, skip, take, parameters);
                }
                // This method maps through the ToList extension rather than the hand-written loop,
                // so the caller's column list decides which fields reach the objects.
                return dt.ToList<ElleDor.view_OFFileModeAccess>();
            }
            catch
            {
                throw;
            }
        }

        public ElleDor.view_OFFileModeAccess GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                string sql = "SELECT A.* FROM " + schema + ".[view_OFFileModeAccess] A " + condition;
                DataTable dt = this._dataContext.GetData(sql, parameters);
                // An empty result gives null rather than an empty object, so callers must
                // null-check.
                if (dt.Rows.Count > 0)
                {
                    ElleDor.view_OFFileModeAccess item = new ElleDor.view_OFFileModeAccess();
                    foreach (DataRow dr in dt.Rows)
                    {
                        if (dr["AccessId"] != null && dr["AccessId"] != DBNull.Value) item.AccessId = Convert.ToString(dr["AccessId"]);
                        if (dr["AccessName"] != null && dr["AccessName"] != DBNull.Value) item.AccessName = Convert.ToString(dr["AccessName"]);
                        if (dr["LevelPermission"] != null && dr["LevelPermission"] != DBNull.Value) item.LevelPermission = Convert.ToInt32(dr["LevelPermission"]);
                        if (dr["TextColor"] != null && dr["TextColor"] != DBNull.Value) item.TextColor = Convert.ToString(dr["TextColor"]);
                        // The break stops after the first row. When the condition matches several
                        // rows, only the first one returned is mapped, and which row that is
                        // depends on any ordering in the condition.
                        break;
                    }
                    return item;
                }
                return null;
            }
            catch
            {
                throw;
            }
        }

        public ElleDor.view_OFFileModeAccess GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                string sql = "SELECT " + columns + " FROM " + schema + ".[view_OFFileModeAccess] A " + condition;
                DataTable dt = this._dataContext.GetData(sql, parameters);
                // Follows the same null-on-empty rule as GetObject. A non-empty table is handed
                // whole to the ToObject extension.
                if (dt.Rows.Count > 0)
                {
                    return dt.ToObject<ElleDor.view_OFFileModeAccess>();
                }
                return null;
            }
            catch
            {
                throw;
            }
        }

        #endregion
    }
}
