/*
 * Reads rows of the view_CRContactCustomer view under a schema the caller names, through the
 * injected IDataContext, and returns them as a raw DataTable, a list of view_CRContactCustomer
 * objects or a single object. Every method builds its SQL the same way: the schema, then the
 * bracketed view name, then any condition text the caller supplies. Any parameters pass unchanged
 * to GetData, or to GetDataRows when a page is asked for. GetListObject and GetObject copy columns
 * into properties by hand and skip DBNull cells, while the Limit methods let caller-chosen columns
 * be turned into objects by the ToList and ToObject extensions.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;
namespace TalneTor
{
    /// <summary>
    /// Each query reads the view afresh on every call, and no results are kept between calls, so
    /// the methods can be called in any order.
    /// </summary>
    public class MVIewcrcontactcustomer : IVIewcrcontactcustomer
    {
        /// <summary>
        /// Set only in the constructor and shared by every query; nothing here checks it, so a null
        /// context surfaces as a NullReferenceException on the first query.
        /// </summary>
        private IDataContext _dataContext;
        public MVIewcrcontactcustomer(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }
        /// <summary>
        /// Returns the whole view as the data context produces it; for schema dbo the text sent is
        /// SELECT * FROM dbo.[view_CRContactCustomer].
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            try
            {
                var sql = "SELECT * FROM " + schema + ".[view_CRContactCustomer]";
                var data = _dataContext.GetData(sql);
                return data;
            }
            catch
            {
                // A bare throw rethrows the same exception with its original stack trace, so the
                // caller sees the data context's or the conversion's exception exactly as raised;
                // the same holds for every catch below.
                throw;
            }
        }

        /// <summary>
        /// The condition is appended after a space, so it must carry its own keyword, for example
        /// WHERE Inactive = 0 ORDER BY ContactName. The view has no alias in this overload, so a
        /// condition written with A. prefixes for the other overloads will not resolve here.
        /// </summary>
        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                var sql = "SELECT * FROM " + schema + ".[view_CRContactCustomer] " + condition;
                var data = _dataContext.GetData(sql, parameters);
                return data;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Loads the full view and builds one object per row, in the order the table holds them; an
        /// empty view yields an empty list, not null.
        /// </summary>
        public List<view_CRContactCustomer> GetListObject(string schema)
        {
            try
            {
                var sql = "SELECT * FROM " + schema + ".[view_CRContactCustomer]";
                var data = _dataContext.GetData(sql);
                var result = new List<view_CRContactCustomer>();
                // The mapping below reads each column by name, and DataRow's indexer throws
                // ArgumentException for a column that is absent, so the result must contain every
                // listed column, which SELECT * supplies.
                foreach (DataRow row in data.Rows)
                {
                    var data1 = new view_CRContactCustomer();
                    // A DBNull cell is skipped, so that property keeps whatever value a new
                    // view_CRContactCustomer starts with rather than being overwritten.
                    if (row["ContactCustomerId"] != null && (row["ContactCustomerId"] != DBNull.Value))
                    {
                        // A direct cast unboxes, so the cell must already hold a Guid; a string
                        // holding a Guid throws InvalidCastException instead of being parsed.
                        data1.ContactCustomerId = (Guid)row["ContactCustomerId"];
                    }
                    if (row["FK_CustomerId"] != null && (row["FK_CustomerId"] != DBNull.Value))
                    {
                        data1.FK_CustomerId = (Guid)row["FK_CustomerId"];
                    }
                    if (row["ContactName"] != null && (row["ContactName"] != DBNull.Value))
                    {
                        data1.ContactName = Convert.ToString(row["ContactName"]);
                    }
                    if (row["ContactPosition"] != null && (row["ContactPosition"] != DBNull.Value))
                    {
                        data1.ContactPosition = Convert.ToString(row["ContactPosition"]);
                    }
                    if (row["ContactEmail"] != null && (row["ContactEmail"] != DBNull.Value))
                    {
                        data1.ContactEmail = Convert.ToString(row["ContactEmail"]);
                    }
                    if (row["ContactPhoneNumber"] != null && (row["ContactPhoneNumber"] != DBNull.Value))
                    {
                        data1.ContactPhoneNumber = Convert.ToString(row["ContactPhoneNumber"]);
                    }
                    if (row["ContactAddress"] != null && (row["ContactAddress"] != DBNull.Value))
                    {
                        data1.ContactAddress = Convert.ToString(row["ContactAddress"]);
                    }
                    if (row["FK_CountryId"] != null && (row["FK_CountryId"] != DBNull.Value))
                    {
                        // Convert.ToInt32 accepts any convertible numeric or string value; a
                        // decimal 3.0 becomes 3, and a value beyond the Int32 range throws
                        // OverflowException.
                        data1.FK_CountryId = Convert.ToInt32(row["FK_CountryId"]);
                    }
                    if (row["CreateUser"] != null && (row["CreateUser"] != DBNull.Value))
                    {
                        data1.CreateUser = Convert.ToString(row["CreateUser"]);
                    }
                    if (row["CreateDate"] != null && (row["CreateDate"] != DBNull.Value))
                    {
                        // Convert.ToDateTime passes a DateTime cell through unchanged and parses a
                        // string cell with the current culture.
                        data1.CreateDate = Convert.ToDateTime(row["CreateDate"]);
                    }
                    if (row["ModifyUser"] != null && (row["ModifyUser"] != DBNull.Value))
                    {
                        data1.ModifyUser = Convert.ToString(row["ModifyUser"]);
                    }
                    if (row["ModifyDate"] != null && (row["ModifyDate"] != DBNull.Value))
                    {
                        data1.ModifyDate = Convert.ToDateTime(row["ModifyDate"]);
                    }
                    if (row["Inactive"] != null && (row["Inactive"] != DBNull.Value))
                    {
                        // Convert.ToBoolean turns a numeric bit such as 1 into true and 0 into
                        // false, and parses the strings True and False.
                        data1.Inactive = Convert.ToBoolean(row["Inactive"]);
                    }
                    if (row["CustomerName"] != null && (row["CustomerName"] != DBNull.Value))
                    {
                        data1.CustomerName = Convert.ToString(row["CustomerName"]);
                    }
                    if (row["FK_CustomerCode"] != null && (row["FK_CustomerCode"] != DBNull.Value))
                    {
                        data1.FK_CustomerCode = Convert.ToString(row["FK_CustomerCode"]);
                    }
                    if (row["CustomerId"] != null && (row["CustomerId"] != DBNull.Value))
                    {
                        // Like the other Guid columns, this one is unboxed directly and must hold
                        // a Guid.
                        data1.CustomerId = (Guid)row["CustomerId"];
                    }
                    if (row["CompanyName"] != null && (row["CompanyName"] != DBNull.Value))
                    {
                        data1.CompanyName = Convert.ToString(row["CompanyName"]);
                    }
                    if (row["CountryName"] != null && (row["CountryName"] != DBNull.Value))
                    {
                        data1.CountryName = Convert.ToString(row["CountryName"]);
                    }
                    // One object is added per row, even if every cell in it was DBNull.
                    result.Add(data1);
                }
                return result;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// The view is aliased A, so the condition may name columns as A.ContactName or join other
        /// tables, and selecting A.* keeps only the view's own columns in the result, which the
        /// by-name mapping below needs.
        /// </summary>
        public List<view_CRContactCustomer> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                var sql = "SELECT A.* FROM " + schema + ".[view_CRContactCustomer] A " + condition;
                var data = _dataContext.GetData(sql, parameters);
                var result = new List<view_CRContactCustomer>();
                foreach (DataRow row in data.Rows)
                {
                    var data1 = new view_CRContactCustomer();
                    // Same by-name copy as the unconditioned overload; a condition matching
                    // nothing returns an empty list.
                    if (row["ContactCustomerId"] != null && (row["ContactCustomerId"] != DBNull.Value))
                    {
                        data1.ContactCustomerId = (Guid)row["ContactCustomerId"];
                    }
                    if (row["FK_CustomerId"] != null && (row["FK_CustomerId"] != DBNull.Value))
                    {
                        data1.FK_CustomerId = (Guid)row["FK_CustomerId"];
                    }
                    if (row["ContactName"] != null && (row["ContactName"] != DBNull.Value))
                    {
                        data1.ContactName = Convert.ToString(row["ContactName"]);
                    }
                    if (row["ContactPosition"] != null && (row["ContactPosition"] != DBNull.Value))
                    {
                        data1.ContactPosition = Convert.ToString(row["ContactPosition"]);
                    }
                    if (row["ContactEmail"] != null && (row["ContactEmail"] != DBNull.Value))
                    {
                        data1.ContactEmail = Convert.ToString(row["ContactEmail"]);
                    }
                    if (row["ContactPhoneNumber"] != null && (row["ContactPhoneNumber"] != DBNull.Value))
                    {
                        data1.ContactPhoneNumber = Convert.ToString(row["ContactPhoneNumber"]);
                    }
                    if (row["ContactAddress"] != null && (row["ContactAddress"] != DBNull.Value))
                    {
                        data1.ContactAddress = Convert.ToString(row["ContactAddress"]);
                    }
                    if (row["FK_CountryId"] != null && (row["FK_CountryId"] != DBNull.Value))
                    {
                        data1.FK_CountryId = Convert.ToInt32(row["FK_CountryId"]);
                    }
                    if (row["CreateUser"] != null && (row["CreateUser"] != DBNull.Value))
                    {
                        data1.CreateUser = Convert.ToString(row["CreateUser"]);
                    }
                    if (row["CreateDate"] != null && (row["CreateDate"] != DBNull.Value))
                    {
                        data1.CreateDate = Convert.ToDateTime(row["CreateDate"]);
                    }
                    if (row["ModifyUser"] != null && (row["ModifyUser"] != DBNull.Value))
                    {
                        data1.ModifyUser = Convert.ToString(row["ModifyUser"]);
                    }
                    if (row["ModifyDate"] != null && (row["ModifyDate"] != DBNull.Value))
                    {
                        data1.ModifyDate = Convert.ToDateTime(row["ModifyDate"]);
                    }
                    if (row["Inactive"] != null && (row["Inactive"] != DBNull.Value))
                    {
                        data1.Inactive = Convert.ToBoolean(row["Inactive"]);
                    }
                    if (row["CustomerName"] != null && (row["CustomerName"] != DBNull.Value))
                    {
                        data1.CustomerName = Convert.ToString(row["CustomerName"]);
                    }
                    if (row["FK_CustomerCode"] != null && (row["FK_CustomerCode"] != DBNull.Value))
                    {
                        data1.FK_CustomerCode = Convert.ToString(row["FK_CustomerCode"]);
                    }
                    if (row["CustomerId"] != null && (row["CustomerId"] != DBNull.Value))
                    {
                        data1.CustomerId = (Guid)row["CustomerId"];
                    }
                    if (row["CompanyName"] != null && (row["CompanyName"] != DBNull.Value))
                    {
                        data1.CompanyName = Convert.ToString(row["CompanyName"]);
                    }
                    if (row["CountryName"] != null && (row["CountryName"] != DBNull.Value))
                    {
                        data1.CountryName = Convert.ToString(row["CountryName"]);
                    }
                    result.Add(data1);
                }
                return result;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Here the caller chooses the columns, for example A.ContactName, A.ContactEmail, and the
        /// ToList extension builds the objects instead of the hand-written copy used above.
        /// </summary>
        public List<view_CRContactCustomer> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable data;
                // Any take of zero or below reads every matching row and ignores skip; take = 0
                // with skip = 20 still returns all rows.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    var sql = "SELECT " + columns + " FROM " + schema + ".[view_CRContactCustomer] A " + condition;
                    data = _dataContext.GetData(sql, parameters);
                }
                else
                {
                    var sql = "SELECT " + columns + " FROM " + schema + ".[view_CRContactCustomer] A " + condition;
                    // A positive take pages through GetDataRows; it takes skip before take, the
                    // reverse of this method's own parameter order, so take = 10, skip = 20 is
                    // passed as (sql, 20, 10, parameters).
                    data = _dataContext.GetDataRows(sql, skip, take, parameters);
                }
                return data.ToList<view_CRContactCustomer>();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Returns null when nothing matches. Otherwise only the first row is copied, so a
        /// condition matching several rows without an ORDER BY gives whichever row the data context
        /// returns first.
        /// </summary>
        public view_CRContactCustomer GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                var sql = "SELECT A.* FROM " + schema + ".[view_CRContactCustomer] A " + condition;
                var data = _dataContext.GetData(sql, parameters);
                if (data.Rows.Count > 0)
                {
                    view_CRContactCustomer data1 = new view_CRContactCustomer();
                    // The loop body runs at most once because of the break at its end; it is only
                    // a way to reach the first row.
                    foreach (DataRow row in data.Rows)
                    {
                        if (row["ContactCustomerId"] != null && (row["ContactCustomerId"] != DBNull.Value))
                        {
                            data1.ContactCustomerId = (Guid)row["ContactCustomerId"];
                        }
                        if (row["FK_CustomerId"] != null && (row["FK_CustomerId"] != DBNull.Value))
                        {
                            data1.FK_CustomerId = (Guid)row["FK_CustomerId"];
                        }
                        if (row["ContactName"] != null && (row["ContactName"] != DBNull.Value))
                        {
                            data1.ContactName = Convert.ToString(row["ContactName"]);
                        }
                        if (row["ContactPosition"] != null && (row["ContactPosition"] != DBNull.Value))
                        {
                            data1.ContactPosition = Convert.ToString(row["ContactPosition"]);
                        }
                        if (row["ContactEmail"] != null && (row["ContactEmail"] != DBNull.Value))
                        {
                            data1.ContactEmail = Convert.ToString(row["ContactEmail"]);
                        }
                        if (row["ContactPhoneNumber"] != null && (row["ContactPhoneNumber"] != DBNull.Value))
                        {
                            data1.ContactPhoneNumber = Convert.ToString(row["ContactPhoneNumber"]);
                        }
                        if (row["ContactAddress"] != null && (row["ContactAddress"] != DBNull.Value))
                        {
                            data1.ContactAddress = Convert.ToString(row["ContactAddress"]);
                        }
                        if (row["FK_CountryId"] != null && (row["FK_CountryId"] != DBNull.Value))
                        {
                            data1.FK_CountryId = Convert.ToInt32(row["FK_CountryId"]);
                        }
                        if (row["CreateUser"] != null && (row["CreateUser"] != DBNull.Value))
                        {
                            data1.CreateUser = Convert.ToString(row["CreateUser"]);
                        }
                        if (row["CreateDate"] != null && (row["CreateDate"] != DBNull.Value))
                        {
                            data1.CreateDate = Convert.ToDateTime(row["CreateDate"]);
                        }
                        if (row["ModifyUser"] != null && (row["ModifyUser"] != DBNull.Value))
                        {
                            data1.ModifyUser = Convert.ToString(row["ModifyUser"]);
                        }
                        if (row["ModifyDate"] != null && (row["ModifyDate"] != DBNull.Value))
                        {
                            data1.ModifyDate = Convert.ToDateTime(row["ModifyDate"]);
                        }
                        if (row["Inactive"] != null && (row["Inactive"] != DBNull.Value))
                        {
                            data1.Inactive = Convert.ToBoolean(row["Inactive"]);
                        }
                        if (row["CustomerName"] != null && (row["CustomerName"] != DBNull.Value))
                        {
                            data1.CustomerName = Convert.ToString(row["CustomerName"]);
                        }
                        if (row["FK_CustomerCode"] != null && (row["FK_CustomerCode"] != DBNull.Value))
                        {
                            data1.FK_CustomerCode = Convert.ToString(row["FK_CustomerCode"]);
                        }
                        if (row["CustomerId"] != null && (row["CustomerId"] != DBNull.Value))
                        {
                            data1.CustomerId = (Guid)row["CustomerId"];
                        }
                        if (row["CompanyName"] != null && (row["CompanyName"] != DBNull.Value))
                        {
                            data1.CompanyName = Convert.ToString(row["CompanyName"]);
                        }
                        if (row["CountryName"] != null && (row["CountryName"] != DBNull.Value))
                        {
                            data1.CountryName = Convert.ToString(row["CountryName"]);
                        }
                        // Leaves after the first row, so any later rows are never read.
                        break;
                    }
                    return data1;
                }
                return null;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Selects the caller's columns and lets ToObject build the result; an empty table returns
        /// null, so callers can tell no match from a match.
        /// </summary>
        public view_CRContactCustomer GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                var sql = "SELECT " + columns + " FROM " + schema + ".[view_CRContactCustomer] A " + condition;
                var data = _dataContext.GetData(sql, parameters);
                if (data.Rows.Count > 0)
                {
                    return data.ToObject<view_CRContactCustomer>();
                }
                return null;
            }
            catch
            {
                throw;
            }
        }
    }
}
