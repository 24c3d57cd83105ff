/*
 * Reads rows from a database view named view_IVStockInventoryItem in a schema the caller chooses,
 * and returns them as a DataTable, a list of view_IVStockInventoryItem objects or a single such
 * object. Every method builds its SQL as text from the schema, the fixed view name and an optional
 * caller-supplied tail (a condition, plus a column list in the Limit methods). It then hands that
 * text, with any parameters, to the injected IDataContext. The full-row methods copy each column
 * into the object by hand and skip database nulls, while the Limit methods leave mapping to the
 * generic ToList and ToObject extensions. The only state kept between calls is the data context
 * given to the constructor.
 */
using ElleDor;
using System;
using System.Data;
using System.Collections.Generic;
using TalneTor;
namespace TalneTor
{
    /// <summary>
    /// Each public method does one read against the same view and caches nothing, so every call
    /// goes back to the data context.
    /// </summary>
    public class MVIewivstockinventoryitem : IVIewivstockinventoryitem
    {
        /// <summary>
        /// Assigned once in the constructor and used by every method. A null context is not
        /// rejected there, so it would surface as a NullReferenceException on the first query.
        /// </summary>
        private IDataContext _dataContext;

        /// <summary>
        /// The class only stores the context it is given and never disposes it.
        /// </summary>
        public MVIewivstockinventoryitem(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }

        /// <summary>
        /// Returns the whole view unfiltered. The schema is pasted in as text, so "dbo" yields
        /// SELECT * FROM dbo.[view_IVStockInventoryItem], and the value must already be valid SQL
        /// in that position.
        /// </summary>
        public System.Data.DataTable GetDataTable(string schema)
        {
            try
            {
                return _dataContext.GetData("SELECT * FROM " + schema + ".[view_IVStockInventoryItem]");
            }
            catch
            {
                // A bare throw keeps the original stack trace, and the try/catch adds no handling,
                // so errors from GetData reach the caller unchanged.
                throw;
            }
        }

