/*
 * Reads rows of the view_IVInvoice database view from a caller-chosen schema through the injected
 * IDataContext and returns them either as raw DataTables or as view_IVInvoice objects. Each query
 * is built by joining the schema name, the bracketed view name and, where one is given, a
 * caller-supplied SQL tail such as a WHERE or ORDER BY clause. Any extra parameters go to the data
 * context together with that text. The full-row methods copy each known column by hand into a new
 * object and skip DBNull values, while the Limit methods select a caller-chosen column list and
 * hand the table to the ToList or ToObject extensions. The data context is the only shared state,
 * no call depends on another having run first, and each catch block rethrows the exception
 * unchanged.
 */
using ElleDor;
using System;
using System.Data;
using System.Collections.Generic;

namespace TalneTor
{
    /// <summary>
    /// Every method here runs one query. The overloads that take a condition append it as raw SQL
    /// after the view name.
    /// </summary>
    public class MVIewivinvoice: IVIewivinvoice
    {
        /// <summary>
        /// Assigned once by the constructor and used by every query. Nothing checks it for null, so
        /// a null context only surfaces as a NullReferenceException on the first call.
        /// </summary>
        private IDataContext _dataContext ;
        public MVIewivinvoice(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }

        /// <summary>
        /// Returns every row and column of the view as the data context delivers them. With schema
        /// "dbo" the text sent is SELECT * FROM dbo.[view_IVInvoice].
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            try
            {
                return _dataContext.GetData(@"SELECT * FROM " + schema + ".[view_IVInvoice]");
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// This is the only condition overload that gives the view no alias, so condition must use
        /// bare or view-qualified column names, and text written for the other overloads, such as
        /// "WHERE A.Status = 1", would not resolve here. condition is appended after a single space
        /// exactly as given, so it must begin with its own keyword. An empty string gives the plain
        /// full-view query.
        /// </summary>
        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                return _dataContext.GetData(@"SELECT * FROM " + schema + ".[view_IVInvoice] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Loads the whole view and maps each DataRow to a new view_IVInvoice in the order the
        /// table holds them. When the view has no rows the result is an empty list, not null.
        /// </summary>
        public List<view_IVInvoice> GetListObject(string schema)
        {
            try
            {
                DataTable dt = _dataContext.GetData(@"SELECT * FROM " + schema + ".[view_IVInvoice]");
                List<view_IVInvoice> list = new List<view_IVInvoice>();
                // Declared outside the loop but given a fresh object at the top of every pass, so
                // each list entry is a separate instance and no values carry over from the
                // previous row.
                view_IVInvoice tempView_IVInvoice;
                foreach (DataRow dr in dt.Rows)
                {
                    tempView_IVInvoice = new view_IVInvoice();

                    // Each column is tested against DBNull before conversion because the Convert
                    // methods throw on DBNull.Value; a skipped column keeps whatever value a new
                    // view_IVInvoice starts with. Reading a column by name throws
                    // ArgumentException when the result set lacks it, so the view must expose all
                    // 24 columns named in this loop.
                    if (dr["APInvoiceId"] != null && dr["APInvoiceId"] != DBNull.Value)
                    {
                        // This is a direct unboxing cast, not a Convert call, so the stored value
                        // must already be a Guid. Any other type in the column throws
                        // InvalidCastException.
                        tempView_IVInvoice.APInvoiceId = (Guid)dr["APInvoiceId"];
                    }
                    if (dr["FK_SupplierId"] != null && dr["FK_SupplierId"] != DBNull.Value)
                    {
                        tempView_IVInvoice.FK_SupplierId = (Guid)dr["FK_SupplierId"];
                    }
                    if (dr["InvoiceNumber"] != null && dr["InvoiceNumber"] != DBNull.Value)
                    {
                        tempView_IVInvoice.InvoiceNumber = Convert.ToString(dr["InvoiceNumber"]);
                    }
                    if (dr["InvoiceDate"] != null && dr["InvoiceDate"] != DBNull.Value)
                    {
                        // A DateTime value passes through Convert.ToDateTime unchanged. If the
                        // column ever came back as text, it would be parsed using the current
                        // culture.
                        tempView_IVInvoice.InvoiceDate = Convert.ToDateTime(dr["InvoiceDate"]);
                    }
                    if (dr["DueDate"] != null && dr["DueDate"] != DBNull.Value)
                    {
                        tempView_IVInvoice.DueDate = Convert.ToDateTime(dr["DueDate"]);
                    }
                    if (dr["InvoiceType"] != null && dr["InvoiceType"] != DBNull.Value)
                    {
                        tempView_IVInvoice.InvoiceType = Convert.ToInt32(dr["InvoiceType"]);
                    }
                    if (dr["CurrencyCode"] != null && dr["CurrencyCode"] != DBNull.Value)
                    {
                        tempView_IVInvoice.CurrencyCode = Convert.ToString(dr["CurrencyCode"]);
                    }
                    if (dr["ExchangeRate"] != null && dr["ExchangeRate"] != DBNull.Value)
                    {
                        // Numeric columns are read into decimal. A decimal or money value keeps
                        // its exact digits, while a float column would first arrive as a double
                        // and be converted.
                        tempView_IVInvoice.ExchangeRate = Convert.ToDecimal(dr["ExchangeRate"]);
                    }
                    if (dr["SubTotal"] != null && dr["SubTotal"] != DBNull.Value)
                    {
                        tempView_IVInvoice.SubTotal = Convert.ToDecimal(dr["SubTotal"]);
                    }
                    if (dr["VATAmount"] != null && dr["VATAmount"] != DBNull.Value)
                    {
                        tempView_IVInvoice.VATAmount = Convert.ToDecimal(dr["VATAmount"]);
                    }
                    if (dr["TotalAmount"] != null && dr["TotalAmount"] != DBNull.Value)
                    {
                        tempView_IVInvoice.TotalAmount = Convert.ToDecimal(dr["TotalAmount"]);
                    }
                    if (dr["LinkedReceipt"] != null && dr["LinkedReceipt"] != DBNull.Value)
                    {
                        // Convert.ToBoolean maps a bit column directly and treats any nonzero
                        // number as true. For example, 1 and 2 give true and 0 gives false.
                        tempView_IVInvoice.LinkedReceipt = Convert.ToBoolean(dr["LinkedReceipt"]);
                    }
                    if (dr["Description"] != null && dr["Description"] != DBNull.Value)
                    {
                        tempView_IVInvoice.Description = Convert.ToString(dr["Description"]);
                    }
                    if (dr["Status"] != null && dr["Status"] != DBNull.Value)
                    {
                        tempView_IVInvoice.Status = Convert.ToInt32(dr["Status"]);
                    }
                    if (dr["CreatedUser"] != null && dr["CreatedUser"] != DBNull.Value)
                    {
                        tempView_IVInvoice.CreatedUser = Convert.ToString(dr["CreatedUser"]);
                    }
                    if (dr["CreatedDate"] != null && dr["CreatedDate"] != DBNull.Value)
                    {
                        tempView_IVInvoice.CreatedDate = Convert.ToDateTime(dr["CreatedDate"]);
                    }
                    if (dr["ModifiedUser"] != null && dr["ModifiedUser"] != DBNull.Value)
                    {
                        tempView_IVInvoice.ModifiedUser = Convert.ToString(dr["ModifiedUser"]);
                    }
                    if (dr["ModifiedDate"] != null && dr["ModifiedDate"] != DBNull.Value)
                    {
                        tempView_IVInvoice.ModifiedDate = Convert.ToDateTime(dr["ModifiedDate"]);
                    }
                    if (dr["PaidAmount"] != null && dr["PaidAmount"] != DBNull.Value)
                    {
                        tempView_IVInvoice.PaidAmount = Convert.ToDecimal(dr["PaidAmount"]);
                    }
                    if (dr["RemainingAmount"] != null && dr["RemainingAmount"] != DBNull.Value)
                    {
                        tempView_IVInvoice.RemainingAmount = Convert.ToDecimal(dr["RemainingAmount"]);
                    }
                    if (dr["CreateFullName"] != null && dr["CreateFullName"] != DBNull.Value)
                    {
                        tempView_IVInvoice.CreateFullName = Convert.ToString(dr["CreateFullName"]);
                    }
                    if (dr["ModifyFullName"] != null && dr["ModifyFullName"] != DBNull.Value)
                    {
                        tempView_IVInvoice.ModifyFullName = Convert.ToString(dr["ModifyFullName"]);
                    }
                    if (dr["SupplierName"] != null && dr["SupplierName"] != DBNull.Value)
                    {
                        tempView_IVInvoice.SupplierName = Convert.ToString(dr["SupplierName"]);
                    }
                    if (dr["SupplierCode"] != null && dr["SupplierCode"] != DBNull.Value)
                    {
                        tempView_IVInvoice.SupplierCode = Convert.ToString(dr["SupplierCode"]);
                    }
                    // A row is added even when every one of its columns was DBNull, so the list
                    // length always equals the number of rows returned.
                    list.Add(tempView_IVInvoice);
                }
                return list;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Uses the same field mapping as the schema-only overload, but aliases the view as A so
        /// condition can use A-qualified names. Only A.* is selected, so a join inside condition
        /// adds no extra columns to the rows being mapped.
        /// </summary>
        public List<view_IVInvoice> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                // With schema "dbo" and condition "WHERE A.Status = 1", the text sent is SELECT
                // A.* FROM dbo.[view_IVInvoice] A WHERE A.Status = 1. parameters go unchanged to
                // GetData alongside it.
                DataTable dt = _dataContext.GetData(@"SELECT A.* FROM " + schema + ".[view_IVInvoice] A " + condition, parameters);
                List<view_IVInvoice> list = new List<view_IVInvoice>();
                view_IVInvoice tempView_IVInvoice;
                foreach (DataRow dr in dt.Rows)
                {
                    tempView_IVInvoice = new view_IVInvoice();

                    if (dr["APInvoiceId"] != null && dr["APInvoiceId"] != DBNull.Value)
                    {
                        tempView_IVInvoice.APInvoiceId = (Guid)dr["APInvoiceId"];
                    }
                    if (dr["FK_SupplierId"] != null && dr["FK_SupplierId"] != DBNull.Value)
                    {
                        tempView_IVInvoice.FK_SupplierId = (Guid)dr["FK_SupplierId"];
                    }
                    if (dr["InvoiceNumber"] != null && dr["InvoiceNumber"] != DBNull.Value)
                    {
                        tempView_IVInvoice.InvoiceNumber = Convert.ToString(dr["InvoiceNumber"]);
                    }
                    if (dr["InvoiceDate"] != null && dr["InvoiceDate"] != DBNull.Value)
                    {
                        tempView_IVInvoice.InvoiceDate = Convert.ToDateTime(dr["InvoiceDate"]);
                    }
                    if (dr["DueDate"] != null && dr["DueDate"] != DBNull.Value)
                    {
                        tempView_IVInvoice.DueDate = Convert.ToDateTime(dr["DueDate"]);
                    }
                    if (dr["InvoiceType"] != null && dr["InvoiceType"] != DBNull.Value)
                    {
                        tempView_IVInvoice.InvoiceType = Convert.ToInt32(dr["InvoiceType"]);
                    }
                    if (dr["CurrencyCode"] != null && dr["CurrencyCode"] != DBNull.Value)
                    {
                        tempView_IVInvoice.CurrencyCode = Convert.ToString(dr["CurrencyCode"]);
                    }
                    if (dr["ExchangeRate"] != null && dr["ExchangeRate"] != DBNull.Value)
                    {
                        tempView_IVInvoice.ExchangeRate = Convert.ToDecimal(dr["ExchangeRate"]);
                    }
                    if (dr["SubTotal"] != null && dr["SubTotal"] != DBNull.Value)
                    {
                        tempView_IVInvoice.SubTotal = Convert.ToDecimal(dr["SubTotal"]);
                    }
                    if (dr["VATAmount"] != null && dr["VATAmount"] != DBNull.Value)
                    {
                        tempView_IVInvoice.VATAmount = Convert.ToDecimal(dr["VATAmount"]);
                    }
                    if (dr["TotalAmount"] != null && dr["TotalAmount"] != DBNull.Value)
                    {
                        tempView_IVInvoice.TotalAmount = Convert.ToDecimal(dr["TotalAmount"]);
                    }
                    if (dr["LinkedReceipt"] != null && dr["LinkedReceipt"] != DBNull.Value)
                    {
                        tempView_IVInvoice.LinkedReceipt = Convert.ToBoolean(dr["LinkedReceipt"]);
                    }
                    if (dr["Description"] != null && dr["Description"] != DBNull.Value)
                    {
                        tempView_IVInvoice.Description = Convert.ToString(dr["Description"]);
                    }
                    if (dr["Status"] != null && dr["Status"] != DBNull.Value)
                    {
                        tempView_IVInvoice.Status = Convert.ToInt32(dr["Status"]);
                    }
                    if (dr["CreatedUser"] != null && dr["CreatedUser"] != DBNull.Value)
                    {
                        tempView_IVInvoice.CreatedUser = Convert.ToString(dr["CreatedUser"]);
                    }
                    if (dr["CreatedDate"] != null && dr["CreatedDate"] != DBNull.Value)
                    {
                        tempView_IVInvoice.CreatedDate = Convert.ToDateTime(dr["CreatedDate"]);
                    }
                    if (dr["ModifiedUser"] != null && dr["ModifiedUser"] != DBNull.Value)
                    {
                        tempView_IVInvoice.ModifiedUser = Convert.ToString(dr["ModifiedUser"]);
                    }
                    if (dr["ModifiedDate"] != null && dr["ModifiedDate"] != DBNull.Value)
                    {
                        tempView_IVInvoice.ModifiedDate = Convert.ToDateTime(dr["ModifiedDate"]);
                    }
                    if (dr["PaidAmount"] != null && dr["PaidAmount"] != DBNull.Value)
                    {
                        tempView_IVInvoice.PaidAmount = Convert.ToDecimal(dr["PaidAmount"]);
                    }
                    if (dr["RemainingAmount"] != null && dr["RemainingAmount"] != DBNull.Value)
                    {
                        tempView_IVInvoice.RemainingAmount = Convert.ToDecimal(dr["RemainingAmount"]);
                    }
                    if (dr["CreateFullName"] != null && dr["CreateFullName"] != DBNull.Value)
                    {
                        tempView_IVInvoice.CreateFullName = Convert.ToString(dr["CreateFullName"]);
                    }
                    if (dr["ModifyFullName"] != null && dr["ModifyFullName"] != DBNull.Value)
                    {
                        tempView_IVInvoice.ModifyFullName = Convert.ToString(dr["ModifyFullName"]);
                    }
                    if (dr["SupplierName"] != null && dr["SupplierName"] != DBNull.Value)
                    {
                        tempView_IVInvoice.SupplierName = Convert.ToString(dr["SupplierName"]);
                    }
                    if (dr["SupplierCode"] != null && dr["SupplierCode"] != DBNull.Value)
                    {
                        tempView_IVInvoice.SupplierCode = Convert.ToString(dr["SupplierCode"]);
                    }
                    list.Add(tempView_IVInvoice);
                }
                return list;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Returns only the columns named in columns, optionally limited to one page of rows, and
        /// leaves mapping to the ToList extension. The by-name reads used in GetListObject would
        /// throw for any column left out of the list. columns is placed verbatim between SELECT and
        /// FROM, so it may use the A alias, for example "A.APInvoiceId, A.InvoiceNumber".
        /// </summary>
        public List<view_IVInvoice> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {

                DataTable dt;
                // Any take of zero or less runs the unpaged query and ignores skip. For example,
                // take = 0 with skip = 20 still returns every matching row.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    dt = _dataContext.GetData(@"SELECT " + columns + " FROM " + schema + ".[view_IVInvoice] A " + condition, parameters);
                }
                else
                {
                    // Only a positive take reaches GetDataRows, and it receives skip before take,
                    // the reverse of this method's own parameter order. For example, take 10 with
                    // skip 30 is passed on as 30, 10.
                    dt = _dataContext.GetDataRows(@"SELECT " + columns + " FROM " + schema + ".[view_IVInvoice] A " + condition, skip, take, parameters);
                }
                // How columns become properties here depends on ToList, not on the explicit DBNull
                // checks used by GetListObject.
                return dt.ToList<view_IVInvoice>();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Returns null when condition matches nothing; otherwise it maps only the first row,
        /// because the loop body ends in a break. Without an ORDER BY in condition, the database
        /// decides which matching row comes first.
        /// </summary>
        public view_IVInvoice GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                DataTable dt = _dataContext.GetData(@"SELECT A.* FROM " + schema + ".[view_IVInvoice] A " + condition, parameters);
                if (dt.Rows.Count > 0)
                {
                    // The object is created only after the row-count check, so an empty result
                    // gives null rather than an object holding default values. Callers must handle
                    // null.
                    view_IVInvoice tempview_IVInvoice = new view_IVInvoice();
                    foreach (DataRow dr in dt.Rows)
                    {
                        if (dr["APInvoiceId"] != null && dr["APInvoiceId"] != DBNull.Value)
                        {
                            tempview_IVInvoice.APInvoiceId = (Guid)dr["APInvoiceId"];
                        }
                        if (dr["FK_SupplierId"] != null && dr["FK_SupplierId"] != DBNull.Value)
                        {
                            tempview_IVInvoice.FK_SupplierId = (Guid)dr["FK_SupplierId"];
                        }
                        if (dr["InvoiceNumber"] != null && dr["InvoiceNumber"] != DBNull.Value)
                        {
                            tempview_IVInvoice.InvoiceNumber = Convert.ToString(dr["InvoiceNumber"]);
                        }
                        if (dr["InvoiceDate"] != null && dr["InvoiceDate"] != DBNull.Value)
                        {
                            tempview_IVInvoice.InvoiceDate = Convert.ToDateTime(dr["InvoiceDate"]);
                        }
                        if (dr["DueDate"] != null && dr["DueDate"] != DBNull.Value)
                        {
                            tempview_IVInvoice.DueDate = Convert.ToDateTime(dr["DueDate"]);
                        }
                        if (dr["InvoiceType"] != null && dr["InvoiceType"] != DBNull.Value)
                        {
                            tempview_IVInvoice.InvoiceType = Convert.ToInt32(dr["InvoiceType"]);
                        }
                        if (dr["CurrencyCode"] != null && dr["CurrencyCode"] != DBNull.Value)
                        {
                            tempview_IVInvoice.CurrencyCode = Convert.ToString(dr["CurrencyCode"]);
                        }
                        if (dr["ExchangeRate"] != null && dr["ExchangeRate"] != DBNull.Value)
                        {
                            tempview_IVInvoice.ExchangeRate = Convert.ToDecimal(dr["ExchangeRate"]);
                        }
                        if (dr["SubTotal"] != null && dr["SubTotal"] != DBNull.Value)
                        {
                            tempview_IVInvoice.SubTotal = Convert.ToDecimal(dr["SubTotal"]);
                        }
                        if (dr["VATAmount"] != null && dr["VATAmount"] != DBNull.Value)
                        {
                            tempview_IVInvoice.VATAmount = Convert.ToDecimal(dr["VATAmount"]);
                        }
                        if (dr["TotalAmount"] != null && dr["TotalAmount"] != DBNull.Value)
                        {
                            tempview_IVInvoice.TotalAmount = Convert.ToDecimal(dr["TotalAmount"]);
                        }
                        if (dr["LinkedReceipt"] != null && dr["LinkedReceipt"] != DBNull.Value)
                        {
                            tempview_IVInvoice.LinkedReceipt = Convert.ToBoolean(dr["LinkedReceipt"]);
                        }
                        if (dr["Description"] != null && dr["Description"] != DBNull.Value)
                        {
                            tempview_IVInvoice.Description = Convert.ToString(dr["Description"]);
                        }
                        if (dr["Status"] != null && dr["Status"] != DBNull.Value)
                        {
                            tempview_IVInvoice.Status = Convert.ToInt32(dr["Status"]);
                        }
                        if (dr["CreatedUser"] != null && dr["CreatedUser"] != DBNull.Value)
                        {
                            tempview_IVInvoice.CreatedUser = Convert.ToString(dr["CreatedUser"]);
                        }
                        if (dr["CreatedDate"] != null && dr["CreatedDate"] != DBNull.Value)
                        {
                            tempview_IVInvoice.CreatedDate = Convert.ToDateTime(dr["CreatedDate"]);
                        }
                        if (dr["ModifiedUser"] != null && dr["ModifiedUser"] != DBNull.Value)
                        {
                            tempview_IVInvoice.ModifiedUser = Convert.ToString(dr["ModifiedUser"]);
                        }
                        if (dr["ModifiedDate"] != null && dr["ModifiedDate"] != DBNull.Value)
                        {
                            tempview_IVInvoice.ModifiedDate = Convert.ToDateTime(dr["ModifiedDate"]);
                        }
                        if (dr["PaidAmount"] != null && dr["PaidAmount"] != DBNull.Value)
                        {
                            tempview_IVInvoice.PaidAmount = Convert.ToDecimal(dr["PaidAmount"]);
                        }
                        if (dr["RemainingAmount"] != null && dr["RemainingAmount"] != DBNull.Value)
                        {
                            tempview_IVInvoice.RemainingAmount = Convert.ToDecimal(dr["RemainingAmount"]);
                        }
                        if (dr["CreateFullName"] != null && dr["CreateFullName"] != DBNull.Value)
                        {
                            tempview_IVInvoice.CreateFullName = Convert.ToString(dr["CreateFullName"]);
                        }
                        if (dr["ModifyFullName"] != null && dr["ModifyFullName"] != DBNull.Value)
                        {
                            tempview_IVInvoice.ModifyFullName = Convert.ToString(dr["ModifyFullName"]);
                        }
                        if (dr["SupplierName"] != null && dr["SupplierName"] != DBNull.Value)
                        {
                            tempview_IVInvoice.SupplierName = Convert.ToString(dr["SupplierName"]);
                        }
                        if (dr["SupplierCode"] != null && dr["SupplierCode"] != DBNull.Value)
                        {
                            tempview_IVInvoice.SupplierCode = Convert.ToString(dr["SupplierCode"]);
                        }
                        // Leaves the loop after the first row. Without this break, each later row
                        // would overwrite the non-DBNull fields of the same object and mix values
                        // from different rows.
                        break;
                    }
                    return tempview_IVInvoice;
                }
                return null;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Single-object counterpart of GetListObjectLimit. It selects only the caller's columns,
        /// returns null for an empty result and otherwise converts the table with ToObject. When
        /// several rows match, ToObject decides which one it uses.
        /// </summary>
        public view_IVInvoice GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                DataTable dt = _dataContext.GetData(@"SELECT " + columns + " FROM " + schema + ".[view_IVInvoice] A " + condition, parameters);
                if (dt.Rows.Count > 0)
                {
                    return dt.ToObject<view_IVInvoice>();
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
