/*
 * Reads rows from the view view_WKWikiType under a caller-given schema and returns them either as
 * a raw DataTable or as view_WKWikiType objects. Every method builds a SELECT string from the
 * schema, an optional column list and a condition tail written by the caller. It then hands that
 * string, with any positional parameters, to the injected IDataContext. Four methods copy columns
 * onto properties by hand and skip null and DBNull values, while the two Limit methods pass the
 * row-to-object step to MapperExtensionClass. Apart from the data context given at construction,
 * nothing is kept between calls.
 */
using System;
using System.Data;
using System.Collections.Generic;
using ElleDor;

namespace TalneTor {
    public class MVIewwkwikitype : IVIewwkwikitype {
        /// <summary>
        /// Set once by the constructor and used by every query; nothing checks it for null, so a
        /// null context only fails when a query runs.
        /// </summary>
        private IDataContext _dataContext;

        public MVIewwkwikitype(IDataContext dataContext) {
            this._dataContext = dataContext;
        }

        /// <summary>
        /// Returns every row of the view as loaded by the data context; with schema "dbo" the query
        /// text is "SELECT * FROM dbo.[view_WKWikiType]".
        /// </summary>
        public DataTable GetDataTable(String schema) {
            try {
                string sql = "SELECT * FROM " + schema + ".[view_WKWikiType]";
                return this._dataContext.GetData(sql);
            }
            catch {
                // The bare throw rethrows the caught exception unchanged with its original stack
                // trace, so callers see the data context's exception as it was raised.
                throw;
            }
        }

        public DataTable GetDataTable(String schema, string condition, params object[] parameters) {
            try {
                // The condition is appended after a single space, so it must begin with a clause
                // keyword such as WHERE or ORDER BY; the view has no alias in this overload, so
                // unlike the other condition overloads it cannot refer to columns as A.Column.
                string sql = "SELECT * FROM " + schema + ".[view_WKWikiType] " + condition;
                return this._dataContext.GetData(sql, parameters);
            }
            catch {
                throw;
            }
        }

        public List<view_WKWikiType> GetListObject(String schema) {
            try {
                string sql = "SELECT * FROM " + schema + ".[view_WKWikiType]";
                DataTable table = this._dataContext.GetData(sql);
                List<view_WKWikiType> ret = new List<view_WKWikiType>();
                // One object is built per row, in table order; an empty result gives an empty
                // list, not null.
                foreach (DataRow row in table.Rows) {
                    view_WKWikiType v_wikitype = new view_WKWikiType();
                    // Each column is read by name, so the result must contain all eleven mapped
                    // columns, which is why these queries select every column; a missing column
                    // makes the DataRow indexer throw. A null or DBNull value leaves the property
                    // as the new object holds it.
                    if ((row["WikiTypeId"] != null) && (row["WikiTypeId"] != System.DBNull.Value)) { v_wikitype.WikiTypeId = (Guid)row["WikiTypeId"]; }
                    if ((row["TypeName"] != null) && (row["TypeName"] != System.DBNull.Value)) { v_wikitype.TypeName = Convert.ToString(row["TypeName"]); }
                    if ((row["Description"] != null) && (row["Description"] != System.DBNull.Value)) { v_wikitype.Description = Convert.ToString(row["Description"]); }
                    // Guid columns are cast directly, so a value stored as another type throws
                    // InvalidCastException, whereas the Convert calls on the other columns coerce
                    // compatible types.
                    if ((row["FK_WikiTypeParent"] != null) && (row["FK_WikiTypeParent"] != System.DBNull.Value)) { v_wikitype.FK_WikiTypeParent = (Guid)row["FK_WikiTypeParent"]; }
                    if ((row["CreateUser"] != null) && (row["CreateUser"] != System.DBNull.Value)) { v_wikitype.CreateUser = Convert.ToString(row["CreateUser"]); }
                    if ((row["CreateDate"] != null) && (row["CreateDate"] != System.DBNull.Value)) { v_wikitype.CreateDate = Convert.ToDateTime(row["CreateDate"]); }
                    if ((row["ModifyUser"] != null) && (row["ModifyUser"] != System.DBNull.Value)) { v_wikitype.ModifyUser = Convert.ToString(row["ModifyUser"]); }
                    if ((row["ModifyDate"] != null) && (row["ModifyDate"] != System.DBNull.Value)) { v_wikitype.ModifyDate = Convert.ToDateTime(row["ModifyDate"]); }
                    // Convert.ToBoolean also accepts numeric values, so a stored 0 maps to false
                    // and any nonzero number to true.
                    if ((row["Inactive"] != null) && (row["Inactive"] != System.DBNull.Value)) { v_wikitype.Inactive = Convert.ToBoolean(row["Inactive"]); }
                    if ((row["CreateFullName"] != null) && (row["CreateFullName"] != System.DBNull.Value)) { v_wikitype.CreateFullName = Convert.ToString(row["CreateFullName"]); }
                    if ((row["ModifyFullName"] != null) && (row["ModifyFullName"] != System.DBNull.Value)) { v_wikitype.ModifyFullName = Convert.ToString(row["ModifyFullName"]); }
                    ret.Add(v_wikitype);
                }
                return ret;
            }
            catch {
                throw;
            }
        }

