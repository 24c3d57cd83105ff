/*
 * Maps rows of the IVStockTransactionInDetail table to and from IVStockTransactionInDetail objects
 * through an injected IDataContext, covering reads, inserts, updates and deletes. Every method
 * builds its SQL by placing the caller's schema in front of the bracketed table name. Where a
 * caller-written condition is given, it is appended, and the text goes to the context with
 * parameter name/value pairs. Read methods return the raw DataTable, copy twelve columns into
 * objects by hand, or leave the mapping to the ToList/ToObject extensions. Batch methods loop over
 * a list and call the single-row method once per item, and the class keeps no state but the
 * context.
 */
using System.Collections.Generic;
using System.Data;

using ElleDor;

namespace TalneTor
{
    #region MInventoryItems
    /// <summary>
    /// Each public method is one round trip to the context, except the AllSubmit loops, which make
    /// one call per list item.
    /// </summary>
    public class MIVstocktransactionindetail : IIVstocktransactionindetail
	{
        /// <summary>
        /// Assigned only in the constructor and read by every method; no other field exists, so
        /// nothing is cached between calls.
        /// </summary>
        private IDataContext _dataContext;          // Datebase context, this object must do something on Database
        //Contructor
        public MIVstocktransactionindetail(IDataContext dataContext)
        {
            // The argument is stored without a null check, so a null context fails only when a
            // method first calls into it, with a NullReferenceException.
            _dataContext = dataContext;
        }
        //Methods
        public DataTable GetDataTable(string schema)
        {
            // The bare throw rethrows the same exception with its original stack trace, so errors
            // from the context reach the caller unchanged; every try/catch below follows this
            // pattern.
            try
            {
                // With schema "dbo" the text becomes SELECT * FROM
                // dbo.[IVStockTransactionInDetail], so the whole table is read with no alias and
                // returned as the context produced it.
                return _dataContext.GetData("SELECT * FROM " + schema + ".[IVStockTransactionInDetail]");
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Returns the raw table filtered by the caller's condition, with no mapping to objects.
        /// </summary>
        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                // Unlike the A-aliased queries below, this query has no alias, so condition must
                // name columns bare, e.g. "WHERE Quantity > @q", with parameters given as the
                // name, value pairs used elsewhere in this class.
                return _dataContext.GetData("SELECT * FROM " + schema + ".[IVStockTransactionInDetail] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Reads every row and copies each into a new object by hand, so the result does not depend
        /// on any mapping extension.
        /// </summary>
        public List<IVStockTransactionInDetail> GetListObject(string schema)
        {
            try
            {
                var dt = _dataContext.GetData("SELECT * FROM " + schema + ".[IVStockTransactionInDetail]");
                var list = new List<IVStockTransactionInDetail>();
                // An empty table gives an empty list, never null.
                foreach (DataRow dr in dt.Rows)
                {
                        // A fresh object per row; a column that is NULL is skipped, so that
                        // property keeps whatever a newly constructed IVStockTransactionInDetail
                        // holds.
                        var _IVStockTransactionInDetail = new IVStockTransactionInDetail();
                        // The DataRow indexer throws if the column is missing from the result, so
                        // the query must return all twelve column names; SQL NULL arrives as
                        // DBNull.Value, which the second test filters out.
                        if (dr["DetailId"] != null && dr["DetailId"] != System.DBNull.Value)
                        {
                            // A direct unbox, so the column must hold a uniqueidentifier value;
                            // any other stored type throws InvalidCastException, unlike the
                            // Convert calls used for numbers and text.
                            _IVStockTransactionInDetail.DetailId = (System.Guid)dr["DetailId"];
                        }
                        if (dr["FK_TransactionId"] != null && dr["FK_TransactionId"] != System.DBNull.Value)
                        {
                            _IVStockTransactionInDetail.FK_TransactionId = (System.Guid)dr["FK_TransactionId"];
                        }
                        if (dr["FK_InventoryItem"] != null && dr["FK_InventoryItem"] != System.DBNull.Value)
                        {
                            _IVStockTransactionInDetail.FK_InventoryItem = (System.Guid)dr["FK_InventoryItem"];
                        }
                        if (dr["Quantity"] != null && dr["Quantity"] != System.DBNull.Value)
                        {
                            // Convert.ToDecimal accepts any numeric or convertible value, so an
                            // int or float column still maps, e.g. a stored 12.5 becomes 12.5m.
                            _IVStockTransactionInDetail.Quantity = System.Convert.ToDecimal(dr["Quantity"]);
                        }
                        if (dr["Price"] != null && dr["Price"] != System.DBNull.Value)
                        {
                            _IVStockTransactionInDetail.Price = System.Convert.ToDecimal(dr["Price"]);
                        }
                        if (dr["TotalPrice"] != null && dr["TotalPrice"] != System.DBNull.Value)
                        {
                            _IVStockTransactionInDetail.TotalPrice = System.Convert.ToDecimal(dr["TotalPrice"]);
                        }
                        if (dr["Note"] != null && dr["Note"] != System.DBNull.Value)
                        {
                            // Convert.ToString on a non-null value yields its text; NULL was
                            // filtered out above, so Note is never set from DBNull.
                            _IVStockTransactionInDetail.Note = System.Convert.ToString(dr["Note"]);
                        }
                        if (dr["LotNo"] != null && dr["LotNo"] != System.DBNull.Value)
                        {
                            _IVStockTransactionInDetail.LotNo = System.Convert.ToString(dr["LotNo"]);
                        }
                        if (dr["ExpiryDate"] != null && dr["ExpiryDate"] != System.DBNull.Value)
                        {
                            // A stored DateTime passes through unchanged; a string value would be
                            // parsed using the current culture.
                            _IVStockTransactionInDetail.ExpiryDate = System.Convert.ToDateTime(dr["ExpiryDate"]);
                        }
                        if (dr["TransactionRefId"] != null && dr["TransactionRefId"] != System.DBNull.Value)
                        {
                            // Same unbox rule as DetailId: this column must also hold a Guid value
                            // or the cast throws.
                            _IVStockTransactionInDetail.TransactionRefId = (System.Guid)dr["TransactionRefId"];
                        }
                        if (dr["VAT"] != null && dr["VAT"] != System.DBNull.Value)
                        {
                            _IVStockTransactionInDetail.VAT = System.Convert.ToDecimal(dr["VAT"]);
                        }
                        if (dr["TotalPriceNotVAT"] != null && dr["TotalPriceNotVAT"] != System.DBNull.Value)
                        {
                            _IVStockTransactionInDetail.TotalPriceNotVAT = System.Convert.ToDecimal(dr["TotalPriceNotVAT"]);
                        }

					// Rows keep the order the database returned them in; with no ORDER BY in the
					// query, that order is not fixed.
					list.Add(_IVStockTransactionInDetail);
			}
                return list;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Same hand mapping as the overload above, but the rows are filtered by the caller's
        /// condition against alias A.
        /// </summary>
        public List<IVStockTransactionInDetail> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                // condition follows the alias A, so it may use A.Column, e.g. "WHERE
                // A.FK_TransactionId=@id ORDER BY A.LotNo"; A.* returns only this table's columns,
                // which is what the mapping below needs.
                var dt = _dataContext.GetData("SELECT A.* FROM " + schema + ".[IVStockTransactionInDetail] A " + condition, parameters);
                var list = new List<IVStockTransactionInDetail>();
                foreach (DataRow dr in dt.Rows)
                {
					// This column-by-column copy is repeated in four methods here, so a new or
					// renamed column must be changed in all four.
					var _IVStockTransactionInDetail = new IVStockTransactionInDetail();
                        if (dr["DetailId"] != null && dr["DetailId"] != System.DBNull.Value)
                        {
                            _IVStockTransactionInDetail.DetailId = (System.Guid)dr["DetailId"];
                        }
                        if (dr["FK_TransactionId"] != null && dr["FK_TransactionId"] != System.DBNull.Value)
                        {
                            _IVStockTransactionInDetail.FK_TransactionId = (System.Guid)dr["FK_TransactionId"];
                        }
                        if (dr["FK_InventoryItem"] != null && dr["FK_InventoryItem"] != System.DBNull.Value)
                        {
                            _IVStockTransactionInDetail.FK_InventoryItem = (System.Guid)dr["FK_InventoryItem"];
                        }
                        if (dr["Quantity"] != null && dr["Quantity"] != System.DBNull.Value)
                        {
                            _IVStockTransactionInDetail.Quantity = System.Convert.ToDecimal(dr["Quantity"]);
                        }
                        if (dr["Price"] != null && dr["Price"] != System.DBNull.Value)
                        {
                            _IVStockTransactionInDetail.Price = System.Convert.ToDecimal(dr["Price"]);
                        }
                        if (dr["TotalPrice"] != null && dr["TotalPrice"] != System.DBNull.Value)
                        {
                            _IVStockTransactionInDetail.TotalPrice = System.Convert.ToDecimal(dr["TotalPrice"]);
                        }
                        if (dr["Note"] != null && dr["Note"] != System.DBNull.Value)
                        {
                            _IVStockTransactionInDetail.Note = System.Convert.ToString(dr["Note"]);
                        }
                        if (dr["LotNo"] != null && dr["LotNo"] != System.DBNull.Value)
                        {
                            _IVStockTransactionInDetail.LotNo = System.Convert.ToString(dr["LotNo"]);
                        }
                        if (dr["ExpiryDate"] != null && dr["ExpiryDate"] != System.DBNull.Value)
                        {
                            _IVStockTransactionInDetail.ExpiryDate = System.Convert.ToDateTime(dr["ExpiryDate"]);
                        }
                        if (dr["TransactionRefId"] != null && dr["TransactionRefId"] != System.DBNull.Value)
                        {
                            _IVStockTransactionInDetail.TransactionRefId = (System.Guid)dr["TransactionRefId"];
                        }
                        if (dr["VAT"] != null && dr["VAT"] != System.DBNull.Value)
                        {
                            _IVStockTransactionInDetail.VAT = System.Convert.ToDecimal(dr["VAT"]);
                        }
                        if (dr["TotalPriceNotVAT"] != null && dr["TotalPriceNotVAT"] != System.DBNull.Value)
                        {
                            _IVStockTransactionInDetail.TotalPriceNotVAT = System.Convert.ToDecimal(dr["TotalPriceNotVAT"]);
                        }

					list.Add(_IVStockTransactionInDetail);
                }
                return list;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// columns picks the select list, condition filters against alias A, and take/skip choose
        /// between a full read and a paged read; the mapping goes through ToList.
        /// </summary>
        public List<IVStockTransactionInDetail> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable dt = null;
                // Only take chooses the branch: take 0 or negative reads every matching row and
                // skip is ignored, e.g. take=0, skip=5 still returns all rows.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    // columns is spliced verbatim between SELECT and FROM, so "A.DetailId,
                    // A.Quantity" or "*" both work, and alias A is usable in both columns and
                    // condition.
                    dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[IVStockTransactionInDetail] A " + condition, parameters);
                }
                else
                {
                    // For take > 0 both counts go to GetDataRows, skip first and then take, e.g.
                    // skip=20, take=10; parameters follow them.
                    dt = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[IVStockTransactionInDetail] A " + condition, skip, take, parameters);
                }
                // The ToList extension builds the objects instead of the hand mapping, so a column
                // missing from the select list does not throw here the way the indexer does.
                return dt.ToList<IVStockTransactionInDetail>();
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Fetches one row by its key, or null when no row has that DetailId.
        /// </summary>
        public IVStockTransactionInDetail GetObject(string schema, System.Guid DetailId)
        {
            try
            {
                // The key goes in as a named parameter, the name followed by its value, so only
                // schema is spliced into the text.
                var dt = _dataContext.GetData("SELECT * FROM " + schema + ".[IVStockTransactionInDetail] where DetailId=@DetailId", "@DetailId", DetailId);

                // No matching row returns null rather than an empty object, so callers must test
                // for null.
                if (dt.Rows.Count > 0)
                {
					var _IVStockTransactionInDetail = new IVStockTransactionInDetail();
					// The loop runs at most once: break after the first row means only row 0 is
					// mapped, even if several rows share the key.
					foreach (DataRow dr in dt.Rows)
					{
                        if (dr["DetailId"] != null && dr["DetailId"] != System.DBNull.Value)
                        {
                            _IVStockTransactionInDetail.DetailId = (System.Guid)dr["DetailId"];
                        }
                        if (dr["FK_TransactionId"] != null && dr["FK_TransactionId"] != System.DBNull.Value)
                        {
                            _IVStockTransactionInDetail.FK_TransactionId = (System.Guid)dr["FK_TransactionId"];
                        }
                        if (dr["FK_InventoryItem"] != null && dr["FK_InventoryItem"] != System.DBNull.Value)
                        {
                            _IVStockTransactionInDetail.FK_InventoryItem = (System.Guid)dr["FK_InventoryItem"];
                        }
                        if (dr["Quantity"] != null && dr["Quantity"] != System.DBNull.Value)
                        {
                            _IVStockTransactionInDetail.Quantity = System.Convert.ToDecimal(dr["Quantity"]);
                        }
                        if (dr["Price"] != null && dr["Price"] != System.DBNull.Value)
                        {
                            _IVStockTransactionInDetail.Price = System.Convert.ToDecimal(dr["Price"]);
                        }
                        if (dr["TotalPrice"] != null && dr["TotalPrice"] != System.DBNull.Value)
                        {
                            _IVStockTransactionInDetail.TotalPrice = System.Convert.ToDecimal(dr["TotalPrice"]);
                        }
                        if (dr["Note"] != null && dr["Note"] != System.DBNull.Value)
                        {
                            _IVStockTransactionInDetail.Note = System.Convert.ToString(dr["Note"]);
                        }
                        if (dr["LotNo"] != null && dr["LotNo"] != System.DBNull.Value)
                        {
                            _IVStockTransactionInDetail.LotNo = System.Convert.ToString(dr["LotNo"]);
                        }
                        if (dr["ExpiryDate"] != null && dr["ExpiryDate"] != System.DBNull.Value)
                        {
                            _IVStockTransactionInDetail.ExpiryDate = System.Convert.ToDateTime(dr["ExpiryDate"]);
                        }
                        if (dr["TransactionRefId"] != null && dr["TransactionRefId"] != System.DBNull.Value)
                        {
                            _IVStockTransactionInDetail.TransactionRefId = (System.Guid)dr["TransactionRefId"];
                        }
                        if (dr["VAT"] != null && dr["VAT"] != System.DBNull.Value)
                        {
                            _IVStockTransactionInDetail.VAT = System.Convert.ToDecimal(dr["VAT"]);
                        }
                        if (dr["TotalPriceNotVAT"] != null && dr["TotalPriceNotVAT"] != System.DBNull.Value)
                        {
                            _IVStockTransactionInDetail.TotalPriceNotVAT = System.Convert.ToDecimal(dr["TotalPriceNotVAT"]);
                        }

						break;
					}
					return _IVStockTransactionInDetail;
				}
				return null;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Like the key lookup, but the caller's condition against alias A picks the row.
        /// </summary>
        public IVStockTransactionInDetail GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                var dt = _dataContext.GetData("SELECT A.* FROM " + schema + ".[IVStockTransactionInDetail] A " + condition, parameters);
                if (dt.Rows.Count > 0)
                {
                    var _IVStockTransactionInDetail = new IVStockTransactionInDetail();
                    // When the condition matches several rows, only the first returned row is
                    // used, so add ORDER BY in the condition to make that choice fixed.
                    foreach (DataRow dr in dt.Rows)
                    {
                        if (dr["DetailId"] != null && dr["DetailId"] != System.DBNull.Value)
                        {
                            _IVStockTransactionInDetail.DetailId = (System.Guid)dr["DetailId"];
                        }
                        if (dr["FK_TransactionId"] != null && dr["FK_TransactionId"] != System.DBNull.Value)
                        {
                            _IVStockTransactionInDetail.FK_TransactionId = (System.Guid)dr["FK_TransactionId"];
                        }
                        if (dr["FK_InventoryItem"] != null && dr["FK_InventoryItem"] != System.DBNull.Value)
                        {
                            _IVStockTransactionInDetail.FK_InventoryItem = (System.Guid)dr["FK_InventoryItem"];
                        }
                        if (dr["Quantity"] != null && dr["Quantity"] != System.DBNull.Value)
                        {
                            _IVStockTransactionInDetail.Quantity = System.Convert.ToDecimal(dr["Quantity"]);
                        }
                        if (dr["Price"] != null && dr["Price"] != System.DBNull.Value)
                        {
                            _IVStockTransactionInDetail.Price = System.Convert.ToDecimal(dr["Price"]);
                        }
                        if (dr["TotalPrice"] != null && dr["TotalPrice"] != System.DBNull.Value)
                        {
                            _IVStockTransactionInDetail.TotalPrice = System.Convert.ToDecimal(dr["TotalPrice"]);
                        }
                        if (dr["Note"] != null && dr["Note"] != System.DBNull.Value)
                        {
                            _IVStockTransactionInDetail.Note = System.Convert.ToString(dr["Note"]);
                        }
                        if (dr["LotNo"] != null && dr["LotNo"] != System.DBNull.Value)
                        {
                            _IVStockTransactionInDetail.LotNo = System.Convert.ToString(dr["LotNo"]);
                        }
                        if (dr["ExpiryDate"] != null && dr["ExpiryDate"] != System.DBNull.Value)
                        {
                            _IVStockTransactionInDetail.ExpiryDate = System.Convert.ToDateTime(dr["ExpiryDate"]);
                        }
                        if (dr["TransactionRefId"] != null && dr["TransactionRefId"] != System.DBNull.Value)
                        {
                            _IVStockTransactionInDetail.TransactionRefId = (System.Guid)dr["TransactionRefId"];
                        }
                        if (dr["VAT"] != null && dr["VAT"] != System.DBNull.Value)
                        {
                            _IVStockTransactionInDetail.VAT = System.Convert.ToDecimal(dr["VAT"]);
                        }
                        if (dr["TotalPriceNotVAT"] != null && dr["TotalPriceNotVAT"] != System.DBNull.Value)
                        {
                            _IVStockTransactionInDetail.TotalPriceNotVAT = System.Convert.ToDecimal(dr["TotalPriceNotVAT"]);
                        }

                        break;
                    }
                    return _IVStockTransactionInDetail;
                }
                return null;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Single-row read of selected columns; unlike GetObject, the mapping goes through the
        /// ToObject extension rather than the hand copy.
        /// </summary>
        public IVStockTransactionInDetail GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                // columns and condition are spliced exactly as in GetListObjectLimit, but there is
                // no paging, so every matching row is fetched before one object is built.
                var dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[IVStockTransactionInDetail] A " + condition, parameters);
                if (dt.Rows.Count > 0)
                {
                    // ToObject is reached only when at least one row exists; an empty result
                    // returns null below.
                    return dt.ToObject<IVStockTransactionInDetail>();
                }
                return null;
            }
            catch
            {
                throw;
            }
        }       
        /// <summary>
        /// Inserts all twelve columns from the object in one statement.
        /// </summary>
        public bool InsertOnSubmit(string schema, IVStockTransactionInDetail _IVStockTransactionInDetail)
        {
            try
            {
                // DetailId is taken from the object and not generated here, so the caller must set
                // it first; ExpiryDate goes through the context's ConvertDateString instead of
                // being passed raw.
                _dataContext.ExecuteNonQuery("INSERT INTO " +  schema + ".[IVStockTransactionInDetail](DetailId, FK_TransactionId, FK_InventoryItem, Quantity, Price, TotalPrice, Note, LotNo, ExpiryDate, TransactionRefId, VAT, TotalPriceNotVAT) VALUES(@DetailId, @FK_TransactionId, @FK_InventoryItem, @Quantity, @Price, @TotalPrice, @Note, @LotNo, @ExpiryDate, @TransactionRefId, @VAT, @TotalPriceNotVAT)",
                    "@DetailId", _IVStockTransactionInDetail.DetailId,
                    "@FK_TransactionId", _IVStockTransactionInDetail.FK_TransactionId,
                    "@FK_InventoryItem", _IVStockTransactionInDetail.FK_InventoryItem,
                    "@Quantity", _IVStockTransactionInDetail.Quantity,
                    "@Price", _IVStockTransactionInDetail.Price,
                    "@TotalPrice", _IVStockTransactionInDetail.TotalPrice,
                    "@Note", _IVStockTransactionInDetail.Note,
                    "@LotNo", _IVStockTransactionInDetail.LotNo,
                    "@ExpiryDate", _dataContext.ConvertDateString(_IVStockTransactionInDetail.ExpiryDate),
                    "@TransactionRefId", _IVStockTransactionInDetail.TransactionRefId,
                    "@VAT", _IVStockTransactionInDetail.VAT,
                    "@TotalPriceNotVAT", _IVStockTransactionInDetail.TotalPriceNotVAT);
                // True is returned whenever ExecuteNonQuery returns normally; its count is not
                // checked, and a failure arrives as an exception, never as false.
                return true;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Inserts a list one row at a time.
        /// </summary>
        public void InsertAllSubmit(string schema, List<IVStockTransactionInDetail> _IVStockTransactionInDetails)
        {
            // Each item is a separate InsertOnSubmit call, and the loop opens no transaction of
            // its own. An exception at one item stops the loop, so later items are not inserted.
            // An empty list does nothing, and a null list throws NullReferenceException.
            foreach (IVStockTransactionInDetail _IVStockTransactionInDetail in _IVStockTransactionInDetails)
            {
                InsertOnSubmit(schema, _IVStockTransactionInDetail);
            }
        }
        /// <summary>
        /// Overwrites one row found by the object's DetailId.
        /// </summary>
        public int Update(string schema, IVStockTransactionInDetail _IVStockTransactionInDetail)
        {
            try
            {
                // DetailId appears only in the WHERE clause, so every other column is overwritten
                // from the object, including properties the caller never set; ExecuteNonQuery's
                // result is returned as is.
                return _dataContext.ExecuteNonQuery("UPDATE " +  schema + ".[IVStockTransactionInDetail] SET FK_TransactionId=@FK_TransactionId, FK_InventoryItem=@FK_InventoryItem, Quantity=@Quantity, Price=@Price, TotalPrice=@TotalPrice, Note=@Note, LotNo=@LotNo, ExpiryDate=@ExpiryDate, TransactionRefId=@TransactionRefId, VAT=@VAT, TotalPriceNotVAT=@TotalPriceNotVAT WHERE DetailId=@DetailId",
                    "@FK_TransactionId", _IVStockTransactionInDetail.FK_TransactionId,
                    "@FK_InventoryItem", _IVStockTransactionInDetail.FK_InventoryItem,
                    "@Quantity", _IVStockTransactionInDetail.Quantity,
                    "@Price", _IVStockTransactionInDetail.Price,
                    "@TotalPrice", _IVStockTransactionInDetail.TotalPrice,
                    "@Note", _IVStockTransactionInDetail.Note,
                    "@LotNo", _IVStockTransactionInDetail.LotNo,
                    "@ExpiryDate", _dataContext.ConvertDateString(_IVStockTransactionInDetail.ExpiryDate),
                    "@TransactionRefId", _IVStockTransactionInDetail.TransactionRefId,
                    "@VAT", _IVStockTransactionInDetail.VAT,
                    "@TotalPriceNotVAT", _IVStockTransactionInDetail.TotalPriceNotVAT,
                    "@DetailId", _IVStockTransactionInDetail.DetailId);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Updates a list one row at a time.
        /// </summary>
        public void UpdateAllSubmit(string schema, List<IVStockTransactionInDetail> _IVStockTransactionInDetails)
        {
            // One Update per item with no transaction of its own, and the returned counts are not
            // collected; an exception stops the loop at that item.
            foreach (IVStockTransactionInDetail _IVStockTransactionInDetail in _IVStockTransactionInDetails)
            {
                Update(schema, _IVStockTransactionInDetail);
            }
        }
        /// <summary>
        /// Updates whatever rows the condition selects, using the one object's values for all of
        /// them.
        /// </summary>
        public int Update(string schema, IVStockTransactionInDetail _IVStockTransactionInDetail, string condition)
        {
            try
            {
                // condition follows the SET list directly, and only the twelve named parameters
                // are sent, so it can refer to those alone, e.g. "WHERE DetailId=@DetailId".
                // DetailId is in the SET list, so every matched row gets the object's DetailId,
                // and an empty condition updates every row in the table.
                return _dataContext.ExecuteNonQuery("UPDATE " +  schema + ".[IVStockTransactionInDetail] SET DetailId=@DetailId, FK_TransactionId=@FK_TransactionId, FK_InventoryItem=@FK_InventoryItem, Quantity=@Quantity, Price=@Price, TotalPrice=@TotalPrice, Note=@Note, LotNo=@LotNo, ExpiryDate=@ExpiryDate, TransactionRefId=@TransactionRefId, VAT=@VAT, TotalPriceNotVAT=@TotalPriceNotVAT " + condition,
                    "@DetailId", _IVStockTransactionInDetail.DetailId,
                    "@FK_TransactionId", _IVStockTransactionInDetail.FK_TransactionId,
                    "@FK_InventoryItem", _IVStockTransactionInDetail.FK_InventoryItem,
                    "@Quantity", _IVStockTransactionInDetail.Quantity,
                    "@Price", _IVStockTransactionInDetail.Price,
                    "@TotalPrice", _IVStockTransactionInDetail.TotalPrice,
                    "@Note", _IVStockTransactionInDetail.Note,
                    "@LotNo", _IVStockTransactionInDetail.LotNo,
                    "@ExpiryDate", _dataContext.ConvertDateString(_IVStockTransactionInDetail.ExpiryDate),
                    "@TransactionRefId", _IVStockTransactionInDetail.TransactionRefId,
                    "@VAT", _IVStockTransactionInDetail.VAT,
                    "@TotalPriceNotVAT", _IVStockTransactionInDetail.TotalPriceNotVAT);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Deletes by key alone, returning ExecuteNonQuery's result.
        /// </summary>
        public int DeleteOnSubmit(string schema, System.Guid DetailId)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[IVStockTransactionInDetail] WHERE DetailId=@DetailId", "@DetailId", DetailId);
            }
            catch
            {
                throw;
            }
        }
        public int DeleteOnSubmit(string schema, IVStockTransactionInDetail _IVStockTransactionInDetail)
        {
            try
            {
                // Only the object's DetailId is read; its other properties play no part in
                // choosing the row.
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[IVStockTransactionInDetail] WHERE DetailId=@DetailId", "@DetailId", _IVStockTransactionInDetail.DetailId);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Deletes the rows the condition selects.
        /// </summary>
        public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
        {
            try
            {
                // There is no alias here, so condition uses bare column names; an empty condition
                // leaves a plain DELETE that removes every row in the table.
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[IVStockTransactionInDetail] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Deletes a list one row at a time.
        /// </summary>
        public void DeleteAllSubmit(string schema, List<IVStockTransactionInDetail> _IVStockTransactionInDetails)
        {
            // Calls the object overload per item, so only each DetailId matters; the loop opens no
            // transaction, drops the counts, and stops at the first exception.
            foreach (IVStockTransactionInDetail _IVStockTransactionInDetail in _IVStockTransactionInDetails)
            {
                DeleteOnSubmit(schema, _IVStockTransactionInDetail);
            }
        }        
    }
    #endregion
}
