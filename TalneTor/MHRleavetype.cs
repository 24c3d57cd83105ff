/*
 * Reads and writes rows of the HRLeaveType table in a schema the caller chooses, through an
 * injected IDataContext, and converts between DataRow values and HRLeaveType objects. Every
 * statement is built by putting the schema name into the SQL text, and where one is given, a
 * condition or column list too. Values travel separately in a parameters array of alternating
 * names and values. Read methods either return raw DataTables, map each row by hand column by
 * column, or pass the table to ToList/ToObject when a column list is chosen. Write methods bind
 * each property as a parameter, send the two dates through ConvertDateString, and the batch
 * methods loop over single-row calls.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using ElleDor;

namespace TalneTor
{
    public class MHRleavetype : IHRleavetype
    {
        /// <summary>
        /// The only state. The constructor sets it once, and every method uses it for all database
        /// access.
        /// </summary>
        IDataContext _dataContext;
        public MHRleavetype(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }
        /// <summary>
        /// Returns every row and column of the table unmapped. The schema goes in front of the
        /// bracketed table name, so a schema of dbo yields SELECT * FROM dbo.[HRLeaveType].
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            try
            {
                return _dataContext.GetData("SELECT * FROM " + schema + ".[HRLeaveType]");
            }
            catch
            {
                // Rethrows with the original stack, so callers see the data context's exception
                // unchanged.
                throw;
            }
        }
        /// <summary>
        /// The condition is appended after the table name with no alias. It must bring its own
        /// keyword, such as WHERE or ORDER BY, and refer to columns unqualified. The parameters are
        /// passed to GetData untouched.
        /// </summary>
        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                return _dataContext.GetData("SELECT * FROM " + schema + ".[HRLeaveType] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Loads the whole table and maps each row by hand into a new HRLeaveType, one list entry
        /// per row in the order GetData returns them. An empty table gives an empty list, not null.
        /// </summary>
        public List<HRLeaveType> GetListObject(string schema)
        {
            try
            {
                var table = _dataContext.GetData("SELECT * FROM " + schema + ".[HRLeaveType]");
                var list = new List<HRLeaveType>();
                foreach (DataRow r in table.Rows)
                {
                    var _HRLeaveType = new HRLeaveType();
                    // Each column is copied only when it holds a value, so a DBNull leaves the
                    // property at whatever a new HRLeaveType starts with. The DataRow indexer
                    // throws if a column is absent, so this mapping needs every listed column in
                    // the result. LeaveTypeID and RowVersion are cast directly, so the stored
                    // values must be a Guid and a byte array.
                    if (r["LeaveTypeID"] != null && r["LeaveTypeID"] != DBNull.Value) _HRLeaveType.LeaveTypeID = (Guid)r["LeaveTypeID"];
                    if (r["ShortCode"] != null && r["ShortCode"] != DBNull.Value) _HRLeaveType.ShortCode = Convert.ToString(r["ShortCode"]);
                    if (r["LeaveTypeName"] != null && r["LeaveTypeName"] != DBNull.Value) _HRLeaveType.LeaveTypeName = Convert.ToString(r["LeaveTypeName"]);
                    if (r["IsPaid"] != null && r["IsPaid"] != DBNull.Value) _HRLeaveType.IsPaid = Convert.ToBoolean(r["IsPaid"]);
                    if (r["CreatedDate"] != null && r["CreatedDate"] != DBNull.Value) _HRLeaveType.CreatedDate = Convert.ToDateTime(r["CreatedDate"]);
                    if (r["CreateUser"] != null && r["CreateUser"] != DBNull.Value) _HRLeaveType.CreateUser = Convert.ToString(r["CreateUser"]);
                    if (r["LastModifyDate"] != null && r["LastModifyDate"] != DBNull.Value) _HRLeaveType.LastModifyDate = Convert.ToDateTime(r["LastModifyDate"]);
                    if (r["LastModifyUser"] != null && r["LastModifyUser"] != DBNull.Value) _HRLeaveType.LastModifyUser = Convert.ToString(r["LastModifyUser"]);
                    if (r["Inactive"] != null && r["Inactive"] != DBNull.Value) _HRLeaveType.Inactive = Convert.ToBoolean(r["Inactive"]);
                    if (r["RowVersion"] != null && r["RowVersion"] != DBNull.Value) _HRLeaveType.RowVersion = (byte[])r["RowVersion"];
                    // ProcessType goes through Convert.ToInt32, so a stored value outside the int
                    // range raises an OverflowException here.
                    if (r["ProcessType"] != null && r["ProcessType"] != DBNull.Value) _HRLeaveType.ProcessType = Convert.ToInt32(r["ProcessType"]);
                    list.Add(_HRLeaveType);
                }
                return list;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Uses the same mapping as the unfiltered list, but the table is aliased A so the
        /// condition can qualify columns as A.Name or join other tables onto A. Selecting A.*
        /// limits the result to this table's columns, which the mapping below needs.
        /// </summary>
        public List<HRLeaveType> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                var table = _dataContext.GetData("SELECT A.* FROM " + schema + ".[HRLeaveType] A " + condition, parameters);
                var list = new List<HRLeaveType>();
                foreach (DataRow r in table.Rows)
                {
                    var _HRLeaveType = new HRLeaveType();
                    // This mapping is repeated line for line in GetListObject and both GetObject
                    // overloads. A new column must be added to each copy.
                    if (r["LeaveTypeID"] != null && r["LeaveTypeID"] != DBNull.Value) _HRLeaveType.LeaveTypeID = (Guid)r["LeaveTypeID"];
                    if (r["ShortCode"] != null && r["ShortCode"] != DBNull.Value) _HRLeaveType.ShortCode = Convert.ToString(r["ShortCode"]);
                    if (r["LeaveTypeName"] != null && r["LeaveTypeName"] != DBNull.Value) _HRLeaveType.LeaveTypeName = Convert.ToString(r["LeaveTypeName"]);
                    if (r["IsPaid"] != null && r["IsPaid"] != DBNull.Value) _HRLeaveType.IsPaid = Convert.ToBoolean(r["IsPaid"]);
                    if (r["CreatedDate"] != null && r["CreatedDate"] != DBNull.Value) _HRLeaveType.CreatedDate = Convert.ToDateTime(r["CreatedDate"]);
                    if (r["CreateUser"] != null && r["CreateUser"] != DBNull.Value) _HRLeaveType.CreateUser = Convert.ToString(r["CreateUser"]);
                    if (r["LastModifyDate"] != null && r["LastModifyDate"] != DBNull.Value) _HRLeaveType.LastModifyDate = Convert.ToDateTime(r["LastModifyDate"]);
                    if (r["LastModifyUser"] != null && r["LastModifyUser"] != DBNull.Value) _HRLeaveType.LastModifyUser = Convert.ToString(r["LastModifyUser"]);
                    if (r["Inactive"] != null && r["Inactive"] != DBNull.Value) _HRLeaveType.Inactive = Convert.ToBoolean(r["Inactive"]);
                    if (r["RowVersion"] != null && r["RowVersion"] != DBNull.Value) _HRLeaveType.RowVersion = (byte[])r["RowVersion"];
                    if (r["ProcessType"] != null && r["ProcessType"] != DBNull.Value) _HRLeaveType.ProcessType = Convert.ToInt32(r["ProcessType"]);
                    list.Add(_HRLeaveType);
                }
                return list;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Lets the caller pick the column list and paging, with the table aliased A for both
        /// columns and condition. Rows become objects through the ToList extension instead of the
        /// hand mapping.
        /// </summary>
        public List<HRLeaveType> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable table;
                // Any take of zero or less reads every matching row and ignores skip; for example,
                // take 0 with skip 5 returns the full result. A positive take goes to GetDataRows
                // with skip passed before take, so take 10 with skip 20 sends 20 then 10.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    table = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[HRLeaveType] A " + condition, parameters);
                }
                else
                {
                    table = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[HRLeaveType] A " + condition, skip, take, parameters);
                }
                return table.ToList<HRLeaveType>();
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Looks up a row by its LeaveTypeID, passing the Guid as a bound parameter. Returns the
        /// mapped object for the first row, or null when nothing matches.
        /// </summary>
        public HRLeaveType GetObject(string schema, Guid LeaveTypeID)
        {
            try
            {
                var table = _dataContext.GetData("SELECT * FROM " + schema + ".[HRLeaveType] where LeaveTypeID=@LeaveTypeID", new object[] { "@LeaveTypeID", LeaveTypeID });
                if (table.Rows.Count > 0)
                {
                    // The loop body returns on its first pass, so only the first row is ever
                    // mapped and any further rows are ignored.
                    foreach (DataRow r in table.Rows)
                    {
                        var _HRLeaveType = new HRLeaveType();
                        if (r["LeaveTypeID"] != null && r["LeaveTypeID"] != DBNull.Value) _HRLeaveType.LeaveTypeID = (Guid)r["LeaveTypeID"];
                        if (r["ShortCode"] != null && r["ShortCode"] != DBNull.Value) _HRLeaveType.ShortCode = Convert.ToString(r["ShortCode"]);
                        if (r["LeaveTypeName"] != null && r["LeaveTypeName"] != DBNull.Value) _HRLeaveType.LeaveTypeName = Convert.ToString(r["LeaveTypeName"]);
                        if (r["IsPaid"] != null && r["IsPaid"] != DBNull.Value) _HRLeaveType.IsPaid = Convert.ToBoolean(r["IsPaid"]);
                        if (r["CreatedDate"] != null && r["CreatedDate"] != DBNull.Value) _HRLeaveType.CreatedDate = Convert.ToDateTime(r["CreatedDate"]);
                        if (r["CreateUser"] != null && r["CreateUser"] != DBNull.Value) _HRLeaveType.CreateUser = Convert.ToString(r["CreateUser"]);
                        if (r["LastModifyDate"] != null && r["LastModifyDate"] != DBNull.Value) _HRLeaveType.LastModifyDate = Convert.ToDateTime(r["LastModifyDate"]);
                        if (r["LastModifyUser"] != null && r["LastModifyUser"] != DBNull.Value) _HRLeaveType.LastModifyUser = Convert.ToString(r["LastModifyUser"]);
                        if (r["Inactive"] != null && r["Inactive"] != DBNull.Value) _HRLeaveType.Inactive = Convert.ToBoolean(r["Inactive"]);
                        if (r["RowVersion"] != null && r["RowVersion"] != DBNull.Value) _HRLeaveType.RowVersion = (byte[])r["RowVersion"];
                        if (r["ProcessType"] != null && r["ProcessType"] != DBNull.Value) _HRLeaveType.ProcessType = Convert.ToInt32(r["ProcessType"]);
                        return _HRLeaveType;
                    }
                }
                return null;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Works like the key lookup but filters with a condition against alias A. When several
        /// rows match, the first one GetData returns wins, so the condition needs an ORDER BY if
        /// the choice matters.
        /// </summary>
        public HRLeaveType GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                var table = _dataContext.GetData("SELECT A.* FROM " + schema + ".[HRLeaveType] A " + condition, parameters);
                if (table.Rows.Count > 0)
                {
                    foreach (DataRow r in table.Rows)
                    {
                        var _HRLeaveType = new HRLeaveType();
                        if (r["LeaveTypeID"] != null && r["LeaveTypeID"] != DBNull.Value) _HRLeaveType.LeaveTypeID = (Guid)r["LeaveTypeID"];
                        if (r["ShortCode"] != null && r["ShortCode"] != DBNull.Value) _HRLeaveType.ShortCode = Convert.ToString(r["ShortCode"]);
                        if (r["LeaveTypeName"] != null && r["LeaveTypeName"] != DBNull.Value) _HRLeaveType.LeaveTypeName = Convert.ToString(r["LeaveTypeName"]);
                        if (r["IsPaid"] != null && r["IsPaid"] != DBNull.Value) _HRLeaveType.IsPaid = Convert.ToBoolean(r["IsPaid"]);
                        if (r["CreatedDate"] != null && r["CreatedDate"] != DBNull.Value) _HRLeaveType.CreatedDate = Convert.ToDateTime(r["CreatedDate"]);
                        if (r["CreateUser"] != null && r["CreateUser"] != DBNull.Value) _HRLeaveType.CreateUser = Convert.ToString(r["CreateUser"]);
                        if (r["LastModifyDate"] != null && r["LastModifyDate"] != DBNull.Value) _HRLeaveType.LastModifyDate = Convert.ToDateTime(r["LastModifyDate"]);
                        if (r["LastModifyUser"] != null && r["LastModifyUser"] != DBNull.Value) _HRLeaveType.LastModifyUser = Convert.ToString(r["LastModifyUser"]);
                        if (r["Inactive"] != null && r["Inactive"] != DBNull.Value) _HRLeaveType.Inactive = Convert.ToBoolean(r["Inactive"]);
                        if (r["RowVersion"] != null && r["RowVersion"] != DBNull.Value) _HRLeaveType.RowVersion = (byte[])r["RowVersion"];
                        if (r["ProcessType"] != null && r["ProcessType"] != DBNull.Value) _HRLeaveType.ProcessType = Convert.ToInt32(r["ProcessType"]);
                        return _HRLeaveType;
                    }
                }
                return null;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Selects only the given columns and lets ToObject build the result. The row count check
        /// makes an empty result return null without calling ToObject.
        /// </summary>
        public HRLeaveType GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                var table = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[HRLeaveType] A " + condition, parameters);
                if (table.Rows.Count > 0)
                {
                    return table.ToObject<HRLeaveType>();
                }
                return null;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Writes one new row with every property except RowVersion, which is left out of both the
        /// column list and the parameters. Returns true whenever ExecuteNonQuery does not throw,
        /// whatever row count it reports, so failures show up only as exceptions.
        /// </summary>
        public bool InsertOnSubmit(string schema, HRLeaveType _HRLeaveType)
        {
            try
            {
                // Names and values alternate in the array. Adding a column means adding a
                // name/value pair here and a placeholder in the SQL. Both dates pass through
                // ConvertDateString before binding.
                _dataContext.ExecuteNonQuery("INSERT INTO " + schema + ".[HRLeaveType](LeaveTypeID, ShortCode, LeaveTypeName, IsPaid, CreatedDate, CreateUser, LastModifyDate, LastModifyUser, Inactive, ProcessType) VALUES(@LeaveTypeID, @ShortCode, @LeaveTypeName, @IsPaid, @CreatedDate, @CreateUser, @LastModifyDate, @LastModifyUser, @Inactive, @ProcessType)", new object[] { "@LeaveTypeID", _HRLeaveType.LeaveTypeID, "@ShortCode", _HRLeaveType.ShortCode, "@LeaveTypeName", _HRLeaveType.LeaveTypeName, "@IsPaid", _HRLeaveType.IsPaid, "@CreatedDate", _dataContext.ConvertDateString(_HRLeaveType.CreatedDate), "@CreateUser", _HRLeaveType.CreateUser, "@LastModifyDate", _dataContext.ConvertDateString(_HRLeaveType.LastModifyDate), "@LastModifyUser", _HRLeaveType.LastModifyUser, "@Inactive", _HRLeaveType.Inactive, "@ProcessType", _HRLeaveType.ProcessType });
                return true;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Inserts items one at a time in list order. There is no try here, so the first failing
        /// insert stops the loop, and this method does not undo rows already written. A null list
        /// throws at the foreach.
        /// </summary>
        public void InsertAllSubmit(string schema, List<HRLeaveType> _HRLeaveTypes)
        {
            foreach (var item in _HRLeaveTypes)
            {
                InsertOnSubmit(schema, item);
            }
        }
        /// <summary>
        /// Runs the same insert as InsertOnSubmit but returns the count ExecuteNonQuery gives, not
        /// any generated key. Any exception is caught and turned into -1 instead of being rethrown,
        /// so callers must check for -1.
        /// </summary>
        public int InsertReturnAutonumber(string schema, HRLeaveType _HRLeaveType)
        {
            try
            {
                int affected = _dataContext.ExecuteNonQuery("INSERT INTO " + schema + ".[HRLeaveType](LeaveTypeID, ShortCode, LeaveTypeName, IsPaid, CreatedDate, CreateUser, LastModifyDate, LastModifyUser, Inactive, ProcessType) VALUES(@LeaveTypeID, @ShortCode, @LeaveTypeName, @IsPaid, @CreatedDate, @CreateUser, @LastModifyDate, @LastModifyUser, @Inactive, @ProcessType)", new object[] { "@LeaveTypeID", _HRLeaveType.LeaveTypeID, "@ShortCode", _HRLeaveType.ShortCode, "@LeaveTypeName", _HRLeaveType.LeaveTypeName, "@IsPaid", _HRLeaveType.IsPaid, "@CreatedDate", _dataContext.ConvertDateString(_HRLeaveType.CreatedDate), "@CreateUser", _HRLeaveType.CreateUser, "@LastModifyDate", _dataContext.ConvertDateString(_HRLeaveType.LastModifyDate), "@LastModifyUser", _HRLeaveType.LastModifyUser, "@Inactive", _HRLeaveType.Inactive, "@ProcessType", _HRLeaveType.ProcessType });
                return affected;
            }
            catch
            {
                return -1;
            }
        }
        /// <summary>
        /// Rewrites every non-key column of the row whose LeaveTypeID matches the object's and
        /// returns the affected count, so 0 means no row had that key. RowVersion is neither set
        /// nor compared.
        /// </summary>
        public int Update(string schema, HRLeaveType _HRLeaveType)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[HRLeaveType] SET ShortCode=@ShortCode, LeaveTypeName=@LeaveTypeName, IsPaid=@IsPaid, CreatedDate=@CreatedDate, CreateUser=@CreateUser, LastModifyDate=@LastModifyDate, LastModifyUser=@LastModifyUser, Inactive=@Inactive, ProcessType=@ProcessType WHERE LeaveTypeID=@LeaveTypeID", new object[] { "@ShortCode", _HRLeaveType.ShortCode, "@LeaveTypeName", _HRLeaveType.LeaveTypeName, "@IsPaid", _HRLeaveType.IsPaid, "@CreatedDate", _dataContext.ConvertDateString(_HRLeaveType.CreatedDate), "@CreateUser", _HRLeaveType.CreateUser, "@LastModifyDate", _dataContext.ConvertDateString(_HRLeaveType.LastModifyDate), "@LastModifyUser", _HRLeaveType.LastModifyUser, "@Inactive", _HRLeaveType.Inactive, "@ProcessType", _HRLeaveType.ProcessType, "@LeaveTypeID", _HRLeaveType.LeaveTypeID });
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Counts from Update are discarded, so a key with no matching row goes unnoticed. An
        /// exception stops the loop, and earlier updates stay applied.
        /// </summary>
        public void UpdateAllSubmit(string schema, List<HRLeaveType> _HRLeaveTypes)
        {
            foreach (var item in _HRLeaveTypes)
            {
                Update(schema, item);
            }
        }
        public int Update(string schema, HRLeaveType _HRLeaveType, string condition)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[HRLeaveType] SET LeaveTypeID=@LeaveTypeID, ShortCode=@ShortCode, LeaveTypeName=@LeaveTypeName, IsPaid=@IsPaid, CreatedDate=@CreatedDate, CreateUser=@CreateUser, LastModifyDate=@LastModifyDate, LastModifyUser=@LastModifyUser, Inactive=@Inactive, ProcessType=@ProcessType " + condition, new object[] { "@LeaveTypeID", _HRLeaveType.LeaveTypeID, "@ShortCode", _HRLeaveType.ShortCode, "@LeaveTypeName", _HRLeaveType.LeaveTypeName, "@IsPaid", _HRLeaveType.IsPaid, "@CreatedDate", _dataContext.ConvertDateString(_HRLeaveType.CreatedDate), "@CreateUser", _HRLeaveType.CreateUser, "@LastModifyDate", _dataContext.ConvertDateString(_HRLeaveType.LastModifyDate), "@LastModifyUser", _HRLeaveType.LastModifyUser, "@Inactive", _HRLeaveType.Inactive, "@ProcessType", _HRLeaveType.ProcessType });
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Deletes by key and returns the affected count, which is 0 when the key is absent.
        /// </summary>
        public int DeleteOnSubmit(string schema, Guid LeaveTypeID)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[HRLeaveType] WHERE LeaveTypeID=@LeaveTypeID", new object[] { "@LeaveTypeID", LeaveTypeID });
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Only the object's LeaveTypeID is used; its other properties play no part in the delete.
        /// </summary>
        public int DeleteOnSubmit(string schema, HRLeaveType _HRLeaveType)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[HRLeaveType] WHERE LeaveTypeID=@LeaveTypeID", new object[] { "@LeaveTypeID", _HRLeaveType.LeaveTypeID });
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// The condition follows the table name without an alias and must bring its own WHERE. An
        /// empty condition deletes every row in the table.
        /// </summary>
        public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[HRLeaveType] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Deletes each item by its key in list order and discards the counts. An exception stops
        /// the loop, and earlier deletes stay done.
        /// </summary>
        public void DeleteAllSubmit(string schema, List<HRLeaveType> _HRLeaveTypes)
        {
            foreach (var item in _HRLeaveTypes)
            {
                DeleteOnSubmit(schema, item);
            }
        }
    }
}
