/*
 * Reads rows of the view_CRFairCatalog view in a caller-chosen schema through an injected
 * IDataContext and returns them as a DataTable, a list of view_CRFairCatalog objects or a single
 * object. Each query method concatenates schema, view name and an optional caller clause into
 * SELECT text and passes it with its parameters to GetData, or to GetDataRows when a positive take
 * asks for a page. The hand-written mappings copy ten columns by name and leave a property at its
 * default when the column holds DBNull. The Limit variants delegate mapping to the ToList and
 * ToObject extensions, and every query method rethrows exceptions unchanged.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace TalneTor
{
    public class MVIewcrfaircatalog : IVIewcrfaircatalog
    {
        /// <summary>
        /// The single data access object used by every query. It is stored as given, so a null
        /// context only fails when a query runs.
        /// </summary>
        private IDataContext _dataContext;

        public MVIewcrfaircatalog(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }

        /// <summary>
        /// Returns the whole view with all columns; with schema "dbo" the text is SELECT * FROM
        /// dbo.[view_CRFairCatalog].
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            try
            {
                return _dataContext.GetData("SELECT * FROM " + schema + ".[view_CRFairCatalog]");
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// The condition follows the view name verbatim and must carry its own WHERE or ORDER BY.
        /// No alias is declared here, so A.Column references would fail in this overload only.
        /// </summary>
        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                return _dataContext.GetData("SELECT * FROM " + schema + ".[view_CRFairCatalog] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Builds one view_CRFairCatalog per row, giving an empty list for an empty view.
        /// </summary>
        public List<view_CRFairCatalog> GetListObject(string schema)
        {
            try
            {
                DataTable dt = _dataContext.GetData("SELECT * FROM " + schema + ".[view_CRFairCatalog]");
                List<view_CRFairCatalog> list = new List<view_CRFairCatalog>();
                view_CRFairCatalog obj;

                foreach (DataRow dr in dt.Rows)
                {
                    obj = new view_CRFairCatalog();
                    // Every read is by column name, so a renamed or missing column throws
                    // ArgumentException from the indexer. DBNull leaves the property at its
                    // default, and the Guid cast requires a Guid value in the column.
                    if (dr["FairCatalogId"] != null && dr["FairCatalogId"] != DBNull.Value) { obj.FairCatalogId = (Guid)dr["FairCatalogId"]; }
                    if (dr["FairCatalogCode"] != null && dr["FairCatalogCode"] != DBNull.Value) { obj.FairCatalogCode = Convert.ToString(dr["FairCatalogCode"]); }
                    if (dr["FairCatalogName"] != null && dr["FairCatalogName"] != DBNull.Value) { obj.FairCatalogName = Convert.ToString(dr["FairCatalogName"]); }
                    if (dr["Inactive"] != null && dr["Inactive"] != DBNull.Value) { obj.Inactive = Convert.ToBoolean(dr["Inactive"]); }
                    if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value) { obj.CreateUser = Convert.ToString(dr["CreateUser"]); }
                    if (dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value) { obj.CreateDate = Convert.ToDateTime(dr["CreateDate"]); }
                    if (dr["ModifyUser"] != null && dr["ModifyUser"] != DBNull.Value) { obj.ModifyUser = Convert.ToString(dr["ModifyUser"]); }
                    if (dr["ModifyDate"] != null && dr["ModifyDate"] != DBNull.Value) { obj.ModifyDate = Convert.ToDateTime(dr["ModifyDate"]); }
                    if (dr["CreateFullName"] != null && dr["CreateFullName"] != DBNull.Value) { obj.CreateFullName = Convert.ToString(dr["CreateFullName"]); }
                    if (dr["ModifyFullName"] != null && dr["ModifyFullName"] != DBNull.Value) { obj.ModifyFullName = Convert.ToString(dr["ModifyFullName"]); }
                    list.Add(obj);
                }
                return list;
            }
            catch 
            {
                throw;
            }
        }

        /// <summary>
        /// Same ten-column mapping, but the view is aliased A so the condition may use
        /// A.FairCatalogCode and similar names.
        /// </summary>
        public List<view_CRFairCatalog> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                DataTable dt = _dataContext.GetData("SELECT A.* FROM " + schema + ".[view_CRFairCatalog] A " + condition, parameters);
                List<view_CRFairCatalog> list = new List<view_CRFairCatalog>();
                view_CRFairCatalog obj;

                foreach (DataRow dr in dt.Rows)
                {
                    obj = new view_CRFairCatalog();
                    if (dr["FairCatalogId"] != null && dr["FairCatalogId"] != DBNull.Value) { obj.FairCatalogId = (Guid)dr["FairCatalogId"]; }
                    if (dr["FairCatalogCode"] != null && dr["FairCatalogCode"] != DBNull.Value) { obj.FairCatalogCode = Convert.ToString(dr["FairCatalogCode"]); }
                    if (dr["FairCatalogName"] != null && dr["FairCatalogName"] != DBNull.Value) { obj.FairCatalogName = Convert.ToString(dr["FairCatalogName"]); }
                    if (dr["Inactive"] != null && dr["Inactive"] != DBNull.Value) { obj.Inactive = Convert.ToBoolean(dr["Inactive"]); }
                    if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value) { obj.CreateUser = Convert.ToString(dr["CreateUser"]); }
                    if (dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value) { obj.CreateDate = Convert.ToDateTime(dr["CreateDate"]); }
                    if (dr["ModifyUser"] != null && dr["ModifyUser"] != DBNull.Value) { obj.ModifyUser = Convert.ToString(dr["ModifyUser"]); }
                    if (dr["ModifyDate"] != null && dr["ModifyDate"] != DBNull.Value) { obj.ModifyDate = Convert.ToDateTime(dr["ModifyDate"]); }
                    if (dr["CreateFullName"] != null && dr["CreateFullName"] != DBNull.Value) { obj.CreateFullName = Convert.ToString(dr["CreateFullName"]); }
                    if (dr["ModifyFullName"] != null && dr["ModifyFullName"] != DBNull.Value) { obj.ModifyFullName = Convert.ToString(dr["ModifyFullName"]); }
                    list.Add(obj);
                }
                return list;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// When take is zero or negative, the whole filtered result is fetched and skip has no
        /// effect. Otherwise GetDataRows receives skip then take, so take 25 with skip 50 sends 50
        /// and 25.
        /// </summary>
        public List<view_CRFairCatalog> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable dt = default(DataTable);
                if (take <= 0 || ((take == 0) && (skip == 0)))
                {
                    dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_CRFairCatalog] A " + condition, parameters);
                }
                else
                {
                    // The argument order is skip then take, the reverse of this method's own
                    // parameter order.
                    dt = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[view_CRFairCatalog] A " + condition, skip, take, parameters);
                }

                return dt.ToList<view_CRFairCatalog>();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Gives back only the first row's values, or null for no match. Which row is first depends
        /// on any ORDER BY in the condition.
        /// </summary>
        public view_CRFairCatalog GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                DataTable dt = _dataContext.GetData("SELECT A.* FROM " + schema + ".[view_CRFairCatalog] A " + condition, parameters);
                if (dt.Rows.Count > 0)
                {
                    view_CRFairCatalog obj = new view_CRFairCatalog();

                    foreach (DataRow dr in dt.Rows)
                    {
                        if (dr["FairCatalogId"] != null && dr["FairCatalogId"] != DBNull.Value) { obj.FairCatalogId = (Guid)dr["FairCatalogId"]; }
                        if (dr["FairCatalogCode"] != null && dr["FairCatalogCode"] != DBNull.Value) { obj.FairCatalogCode = Convert.ToString(dr["FairCatalogCode"]); }
                        if (dr["FairCatalogName"] != null && dr["FairCatalogName"] != DBNull.Value) { obj.FairCatalogName = Convert.ToString(dr["FairCatalogName"]); }
                        if (dr["Inactive"] != null && dr["Inactive"] != DBNull.Value) { obj.Inactive = Convert.ToBoolean(dr["Inactive"]); }
                        if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value) { obj.CreateUser = Convert.ToString(dr["CreateUser"]); }
                        if (dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value) { obj.CreateDate = Convert.ToDateTime(dr["CreateDate"]); }
                        if (dr["ModifyUser"] != null && dr["ModifyUser"] != DBNull.Value) { obj.ModifyUser = Convert.ToString(dr["ModifyUser"]); }
                        if (dr["ModifyDate"] != null && dr["ModifyDate"] != DBNull.Value) { obj.ModifyDate = Convert.ToDateTime(dr["ModifyDate"]); }
                        if (dr["CreateFullName"] != null && dr["CreateFullName"] != DBNull.Value) { obj.CreateFullName = Convert.ToString(dr["CreateFullName"]); }
                        if (dr["ModifyFullName"] != null && dr["ModifyFullName"] != DBNull.Value) { obj.ModifyFullName = Convert.ToString(dr["ModifyFullName"]); }
                        // Stops after one row, so extra matches are read from the database but
                        // never mapped.
                        break;
                    }
                    return obj;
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
        /// Lets the caller pick the select list for a single object. A result with no rows returns
        /// null before ToObject runs.
        /// </summary>
        public view_CRFairCatalog GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                DataTable dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_CRFairCatalog] A " + condition, parameters);
                if (dt.Rows.Count > 0)
                {
                    return dt.ToObject<view_CRFairCatalog>();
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
    }
}
