/*
 * Reads and writes rows of the IVOrderRequest table in a schema the caller names, through the
 * IDataContext passed to the constructor, which is the only state the class keeps. Each read
 * builds a SELECT by joining the schema, the table name and any condition text the caller gives.
 * It then either copies each DataRow column by column into an IVOrderRequest, or hands the whole
 * table to the ToList or ToObject helpers. Writes pass each property as a name and value pair, and
 * the three dates go through ConvertDateString. The batch methods call the single-item methods
 * once per item, so each item runs as its own statement.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;
namespace TalneTor
{
    public class MIVorderrequest:IIVorderrequest
    {
        /// <summary>
        /// Every query in the class goes through this context; it is set once in the constructor
        /// and never replaced.
        /// </summary>
        private IDataContext _dataContext;
        /// <summary>
        /// The context is stored without a null check, so a null context only fails with a
        /// NullReferenceException at the first query.
        /// </summary>
        public MIVorderrequest(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }
        /// <summary>
        /// Returns every column of every row as a raw table. The schema text goes in front of
        /// ".[IVOrderRequest]", so "dbo" gives "SELECT * FROM dbo.[IVOrderRequest]".
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            try
            {
				DataTable dtable = _dataContext.GetData("SELECT * FROM " + schema + ".[IVOrderRequest]");
                return dtable;
            }
            catch
            {
                // The bare throw rethrows the data context's exception unchanged, with its
                // original stack trace. The same pattern recurs in every method below.
                throw;
            }
        }
        /// <summary>
        /// The condition is added after a space, so it must start with a clause keyword such as
        /// WHERE or ORDER BY. No table alias is declared here, unlike the A alias in the list and
        /// object overloads, so a condition written against A fails in this overload.
        /// </summary>
        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
				// The parameters are forwarded untouched; the calls in this class that pass them
				// inline list them as alternating name and value, for example "@OrderRequestId"
				// then its Guid.
				DataTable dtable = _dataContext.GetData("SELECT * FROM " + schema + ".[IVOrderRequest] " + condition, parameters);
                return dtable;
            }
            catch
            {
                throw;
            }
        }
		public List<IVOrderRequest> GetListObject(string schema)
        {
            try
            {
                // Reads the whole table; the loop below maps each row by hand rather than through
                // the ToList helper used by GetListObjectLimit.
                DataTable dtable = _dataContext.GetData("SELECT * FROM " + schema + ".[IVOrderRequest]");
                // An empty table yields an empty list, not null.
                List<IVOrderRequest> listOfIVOrderRequest = new List<IVOrderRequest>();
                foreach (DataRow dr in dtable.Rows)
                {
                    // A new object is made per row. Any column that is SQL NULL is skipped, so
                    // that property keeps whatever value a fresh IVOrderRequest starts with.
                    IVOrderRequest _IVOrderRequest = new IVOrderRequest();
                    // The DataRow indexer returns DBNull.Value for a SQL NULL, and that value is
                    // skipped here. A column that is missing from the result makes the indexer
                    // throw an ArgumentException before this test runs.
                    if (dr["OrderRequestId"] != null && dr["OrderRequestId"] != DBNull.Value)
                    {
                        // A direct cast, unlike the Convert calls, needs the column to hold a Guid
                        // already; a string or binary value throws InvalidCastException.
                        _IVOrderRequest.OrderRequestId = (Guid)dr["OrderRequestId"];
                    }
                    if (dr["FK_SupplierId"] != null && dr["FK_SupplierId"] != DBNull.Value)
                    {
                        _IVOrderRequest.FK_SupplierId = (Guid)dr["FK_SupplierId"];
                    }
                    if (dr["FK_OrderTypeId"] != null && dr["FK_OrderTypeId"] != DBNull.Value)
                    {
                        // Convert.ToInt32 accepts any numeric column that fits in an int, so a
                        // tinyint 3 becomes 3. A value outside the int range throws
                        // OverflowException.
                        _IVOrderRequest.FK_OrderTypeId = Convert.ToInt32(dr["FK_OrderTypeId"]);
                    }
                    if (dr["RequestCode"] != null && dr["RequestCode"] != DBNull.Value)
                    {
                        _IVOrderRequest.RequestCode = Convert.ToString(dr["RequestCode"]);
                    }
                    if (dr["Note"] != null && dr["Note"] != DBNull.Value)
                    {
                        _IVOrderRequest.Note = Convert.ToString(dr["Note"]);
                    }
                    if (dr["FK_OrderRequestStatusId"] != null && dr["FK_OrderRequestStatusId"] != DBNull.Value)
                    {
                        _IVOrderRequest.FK_OrderRequestStatusId = Convert.ToInt32(dr["FK_OrderRequestStatusId"]);
                    }
                    if (dr["RejectUser"] != null && dr["RejectUser"] != DBNull.Value)
                    {
                        _IVOrderRequest.RejectUser = Convert.ToString(dr["RejectUser"]);
                    }
                    if (dr["RejectDate"] != null && dr["RejectDate"] != DBNull.Value)
                    {
                        // Convert.ToDateTime returns a DateTime column as is; a string column
                        // would be parsed with the current culture.
                        _IVOrderRequest.RejectDate = Convert.ToDateTime(dr["RejectDate"]);
                    }
                    if (dr["RejectNote"] != null && dr["RejectNote"] != DBNull.Value)
                    {
                        _IVOrderRequest.RejectNote = Convert.ToString(dr["RejectNote"]);
                    }
                    if (dr["Inactive"] != null && dr["Inactive"] != DBNull.Value)
                    {
                        // Convert.ToBoolean passes a bit column through as true or false; a
                        // numeric column maps 0 to false and any other value to true.
                        _IVOrderRequest.Inactive = Convert.ToBoolean(dr["Inactive"]);
                    }
                    if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value)
                    {
                        _IVOrderRequest.CreateUser = Convert.ToString(dr["CreateUser"]);
                    }
                    if (dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value)
                    {
                        _IVOrderRequest.CreateDate = Convert.ToDateTime(dr["CreateDate"]);
                    }
                    if (dr["ModifyUser"] != null && dr["ModifyUser"] != DBNull.Value)
                    {
                        _IVOrderRequest.ModifyUser = Convert.ToString(dr["ModifyUser"]);
                    }
                    if (dr["ModifyDate"] != null && dr["ModifyDate"] != DBNull.Value)
                    {
                        _IVOrderRequest.ModifyDate = Convert.ToDateTime(dr["ModifyDate"]);
                    }
                    // Rows are added in the order the table returns them; with no ORDER BY, that
                    // order is whatever the database produced.
                    listOfIVOrderRequest.Add(_IVOrderRequest);
                }
                return listOfIVOrderRequest;
            }
            catch
            {
                throw;
            }
        }

        public List<IVOrderRequest> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                // Declares the alias A so the condition can name A's columns or join other tables.
                // Only A.* is selected, so joined columns never reach the mapping below.
                DataTable dtable = _dataContext.GetData("SELECT A.* FROM " + schema + ".[IVOrderRequest] A " + condition, parameters);
                List<IVOrderRequest> listOfIVOrderRequest = new List<IVOrderRequest>();
                foreach (DataRow dr in dtable.Rows)
                {
                    IVOrderRequest _IVOrderRequest = new IVOrderRequest();
                    // This mapping is the same as in the unfiltered overload and in both GetObject
                    // overloads; a column change has to be made in all four copies.
                    if (dr["OrderRequestId"] != null && dr["OrderRequestId"] != DBNull.Value)
                    {
                        _IVOrderRequest.OrderRequestId = (Guid)dr["OrderRequestId"];
                    }
                    if (dr["FK_SupplierId"] != null && dr["FK_SupplierId"] != DBNull.Value)
                    {
                        _IVOrderRequest.FK_SupplierId = (Guid)dr["FK_SupplierId"];
                    }
                    if (dr["FK_OrderTypeId"] != null && dr["FK_OrderTypeId"] != DBNull.Value)
                    {
                        _IVOrderRequest.FK_OrderTypeId = Convert.ToInt32(dr["FK_OrderTypeId"]);
                    }
                    if (dr["RequestCode"] != null && dr["RequestCode"] != DBNull.Value)
                    {
                        _IVOrderRequest.RequestCode = Convert.ToString(dr["RequestCode"]);
                    }
                    if (dr["Note"] != null && dr["Note"] != DBNull.Value)
                    {
                        _IVOrderRequest.Note = Convert.ToString(dr["Note"]);
                    }
                    if (dr["FK_OrderRequestStatusId"] != null && dr["FK_OrderRequestStatusId"] != DBNull.Value)
                    {
                        _IVOrderRequest.FK_OrderRequestStatusId = Convert.ToInt32(dr["FK_OrderRequestStatusId"]);
                    }
                    if (dr["RejectUser"] != null && dr["RejectUser"] != DBNull.Value)
                    {
                        _IVOrderRequest.RejectUser = Convert.ToString(dr["RejectUser"]);
                    }
                    if (dr["RejectDate"] != null && dr["RejectDate"] != DBNull.Value)
                    {
                        _IVOrderRequest.RejectDate = Convert.ToDateTime(dr["RejectDate"]);
                    }
                    if (dr["RejectNote"] != null && dr["RejectNote"] != DBNull.Value)
                    {
                        _IVOrderRequest.RejectNote = Convert.ToString(dr["RejectNote"]);
                    }
                    if (dr["Inactive"] != null && dr["Inactive"] != DBNull.Value)
                    {
                        _IVOrderRequest.Inactive = Convert.ToBoolean(dr["Inactive"]);
                    }
                    if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value)
                    {
                        _IVOrderRequest.CreateUser = Convert.ToString(dr["CreateUser"]);
                    }
                    if (dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value)
                    {
                        _IVOrderRequest.CreateDate = Convert.ToDateTime(dr["CreateDate"]);
                    }
                    if (dr["ModifyUser"] != null && dr["ModifyUser"] != DBNull.Value)
                    {
                        _IVOrderRequest.ModifyUser = Convert.ToString(dr["ModifyUser"]);
                    }
                    if (dr["ModifyDate"] != null && dr["ModifyDate"] != DBNull.Value)
                    {
                        _IVOrderRequest.ModifyDate = Convert.ToDateTime(dr["ModifyDate"]);
                    }
                    listOfIVOrderRequest.Add(_IVOrderRequest);

                }
                return listOfIVOrderRequest;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// The columns text becomes the SELECT list as given, so it can name a subset such as
        /// "A.OrderRequestId, A.RequestCode". Mapping is left to the ToList helper instead of the
        /// hand-written blocks.
        /// </summary>
        public List<IVOrderRequest> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {

                DataTable dtable;
                // Any take of zero or less reads every matching row and ignores skip; only a
                // positive take pages. Example: take 0 with skip 20 still returns all rows, while
                // take 10 with skip 20 goes to GetDataRows.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    dtable = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[IVOrderRequest] A " + condition, parameters);
                }
                else
                {
                    // GetDataRows receives skip before take, which is the reverse of this method's
                    // own parameter order, so the two must not be swapped when editing.
                    dtable = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[IVOrderRequest] A " + condition, skip, take, parameters);
                }
                return dtable.ToList<IVOrderRequest>();
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Looks up one row by key, and the Guid is bound as a parameter rather than joined into
        /// the text. The result is null when no row has that key.
        /// </summary>
        public IVOrderRequest GetObject(string schema, Guid OrderRequestId)
        {
            try
            {
                IVOrderRequest _IVOrderRequest = null;
                DataTable dtable = _dataContext.GetData("SELECT * FROM " + schema + ".[IVOrderRequest] where OrderRequestId=@OrderRequestId", "@OrderRequestId", OrderRequestId);
                // The object is only created when at least one row came back, so callers must test
                // for null.
                if (dtable.Rows.Count > 0)
                {
                    _IVOrderRequest = new IVOrderRequest();
                    foreach (DataRow dr in dtable.Rows)
                    {
                        if (dr["OrderRequestId"] != null && dr["OrderRequestId"] != DBNull.Value)
                        {
                            _IVOrderRequest.OrderRequestId = (Guid)dr["OrderRequestId"];
                        }
                        if (dr["FK_SupplierId"] != null && dr["FK_SupplierId"] != DBNull.Value)
                        {
                            _IVOrderRequest.FK_SupplierId = (Guid)dr["FK_SupplierId"];
                        }
                        if (dr["FK_OrderTypeId"] != null && dr["FK_OrderTypeId"] != DBNull.Value)
                        {
                            _IVOrderRequest.FK_OrderTypeId = Convert.ToInt32(dr["FK_OrderTypeId"]);
                        }
                        if (dr["RequestCode"] != null && dr["RequestCode"] != DBNull.Value)
                        {
                            _IVOrderRequest.RequestCode = Convert.ToString(dr["RequestCode"]);
                        }
                        if (dr["Note"] != null && dr["Note"] != DBNull.Value)
                        {
                            _IVOrderRequest.Note = Convert.ToString(dr["Note"]);
                        }
                        if (dr["FK_OrderRequestStatusId"] != null && dr["FK_OrderRequestStatusId"] != DBNull.Value)
                        {
                            _IVOrderRequest.FK_OrderRequestStatusId = Convert.ToInt32(dr["FK_OrderRequestStatusId"]);
                        }
                        if (dr["RejectUser"] != null && dr["RejectUser"] != DBNull.Value)
                        {
                            _IVOrderRequest.RejectUser = Convert.ToString(dr["RejectUser"]);
                        }
                        if (dr["RejectDate"] != null && dr["RejectDate"] != DBNull.Value)
                        {
                            _IVOrderRequest.RejectDate = Convert.ToDateTime(dr["RejectDate"]);
                        }
                        if (dr["RejectNote"] != null && dr["RejectNote"] != DBNull.Value)
                        {
                            _IVOrderRequest.RejectNote = Convert.ToString(dr["RejectNote"]);
                        }
                        if (dr["Inactive"] != null && dr["Inactive"] != DBNull.Value)
                        {
                            _IVOrderRequest.Inactive = Convert.ToBoolean(dr["Inactive"]);
                        }
                        if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value)
                        {
                            _IVOrderRequest.CreateUser = Convert.ToString(dr["CreateUser"]);
                        }
                        if (dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value)
                        {
                            _IVOrderRequest.CreateDate = Convert.ToDateTime(dr["CreateDate"]);
                        }
                        if (dr["ModifyUser"] != null && dr["ModifyUser"] != DBNull.Value)
                        {
                            _IVOrderRequest.ModifyUser = Convert.ToString(dr["ModifyUser"]);
                        }
                        if (dr["ModifyDate"] != null && dr["ModifyDate"] != DBNull.Value)
                        {
                            _IVOrderRequest.ModifyDate = Convert.ToDateTime(dr["ModifyDate"]);
                        }
                        // The break stops after the first row, so any further rows with the same
                        // key are ignored.
                        break;
                    }
                }
                return _IVOrderRequest;
            }
            catch
            {
                throw;
            }
        }
        public IVOrderRequest GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                IVOrderRequest _IVOrderRequest = null;
                // Returns the first row the condition yields. Unless the condition has an ORDER
                // BY, which row is first is up to the database.
                DataTable dtable = _dataContext.GetData("SELECT A.* FROM " + schema + ".[IVOrderRequest] A " + condition, parameters);
                if (dtable.Rows.Count > 0)
                {
                    _IVOrderRequest = new IVOrderRequest();
                    foreach (DataRow dr in dtable.Rows)
                    {
                        if (dr["OrderRequestId"] != null && dr["OrderRequestId"] != DBNull.Value)
                        {
                            _IVOrderRequest.OrderRequestId = (Guid)dr["OrderRequestId"];
                        }
                        if (dr["FK_SupplierId"] != null && dr["FK_SupplierId"] != DBNull.Value)
                        {
                            _IVOrderRequest.FK_SupplierId = (Guid)dr["FK_SupplierId"];
                        }
                        if (dr["FK_OrderTypeId"] != null && dr["FK_OrderTypeId"] != DBNull.Value)
                        {
                            _IVOrderRequest.FK_OrderTypeId = Convert.ToInt32(dr["FK_OrderTypeId"]);
                        }
                        if (dr["RequestCode"] != null && dr["RequestCode"] != DBNull.Value)
                        {
                            _IVOrderRequest.RequestCode = Convert.ToString(dr["RequestCode"]);
                        }
                        if (dr["Note"] != null && dr["Note"] != DBNull.Value)
                        {
                            _IVOrderRequest.Note = Convert.ToString(dr["Note"]);
                        }
                        if (dr["FK_OrderRequestStatusId"] != null && dr["FK_OrderRequestStatusId"] != DBNull.Value)
                        {
                            _IVOrderRequest.FK_OrderRequestStatusId = Convert.ToInt32(dr["FK_OrderRequestStatusId"]);
                        }
                        if (dr["RejectUser"] != null && dr["RejectUser"] != DBNull.Value)
                        {
                            _IVOrderRequest.RejectUser = Convert.ToString(dr["RejectUser"]);
                        }
                        if (dr["RejectDate"] != null && dr["RejectDate"] != DBNull.Value)
                        {
                            _IVOrderRequest.RejectDate = Convert.ToDateTime(dr["RejectDate"]);
                        }
                        if (dr["RejectNote"] != null && dr["RejectNote"] != DBNull.Value)
                        {
                            _IVOrderRequest.RejectNote = Convert.ToString(dr["RejectNote"]);
                        }
                        if (dr["Inactive"] != null && dr["Inactive"] != DBNull.Value)
                        {
                            _IVOrderRequest.Inactive = Convert.ToBoolean(dr["Inactive"]);
                        }
                        if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value)
                        {
                            _IVOrderRequest.CreateUser = Convert.ToString(dr["CreateUser"]);
                        }
                        if (dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value)
                        {
                            _IVOrderRequest.CreateDate = Convert.ToDateTime(dr["CreateDate"]);
                        }
                        if (dr["ModifyUser"] != null && dr["ModifyUser"] != DBNull.Value)
                        {
                            _IVOrderRequest.ModifyUser = Convert.ToString(dr["ModifyUser"]);
                        }
                        if (dr["ModifyDate"] != null && dr["ModifyDate"] != DBNull.Value)
                        {
                            _IVOrderRequest.ModifyDate = Convert.ToDateTime(dr["ModifyDate"]);
                        }
                        break;
                    }
                }
                return _IVOrderRequest;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Like GetObjectLimit's list twin, this selects only the given columns and leaves the
        /// mapping to the ToObject helper on the table.
        /// </summary>
        public IVOrderRequest GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                IVOrderRequest _IVOrderRequest = null;
                DataTable dtable = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[IVOrderRequest] A " + condition, parameters);
                if (dtable.Rows.Count > 0)
                {
                    return dtable.ToObject<IVOrderRequest>();

                }
                // The local is never assigned, so when the table is empty this returns null.
                return _IVOrderRequest;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Inserts all fourteen columns, including OrderRequestId, so the caller must set the key
        /// before calling. The result is true whenever the statement runs without an exception; a
        /// failure arrives as the rethrown exception, never as false.
        /// </summary>
        public bool InsertOnSubmit(string schema, IVOrderRequest _IVOrderRequest)
        {
            try
            {
                // The three dates go through the context's ConvertDateString rather than as raw
                // DateTime values; every other property is passed as it is. The parameter names
                // must match the placeholders in the VALUES list one for one.
                _dataContext.ExecuteNonQuery("INSERT INTO " + schema + ".[IVOrderRequest](OrderRequestId, FK_SupplierId, FK_OrderTypeId, RequestCode, Note, FK_OrderRequestStatusId, RejectUser, RejectDate, RejectNote, Inactive, CreateUser, CreateDate, ModifyUser, ModifyDate) VALUES(@OrderRequestId, @FK_SupplierId, @FK_OrderTypeId, @RequestCode, @Note, @FK_OrderRequestStatusId, @RejectUser, @RejectDate, @RejectNote, @Inactive, @CreateUser, @CreateDate, @ModifyUser, @ModifyDate)",
                    "@OrderRequestId", _IVOrderRequest.OrderRequestId, 
                    "@FK_SupplierId", _IVOrderRequest.FK_SupplierId, 
                    "@FK_OrderTypeId", _IVOrderRequest.FK_OrderTypeId, 
                    "@RequestCode", _IVOrderRequest.RequestCode, 
                    "@Note", _IVOrderRequest.Note, 
                    "@FK_OrderRequestStatusId", _IVOrderRequest.FK_OrderRequestStatusId, 
                    "@RejectUser", _IVOrderRequest.RejectUser, 
                    "@RejectDate", _dataContext.ConvertDateString(_IVOrderRequest.RejectDate), 
                    "@RejectNote", _IVOrderRequest.RejectNote, 
                    "@Inactive", _IVOrderRequest.Inactive, 
                    "@CreateUser", _IVOrderRequest.CreateUser, 
                    "@CreateDate", _dataContext.ConvertDateString(_IVOrderRequest.CreateDate), 
                    "@ModifyUser", _IVOrderRequest.ModifyUser, 
                    "@ModifyDate", _dataContext.ConvertDateString(_IVOrderRequest.ModifyDate));
                return true;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Runs one insert per item, in list order, and opens no transaction here. An exception on
        /// one item stops the loop and leaves the earlier items inserted. An empty list does
        /// nothing, and a null list throws from the foreach.
        /// </summary>
        public void InsertAllSubmit(string schema, List<IVOrderRequest> _IVOrderRequests)
        {
            foreach (IVOrderRequest _IVOrderRequest in _IVOrderRequests)
            {
                InsertOnSubmit(schema, _IVOrderRequest);
            }
        }
        /// <summary>
        /// Sets every column except OrderRequestId, which is used only to find the row. The result
        /// is the number of rows changed, which is 0 when no row has that key. CreateUser and
        /// CreateDate are overwritten too, so the object must carry the original values or they are
        /// lost.
        /// </summary>
        public int Update(string schema, IVOrderRequest _IVOrderRequest)
        {
            try
            {
                // The key pair is passed last, after the SET values, and fills the WHERE
                // placeholder.
                int numOfRowAffected = _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[IVOrderRequest] SET FK_SupplierId=@FK_SupplierId, FK_OrderTypeId=@FK_OrderTypeId, RequestCode=@RequestCode, Note=@Note, FK_OrderRequestStatusId=@FK_OrderRequestStatusId, RejectUser=@RejectUser, RejectDate=@RejectDate, RejectNote=@RejectNote, Inactive=@Inactive, CreateUser=@CreateUser, CreateDate=@CreateDate, ModifyUser=@ModifyUser, ModifyDate=@ModifyDate WHERE OrderRequestId=@OrderRequestId", 
                    "@FK_SupplierId", _IVOrderRequest.FK_SupplierId, 
                    "@FK_OrderTypeId", _IVOrderRequest.FK_OrderTypeId, 
                    "@RequestCode", _IVOrderRequest.RequestCode, 
                    "@Note", _IVOrderRequest.Note, 
                    "@FK_OrderRequestStatusId", _IVOrderRequest.FK_OrderRequestStatusId, 
                    "@RejectUser", _IVOrderRequest.RejectUser, 
                    "@RejectDate", _dataContext.ConvertDateString(_IVOrderRequest.RejectDate), 
                    "@RejectNote", _IVOrderRequest.RejectNote, 
                    "@Inactive", _IVOrderRequest.Inactive, 
                    "@CreateUser", _IVOrderRequest.CreateUser, 
                    "@CreateDate", _dataContext.ConvertDateString(_IVOrderRequest.CreateDate), 
                    "@ModifyUser", _IVOrderRequest.ModifyUser, 
                    "@ModifyDate", _dataContext.ConvertDateString(_IVOrderRequest.ModifyDate),"@OrderRequestId", _IVOrderRequest.OrderRequestId);
                return numOfRowAffected;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Calls the key-based Update once per item and discards each count, so an item whose key
        /// is absent passes silently with 0 rows changed. An exception stops the loop, and earlier
        /// updates stay applied.
        /// </summary>
        public void UpdateAllSubmit(string schema, List<IVOrderRequest> _IVOrderRequests)
        {
            foreach (IVOrderRequest _IVOrderRequest in _IVOrderRequests)
            {
                Update(schema, _IVOrderRequest);
            }
        }
        public int Update(string schema, IVOrderRequest _IVOrderRequest, string condition)
        {
            try
            {
                int numOfRowAffected = _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[IVOrderRequest] SET OrderRequestId=@OrderRequestId, FK_SupplierId=@FK_SupplierId, FK_OrderTypeId=@FK_OrderTypeId, RequestCode=@RequestCode, Note=@Note, FK_OrderRequestStatusId=@FK_OrderRequestStatusId, RejectUser=@RejectUser, RejectDate=@RejectDate, RejectNote=@RejectNote, Inactive=@Inactive, CreateUser=@CreateUser, CreateDate=@CreateDate, ModifyUser=@ModifyUser, ModifyDate=@ModifyDate " + condition, 
                    "@OrderRequestId", _IVOrderRequest.OrderRequestId, 
                    "@FK_SupplierId", _IVOrderRequest.FK_SupplierId, 
                    "@FK_OrderTypeId", _IVOrderRequest.FK_OrderTypeId, 
                    "@RequestCode", _IVOrderRequest.RequestCode, 
                    "@Note", _IVOrderRequest.Note, 
                    "@FK_OrderRequestStatusId", _IVOrderRequest.FK_OrderRequestStatusId, 
                    "@RejectUser", _IVOrderRequest.RejectUser, 
                    "@RejectDate", _dataContext.ConvertDateString(_IVOrderRequest.RejectDate), 
                    "@RejectNote", _IVOrderRequest.RejectNote, 
                    "@Inactive", _IVOrderRequest.Inactive, 
                    "@CreateUser", _IVOrderRequest.CreateUser, 
                    "@CreateDate", _dataContext.ConvertDateString(_IVOrderRequest.CreateDate), 
                    "@ModifyUser", _IVOrderRequest.ModifyUser, 
                    "@ModifyDate", _dataContext.ConvertDateString(_IVOrderRequest.ModifyDate));
                return numOfRowAffected;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Deletes by key with a bound parameter and returns the number of rows removed, which is 0
        /// when the key is absent.
        /// </summary>
        public int DeleteOnSubmit(string schema, Guid OrderRequestId)
        {
            try
            {
                int numOfRowAffected = _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[IVOrderRequest] WHERE OrderRequestId=@OrderRequestId", "@OrderRequestId", OrderRequestId);
                return numOfRowAffected;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Only the object's OrderRequestId is read; its other properties play no part in picking
        /// the row.
        /// </summary>
        public int DeleteOnSubmit(string schema, IVOrderRequest _IVOrderRequest)
        {
            try
            {
                int numOfRowAffected = _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[IVOrderRequest] WHERE OrderRequestId=@OrderRequestId", "@OrderRequestId", _IVOrderRequest.OrderRequestId);
                return numOfRowAffected;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// The condition follows the table name with no alias, so it cannot use A. An empty
        /// condition deletes every row. The parameters go through unchanged as name and value
        /// pairs.
        /// </summary>
        public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
        {
            try
            {
                int numOfRowAffected = _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[IVOrderRequest] " + condition, parameters);
                return numOfRowAffected;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Deletes item by item through the object overload and discards the counts. The first
        /// exception stops the loop, leaving the earlier deletes done.
        /// </summary>
        public void DeleteAllSubmit(string schema, List<IVOrderRequest> _IVOrderRequests)
        {
            foreach (IVOrderRequest _IVOrderRequest in _IVOrderRequests)
            {
                DeleteOnSubmit(schema, _IVOrderRequest);
            }
        }
    }
}