        public List<view_WKWikiType> GetListObject(String schema, string condition, params object[] parameters) {
            try {
                // Selects A.* so the condition can filter against the alias, for example "WHERE
                // A.Inactive = 0"; the row mapping below is the same as in the overload without a
                // condition.
                string sql = "SELECT A.* FROM " + schema + ".[view_WKWikiType] A " + condition;
                DataTable table = this._dataContext.GetData(sql, parameters);
                List<view_WKWikiType> ret = new List<view_WKWikiType>();
                foreach (DataRow row in table.Rows) {
                    view_WKWikiType v_wikitype = new view_WKWikiType();
                    if ((row["WikiTypeId"] != null) && (row["WikiTypeId"] != System.DBNull.Value)) { v_wikitype.WikiTypeId = (Guid)row["WikiTypeId"]; }
                    if ((row["TypeName"] != null) && (row["TypeName"] != System.DBNull.Value)) { v_wikitype.TypeName = Convert.ToString(row["TypeName"]); }
                    if ((row["Description"] != null) && (row["Description"] != System.DBNull.Value)) { v_wikitype.Description = Convert.ToString(row["Description"]); }
                    if ((row["FK_WikiTypeParent"] != null) && (row["FK_WikiTypeParent"] != System.DBNull.Value)) { v_wikitype.FK_WikiTypeParent = (Guid)row["FK_WikiTypeParent"]; }
                    if ((row["CreateUser"] != null) && (row["CreateUser"] != System.DBNull.Value)) { v_wikitype.CreateUser = Convert.ToString(row["CreateUser"]); }
                    if ((row["CreateDate"] != null) && (row["CreateDate"] != System.DBNull.Value)) { v_wikitype.CreateDate = Convert.ToDateTime(row["CreateDate"]); }
                    if ((row["ModifyUser"] != null) && (row["ModifyUser"] != System.DBNull.Value)) { v_wikitype.ModifyUser = Convert.ToString(row["ModifyUser"]); }
                    if ((row["ModifyDate"] != null) && (row["ModifyDate"] != System.DBNull.Value)) { v_wikitype.ModifyDate = Convert.ToDateTime(row["ModifyDate"]); }
                    if ((row["Inactive"] != null) && (row["Inactive"] != System.DBNull.Value)) { v_wikitype.Inactive = Convert.ToBoolean(row["Inactive"]); }
                    if ((row["CreateFullName"] != null) && (row["CreateFullName"] != System.DBNull.Value)) { v_wikitype.CreateFullName = Convert.ToString(row["CreateFullName"]); }
                    if ((row["ModifyFullName"] != null) && (row["ModifyFullName"] != System.DBNull.Value)) { v_wikitype.ModifyFullName = Convert.ToString(row["ModifyFullName"]); }
                    ret.Add(v_wikitype);
                }
                return ret;
            }
            catch {
                throw;
            }
        }

        public List<view_WKWikiType> GetListObjectLimit(String schema, string columns, string condition, int take, int skip, params object[] parameters) {
            try {
                string sql;
                DataTable table;
                // When take is zero or negative the whole result is read and skip is ignored, so
                // take 0 with skip 20 still returns every matching row.
                if ((take <= 0) || ((take == 0) && (skip == 0))) {
                    sql = "SELECT " + columns + " FROM " + schema + ".[view_WKWikiType] A " + condition;
                    table = this._dataContext.GetData(sql, parameters);
                }
                else {
                    sql = "SELECT " + columns + " FROM " + schema + ".[view_WKWikiType] A " + condition;
                    // Otherwise skip and take are handed to GetDataRows together with the same
                    // query text and parameters.
                    table = this._dataContext.GetDataRows(sql, skip, take, parameters);
                }
                // columns is free text placed directly after SELECT, for example "A.WikiTypeId,
                // A.TypeName"; mapping the narrower result onto objects is left to
                // MapperExtensionClass.ToList rather than done column by column here.
                return MapperExtensionClass.ToList<view_WKWikiType>(table);
            }
            catch {
                throw;
            }
        }

