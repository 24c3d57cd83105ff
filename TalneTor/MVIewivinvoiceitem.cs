/*
 * Reads rows of the view_IVInvoiceItem database view from a caller-chosen schema through the
 * injected IDataContext and returns them as DataTables, lists of view_IVInvoiceItem or a single
 * item. Queries are assembled from the schema name, the bracketed view name and an optional raw
 * SQL tail, with any parameters passed to the data context together with the text. The full-row
 * methods convert each of 13 named columns by hand and skip DBNull values. The Limit methods
 * select a caller-given column list and rely on the ToList and ToObject extensions. Only the
 * constructor-supplied data context is shared, and each catch block rethrows the exception
 * unchanged.
 */
using ElleDor;
using System;
using System.Data;
using System.Collections.Generic;

namespace TalneTor
{
    /// <summary>
    /// Methods come in pairs: one reads the whole view, and the other appends a caller condition
    /// after the view name.
    /// </summary>
    public class MVIewivinvoiceitem: IVIewivinvoiceitem
    {
        /// <summary>
        /// Every query in this class goes through this context. It is set once in the constructor
        /// and never replaced.
        /// </summary>
        private IDataContext _dataContext ;
        public MVIewivinvoiceitem(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }

        /// <summary>
        /// With schema "dbo" this sends SELECT * FROM dbo.[view_IVInvoiceItem] and returns the
        /// table as received.
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            try
            {
                return _dataContext.GetData(@"SELECT * FROM " + schema + ".[view_IVInvoiceItem]");
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// The view gets no alias in this overload, so a condition written with A-qualified names,
        /// as the other overloads accept, will not resolve here. An empty condition gives the
        /// full-view query.
        /// </summary>
        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                return _dataContext.GetData(@"SELECT * FROM " + schema + ".[view_IVInvoiceItem] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Builds one view_IVInvoiceItem per row in table order, and returns an empty list when the
        /// view is empty.
        /// </summary>
        public List<view_IVInvoiceItem> GetListObject(string schema)
        {
            try
            {
                DataTable dt = _dataContext.GetData(@"SELECT * FROM " + schema + ".[view_IVInvoiceItem]");
                List<view_IVInvoiceItem> list = new List<view_IVInvoiceItem>();
                view_IVInvoiceItem tempView_IVInvoiceItem;
                foreach (DataRow dr in dt.Rows)
                {
                    tempView_IVInvoiceItem = new view_IVInvoiceItem();

                    // Each of the 13 columns read below must exist in the result, because
                    // DataRow's name indexer throws ArgumentException for an unknown column. A
                    // DBNull value leaves the property at its initial value instead of failing in
                    // Convert.
                    if (dr["APInvoiceItemId"] != null && dr["APInvoiceItemId"] != DBNull.Value)
                    {
                        // The four identifier columns are unboxed with a cast and must hold real
                        // Guid values. For example, an item whose vendor item column is DBNull
                        // simply leaves FK_IVVendorItemId unset.
                        tempView_IVInvoiceItem.APInvoiceItemId = (Guid)dr["APInvoiceItemId"];
                    }
                    if (dr["FK_IVInvoiceId"] != null && dr["FK_IVInvoiceId"] != DBNull.Value)
                    {
                        tempView_IVInvoiceItem.FK_IVInvoiceId = (Guid)dr["FK_IVInvoiceId"];
                    }
                    if (dr["FK_InventoryItemId"] != null && dr["FK_InventoryItemId"] != DBNull.Value)
                    {
                        tempView_IVInvoiceItem.FK_InventoryItemId = (Guid)dr["FK_InventoryItemId"];
                    }
                    if (dr["FK_IVVendorItemId"] != null && dr["FK_IVVendorItemId"] != DBNull.Value)
                    {
                        tempView_IVInvoiceItem.FK_IVVendorItemId = (Guid)dr["FK_IVVendorItemId"];
                    }
                    // Quantity, prices, VAT rate and amounts are all read as decimal, so
                    // fractional quantities such as 2.5 are kept exactly as stored.
                    if (dr["Quantity"] != null && dr["Quantity"] != DBNull.Value)
                    {
                        tempView_IVInvoiceItem.Quantity = Convert.ToDecimal(dr["Quantity"]);
                    }
                    if (dr["UnitPrice"] != null && dr["UnitPrice"] != DBNull.Value)
                    {
                        tempView_IVInvoiceItem.UnitPrice = Convert.ToDecimal(dr["UnitPrice"]);
                    }
                    if (dr["VATRate"] != null && dr["VATRate"] != DBNull.Value)
                    {
                        tempView_IVInvoiceItem.VATRate = Convert.ToDecimal(dr["VATRate"]);
                    }
                    if (dr["VATAmount"] != null && dr["VATAmount"] != DBNull.Value)
                    {
                        tempView_IVInvoiceItem.VATAmount = Convert.ToDecimal(dr["VATAmount"]);
                    }
                    if (dr["TotalAmount"] != null && dr["TotalAmount"] != DBNull.Value)
                    {
                        tempView_IVInvoiceItem.TotalAmount = Convert.ToDecimal(dr["TotalAmount"]);
                    }
                    if (dr["Note"] != null && dr["Note"] != DBNull.Value)
                    {
                        tempView_IVInvoiceItem.Note = Convert.ToString(dr["Note"]);
                    }
                    if (dr["InventoryItemName"] != null && dr["InventoryItemName"] != DBNull.Value)
                    {
                        tempView_IVInvoiceItem.InventoryItemName = Convert.ToString(dr["InventoryItemName"]);
                    }
                    if (dr["InventoryItemCode"] != null && dr["InventoryItemCode"] != DBNull.Value)
                    {
                        tempView_IVInvoiceItem.InventoryItemCode = Convert.ToString(dr["InventoryItemCode"]);
                    }
                    if (dr["VendorItemName"] != null && dr["VendorItemName"] != DBNull.Value)
                    {
                        tempView_IVInvoiceItem.VendorItemName = Convert.ToString(dr["VendorItemName"]);
                    }
                    list.Add(tempView_IVInvoiceItem);
                }
                return list;
            }
            catch
            {
                throw;
            }
        }

        public List<view_IVInvoiceItem> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                // Aliasing the view as A lets condition filter on A-qualified columns. Selecting
                // only A.* keeps the column set identical to the one the mapping below expects,
                // even if condition joins other tables.
                DataTable dt = _dataContext.GetData(@"SELECT A.* FROM " + schema + ".[view_IVInvoiceItem] A " + condition, parameters);
                List<view_IVInvoiceItem> list = new List<view_IVInvoiceItem>();
                view_IVInvoiceItem tempView_IVInvoiceItem;
                foreach (DataRow dr in dt.Rows)
                {
                    tempView_IVInvoiceItem = new view_IVInvoiceItem();

                    if (dr["APInvoiceItemId"] != null && dr["APInvoiceItemId"] != DBNull.Value)
                    {
                        tempView_IVInvoiceItem.APInvoiceItemId = (Guid)dr["APInvoiceItemId"];
                    }
                    if (dr["FK_IVInvoiceId"] != null && dr["FK_IVInvoiceId"] != DBNull.Value)
                    {
                        tempView_IVInvoiceItem.FK_IVInvoiceId = (Guid)dr["FK_IVInvoiceId"];
                    }
                    if (dr["FK_InventoryItemId"] != null && dr["FK_InventoryItemId"] != DBNull.Value)
                    {
                        tempView_IVInvoiceItem.FK_InventoryItemId = (Guid)dr["FK_InventoryItemId"];
                    }
                    if (dr["FK_IVVendorItemId"] != null && dr["FK_IVVendorItemId"] != DBNull.Value)
                    {
                        tempView_IVInvoiceItem.FK_IVVendorItemId = (Guid)dr["FK_IVVendorItemId"];
                    }
                    if (dr["Quantity"] != null && dr["Quantity"] != DBNull.Value)
                    {
                        tempView_IVInvoiceItem.Quantity = Convert.ToDecimal(dr["Quantity"]);
                    }
                    if (dr["UnitPrice"] != null && dr["UnitPrice"] != DBNull.Value)
                    {
                        tempView_IVInvoiceItem.UnitPrice = Convert.ToDecimal(dr["UnitPrice"]);
                    }
                    if (dr["VATRate"] != null && dr["VATRate"] != DBNull.Value)
                    {
                        tempView_IVInvoiceItem.VATRate = Convert.ToDecimal(dr["VATRate"]);
                    }
                    if (dr["VATAmount"] != null && dr["VATAmount"] != DBNull.Value)
                    {
                        tempView_IVInvoiceItem.VATAmount = Convert.ToDecimal(dr["VATAmount"]);
                    }
                    if (dr["TotalAmount"] != null && dr["TotalAmount"] != DBNull.Value)
                    {
                        tempView_IVInvoiceItem.TotalAmount = Convert.ToDecimal(dr["TotalAmount"]);
                    }
                    if (dr["Note"] != null && dr["Note"] != DBNull.Value)
                    {
                        tempView_IVInvoiceItem.Note = Convert.ToString(dr["Note"]);
                    }
                    if (dr["InventoryItemName"] != null && dr["InventoryItemName"] != DBNull.Value)
                    {
                        tempView_IVInvoiceItem.InventoryItemName = Convert.ToString(dr["InventoryItemName"]);
                    }
                    if (dr["InventoryItemCode"] != null && dr["InventoryItemCode"] != DBNull.Value)
                    {
                        tempView_IVInvoiceItem.InventoryItemCode = Convert.ToString(dr["InventoryItemCode"]);
                    }
                    if (dr["VendorItemName"] != null && dr["VendorItemName"] != DBNull.Value)
                    {
                        tempView_IVInvoiceItem.VendorItemName = Convert.ToString(dr["VendorItemName"]);
                    }
                    list.Add(tempView_IVInvoiceItem);
                }
                return list;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Chooses a column subset and optionally a page of rows, then converts the rows with
        /// ToList. Hand mapping would throw here for any of the 13 columns absent from columns.
        /// </summary>
        public List<view_IVInvoiceItem> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {

                DataTable dt;
                // A take of zero or below means no paging, and skip is then ignored; take = -1
                // with skip = 5 returns all matching rows.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    dt = _dataContext.GetData(@"SELECT " + columns + " FROM " + schema + ".[view_IVInvoiceItem] A " + condition, parameters);
                }
                else
                {
                    // GetDataRows is called with skip first and take second. A page of 25 starting
                    // after 50 rows is therefore passed as 50, 25.
                    dt = _dataContext.GetDataRows(@"SELECT " + columns + " FROM " + schema + ".[view_IVInvoiceItem] A " + condition, skip, take, parameters);
                }
                return dt.ToList<view_IVInvoiceItem>();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Returns null when nothing matches; otherwise it maps just the first row the query
        /// returns. Put an ORDER BY in condition if the choice among several matches matters.
        /// </summary>
        public view_IVInvoiceItem GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                DataTable dt = _dataContext.GetData(@"SELECT A.* FROM " + schema + ".[view_IVInvoiceItem] A " + condition, parameters);
                if (dt.Rows.Count > 0)
                {
                    // Created only inside the non-empty branch, so callers receive either a filled
                    // object or null, never a blank one.
                    view_IVInvoiceItem tempview_IVInvoiceItem = new view_IVInvoiceItem();
                    foreach (DataRow dr in dt.Rows)
                    {
                        if (dr["APInvoiceItemId"] != null && dr["APInvoiceItemId"] != DBNull.Value)
                        {
                            tempview_IVInvoiceItem.APInvoiceItemId = (Guid)dr["APInvoiceItemId"];
                        }
                        if (dr["FK_IVInvoiceId"] != null && dr["FK_IVInvoiceId"] != DBNull.Value)
                        {
                            tempview_IVInvoiceItem.FK_IVInvoiceId = (Guid)dr["FK_IVInvoiceId"];
                        }
                        if (dr["FK_InventoryItemId"] != null && dr["FK_InventoryItemId"] != DBNull.Value)
                        {
                            tempview_IVInvoiceItem.FK_InventoryItemId = (Guid)dr["FK_InventoryItemId"];
                        }
                        if (dr["FK_IVVendorItemId"] != null && dr["FK_IVVendorItemId"] != DBNull.Value)
                        {
                            tempview_IVInvoiceItem.FK_IVVendorItemId = (Guid)dr["FK_IVVendorItemId"];
                        }
                        if (dr["Quantity"] != null && dr["Quantity"] != DBNull.Value)
                        {
                            tempview_IVInvoiceItem.Quantity = Convert.ToDecimal(dr["Quantity"]);
                        }
                        if (dr["UnitPrice"] != null && dr["UnitPrice"] != DBNull.Value)
                        {
                            tempview_IVInvoiceItem.UnitPrice = Convert.ToDecimal(dr["UnitPrice"]);
                        }
                        if (dr["VATRate"] != null && dr["VATRate"] != DBNull.Value)
                        {
                            tempview_IVInvoiceItem.VATRate = Convert.ToDecimal(dr["VATRate"]);
                        }
                        if (dr["VATAmount"] != null && dr["VATAmount"] != DBNull.Value)
                        {
                            tempview_IVInvoiceItem.VATAmount = Convert.ToDecimal(dr["VATAmount"]);
                        }
                        if (dr["TotalAmount"] != null && dr["TotalAmount"] != DBNull.Value)
                        {
                            tempview_IVInvoiceItem.TotalAmount = Convert.ToDecimal(dr["TotalAmount"]);
                        }
                        if (dr["Note"] != null && dr["Note"] != DBNull.Value)
                        {
                            tempview_IVInvoiceItem.Note = Convert.ToString(dr["Note"]);
                        }
                        if (dr["InventoryItemName"] != null && dr["InventoryItemName"] != DBNull.Value)
                        {
                            tempview_IVInvoiceItem.InventoryItemName = Convert.ToString(dr["InventoryItemName"]);
                        }
                        if (dr["InventoryItemCode"] != null && dr["InventoryItemCode"] != DBNull.Value)
                        {
                            tempview_IVInvoiceItem.InventoryItemCode = Convert.ToString(dr["InventoryItemCode"]);
                        }
                        if (dr["VendorItemName"] != null && dr["VendorItemName"] != DBNull.Value)
                        {
                            tempview_IVInvoiceItem.VendorItemName = Convert.ToString(dr["VendorItemName"]);
                        }
                        // Exits after one row. Removing it would let later rows overwrite the
                        // non-DBNull fields of the same object.
                        break;
                    }
                    return tempview_IVInvoiceItem;
                }
                return null;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Selects only the caller's columns and returns null for an empty table. Otherwise
        /// ToObject builds the result, and that extension decides which row it uses when several
        /// match.
        /// </summary>
        public view_IVInvoiceItem GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                DataTable dt = _dataContext.GetData(@"SELECT " + columns + " FROM " + schema + ".[view_IVInvoiceItem] A " + condition, parameters);
                if (dt.Rows.Count > 0)
                {
                    return dt.ToObject<view_IVInvoiceItem>();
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
