/*
 * Reads the view_SysZaloConfig view under a schema the caller chooses and returns rows as a
 * DataTable or as ElleDor.view_SysZaloConfig objects. Each query string joins the schema, the view
 * name and an optional tail from the caller, then runs through the injected IDataContext with the
 * parameter array. The plain list and single-object methods copy Id, ZaloKeySearch, ModuleName,
 * FilterCondition and MessageTemplate by name. The Limit variants select a column list the caller
 * chooses and convert through the ToList and ToObject extensions. Exceptions are rethrown
 * unchanged.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using Newtonsoft.Json;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace TalneTor
{
    public class MVIewsyszaloconfig : IVIewsyszaloconfig
    {
        /// <summary>
        /// The only state in the class, assigned in the constructor and used by every query. It is
        /// not null-checked.
        /// </summary>
        private IDataContext _dataContext;
        public MVIewsyszaloconfig(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }
        #region Query Data from View

        public DataTable GetDataTable(string schema)
        {
            try
            {
                return _dataContext.GetData("SELECT * FROM " + schema + ".[view_SysZaloConfig]");
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// No alias is declared here, unlike in the object overloads, so "WHERE A.Id = 5" fails in
        /// SQL while "WHERE Id = 5" works.
        /// </summary>
        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                return _dataContext.GetData("SELECT * FROM " + schema + ".[view_SysZaloConfig] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Reads the whole view. Zero rows give an empty list.
        /// </summary>
        public List<ElleDor.view_SysZaloConfig> GetListObject(string schema)
        {
            try
            {
                DataTable tbl = _dataContext.GetData("SELECT * FROM " + schema + ".[view_SysZaloConfig]");
                List<ElleDor.view_SysZaloConfig> lists = new List<ElleDor.view_SysZaloConfig>();
                ElleDor.view_SysZaloConfig item;
                foreach (DataRow row in tbl.Rows)
                {
                    item = new ElleDor.view_SysZaloConfig();
                    // Id goes through Convert.ToInt32, so a value outside the Int32 range throws
                    // OverflowException. A DBNull in any of the five columns leaves that property
                    // at its default, and the row is still added.
                    if (row["Id"] != null && row["Id"] != DBNull.Value) { item.Id = Convert.ToInt32(row["Id"]); }
                    if (row["ZaloKeySearch"] != null && row["ZaloKeySearch"] != DBNull.Value) { item.ZaloKeySearch = Convert.ToString(row["ZaloKeySearch"]); }
                    if (row["ModuleName"] != null && row["ModuleName"] != DBNull.Value) { item.ModuleName = Convert.ToString(row["ModuleName"]); }
                    if (row["FilterCondition"] != null && row["FilterCondition"] != DBNull.Value) { item.FilterCondition = Convert.ToString(row["FilterCondition"]); }
                    if (row["MessageTemplate"] != null && row["MessageTemplate"] != DBNull.Value) { item.MessageTemplate = Convert.ToString(row["MessageTemplate"]); }
                    lists.Add(item);
                }
                return lists;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// The view is aliased A and only A.* is selected, so the condition may join other tables
        /// without adding their columns. No match gives an empty list.
        /// </summary>
        public List<ElleDor.view_SysZaloConfig> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                DataTable tbl = _dataContext.GetData("SELECT A.* FROM " + schema + ".[view_SysZaloConfig] A " + condition, parameters);
                List<ElleDor.view_SysZaloConfig> lists = new List<ElleDor.view_SysZaloConfig>();
                ElleDor.view_SysZaloConfig item;
                foreach (DataRow row in tbl.Rows)
                {
                    item = new ElleDor.view_SysZaloConfig();
                    if (row["Id"] != null && row["Id"] != DBNull.Value) { item.Id = Convert.ToInt32(row["Id"]); }
                    if (row["ZaloKeySearch"] != null && row["ZaloKeySearch"] != DBNull.Value) { item.ZaloKeySearch = Convert.ToString(row["ZaloKeySearch"]); }
                    if (row["ModuleName"] != null && row["ModuleName"] != DBNull.Value) { item.ModuleName = Convert.ToString(row["ModuleName"]); }
                    if (row["FilterCondition"] != null && row["FilterCondition"] != DBNull.Value) { item.FilterCondition = Convert.ToString(row["FilterCondition"]); }
                    if (row["MessageTemplate"] != null && row["MessageTemplate"] != DBNull.Value) { item.MessageTemplate = Convert.ToString(row["MessageTemplate"]); }
                    lists.Add(item);
                }
                return lists;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// For the paged variant, a take of zero or below returns every matching row whatever skip
        /// is. A positive take sends the query to GetDataRows: take 5 with skip 10 passes skip 10
        /// and take 5.
        /// </summary>
        public List<ElleDor.view_SysZaloConfig> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable tbl;
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    tbl = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_SysZaloConfig] A " + condition, parameters);
                }
                else
                {
                    tbl = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[view_SysZaloConfig] A " + condition, skip, take, parameters);
                }
                // The caller's column list may omit any of the five mapped names, so conversion
                // goes through ToList rather than the by-name copy, which throws on a missing
                // column.
                return tbl.ToList<ElleDor.view_SysZaloConfig>();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Returns null when nothing matches. Otherwise only the first row the condition yields is
        /// copied.
        /// </summary>
        public ElleDor.view_SysZaloConfig GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                DataTable tbl = _dataContext.GetData("SELECT A.* FROM " + schema + ".[view_SysZaloConfig] A " + condition, parameters);
                if (tbl.Rows.Count > 0)
                {
                    ElleDor.view_SysZaloConfig item = new ElleDor.view_SysZaloConfig();
                    foreach (DataRow row in tbl.Rows)
                    {
                        if (row["Id"] != null && row["Id"] != DBNull.Value) { item.Id = Convert.ToInt32(row["Id"]); }
                        if (row["ZaloKeySearch"] != null && row["ZaloKeySearch"] != DBNull.Value) { item.ZaloKeySearch = Convert.ToString(row["ZaloKeySearch"]); }
                        if (row["ModuleName"] != null && row["ModuleName"] != DBNull.Value) { item.ModuleName = Convert.ToString(row["ModuleName"]); }
                        if (row["FilterCondition"] != null && row["FilterCondition"] != DBNull.Value) { item.FilterCondition = Convert.ToString(row["FilterCondition"]); }
                        if (row["MessageTemplate"] != null && row["MessageTemplate"] != DBNull.Value) { item.MessageTemplate = Convert.ToString(row["MessageTemplate"]); }
                        // Stops after the first row, so any further matches are not read.
                        break;
                    }
                    return item;
                }
                else
                {
                    return null;
                }
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Returns null on an empty result. For a non-empty result, the ToObject extension builds
        /// the object from the columns the caller chose.
        /// </summary>
        public ElleDor.view_SysZaloConfig GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                DataTable tbl = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_SysZaloConfig] A " + condition, parameters);
                if (tbl.Rows.Count > 0)
                {
                    return tbl.ToObject<ElleDor.view_SysZaloConfig>();
                }
                else
                {
                    return null;
                }
            }
            catch
            {
                throw;
            }
        }
        #endregion
    }
}