        /// <summary>
        /// Returns the values of the first returned row, or null when nothing matches; the
        /// condition should carry any ORDER BY needed to decide which row comes first.
        /// </summary>
        public view_WKWikiType GetObject(String schema, string condition, params object[] parameters) {
            try {
                string sql = "SELECT A.* FROM " + schema + ".[view_WKWikiType] A " + condition;
                DataTable table = this._dataContext.GetData(sql, parameters);
                if (table.Rows.Count > 0) {
                    view_WKWikiType v_wikitype = new view_WKWikiType();
                    // The break makes this loop run for the first row only, so extra matching rows
                    // are fetched from the database but ignored.
                    foreach (DataRow row in table.Rows) {
                        if ((row["WikiTypeId"] != null) && (row["WikiTypeId"] != System.DBNull.Value)) { v_wikitype.WikiTypeId = (Guid)row["WikiTypeId"]; }
                        if ((row["TypeName"] != null) && (row["TypeName"] != System.DBNull.Value)) { v_wikitype.TypeName = Convert.ToString(row["TypeName"]); }
                        if ((row["Description"] != null) && (row["Description"] != System.DBNull.Value)) { v_wikitype.Description = Convert.ToString(row["Description"]); }
                        if ((row["FK_WikiTypeParent"] != null) && (row["FK_WikiTypeParent"] != System.DBNull.Value)) { v_wikitype.FK_WikiTypeParent = (Guid)row["FK_WikiTypeParent"]; }
                        if ((row["CreateUser"] != null) && (row["CreateUser"] != System.DBNull.Value)) { v_wikitype.CreateUser = Convert.ToString(row["CreateUser"]); }
                        if ((row["CreateDate"] != null) && (row["CreateDate"] != System.DBNull.Value)) { v_wikitype.CreateDate = Convert.ToDateTime(row["CreateDate"]); }
                        if ((row["ModifyUser"] != null) && (row["ModifyUser"] != System.DBNull.Value)) { v_wikitype.ModifyUser = Convert.ToString(row["ModifyUser"]); }
                        if ((row["ModifyDate"] != null) && (row["ModifyDate"] != System.DBNull.Value)) { v_wikitype.ModifyDate = Convert.ToDateTime(row["ModifyDate"]); }
                        if ((row["Inactive"] != null) && (row["Inactive"] != System.DBNull.Value)) { v_wikitype.Inactive = Convert.ToBoolean(row["Inactive"]); }
                        if ((row["CreateFullName"] != null) && (row["CreateFullName"] != System.DBNull.Value)) { v_wikitype.CreateFullName = Convert.ToString(row["CreateFullName"]); }
                        if ((row["ModifyFullName"] != null) && (row["ModifyFullName"] != System.DBNull.Value)) { v_wikitype.ModifyFullName = Convert.ToString(row["ModifyFullName"]); }
                        break;
                    }
                    return v_wikitype;
                }
                // Null rather than an empty object signals that no row matched, so callers must
                // check the result before use.
                return null;
            }
            catch {
                throw;
            }
        }

        public view_WKWikiType GetObjectLimit(String schema, string columns, string condition, params object[] parameters) {
            try {
                // Like GetObject but with a caller-chosen column list, so the same rule applies
                // that the condition must begin with a clause keyword and may refer to alias A.
                string sql = "SELECT " + columns + " FROM " + schema + ".[view_WKWikiType] A " + condition;
                DataTable table = this._dataContext.GetData(sql, parameters);
                if (table.Rows.Count > 0) {
                    // The whole table is passed to MapperExtensionClass.ToObject, and which row it
                    // maps is decided there; an empty table never reaches it and yields null
                    // instead.
                    return MapperExtensionClass.ToObject<view_WKWikiType>(table);
                }
                return null;
            }
            catch {
                throw;
            }
        }
    }
}
