/*
 * Reads and writes rows of the IVOrder table under a schema name the caller supplies, using an
 * injected IDataContext for every database call. Read methods build a SELECT, get a DataTable and
 * then do one of three things: return the table, copy each row into an IVOrder field by field with
 * DBNull checks, or pass the table to the ToList/ToObject extensions. Write methods build INSERT,
 * UPDATE or DELETE statements and pass parameters as alternating name and value arguments. The
 * batch methods loop over the single-item calls. Schema and condition text are joined straight
 * into the SQL, so a condition must be complete SQL that starts with its own keyword. The class
 * keeps no state beyond the context, so its methods can be called in any order.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    /// <summary>
    /// Implements IIVorder against the IVOrder table; every method takes the schema as its first
    /// argument, so one instance can serve several schemas.
    /// </summary>
    public class MIVorder : IIVorder
    {
        /// <summary>
        /// Set once in the constructor and never reassigned in this class; every query and command
        /// below goes through it.
        /// </summary>
        IDataContext _dataContext;
        /// <summary>
        /// The context is stored as given, with no null check, so a null context only fails on the
        /// first data call.
        /// </summary>
        public MIVorder(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }

        #region Code

        /// <summary>
        /// Returns the raw table with every column, without mapping to IVOrder. Use this when a
        /// caller needs the DataTable itself.
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            try
            {
                // The schema is prefixed as written, so "dbo" gives "SELECT * FROM dbo.[IVOrder]";
                // the table name stays bracketed while the schema does not.
                DataTable dt = _dataContext.GetData(@"SELECT * FROM " + schema + ".[IVOrder]");
                return dt;
            }
            catch
            {
                // A bare throw rethrows the exception with its original stack trace, so callers
                // see the context's own failure.
                throw;
            }
        }

        /// <summary>
        /// The condition is appended after "[IVOrder] " with no table alias, so it must not refer
        /// to "A." the way conditions for the aliased queries below may.
        /// </summary>
        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                // Parameters go through unchanged to GetData; any names used in the condition,
                // such as @p0, must match the names inside that array.
                DataTable dt = _dataContext.GetData(@"SELECT * FROM " + schema + ".[IVOrder] " + condition, parameters);
                return dt;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Loads every row of the table and maps each one by hand. A column that is DBNull is
        /// skipped, so that property keeps whatever value a new IVOrder holds.
        /// </summary>
        public List<IVOrder> GetListObject(string schema)
        {
            try
            {
                DataTable dt = _dataContext.GetData(@"SELECT * FROM " + schema + ".[IVOrder]");
                List<IVOrder> lst = new List<IVOrder>();
                IVOrder _IVOrder;
                // An empty table gives an empty list, not null.
                foreach (DataRow dr in dt.Rows)
                {
                    _IVOrder = new IVOrder();
                    // The DataRow indexer throws if the column is missing from the result, so this
                    // mapping depends on SELECT * returning all fourteen named columns.
                    if (dr["OrderId"] != null && dr["OrderId"] != DBNull.Value)
                        _IVOrder.OrderId = (Guid)dr["OrderId"];
                    if (dr["OrderCode"] != null && dr["OrderCode"] != DBNull.Value)
                        _IVOrder.OrderCode = Convert.ToString(dr["OrderCode"]);
                    // Convert.ToInt32 accepts any convertible numeric type, while the Guid fields
                    // use a direct unboxing cast and need the column to hold a Guid.
                    if (dr["FK_IVOrderTypeId"] != null && dr["FK_IVOrderTypeId"] != DBNull.Value)
                        _IVOrder.FK_IVOrderTypeId = Convert.ToInt32(dr["FK_IVOrderTypeId"]);
                    if (dr["FK_SupplierId"] != null && dr["FK_SupplierId"] != DBNull.Value)
                        _IVOrder.FK_SupplierId = (Guid)dr["FK_SupplierId"];
                    if (dr["InvoiceNo"] != null && dr["InvoiceNo"] != DBNull.Value)
                        _IVOrder.InvoiceNo = Convert.ToString(dr["InvoiceNo"]);
                    // Dates are read with Convert.ToDateTime, so a string column in a format the
                    // current culture can parse would also load.
                    if (dr["InvoiceDate"] != null && dr["InvoiceDate"] != DBNull.Value)
                        _IVOrder.InvoiceDate = Convert.ToDateTime(dr["InvoiceDate"]);
                    if (dr["TotalItem"] != null && dr["TotalItem"] != DBNull.Value)
                        _IVOrder.TotalItem = Convert.ToDecimal(dr["TotalItem"]);
                    if (dr["Note"] != null && dr["Note"] != DBNull.Value)
                        _IVOrder.Note = Convert.ToString(dr["Note"]);
                    // Convert.ToBoolean turns a bit column's value into true or false. A numeric
                    // value is true when it is non-zero.
                    if (dr["Inactive"] != null && dr["Inactive"] != DBNull.Value)
                        _IVOrder.Inactive = Convert.ToBoolean(dr["Inactive"]);
                    if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value)
                        _IVOrder.CreateUser = Convert.ToString(dr["CreateUser"]);
                    if (dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value)
                        _IVOrder.CreateDate = Convert.ToDateTime(dr["CreateDate"]);
                    if (dr["ModifyUser"] != null && dr["ModifyUser"] != DBNull.Value)
                        _IVOrder.ModifyUser = Convert.ToString(dr["ModifyUser"]);
                    if (dr["ModifyDate"] != null && dr["ModifyDate"] != DBNull.Value)
                        _IVOrder.ModifyDate = Convert.ToDateTime(dr["ModifyDate"]);
                    if (dr["FK_IVOrderStatusId"] != null && dr["FK_IVOrderStatusId"] != DBNull.Value)
                        _IVOrder.FK_IVOrderStatusId = Convert.ToInt32(dr["FK_IVOrderStatusId"]);
                    // A fresh IVOrder is created for each row, so list entries never share an
                    // instance.
                    lst.Add(_IVOrder);
                }
                return lst;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Same mapping as the schema-only overload, but the query selects A.* from the table
        /// aliased A, so the condition may use A.Column.
        /// </summary>
        public List<IVOrder> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                // Example: condition "WHERE A.Inactive=@p0" with schema "dbo" gives "SELECT A.*
                // FROM dbo.[IVOrder] A WHERE A.Inactive=@p0".
                DataTable dt = _dataContext.GetData(@"SELECT A.* FROM " + schema + ".[IVOrder] A " + condition, parameters);
                List<IVOrder> lst = new List<IVOrder>();
                IVOrder _IVOrder;
                foreach (DataRow dr in dt.Rows)
                {
                    _IVOrder = new IVOrder();
                    if (dr["OrderId"] != null && dr["OrderId"] != DBNull.Value)
                        _IVOrder.OrderId = (Guid)dr["OrderId"];
                    if (dr["OrderCode"] != null && dr["OrderCode"] != DBNull.Value)
                        _IVOrder.OrderCode = Convert.ToString(dr["OrderCode"]);
                    if (dr["FK_IVOrderTypeId"] != null && dr["FK_IVOrderTypeId"] != DBNull.Value)
                        _IVOrder.FK_IVOrderTypeId = Convert.ToInt32(dr["FK_IVOrderTypeId"]);
                    if (dr["FK_SupplierId"] != null && dr["FK_SupplierId"] != DBNull.Value)
                        _IVOrder.FK_SupplierId = (Guid)dr["FK_SupplierId"];
                    if (dr["InvoiceNo"] != null && dr["InvoiceNo"] != DBNull.Value)
                        _IVOrder.InvoiceNo = Convert.ToString(dr["InvoiceNo"]);
                    if (dr["InvoiceDate"] != null && dr["InvoiceDate"] != DBNull.Value)
                        _IVOrder.InvoiceDate = Convert.ToDateTime(dr["InvoiceDate"]);
                    if (dr["TotalItem"] != null && dr["TotalItem"] != DBNull.Value)
                        _IVOrder.TotalItem = Convert.ToDecimal(dr["TotalItem"]);
                    if (dr["Note"] != null && dr["Note"] != DBNull.Value)
                        _IVOrder.Note = Convert.ToString(dr["Note"]);
                    if (dr["Inactive"] != null && dr["Inactive"] != DBNull.Value)
                        _IVOrder.Inactive = Convert.ToBoolean(dr["Inactive"]);
                    if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value)
                        _IVOrder.CreateUser = Convert.ToString(dr["CreateUser"]);
                    if (dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value)
                        _IVOrder.CreateDate = Convert.ToDateTime(dr["CreateDate"]);
                    if (dr["ModifyUser"] != null && dr["ModifyUser"] != DBNull.Value)
                        _IVOrder.ModifyUser = Convert.ToString(dr["ModifyUser"]);
                    if (dr["ModifyDate"] != null && dr["ModifyDate"] != DBNull.Value)
                        _IVOrder.ModifyDate = Convert.ToDateTime(dr["ModifyDate"]);
                    if (dr["FK_IVOrderStatusId"] != null && dr["FK_IVOrderStatusId"] != DBNull.Value)
                        _IVOrder.FK_IVOrderStatusId = Convert.ToInt32(dr["FK_IVOrderStatusId"]);
                    lst.Add(_IVOrder);
                }
                return lst;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// The caller chooses the columns, and paging is optional; the mapping is left to the
        /// ToList extension instead of the per-field checks above.
        /// </summary>
        public List<IVOrder> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable dt;
                // Any take of zero or below reads the whole result with GetData, whatever skip is.
                // A positive take sends skip and take to GetDataRows. For example, take 20 and
                // skip 40 call GetDataRows(sql, 40, 20, parameters).
                if (take <= 0 || (take == 0 && skip == 0))
                    dt = _dataContext.GetData(@"SELECT " + columns + " FROM " + schema + ".[IVOrder] A " + condition, parameters);
                else
                    dt = _dataContext.GetDataRows(@"SELECT " + columns + " FROM " + schema + ".[IVOrder] A " + condition, skip, take, parameters);
                // Only the columns named in columns are present in dt, so properties of IVOrder
                // outside that list depend on how ToList treats absent columns.
                List<IVOrder> lst = dt.ToList<IVOrder>();
                return lst;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Looks up one order by its key and returns null when no row matches.
        /// </summary>
        public IVOrder GetObject(string schema, Guid OrderId)
        {
            try
            {
                // The key is bound as the named parameter @OrderId, passed as a name and value
                // pair after the SQL.
                DataTable dt = _dataContext.GetData(@"SELECT * FROM " + schema + ".[IVOrder] where OrderId=@OrderId", "@OrderId", OrderId);
                // The row-count test is what separates a found order from the null result at the
                // end.
                if (dt.Rows.Count > 0)
                {
                    IVOrder _IVOrder = new IVOrder();
                    foreach (DataRow dr in dt.Rows)
                    {
                        if (dr["OrderId"] != null && dr["OrderId"] != DBNull.Value)
                            _IVOrder.OrderId = (Guid)dr["OrderId"];
                        if (dr["OrderCode"] != null && dr["OrderCode"] != DBNull.Value)
                            _IVOrder.OrderCode = Convert.ToString(dr["OrderCode"]);
                        if (dr["FK_IVOrderTypeId"] != null && dr["FK_IVOrderTypeId"] != DBNull.Value)
                            _IVOrder.FK_IVOrderTypeId = Convert.ToInt32(dr["FK_IVOrderTypeId"]);
                        if (dr["FK_SupplierId"] != null && dr["FK_SupplierId"] != DBNull.Value)
                            _IVOrder.FK_SupplierId = (Guid)dr["FK_SupplierId"];
                        if (dr["InvoiceNo"] != null && dr["InvoiceNo"] != DBNull.Value)
                            _IVOrder.InvoiceNo = Convert.ToString(dr["InvoiceNo"]);
                        if (dr["InvoiceDate"] != null && dr["InvoiceDate"] != DBNull.Value)
                            _IVOrder.InvoiceDate = Convert.ToDateTime(dr["InvoiceDate"]);
                        if (dr["TotalItem"] != null && dr["TotalItem"] != DBNull.Value)
                            _IVOrder.TotalItem = Convert.ToDecimal(dr["TotalItem"]);
                        if (dr["Note"] != null && dr["Note"] != DBNull.Value)
                            _IVOrder.Note = Convert.ToString(dr["Note"]);
                        if (dr["Inactive"] != null && dr["Inactive"] != DBNull.Value)
                            _IVOrder.Inactive = Convert.ToBoolean(dr["Inactive"]);
                        if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value)
                            _IVOrder.CreateUser = Convert.ToString(dr["CreateUser"]);
                        if (dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value)
                            _IVOrder.CreateDate = Convert.ToDateTime(dr["CreateDate"]);
                        if (dr["ModifyUser"] != null && dr["ModifyUser"] != DBNull.Value)
                            _IVOrder.ModifyUser = Convert.ToString(dr["ModifyUser"]);
                        if (dr["ModifyDate"] != null && dr["ModifyDate"] != DBNull.Value)
                            _IVOrder.ModifyDate = Convert.ToDateTime(dr["ModifyDate"]);
                        if (dr["FK_IVOrderStatusId"] != null && dr["FK_IVOrderStatusId"] != DBNull.Value)
                            _IVOrder.FK_IVOrderStatusId = Convert.ToInt32(dr["FK_IVOrderStatusId"]);
                        // The break stops after the first row, so if several rows came back only
                        // the first one is copied.
                        break;
                    }
                    return _IVOrder;
                }
                // Reached only when the query returns no rows; callers must check for null.
                return null;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Returns the first row matched by an arbitrary condition against alias A. With no ORDER
        /// BY in the condition, which row comes first is up to the database.
        /// </summary>
        public IVOrder GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                // An empty condition selects the whole table, and the method then returns the
                // first row the database returns.
                DataTable dt = _dataContext.GetData(@"SELECT A.* FROM " + schema + ".[IVOrder] A " + condition, parameters);
                if (dt.Rows.Count > 0)
                {
                    IVOrder _IVOrder = new IVOrder();
                    foreach (DataRow dr in dt.Rows)
                    {
                        if (dr["OrderId"] != null && dr["OrderId"] != DBNull.Value)
                            _IVOrder.OrderId = (Guid)dr["OrderId"];
                        if (dr["OrderCode"] != null && dr["OrderCode"] != DBNull.Value)
                            _IVOrder.OrderCode = Convert.ToString(dr["OrderCode"]);
                        if (dr["FK_IVOrderTypeId"] != null && dr["FK_IVOrderTypeId"] != DBNull.Value)
                            _IVOrder.FK_IVOrderTypeId = Convert.ToInt32(dr["FK_IVOrderTypeId"]);
                        if (dr["FK_SupplierId"] != null && dr["FK_SupplierId"] != DBNull.Value)
                            _IVOrder.FK_SupplierId = (Guid)dr["FK_SupplierId"];
                        if (dr["InvoiceNo"] != null && dr["InvoiceNo"] != DBNull.Value)
                            _IVOrder.InvoiceNo = Convert.ToString(dr["InvoiceNo"]);
                        if (dr["InvoiceDate"] != null && dr["InvoiceDate"] != DBNull.Value)
                            _IVOrder.InvoiceDate = Convert.ToDateTime(dr["InvoiceDate"]);
                        if (dr["TotalItem"] != null && dr["TotalItem"] != DBNull.Value)
                            _IVOrder.TotalItem = Convert.ToDecimal(dr["TotalItem"]);
                        if (dr["Note"] != null && dr["Note"] != DBNull.Value)
                            _IVOrder.Note = Convert.ToString(dr["Note"]);
                        if (dr["Inactive"] != null && dr["Inactive"] != DBNull.Value)
                            _IVOrder.Inactive = Convert.ToBoolean(dr["Inactive"]);
                        if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value)
                            _IVOrder.CreateUser = Convert.ToString(dr["CreateUser"]);
                        if (dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value)
                            _IVOrder.CreateDate = Convert.ToDateTime(dr["CreateDate"]);
                        if (dr["ModifyUser"] != null && dr["ModifyUser"] != DBNull.Value)
                            _IVOrder.ModifyUser = Convert.ToString(dr["ModifyUser"]);
                        if (dr["ModifyDate"] != null && dr["ModifyDate"] != DBNull.Value)
                            _IVOrder.ModifyDate = Convert.ToDateTime(dr["ModifyDate"]);
                        if (dr["FK_IVOrderStatusId"] != null && dr["FK_IVOrderStatusId"] != DBNull.Value)
                            _IVOrder.FK_IVOrderStatusId = Convert.ToInt32(dr["FK_IVOrderStatusId"]);
                        // As in the key lookup, only the first row is mapped, and later matches
                        // are ignored.
                        break;
                    }
                    return _IVOrder;
                }
                return null;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Single-object form of GetObjectLimit: caller-chosen columns, no paging, and mapping done
        /// by ToObject.
        /// </summary>
        public IVOrder GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {

                // The columns text is placed between SELECT and FROM as written, so "A.OrderId,
                // A.OrderCode" or "*" both fit the A alias.
                DataTable dt = _dataContext.GetData(@"SELECT " + columns + " FROM " + schema + ".[IVOrder] A " + condition, parameters);
                if (dt.Rows.Count > 0)
                {
                    // The table is handed whole to ToObject. Which row it maps when several match
                    // is decided there, not here.
                    IVOrder _IVOrder = dt.ToObject<IVOrder>();
                    return _IVOrder;
                }
                return null;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// OrderId is not in the column list, so the key comes from the database side, and the
        /// object's OrderId is neither sent nor refreshed afterward.
        /// </summary>
        public bool InsertOnSubmit(string schema, IVOrder _IVOrder)
        {
            try
            {
                // The three dates pass through ConvertDateString before binding, while all other
                // values are bound as they are held on the object.
                int iRet = _dataContext.ExecuteNonQuery(@"INSERT INTO " + schema + ".[IVOrder](OrderCode, FK_IVOrderTypeId, FK_SupplierId, InvoiceNo, InvoiceDate, TotalItem, Note, Inactive, CreateUser, CreateDate, ModifyUser, ModifyDate, FK_IVOrderStatusId) VALUES(@OrderCode, @FK_IVOrderTypeId, @FK_SupplierId, @InvoiceNo, @InvoiceDate, @TotalItem, @Note, @Inactive, @CreateUser, @CreateDate, @ModifyUser, @ModifyDate, @FK_IVOrderStatusId)",
                "@OrderCode", _IVOrder.OrderCode,
                "@FK_IVOrderTypeId", _IVOrder.FK_IVOrderTypeId,
                "@FK_SupplierId", _IVOrder.FK_SupplierId,
                "@InvoiceNo", _IVOrder.InvoiceNo,
                "@InvoiceDate", _dataContext.ConvertDateString(_IVOrder.InvoiceDate),
                "@TotalItem", _IVOrder.TotalItem,
                "@Note", _IVOrder.Note,
                "@Inactive", _IVOrder.Inactive,
                "@CreateUser", _IVOrder.CreateUser,
                "@CreateDate", _dataContext.ConvertDateString(_IVOrder.CreateDate),
                "@ModifyUser", _IVOrder.ModifyUser,
                "@ModifyDate", _dataContext.ConvertDateString(_IVOrder.ModifyDate),
                "@FK_IVOrderStatusId", _IVOrder.FK_IVOrderStatusId);
                // True is returned once ExecuteNonQuery completes, whatever row count it reports;
                // failures surface only as exceptions.
                return true;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Inserts items one call at a time and opens no transaction of its own. An exception on
        /// one item stops the loop, and the earlier inserts have already been sent.
        /// </summary>
        public void InsertAllSubmit(string schema, List<IVOrder> _IVOrders)
        {
            // An empty list does nothing, while a null list throws when foreach starts.
            foreach (var item in _IVOrders)
            {
                InsertOnSubmit(schema, item);
            }
        }

        /// <summary>
        /// Runs the same INSERT as InsertOnSubmit but returns the integer ExecuteNonQuery gives
        /// back instead of a bool.
        /// </summary>
        public int InsertReturnAutonumber(string schema, IVOrder _IVOrder)
        {
            try
            {
                int affected = _dataContext.ExecuteNonQuery(@"INSERT INTO " + schema + ".[IVOrder](OrderCode, FK_IVOrderTypeId, FK_SupplierId, InvoiceNo, InvoiceDate, TotalItem, Note, Inactive, CreateUser, CreateDate, ModifyUser, ModifyDate, FK_IVOrderStatusId) VALUES(@OrderCode, @FK_IVOrderTypeId, @FK_SupplierId, @InvoiceNo, @InvoiceDate, @TotalItem, @Note, @Inactive, @CreateUser, @CreateDate, @ModifyUser, @ModifyDate, @FK_IVOrderStatusId)",
                    "@OrderCode", _IVOrder.OrderCode,
                    "@FK_IVOrderTypeId", _IVOrder.FK_IVOrderTypeId,
                    "@FK_SupplierId", _IVOrder.FK_SupplierId,
                    "@InvoiceNo", _IVOrder.InvoiceNo,
                    "@InvoiceDate", _dataContext.ConvertDateString(_IVOrder.InvoiceDate),
                    "@TotalItem", _IVOrder.TotalItem,
                    "@Note", _IVOrder.Note,
                    "@Inactive", _IVOrder.Inactive,
                    "@CreateUser", _IVOrder.CreateUser,
                    "@CreateDate", _dataContext.ConvertDateString(_IVOrder.CreateDate),
                    "@ModifyUser", _IVOrder.ModifyUser,
                    "@ModifyDate", _dataContext.ConvertDateString(_IVOrder.ModifyDate),
                    "@FK_IVOrderStatusId", _IVOrder.FK_IVOrderStatusId);
                return affected;
            }
            catch
            {
                // Every exception is caught here and reported as -1, so callers must test for -1
                // rather than rely on catching an error.
                return -1;
            }
        }

        /// <summary>
        /// Writes all thirteen data columns of the row whose OrderId matches, including CreateUser
        /// and CreateDate. The object must therefore carry its full current values, or those
        /// columns are overwritten with whatever it holds.
        /// </summary>
        public int Update(string schema, IVOrder _IVOrder)
        {
            try
            {
                // Returns the affected row count, which is 0 when no row has that OrderId and 1
                // when the key matches.
                return _dataContext.ExecuteNonQuery(@"UPDATE " + schema + ".[IVOrder] SET OrderCode=@OrderCode, FK_IVOrderTypeId=@FK_IVOrderTypeId, FK_SupplierId=@FK_SupplierId, InvoiceNo=@InvoiceNo, InvoiceDate=@InvoiceDate, TotalItem=@TotalItem, Note=@Note, Inactive=@Inactive, CreateUser=@CreateUser, CreateDate=@CreateDate, ModifyUser=@ModifyUser, ModifyDate=@ModifyDate, FK_IVOrderStatusId=@FK_IVOrderStatusId WHERE OrderId=@OrderId",
                    "@OrderCode", _IVOrder.OrderCode,
                    "@FK_IVOrderTypeId", _IVOrder.FK_IVOrderTypeId,
                    "@FK_SupplierId", _IVOrder.FK_SupplierId,
                    "@InvoiceNo", _IVOrder.InvoiceNo,
                    "@InvoiceDate", _dataContext.ConvertDateString(_IVOrder.InvoiceDate),
                    "@TotalItem", _IVOrder.TotalItem,
                    "@Note", _IVOrder.Note,
                    "@Inactive", _IVOrder.Inactive,
                    "@CreateUser", _IVOrder.CreateUser,
                    "@CreateDate", _dataContext.ConvertDateString(_IVOrder.CreateDate),
                    "@ModifyUser", _IVOrder.ModifyUser,
                    "@ModifyDate", _dataContext.ConvertDateString(_IVOrder.ModifyDate),
                    "@FK_IVOrderStatusId", _IVOrder.FK_IVOrderStatusId,
                    "@OrderId", _IVOrder.OrderId
                );
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Updates each item by its own OrderId in sequence, discards the counts and uses no
        /// transaction. The first exception ends the loop.
        /// </summary>
        public void UpdateAllSubmit(string schema, List<IVOrder> _IVOrders)
        {
            foreach (var item in _IVOrders)
            {
                Update(schema, item);
            }
        }

        public int Update(string schema, IVOrder _IVOrder, string condition)
        {
            try
            {
                // The condition follows the SET list directly, so it must start with WHERE. An
                // empty condition leaves the statement unrestricted, and it then updates every row
                // in the table.
                return _dataContext.ExecuteNonQuery(@"UPDATE " + schema + ".[IVOrder] SET OrderCode=@OrderCode, FK_IVOrderTypeId=@FK_IVOrderTypeId, FK_SupplierId=@FK_SupplierId, InvoiceNo=@InvoiceNo, InvoiceDate=@InvoiceDate, TotalItem=@TotalItem, Note=@Note, Inactive=@Inactive, CreateUser=@CreateUser, CreateDate=@CreateDate, ModifyUser=@ModifyUser, ModifyDate=@ModifyDate, FK_IVOrderStatusId=@FK_IVOrderStatusId " + condition,
                    "@OrderCode", _IVOrder.OrderCode,
                    "@FK_IVOrderTypeId", _IVOrder.FK_IVOrderTypeId,
                    "@FK_SupplierId", _IVOrder.FK_SupplierId,
                    "@InvoiceNo", _IVOrder.InvoiceNo,
                    "@InvoiceDate", _dataContext.ConvertDateString(_IVOrder.InvoiceDate),
                    "@TotalItem", _IVOrder.TotalItem,
                    "@Note", _IVOrder.Note,
                    "@Inactive", _IVOrder.Inactive,
                    "@CreateUser", _IVOrder.CreateUser,
                    "@CreateDate", _dataContext.ConvertDateString(_IVOrder.CreateDate),
                    "@ModifyUser", _IVOrder.ModifyUser,
                    "@ModifyDate", _dataContext.ConvertDateString(_IVOrder.ModifyDate),
                    "@FK_IVOrderStatusId", _IVOrder.FK_IVOrderStatusId
                );
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Deletes by key and returns the affected count, which is 0 when nothing matched.
        /// </summary>
        public int DeleteOnSubmit(string schema, Guid OrderId)
        {
            try
            {
                return _dataContext.ExecuteNonQuery(@"DELETE FROM " + schema + ".[IVOrder] WHERE OrderId=@OrderId",
                "@OrderId", OrderId);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Only the object's OrderId is used; its other fields play no part in choosing the row.
        /// </summary>
        public int DeleteOnSubmit(string schema, IVOrder _IVOrder)
        {
            try
            {
                return _dataContext.ExecuteNonQuery(@"DELETE FROM " + schema + ".[IVOrder] WHERE OrderId=@OrderId",
                    "@OrderId", _IVOrder.OrderId);
            }
            catch
            {
                throw;
            }
        }

        public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
        {
            try
            {
                // As with the conditional update, an empty condition leaves DELETE without a WHERE
                // clause and it removes every row.
                return _dataContext.ExecuteNonQuery(@"DELETE FROM " + schema + ".[IVOrder] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Deletes each listed order by its OrderId in turn, discards the counts and uses no
        /// transaction. The first failure stops the loop.
        /// </summary>
        public void DeleteAllSubmit(string schema, List<IVOrder> _IVOrders)
        {
            foreach (var item in _IVOrders)
            {
                DeleteOnSubmit(schema, item);
            }
        }

        #endregion
    }
}
