/*
 * Builds SELECT statements against the views view_IVOrder, view_IVOrderDetail and
 * view_IVStockTransactionOutDetail in a schema the caller names, runs them through an injected
 * IDataContext, and returns raw DataTables or typed view objects. The first two classes have the
 * same five methods. GetDataTable returns rows untouched. GetListObject and GetObject map each
 * column by hand. GetListObjectLimit and GetObjectLimit let the caller pick the columns and hand
 * mapping to the ToList and ToObject extensions. The third class only lists or fetches one object
 * through the context's Query and QuerySingle. None of them holds state beyond the data context
 * given at construction, so calls may come in any order.
 */
using ElleDor;
using System.Linq;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Sql;

namespace TalneTor
{
    /// <summary>
    /// Read-only access to view_IVOrder: every method builds one SQL string from schema, view name
    /// and caller text, makes one call on _dataContext, and either returns the result or maps it to
    /// view_IVOrder objects.
    /// </summary>
    public class MVIewivorder : IVIewivorder
    {
        /// <summary>
        /// Set only by the constructor and used by every query; nothing here checks it, so a null
        /// context fails at the first query.
        /// </summary>
        private IDataContext _dataContext;

        /// <summary>
        /// The context is stored as given, and no query runs until one of the Get methods is
        /// called.
        /// </summary>
        public MVIewivorder(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }

