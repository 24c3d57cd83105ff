/*
 * Reads rows of the view_CRFair view in a caller-chosen schema through an injected IDataContext
 * and returns them as a DataTable, as a list of view_CRFair objects or as one object. Each query
 * method builds its SELECT text by joining the schema, a dot, the bracketed view name and an
 * optional caller-supplied clause. It then hands that text and any parameters to GetData, or to
 * GetDataRows when paging. The hand-written mappings copy nineteen columns by name and leave a
 * property at its default when the column holds DBNull. The Limit variants instead take a
 * caller-chosen select list and map with the ToList and ToObject extensions. Each query method
 * rethrows any exception unchanged.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace TalneTor
{
    public class MVIewcrfair : IVIewcrfair
    {
        /// <summary>
        /// Data access object given at construction, and every query in the class goes through it.
        /// It is never checked for null, so a null context fails at the first query with a
        /// NullReferenceException.
        /// </summary>
        private IDataContext _dataContext;

        public MVIewcrfair(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }

        /// <summary>
        /// Returns every row and column of the view as fetched. With schema "dbo" the text sent is
        /// SELECT * FROM dbo.[view_CRFair].
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            try
            {
                return _dataContext.GetData("SELECT * FROM " + schema + ".[view_CRFair]");
            }
            catch
            {
                // A bare throw rethrows the same exception object with its original stack trace,
                // so callers see the data layer's exception as it was raised.
                throw;
            }
        }

        /// <summary>
        /// The condition is appended verbatim after the view name and one space, so it must begin
        /// with its own keyword such as WHERE or ORDER BY. Here the view has no alias, so unlike
        /// the list and object methods the condition cannot refer to columns as A.Column. The
        /// parameters array is passed straight to GetData.
        /// </summary>
        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                return _dataContext.GetData("SELECT * FROM " + schema + ".[view_CRFair] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Maps each row into a new view_CRFair, so an empty view yields an empty list rather than
        /// null.
        /// </summary>
        public List<view_CRFair> GetListObject(string schema)
        {
            try
            {
                DataTable dt = _dataContext.GetData("SELECT * FROM " + schema + ".[view_CRFair]");
                List<view_CRFair> list = new List<view_CRFair>();
                view_CRFair obj;

                foreach (DataRow dr in dt.Rows)
                {
                    obj = new view_CRFair();
                    // Each line reads a column by name. A column missing from the result makes the
                    // DataRow indexer throw ArgumentException, and a DBNull value leaves the
                    // property at its default. The direct (Guid) cast needs the column to actually
                    // hold a Guid, while the Convert calls accept any convertible source type.
                    if (dr["FairId"] != null && dr["FairId"] != DBNull.Value) { obj.FairId = (Guid)dr["FairId"]; }
                    if (dr["FairCode"] != null && dr["FairCode"] != DBNull.Value) { obj.FairCode = Convert.ToString(dr["FairCode"]); }
                    if (dr["FairName"] != null && dr["FairName"] != DBNull.Value) { obj.FairName = Convert.ToString(dr["FairName"]); }
                    if (dr["Links"] != null && dr["Links"] != DBNull.Value) { obj.Links = Convert.ToString(dr["Links"]); }
                    // Convert.ToInt32 also accepts other numeric or string types, for example a
                    // decimal 7 or the string "7" both give 7.
                    if (dr["FK_CountryId"] != null && dr["FK_CountryId"] != DBNull.Value) { obj.FK_CountryId = Convert.ToInt32(dr["FK_CountryId"]); }
                    if (dr["FK_FairCatalogId"] != null && dr["FK_FairCatalogId"] != DBNull.Value) { obj.FK_FairCatalogId = (Guid)dr["FK_FairCatalogId"]; }
                    if (dr["Notes"] != null && dr["Notes"] != DBNull.Value) { obj.Notes = Convert.ToString(dr["Notes"]); }
                    if (dr["StartDate"] != null && dr["StartDate"] != DBNull.Value) { obj.StartDate = Convert.ToDateTime(dr["StartDate"]); }
                    if (dr["EndDate"] != null && dr["EndDate"] != DBNull.Value) { obj.EndDate = Convert.ToDateTime(dr["EndDate"]); }
                    // Convert.ToBoolean passes a bit column's bool through unchanged and turns any
                    // nonzero number into true.
                    if (dr["Inactive"] != null && dr["Inactive"] != DBNull.Value) { obj.Inactive = Convert.ToBoolean(dr["Inactive"]); }
                    if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value) { obj.CreateUser = Convert.ToString(dr["CreateUser"]); }
                    if (dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value) { obj.CreateDate = Convert.ToDateTime(dr["CreateDate"]); }
                    if (dr["ModifyUser"] != null && dr["ModifyUser"] != DBNull.Value) { obj.ModifyUser = Convert.ToString(dr["ModifyUser"]); }
                    if (dr["ModifyDate"] != null && dr["ModifyDate"] != DBNull.Value) { obj.ModifyDate = Convert.ToDateTime(dr["ModifyDate"]); }
                    if (dr["CreateFullName"] != null && dr["CreateFullName"] != DBNull.Value) { obj.CreateFullName = Convert.ToString(dr["CreateFullName"]); }
                    if (dr["ModifyFullName"] != null && dr["ModifyFullName"] != DBNull.Value) { obj.ModifyFullName = Convert.ToString(dr["ModifyFullName"]); }
                    if (dr["CountryName"] != null && dr["CountryName"] != DBNull.Value) { obj.CountryName = Convert.ToString(dr["CountryName"]); }
                    if (dr["ContinentName"] != null && dr["ContinentName"] != DBNull.Value) { obj.ContinentName = Convert.ToString(dr["ContinentName"]); }
                    if (dr["FairCatalogName"] != null && dr["FairCatalogName"] != DBNull.Value) { obj.FairCatalogName = Convert.ToString(dr["FairCatalogName"]); }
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
        /// Uses the same mapping as the overload above, but the view is aliased A and A.* is
        /// selected. The condition can therefore filter or order on A.Column, as in WHERE
        /// A.Inactive = 0.
        /// </summary>
        public List<view_CRFair> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                DataTable dt = _dataContext.GetData("SELECT A.* FROM " + schema + ".[view_CRFair] A " + condition, parameters);
                List<view_CRFair> list = new List<view_CRFair>();
                view_CRFair obj;

                foreach (DataRow dr in dt.Rows)
                {
                    obj = new view_CRFair();
                    if (dr["FairId"] != null && dr["FairId"] != DBNull.Value) { obj.FairId = (Guid)dr["FairId"]; }
                    if (dr["FairCode"] != null && dr["FairCode"] != DBNull.Value) { obj.FairCode = Convert.ToString(dr["FairCode"]); }
                    if (dr["FairName"] != null && dr["FairName"] != DBNull.Value) { obj.FairName = Convert.ToString(dr["FairName"]); }
                    if (dr["Links"] != null && dr["Links"] != DBNull.Value) { obj.Links = Convert.ToString(dr["Links"]); }
                    if (dr["FK_CountryId"] != null && dr["FK_CountryId"] != DBNull.Value) { obj.FK_CountryId = Convert.ToInt32(dr["FK_CountryId"]); }
                    if (dr["FK_FairCatalogId"] != null && dr["FK_FairCatalogId"] != DBNull.Value) { obj.FK_FairCatalogId = (Guid)dr["FK_FairCatalogId"]; }
                    if (dr["Notes"] != null && dr["Notes"] != DBNull.Value) { obj.Notes = Convert.ToString(dr["Notes"]); }
                    if (dr["StartDate"] != null && dr["StartDate"] != DBNull.Value) { obj.StartDate = Convert.ToDateTime(dr["StartDate"]); }
                    if (dr["EndDate"] != null && dr["EndDate"] != DBNull.Value) { obj.EndDate = Convert.ToDateTime(dr["EndDate"]); }
                    if (dr["Inactive"] != null && dr["Inactive"] != DBNull.Value) { obj.Inactive = Convert.ToBoolean(dr["Inactive"]); }
                    if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value) { obj.CreateUser = Convert.ToString(dr["CreateUser"]); }
                    if (dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value) { obj.CreateDate = Convert.ToDateTime(dr["CreateDate"]); }
                    if (dr["ModifyUser"] != null && dr["ModifyUser"] != DBNull.Value) { obj.ModifyUser = Convert.ToString(dr["ModifyUser"]); }
                    if (dr["ModifyDate"] != null && dr["ModifyDate"] != DBNull.Value) { obj.ModifyDate = Convert.ToDateTime(dr["ModifyDate"]); }
                    if (dr["CreateFullName"] != null && dr["CreateFullName"] != DBNull.Value) { obj.CreateFullName = Convert.ToString(dr["CreateFullName"]); }
                    if (dr["ModifyFullName"] != null && dr["ModifyFullName"] != DBNull.Value) { obj.ModifyFullName = Convert.ToString(dr["ModifyFullName"]); }
                    if (dr["CountryName"] != null && dr["CountryName"] != DBNull.Value) { obj.CountryName = Convert.ToString(dr["CountryName"]); }
                    if (dr["ContinentName"] != null && dr["ContinentName"] != DBNull.Value) { obj.ContinentName = Convert.ToString(dr["ContinentName"]); }
                    if (dr["FairCatalogName"] != null && dr["FairCatalogName"] != DBNull.Value) { obj.FairCatalogName = Convert.ToString(dr["FairCatalogName"]); }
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
        /// Pages through the view with a caller-chosen select list that may refer to alias A.
        /// Mapping is left to the ToList extension rather than the fixed nineteen-column reads
        /// above, which throw whenever a named column is absent.
        /// </summary>
        public List<view_CRFair> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable dt = default(DataTable);
                // Any take of zero or below fetches every matching row and ignores skip, so take 0
                // with skip 5 still returns all rows. Only take decides the branch, because the
                // second test is already covered by the first.
                if (take <= 0 || ((take == 0) && (skip == 0)))
                {
                    dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_CRFair] A " + condition, parameters);
                }
                else
                {
                    // GetDataRows takes skip before take: take 10 with skip 20 becomes
                    // GetDataRows(sql, 20, 10, parameters).
                    dt = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[view_CRFair] A " + condition, skip, take, parameters);
                }

                return dt.ToList<view_CRFair>();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Returns the first matching row as an object, or null when nothing matches. When several
        /// rows match, which one is kept follows whatever ordering the condition sets.
        /// </summary>
        public view_CRFair GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                DataTable dt = _dataContext.GetData("SELECT A.* FROM " + schema + ".[view_CRFair] A " + condition, parameters);
                if (dt.Rows.Count > 0)
                {
                    view_CRFair obj = new view_CRFair();

                    // The loop body runs at most once, because the break after mapping keeps only
                    // the first row.
                    foreach (DataRow dr in dt.Rows)
                    {
                        if (dr["FairId"] != null && dr["FairId"] != DBNull.Value) { obj.FairId = (Guid)dr["FairId"]; }
                        if (dr["FairCode"] != null && dr["FairCode"] != DBNull.Value) { obj.FairCode = Convert.ToString(dr["FairCode"]); }
                        if (dr["FairName"] != null && dr["FairName"] != DBNull.Value) { obj.FairName = Convert.ToString(dr["FairName"]); }
                        if (dr["Links"] != null && dr["Links"] != DBNull.Value) { obj.Links = Convert.ToString(dr["Links"]); }
                        if (dr["FK_CountryId"] != null && dr["FK_CountryId"] != DBNull.Value) { obj.FK_CountryId = Convert.ToInt32(dr["FK_CountryId"]); }
                        if (dr["FK_FairCatalogId"] != null && dr["FK_FairCatalogId"] != DBNull.Value) { obj.FK_FairCatalogId = (Guid)dr["FK_FairCatalogId"]; }
                        if (dr["Notes"] != null && dr["Notes"] != DBNull.Value) { obj.Notes = Convert.ToString(dr["Notes"]); }
                        if (dr["StartDate"] != null && dr["StartDate"] != DBNull.Value) { obj.StartDate = Convert.ToDateTime(dr["StartDate"]); }
                        if (dr["EndDate"] != null && dr["EndDate"] != DBNull.Value) { obj.EndDate = Convert.ToDateTime(dr["EndDate"]); }
                        if (dr["Inactive"] != null && dr["Inactive"] != DBNull.Value) { obj.Inactive = Convert.ToBoolean(dr["Inactive"]); }
                        if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value) { obj.CreateUser = Convert.ToString(dr["CreateUser"]); }
                        if (dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value) { obj.CreateDate = Convert.ToDateTime(dr["CreateDate"]); }
                        if (dr["ModifyUser"] != null && dr["ModifyUser"] != DBNull.Value) { obj.ModifyUser = Convert.ToString(dr["ModifyUser"]); }
                        if (dr["ModifyDate"] != null && dr["ModifyDate"] != DBNull.Value) { obj.ModifyDate = Convert.ToDateTime(dr["ModifyDate"]); }
                        if (dr["CreateFullName"] != null && dr["CreateFullName"] != DBNull.Value) { obj.CreateFullName = Convert.ToString(dr["CreateFullName"]); }
                        if (dr["ModifyFullName"] != null && dr["ModifyFullName"] != DBNull.Value) { obj.ModifyFullName = Convert.ToString(dr["ModifyFullName"]); }
                        if (dr["CountryName"] != null && dr["CountryName"] != DBNull.Value) { obj.CountryName = Convert.ToString(dr["CountryName"]); }
                        if (dr["ContinentName"] != null && dr["ContinentName"] != DBNull.Value) { obj.ContinentName = Convert.ToString(dr["ContinentName"]); }
                        if (dr["FairCatalogName"] != null && dr["FairCatalogName"] != DBNull.Value) { obj.FairCatalogName = Convert.ToString(dr["FairCatalogName"]); }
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
        /// Works like GetListObjectLimit but without paging. The select list is chosen by the
        /// caller and the ToObject extension does the mapping.
        /// </summary>
        public view_CRFair GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                DataTable dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_CRFair] A " + condition, parameters);
                // The row count is checked first so that an empty result returns null before
                // ToObject is ever called.
                if (dt.Rows.Count > 0)
                {
                    return dt.ToObject<view_CRFair>();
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
