/*
 * Reads rows of the view_IVStockTransactionReport view in a caller-named schema through an
 * injected IDataContext and returns them as DataTables, typed lists or single typed objects. Each
 * method builds a SELECT statement by joining the schema, an optional column list and
 * caller-supplied condition text, then passes the parameter array unchanged to GetData or
 * GetDataRows. The full-row methods copy each column into a view_IVStockTransactionReport property
 * by hand and skip values that are DBNull. The Limit variants take a caller column list and hand
 * the table to the ToList or ToObject extension methods instead. The only shared state is the data
 * context, so once the object is built its methods can be called in any order.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using ElleDor;

namespace TalneTor
{
    /// <summary>
    /// Implements IVIewivstocktransactionreport for the stock transaction report view. It is
    /// read-only: every query here is a SELECT, and nothing in this class writes to the database.
    /// </summary>
    public class MVIewivstocktransactionreport : IVIewivstocktransactionreport
    {

        /// <summary>
        /// Set once by the constructor and used by every query method. The constructor does not
        /// check it for null, so a null context only fails later, at the first query.
        /// </summary>
        IDataContext _dataContext;

        /// <summary>
        /// Takes the data context from the caller, which keeps the same instance for the whole life
        /// of the object.
        /// </summary>
        public MVIewivstocktransactionreport(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }

        /// <summary>
        /// Returns every row and column of the view in the given schema as a raw DataTable, with no
        /// filter and no row-to-object mapping.
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            try
            {
                // The schema text goes straight into the SQL string, so it must already be a valid
                // schema name. For example, "dbo" produces SELECT * FROM
                // dbo.[view_IVStockTransactionReport].
                return _dataContext.GetData("SELECT * FROM " + schema + ".[view_IVStockTransactionReport]");
            }
            catch
            {
                // Rethrows the caught exception unchanged, keeping its original stack trace.
                // Callers see whatever GetData threw.
                throw;
            }
        }
        /// <summary>
        /// Like the schema-only overload, but appends the condition text and forwards the
        /// parameters to GetData for binding.
        /// </summary>
        public DataTable GetDataTable(string schema, string condition, params Object[] parameters)
        {
            try
            {
                // This query gives the view no alias. A condition here must use bare column names,
                // such as "WHERE Quantity > 0", and not A.Quantity as the aliased methods below
                // allow. The space before the condition keeps it separate from the closing
                // bracket.
                return _dataContext.GetData("SELECT * FROM " + schema + ".[view_IVStockTransactionReport] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Loads the whole view and maps each row into a new view_IVStockTransactionReport. An
        /// empty view gives an empty list, not null.
        /// </summary>
        public List<view_IVStockTransactionReport> GetListObject(string schema)
        {

            try
            {
                // Uses the same unfiltered SELECT * as the first GetDataTable overload. The column
                // names read below must therefore exist in the view, or the DataRow indexer
                // throws.
                DataTable dt = _dataContext.GetData("SELECT * FROM " + schema + ".[view_IVStockTransactionReport]");
                // The list starts empty and gains exactly one object per DataRow, in the order
                // GetData returned the rows.
                List<view_IVStockTransactionReport> _Listview_IVStockTransactionReport = new List<view_IVStockTransactionReport>();
                view_IVStockTransactionReport view_IVStockTransactionReport;
                // Each pass works on one row. The order of the property assignments inside does
                // not matter, because each one reads and writes a different column.
                foreach (DataRow dr in dt.Rows)
                {
                    // A fresh object for each row, so values from one row never carry over into
                    // the next.
                    view_IVStockTransactionReport = new view_IVStockTransactionReport();
                    // A column is copied only when its value is neither null nor DBNull.Value. For
                    // a database NULL the matching property keeps its default, which is Guid.Empty
                    // for a plain Guid and null for a Guid?.
                    if (dr["DetailId"] != null && dr["DetailId"] != DBNull.Value)
                    {
                        // A direct unboxing cast, not a conversion. It succeeds only when the
                        // column really holds a Guid. A string or binary value would throw
                        // InvalidCastException and abort the whole list.
                        view_IVStockTransactionReport.DetailId = (System.Guid)dr["DetailId"];
                    }
                    if (dr["FK_TransactionId"] != null && dr["FK_TransactionId"] != DBNull.Value)
                    {
                        // Unboxing a boxed Guid to Guid? succeeds. The DBNull check above is still
                        // needed, because casting DBNull.Value to Guid? throws.
                        view_IVStockTransactionReport.FK_TransactionId = (System.Guid?)dr["FK_TransactionId"];
                    }
                    if (dr["FK_InventoryItem"] != null && dr["FK_InventoryItem"] != DBNull.Value)
                    {
                        view_IVStockTransactionReport.FK_InventoryItem = (System.Guid?)dr["FK_InventoryItem"];
                    }
                    if (dr["Quantity"] != null && dr["Quantity"] != DBNull.Value)
                    {
                        // Convert.ToDecimal accepts any numeric type the provider returns, such as
                        // int, double or decimal. A Quantity stored as an integer 5 becomes 5m.
                        view_IVStockTransactionReport.Quantity = Convert.ToDecimal(dr["Quantity"]);
                    }
                    if (dr["Price"] != null && dr["Price"] != DBNull.Value)
                    {
                        view_IVStockTransactionReport.Price = Convert.ToDecimal(dr["Price"]);
                    }
                    if (dr["TotalPrice"] != null && dr["TotalPrice"] != DBNull.Value)
                    {
                        view_IVStockTransactionReport.TotalPrice = Convert.ToDecimal(dr["TotalPrice"]);
                    }
                    if (dr["VAT"] != null && dr["VAT"] != DBNull.Value)
                    {
                        view_IVStockTransactionReport.VAT = Convert.ToDecimal(dr["VAT"]);
                    }
                    if (dr["Note"] != null && dr["Note"] != DBNull.Value)
                    {
                        // Convert.ToString on a non-null value never returns null. An empty Note
                        // in the database therefore comes back as an empty string, while a NULL
                        // Note leaves the property unset.
                        view_IVStockTransactionReport.Note = Convert.ToString(dr["Note"]);
                    }
                    if (dr["LotNo"] != null && dr["LotNo"] != DBNull.Value)
                    {
                        view_IVStockTransactionReport.LotNo = Convert.ToString(dr["LotNo"]);
                    }
                    if (dr["ExpiryDate"] != null && dr["ExpiryDate"] != DBNull.Value)
                    {
                        // Convert.ToDateTime returns a DateTime value unchanged. Any other type
                        // goes through the IConvertible conversion, so a text date is parsed using
                        // the current culture.
                        view_IVStockTransactionReport.ExpiryDate = Convert.ToDateTime(dr["ExpiryDate"]);
                    }
                    if (dr["TransactionRefId"] != null && dr["TransactionRefId"] != DBNull.Value)
                    {
                        view_IVStockTransactionReport.TransactionRefId = (System.Guid?)dr["TransactionRefId"];
                    }
                    if (dr["InventoryItemName"] != null && dr["InventoryItemName"] != DBNull.Value)
                    {
                        view_IVStockTransactionReport.InventoryItemName = Convert.ToString(dr["InventoryItemName"]);
                    }
                    if (dr["InventoryItemCode"] != null && dr["InventoryItemCode"] != DBNull.Value)
                    {
                        view_IVStockTransactionReport.InventoryItemCode = Convert.ToString(dr["InventoryItemCode"]);
                    }
                    if (dr["Barcode"] != null && dr["Barcode"] != DBNull.Value)
                    {
                        view_IVStockTransactionReport.Barcode = Convert.ToString(dr["Barcode"]);
                    }
                    if (dr["CategoryId"] != null && dr["CategoryId"] != DBNull.Value)
                    {
                        // CategoryId, FK_Stock and Id are read with the plain Guid cast, like
                        // DetailId. A NULL value in these columns therefore leaves Guid.Empty and
                        // not a missing value.
                        view_IVStockTransactionReport.CategoryId = (System.Guid)dr["CategoryId"];
                    }
                    if (dr["CategoryName"] != null && dr["CategoryName"] != DBNull.Value)
                    {
                        view_IVStockTransactionReport.CategoryName = Convert.ToString(dr["CategoryName"]);
                    }
                    if (dr["FK_Stock"] != null && dr["FK_Stock"] != DBNull.Value)
                    {
                        view_IVStockTransactionReport.FK_Stock = (System.Guid)dr["FK_Stock"];
                    }
                    if (dr["Id"] != null && dr["Id"] != DBNull.Value)
                    {
                        view_IVStockTransactionReport.Id = (System.Guid)dr["Id"];
                    }
                    if (dr["ShortCode"] != null && dr["ShortCode"] != DBNull.Value)
                    {
                        view_IVStockTransactionReport.ShortCode = Convert.ToString(dr["ShortCode"]);
                    }
                    if (dr["FK_TransactionType"] != null && dr["FK_TransactionType"] != DBNull.Value)
                    {
                        // Convert.ToInt32 narrows wider numeric types. A value outside the Int32
                        // range throws OverflowException, and a fractional value is rounded to the
                        // nearest integer, with halves going to the even one.
                        view_IVStockTransactionReport.FK_TransactionType = Convert.ToInt32(dr["FK_TransactionType"]);
                    }
                    if (dr["InvoiceNo"] != null && dr["InvoiceNo"] != DBNull.Value)
                    {
                        view_IVStockTransactionReport.InvoiceNo = Convert.ToString(dr["InvoiceNo"]);
                    }
                    if (dr["RefNo"] != null && dr["RefNo"] != DBNull.Value)
                    {
                        view_IVStockTransactionReport.RefNo = (System.Guid?)dr["RefNo"];
                    }
                    if (dr["TotalItem"] != null && dr["TotalItem"] != DBNull.Value)
                    {
                        view_IVStockTransactionReport.TotalItem = Convert.ToDecimal(dr["TotalItem"]);
                    }
                    if (dr["InvoiceDate"] != null && dr["InvoiceDate"] != DBNull.Value)
                    {
                        view_IVStockTransactionReport.InvoiceDate = Convert.ToDateTime(dr["InvoiceDate"]);
                    }
                    if (dr["DeliveryPerson"] != null && dr["DeliveryPerson"] != DBNull.Value)
                    {
                        view_IVStockTransactionReport.DeliveryPerson = Convert.ToString(dr["DeliveryPerson"]);
                    }
                    if (dr["FK_InventorySupplierId"] != null && dr["FK_InventorySupplierId"] != DBNull.Value)
                    {
                        view_IVStockTransactionReport.FK_InventorySupplierId = (System.Guid?)dr["FK_InventorySupplierId"];
                    }
                    if (dr["SupplierId"] != null && dr["SupplierId"] != DBNull.Value)
                    {
                        view_IVStockTransactionReport.SupplierId = (System.Guid?)dr["SupplierId"];
                    }
                    if (dr["SupplierName"] != null && dr["SupplierName"] != DBNull.Value)
                    {
                        view_IVStockTransactionReport.SupplierName = Convert.ToString(dr["SupplierName"]);
                    }
                    if (dr["SupplierCode"] != null && dr["SupplierCode"] != DBNull.Value)
                    {
                        view_IVStockTransactionReport.SupplierCode = Convert.ToString(dr["SupplierCode"]);
                    }
                    if (dr["StockName"] != null && dr["StockName"] != DBNull.Value)
                    {
                        view_IVStockTransactionReport.StockName = Convert.ToString(dr["StockName"]);
                    }
                    if (dr["Address"] != null && dr["Address"] != DBNull.Value)
                    {
                        view_IVStockTransactionReport.Address = Convert.ToString(dr["Address"]);
                    }
                    if (dr["Phone"] != null && dr["Phone"] != DBNull.Value)
                    {
                        view_IVStockTransactionReport.Phone = Convert.ToString(dr["Phone"]);
                    }
                   // The object is added only after all its columns are copied. If any conversion
                   // throws, the catch below rethrows and no partial list is returned.
                   _Listview_IVStockTransactionReport.Add(view_IVStockTransactionReport);
                }
                // Returns a list that the caller now owns. Nothing is cached on this instance.
                return _Listview_IVStockTransactionReport;
            }

            catch
            {
                // Rethrows so that column-cast and conversion errors reach the caller with their
                // original stack trace.
                throw;
            }

        }
        /// <summary>
        /// Filtered version of the list loader. The condition text follows the view alias A, so it
        /// can reference columns as A.Column and may hold WHERE, ORDER BY or joins.
        /// </summary>
        public List<view_IVStockTransactionReport> GetListObject(string schema, string condition, params Object[] parameters)
        {

            try
            {
                // Selects A.* and not a column list, so every column mapped below is present. For
                // example, the condition "WHERE A.FK_Stock = @0" with one parameter is passed to
                // GetData together with that array.
                DataTable dt = _dataContext.GetData("SELECT A.* FROM " + schema + ".[view_IVStockTransactionReport] A " + condition, parameters);
                List<view_IVStockTransactionReport> _Listview_IVStockTransactionReport = new List<view_IVStockTransactionReport>();
                view_IVStockTransactionReport view_IVStockTransactionReport;
                // The per-row mapping matches GetListObject(schema) field for field. Keep both in
                // step when a view column is added, renamed or changes type.
                foreach (DataRow dr in dt.Rows)
                {
                    view_IVStockTransactionReport = new view_IVStockTransactionReport();
                    if (dr["DetailId"] != null && dr["DetailId"] != DBNull.Value)
                    {
                        view_IVStockTransactionReport.DetailId = (System.Guid)dr["DetailId"];
                    }
                    if (dr["FK_TransactionId"] != null && dr["FK_TransactionId"] != DBNull.Value)
                    {
                        view_IVStockTransactionReport.FK_TransactionId = (System.Guid?)dr["FK_TransactionId"];
                    }
                    if (dr["FK_InventoryItem"] != null && dr["FK_InventoryItem"] != DBNull.Value)
                    {
                        view_IVStockTransactionReport.FK_InventoryItem = (System.Guid?)dr["FK_InventoryItem"];
                    }
                    if (dr["Quantity"] != null && dr["Quantity"] != DBNull.Value)
                    {
                        view_IVStockTransactionReport.Quantity = Convert.ToDecimal(dr["Quantity"]);
                    }
                    if (dr["Price"] != null && dr["Price"] != DBNull.Value)
                    {
                        view_IVStockTransactionReport.Price = Convert.ToDecimal(dr["Price"]);
                    }
                    if (dr["TotalPrice"] != null && dr["TotalPrice"] != DBNull.Value)
                    {
                        view_IVStockTransactionReport.TotalPrice = Convert.ToDecimal(dr["TotalPrice"]);
                    }
                    if (dr["VAT"] != null && dr["VAT"] != DBNull.Value)
                    {
                        view_IVStockTransactionReport.VAT = Convert.ToDecimal(dr["VAT"]);
                    }
                    if (dr["Note"] != null && dr["Note"] != DBNull.Value)
                    {
                        view_IVStockTransactionReport.Note = Convert.ToString(dr["Note"]);
                    }
                    if (dr["LotNo"] != null && dr["LotNo"] != DBNull.Value)
                    {
                        view_IVStockTransactionReport.LotNo = Convert.ToString(dr["LotNo"]);
                    }
                    if (dr["ExpiryDate"] != null && dr["ExpiryDate"] != DBNull.Value)
                    {
                        view_IVStockTransactionReport.ExpiryDate = Convert.ToDateTime(dr["ExpiryDate"]);
                    }
                    if (dr["TransactionRefId"] != null && dr["TransactionRefId"] != DBNull.Value)
                    {
                        view_IVStockTransactionReport.TransactionRefId = (System.Guid?)dr["TransactionRefId"];
                    }
                    if (dr["InventoryItemName"] != null && dr["InventoryItemName"] != DBNull.Value)
                    {
                        view_IVStockTransactionReport.InventoryItemName = Convert.ToString(dr["InventoryItemName"]);
                    }
                    if (dr["InventoryItemCode"] != null && dr["InventoryItemCode"] != DBNull.Value)
                    {
                        view_IVStockTransactionReport.InventoryItemCode = Convert.ToString(dr["InventoryItemCode"]);
                    }
                    if (dr["Barcode"] != null && dr["Barcode"] != DBNull.Value)
                    {
                        view_IVStockTransactionReport.Barcode = Convert.ToString(dr["Barcode"]);
                    }
                    if (dr["CategoryId"] != null && dr["CategoryId"] != DBNull.Value)
                    {
                        view_IVStockTransactionReport.CategoryId = (System.Guid)dr["CategoryId"];
                    }
                    if (dr["CategoryName"] != null && dr["CategoryName"] != DBNull.Value)
                    {
                        view_IVStockTransactionReport.CategoryName = Convert.ToString(dr["CategoryName"]);
                    }
                    if (dr["FK_Stock"] != null && dr["FK_Stock"] != DBNull.Value)
                    {
                        view_IVStockTransactionReport.FK_Stock = (System.Guid)dr["FK_Stock"];
                    }
                    if (dr["Id"] != null && dr["Id"] != DBNull.Value)
                    {
                        view_IVStockTransactionReport.Id = (System.Guid)dr["Id"];
                    }
                    if (dr["ShortCode"] != null && dr["ShortCode"] != DBNull.Value)
                    {
                        view_IVStockTransactionReport.ShortCode = Convert.ToString(dr["ShortCode"]);
                    }
                    if (dr["FK_TransactionType"] != null && dr["FK_TransactionType"] != DBNull.Value)
                    {
                        view_IVStockTransactionReport.FK_TransactionType = Convert.ToInt32(dr["FK_TransactionType"]);
                    }
                    if (dr["InvoiceNo"] != null && dr["InvoiceNo"] != DBNull.Value)
                    {
                        view_IVStockTransactionReport.InvoiceNo = Convert.ToString(dr["InvoiceNo"]);
                    }
                    if (dr["RefNo"] != null && dr["RefNo"] != DBNull.Value)
                    {
                        view_IVStockTransactionReport.RefNo = (System.Guid?)dr["RefNo"];
                    }
                    if (dr["TotalItem"] != null && dr["TotalItem"] != DBNull.Value)
                    {
                        view_IVStockTransactionReport.TotalItem = Convert.ToDecimal(dr["TotalItem"]);
                    }
                    if (dr["InvoiceDate"] != null && dr["InvoiceDate"] != DBNull.Value)
                    {
                        view_IVStockTransactionReport.InvoiceDate = Convert.ToDateTime(dr["InvoiceDate"]);
                    }
                    if (dr["DeliveryPerson"] != null && dr["DeliveryPerson"] != DBNull.Value)
                    {
                        view_IVStockTransactionReport.DeliveryPerson = Convert.ToString(dr["DeliveryPerson"]);
                    }
                    if (dr["FK_InventorySupplierId"] != null && dr["FK_InventorySupplierId"] != DBNull.Value)
                    {
                        view_IVStockTransactionReport.FK_InventorySupplierId = (System.Guid?)dr["FK_InventorySupplierId"];
                    }
                    if (dr["SupplierId"] != null && dr["SupplierId"] != DBNull.Value)
                    {
                        view_IVStockTransactionReport.SupplierId = (System.Guid?)dr["SupplierId"];
                    }
                    if (dr["SupplierName"] != null && dr["SupplierName"] != DBNull.Value)
                    {
                        view_IVStockTransactionReport.SupplierName = Convert.ToString(dr["SupplierName"]);
                    }
                    if (dr["SupplierCode"] != null && dr["SupplierCode"] != DBNull.Value)
                    {
                        view_IVStockTransactionReport.SupplierCode = Convert.ToString(dr["SupplierCode"]);
                    }
                    if (dr["StockName"] != null && dr["StockName"] != DBNull.Value)
                    {
                        view_IVStockTransactionReport.StockName = Convert.ToString(dr["StockName"]);
                    }
                    if (dr["Address"] != null && dr["Address"] != DBNull.Value)
                    {
                        view_IVStockTransactionReport.Address = Convert.ToString(dr["Address"]);
                    }
                    if (dr["Phone"] != null && dr["Phone"] != DBNull.Value)
                    {
                        view_IVStockTransactionReport.Phone = Convert.ToString(dr["Phone"]);
                    }
                    // Each fully mapped row is appended in the order GetData returned, so any
                    // ORDER BY in the condition is kept in the list.
                    _Listview_IVStockTransactionReport.Add(view_IVStockTransactionReport);
                }
                return _Listview_IVStockTransactionReport;
            }

            catch
            {
                throw;
            }

        }

        /// <summary>
        /// Returns typed objects built from a caller-chosen column list through the ToList
        /// extension method, not the hand mapping above. It can also return one page of rows when
        /// take is positive.
        /// </summary>
        public List<view_IVStockTransactionReport> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params Object[] parameters)
        {

            try
            {

                DataTable tb;
                // Any take of zero or below, whatever skip is, means no paging. For example, take
                // 0 with skip 5 still returns every matching row.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    // The columns text goes in verbatim after SELECT, such as "A.Id, A.Quantity".
                    // Properties with no matching column are left as ToList sets them.
                    tb = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_IVStockTransactionReport] A " + condition, parameters);
                    return tb.ToList<view_IVStockTransactionReport>();
                }
                else
                {
                    // Paged path: skip and take go to GetDataRows together with the parameters.
                    // For example, take 10 with skip 20 asks for the rows at positions 21 to 30 of
                    // the result. A stable ORDER BY in the condition is what makes those positions
                    // repeatable between calls.
                    tb = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[view_IVStockTransactionReport] A " + condition, skip, take, parameters);
                }

                // Reached only by the paged branch, since the unpaged branch returns earlier. Both
                // branches convert the table the same way.
                return tb.ToList<view_IVStockTransactionReport>();
            }
            catch
            {
                throw;
            }


        }

        /// <summary>
        /// Returns the first matching row as an object, or null when nothing matches. Callers must
        /// check for null before using the result.
        /// </summary>
        public view_IVStockTransactionReport GetObject(string schema, string condition, params Object[] parameters)
        {


            try
            {
                // Runs the full query with no row limit in the SQL. With many matches the whole
                // set is read, and only the first row is then used.
                DataTable dt = _dataContext.GetData("SELECT A.* FROM " + schema + ".[view_IVStockTransactionReport] A " + condition, parameters);
                // An empty result skips the mapping and falls through to return null, not an empty
                // object.
                if (dt.Rows.Count > 0)
                {
                    // A single object is created before the loop and filled from the first row
                    // only.
                    view_IVStockTransactionReport view_IVStockTransactionReport = new view_IVStockTransactionReport();
                    // The loop always stops after one pass because of the break at its end. With 3
                    // matching rows, only the first row returned by the query is mapped, so an
                    // ORDER BY in the condition decides which row that is.
                    foreach (DataRow dr in dt.Rows)
                    {
                        if (dr["DetailId"] != null && dr["DetailId"] != DBNull.Value)
                        {
                            view_IVStockTransactionReport.DetailId = (System.Guid)dr["DetailId"];
                        }
                        if (dr["FK_TransactionId"] != null && dr["FK_TransactionId"] != DBNull.Value)
                        {
                            view_IVStockTransactionReport.FK_TransactionId = (System.Guid?)dr["FK_TransactionId"];
                        }
                        if (dr["FK_InventoryItem"] != null && dr["FK_InventoryItem"] != DBNull.Value)
                        {
                            view_IVStockTransactionReport.FK_InventoryItem = (System.Guid?)dr["FK_InventoryItem"];
                        }
                        if (dr["Quantity"] != null && dr["Quantity"] != DBNull.Value)
                        {
                            view_IVStockTransactionReport.Quantity = Convert.ToDecimal(dr["Quantity"]);
                        }
                        if (dr["Price"] != null && dr["Price"] != DBNull.Value)
                        {
                            view_IVStockTransactionReport.Price = Convert.ToDecimal(dr["Price"]);
                        }
                        if (dr["TotalPrice"] != null && dr["TotalPrice"] != DBNull.Value)
                        {
                            view_IVStockTransactionReport.TotalPrice = Convert.ToDecimal(dr["TotalPrice"]);
                        }
                        if (dr["VAT"] != null && dr["VAT"] != DBNull.Value)
                        {
                            view_IVStockTransactionReport.VAT = Convert.ToDecimal(dr["VAT"]);
                        }
                        if (dr["Note"] != null && dr["Note"] != DBNull.Value)
                        {
                            view_IVStockTransactionReport.Note = Convert.ToString(dr["Note"]);
                        }
                        if (dr["LotNo"] != null && dr["LotNo"] != DBNull.Value)
                        {
                            view_IVStockTransactionReport.LotNo = Convert.ToString(dr["LotNo"]);
                        }
                        if (dr["ExpiryDate"] != null && dr["ExpiryDate"] != DBNull.Value)
                        {
                            view_IVStockTransactionReport.ExpiryDate = Convert.ToDateTime(dr["ExpiryDate"]);
                        }
                        if (dr["TransactionRefId"] != null && dr["TransactionRefId"] != DBNull.Value)
                        {
                            view_IVStockTransactionReport.TransactionRefId = (System.Guid?)dr["TransactionRefId"];
                        }
                        if (dr["InventoryItemName"] != null && dr["InventoryItemName"] != DBNull.Value)
                        {
                            view_IVStockTransactionReport.InventoryItemName = Convert.ToString(dr["InventoryItemName"]);
                        }
                        if (dr["InventoryItemCode"] != null && dr["InventoryItemCode"] != DBNull.Value)
                        {
                            view_IVStockTransactionReport.InventoryItemCode = Convert.ToString(dr["InventoryItemCode"]);
                        }
                        if (dr["Barcode"] != null && dr["Barcode"] != DBNull.Value)
                        {
                            view_IVStockTransactionReport.Barcode = Convert.ToString(dr["Barcode"]);
                        }
                        if (dr["CategoryId"] != null && dr["CategoryId"] != DBNull.Value)
                        {
                            view_IVStockTransactionReport.CategoryId = (System.Guid)dr["CategoryId"];
                        }
                        if (dr["CategoryName"] != null && dr["CategoryName"] != DBNull.Value)
                        {
                            view_IVStockTransactionReport.CategoryName = Convert.ToString(dr["CategoryName"]);
                        }
                        if (dr["FK_Stock"] != null && dr["FK_Stock"] != DBNull.Value)
                        {
                            view_IVStockTransactionReport.FK_Stock = (System.Guid)dr["FK_Stock"];
                        }
                        if (dr["Id"] != null && dr["Id"] != DBNull.Value)
                        {
                            view_IVStockTransactionReport.Id = (System.Guid)dr["Id"];
                        }
                        if (dr["ShortCode"] != null && dr["ShortCode"] != DBNull.Value)
                        {
                            view_IVStockTransactionReport.ShortCode = Convert.ToString(dr["ShortCode"]);
                        }
                        if (dr["FK_TransactionType"] != null && dr["FK_TransactionType"] != DBNull.Value)
                        {
                            view_IVStockTransactionReport.FK_TransactionType = Convert.ToInt32(dr["FK_TransactionType"]);
                        }
                        if (dr["InvoiceNo"] != null && dr["InvoiceNo"] != DBNull.Value)
                        {
                            view_IVStockTransactionReport.InvoiceNo = Convert.ToString(dr["InvoiceNo"]);
                        }
                        if (dr["RefNo"] != null && dr["RefNo"] != DBNull.Value)
                        {
                            view_IVStockTransactionReport.RefNo = (System.Guid?)dr["RefNo"];
                        }
                        if (dr["TotalItem"] != null && dr["TotalItem"] != DBNull.Value)
                        {
                            view_IVStockTransactionReport.TotalItem = Convert.ToDecimal(dr["TotalItem"]);
                        }
                        if (dr["InvoiceDate"] != null && dr["InvoiceDate"] != DBNull.Value)
                        {
                            view_IVStockTransactionReport.InvoiceDate = Convert.ToDateTime(dr["InvoiceDate"]);
                        }
                        if (dr["DeliveryPerson"] != null && dr["DeliveryPerson"] != DBNull.Value)
                        {
                            view_IVStockTransactionReport.DeliveryPerson = Convert.ToString(dr["DeliveryPerson"]);
                        }
                        if (dr["FK_InventorySupplierId"] != null && dr["FK_InventorySupplierId"] != DBNull.Value)
                        {
                            view_IVStockTransactionReport.FK_InventorySupplierId = (System.Guid?)dr["FK_InventorySupplierId"];
                        }
                        if (dr["SupplierId"] != null && dr["SupplierId"] != DBNull.Value)
                        {
                            view_IVStockTransactionReport.SupplierId = (System.Guid?)dr["SupplierId"];
                        }
                        if (dr["SupplierName"] != null && dr["SupplierName"] != DBNull.Value)
                        {
                            view_IVStockTransactionReport.SupplierName = Convert.ToString(dr["SupplierName"]);
                        }
                        if (dr["SupplierCode"] != null && dr["SupplierCode"] != DBNull.Value)
                        {
                            view_IVStockTransactionReport.SupplierCode = Convert.ToString(dr["SupplierCode"]);
                        }
                        if (dr["StockName"] != null && dr["StockName"] != DBNull.Value)
                        {
                            view_IVStockTransactionReport.StockName = Convert.ToString(dr["StockName"]);
                        }
                        if (dr["Address"] != null && dr["Address"] != DBNull.Value)
                        {
                            view_IVStockTransactionReport.Address = Convert.ToString(dr["Address"]);
                        }
                        if (dr["Phone"] != null && dr["Phone"] != DBNull.Value)
                        {
                            view_IVStockTransactionReport.Phone = Convert.ToString(dr["Phone"]);
                        }

                        // Leaves the loop after the first row, so later rows never overwrite the
                        // object's fields.
                        break;//just need 1 record
                    }

                    // At least one row existed, so the object returned here is never null.
                    return view_IVStockTransactionReport;
                }


                // Reached only when the query returned no rows.
                return null;
            }

            catch
            {
                throw;
            }

        }

        /// <summary>
        /// Single-object form of GetListObjectLimit. The caller picks the columns, and the table
        /// goes to the ToObject extension method, with null returned when nothing matches.
        /// </summary>
        public view_IVStockTransactionReport GetObjectLimit(string schema, string columns, string condition, params Object[] parameters)
        {


            try
            {
                // Like GetObject, there is no row limit in the SQL. Which rows ToObject reads from
                // the table depends on that extension method.
                DataTable dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_IVStockTransactionReport] A " + condition, parameters);
                // Checks for an empty table first, so ToObject is only called when there is at
                // least one row.
                if (dt.Rows.Count > 0)
                {
                    // Properties whose columns were not selected are left as ToObject leaves them.
                    view_IVStockTransactionReport obj = dt.ToObject<view_IVStockTransactionReport>();
                    return obj;
                }


                // Returns null, not a default object, when the condition matches no rows.
                return null;
            }

            catch
            {
                // Rethrows query and conversion errors unchanged, as every other method here does.
                throw;
            }

        }

    }
}