        /// <summary>
        /// Returns every row and column of the view with no filter; with schema "dbo" the text sent
        /// is "Select * From dbo.[view_IVOrder]".
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            try
            {
                return _dataContext.GetData("Select * From " + schema + ".[view_IVOrder]");
            }
            catch
            {
                // Each catch block rethrows the caught exception unchanged with "throw;", so
                // callers see the original exception and stack trace from the data context or the
                // mapping.
                throw;
            }
        }
        /// <summary>
        /// The condition is appended after one space with no alias on the view, so it must carry
        /// its own keyword (WHERE, ORDER BY) and cannot refer to the alias A that the other methods
        /// use; parameters go to GetData as given.
        /// </summary>
        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                return _dataContext.GetData("Select * From " + schema + ".[view_IVOrder] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Reads the whole view and maps each DataRow to a new view_IVOrder in row order; an empty
        /// view gives an empty list, not null.
        /// </summary>
        public List<view_IVOrder> GetListObject(string schema)
        {
            try
            {
                DataTable dt = _dataContext.GetData("Select * From " + schema + ".[view_IVOrder]");
                List<view_IVOrder> list = new List<view_IVOrder>();
                foreach (DataRow row in dt.Rows)
                {
                    view_IVOrder oview_IVOrder = new view_IVOrder();

                    // Each column is checked for null and DBNull before it is read, so a NULL in
                    // the database leaves that property as a new view_IVOrder sets it. A column
                    // missing from the result makes the DataRow indexer throw, so the query must
                    // return every name mapped below.
                    if (row["OrderId"] != null && row["OrderId"] != DBNull.Value)
                        oview_IVOrder.OrderId = (Guid)row["OrderId"];

                    if (row["OrderCode"] != null && row["OrderCode"] != DBNull.Value)
                        oview_IVOrder.OrderCode = Convert.ToString(row["OrderCode"]);

                    if (row["FK_IVOrderTypeId"] != null && row["FK_IVOrderTypeId"] != DBNull.Value)
                        oview_IVOrder.FK_IVOrderTypeId = Convert.ToInt32(row["FK_IVOrderTypeId"]);

                    if (row["FK_SupplierId"] != null && row["FK_SupplierId"] != DBNull.Value)
                        oview_IVOrder.FK_SupplierId = (Guid)row["FK_SupplierId"];

                    if (row["InvoiceNo"] != null && row["InvoiceNo"] != DBNull.Value)
                        oview_IVOrder.InvoiceNo = Convert.ToString(row["InvoiceNo"]);

                    if (row["InvoiceDate"] != null && row["InvoiceDate"] != DBNull.Value)
                        oview_IVOrder.InvoiceDate = Convert.ToDateTime(row["InvoiceDate"]);

                    if (row["TotalItem"] != null && row["TotalItem"] != DBNull.Value)
                        oview_IVOrder.TotalItem = Convert.ToDecimal(row["TotalItem"]);

                    if (row["Note"] != null && row["Note"] != DBNull.Value)
                        oview_IVOrder.Note = Convert.ToString(row["Note"]);

                    if (row["Inactive"] != null && row["Inactive"] != DBNull.Value)
                        oview_IVOrder.Inactive = Convert.ToBoolean(row["Inactive"]);

                    if (row["CreateUser"] != null && row["CreateUser"] != DBNull.Value)
                        oview_IVOrder.CreateUser = Convert.ToString(row["CreateUser"]);

                    if (row["CreateDate"] != null && row["CreateDate"] != DBNull.Value)
                        oview_IVOrder.CreateDate = Convert.ToDateTime(row["CreateDate"]);

                    if (row["ModifyUser"] != null && row["ModifyUser"] != DBNull.Value)
                        oview_IVOrder.ModifyUser = Convert.ToString(row["ModifyUser"]);

                    if (row["ModifyDate"] != null && row["ModifyDate"] != DBNull.Value)
                        oview_IVOrder.ModifyDate = Convert.ToDateTime(row["ModifyDate"]);

                    if (row["CreateFullName"] != null && row["CreateFullName"] != DBNull.Value)
                        oview_IVOrder.CreateFullName = Convert.ToString(row["CreateFullName"]);

                    if (row["ModifyFullName"] != null && row["ModifyFullName"] != DBNull.Value)
                        oview_IVOrder.ModifyFullName = Convert.ToString(row["ModifyFullName"]);

                    if (row["TypeName"] != null && row["TypeName"] != DBNull.Value)
                        oview_IVOrder.TypeName = Convert.ToString(row["TypeName"]);

                    if (row["TTextColor"] != null && row["TTextColor"] != DBNull.Value)
                        oview_IVOrder.TTextColor = Convert.ToString(row["TTextColor"]);

                    if (row["SupplierName"] != null && row["SupplierName"] != DBNull.Value)
                        oview_IVOrder.SupplierName = Convert.ToString(row["SupplierName"]);

                    if (row["FK_IVOrderStatusId"] != null && row["FK_IVOrderStatusId"] != DBNull.Value)
                        oview_IVOrder.FK_IVOrderStatusId = Convert.ToInt32(row["FK_IVOrderStatusId"]);

                    if (row["StatusName"] != null && row["StatusName"] != DBNull.Value)
                        oview_IVOrder.StatusName = Convert.ToString(row["StatusName"]);

                    if (row["STextColor"] != null && row["STextColor"] != DBNull.Value)
                        oview_IVOrder.STextColor = Convert.ToString(row["STextColor"]);

                    list.Add(oview_IVOrder);
                }
                return list;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Same mapping as the one-argument overload, but the view is aliased A so the condition
        /// can name columns as A.Column. With schema "dbo" and condition "ORDER BY A.InvoiceDate"
        /// the text is "Select A.* From dbo.[view_IVOrder] A ORDER BY A.InvoiceDate".
        /// </summary>
        public List<view_IVOrder> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                // Only the view's own columns are selected through A.*, which matches the names
                // mapped below even when the condition joins other tables.
                DataTable dt = _dataContext.GetData("Select A.* From " + schema + ".[view_IVOrder] A " + condition, parameters);
                List<view_IVOrder> list = new List<view_IVOrder>();
                foreach (DataRow row in dt.Rows)
                {
                    view_IVOrder oview_IVOrder = new view_IVOrder();

                    if (row["OrderId"] != null && row["OrderId"] != DBNull.Value)
                        oview_IVOrder.OrderId = (Guid)row["OrderId"];

                    if (row["OrderCode"] != null && row["OrderCode"] != DBNull.Value)
                        oview_IVOrder.OrderCode = Convert.ToString(row["OrderCode"]);

                    if (row["FK_IVOrderTypeId"] != null && row["FK_IVOrderTypeId"] != DBNull.Value)
                        oview_IVOrder.FK_IVOrderTypeId = Convert.ToInt32(row["FK_IVOrderTypeId"]);

                    if (row["FK_SupplierId"] != null && row["FK_SupplierId"] != DBNull.Value)
                        oview_IVOrder.FK_SupplierId = (Guid)row["FK_SupplierId"];

                    if (row["InvoiceNo"] != null && row["InvoiceNo"] != DBNull.Value)
                        oview_IVOrder.InvoiceNo = Convert.ToString(row["InvoiceNo"]);

                    if (row["InvoiceDate"] != null && row["InvoiceDate"] != DBNull.Value)
                        oview_IVOrder.InvoiceDate = Convert.ToDateTime(row["InvoiceDate"]);

                    if (row["TotalItem"] != null && row["TotalItem"] != DBNull.Value)
                        oview_IVOrder.TotalItem = Convert.ToDecimal(row["TotalItem"]);

                    if (row["Note"] != null && row["Note"] != DBNull.Value)
                        oview_IVOrder.Note = Convert.ToString(row["Note"]);

                    if (row["Inactive"] != null && row["Inactive"] != DBNull.Value)
                        oview_IVOrder.Inactive = Convert.ToBoolean(row["Inactive"]);

                    if (row["CreateUser"] != null && row["CreateUser"] != DBNull.Value)
                        oview_IVOrder.CreateUser = Convert.ToString(row["CreateUser"]);

                    if (row["CreateDate"] != null && row["CreateDate"] != DBNull.Value)
                        oview_IVOrder.CreateDate = Convert.ToDateTime(row["CreateDate"]);

                    if (row["ModifyUser"] != null && row["ModifyUser"] != DBNull.Value)
                        oview_IVOrder.ModifyUser = Convert.ToString(row["ModifyUser"]);

                    if (row["ModifyDate"] != null && row["ModifyDate"] != DBNull.Value)
                        oview_IVOrder.ModifyDate = Convert.ToDateTime(row["ModifyDate"]);

                    if (row["CreateFullName"] != null && row["CreateFullName"] != DBNull.Value)
                        oview_IVOrder.CreateFullName = Convert.ToString(row["CreateFullName"]);

                    if (row["ModifyFullName"] != null && row["ModifyFullName"] != DBNull.Value)
                        oview_IVOrder.ModifyFullName = Convert.ToString(row["ModifyFullName"]);

                    if (row["TypeName"] != null && row["TypeName"] != DBNull.Value)
                        oview_IVOrder.TypeName = Convert.ToString(row["TypeName"]);

                    if (row["TTextColor"] != null && row["TTextColor"] != DBNull.Value)
                        oview_IVOrder.TTextColor = Convert.ToString(row["TTextColor"]);

                    if (row["SupplierName"] != null && row["SupplierName"] != DBNull.Value)
                        oview_IVOrder.SupplierName = Convert.ToString(row["SupplierName"]);

                    if (row["FK_IVOrderStatusId"] != null && row["FK_IVOrderStatusId"] != DBNull.Value)
                        oview_IVOrder.FK_IVOrderStatusId = Convert.ToInt32(row["FK_IVOrderStatusId"]);

                    if (row["StatusName"] != null && row["StatusName"] != DBNull.Value)
                        oview_IVOrder.StatusName = Convert.ToString(row["StatusName"]);

                    if (row["STextColor"] != null && row["STextColor"] != DBNull.Value)
                        oview_IVOrder.STextColor = Convert.ToString(row["STextColor"]);

                    list.Add(oview_IVOrder);
                }
                return list;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// The caller chooses the select list, so the result can hold only some columns. Mapping
        /// goes to the ToList extension instead of the per-column code used by GetListObject. take
        /// and skip pick a page of rows when take is positive.
        /// </summary>
        public List<view_IVOrder> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable dt;
                // Any take of zero or less reads every matching row and ignores skip; for example
                // take 0 and skip 20 still returns all rows.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    dt = _dataContext.GetData("Select " + columns + " From " + schema + ".[view_IVOrder] A " + condition, parameters);
                }
                else
                {
                    // For a positive take the context gets skip before take; take 10 with skip 20
                    // asks GetDataRows for the ten rows after the first twenty.
                    dt = _dataContext.GetDataRows("Select " + columns + " From " + schema + ".[view_IVOrder] A " + condition, skip, take, parameters);
                }
                // The table from either branch is turned into the list by the same
                // ToList<view_IVOrder> call.
                return dt.ToList<view_IVOrder>();
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Returns one mapped view_IVOrder for the first row the query yields, or null when none
        /// match; other matching rows are read but ignored, so a condition with ORDER BY decides
        /// which row wins.
        /// </summary>
        public view_IVOrder GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                DataTable dt = _dataContext.GetData("Select A.* From " + schema + ".[view_IVOrder] A " + condition, parameters);
                // The row count is checked first so that an empty result returns null and no
                // object is created.
                if (dt.Rows.Count > 0)
                {
                    view_IVOrder list = new view_IVOrder();
                    foreach (DataRow row in dt.Rows)
                    {
                        if (row["OrderId"] != null && row["OrderId"] != DBNull.Value)
                            list.OrderId = (Guid)row["OrderId"];

                        if (row["OrderCode"] != null && row["OrderCode"] != DBNull.Value)
                            list.OrderCode = Convert.ToString(row["OrderCode"]);

                        if (row["FK_IVOrderTypeId"] != null && row["FK_IVOrderTypeId"] != DBNull.Value)
                            list.FK_IVOrderTypeId = Convert.ToInt32(row["FK_IVOrderTypeId"]);

                        if (row["FK_SupplierId"] != null && row["FK_SupplierId"] != DBNull.Value)
                            list.FK_SupplierId = (Guid)row["FK_SupplierId"];

                        if (row["InvoiceNo"] != null && row["InvoiceNo"] != DBNull.Value)
                            list.InvoiceNo = Convert.ToString(row["InvoiceNo"]);

                        if (row["InvoiceDate"] != null && row["InvoiceDate"] != DBNull.Value)
                            list.InvoiceDate = Convert.ToDateTime(row["InvoiceDate"]);

                        if (row["TotalItem"] != null && row["TotalItem"] != DBNull.Value)
                            list.TotalItem = Convert.ToDecimal(row["TotalItem"]);

                        if (row["Note"] != null && row["Note"] != DBNull.Value)
                            list.Note = Convert.ToString(row["Note"]);

                        if (row["Inactive"] != null && row["Inactive"] != DBNull.Value)
                            list.Inactive = Convert.ToBoolean(row["Inactive"]);

                        if (row["CreateUser"] != null && row["CreateUser"] != DBNull.Value)
                            list.CreateUser = Convert.ToString(row["CreateUser"]);

                        if (row["CreateDate"] != null && row["CreateDate"] != DBNull.Value)
                            list.CreateDate = Convert.ToDateTime(row["CreateDate"]);

                        if (row["ModifyUser"] != null && row["ModifyUser"] != DBNull.Value)
                            list.ModifyUser = Convert.ToString(row["ModifyUser"]);

                        if (row["ModifyDate"] != null && row["ModifyDate"] != DBNull.Value)
                            list.ModifyDate = Convert.ToDateTime(row["ModifyDate"]);

                        if (row["CreateFullName"] != null && row["CreateFullName"] != DBNull.Value)
                            list.CreateFullName = Convert.ToString(row["CreateFullName"]);

                        if (row["ModifyFullName"] != null && row["ModifyFullName"] != DBNull.Value)
                            list.ModifyFullName = Convert.ToString(row["ModifyFullName"]);

                        if (row["TypeName"] != null && row["TypeName"] != DBNull.Value)
                            list.TypeName = Convert.ToString(row["TypeName"]);

                        if (row["TTextColor"] != null && row["TTextColor"] != DBNull.Value)
                            list.TTextColor = Convert.ToString(row["TTextColor"]);

                        if (row["SupplierName"] != null && row["SupplierName"] != DBNull.Value)
                            list.SupplierName = Convert.ToString(row["SupplierName"]);

                        if (row["FK_IVOrderStatusId"] != null && row["FK_IVOrderStatusId"] != DBNull.Value)
                            list.FK_IVOrderStatusId = Convert.ToInt32(row["FK_IVOrderStatusId"]);

                        if (row["StatusName"] != null && row["StatusName"] != DBNull.Value)
                            list.StatusName = Convert.ToString(row["StatusName"]);

                        if (row["STextColor"] != null && row["STextColor"] != DBNull.Value)
                            list.STextColor = Convert.ToString(row["STextColor"]);

                        // Stops after the first row, so later rows never overwrite the properties
                        // set from the first.
                        break;
                    }
                    return list;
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
        /// Single-object form of GetListObjectLimit: the caller picks the columns and ToObject does
        /// the mapping, with no paging. An empty result returns null before ToObject is called.
        /// </summary>
        public view_IVOrder GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                DataTable dt = _dataContext.GetData("Select " + columns + " From " + schema + ".[view_IVOrder] A " + condition, parameters);
                if (dt.Rows.Count > 0)
                {
                    // ToObject gets the whole table; this method only ensures it has at least one
                    // row.
                    return dt.ToObject<view_IVOrder>();
                }
                return null;
            }
            catch
            {
                throw;
            }
        }
    }

