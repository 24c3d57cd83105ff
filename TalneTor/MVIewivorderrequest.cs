/*
 * Reads the view_IVOrderRequest view from a schema the caller names, through the IDataContext
 * given to the constructor. It returns the rows as a raw DataTable, as a list of
 * view_IVOrderRequest objects, or as a single object. Every method builds its SELECT text by
 * joining the schema, the view name and, where taken, the caller's column list and condition. It
 * then sends that text and any parameters to GetData, or to GetDataRows when paging. The
 * GetListObject and GetObject methods copy each column by name themselves, while the Limit methods
 * leave mapping to ToList or ToObject. The data context is the only state, and no call order is
 * required.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ElleDor;
namespace TalneTor
{
    public class MVIewivorderrequest : IVIewivorderrequest
    {
        /// <summary>
        /// Set only by the constructor and read by every query; nothing checks it for null, so a
        /// null context fails at the first query rather than here.
        /// </summary>
        private IDataContext _dataContext;
        public MVIewivorderrequest(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }
        /// <summary>
        /// Returns the whole view unfiltered; the schema text is inserted as given, so schema "dbo"
        /// produces SELECT * FROM dbo.[view_IVOrderRequest].
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            try
            {
                var sql = "SELECT * FROM " + schema + ".[view_IVOrderRequest]";
                var dt = _dataContext.GetData(sql);
                return dt;
            }
            catch (Exception)
            {
                // The bare throw passes the data context's exception on with its original stack
                // trace, as every catch in this class does.
                throw;
            }
        }
        /// <summary>
        /// The condition is placed right after the view name with no table alias, so it must be a
        /// whole clause that names columns without a prefix; the parameters reach GetData unchanged
        /// beside the built text.
        /// </summary>
        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                // With schema "dbo" and condition "WHERE Inactive = 0" this gives SELECT * FROM
                // dbo.[view_IVOrderRequest] WHERE Inactive = 0; an empty condition leaves only a
                // trailing space.
                var sql = "SELECT * FROM " + schema + ".[view_IVOrderRequest] " + condition;
                var dt = _dataContext.GetData(sql, parameters);
                return dt;
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Maps every row of the unfiltered view to a new object and keeps row order; an empty view
        /// yields an empty list, never null.
        /// </summary>
        public List<view_IVOrderRequest> GetListObject(string schema)
        {
            try
            {
                var sql = "SELECT * FROM " + schema + ".[view_IVOrderRequest]";
                var dt = _dataContext.GetData(sql);
                var list = new List<view_IVOrderRequest>();
                foreach (DataRow r in dt.Rows)
                {
                    var item = new view_IVOrderRequest();
                    // A column is copied only when it holds a value, so a DBNull leaves the
                    // property as the new object set it. The DataRow indexer throws when the
                    // result lacks a named column, so every column read below must be present.
                    // Guid columns are cast directly and throw InvalidCastException on any other
                    // type, while the remaining columns go through Convert.
                    if (r["OrderRequestId"] != null && r["OrderRequestId"] != DBNull.Value)
                        item.OrderRequestId = (Guid)r["OrderRequestId"];
                    if (r["FK_SupplierId"] != null && r["FK_SupplierId"] != DBNull.Value)
                        item.FK_SupplierId = (Guid)r["FK_SupplierId"];
                    if (r["FK_OrderTypeId"] != null && r["FK_OrderTypeId"] != DBNull.Value)
                        item.FK_OrderTypeId = Convert.ToInt32(r["FK_OrderTypeId"]);
                    if (r["RequestCode"] != null && r["RequestCode"] != DBNull.Value)
                        item.RequestCode = Convert.ToString(r["RequestCode"]);
                    if (r["Note"] != null && r["Note"] != DBNull.Value)
                        item.Note = Convert.ToString(r["Note"]);
                    if (r["FK_OrderRequestStatusId"] != null && r["FK_OrderRequestStatusId"] != DBNull.Value)
                        item.FK_OrderRequestStatusId = Convert.ToInt32(r["FK_OrderRequestStatusId"]);
                    if (r["RejectUser"] != null && r["RejectUser"] != DBNull.Value)
                        item.RejectUser = Convert.ToString(r["RejectUser"]);
                    if (r["RejectDate"] != null && r["RejectDate"] != DBNull.Value)
                        item.RejectDate = Convert.ToDateTime(r["RejectDate"]);
                    if (r["RejectNote"] != null && r["RejectNote"] != DBNull.Value)
                        item.RejectNote = Convert.ToString(r["RejectNote"]);
                    // Convert.ToBoolean maps a bit value directly and turns a numeric value into
                    // true when it is nonzero, so 0 gives false and 1 gives true.
                    if (r["Inactive"] != null && r["Inactive"] != DBNull.Value)
                        item.Inactive = Convert.ToBoolean(r["Inactive"]);
                    if (r["CreateUser"] != null && r["CreateUser"] != DBNull.Value)
                        item.CreateUser = Convert.ToString(r["CreateUser"]);
                    if (r["CreateDate"] != null && r["CreateDate"] != DBNull.Value)
                        item.CreateDate = Convert.ToDateTime(r["CreateDate"]);
                    if (r["ModifyUser"] != null && r["ModifyUser"] != DBNull.Value)
                        item.ModifyUser = Convert.ToString(r["ModifyUser"]);
                    if (r["ModifyDate"] != null && r["ModifyDate"] != DBNull.Value)
                        item.ModifyDate = Convert.ToDateTime(r["ModifyDate"]);
                    if (r["CreateFullName"] != null && r["CreateFullName"] != DBNull.Value)
                        item.CreateFullName = Convert.ToString(r["CreateFullName"]);
                    if (r["ModifyFullName"] != null && r["ModifyFullName"] != DBNull.Value)
                        item.ModifyFullName = Convert.ToString(r["ModifyFullName"]);
                    if (r["RejectFullName"] != null && r["RejectFullName"] != DBNull.Value)
                        item.RejectFullName = Convert.ToString(r["RejectFullName"]);
                    if (r["SupplierName"] != null && r["SupplierName"] != DBNull.Value)
                        item.SupplierName = Convert.ToString(r["SupplierName"]);
                    if (r["TypeName"] != null && r["TypeName"] != DBNull.Value)
                        item.TypeName = Convert.ToString(r["TypeName"]);
                    if (r["TTextColor"] != null && r["TTextColor"] != DBNull.Value)
                        item.TTextColor = Convert.ToString(r["TTextColor"]);
                    if (r["RequestStatusName"] != null && r["RequestStatusName"] != DBNull.Value)
                        item.RequestStatusName = Convert.ToString(r["RequestStatusName"]);
                    if (r["STextColor"] != null && r["STextColor"] != DBNull.Value)
                        item.STextColor = Convert.ToString(r["STextColor"]);
                    // Each row is added even when all of its columns were DBNull, so the list
                    // count always equals the row count.
                    list.Add(item);
                }
                return list;
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Uses the same per-column mapping as the unfiltered overload, but the view is aliased A,
        /// so the condition can refer to A.Column. SELECT A.* keeps only the view's columns even
        /// when the condition adds a join, which the mapping needs.
        /// </summary>
        public List<view_IVOrderRequest> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                var sql = "SELECT A.* FROM " + schema + ".[view_IVOrderRequest] A " + condition;
                var dt = _dataContext.GetData(sql, parameters);
                var list = new List<view_IVOrderRequest>();
                foreach (DataRow r in dt.Rows)
                {
                    var item = new view_IVOrderRequest();
                    if (r["OrderRequestId"] != null && r["OrderRequestId"] != DBNull.Value)
                        item.OrderRequestId = (Guid)r["OrderRequestId"];
                    if (r["FK_SupplierId"] != null && r["FK_SupplierId"] != DBNull.Value)
                        item.FK_SupplierId = (Guid)r["FK_SupplierId"];
                    if (r["FK_OrderTypeId"] != null && r["FK_OrderTypeId"] != DBNull.Value)
                        item.FK_OrderTypeId = Convert.ToInt32(r["FK_OrderTypeId"]);
                    if (r["RequestCode"] != null && r["RequestCode"] != DBNull.Value)
                        item.RequestCode = Convert.ToString(r["RequestCode"]);
                    if (r["Note"] != null && r["Note"] != DBNull.Value)
                        item.Note = Convert.ToString(r["Note"]);
                    if (r["FK_OrderRequestStatusId"] != null && r["FK_OrderRequestStatusId"] != DBNull.Value)
                        item.FK_OrderRequestStatusId = Convert.ToInt32(r["FK_OrderRequestStatusId"]);
                    if (r["RejectUser"] != null && r["RejectUser"] != DBNull.Value)
                        item.RejectUser = Convert.ToString(r["RejectUser"]);
                    if (r["RejectDate"] != null && r["RejectDate"] != DBNull.Value)
                        item.RejectDate = Convert.ToDateTime(r["RejectDate"]);
                    if (r["RejectNote"] != null && r["RejectNote"] != DBNull.Value)
                        item.RejectNote = Convert.ToString(r["RejectNote"]);
                    if (r["Inactive"] != null && r["Inactive"] != DBNull.Value)
                        item.Inactive = Convert.ToBoolean(r["Inactive"]);
                    if (r["CreateUser"] != null && r["CreateUser"] != DBNull.Value)
                        item.CreateUser = Convert.ToString(r["CreateUser"]);
                    if (r["CreateDate"] != null && r["CreateDate"] != DBNull.Value)
                        item.CreateDate = Convert.ToDateTime(r["CreateDate"]);
                    if (r["ModifyUser"] != null && r["ModifyUser"] != DBNull.Value)
                        item.ModifyUser = Convert.ToString(r["ModifyUser"]);
                    if (r["ModifyDate"] != null && r["ModifyDate"] != DBNull.Value)
                        item.ModifyDate = Convert.ToDateTime(r["ModifyDate"]);
                    if (r["CreateFullName"] != null && r["CreateFullName"] != DBNull.Value)
                        item.CreateFullName = Convert.ToString(r["CreateFullName"]);
                    if (r["ModifyFullName"] != null && r["ModifyFullName"] != DBNull.Value)
                        item.ModifyFullName = Convert.ToString(r["ModifyFullName"]);
                    if (r["RejectFullName"] != null && r["RejectFullName"] != DBNull.Value)
                        item.RejectFullName = Convert.ToString(r["RejectFullName"]);
                    if (r["SupplierName"] != null && r["SupplierName"] != DBNull.Value)
                        item.SupplierName = Convert.ToString(r["SupplierName"]);
                    if (r["TypeName"] != null && r["TypeName"] != DBNull.Value)
                        item.TypeName = Convert.ToString(r["TypeName"]);
                    if (r["TTextColor"] != null && r["TTextColor"] != DBNull.Value)
                        item.TTextColor = Convert.ToString(r["TTextColor"]);
                    if (r["RequestStatusName"] != null && r["RequestStatusName"] != DBNull.Value)
                        item.RequestStatusName = Convert.ToString(r["RequestStatusName"]);
                    if (r["STextColor"] != null && r["STextColor"] != DBNull.Value)
                        item.STextColor = Convert.ToString(r["STextColor"]);
                    list.Add(item);
                }
                return list;
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// The caller's columns text decides which fields come back, and ToList builds the objects.
        /// When take is zero or less, the whole filtered result is read through GetData and skip is
        /// ignored, so take 0 with skip 20 returns every row. Otherwise GetDataRows receives skip
        /// before take, the reverse of this method's parameter order; skip 20 with take 10 passes
        /// 20 and then 10.
        /// </summary>
        public List<view_IVOrderRequest> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                // Any take of zero or below chooses the unpaged branch, whatever skip holds.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    var sql = "SELECT " + columns + " FROM " + schema + ".[view_IVOrderRequest] A " + condition;
                    var data = _dataContext.GetData(sql, parameters);
                    return data.ToList<view_IVOrderRequest>();
                }
                else
                {
                    var sql = "SELECT " + columns + " FROM " + schema + ".[view_IVOrderRequest] A " + condition;
                    var data = _dataContext.GetDataRows(sql, skip, take, parameters);
                    return data.ToList<view_IVOrderRequest>();
                }
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Returns null when the query gives no rows; otherwise it maps only the first row. With
        /// three matching rows, only the first is read, so the condition needs an ORDER BY whenever
        /// it matters which row comes back.
        /// </summary>
        public view_IVOrderRequest GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                var sql = "SELECT A.* FROM " + schema + ".[view_IVOrderRequest] A " + condition;
                var dt = _dataContext.GetData(sql, parameters);
                if (dt.Rows.Count > 0)
                {
                    var item = new view_IVOrderRequest();
                    foreach (DataRow r in dt.Rows)
                    {
                        if (r["OrderRequestId"] != null && r["OrderRequestId"] != DBNull.Value)
                            item.OrderRequestId = (Guid)r["OrderRequestId"];
                        if (r["FK_SupplierId"] != null && r["FK_SupplierId"] != DBNull.Value)
                            item.FK_SupplierId = (Guid)r["FK_SupplierId"];
                        if (r["FK_OrderTypeId"] != null && r["FK_OrderTypeId"] != DBNull.Value)
                            item.FK_OrderTypeId = Convert.ToInt32(r["FK_OrderTypeId"]);
                        if (r["RequestCode"] != null && r["RequestCode"] != DBNull.Value)
                            item.RequestCode = Convert.ToString(r["RequestCode"]);
                        if (r["Note"] != null && r["Note"] != DBNull.Value)
                            item.Note = Convert.ToString(r["Note"]);
                        if (r["FK_OrderRequestStatusId"] != null && r["FK_OrderRequestStatusId"] != DBNull.Value)
                            item.FK_OrderRequestStatusId = Convert.ToInt32(r["FK_OrderRequestStatusId"]);
                        if (r["RejectUser"] != null && r["RejectUser"] != DBNull.Value)
                            item.RejectUser = Convert.ToString(r["RejectUser"]);
                        if (r["RejectDate"] != null && r["RejectDate"] != DBNull.Value)
                            item.RejectDate = Convert.ToDateTime(r["RejectDate"]);
                        if (r["RejectNote"] != null && r["RejectNote"] != DBNull.Value)
                            item.RejectNote = Convert.ToString(r["RejectNote"]);
                        if (r["Inactive"] != null && r["Inactive"] != DBNull.Value)
                            item.Inactive = Convert.ToBoolean(r["Inactive"]);
                        if (r["CreateUser"] != null && r["CreateUser"] != DBNull.Value)
                            item.CreateUser = Convert.ToString(r["CreateUser"]);
                        if (r["CreateDate"] != null && r["CreateDate"] != DBNull.Value)
                            item.CreateDate = Convert.ToDateTime(r["CreateDate"]);
                        if (r["ModifyUser"] != null && r["ModifyUser"] != DBNull.Value)
                            item.ModifyUser = Convert.ToString(r["ModifyUser"]);
                        if (r["ModifyDate"] != null && r["ModifyDate"] != DBNull.Value)
                            item.ModifyDate = Convert.ToDateTime(r["ModifyDate"]);
                        if (r["CreateFullName"] != null && r["CreateFullName"] != DBNull.Value)
                            item.CreateFullName = Convert.ToString(r["CreateFullName"]);
                        if (r["ModifyFullName"] != null && r["ModifyFullName"] != DBNull.Value)
                            item.ModifyFullName = Convert.ToString(r["ModifyFullName"]);
                        if (r["RejectFullName"] != null && r["RejectFullName"] != DBNull.Value)
                            item.RejectFullName = Convert.ToString(r["RejectFullName"]);
                        if (r["SupplierName"] != null && r["SupplierName"] != DBNull.Value)
                            item.SupplierName = Convert.ToString(r["SupplierName"]);
                        if (r["TypeName"] != null && r["TypeName"] != DBNull.Value)
                            item.TypeName = Convert.ToString(r["TypeName"]);
                        if (r["TTextColor"] != null && r["TTextColor"] != DBNull.Value)
                            item.TTextColor = Convert.ToString(r["TTextColor"]);
                        if (r["RequestStatusName"] != null && r["RequestStatusName"] != DBNull.Value)
                            item.RequestStatusName = Convert.ToString(r["RequestStatusName"]);
                        if (r["STextColor"] != null && r["STextColor"] != DBNull.Value)
                            item.STextColor = Convert.ToString(r["STextColor"]);
                        // Leaving after one pass stops later rows from overwriting the properties
                        // already set from the first row.
                        break;
                    }
                    return item;
                }
                else return null;
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Maps the caller's chosen columns through ToObject instead of copying them by hand; zero
        /// rows give null, so ToObject is reached only when the table is not empty.
        /// </summary>
        public view_IVOrderRequest GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                var sql = "SELECT " + columns + " FROM " + schema + ".[view_IVOrderRequest] A " + condition;
                var dt = _dataContext.GetData(sql, parameters);
                if (dt.Rows.Count > 0)
                {
                    return dt.ToObject<view_IVOrderRequest>();
                }
                else return null;
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
