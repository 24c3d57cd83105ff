/*
 * Reads the view_IVOrderRequestDetail view from a schema the caller names, through the
 * IDataContext given to the constructor. It returns a DataTable, a list of
 * view_IVOrderRequestDetail objects or one object, by building SELECT text from the schema, the
 * view name and the caller's optional columns and condition. GetListObject and GetObject copy the
 * six known columns by name, skipping DBNull, while the Limit methods hand the table to ToList or
 * ToObject. The data context is the only state.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ElleDor;
namespace TalneTor
{
    public class MVIewivorderrequestdetail : IVIewivorderrequestdetail
    {
        /// <summary>
        /// Set once in the constructor and shared by every query; a null context fails only at the
        /// first query.
        /// </summary>
        private IDataContext _dataContext;
        public MVIewivorderrequestdetail(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }
        public DataTable GetDataTable(string schema)
        {
            try
            {
                var sql = "SELECT * FROM " + schema + ".[view_IVOrderRequestDetail]";
                var dt = _dataContext.GetData(sql);
                return dt;
            }
            catch (Exception)
            {
                // The bare throw passes the original exception and stack trace on unchanged, as
                // every catch in this class does.
                throw;
            }
        }
        /// <summary>
        /// The condition follows the view name with no alias, so it must be a complete clause
        /// naming plain columns; the parameters go to GetData unchanged.
        /// </summary>
        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                var sql = "SELECT * FROM " + schema + ".[view_IVOrderRequestDetail] " + condition;
                var dt = _dataContext.GetData(sql, parameters);
                return dt;
            }
            catch (Exception)
            {
                throw;
            }
        }
        public List<view_IVOrderRequestDetail> GetListObject(string schema)
        {
            try
            {
                var sql = "SELECT * FROM " + schema + ".[view_IVOrderRequestDetail]";
                var dt = _dataContext.GetData(sql);
                var list = new List<view_IVOrderRequestDetail>();
                foreach (DataRow r in dt.Rows)
                {
                    var item = new view_IVOrderRequestDetail();
                    // A column is copied only when it holds a value, otherwise the property keeps
                    // the new object's value. Three columns are Guid casts, which throw on any
                    // other type. The DataRow indexer throws when a named column is missing from
                    // the result.
                    if (r["DetailId"] != null && r["DetailId"] != DBNull.Value)
                        item.DetailId = (Guid)r["DetailId"];
                    if (r["FK_OrderRequestId"] != null && r["FK_OrderRequestId"] != DBNull.Value)
                        item.FK_OrderRequestId = (Guid)r["FK_OrderRequestId"];
                    if (r["FK_InventoryItem"] != null && r["FK_InventoryItem"] != DBNull.Value)
                        item.FK_InventoryItem = (Guid)r["FK_InventoryItem"];
                    // Convert.ToDecimal keeps fractional quantities, so a stored 2.5 stays 2.5.
                    if (r["Quantity"] != null && r["Quantity"] != DBNull.Value)
                        item.Quantity = Convert.ToDecimal(r["Quantity"]);
                    if (r["Note"] != null && r["Note"] != DBNull.Value)
                        item.Note = Convert.ToString(r["Note"]);
                    if (r["InventoryItemName"] != null && r["InventoryItemName"] != DBNull.Value)
                        item.InventoryItemName = Convert.ToString(r["InventoryItemName"]);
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
        /// The view is aliased A so that the condition can use A.Column; SELECT A.* keeps the
        /// result to the view's own columns even if the condition adds a join.
        /// </summary>
        public List<view_IVOrderRequestDetail> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                var sql = "SELECT A.* FROM " + schema + ".[view_IVOrderRequestDetail] A " + condition;
                var dt = _dataContext.GetData(sql, parameters);
                var list = new List<view_IVOrderRequestDetail>();
                foreach (DataRow r in dt.Rows)
                {
                    var item = new view_IVOrderRequestDetail();
                    if (r["DetailId"] != null && r["DetailId"] != DBNull.Value)
                        item.DetailId = (Guid)r["DetailId"];
                    if (r["FK_OrderRequestId"] != null && r["FK_OrderRequestId"] != DBNull.Value)
                        item.FK_OrderRequestId = (Guid)r["FK_OrderRequestId"];
                    if (r["FK_InventoryItem"] != null && r["FK_InventoryItem"] != DBNull.Value)
                        item.FK_InventoryItem = (Guid)r["FK_InventoryItem"];
                    if (r["Quantity"] != null && r["Quantity"] != DBNull.Value)
                        item.Quantity = Convert.ToDecimal(r["Quantity"]);
                    if (r["Note"] != null && r["Note"] != DBNull.Value)
                        item.Note = Convert.ToString(r["Note"]);
                    if (r["InventoryItemName"] != null && r["InventoryItemName"] != DBNull.Value)
                        item.InventoryItemName = Convert.ToString(r["InventoryItemName"]);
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
        /// When take is zero or less, every filtered row is read through GetData and skip is
        /// ignored. Otherwise GetDataRows receives skip before take, so skip 40 with take 20 passes
        /// 40 and then 20. The caller's columns text decides which fields ToList can fill.
        /// </summary>
        public List<view_IVOrderRequestDetail> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    var sql = "SELECT " + columns + " FROM " + schema + ".[view_IVOrderRequestDetail] A " + condition;
                    var data = _dataContext.GetData(sql, parameters);
                    return data.ToList<view_IVOrderRequestDetail>();
                }
                else
                {
                    var sql = "SELECT " + columns + " FROM " + schema + ".[view_IVOrderRequestDetail] A " + condition;
                    var data = _dataContext.GetDataRows(sql, skip, take, parameters);
                    return data.ToList<view_IVOrderRequestDetail>();
                }
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Returns null for an empty result; otherwise only the first row is mapped, because the
        /// loop breaks after one pass, so an ORDER BY in the condition decides which detail comes
        /// back.
        /// </summary>
        public view_IVOrderRequestDetail GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                var sql = "SELECT A.* FROM " + schema + ".[view_IVOrderRequestDetail] A " + condition;
                var dt = _dataContext.GetData(sql, parameters);
                if (dt.Rows.Count > 0)
                {
                    var item = new view_IVOrderRequestDetail();
                    foreach (DataRow r in dt.Rows)
                    {
                        if (r["DetailId"] != null && r["DetailId"] != DBNull.Value)
                            item.DetailId = (Guid)r["DetailId"];
                        if (r["FK_OrderRequestId"] != null && r["FK_OrderRequestId"] != DBNull.Value)
                            item.FK_OrderRequestId = (Guid)r["FK_OrderRequestId"];
                        if (r["FK_InventoryItem"] != null && r["FK_InventoryItem"] != DBNull.Value)
                            item.FK_InventoryItem = (Guid)r["FK_InventoryItem"];
                        if (r["Quantity"] != null && r["Quantity"] != DBNull.Value)
                            item.Quantity = Convert.ToDecimal(r["Quantity"]);
                        if (r["Note"] != null && r["Note"] != DBNull.Value)
                            item.Note = Convert.ToString(r["Note"]);
                        if (r["InventoryItemName"] != null && r["InventoryItemName"] != DBNull.Value)
                            item.InventoryItemName = Convert.ToString(r["InventoryItemName"]);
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
        /// Selects only the caller's columns and maps them with ToObject; a query that returns no
        /// rows gives null before ToObject is called.
        /// </summary>
        public view_IVOrderRequestDetail GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                var sql = "SELECT " + columns + " FROM " + schema + ".[view_IVOrderRequestDetail] A " + condition;
                var dt = _dataContext.GetData(sql, parameters);
                if (dt.Rows.Count > 0)
                {
                    return dt.ToObject<view_IVOrderRequestDetail>();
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