    /// <summary>
    /// Same five methods and query shapes as MVIewivorder, aimed at view_IVOrderDetail and mapping
    /// to view_IVOrderDetail.
    /// </summary>
    public class MVIewivorderdetail : IVIewivorderdetail
    {
        /// <summary>
        /// Set only by the constructor and shared by every query in this class.
        /// </summary>
        private IDataContext _dataContext;

        public MVIewivorderdetail(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }

        /// <summary>
        /// Returns the whole detail view with no filter or alias; with schema "dbo" the text is
        /// "Select * From dbo.[view_IVOrderDetail]".
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            try
            {
                return _dataContext.GetData("Select * From " + schema + ".[view_IVOrderDetail]");
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// The condition follows the view name after one space with no alias, so it must start with
        /// its own keyword and cannot use A.Column.
        /// </summary>
        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                return _dataContext.GetData("Select * From " + schema + ".[view_IVOrderDetail] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Maps each detail row in order to a new view_IVOrderDetail; an empty view gives an empty
        /// list.
        /// </summary>
        public List<view_IVOrderDetail> GetListObject(string schema)
        {
            try
            {
                DataTable dt = _dataContext.GetData("Select * From " + schema + ".[view_IVOrderDetail]");
                List<view_IVOrderDetail> list = new List<view_IVOrderDetail>();
                foreach (DataRow row in dt.Rows)
                {
                    view_IVOrderDetail oview_IVOrderDetail = new view_IVOrderDetail();

                    // Each column is read only when it holds neither null nor DBNull. The three
                    // Guid columns use direct casts, so they must hold Guid values, and Quantity
                    // goes through Convert.ToDecimal, so any numeric column type is accepted.
                    if (row["OrderDetailId"] != null && row["OrderDetailId"] != DBNull.Value)
                        oview_IVOrderDetail.OrderDetailId = (Guid)row["OrderDetailId"];

                    if (row["FK_OrderId"] != null && row["FK_OrderId"] != DBNull.Value)
                        oview_IVOrderDetail.FK_OrderId = (Guid)row["FK_OrderId"];

                    if (row["FK_InventoryItem"] != null && row["FK_InventoryItem"] != DBNull.Value)
                        oview_IVOrderDetail.FK_InventoryItem = (Guid)row["FK_InventoryItem"];

                    if (row["Quantity"] != null && row["Quantity"] != DBNull.Value)
                        oview_IVOrderDetail.Quantity = Convert.ToDecimal(row["Quantity"]);

                    if (row["Note"] != null && row["Note"] != DBNull.Value)
                        oview_IVOrderDetail.Note = Convert.ToString(row["Note"]);

                    if (row["InventoryItemName"] != null && row["InventoryItemName"] != DBNull.Value)
                        oview_IVOrderDetail.InventoryItemName = Convert.ToString(row["InventoryItemName"]);

                    list.Add(oview_IVOrderDetail);
                }
                return list;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// The view is aliased A, so a condition such as "WHERE A.Quantity &gt; 0" can name its
        /// columns that way, and A.* keeps the result to the view's own columns.
        /// </summary>
        public List<view_IVOrderDetail> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                // With schema "dbo" and condition "WHERE A.Quantity > 0" the text is "Select A.*
                // From dbo.[view_IVOrderDetail] A WHERE A.Quantity > 0".
                DataTable dt = _dataContext.GetData("Select A.* From " + schema + ".[view_IVOrderDetail] A " + condition, parameters);
                List<view_IVOrderDetail> list = new List<view_IVOrderDetail>();
                foreach (DataRow row in dt.Rows)
                {
                    view_IVOrderDetail oview_IVOrderDetail = new view_IVOrderDetail();

                    if (row["OrderDetailId"] != null && row["OrderDetailId"] != DBNull.Value)
                        oview_IVOrderDetail.OrderDetailId = (Guid)row["OrderDetailId"];

                    if (row["FK_OrderId"] != null && row["FK_OrderId"] != DBNull.Value)
                        oview_IVOrderDetail.FK_OrderId = (Guid)row["FK_OrderId"];

                    if (row["FK_InventoryItem"] != null && row["FK_InventoryItem"] != DBNull.Value)
                        oview_IVOrderDetail.FK_InventoryItem = (Guid)row["FK_InventoryItem"];

                    if (row["Quantity"] != null && row["Quantity"] != DBNull.Value)
                        oview_IVOrderDetail.Quantity = Convert.ToDecimal(row["Quantity"]);

                    if (row["Note"] != null && row["Note"] != DBNull.Value)
                        oview_IVOrderDetail.Note = Convert.ToString(row["Note"]);

                    if (row["InventoryItemName"] != null && row["InventoryItemName"] != DBNull.Value)
                        oview_IVOrderDetail.InventoryItemName = Convert.ToString(row["InventoryItemName"]);

                    list.Add(oview_IVOrderDetail);
                }
                return list;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Caller-chosen columns mapped by ToList&lt;view_IVOrderDetail&gt;; paging applies only
        /// when take is above zero.
        /// </summary>
        public List<view_IVOrderDetail> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable dt;
                // A take of zero or less loads every matching row and skip is dropped; a positive
                // take passes skip and take in that order to GetDataRows.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    dt = _dataContext.GetData("Select " + columns + " From " + schema + ".[view_IVOrderDetail] A " + condition, parameters);
                }
                else
                {
                    dt = _dataContext.GetDataRows("Select " + columns + " From " + schema + ".[view_IVOrderDetail] A " + condition, skip, take, parameters);
                }
                return dt.ToList<view_IVOrderDetail>();
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Returns the first detail row the query yields, mapped to view_IVOrderDetail, or null
        /// when the query returns no rows.
        /// </summary>
        public view_IVOrderDetail GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                DataTable dt = _dataContext.GetData("Select A.* From " + schema + ".[view_IVOrderDetail] A " + condition, parameters);
                if (dt.Rows.Count > 0)
                {
                    view_IVOrderDetail list = new view_IVOrderDetail();
                    foreach (DataRow row in dt.Rows)
                    {
                        if (row["OrderDetailId"] != null && row["OrderDetailId"] != DBNull.Value)
                            list.OrderDetailId = (Guid)row["OrderDetailId"];

                        if (row["FK_OrderId"] != null && row["FK_OrderId"] != DBNull.Value)
                            list.FK_OrderId = (Guid)row["FK_OrderId"];

                        if (row["FK_InventoryItem"] != null && row["FK_InventoryItem"] != DBNull.Value)
                            list.FK_InventoryItem = (Guid)row["FK_InventoryItem"];

                        if (row["Quantity"] != null && row["Quantity"] != DBNull.Value)
                            list.Quantity = Convert.ToDecimal(row["Quantity"]);

                        if (row["Note"] != null && row["Note"] != DBNull.Value)
                            list.Note = Convert.ToString(row["Note"]);

                        if (row["InventoryItemName"] != null && row["InventoryItemName"] != DBNull.Value)
                            list.InventoryItemName = Convert.ToString(row["InventoryItemName"]);

                        // Only the first row is mapped; any further matches are left unread.
                        break;
                    }
                    return list;
                }
                return null;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// With a non-empty result, the whole table goes to ToObject&lt;view_IVOrderDetail&gt; and
        /// its result is returned; with an empty one, null is returned without calling ToObject.
        /// </summary>
        public view_IVOrderDetail GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                DataTable dt = _dataContext.GetData("Select " + columns + " From " + schema + ".[view_IVOrderDetail] A " + condition, parameters);
                if (dt.Rows.Count > 0)
                {
                    return dt.ToObject<view_IVOrderDetail>();
                }
                return null;
            }
            catch
            {
                throw;
            }
        }
    }

