/*
 * Reads and writes rows of the IVInvoiceItem table through an injected IDataContext, copying up to
 * ten columns of each row into a new IVInvoiceItem. Every method builds its SQL by putting the
 * caller's schema in front of the table name and, where the overload takes one, adding the
 * caller's condition text after it. Values travel as "@name", value pairs in the params array.
 * Readers either return the raw DataTable, map rows by hand, or pass the table to the
 * ToList/ToObject extensions when the caller picks the columns. Writers address single rows by
 * APInvoiceItemId, and the *AllSubmit methods loop over the single-row methods, so a failure stops
 * the loop after earlier statements have already run.
 */
using System;
using System.Data;
using System.Collections.Generic;
using ElleDor;

namespace TalneTor
{
    /// <summary>
    /// The only state is the data context, so one instance can serve any schema, because the schema
    /// is passed on each call.
    /// </summary>
    public class MIVinvoiceitem: IIVinvoiceitem
    {
        #region IIVinvoiceitem Members
        /// <summary>
        /// Set once in the constructor and used by every method; a null context makes each call
        /// throw NullReferenceException at its first use.
        /// </summary>
        private IDataContext _dataContext;
        public MIVinvoiceitem(IDataContext dataContext)
        {
            this._dataContext = dataContext;
        }
        /// <summary>
        /// Returns every row and column unmapped; for example, schema "dbo" gives SELECT * FROM
        /// dbo.[IVInvoiceItem].
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            try
            {
                return _dataContext.GetData("SELECT * FROM " + schema + ".[IVInvoiceItem]");
            }
            catch
            {
                // A bare throw rethrows with the original stack trace, so callers see the data
                // context's exception unchanged; every catch below works the same way.
                throw;
            }
        }
        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                return _dataContext.GetData("SELECT * FROM " + schema + ".[IVInvoiceItem] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Maps every row of the table to a new IVInvoiceItem; an empty table gives an empty list,
        /// not null.
        /// </summary>
        public List<IVInvoiceItem> GetListObject(string schema)
        {
            try
            {
                DataTable dt = _dataContext.GetData("SELECT * FROM " + schema + ".[IVInvoiceItem]");
                List<IVInvoiceItem> lst = new List<IVInvoiceItem>();
                IVInvoiceItem _IVInvoiceItem;
                foreach (DataRow row in dt.Rows)
                {
                    _IVInvoiceItem = new IVInvoiceItem();
                    // The DataRow indexer throws when a column is missing, so the query must
                    // return all ten columns, which SELECT * gives here; a DBNull value leaves the
                    // property as a new IVInvoiceItem has it.
                    if (row["APInvoiceItemId"] != null && row["APInvoiceItemId"] != DBNull.Value)
                        _IVInvoiceItem.APInvoiceItemId = (Guid)row["APInvoiceItemId"];
                    if (row["FK_IVInvoiceId"] != null && row["FK_IVInvoiceId"] != DBNull.Value)
                        _IVInvoiceItem.FK_IVInvoiceId = (Guid)row["FK_IVInvoiceId"];
                    if (row["FK_InventoryItemId"] != null && row["FK_InventoryItemId"] != DBNull.Value)
                        _IVInvoiceItem.FK_InventoryItemId = (Guid?)row["FK_InventoryItemId"];
                    if (row["FK_IVVendorItemId"] != null && row["FK_IVVendorItemId"] != DBNull.Value)
                        _IVInvoiceItem.FK_IVVendorItemId = (Guid?)row["FK_IVVendorItemId"];
                    if (row["Quantity"] != null && row["Quantity"] != DBNull.Value)
                        _IVInvoiceItem.Quantity = Convert.ToDecimal(row["Quantity"]);
                    if (row["UnitPrice"] != null && row["UnitPrice"] != DBNull.Value)
                        _IVInvoiceItem.UnitPrice = Convert.ToDecimal(row["UnitPrice"]);
                    if (row["VATRate"] != null && row["VATRate"] != DBNull.Value)
                        _IVInvoiceItem.VATRate = Convert.ToDecimal(row["VATRate"]);
                    if (row["VATAmount"] != null && row["VATAmount"] != DBNull.Value)
                        _IVInvoiceItem.VATAmount = Convert.ToDecimal(row["VATAmount"]);
                    if (row["TotalAmount"] != null && row["TotalAmount"] != DBNull.Value)
                        _IVInvoiceItem.TotalAmount = Convert.ToDecimal(row["TotalAmount"]);
                    if (row["Note"] != null && row["Note"] != DBNull.Value)
                        _IVInvoiceItem.Note = Convert.ToString(row["Note"]);
                    lst.Add(_IVInvoiceItem);
                }
                return lst;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Uses the same mapping as the schema-only overload, but the table has alias A, so the
        /// condition can use A.-qualified columns or joins. Selecting A.* keeps the columns of
        /// joined tables out of the row.
        /// </summary>
        public List<IVInvoiceItem> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                // Example call: condition "WHERE A.FK_IVInvoiceId=@id" with parameters "@id",
                // invoiceId, in the same name/value layout that the key lookups here use.
                DataTable dt = _dataContext.GetData("SELECT A.* FROM " + schema + ".[IVInvoiceItem] A " + condition, parameters);
                List<IVInvoiceItem> lst = new List<IVInvoiceItem>();
                IVInvoiceItem _IVInvoiceItem;
                foreach (DataRow row in dt.Rows)
                {
                    _IVInvoiceItem = new IVInvoiceItem();
                    if (row["APInvoiceItemId"] != null && row["APInvoiceItemId"] != DBNull.Value)
                        _IVInvoiceItem.APInvoiceItemId = (Guid)row["APInvoiceItemId"];
                    if (row["FK_IVInvoiceId"] != null && row["FK_IVInvoiceId"] != DBNull.Value)
                        _IVInvoiceItem.FK_IVInvoiceId = (Guid)row["FK_IVInvoiceId"];
                    if (row["FK_InventoryItemId"] != null && row["FK_InventoryItemId"] != DBNull.Value)
                        _IVInvoiceItem.FK_InventoryItemId = (Guid?)row["FK_InventoryItemId"];
                    if (row["FK_IVVendorItemId"] != null && row["FK_IVVendorItemId"] != DBNull.Value)
                        _IVInvoiceItem.FK_IVVendorItemId = (Guid?)row["FK_IVVendorItemId"];
                    if (row["Quantity"] != null && row["Quantity"] != DBNull.Value)
                        _IVInvoiceItem.Quantity = Convert.ToDecimal(row["Quantity"]);
                    if (row["UnitPrice"] != null && row["UnitPrice"] != DBNull.Value)
                        _IVInvoiceItem.UnitPrice = Convert.ToDecimal(row["UnitPrice"]);
                    if (row["VATRate"] != null && row["VATRate"] != DBNull.Value)
                        _IVInvoiceItem.VATRate = Convert.ToDecimal(row["VATRate"]);
                    if (row["VATAmount"] != null && row["VATAmount"] != DBNull.Value)
                        _IVInvoiceItem.VATAmount = Convert.ToDecimal(row["VATAmount"]);
                    if (row["TotalAmount"] != null && row["TotalAmount"] != DBNull.Value)
                        _IVInvoiceItem.TotalAmount = Convert.ToDecimal(row["TotalAmount"]);
                    if (row["Note"] != null && row["Note"] != DBNull.Value)
                        _IVInvoiceItem.Note = Convert.ToString(row["Note"]);
                    lst.Add(_IVInvoiceItem);
                }
                return lst;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Selects only the caller's column list, which may use alias A, and builds the objects
        /// with the ToList extension instead of the hand-written mapping.
        /// </summary>
        public List<IVInvoiceItem> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable dt;
                // Any take of zero or less fetches all matching rows and ignores skip; for
                // example, take 0 with skip 20 returns everything. A positive take, such as take
                // 10 with skip 20, goes to GetDataRows, which receives skip before take.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[IVInvoiceItem] A " + condition, parameters);

                }
                else
                {
                    dt = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[IVInvoiceItem] A " + condition, skip, take, parameters);
                }
                return dt.ToList<IVInvoiceItem>();
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Looks up one item by its key and returns null when no row matches.
        /// </summary>
        public IVInvoiceItem GetObject(string schema, Guid APInvoiceItemId)
        {
            try
            {
                DataTable dt = _dataContext.GetData("SELECT * FROM " + schema + ".[IVInvoiceItem] where APInvoiceItemId=@APInvoiceItemId", "@APInvoiceItemId", APInvoiceItemId);
                if (dt.Rows.Count > 0)
                {
                    IVInvoiceItem _IVInvoiceItem = new IVInvoiceItem();
                    // The loop fills the object from the first row and then breaks, so any further
                    // rows are ignored.
                    foreach (DataRow row in dt.Rows)
                    {
                        if (row["APInvoiceItemId"] != null && row["APInvoiceItemId"] != DBNull.Value)
                            _IVInvoiceItem.APInvoiceItemId = (Guid)row["APInvoiceItemId"];
                        if (row["FK_IVInvoiceId"] != null && row["FK_IVInvoiceId"] != DBNull.Value)
                            _IVInvoiceItem.FK_IVInvoiceId = (Guid)row["FK_IVInvoiceId"];
                        if (row["FK_InventoryItemId"] != null && row["FK_InventoryItemId"] != DBNull.Value)
                            _IVInvoiceItem.FK_InventoryItemId = (Guid?)row["FK_InventoryItemId"];
                        if (row["FK_IVVendorItemId"] != null && row["FK_IVVendorItemId"] != DBNull.Value)
                            _IVInvoiceItem.FK_IVVendorItemId = (Guid?)row["FK_IVVendorItemId"];
                        if (row["Quantity"] != null && row["Quantity"] != DBNull.Value)
                            _IVInvoiceItem.Quantity = Convert.ToDecimal(row["Quantity"]);
                        if (row["UnitPrice"] != null && row["UnitPrice"] != DBNull.Value)
                            _IVInvoiceItem.UnitPrice = Convert.ToDecimal(row["UnitPrice"]);
                        if (row["VATRate"] != null && row["VATRate"] != DBNull.Value)
                            _IVInvoiceItem.VATRate = Convert.ToDecimal(row["VATRate"]);
                        if (row["VATAmount"] != null && row["VATAmount"] != DBNull.Value)
                            _IVInvoiceItem.VATAmount = Convert.ToDecimal(row["VATAmount"]);
                        if (row["TotalAmount"] != null && row["TotalAmount"] != DBNull.Value)
                            _IVInvoiceItem.TotalAmount = Convert.ToDecimal(row["TotalAmount"]);
                        if (row["Note"] != null && row["Note"] != DBNull.Value)
                            _IVInvoiceItem.Note = Convert.ToString(row["Note"]);
                        break;
                    }
                    return _IVInvoiceItem;
                }
                return null;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Works like the key lookup but takes the caller's condition under alias A; when several
        /// rows match, only the first row the database returns is mapped, so an ORDER BY in the
        /// condition decides which row that is.
        /// </summary>
        public IVInvoiceItem GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                DataTable dt = _dataContext.GetData("SELECT A.* FROM " + schema + ".[IVInvoiceItem] A " + condition, parameters);
                if (dt.Rows.Count > 0)
                {
                    IVInvoiceItem _IVInvoiceItem = new IVInvoiceItem();
                    foreach (DataRow row in dt.Rows)
                    {
                        if (row["APInvoiceItemId"] != null && row["APInvoiceItemId"] != DBNull.Value)
                            _IVInvoiceItem.APInvoiceItemId = (Guid)row["APInvoiceItemId"];
                        if (row["FK_IVInvoiceId"] != null && row["FK_IVInvoiceId"] != DBNull.Value)
                            _IVInvoiceItem.FK_IVInvoiceId = (Guid)row["FK_IVInvoiceId"];
                        if (row["FK_InventoryItemId"] != null && row["FK_InventoryItemId"] != DBNull.Value)
                            _IVInvoiceItem.FK_InventoryItemId = (Guid?)row["FK_InventoryItemId"];
                        if (row["FK_IVVendorItemId"] != null && row["FK_IVVendorItemId"] != DBNull.Value)
                            _IVInvoiceItem.FK_IVVendorItemId = (Guid?)row["FK_IVVendorItemId"];
                        if (row["Quantity"] != null && row["Quantity"] != DBNull.Value)
                            _IVInvoiceItem.Quantity = Convert.ToDecimal(row["Quantity"]);
                        if (row["UnitPrice"] != null && row["UnitPrice"] != DBNull.Value)
                            _IVInvoiceItem.UnitPrice = Convert.ToDecimal(row["UnitPrice"]);
                        if (row["VATRate"] != null && row["VATRate"] != DBNull.Value)
                            _IVInvoiceItem.VATRate = Convert.ToDecimal(row["VATRate"]);
                        if (row["VATAmount"] != null && row["VATAmount"] != DBNull.Value)
                            _IVInvoiceItem.VATAmount = Convert.ToDecimal(row["VATAmount"]);
                        if (row["TotalAmount"] != null && row["TotalAmount"] != DBNull.Value)
                            _IVInvoiceItem.TotalAmount = Convert.ToDecimal(row["TotalAmount"]);
                        if (row["Note"] != null && row["Note"] != DBNull.Value)
                            _IVInvoiceItem.Note = Convert.ToString(row["Note"]);
                        break;
                    }
                    return _IVInvoiceItem;
                }
                return null;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Returns null when no rows come back; otherwise the ToObject extension builds the item
        /// from the selected columns, and the extension decides which row it reads.
        /// </summary>
        public IVInvoiceItem GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                DataTable dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[IVInvoiceItem] A " + condition, parameters);
                if (dt.Rows.Count > 0)
                {
                    return dt.ToObject<IVInvoiceItem>();
                }
                return null;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Writes all ten columns, the key included, taking APInvoiceItemId from the object rather
        /// than generating it. Any failure comes out as an exception, so the method returns true or
        /// throws.
        /// </summary>
        public bool InsertOnSubmit(string schema, IVInvoiceItem _IVInvoiceItem)
        {
            try
            {
                _dataContext.ExecuteNonQuery("INSERT INTO " + schema + ".[IVInvoiceItem](APInvoiceItemId, FK_IVInvoiceId, FK_InventoryItemId, FK_IVVendorItemId, Quantity, UnitPrice, VATRate, VATAmount, TotalAmount, Note) VALUES(@APInvoiceItemId, @FK_IVInvoiceId, @FK_InventoryItemId, @FK_IVVendorItemId, @Quantity, @UnitPrice, @VATRate, @VATAmount, @TotalAmount, @Note)", "@APInvoiceItemId", _IVInvoiceItem.APInvoiceItemId, "@FK_IVInvoiceId", _IVInvoiceItem.FK_IVInvoiceId, "@FK_InventoryItemId", _IVInvoiceItem.FK_InventoryItemId, "@FK_IVVendorItemId", _IVInvoiceItem.FK_IVVendorItemId, "@Quantity", _IVInvoiceItem.Quantity, "@UnitPrice", _IVInvoiceItem.UnitPrice, "@VATRate", _IVInvoiceItem.VATRate, "@VATAmount", _IVInvoiceItem.VATAmount, "@TotalAmount", _IVInvoiceItem.TotalAmount, "@Note", _IVInvoiceItem.Note);
                return true;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Inserts the items one at a time through InsertOnSubmit in list order. An exception stops
        /// the loop, so later items are not sent while earlier inserts have already executed; a
        /// null list throws before any insert.
        /// </summary>
        public void InsertAllSubmit(string schema, List<IVInvoiceItem> _IVInvoiceItems)
        {
            foreach (IVInvoiceItem _item in _IVInvoiceItems)
            {
                InsertOnSubmit(schema, _item);
            }
        }
        /// <summary>
        /// Overwrites every non-key column of the row whose APInvoiceItemId matches the object and
        /// returns the count that ExecuteNonQuery reports.
        /// </summary>
        public int Update(string schema, IVInvoiceItem _IVInvoiceItem)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[IVInvoiceItem] SET FK_IVInvoiceId=@FK_IVInvoiceId, FK_InventoryItemId=@FK_InventoryItemId, FK_IVVendorItemId=@FK_IVVendorItemId, Quantity=@Quantity, UnitPrice=@UnitPrice, VATRate=@VATRate, VATAmount=@VATAmount, TotalAmount=@TotalAmount, Note=@Note WHERE APInvoiceItemId=@APInvoiceItemId", "@FK_IVInvoiceId", _IVInvoiceItem.FK_IVInvoiceId, "@FK_InventoryItemId", _IVInvoiceItem.FK_InventoryItemId, "@FK_IVVendorItemId", _IVInvoiceItem.FK_IVVendorItemId, "@Quantity", _IVInvoiceItem.Quantity, "@UnitPrice", _IVInvoiceItem.UnitPrice, "@VATRate", _IVInvoiceItem.VATRate, "@VATAmount", _IVInvoiceItem.VATAmount, "@TotalAmount", _IVInvoiceItem.TotalAmount, "@Note", _IVInvoiceItem.Note, "@APInvoiceItemId", _IVInvoiceItem.APInvoiceItemId);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Updates each item by its key in list order and discards the per-row counts; an exception
        /// stops the loop after the earlier updates.
        /// </summary>
        public void UpdateAllSubmit(string schema, List<IVInvoiceItem> _IVInvoiceItems)
        {
            foreach (IVInvoiceItem _item in _IVInvoiceItems)
            {
                Update(schema, _item);
            }
        }
        public int Update(string schema, IVInvoiceItem _IVInvoiceItem, string condition)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[IVInvoiceItem] SET APInvoiceItemId=@APInvoiceItemId, FK_IVInvoiceId=@FK_IVInvoiceId, FK_InventoryItemId=@FK_InventoryItemId, FK_IVVendorItemId=@FK_IVVendorItemId, Quantity=@Quantity, UnitPrice=@UnitPrice, VATRate=@VATRate, VATAmount=@VATAmount, TotalAmount=@TotalAmount, Note=@Note " + condition, "@APInvoiceItemId", _IVInvoiceItem.APInvoiceItemId, "@FK_IVInvoiceId", _IVInvoiceItem.FK_IVInvoiceId, "@FK_InventoryItemId", _IVInvoiceItem.FK_InventoryItemId, "@FK_IVVendorItemId", _IVInvoiceItem.FK_IVVendorItemId, "@Quantity", _IVInvoiceItem.Quantity, "@UnitPrice", _IVInvoiceItem.UnitPrice, "@VATRate", _IVInvoiceItem.VATRate, "@VATAmount", _IVInvoiceItem.VATAmount, "@TotalAmount", _IVInvoiceItem.TotalAmount, "@Note", _IVInvoiceItem.Note);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Deletes by key and returns the count that ExecuteNonQuery reports.
        /// </summary>
        public int DeleteOnSubmit(string schema, Guid APInvoiceItemId)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[IVInvoiceItem] WHERE APInvoiceItemId=@APInvoiceItemId", "@APInvoiceItemId", APInvoiceItemId);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Deletes by the key read from the object; a null object throws NullReferenceException
        /// before any SQL runs.
        /// </summary>
        public int DeleteOnSubmit(string schema, IVInvoiceItem _IVInvoiceItem)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[IVInvoiceItem] WHERE APInvoiceItemId=@APInvoiceItemId", "@APInvoiceItemId", _IVInvoiceItem.APInvoiceItemId);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// The condition follows the table name with no alias, so it cannot use A.; an empty
        /// condition has no WHERE and deletes every row.
        /// </summary>
        public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[IVInvoiceItem] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Deletes each item by its key in list order; an exception stops the loop after the
        /// earlier deletes have already executed.
        /// </summary>
        public void DeleteAllSubmit(string schema, List<IVInvoiceItem> _IVInvoiceItems)
        {
            foreach (IVInvoiceItem _item in _IVInvoiceItems)
            {
                DeleteOnSubmit(schema, _item);
            }
        }
        #endregion
    }
}
