/*
 * Reads rows of the view_IVStockInventoryItemLot database view, under a schema the caller names,
 * through an injected IDataContext. It returns them either as raw DataTables or as
 * view_IVStockInventoryItemLot objects. Every method builds its SQL by joining the schema, the
 * view name and any caller-supplied column list or trailing condition text, then passes that text
 * and the parameter array to the data context. The full-row methods copy each column into the
 * object by hand and skip null and DBNull values. The column-limited methods leave the mapping to
 * the ToList and ToObject extensions. The only state shared between methods is the data context,
 * so they can be called in any order.
 */
using ElleDor;
using System;
using System.Data;
using System.Linq;
using System.Collections.Generic;
namespace TalneTor
{
    /// <summary>
    /// Nothing is cached. Each call goes back to the database, so two calls can return different
    /// rows if the view's data changes between them.
    /// </summary>
    public class MVIewivstockinventoryitemlot : IVIewivstockinventoryitemlot
    {
        /// <summary>
        /// Set once by the constructor and read by every query method. It is not checked for null,
        /// so a null context only shows up as a NullReferenceException on the first query.
        /// </summary>
        private IDataContext _dataContext;
        /// <summary>
        /// The caller owns the context. This class only stores the reference and never creates or
        /// disposes it.
        /// </summary>
        public MVIewivstockinventoryitemlot(IDataContext dataContext)
        {
            this._dataContext = dataContext;
        }
        /// <summary>
        /// Returns every row and every column of the view as an untyped DataTable, with no filter.
        /// For schema "dbo" the query text is SELECT * FROM dbo.[view_IVStockInventoryItemLot].
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            try
            {
                // Only the view name is bracketed. The schema is inserted exactly as passed, so a
                // schema name that needs quoting must arrive already bracketed.
                return _dataContext.GetData(@"SELECT * FROM " + schema + ".[view_IVStockInventoryItemLot]");
            }
            catch
            {
                // A bare throw keeps the original stack trace, and the catch adds no handling, so
                // every failure from GetData reaches the caller unchanged. The same holds for each
                // catch block below.
                throw;
            }
        }
        /// <summary>
        /// The condition is appended after a single space following the view name. It must
        /// therefore be complete SQL text that starts with its own keyword, such as a WHERE or
        /// ORDER BY clause. An empty condition gives the same rows as the one-argument overload.
        /// </summary>
        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                // There is no table alias in this query, so the condition must name columns
                // without the A. prefix that the other conditional queries accept.
                return _dataContext.GetData(@"SELECT * FROM " + schema + ".[view_IVStockInventoryItemLot] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Loads the whole view and turns each row into a new view_IVStockInventoryItemLot, keeping
        /// the table's row order. An empty view gives an empty list, not null.
        /// </summary>
        public List<view_IVStockInventoryItemLot> GetListObject(string schema)
        {
            try
            {
                // SELECT * brings back every column read below, which matters because looking up a
                // column name that the DataTable lacks throws ArgumentException.
                DataTable tbl = _dataContext.GetData(@"SELECT * FROM " + schema + ".[view_IVStockInventoryItemLot]");
                List<view_IVStockInventoryItemLot> lstview_IVStockInventoryItemLot = new List<view_IVStockInventoryItemLot>();

                foreach (DataRow row in tbl.Rows)
                {
                    // A fresh object is created per row, so no value carries over from one row to
                    // the next. A column that is null or DBNull leaves its property at whatever
                    // value a new object starts with.
                    view_IVStockInventoryItemLot obj = new view_IVStockInventoryItemLot();
                    // DBNull.Value is how a DataTable stores a database NULL. The != test compares
                    // references, which works because DBNull has a single instance.
                    if (row["StockInventoryLotId"] != null && row["StockInventoryLotId"] != DBNull.Value)
                        obj.StockInventoryLotId = (System.Guid)row["StockInventoryLotId"];
                    // Guid columns are unboxed with a direct cast rather than Convert, so the
                    // column must really hold a System.Guid. Any other stored type throws
                    // InvalidCastException and aborts the whole list.
                    if (row["FK_StockId"] != null && row["FK_StockId"] != DBNull.Value)
                        obj.FK_StockId = (System.Guid)row["FK_StockId"];
                    if (row["FK_InventoryItemId"] != null && row["FK_InventoryItemId"] != DBNull.Value)
                        obj.FK_InventoryItemId = (System.Guid)row["FK_InventoryItemId"];
                    // Text columns go through Convert.ToString, which accepts any stored type, so
                    // a numeric value such as 12 would arrive as "12".
                    if (row["Lot"] != null && row["Lot"] != DBNull.Value)
                        obj.Lot = Convert.ToString(row["Lot"]);
                    // Convert.ToDateTime returns a stored DateTime unchanged. A value of another
                    // type is converted and can throw FormatException or InvalidCastException.
                    if (row["LotDate"] != null && row["LotDate"] != DBNull.Value)
                        obj.LotDate = Convert.ToDateTime(row["LotDate"]);
                    // Convert.ToDecimal also accepts integer and floating-point columns, so a
                    // quantity stored as int 5 or as double 2.5 maps to 5m or 2.5m.
                    if (row["InitQuantity"] != null && row["InitQuantity"] != DBNull.Value)
                        obj.InitQuantity = Convert.ToDecimal(row["InitQuantity"]);
                    if (row["InQuantity"] != null && row["InQuantity"] != DBNull.Value)
                        obj.InQuantity = Convert.ToDecimal(row["InQuantity"]);
                    if (row["OutQuantity"] != null && row["OutQuantity"] != DBNull.Value)
                        obj.OutQuantity = Convert.ToDecimal(row["OutQuantity"]);
                    if (row["DataPeriod"] != null && row["DataPeriod"] != DBNull.Value)
                        obj.DataPeriod = Convert.ToString(row["DataPeriod"]);
                    if (row["StockName"] != null && row["StockName"] != DBNull.Value)
                        obj.StockName = Convert.ToString(row["StockName"]);
                    if (row["FK_OrganizationId"] != null && row["FK_OrganizationId"] != DBNull.Value)
                        obj.FK_OrganizationId = (System.Guid)row["FK_OrganizationId"];
                    if (row["FK_Department"] != null && row["FK_Department"] != DBNull.Value)
                        obj.FK_Department = (System.Guid)row["FK_Department"];
                    if (row["InventoryItemName"] != null && row["InventoryItemName"] != DBNull.Value)
                        obj.InventoryItemName = Convert.ToString(row["InventoryItemName"]);
                    if (row["Barcode"] != null && row["Barcode"] != DBNull.Value)
                        obj.Barcode = Convert.ToString(row["Barcode"]);
                    if (row["InventoryItemCode"] != null && row["InventoryItemCode"] != DBNull.Value)
                        obj.InventoryItemCode = Convert.ToString(row["InventoryItemCode"]);
                    if (row["InventoryLotQuantity"] != null && row["InventoryLotQuantity"] != DBNull.Value)
                        obj.InventoryLotQuantity = Convert.ToDecimal(row["InventoryLotQuantity"]);
                    if (row["UnitName"] != null && row["UnitName"] != DBNull.Value)
                        obj.UnitName = Convert.ToString(row["UnitName"]);
                    if (row["GroupName"] != null && row["GroupName"] != DBNull.Value)
                        obj.GroupName = Convert.ToString(row["GroupName"]);
                    // Convert.ToInt32 rounds a fractional source to the nearest even number rather
                    // than truncating it. A stored 2.5 becomes 2, 3.5 becomes 4, and a value
                    // outside the int range throws OverflowException.
                    if (row["FK_StockInventoryStatusId"] != null && row["FK_StockInventoryStatusId"] != DBNull.Value)
                        obj.FK_StockInventoryStatusId = Convert.ToInt32(row["FK_StockInventoryStatusId"]);
                    if (row["StockInventoryStatusName"] != null && row["StockInventoryStatusName"] != DBNull.Value)
                        obj.StockInventoryStatusName = Convert.ToString(row["StockInventoryStatusName"]);
                    if (row["TextColor"] != null && row["TextColor"] != DBNull.Value)
                        obj.TextColor = Convert.ToString(row["TextColor"]);
                    if (row["ItemType"] != null && row["ItemType"] != DBNull.Value)
                        obj.ItemType = Convert.ToInt32(row["ItemType"]);
                    if (row["TypeName"] != null && row["TypeName"] != DBNull.Value)
                        obj.TypeName = Convert.ToString(row["TypeName"]);
                    if (row["AssetType"] != null && row["AssetType"] != DBNull.Value)
                        obj.AssetType = Convert.ToInt32(row["AssetType"]);
                    if (row["AssetName"] != null && row["AssetName"] != DBNull.Value)
                        obj.AssetName = Convert.ToString(row["AssetName"]);
                    if (row["AssetColor"] != null && row["AssetColor"] != DBNull.Value)
                        obj.AssetColor = Convert.ToString(row["AssetColor"]);
                    if (row["ItemTypeColor"] != null && row["ItemTypeColor"] != DBNull.Value)
                        obj.ItemTypeColor = Convert.ToString(row["ItemTypeColor"]);
                    if (row["TenThuongGoi"] != null && row["TenThuongGoi"] != DBNull.Value)
                        obj.TenThuongGoi = Convert.ToString(row["TenThuongGoi"]);
                    if (row["CreateLot"] != null && row["CreateLot"] != DBNull.Value)
                        obj.CreateLot = Convert.ToDateTime(row["CreateLot"]);
                    if (row["VendorItemName"] != null && row["VendorItemName"] != DBNull.Value)
                        obj.VendorItemName = Convert.ToString(row["VendorItemName"]);

                    // This overload sends no ORDER BY, so the order of the list is whatever order
                    // the database returns.
                    lstview_IVStockInventoryItemLot.Add(obj);
                }
                return lstview_IVStockInventoryItemLot;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Uses the same row-by-row mapping as the overload above, but only over the rows selected
        /// by the caller's condition. It returns an empty list when nothing matches.
        /// </summary>
        public List<view_IVStockInventoryItemLot> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                // The view is aliased A and only A.* is selected. The condition can therefore join
                // other tables and filter on them while the result still has exactly the view's
                // columns, which the mapping below expects. A join that matches several rows per
                // lot yields one object per joined row, so duplicates are possible.
                DataTable tbl = _dataContext.GetData(@"SELECT A.* FROM " + schema + ".[view_IVStockInventoryItemLot] A " + condition, parameters);
                List<view_IVStockInventoryItemLot> lstview_IVStockInventoryItemLot = new List<view_IVStockInventoryItemLot>();

                foreach (DataRow row in tbl.Rows)
                {
                    view_IVStockInventoryItemLot obj = new view_IVStockInventoryItemLot();
                    // This block is identical to the ones in GetListObject and GetObject. A new
                    // column in the view is only read if it is added to all three blocks.
                    if (row["StockInventoryLotId"] != null && row["StockInventoryLotId"] != DBNull.Value)
                        obj.StockInventoryLotId = (System.Guid)row["StockInventoryLotId"];
                    if (row["FK_StockId"] != null && row["FK_StockId"] != DBNull.Value)
                        obj.FK_StockId = (System.Guid)row["FK_StockId"];
                    if (row["FK_InventoryItemId"] != null && row["FK_InventoryItemId"] != DBNull.Value)
                        obj.FK_InventoryItemId = (System.Guid)row["FK_InventoryItemId"];
                    if (row["Lot"] != null && row["Lot"] != DBNull.Value)
                        obj.Lot = Convert.ToString(row["Lot"]);
                    if (row["LotDate"] != null && row["LotDate"] != DBNull.Value)
                        obj.LotDate = Convert.ToDateTime(row["LotDate"]);
                    if (row["InitQuantity"] != null && row["InitQuantity"] != DBNull.Value)
                        obj.InitQuantity = Convert.ToDecimal(row["InitQuantity"]);
                    if (row["InQuantity"] != null && row["InQuantity"] != DBNull.Value)
                        obj.InQuantity = Convert.ToDecimal(row["InQuantity"]);
                    if (row["OutQuantity"] != null && row["OutQuantity"] != DBNull.Value)
                        obj.OutQuantity = Convert.ToDecimal(row["OutQuantity"]);
                    if (row["DataPeriod"] != null && row["DataPeriod"] != DBNull.Value)
                        obj.DataPeriod = Convert.ToString(row["DataPeriod"]);
                    if (row["StockName"] != null && row["StockName"] != DBNull.Value)
                        obj.StockName = Convert.ToString(row["StockName"]);
                    if (row["FK_OrganizationId"] != null && row["FK_OrganizationId"] != DBNull.Value)
                        obj.FK_OrganizationId = (System.Guid)row["FK_OrganizationId"];
                    if (row["FK_Department"] != null && row["FK_Department"] != DBNull.Value)
                        obj.FK_Department = (System.Guid)row["FK_Department"];
                    if (row["InventoryItemName"] != null && row["InventoryItemName"] != DBNull.Value)
                        obj.InventoryItemName = Convert.ToString(row["InventoryItemName"]);
                    if (row["Barcode"] != null && row["Barcode"] != DBNull.Value)
                        obj.Barcode = Convert.ToString(row["Barcode"]);
                    if (row["InventoryItemCode"] != null && row["InventoryItemCode"] != DBNull.Value)
                        obj.InventoryItemCode = Convert.ToString(row["InventoryItemCode"]);
                    if (row["InventoryLotQuantity"] != null && row["InventoryLotQuantity"] != DBNull.Value)
                        obj.InventoryLotQuantity = Convert.ToDecimal(row["InventoryLotQuantity"]);
                    if (row["UnitName"] != null && row["UnitName"] != DBNull.Value)
                        obj.UnitName = Convert.ToString(row["UnitName"]);
                    if (row["GroupName"] != null && row["GroupName"] != DBNull.Value)
                        obj.GroupName = Convert.ToString(row["GroupName"]);
                    if (row["FK_StockInventoryStatusId"] != null && row["FK_StockInventoryStatusId"] != DBNull.Value)
                        obj.FK_StockInventoryStatusId = Convert.ToInt32(row["FK_StockInventoryStatusId"]);
                    if (row["StockInventoryStatusName"] != null && row["StockInventoryStatusName"] != DBNull.Value)
                        obj.StockInventoryStatusName = Convert.ToString(row["StockInventoryStatusName"]);
                    if (row["TextColor"] != null && row["TextColor"] != DBNull.Value)
                        obj.TextColor = Convert.ToString(row["TextColor"]);
                    if (row["ItemType"] != null && row["ItemType"] != DBNull.Value)
                        obj.ItemType = Convert.ToInt32(row["ItemType"]);
                    if (row["TypeName"] != null && row["TypeName"] != DBNull.Value)
                        obj.TypeName = Convert.ToString(row["TypeName"]);
                    if (row["AssetType"] != null && row["AssetType"] != DBNull.Value)
                        obj.AssetType = Convert.ToInt32(row["AssetType"]);
                    if (row["AssetName"] != null && row["AssetName"] != DBNull.Value)
                        obj.AssetName = Convert.ToString(row["AssetName"]);
                    if (row["AssetColor"] != null && row["AssetColor"] != DBNull.Value)
                        obj.AssetColor = Convert.ToString(row["AssetColor"]);
                    if (row["ItemTypeColor"] != null && row["ItemTypeColor"] != DBNull.Value)
                        obj.ItemTypeColor = Convert.ToString(row["ItemTypeColor"]);
                    if (row["TenThuongGoi"] != null && row["TenThuongGoi"] != DBNull.Value)
                        obj.TenThuongGoi = Convert.ToString(row["TenThuongGoi"]);
                    if (row["CreateLot"] != null && row["CreateLot"] != DBNull.Value)
                        obj.CreateLot = Convert.ToDateTime(row["CreateLot"]);
                    if (row["VendorItemName"] != null && row["VendorItemName"] != DBNull.Value)
                        obj.VendorItemName = Convert.ToString(row["VendorItemName"]);

                    lstview_IVStockInventoryItemLot.Add(obj);
                }
                return lstview_IVStockInventoryItemLot;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Returns only the caller's columns, optionally as one page of rows. The columns argument
        /// is placed verbatim between SELECT and FROM, so it must be valid select-list text such as
        /// "A.Lot, A.LotDate" or "A.*".
        /// </summary>
        public List<view_IVStockInventoryItemLot> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable tbl;
                // Paging is used only when take is positive. With take 0 or negative, the whole
                // result is fetched and skip is ignored, so take 0 with skip 40 still returns
                // every matching row.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    tbl = _dataContext.GetData(@"SELECT " + columns + " FROM " + schema + ".[view_IVStockInventoryItemLot] A " + condition, parameters);
                }
                else
                {
                    // With take 20 and skip 40 the call is GetDataRows(query, 40, 20, parameters).
                    // Skip comes before take in this call, the reverse of this method's own
                    // parameter order. How the rows are limited is left to GetDataRows.
                    tbl = _dataContext.GetDataRows(@"SELECT " + columns + " FROM " + schema + ".[view_IVStockInventoryItemLot] A " + condition, skip, take, parameters);
                }
                // Mapping is left to the ToList extension rather than the column-by-column blocks,
                // which need every view column to be present in the selected list.
                return tbl.ToList<view_IVStockInventoryItemLot>();
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Returns the first row matching the condition as an object, or null when nothing matches,
        /// so callers must check for null.
        /// </summary>
        public view_IVStockInventoryItemLot GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                // The whole result is fetched even though only one row is used, so a broad
                // condition still transfers every matching row. If it matters which row counts as
                // first, the condition must include an ORDER BY.
                DataTable tbl = _dataContext.GetData(@"SELECT A.* FROM " + schema + ".[view_IVStockInventoryItemLot] A " + condition, parameters);
                if (tbl.Rows.Count > 0)
                {
                    view_IVStockInventoryItemLot obj = new view_IVStockInventoryItemLot();
                    // The break at the end of the loop body stops after the first row. With three
                    // matching rows, only the first in the table is mapped.
                    foreach (DataRow row in tbl.Rows)
                    {
                        if (row["StockInventoryLotId"] != null && row["StockInventoryLotId"] != DBNull.Value)
                            obj.StockInventoryLotId = (System.Guid)row["StockInventoryLotId"];
                        if (row["FK_StockId"] != null && row["FK_StockId"] != DBNull.Value)
                            obj.FK_StockId = (System.Guid)row["FK_StockId"];
                        if (row["FK_InventoryItemId"] != null && row["FK_InventoryItemId"] != DBNull.Value)
                            obj.FK_InventoryItemId = (System.Guid)row["FK_InventoryItemId"];
                        if (row["Lot"] != null && row["Lot"] != DBNull.Value)
                            obj.Lot = Convert.ToString(row["Lot"]);
                        if (row["LotDate"] != null && row["LotDate"] != DBNull.Value)
                            obj.LotDate = Convert.ToDateTime(row["LotDate"]);
                        if (row["InitQuantity"] != null && row["InitQuantity"] != DBNull.Value)
                            obj.InitQuantity = Convert.ToDecimal(row["InitQuantity"]);
                        if (row["InQuantity"] != null && row["InQuantity"] != DBNull.Value)
                            obj.InQuantity = Convert.ToDecimal(row["InQuantity"]);
                        if (row["OutQuantity"] != null && row["OutQuantity"] != DBNull.Value)
                            obj.OutQuantity = Convert.ToDecimal(row["OutQuantity"]);
                        if (row["DataPeriod"] != null && row["DataPeriod"] != DBNull.Value)
                            obj.DataPeriod = Convert.ToString(row["DataPeriod"]);
                        if (row["StockName"] != null && row["StockName"] != DBNull.Value)
                            obj.StockName = Convert.ToString(row["StockName"]);
                        if (row["FK_OrganizationId"] != null && row["FK_OrganizationId"] != DBNull.Value)
                            obj.FK_OrganizationId = (System.Guid)row["FK_OrganizationId"];
                        if (row["FK_Department"] != null && row["FK_Department"] != DBNull.Value)
                            obj.FK_Department = (System.Guid)row["FK_Department"];
                        if (row["InventoryItemName"] != null && row["InventoryItemName"] != DBNull.Value)
                            obj.InventoryItemName = Convert.ToString(row["InventoryItemName"]);
                        if (row["Barcode"] != null && row["Barcode"] != DBNull.Value)
                            obj.Barcode = Convert.ToString(row["Barcode"]);
                        if (row["InventoryItemCode"] != null && row["InventoryItemCode"] != DBNull.Value)
                            obj.InventoryItemCode = Convert.ToString(row["InventoryItemCode"]);
                        if (row["InventoryLotQuantity"] != null && row["InventoryLotQuantity"] != DBNull.Value)
                            obj.InventoryLotQuantity = Convert.ToDecimal(row["InventoryLotQuantity"]);
                        if (row["UnitName"] != null && row["UnitName"] != DBNull.Value)
                            obj.UnitName = Convert.ToString(row["UnitName"]);
                        if (row["GroupName"] != null && row["GroupName"] != DBNull.Value)
                            obj.GroupName = Convert.ToString(row["GroupName"]);
                        if (row["FK_StockInventoryStatusId"] != null && row["FK_StockInventoryStatusId"] != DBNull.Value)
                            obj.FK_StockInventoryStatusId = Convert.ToInt32(row["FK_StockInventoryStatusId"]);
                        if (row["StockInventoryStatusName"] != null && row["StockInventoryStatusName"] != DBNull.Value)
                            obj.StockInventoryStatusName = Convert.ToString(row["StockInventoryStatusName"]);
                        if (row["TextColor"] != null && row["TextColor"] != DBNull.Value)
                            obj.TextColor = Convert.ToString(row["TextColor"]);
                        if (row["ItemType"] != null && row["ItemType"] != DBNull.Value)
                            obj.ItemType = Convert.ToInt32(row["ItemType"]);
                        if (row["TypeName"] != null && row["TypeName"] != DBNull.Value)
                            obj.TypeName = Convert.ToString(row["TypeName"]);
                        if (row["AssetType"] != null && row["AssetType"] != DBNull.Value)
                            obj.AssetType = Convert.ToInt32(row["AssetType"]);
                        if (row["AssetName"] != null && row["AssetName"] != DBNull.Value)
                            obj.AssetName = Convert.ToString(row["AssetName"]);
                        if (row["AssetColor"] != null && row["AssetColor"] != DBNull.Value)
                            obj.AssetColor = Convert.ToString(row["AssetColor"]);
                        if (row["ItemTypeColor"] != null && row["ItemTypeColor"] != DBNull.Value)
                            obj.ItemTypeColor = Convert.ToString(row["ItemTypeColor"]);
                        if (row["TenThuongGoi"] != null && row["TenThuongGoi"] != DBNull.Value)
                            obj.TenThuongGoi = Convert.ToString(row["TenThuongGoi"]);
                        if (row["CreateLot"] != null && row["CreateLot"] != DBNull.Value)
                            obj.CreateLot = Convert.ToDateTime(row["CreateLot"]);
                        if (row["VendorItemName"] != null && row["VendorItemName"] != DBNull.Value)
                            obj.VendorItemName = Convert.ToString(row["VendorItemName"]);
                        break;
                    }
                    // The object returned holds only the first row's non-null values. Its other
                    // properties keep their initial values.
                    return obj;
                }
                // Reached only when the query returned no rows. Exceptions are not turned into
                // null, because the catch rethrows them.
                return null;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Works like GetObject but selects only the given columns and leaves the mapping to the
        /// ToObject extension. It returns null when nothing matches.
        /// </summary>
        public view_IVStockInventoryItemLot GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                DataTable tbl = _dataContext.GetData(@"SELECT " + columns + " FROM " + schema + ".[view_IVStockInventoryItemLot] A " + condition, parameters);
                // Because the row count is checked first, ToObject is only called on a table that
                // has at least one row.
                if (tbl.Rows.Count > 0)
                {
                    return tbl.ToObject<view_IVStockInventoryItemLot>();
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