        /// <summary>
        /// The condition is appended after a space with no keyword added, so it must carry its own
        /// clause such as WHERE or ORDER BY; an empty string gives the same query as the overload
        /// above. This query has no alias A, unlike the list and object methods, so a condition
        /// written against A.column fails here.
        /// </summary>
        public System.Data.DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                // The parameters go straight through to GetData, and the data context decides how
                // they bind to placeholders in the condition.
                return _dataContext.GetData("SELECT * FROM " + schema + ".[view_IVStockInventoryItem] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Maps every row of the unfiltered view into a new view_IVStockInventoryItem. An empty
        /// view yields an empty list, never null.
        /// </summary>
        public List<view_IVStockInventoryItem> GetListObject(string schema)
        {
            try
            {
                // Runs the same unfiltered query as GetDataTable(schema), but here only to build
                // the list.
                System.Data.DataTable table = _dataContext.GetData("SELECT * FROM " + schema + ".[view_IVStockInventoryItem]");
                List<view_IVStockInventoryItem> listData = new List<view_IVStockInventoryItem>();
                // Builds one object per row, added in the order the DataTable holds them; no
                // sorting is done here.
                foreach (System.Data.DataRow row in table.Rows)
                {
                    view_IVStockInventoryItem obj = new view_IVStockInventoryItem();
                    // A column is copied only when it holds a value, and a DBNull leaves the
                    // property at the new object's starting value, so afterwards a database null
                    // cannot be told apart from that initial value. Reading row["name"] throws if
                    // the result has no such column, which is why this hand mapping needs the full
                    // SELECT * column set.
                    if (row["StockInventoryId"] != null && row["StockInventoryId"] != DBNull.Value)
                    {
                        // Guid columns are unboxed with a direct cast, so the column must really
                        // hold a Guid; a string holding a Guid's text would throw
                        // InvalidCastException.
                        obj.StockInventoryId = (System.Guid)row["StockInventoryId"];
                    }
                    if (row["FK_StockId"] != null && row["FK_StockId"] != DBNull.Value)
                    {
                        obj.FK_StockId = (System.Guid)row["FK_StockId"];
                    }
                    if (row["FK_InventoryItemId"] != null && row["FK_InventoryItemId"] != DBNull.Value)
                    {
                        obj.FK_InventoryItemId = (System.Guid)row["FK_InventoryItemId"];
                    }
                    if (row["InitQUantity"] != null && row["InitQUantity"] != DBNull.Value)
                    {
                        // Convert.ToDecimal accepts any numeric type the provider returns; for
                        // example, an int 5 becomes 5m and a double 2.5 becomes 2.5m.
                        obj.InitQUantity = System.Convert.ToDecimal(row["InitQUantity"]);
                    }
                    if (row["InQuantity"] != null && row["InQuantity"] != DBNull.Value)
                    {
                        obj.InQuantity = System.Convert.ToDecimal(row["InQuantity"]);
                    }
                    if (row["OutQuantity"] != null && row["OutQuantity"] != DBNull.Value)
                    {
                        obj.OutQuantity = System.Convert.ToDecimal(row["OutQuantity"]);
                    }
                    if (row["DataPeriod"] != null && row["DataPeriod"] != DBNull.Value)
                    {
                        // Convert.ToString turns a non-string value into its text form, so
                        // DataPeriod is stored as text whatever the column's type.
                        obj.DataPeriod = System.Convert.ToString(row["DataPeriod"]);
                    }
                    if (row["StockName"] != null && row["StockName"] != DBNull.Value)
                    {
                        obj.StockName = System.Convert.ToString(row["StockName"]);
                    }
                    if (row["FK_OrganizationId"] != null && row["FK_OrganizationId"] != DBNull.Value)
                    {
                        obj.FK_OrganizationId = (System.Guid)row["FK_OrganizationId"];
                    }
                    if (row["FK_Department"] != null && row["FK_Department"] != DBNull.Value)
                    {
                        obj.FK_Department = (System.Guid)row["FK_Department"];
                    }
                    if (row["InventoryItemName"] != null && row["InventoryItemName"] != DBNull.Value)
                    {
                        obj.InventoryItemName = System.Convert.ToString(row["InventoryItemName"]);
                    }
                    if (row["Barcode"] != null && row["Barcode"] != DBNull.Value)
                    {
                        obj.Barcode = System.Convert.ToString(row["Barcode"]);
                    }
                    if (row["InventoryItemCode"] != null && row["InventoryItemCode"] != DBNull.Value)
                    {
                        obj.InventoryItemCode = System.Convert.ToString(row["InventoryItemCode"]);
                    }
                    if (row["CostPrice"] != null && row["CostPrice"] != DBNull.Value)
                    {
                        obj.CostPrice = System.Convert.ToDecimal(row["CostPrice"]);
                    }
                    if (row["InventoryQuantity"] != null && row["InventoryQuantity"] != DBNull.Value)
                    {
                        obj.InventoryQuantity = System.Convert.ToDecimal(row["InventoryQuantity"]);
                    }
                    if (row["UnitName"] != null && row["UnitName"] != DBNull.Value)
                    {
                        obj.UnitName = System.Convert.ToString(row["UnitName"]);
                    }
                    if (row["GroupName"] != null && row["GroupName"] != DBNull.Value)
                    {
                        obj.GroupName = System.Convert.ToString(row["GroupName"]);
                    }
                    if (row["FK_StockInventoryStatusId"] != null && row["FK_StockInventoryStatusId"] != DBNull.Value)
                    {
                        // Convert.ToInt32 accepts other integer types but throws OverflowException
                        // when the stored value lies outside the int range. A decimal such as 2.6
                        // is rounded to 3.
                        obj.FK_StockInventoryStatusId = System.Convert.ToInt32(row["FK_StockInventoryStatusId"]);
                    }
                    if (row["StockInventoryStatusName"] != null && row["StockInventoryStatusName"] != DBNull.Value)
                    {
                        obj.StockInventoryStatusName = System.Convert.ToString(row["StockInventoryStatusName"]);
                    }
                    if (row["TextColor"] != null && row["TextColor"] != DBNull.Value)
                    {
                        obj.TextColor = System.Convert.ToString(row["TextColor"]);
                    }
                    if (row["ItemType"] != null && row["ItemType"] != DBNull.Value)
                    {
                        obj.ItemType = System.Convert.ToInt32(row["ItemType"]);
                    }
                    if (row["TypeName"] != null && row["TypeName"] != DBNull.Value)
                    {
                        obj.TypeName = System.Convert.ToString(row["TypeName"]);
                    }
                    if (row["AssetType"] != null && row["AssetType"] != DBNull.Value)
                    {
                        obj.AssetType = System.Convert.ToInt32(row["AssetType"]);
                    }
                    if (row["AssetName"] != null && row["AssetName"] != DBNull.Value)
                    {
                        obj.AssetName = System.Convert.ToString(row["AssetName"]);
                    }
                    if (row["AssetColor"] != null && row["AssetColor"] != DBNull.Value)
                    {
                        obj.AssetColor = System.Convert.ToString(row["AssetColor"]);
                    }
                    if (row["ItemTypeColor"] != null && row["ItemTypeColor"] != DBNull.Value)
                    {
                        obj.ItemTypeColor = System.Convert.ToString(row["ItemTypeColor"]);
                    }
                    if (row["TenThuongGoi"] != null && row["TenThuongGoi"] != DBNull.Value)
                    {
                        obj.TenThuongGoi = System.Convert.ToString(row["TenThuongGoi"]);
                    }
                    if (row["VendorItemName"] != null && row["VendorItemName"] != DBNull.Value)
                    {
                        obj.VendorItemName = System.Convert.ToString(row["VendorItemName"]);
                    }
                    listData.Add(obj);
                }
                return listData;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Uses the same mapping as the unfiltered overload, but aliases the view as A so the
        /// condition can name columns as A.StockName. Selecting A.* keeps exactly the view's
        /// columns, which the per-column reads below need even when the condition adds a JOIN.
        /// </summary>
        public List<view_IVStockInventoryItem> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                // The parameters pass untouched to GetData together with the built text.
                System.Data.DataTable table = _dataContext.GetData("SELECT A.* FROM " + schema + ".[view_IVStockInventoryItem] A " + condition, parameters);
                List<view_IVStockInventoryItem> listData = new List<view_IVStockInventoryItem>();
                foreach (System.Data.DataRow row in table.Rows)
                {
                    view_IVStockInventoryItem obj = new view_IVStockInventoryItem();
                    // These checks repeat the unfiltered overload one for one. A column added to
                    // the view is mapped only if it is added to both GetListObject overloads and
                    // to GetObject.
                    if (row["StockInventoryId"] != null && row["StockInventoryId"] != DBNull.Value)
                    {
                        obj.StockInventoryId = (System.Guid)row["StockInventoryId"];
                    }
                    if (row["FK_StockId"] != null && row["FK_StockId"] != DBNull.Value)
                    {
                        obj.FK_StockId = (System.Guid)row["FK_StockId"];
                    }
                    if (row["FK_InventoryItemId"] != null && row["FK_InventoryItemId"] != DBNull.Value)
                    {
                        obj.FK_InventoryItemId = (System.Guid)row["FK_InventoryItemId"];
                    }
                    if (row["InitQUantity"] != null && row["InitQUantity"] != DBNull.Value)
                    {
                        obj.InitQUantity = System.Convert.ToDecimal(row["InitQUantity"]);
                    }
                    if (row["InQuantity"] != null && row["InQuantity"] != DBNull.Value)
                    {
                        obj.InQuantity = System.Convert.ToDecimal(row["InQuantity"]);
                    }
                    if (row["OutQuantity"] != null && row["OutQuantity"] != DBNull.Value)
                    {
                        obj.OutQuantity = System.Convert.ToDecimal(row["OutQuantity"]);
                    }
                    if (row["DataPeriod"] != null && row["DataPeriod"] != DBNull.Value)
                    {
                        obj.DataPeriod = System.Convert.ToString(row["DataPeriod"]);
                    }
                    if (row["StockName"] != null && row["StockName"] != DBNull.Value)
                    {
                        obj.StockName = System.Convert.ToString(row["StockName"]);
                    }
                    if (row["FK_OrganizationId"] != null && row["FK_OrganizationId"] != DBNull.Value)
                    {
                        obj.FK_OrganizationId = (System.Guid)row["FK_OrganizationId"];
                    }
                    if (row["FK_Department"] != null && row["FK_Department"] != DBNull.Value)
                    {
                        obj.FK_Department = (System.Guid)row["FK_Department"];
                    }
                    if (row["InventoryItemName"] != null && row["InventoryItemName"] != DBNull.Value)
                    {
                        obj.InventoryItemName = System.Convert.ToString(row["InventoryItemName"]);
                    }
                    if (row["Barcode"] != null && row["Barcode"] != DBNull.Value)
                    {
                        obj.Barcode = System.Convert.ToString(row["Barcode"]);
                    }
                    if (row["InventoryItemCode"] != null && row["InventoryItemCode"] != DBNull.Value)
                    {
                        obj.InventoryItemCode = System.Convert.ToString(row["InventoryItemCode"]);
                    }
                    if (row["CostPrice"] != null && row["CostPrice"] != DBNull.Value)
                    {
                        obj.CostPrice = System.Convert.ToDecimal(row["CostPrice"]);
                    }
                    if (row["InventoryQuantity"] != null && row["InventoryQuantity"] != DBNull.Value)
                    {
                        obj.InventoryQuantity = System.Convert.ToDecimal(row["InventoryQuantity"]);
                    }
                    if (row["UnitName"] != null && row["UnitName"] != DBNull.Value)
                    {
                        obj.UnitName = System.Convert.ToString(row["UnitName"]);
                    }
                    if (row["GroupName"] != null && row["GroupName"] != DBNull.Value)
                    {
                        obj.GroupName = System.Convert.ToString(row["GroupName"]);
                    }
                    if (row["FK_StockInventoryStatusId"] != null && row["FK_StockInventoryStatusId"] != DBNull.Value)
                    {
                        obj.FK_StockInventoryStatusId = System.Convert.ToInt32(row["FK_StockInventoryStatusId"]);
                    }
                    if (row["StockInventoryStatusName"] != null && row["StockInventoryStatusName"] != DBNull.Value)
                    {
                        obj.StockInventoryStatusName = System.Convert.ToString(row["StockInventoryStatusName"]);
                    }
                    if (row["TextColor"] != null && row["TextColor"] != DBNull.Value)
                    {
                        obj.TextColor = System.Convert.ToString(row["TextColor"]);
                    }
                    if (row["ItemType"] != null && row["ItemType"] != DBNull.Value)
                    {
                        obj.ItemType = System.Convert.ToInt32(row["ItemType"]);
                    }
                    if (row["TypeName"] != null && row["TypeName"] != DBNull.Value)
                    {
                        obj.TypeName = System.Convert.ToString(row["TypeName"]);
                    }
                    if (row["AssetType"] != null && row["AssetType"] != DBNull.Value)
                    {
                        obj.AssetType = System.Convert.ToInt32(row["AssetType"]);
                    }
                    if (row["AssetName"] != null && row["AssetName"] != DBNull.Value)
                    {
                        obj.AssetName = System.Convert.ToString(row["AssetName"]);
                    }
                    if (row["AssetColor"] != null && row["AssetColor"] != DBNull.Value)
                    {
                        obj.AssetColor = System.Convert.ToString(row["AssetColor"]);
                    }
                    if (row["ItemTypeColor"] != null && row["ItemTypeColor"] != DBNull.Value)
                    {
                        obj.ItemTypeColor = System.Convert.ToString(row["ItemTypeColor"]);
                    }
                    if (row["TenThuongGoi"] != null && row["TenThuongGoi"] != DBNull.Value)
                    {
                        obj.TenThuongGoi = System.Convert.ToString(row["TenThuongGoi"]);
                    }
                    if (row["VendorItemName"] != null && row["VendorItemName"] != DBNull.Value)
                    {
                        obj.VendorItemName = System.Convert.ToString(row["VendorItemName"]);
                    }
                    listData.Add(obj);
                }
                return listData;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Returns only the columns named in columns, optionally as one slice of the rows. The
        /// columns text goes in as written between SELECT and FROM, for example "A.StockName,
        /// A.Barcode", and may use the alias A just as the condition can.
        /// </summary>
        public List<view_IVStockInventoryItem> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                System.Data.DataTable table;
                // Any take of zero or below reads all matching rows and ignores skip; for example,
                // take 0 with skip 20 still returns every row. Only a positive take reaches
                // GetDataRows.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    table = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_IVStockInventoryItem] A " + condition, parameters);
                }
                else
                {
                    // The signature takes take before skip, but GetDataRows receives skip first
                    // and then take.
                    table = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[view_IVStockInventoryItem] A " + condition, skip, take, parameters);
                }
                // Mapping goes to the generic ToList extension rather than the hand-written reads,
                // because those index every column by name and would throw on a partial column
                // list.
                return table.ToList<view_IVStockInventoryItem>();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Returns the first matching row as an object, or null when the condition matches nothing.
        /// </summary>
        public view_IVStockInventoryItem GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                // Uses the same aliased A.* query as the filtered GetListObject, so the same
                // conditions work for both.
                System.Data.DataTable table = _dataContext.GetData("SELECT A.* FROM " + schema + ".[view_IVStockInventoryItem] A " + condition, parameters);
                // An empty result raises no exception; callers learn that nothing matched only
                // from the null returned below.
                if (table.Rows.Count > 0)
                {
                    view_IVStockInventoryItem obj = new view_IVStockInventoryItem();
                    // The loop maps only its first row. With three matching rows, only the first
                    // one in the table is copied. Without an ORDER BY in the condition, SQL leaves
                    // the row order, and so the chosen row, undefined.
                    foreach (System.Data.DataRow row in table.Rows)
                    {
                        if (row["StockInventoryId"] != null && row["StockInventoryId"] != DBNull.Value)
                        {
                            obj.StockInventoryId = (System.Guid)row["StockInventoryId"];
                        }
                        if (row["FK_StockId"] != null && row["FK_StockId"] != DBNull.Value)
                        {
                            obj.FK_StockId = (System.Guid)row["FK_StockId"];
                        }
                        if (row["FK_InventoryItemId"] != null && row["FK_InventoryItemId"] != DBNull.Value)
                        {
                            obj.FK_InventoryItemId = (System.Guid)row["FK_InventoryItemId"];
                        }
                        if (row["InitQUantity"] != null && row["InitQUantity"] != DBNull.Value)
                        {
                            obj.InitQUantity = System.Convert.ToDecimal(row["InitQUantity"]);
                        }
                        if (row["InQuantity"] != null && row["InQuantity"] != DBNull.Value)
                        {
                            obj.InQuantity = System.Convert.ToDecimal(row["InQuantity"]);
                        }
                        if (row["OutQuantity"] != null && row["OutQuantity"] != DBNull.Value)
                        {
                            obj.OutQuantity = System.Convert.ToDecimal(row["OutQuantity"]);
                        }
                        if (row["DataPeriod"] != null && row["DataPeriod"] != DBNull.Value)
                        {
                            obj.DataPeriod = System.Convert.ToString(row["DataPeriod"]);
                        }
                        if (row["StockName"] != null && row["StockName"] != DBNull.Value)
                        {
                            obj.StockName = System.Convert.ToString(row["StockName"]);
                        }
                        if (row["FK_OrganizationId"] != null && row["FK_OrganizationId"] != DBNull.Value)
                        {
                            obj.FK_OrganizationId = (System.Guid)row["FK_OrganizationId"];
                        }
                        if (row["FK_Department"] != null && row["FK_Department"] != DBNull.Value)
                        {
                            obj.FK_Department = (System.Guid)row["FK_Department"];
                        }
                        if (row["InventoryItemName"] != null && row["InventoryItemName"] != DBNull.Value)
                        {
                            obj.InventoryItemName = System.Convert.ToString(row["InventoryItemName"]);
                        }
                        if (row["Barcode"] != null && row["Barcode"] != DBNull.Value)
                        {
                            obj.Barcode = System.Convert.ToString(row["Barcode"]);
                        }
                        if (row["InventoryItemCode"] != null && row["InventoryItemCode"] != DBNull.Value)
                        {
                            obj.InventoryItemCode = System.Convert.ToString(row["InventoryItemCode"]);
                        }
                        if (row["CostPrice"] != null && row["CostPrice"] != DBNull.Value)
                        {
                            obj.CostPrice = System.Convert.ToDecimal(row["CostPrice"]);
                        }
                        if (row["InventoryQuantity"] != null && row["InventoryQuantity"] != DBNull.Value)
                        {
                            obj.InventoryQuantity = System.Convert.ToDecimal(row["InventoryQuantity"]);
                        }
                        if (row["UnitName"] != null && row["UnitName"] != DBNull.Value)
                        {
                            obj.UnitName = System.Convert.ToString(row["UnitName"]);
                        }
                        if (row["GroupName"] != null && row["GroupName"] != DBNull.Value)
                        {
                            obj.GroupName = System.Convert.ToString(row["GroupName"]);
                        }
                        if (row["FK_StockInventoryStatusId"] != null && row["FK_StockInventoryStatusId"] != DBNull.Value)
                        {
                            obj.FK_StockInventoryStatusId = System.Convert.ToInt32(row["FK_StockInventoryStatusId"]);
                        }
                        if (row["StockInventoryStatusName"] != null && row["StockInventoryStatusName"] != DBNull.Value)
                        {
                            obj.StockInventoryStatusName = System.Convert.ToString(row["StockInventoryStatusName"]);
                        }
                        if (row["TextColor"] != null && row["TextColor"] != DBNull.Value)
                        {
                            obj.TextColor = System.Convert.ToString(row["TextColor"]);
                        }
                        if (row["ItemType"] != null && row["ItemType"] != DBNull.Value)
                        {
                            obj.ItemType = System.Convert.ToInt32(row["ItemType"]);
                        }
                        if (row["TypeName"] != null && row["TypeName"] != DBNull.Value)
                        {
                            obj.TypeName = System.Convert.ToString(row["TypeName"]);
                        }
                        if (row["AssetType"] != null && row["AssetType"] != DBNull.Value)
                        {
                            obj.AssetType = System.Convert.ToInt32(row["AssetType"]);
                        }
                        if (row["AssetName"] != null && row["AssetName"] != DBNull.Value)
                        {
                            obj.AssetName = System.Convert.ToString(row["AssetName"]);
                        }
                        if (row["AssetColor"] != null && row["AssetColor"] != DBNull.Value)
                        {
                            obj.AssetColor = System.Convert.ToString(row["AssetColor"]);
                        }
                        if (row["ItemTypeColor"] != null && row["ItemTypeColor"] != DBNull.Value)
                        {
                            obj.ItemTypeColor = System.Convert.ToString(row["ItemTypeColor"]);
                        }
                        if (row["TenThuongGoi"] != null && row["TenThuongGoi"] != DBNull.Value)
                        {
                            obj.TenThuongGoi = System.Convert.ToString(row["TenThuongGoi"]);
                        }
                        if (row["VendorItemName"] != null && row["VendorItemName"] != DBNull.Value)
                        {
                            obj.VendorItemName = System.Convert.ToString(row["VendorItemName"]);
                        }
                        // Leaving after one row is what makes this method return a single object.
                        // Without the break, later rows would overwrite fields that have values
                        // there, while fields those rows hold as null would keep earlier values.
                        break;
                    }
                    return obj;
                }
                // Reached only when the table has no rows.
                return null;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Single-object form of GetListObjectLimit: it selects only the named columns and applies
        /// no skip or take.
        /// </summary>
        public view_IVStockInventoryItem GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                // Inserts columns and condition as text, with the view aliased A, just as
                // GetListObjectLimit does.
                System.Data.DataTable table = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_IVStockInventoryItem] A " + condition, parameters);
                if (table.Rows.Count > 0)
                {
                    // The whole table goes to ToObject, so that extension, not this method,
                    // decides which row is used when several match.
                    return table.ToObject<view_IVStockInventoryItem>();
                }
                // As in GetObject, a null return rather than an exception signals no match.
                return null;
            }
            catch
            {
                throw;
            }
        }
    }
}
