/*
 * Reads the view_SysUsbToken view under a schema the caller chooses and returns the rows either as
 * a raw DataTable or as ElleDor.view_SysUsbToken objects. Every method builds a SELECT string from
 * the schema, the view name and an optional tail supplied by the caller, such as a WHERE or ORDER
 * BY clause, and runs it with the parameter array through the injected IDataContext. The list and
 * single-object methods copy thirteen named columns by hand. The Limit variants select a column
 * list the caller chooses and convert through the ToList and ToObject extensions. The class holds
 * no state except the data context, so its methods can be called in any order.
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
    /// <summary>
    /// Implements IVIewsysusbtoken. Each catch block rethrows with a bare throw, so an exception
    /// from the data context or from a column conversion reaches the caller with its original stack
    /// trace.
    /// </summary>
    public class MVIewsysusbtoken : IVIewsysusbtoken
    {
        /// <summary>
        /// Assigned once in the constructor and shared by every query. It is not checked for null,
        /// so a null context fails only at the first query, with a NullReferenceException.
        /// </summary>
        private IDataContext _dataContext;
        public MVIewsysusbtoken(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }
        #region Query Data from View

        /// <summary>
        /// Returns every row and column of the view unfiltered, exactly as the data context
        /// produced it.
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            try
            {
                return _dataContext.GetData("SELECT * FROM " + schema + ".[view_SysUsbToken]");
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// The condition is appended after the view name with one space and no alias, so it must
        /// name columns bare: "WHERE Inactive = 0" gives "SELECT * FROM dbo.[view_SysUsbToken]
        /// WHERE Inactive = 0", while "A.Inactive" would fail in SQL.
        /// </summary>
        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                return _dataContext.GetData("SELECT * FROM " + schema + ".[view_SysUsbToken] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Loads the whole view and maps each row to a new object. An empty view gives an empty
        /// list, never null.
        /// </summary>
        public List<ElleDor.view_SysUsbToken> GetListObject(string schema)
        {
            try
            {
                DataTable tbl = _dataContext.GetData("SELECT * FROM " + schema + ".[view_SysUsbToken]");
                List<ElleDor.view_SysUsbToken> lists = new List<ElleDor.view_SysUsbToken>();
                ElleDor.view_SysUsbToken item;
                foreach (DataRow row in tbl.Rows)
                {
                    item = new ElleDor.view_SysUsbToken();
                    // A column is copied only when it holds a value, so a DBNull leaves that
                    // property at its default while the row is still added. UsbId is unboxed
                    // directly to Guid, so the column must hold a uniqueidentifier, and any other
                    // type throws InvalidCastException. Indexing a row by a name that the result
                    // lacks also throws, so the view must expose all thirteen columns.
                    if (row["UsbId"] != null && row["UsbId"] != DBNull.Value) { item.UsbId = (Guid)row["UsbId"]; }
                    if (row["UsbSerial"] != null && row["UsbSerial"] != DBNull.Value) { item.UsbSerial = Convert.ToString(row["UsbSerial"]); }
                    if (row["UserId"] != null && row["UserId"] != DBNull.Value) { item.UserId = Convert.ToString(row["UserId"]); }
                    // Convert.ToDateTime accepts a DateTime or parsable text. Convert.ToBoolean on
                    // the next line accepts a bit or "True"/"False" text. A value that cannot be
                    // converted throws, which aborts the whole list.
                    if (row["ExpiresDate"] != null && row["ExpiresDate"] != DBNull.Value) { item.ExpiresDate = Convert.ToDateTime(row["ExpiresDate"]); }
                    if (row["Inactive"] != null && row["Inactive"] != DBNull.Value) { item.Inactive = Convert.ToBoolean(row["Inactive"]); }
                    if (row["CreateUser"] != null && row["CreateUser"] != DBNull.Value) { item.CreateUser = Convert.ToString(row["CreateUser"]); }
                    if (row["CreateDate"] != null && row["CreateDate"] != DBNull.Value) { item.CreateDate = Convert.ToDateTime(row["CreateDate"]); }
                    if (row["ModifyUser"] != null && row["ModifyUser"] != DBNull.Value) { item.ModifyUser = Convert.ToString(row["ModifyUser"]); }
                    if (row["ModifyDate"] != null && row["ModifyDate"] != DBNull.Value) { item.ModifyDate = Convert.ToDateTime(row["ModifyDate"]); }
                    if (row["CreateFullName"] != null && row["CreateFullName"] != DBNull.Value) { item.CreateFullName = Convert.ToString(row["CreateFullName"]); }
                    if (row["ModifyFullName"] != null && row["ModifyFullName"] != DBNull.Value) { item.ModifyFullName = Convert.ToString(row["ModifyFullName"]); }
                    if (row["UsingFullName"] != null && row["UsingFullName"] != DBNull.Value) { item.UsingFullName = Convert.ToString(row["UsingFullName"]); }
                    if (row["UsingCode"] != null && row["UsingCode"] != DBNull.Value) { item.UsingCode = Convert.ToString(row["UsingCode"]); }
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
        /// Uses the same mapping as the unfiltered overload, but the view is aliased A and only A.*
        /// is selected. The condition may therefore qualify columns as A.Column or join other
        /// tables without adding their columns to the result.
        /// </summary>
        public List<ElleDor.view_SysUsbToken> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                // For example, condition "WHERE A.Inactive = 0" produces "SELECT A.* FROM
                // dbo.[view_SysUsbToken] A WHERE A.Inactive = 0".
                DataTable tbl = _dataContext.GetData("SELECT A.* FROM " + schema + ".[view_SysUsbToken] A " + condition, parameters);
                List<ElleDor.view_SysUsbToken> lists = new List<ElleDor.view_SysUsbToken>();
                ElleDor.view_SysUsbToken item;
                foreach (DataRow row in tbl.Rows)
                {
                    item = new ElleDor.view_SysUsbToken();
                    if (row["UsbId"] != null && row["UsbId"] != DBNull.Value) { item.UsbId = (Guid)row["UsbId"]; }
                    if (row["UsbSerial"] != null && row["UsbSerial"] != DBNull.Value) { item.UsbSerial = Convert.ToString(row["UsbSerial"]); }
                    if (row["UserId"] != null && row["UserId"] != DBNull.Value) { item.UserId = Convert.ToString(row["UserId"]); }
                    if (row["ExpiresDate"] != null && row["ExpiresDate"] != DBNull.Value) { item.ExpiresDate = Convert.ToDateTime(row["ExpiresDate"]); }
                    if (row["Inactive"] != null && row["Inactive"] != DBNull.Value) { item.Inactive = Convert.ToBoolean(row["Inactive"]); }
                    if (row["CreateUser"] != null && row["CreateUser"] != DBNull.Value) { item.CreateUser = Convert.ToString(row["CreateUser"]); }
                    if (row["CreateDate"] != null && row["CreateDate"] != DBNull.Value) { item.CreateDate = Convert.ToDateTime(row["CreateDate"]); }
                    if (row["ModifyUser"] != null && row["ModifyUser"] != DBNull.Value) { item.ModifyUser = Convert.ToString(row["ModifyUser"]); }
                    if (row["ModifyDate"] != null && row["ModifyDate"] != DBNull.Value) { item.ModifyDate = Convert.ToDateTime(row["ModifyDate"]); }
                    if (row["CreateFullName"] != null && row["CreateFullName"] != DBNull.Value) { item.CreateFullName = Convert.ToString(row["CreateFullName"]); }
                    if (row["ModifyFullName"] != null && row["ModifyFullName"] != DBNull.Value) { item.ModifyFullName = Convert.ToString(row["ModifyFullName"]); }
                    if (row["UsingFullName"] != null && row["UsingFullName"] != DBNull.Value) { item.UsingFullName = Convert.ToString(row["UsingFullName"]); }
                    if (row["UsingCode"] != null && row["UsingCode"] != DBNull.Value) { item.UsingCode = Convert.ToString(row["UsingCode"]); }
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
        /// Selects only the columns the caller lists, so the result may lack some of the thirteen
        /// names. Conversion is therefore left to ToList, because the by-name copy used above would
        /// throw on a missing column.
        /// </summary>
        public List<ElleDor.view_SysUsbToken> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable tbl;
                // A take of zero or below returns every matching row and ignores skip: take 0 with
                // skip 20 still returns all rows.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    tbl = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_SysUsbToken] A " + condition, parameters);
                }
                else
                {
                    // With take 10 and skip 20, the same query text goes to GetDataRows with skip
                    // 20 and take 10. Note that GetDataRows takes skip before take, the reverse of
                    // this method's parameter order.
                    tbl = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[view_SysUsbToken] A " + condition, skip, take, parameters);
                }
                return tbl.ToList<ElleDor.view_SysUsbToken>();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Returns null when no row matches. Otherwise only the first row is mapped, so with
        /// several matches the result depends on row order; an ORDER BY in the condition makes that
        /// order fixed.
        /// </summary>
        public ElleDor.view_SysUsbToken GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                DataTable tbl = _dataContext.GetData("SELECT A.* FROM " + schema + ".[view_SysUsbToken] A " + condition, parameters);
                if (tbl.Rows.Count > 0)
                {
                    ElleDor.view_SysUsbToken item = new ElleDor.view_SysUsbToken();
                    foreach (DataRow row in tbl.Rows)
                    {
                        if (row["UsbId"] != null && row["UsbId"] != DBNull.Value) { item.UsbId = (Guid)row["UsbId"]; }
                        if (row["UsbSerial"] != null && row["UsbSerial"] != DBNull.Value) { item.UsbSerial = Convert.ToString(row["UsbSerial"]); }
                        if (row["UserId"] != null && row["UserId"] != DBNull.Value) { item.UserId = Convert.ToString(row["UserId"]); }
                        if (row["ExpiresDate"] != null && row["ExpiresDate"] != DBNull.Value) { item.ExpiresDate = Convert.ToDateTime(row["ExpiresDate"]); }
                        if (row["Inactive"] != null && row["Inactive"] != DBNull.Value) { item.Inactive = Convert.ToBoolean(row["Inactive"]); }
                        if (row["CreateUser"] != null && row["CreateUser"] != DBNull.Value) { item.CreateUser = Convert.ToString(row["CreateUser"]); }
                        if (row["CreateDate"] != null && row["CreateDate"] != DBNull.Value) { item.CreateDate = Convert.ToDateTime(row["CreateDate"]); }
                        if (row["ModifyUser"] != null && row["ModifyUser"] != DBNull.Value) { item.ModifyUser = Convert.ToString(row["ModifyUser"]); }
                        if (row["ModifyDate"] != null && row["ModifyDate"] != DBNull.Value) { item.ModifyDate = Convert.ToDateTime(row["ModifyDate"]); }
                        if (row["CreateFullName"] != null && row["CreateFullName"] != DBNull.Value) { item.CreateFullName = Convert.ToString(row["CreateFullName"]); }
                        if (row["ModifyFullName"] != null && row["ModifyFullName"] != DBNull.Value) { item.ModifyFullName = Convert.ToString(row["ModifyFullName"]); }
                        if (row["UsingFullName"] != null && row["UsingFullName"] != DBNull.Value) { item.UsingFullName = Convert.ToString(row["UsingFullName"]); }
                        if (row["UsingCode"] != null && row["UsingCode"] != DBNull.Value) { item.UsingCode = Convert.ToString(row["UsingCode"]); }
                        // Leaves the loop after one pass, so later rows are never read.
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
        /// Works like GetObject for a column list the caller chooses. It returns null on an empty
        /// result before ToObject is called; otherwise the ToObject extension decides how the
        /// object is filled.
        /// </summary>
        public ElleDor.view_SysUsbToken GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                DataTable tbl = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_SysUsbToken] A " + condition, parameters);
                if (tbl.Rows.Count > 0)
                {
                    return tbl.ToObject<ElleDor.view_SysUsbToken>();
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
