/*
 * Reads and writes rows of the IVOrderRequestDetail table in a schema the caller names, through
 * one shared IDataContext. Read methods build a SELECT from the schema, the table name and an
 * optional caller-written tail, then either hand back the DataTable or turn its rows into
 * IVOrderRequestDetail objects. Some methods map the rows by hand; the Limit variants map them
 * with the ToList and ToObject extensions. Write methods bind each field as a name/value parameter
 * pair and pass back the result of ExecuteNonQuery. The list methods loop over the single-row
 * methods.
 */
using System;
using System.Collections.Generic;
using ElleDor;
using System.Data;
using System.Linq;

namespace TalneTor
{
    public class MIVorderrequestdetail : IIVorderrequestdetail
    {

        /// <summary>
        /// The one data context that every method in the class calls directly. The class keeps no
        /// other state and caches nothing between calls.
        /// </summary>
        private IDataContext _dataContext;

        /// <summary>
        /// Stores the context without checking it for null, so a null context only fails with a
        /// NullReferenceException at the first query.
        /// </summary>
        public MIVorderrequestdetail(IDataContext dataContext)
        {
            _dataContext = dataContext;

        }
        #region "Get Complier"

        /// <summary>
        /// Get All data from database
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            try
            {
                // The schema text is concatenated unquoted before the bracketed table name, so the
                // caller must pass it in a form the database accepts. For example, "dbo" gives
                // SELECT * FROM dbo.[IVOrderRequestDetail].
                return _dataContext.GetData("SELECT * FROM " + schema + ".[IVOrderRequestDetail]");
            }
            catch
            {
                // The bare throw rethrows the original exception with its stack trace, so callers
                // see any data-context failure unchanged. Every catch in this class behaves the
                // same way.
                throw;
            }
        }
        /// <summary>
        /// Get All data condition
        /// </summary>
        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                // The condition is appended after a single space with no table alias. It must
                // start with a clause such as WHERE or ORDER BY, and its placeholders are bound
                // from parameters. A condition written against alias A, as the GetListObject
                // overload allows, is rejected here.
                return _dataContext.GetData("SELECT * FROM " + schema + ".[IVOrderRequestDetail] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }




        /// <summary>
        /// Get List data
        /// </summary>
        public List<IVOrderRequestDetail> GetListObject(string schema)
        {
            try
            {
                // Each row of the full table becomes a new IVOrderRequestDetail through the
                // hand-written mapping below.
                DataTable _result = _dataContext.GetData("SELECT * FROM " + schema + ".[IVOrderRequestDetail]");
                var rs = new List<IVOrderRequestDetail>();
                IVOrderRequestDetail _item;
                foreach (DataRow ndrow in _result.Rows)
                {
                    _item = new IVOrderRequestDetail();
                    // A column that is null or DBNull is skipped, so the property keeps the value
                    // set by new IVOrderRequestDetail(). A column missing from the result makes
                    // the DataRow indexer throw an ArgumentException.
                    if (ndrow["DetailId"] != null && ndrow["DetailId"] != System.DBNull.Value)
                        _item.DetailId = (Guid)ndrow["DetailId"];
                    // The (Guid) unboxing only works when the column actually holds a Guid. Any
                    // other stored type throws an InvalidCastException.
                    if (ndrow["FK_OrderRequestId"] != null && ndrow["FK_OrderRequestId"] != System.DBNull.Value)
                        _item.FK_OrderRequestId = (Guid)ndrow["FK_OrderRequestId"];
                    if (ndrow["FK_InventoryItem"] != null && ndrow["FK_InventoryItem"] != System.DBNull.Value)
                        _item.FK_InventoryItem = (Guid)ndrow["FK_InventoryItem"];
                    // Convert.ToDecimal accepts any numeric column type. For example, an int 5
                    // becomes 5m, unlike the strict Guid unboxing above.
                    if (ndrow["Quantity"] != null && ndrow["Quantity"] != System.DBNull.Value)
                        _item.Quantity = Convert.ToDecimal(ndrow["Quantity"]);
                    if (ndrow["Note"] != null && ndrow["Note"] != System.DBNull.Value)
                        _item.Note = Convert.ToString(ndrow["Note"]);

                    // A column added to the table needs the same change in every hand-written
                    // mapping in this class, or it is silently left at its default.
                    rs.Add(_item);
                }
                // An empty table gives an empty list, never null.
                return rs;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Get List  data condition
        /// </summary>
        public List<IVOrderRequestDetail> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                // The alias A lets the condition refer to A.columns or join other tables.
                // Selecting A.* still returns only this table's columns, so the mapping below sees
                // the same columns even with a join.
                DataTable _result = _dataContext.GetData("SELECT A.* FROM " + schema + ".[IVOrderRequestDetail] A " + condition, parameters);
                var rs = new List<IVOrderRequestDetail>();
                IVOrderRequestDetail _item;
                foreach (DataRow ndrow in _result.Rows)
                {
                    _item = new IVOrderRequestDetail();
                    if (ndrow["DetailId"] != null && ndrow["DetailId"] != System.DBNull.Value)
                        _item.DetailId = (Guid)ndrow["DetailId"];
                    if (ndrow["FK_OrderRequestId"] != null && ndrow["FK_OrderRequestId"] != System.DBNull.Value)
                        _item.FK_OrderRequestId = (Guid)ndrow["FK_OrderRequestId"];
                    if (ndrow["FK_InventoryItem"] != null && ndrow["FK_InventoryItem"] != System.DBNull.Value)
                        _item.FK_InventoryItem = (Guid)ndrow["FK_InventoryItem"];
                    if (ndrow["Quantity"] != null && ndrow["Quantity"] != System.DBNull.Value)
                        _item.Quantity = Convert.ToDecimal(ndrow["Quantity"]);
                    if (ndrow["Note"] != null && ndrow["Note"] != System.DBNull.Value)
                        _item.Note = Convert.ToString(ndrow["Note"]);

                    rs.Add(_item);
                }
                return rs;
            }
            catch
            {
                throw;
            }
        }


        /// <summary>
        /// Get List Row
        /// </summary>
        public List<IVOrderRequestDetail> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable _result;
                // When take is zero or negative, GetData returns the whole result and skip is
                // ignored; for example, take=0, skip=5 returns every row. Otherwise GetDataRows
                // receives skip before take, so take=10, skip=20 passes 20 and then 10.
                if (take <= 0 || (take == 0 && skip == 0))
                    _result = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[IVOrderRequestDetail] A " + condition, parameters);
                else
                    _result = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[IVOrderRequestDetail] A " + condition, skip, take, parameters);
                // The columns text is inserted verbatim, for example "A.DetailId, A.Quantity", and
                // ToList maps whichever columns come back.
                return _result.ToList<IVOrderRequestDetail>();
            }
            catch
            {
                throw;
            }
        }


        /// <summary>
        /// Get object
        /// </summary>
        public IVOrderRequestDetail GetObject(string schema, Guid DetailId)
        {
            try
            {
                // The key is bound as the @DetailId parameter through a name/value pair, not
                // concatenated.
                DataTable _result = _dataContext.GetData("SELECT * FROM " + schema + ".[IVOrderRequestDetail] where DetailId=@DetailId", "@DetailId", DetailId);
                // No matching row gives null rather than an exception, so callers must check the
                // result.
                if (_result.Rows.Count > 0)
                {
                    IVOrderRequestDetail _item = new IVOrderRequestDetail();

                    // The break means only the first row is mapped. If several rows share the
                    // DetailId, the others are ignored.
                    foreach (DataRow ndrow in _result.Rows)
                    {
                        if (ndrow["DetailId"] != null && ndrow["DetailId"] != System.DBNull.Value)
                            _item.DetailId = (Guid)ndrow["DetailId"];
                        if (ndrow["FK_OrderRequestId"] != null && ndrow["FK_OrderRequestId"] != System.DBNull.Value)
                            _item.FK_OrderRequestId = (Guid)ndrow["FK_OrderRequestId"];
                        if (ndrow["FK_InventoryItem"] != null && ndrow["FK_InventoryItem"] != System.DBNull.Value)
                            _item.FK_InventoryItem = (Guid)ndrow["FK_InventoryItem"];
                        if (ndrow["Quantity"] != null && ndrow["Quantity"] != System.DBNull.Value)
                            _item.Quantity = Convert.ToDecimal(ndrow["Quantity"]);
                        if (ndrow["Note"] != null && ndrow["Note"] != System.DBNull.Value)
                            _item.Note = Convert.ToString(ndrow["Note"]);
                        break;
                    }
                    return _item;
                }
                else
                    return null;
            }
            catch
            {
                throw;
            }
        }


        /// <summary>
        /// Get object
        /// </summary>
        public IVOrderRequestDetail GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                // Only the first row returned is used. Without an ORDER BY in the condition, which
                // row comes first is left to the database.
                DataTable _result = _dataContext.GetData("SELECT A.* FROM " + schema + ".[IVOrderRequestDetail] A " + condition, parameters);
                if (_result.Rows.Count > 0)
                {
                    IVOrderRequestDetail _item = new IVOrderRequestDetail();
                    foreach (DataRow ndrow in _result.Rows)
                    {
                        if (ndrow["DetailId"] != null && ndrow["DetailId"] != System.DBNull.Value)
                            _item.DetailId = (Guid)ndrow["DetailId"];
                        if (ndrow["FK_OrderRequestId"] != null && ndrow["FK_OrderRequestId"] != System.DBNull.Value)
                            _item.FK_OrderRequestId = (Guid)ndrow["FK_OrderRequestId"];
                        if (ndrow["FK_InventoryItem"] != null && ndrow["FK_InventoryItem"] != System.DBNull.Value)
                            _item.FK_InventoryItem = (Guid)ndrow["FK_InventoryItem"];
                        if (ndrow["Quantity"] != null && ndrow["Quantity"] != System.DBNull.Value)
                            _item.Quantity = Convert.ToDecimal(ndrow["Quantity"]);
                        if (ndrow["Note"] != null && ndrow["Note"] != System.DBNull.Value)
                            _item.Note = Convert.ToString(ndrow["Note"]);
                        break;
                    }
                    return _item;
                }
                else
                    return null;
            }
            catch
            {
                throw;
            }
        }


        /// <summary>
        /// Get Object Limit
        /// </summary>
        public IVOrderRequestDetail GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                DataTable _result = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[IVOrderRequestDetail] A " + condition, parameters);
                // Checking Rows.Count first makes an empty result return null without calling
                // ToObject.
                if (_result.Rows.Count > 0)
                {
                    return _result.ToObject<IVOrderRequestDetail>();
                }
                else
                    return null;
            }
            catch
            {
                throw;
            }
        }
        #endregion
        #region "Insert Complier"
        /// <summary>
        /// Insert On Submit
        /// </summary>
        public Boolean InsertOnSubmit(string schema, IVOrderRequestDetail _IVOrderRequestDetail)
        {
            try
            {
                // All five columns are written, DetailId included, so the caller must set the key
                // before calling; nothing here generates it.
                _dataContext.ExecuteNonQuery("INSERT INTO " + schema + ".[IVOrderRequestDetail](DetailId, FK_OrderRequestId, FK_InventoryItem, Quantity, Note)"
                +" VALUES(@DetailId, @FK_OrderRequestId, @FK_InventoryItem, @Quantity, @Note)","@DetailId",_IVOrderRequestDetail.DetailId,"@FK_OrderRequestId",_IVOrderRequestDetail.FK_OrderRequestId,"@FK_InventoryItem",_IVOrderRequestDetail.FK_InventoryItem,"@Quantity",_IVOrderRequestDetail.Quantity,"@Note",_IVOrderRequestDetail.Note);
                // True is returned only after ExecuteNonQuery completes. A failure throws instead,
                // so false never comes back.
                return true;
            }
            catch
            {
                throw;
            }
        }


        /// <summary>
        /// Insert All Submit
        /// </summary>
        public void InsertAllSubmit(string schema, List<IVOrderRequestDetail> _IVOrderRequestDetails)
        {
            // Items are inserted one at a time in list order, with no transaction opened here. If
            // one insert throws, the loop stops: earlier rows stay inserted and later ones are
            // never attempted. A null list throws at the foreach.
            foreach (IVOrderRequestDetail _item in _IVOrderRequestDetails)
            {
                InsertOnSubmit(schema, _item);
            }
        }

        #endregion
        #region "Update Complier"
        /// <summary>
        /// Update
        /// </summary>
        public int Update(string schema, IVOrderRequestDetail _IVOrderRequestDetail)
        {
            try
            {
                // DetailId appears only in the WHERE clause, so this overload cannot change a key.
                // The other four columns are always overwritten with the object's current values.
                return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[IVOrderRequestDetail] SET FK_OrderRequestId=@FK_OrderRequestId, FK_InventoryItem=@FK_InventoryItem, Quantity=@Quantity, Note=@Note"
+ " WHERE DetailId=@DetailId","@FK_OrderRequestId",_IVOrderRequestDetail.FK_OrderRequestId,"@FK_InventoryItem",_IVOrderRequestDetail.FK_InventoryItem,"@Quantity",_IVOrderRequestDetail.Quantity,"@Note",_IVOrderRequestDetail.Note,"@DetailId",_IVOrderRequestDetail.DetailId);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Update All Submit
        /// </summary>
        public void UpdateAllSubmit(string schema, List<IVOrderRequestDetail> _IVOrderRequestDetails)
        {
            // Each returned count is discarded. A failure stops the loop with earlier updates
            // already applied.
            foreach (IVOrderRequestDetail _item in _IVOrderRequestDetails)
            {
                Update(schema, _item);
            }
        }


        /// <summary>
        /// Update with condition
        /// </summary>
        public int Update(string schema, IVOrderRequestDetail _IVOrderRequestDetail, string condition)
        {
            try
            {
                // This overload also sets DetailId and appends the condition directly after Note
                // without adding WHERE. The caller must supply "WHERE ...", and an empty condition
                // updates every row. The condition can only use the five @ names bound here,
                // because no extra parameters are accepted.
                return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[IVOrderRequestDetail] SET DetailId=@DetailId, FK_OrderRequestId=@FK_OrderRequestId,"
            + " FK_InventoryItem=@FK_InventoryItem, Quantity=@Quantity, Note=@Note " + condition, "@DetailId",_IVOrderRequestDetail.DetailId,"@FK_OrderRequestId",_IVOrderRequestDetail.FK_OrderRequestId,"@FK_InventoryItem",_IVOrderRequestDetail.FK_InventoryItem,"@Quantity",_IVOrderRequestDetail.Quantity,"@Note",_IVOrderRequestDetail.Note);
            }
            catch
            {
                throw;
            }
        }
        #endregion
        #region "Delete Complier"

        /// <summary>
        /// Delete On Submit
        /// </summary>
        public int DeleteOnSubmit(string schema, Guid DetailId)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[IVOrderRequestDetail] WHERE DetailId=@DetailId","@DetailId",DetailId);
            }
            catch
            {
                throw;
            }
        }


        /// <summary>
        /// Delete On Submit
        /// </summary>
        public int DeleteOnSubmit(string schema, IVOrderRequestDetail _IVOrderRequestDetail)
        {
            try
            {
                // Only DetailId is read from the object; its other fields play no part in the
                // delete.
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[IVOrderRequestDetail] WHERE DetailId=@DetailId","@DetailId",_IVOrderRequestDetail.DetailId);
            }
            catch
            {
                throw;
            }
        }


        /// <summary>
        /// Delete On Submit
        /// </summary>
        public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
        {
            try
            {
                // The condition is appended verbatim, so an empty condition deletes every row in
                // the table.
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[IVOrderRequestDetail] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }


        /// <summary>
        /// Delete All Submit
        /// </summary>
        public void DeleteAllSubmit(string schema, List<IVOrderRequestDetail> _IVOrderRequestDetails)
        {
            foreach (IVOrderRequestDetail _item in _IVOrderRequestDetails)
            {
                // Each item is deleted by its DetailId through the object overload, and the first
                // exception ends the loop.
                DeleteOnSubmit(schema, _item);
            }
        }
        #endregion
    }
}