    /// <summary>
    /// Unlike the two classes above, this one has no DataTable or column-limited methods and does
    /// no mapping of its own: rows come back already typed from the context's Query and
    /// QuerySingle.
    /// </summary>
    public class MVIewivstocktransactionoutdetail : IVIewivstocktransactionoutdetail
    {
        /// <summary>
        /// Set only by the constructor and used by both queries.
        /// </summary>
        private IDataContext _dataContext;

        public MVIewivstocktransactionoutdetail(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }

        /// <summary>
        /// The view is aliased A as in the other classes, so the condition may refer to A.Column.
        /// The parameters go through SqlParamBuilder.Build before reaching the context rather than
        /// being passed as given.
        /// </summary>
        public List<view_IVStockTransactionOutDetail> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                var query = "SELECT A.* FROM " + schema + ".[view_IVStockTransactionOutDetail] A " + condition;
                // Query receives the full SQL text and the built parameters and yields typed
                // objects, which ToList then copies into a list.
                var objects = _dataContext.Query<view_IVStockTransactionOutDetail>(query, SqlParamBuilder.Build(parameters));
                return objects.ToList();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Builds the same SQL text as GetListObject but asks QuerySingle for one object, so a
        /// result of zero rows or several rows is handled by QuerySingle, not here.
        /// </summary>
        public view_IVStockTransactionOutDetail GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                var query = "SELECT A.* FROM " + schema + ".[view_IVStockTransactionOutDetail] A " + condition;
                // The object from QuerySingle is returned as is, with no null check or further
                // mapping.
                var obj = _dataContext.QuerySingle<view_IVStockTransactionOutDetail>(query, SqlParamBuilder.Build(parameters));
                return obj;
            }
            catch
            {
                throw;
            }
        }
    }

}
