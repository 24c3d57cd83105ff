/*
 * Reads rows from the view_IVInventoryItemCategory view in a caller-chosen schema through an
 * injected IDataContext. It returns them as a raw DataTable, a list of
 * view_IVInventoryItemCategory objects, or a single object. Each method builds one SELECT by
 * joining the schema, the bracketed view name and an optional caller-written clause, then passes
 * the parameters unchanged to the data context. The full-row methods copy eleven named columns
 * into the object by hand. The Limit methods let the caller pick the columns and leave the mapping
 * to the ToList and ToObject calls on the DataTable.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;
namespace TalneTor{
    public class MVIewivinventoryitemcategory: IVIewivinventoryitemcategory{
        /// <summary>
        /// Set once by the constructor and never replaced, so every query made by one instance goes
        /// through the same data context.
        /// </summary>
        IDataContext _dataContext;
        public MVIewivinventoryitemcategory(IDataContext dataContext){ 
            _dataContext = dataContext;
        }

        /// <summary>
        /// Returns every row and column of the view with no filter. The empty object array means no
        /// parameters are bound.
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            try{
                // With schema "dbo" the query becomes "SELECT * FROM
                // dbo.[view_IVInventoryItemCategory]"; the schema text is inserted exactly as
                // given.
                return _dataContext.GetData("SELECT * FROM " + schema + ".[view_IVInventoryItemCategory]", new object[] { });
            }
            catch{
                // A bare throw rethrows the original exception with its stack trace intact, so
                // callers see exactly what GetData raised.
                throw;
            }
        }
        /// <summary>
        /// The condition is appended after a space, so it must be a complete clause such as a WHERE
        /// or ORDER BY. No alias is declared in this query, so the condition cannot refer to A as
        /// it can in the methods below.
        /// </summary>
        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try{
                return _dataContext.GetData("SELECT * FROM " + schema + ".[view_IVInventoryItemCategory] " + condition, parameters);
            }
            catch{
                throw;
            }
        }

        /// <summary>
        /// Builds one new object per returned row; an empty view yields an empty list, not null.
        /// </summary>
        public List<view_IVInventoryItemCategory> GetListObject(string schema)
        {
            try{
                DataTable dt = _dataContext.GetData("SELECT * FROM " + schema + ".[view_IVInventoryItemCategory]", new object[] { });
                List<view_IVInventoryItemCategory> objlst_out = new List<view_IVInventoryItemCategory>();
                view_IVInventoryItemCategory obj;
                foreach (DataRow r in dt.Rows)
                {
                    obj = new view_IVInventoryItemCategory();
                    // Each property is set only when its column is not DBNull, so a NULL in the
                    // database leaves the property at its type's default. CategoryId is unboxed
                    // directly, so the column must hold a Guid or the cast throws
                    // InvalidCastException. The Convert calls also accept compatible types.
                    if (r["CategoryId"] != null && r["CategoryId"] != DBNull.Value)
                            obj.CategoryId = (Guid)r["CategoryId"];
                    if (r["CategoryCode"] != null && r["CategoryCode"] != DBNull.Value)
                            obj.CategoryCode = Convert.ToString(r["CategoryCode"]);
                    if (r["CategoryName"] != null && r["CategoryName"] != DBNull.Value)
                            obj.CategoryName = Convert.ToString(r["CategoryName"]);
                    // Convert.ToBoolean turns a numeric bit into true when it is nonzero and
                    // parses strings such as "True" or "False"; other strings throw
                    // FormatException.
                    if (r["Inactive"] != null && r["Inactive"] != DBNull.Value)
                            obj.Inactive = Convert.ToBoolean(r["Inactive"]);
                    if (r["CreateUser"] != null && r["CreateUser"] != DBNull.Value)
                            obj.CreateUser = Convert.ToString(r["CreateUser"]);
                    // Convert.ToDateTime passes a stored DateTime through and parses a string
                    // value, so a text column with an unparseable date throws here.
                    if (r["CreateDate"] != null && r["CreateDate"] != DBNull.Value)
                            obj.CreateDate = Convert.ToDateTime(r["CreateDate"]);
                    if (r["ModifyUser"] != null && r["ModifyUser"] != DBNull.Value)
                            obj.ModifyUser = Convert.ToString(r["ModifyUser"]);
                    if (r["ModifyDate"] != null && r["ModifyDate"] != DBNull.Value)
                            obj.ModifyDate = Convert.ToDateTime(r["ModifyDate"]);
                    if (r["Description"] != null && r["Description"] != DBNull.Value)
                            obj.Description = Convert.ToString(r["Description"]);
                    if (r["CreateFullName"] != null && r["CreateFullName"] != DBNull.Value)
                            obj.CreateFullName = Convert.ToString(r["CreateFullName"]);
                    if (r["ModifyFullName"] != null && r["ModifyFullName"] != DBNull.Value)
                            obj.ModifyFullName = Convert.ToString(r["ModifyFullName"]);

                    // The object is added even if every column was DBNull, so the list always has
                    // as many items as the table has rows.
                    objlst_out.Add(obj);    
                }
                return objlst_out;
            }
            catch{
                throw;
            }
        }
        
        /// <summary>
        /// The view is aliased A and only A.* is selected. The condition may therefore name columns
        /// as A.Column, and any JOIN it contains still returns just the view's own columns for the
        /// mapping below.
        /// </summary>
        public List<view_IVInventoryItemCategory> GetListObject(string schema, string condition, params object[] parameters)
        {
            try{
                DataTable dt = _dataContext.GetData("SELECT A.* FROM " + schema + ".[view_IVInventoryItemCategory] A " + condition, parameters);
                List<view_IVInventoryItemCategory> objlst_out = new List<view_IVInventoryItemCategory>();
                view_IVInventoryItemCategory obj;
                foreach (DataRow r in dt.Rows)
                {
                    obj = new view_IVInventoryItemCategory();
                    if (r["CategoryId"] != null && r["CategoryId"] != DBNull.Value)
                            obj.CategoryId = (Guid)r["CategoryId"];
                    if (r["CategoryCode"] != null && r["CategoryCode"] != DBNull.Value)
                            obj.CategoryCode = Convert.ToString(r["CategoryCode"]);
                    if (r["CategoryName"] != null && r["CategoryName"] != DBNull.Value)
                            obj.CategoryName = Convert.ToString(r["CategoryName"]);
                    if (r["Inactive"] != null && r["Inactive"] != DBNull.Value)
                            obj.Inactive = Convert.ToBoolean(r["Inactive"]);
                    if (r["CreateUser"] != null && r["CreateUser"] != DBNull.Value)
                            obj.CreateUser = Convert.ToString(r["CreateUser"]);
                    if (r["CreateDate"] != null && r["CreateDate"] != DBNull.Value)
                            obj.CreateDate = Convert.ToDateTime(r["CreateDate"]);
                    if (r["ModifyUser"] != null && r["ModifyUser"] != DBNull.Value)
                            obj.ModifyUser = Convert.ToString(r["ModifyUser"]);
                    if (r["ModifyDate"] != null && r["ModifyDate"] != DBNull.Value)
                            obj.ModifyDate = Convert.ToDateTime(r["ModifyDate"]);
                    if (r["Description"] != null && r["Description"] != DBNull.Value)
                            obj.Description = Convert.ToString(r["Description"]);
                    if (r["CreateFullName"] != null && r["CreateFullName"] != DBNull.Value)
                            obj.CreateFullName = Convert.ToString(r["CreateFullName"]);
                    if (r["ModifyFullName"] != null && r["ModifyFullName"] != DBNull.Value)
                            obj.ModifyFullName = Convert.ToString(r["ModifyFullName"]);

                    objlst_out.Add(obj);    
                }
                return objlst_out;
            }
            catch{
                throw;
            }
        }
        
        /// <summary>
        /// columns is inserted verbatim into the SELECT list, for example "A.CategoryId,
        /// A.CategoryName". Only the columns named there reach the resulting objects.
        /// </summary>
        public List<view_IVInventoryItemCategory> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try{
                DataTable dt;
                // When take is zero or negative, skip is ignored and every matching row is
                // fetched. For example, take 0 with skip 40 returns all rows, while take 20 with
                // skip 40 calls GetDataRows with 40 and then 20, in that order.
                if (take <= 0 || (take == 0 && skip == 0))
                    dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_IVInventoryItemCategory] A " + condition, parameters);
                else
                    dt = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[view_IVInventoryItemCategory] A " + condition, skip, take, parameters);
                // The mapping from row to object is done by ToList on the table, not by the
                // per-column code used in GetListObject.
                return dt.ToList<view_IVInventoryItemCategory>();
            }
            catch{
                throw;
            }
        }

        /// <summary>
        /// Returns null when the query finds no row; otherwise returns an object built from the
        /// first row.
        /// </summary>
        public view_IVInventoryItemCategory GetObject(string schema, string condition, params object[] parameters)
        {
            try{
                DataTable dt = _dataContext.GetData("SELECT A.* FROM " + schema + ".[view_IVInventoryItemCategory] A " + condition, parameters);
                view_IVInventoryItemCategory obj;
                if(dt.Rows.Count > 0)
                {
                    obj = new view_IVInventoryItemCategory();
                    // The loop maps the first row and then breaks, so extra rows are ignored.
                    // Which row comes first depends on any ORDER BY in the condition.
                    foreach (DataRow r in dt.Rows)
                    {
                        if (r["CategoryId"] != null && r["CategoryId"] != DBNull.Value)
                            obj.CategoryId = (Guid)r["CategoryId"];
                        if (r["CategoryCode"] != null && r["CategoryCode"] != DBNull.Value)
                            obj.CategoryCode = Convert.ToString(r["CategoryCode"]);
                        if (r["CategoryName"] != null && r["CategoryName"] != DBNull.Value)
                            obj.CategoryName = Convert.ToString(r["CategoryName"]);
                        if (r["Inactive"] != null && r["Inactive"] != DBNull.Value)
                            obj.Inactive = Convert.ToBoolean(r["Inactive"]);
                        if (r["CreateUser"] != null && r["CreateUser"] != DBNull.Value)
                            obj.CreateUser = Convert.ToString(r["CreateUser"]);
                        if (r["CreateDate"] != null && r["CreateDate"] != DBNull.Value)
                            obj.CreateDate = Convert.ToDateTime(r["CreateDate"]);
                        if (r["ModifyUser"] != null && r["ModifyUser"] != DBNull.Value)
                            obj.ModifyUser = Convert.ToString(r["ModifyUser"]);
                        if (r["ModifyDate"] != null && r["ModifyDate"] != DBNull.Value)
                            obj.ModifyDate = Convert.ToDateTime(r["ModifyDate"]);
                        if (r["Description"] != null && r["Description"] != DBNull.Value)
                            obj.Description = Convert.ToString(r["Description"]);
                        if (r["CreateFullName"] != null && r["CreateFullName"] != DBNull.Value)
                            obj.CreateFullName = Convert.ToString(r["CreateFullName"]);
                        if (r["ModifyFullName"] != null && r["ModifyFullName"] != DBNull.Value)
                            obj.ModifyFullName = Convert.ToString(r["ModifyFullName"]);

                        break;
                    }
                    return obj;
                }
                return null;
            }
            catch{
                throw;
            }
        }
        
        /// <summary>
        /// Like GetObject, but only the chosen columns are selected and ToObject builds the result.
        /// It returns null when no row matches.
        /// </summary>
        public view_IVInventoryItemCategory GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try{
                DataTable dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_IVInventoryItemCategory] A " + condition, parameters);
                if(dt.Rows.Count > 0)
                    return dt.ToObject<view_IVInventoryItemCategory>();
                return null;
            }
            catch{
                throw;
            }
        }

    }
}
