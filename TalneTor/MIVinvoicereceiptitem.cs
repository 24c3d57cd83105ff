/*
 * Reads and writes rows of the IVInvoiceReceiptItem table through an injected IDataContext, where
 * each row holds a MappingId key, two Guid references and a decimal Quantity. The SQL is built by
 * putting the caller's schema in front of the table name and, where an overload takes one, adding
 * the caller's condition text after it, with values passed as "@name", value pairs. Readers return
 * the raw DataTable, map the four columns by hand, or use the ToList/ToObject extensions for a
 * caller-chosen column list. Writers address single rows by MappingId, and the *AllSubmit methods
 * loop over the single-row methods in list order.
 */
using System;
using System.Data;
using System.Collections.Generic;
using ElleDor;

namespace TalneTor
{
    /// <summary>
    /// The only state is the data context, so one instance serves any schema passed on each call.
    /// </summary>
    public class MIVinvoicereceiptitem: IIVinvoicereceiptitem
    {
        #region IIVinvoicereceiptitem Members
        /// <summary>
        /// Set once in the constructor and used by every method; a null context makes each call
        /// throw NullReferenceException at its first use.
        /// </summary>
        private IDataContext _dataContext;
        public MIVinvoicereceiptitem(IDataContext dataContext)
        {
            this._dataContext = dataContext;
        }
        public DataTable GetDataTable(string schema)
        {
            try
            {
                return _dataContext.GetData("SELECT * FROM " + schema + ".[IVInvoiceReceiptItem]");
            }
            catch
            {
                throw;
            }
        }
        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                return _dataContext.GetData("SELECT * FROM " + schema + ".[IVInvoiceReceiptItem] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Maps every row to a new IVInvoiceReceiptItem; an empty table gives an empty list, not
        /// null.
        /// </summary>
        public List<IVInvoiceReceiptItem> GetListObject(string schema)
        {
            try
            {
                DataTable dt = _dataContext.GetData("SELECT * FROM " + schema + ".[IVInvoiceReceiptItem]");
                List<IVInvoiceReceiptItem> lst = new List<IVInvoiceReceiptItem>();
                IVInvoiceReceiptItem _IVInvoiceReceiptItem;
                foreach (DataRow row in dt.Rows)
                {
                    _IVInvoiceReceiptItem = new IVInvoiceReceiptItem();
                    // The indexer throws when a column is absent, so all four columns must come
                    // back, which SELECT * gives here; a DBNull value keeps the new object's
                    // default.
                    if (row["MappingId"] != null && row["MappingId"] != DBNull.Value)
                        _IVInvoiceReceiptItem.MappingId = (Guid)row["MappingId"];
                    if (row["FK_IVInvoiceItemId"] != null && row["FK_IVInvoiceItemId"] != DBNull.Value)
                        _IVInvoiceReceiptItem.FK_IVInvoiceItemId = (Guid)row["FK_IVInvoiceItemId"];
                    if (row["FK_ReceiptItemId"] != null && row["FK_ReceiptItemId"] != DBNull.Value)
                        _IVInvoiceReceiptItem.FK_ReceiptItemId = (Guid)row["FK_ReceiptItemId"];
                    if (row["Quantity"] != null && row["Quantity"] != DBNull.Value)
                        _IVInvoiceReceiptItem.Quantity = Convert.ToDecimal(row["Quantity"]);
                    lst.Add(_IVInvoiceReceiptItem);
                }
                return lst;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Puts alias A on the table so the condition can use A.-qualified columns or joins; A.*
        /// keeps the columns of joined tables out of the mapped row.
        /// </summary>
        public List<IVInvoiceReceiptItem> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                DataTable dt = _dataContext.GetData("SELECT A.* FROM " + schema + ".[IVInvoiceReceiptItem] A " + condition, parameters);
                List<IVInvoiceReceiptItem> lst = new List<IVInvoiceReceiptItem>();
                IVInvoiceReceiptItem _IVInvoiceReceiptItem;
                foreach (DataRow row in dt.Rows)
                {
                    _IVInvoiceReceiptItem = new IVInvoiceReceiptItem();
                    if (row["MappingId"] != null && row["MappingId"] != DBNull.Value)
                        _IVInvoiceReceiptItem.MappingId = (Guid)row["MappingId"];
                    if (row["FK_IVInvoiceItemId"] != null && row["FK_IVInvoiceItemId"] != DBNull.Value)
                        _IVInvoiceReceiptItem.FK_IVInvoiceItemId = (Guid)row["FK_IVInvoiceItemId"];
                    if (row["FK_ReceiptItemId"] != null && row["FK_ReceiptItemId"] != DBNull.Value)
                        _IVInvoiceReceiptItem.FK_ReceiptItemId = (Guid)row["FK_ReceiptItemId"];
                    if (row["Quantity"] != null && row["Quantity"] != DBNull.Value)
                        _IVInvoiceReceiptItem.Quantity = Convert.ToDecimal(row["Quantity"]);
                    lst.Add(_IVInvoiceReceiptItem);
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
        /// with the ToList extension.
        /// </summary>
        public List<IVInvoiceReceiptItem> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable dt;
                // Any take of zero or less fetches all rows and ignores skip; for example, take 0
                // with skip 5 returns everything, while take 10 with skip 5 goes to GetDataRows
                // with skip first.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[IVInvoiceReceiptItem] A " + condition, parameters);

                }
                else
                {
                    dt = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[IVInvoiceReceiptItem] A " + condition, skip, take, parameters);
                }
                return dt.ToList<IVInvoiceReceiptItem>();
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Looks up one row by MappingId and returns null when none matches.
        /// </summary>
        public IVInvoiceReceiptItem GetObject(string schema, Guid MappingId)
        {
            try
            {
                DataTable dt = _dataContext.GetData("SELECT * FROM " + schema + ".[IVInvoiceReceiptItem] where MappingId=@MappingId", "@MappingId", MappingId);
                if (dt.Rows.Count > 0)
                {
                    IVInvoiceReceiptItem _IVInvoiceReceiptItem = new IVInvoiceReceiptItem();
                    // Fills the object from the first row only and then breaks.
                    foreach (DataRow row in dt.Rows)
                    {
                        if (row["MappingId"] != null && row["MappingId"] != DBNull.Value)
                            _IVInvoiceReceiptItem.MappingId = (Guid)row["MappingId"];
                        if (row["FK_IVInvoiceItemId"] != null && row["FK_IVInvoiceItemId"] != DBNull.Value)
                            _IVInvoiceReceiptItem.FK_IVInvoiceItemId = (Guid)row["FK_IVInvoiceItemId"];
                        if (row["FK_ReceiptItemId"] != null && row["FK_ReceiptItemId"] != DBNull.Value)
                            _IVInvoiceReceiptItem.FK_ReceiptItemId = (Guid)row["FK_ReceiptItemId"];
                        if (row["Quantity"] != null && row["Quantity"] != DBNull.Value)
                            _IVInvoiceReceiptItem.Quantity = Convert.ToDecimal(row["Quantity"]);
                        break;
                    }
                    return _IVInvoiceReceiptItem;
                }
                return null;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Uses the caller's condition under alias A; when several rows match, only the first row
        /// returned is mapped, so an ORDER BY in the condition decides which row that is.
        /// </summary>
        public IVInvoiceReceiptItem GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                DataTable dt = _dataContext.GetData("SELECT A.* FROM " + schema + ".[IVInvoiceReceiptItem] A " + condition, parameters);
                if (dt.Rows.Count > 0)
                {
                    IVInvoiceReceiptItem _IVInvoiceReceiptItem = new IVInvoiceReceiptItem();
                    foreach (DataRow row in dt.Rows)
                    {
                        if (row["MappingId"] != null && row["MappingId"] != DBNull.Value)
                            _IVInvoiceReceiptItem.MappingId = (Guid)row["MappingId"];
                        if (row["FK_IVInvoiceItemId"] != null && row["FK_IVInvoiceItemId"] != DBNull.Value)
                            _IVInvoiceReceiptItem.FK_IVInvoiceItemId = (Guid)row["FK_IVInvoiceItemId"];
                        if (row["FK_ReceiptItemId"] != null && row["FK_ReceiptItemId"] != DBNull.Value)
                            _IVInvoiceReceiptItem.FK_ReceiptItemId = (Guid)row["FK_ReceiptItemId"];
                        if (row["Quantity"] != null && row["Quantity"] != DBNull.Value)
                            _IVInvoiceReceiptItem.Quantity = Convert.ToDecimal(row["Quantity"]);
                        break;
                    }
                    return _IVInvoiceReceiptItem;
                }
                return null;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Returns null for an empty result; otherwise the ToObject extension builds the item from
        /// the selected columns.
        /// </summary>
        public IVInvoiceReceiptItem GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                DataTable dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[IVInvoiceReceiptItem] A " + condition, parameters);
                if (dt.Rows.Count > 0)
                {
                    return dt.ToObject<IVInvoiceReceiptItem>();
                }
                return null;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Inserts all four columns with the MappingId taken from the object; any failure comes out
        /// as an exception, so it returns true or throws.
        /// </summary>
        public bool InsertOnSubmit(string schema, IVInvoiceReceiptItem _IVInvoiceReceiptItem)
        {
            try
            {
                _dataContext.ExecuteNonQuery("INSERT INTO " + schema + ".[IVInvoiceReceiptItem](MappingId, FK_IVInvoiceItemId, FK_ReceiptItemId, Quantity) VALUES(@MappingId, @FK_IVInvoiceItemId, @FK_ReceiptItemId, @Quantity)", "@MappingId", _IVInvoiceReceiptItem.MappingId, "@FK_IVInvoiceItemId", _IVInvoiceReceiptItem.FK_IVInvoiceItemId, "@FK_ReceiptItemId", _IVInvoiceReceiptItem.FK_ReceiptItemId, "@Quantity", _IVInvoiceReceiptItem.Quantity);
                return true;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Inserts one item at a time in list order; an exception stops the loop after the earlier
        /// inserts have run, and a null list throws before any insert.
        /// </summary>
        public void InsertAllSubmit(string schema, List<IVInvoiceReceiptItem> _IVInvoiceReceiptItems)
        {
            foreach (IVInvoiceReceiptItem _item in _IVInvoiceReceiptItems)
            {
                InsertOnSubmit(schema, _item);
            }
        }
        /// <summary>
        /// Overwrites the two references and the Quantity of the row whose MappingId matches, and
        /// returns the count that ExecuteNonQuery reports.
        /// </summary>
        public int Update(string schema, IVInvoiceReceiptItem _IVInvoiceReceiptItem)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[IVInvoiceReceiptItem] SET FK_IVInvoiceItemId=@FK_IVInvoiceItemId, FK_ReceiptItemId=@FK_ReceiptItemId, Quantity=@Quantity WHERE MappingId=@MappingId", "@FK_IVInvoiceItemId", _IVInvoiceReceiptItem.FK_IVInvoiceItemId, "@FK_ReceiptItemId", _IVInvoiceReceiptItem.FK_ReceiptItemId, "@Quantity", _IVInvoiceReceiptItem.Quantity, "@MappingId", _IVInvoiceReceiptItem.MappingId);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Updates each item by key in list order and discards the per-row counts.
        /// </summary>
        public void UpdateAllSubmit(string schema, List<IVInvoiceReceiptItem> _IVInvoiceReceiptItems)
        {
            foreach (IVInvoiceReceiptItem _item in _IVInvoiceReceiptItems)
            {
                Update(schema, _item);
            }
        }
        public int Update(string schema, IVInvoiceReceiptItem _IVInvoiceReceiptItem, string condition)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[IVInvoiceReceiptItem] SET MappingId=@MappingId, FK_IVInvoiceItemId=@FK_IVInvoiceItemId, FK_ReceiptItemId=@FK_ReceiptItemId, Quantity=@Quantity " + condition, "@MappingId", _IVInvoiceReceiptItem.MappingId, "@FK_IVInvoiceItemId", _IVInvoiceReceiptItem.FK_IVInvoiceItemId, "@FK_ReceiptItemId", _IVInvoiceReceiptItem.FK_ReceiptItemId, "@Quantity", _IVInvoiceReceiptItem.Quantity);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Deletes by key and returns the count that ExecuteNonQuery reports.
        /// </summary>
        public int DeleteOnSubmit(string schema, Guid MappingId)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[IVInvoiceReceiptItem] WHERE MappingId=@MappingId", "@MappingId", MappingId);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Reads the key from the object; a null object throws NullReferenceException before any
        /// SQL runs.
        /// </summary>
        public int DeleteOnSubmit(string schema, IVInvoiceReceiptItem _IVInvoiceReceiptItem)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[IVInvoiceReceiptItem] WHERE MappingId=@MappingId", "@MappingId", _IVInvoiceReceiptItem.MappingId);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// No alias is used here; an empty condition has no WHERE and deletes every row.
        /// </summary>
        public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[IVInvoiceReceiptItem] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Deletes each item by its MappingId in list order; an exception stops the loop after the
        /// earlier deletes have executed.
        /// </summary>
        public void DeleteAllSubmit(string schema, List<IVInvoiceReceiptItem> _IVInvoiceReceiptItems)
        {
            foreach (IVInvoiceReceiptItem _item in _IVInvoiceReceiptItems)
            {
                DeleteOnSubmit(schema, _item);
            }
        }
        #endregion
    }
}
