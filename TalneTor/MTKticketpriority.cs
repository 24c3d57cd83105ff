/*
 * Reads and writes rows of the TKTicketPriority table through an injected IDataContext, handing
 * back either raw DataTables or ElleDor.TKTicketPriority objects. Each SQL statement is built by
 * putting the caller's schema in front of the table name, and the overloads that take a condition
 * append that text verbatim after the table or its alias A, with values supplied through the
 * params array. GetListObject and GetObject map rows by hand, checking each of the nine columns
 * for DBNull, while the Limit methods hand mapping to MapperExtensionClass. The batch methods loop
 * over the single-row insert, update and delete calls, running one statement per item. The data
 * context set in the constructor is the only state.
 */
using System;
using System.Collections.Generic;
using System.Data;
namespace TalneTor
{
    public class MTKticketpriority : ITKticketpriority
    {
        /// <summary>
        /// Set once by the constructor and used by every method; the constructor stores whatever is
        /// passed without a check, so a null context only fails when a method is first called.
        /// </summary>
        private IDataContext _dataContext = null;
        #region Constructors
        public MTKticketpriority(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }
        #endregion //Constructors

        #region Methods DataTable & LINQ
        /// <summary>
        /// Returns every row and column unmapped; with schema "dbo" the statement is SELECT * FROM
        /// dbo.[TKTicketPriority].
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            try
            {
                return _dataContext.GetData(@"SELECT * FROM " + schema + ".[TKTicketPriority]");
            }
            catch
            {
                // The bare throw rethrows the data context's exception with its stack trace
                // intact, so callers see the original error; the same pattern repeats in every
                // method below.
                throw;
            }
        }
        /// <summary>
        /// No alias is declared in this statement, so the condition must name columns without the
        /// A. prefix that the other condition overloads allow, e.g. "WHERE Inactive = 0".
        /// </summary>
        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                return _dataContext.GetData("SELECT * FROM " + schema + ".[TKTicketPriority] " + condition , parameters);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Loads the whole table and maps every row into a new object, so the list order is
        /// whatever order the query returns.
        /// </summary>
        public List<ElleDor.TKTicketPriority> GetListObject(string schema)
        {
            try
            {
                DataTable data = _dataContext.GetData("SELECT * FROM " + schema + ".[TKTicketPriority]");
                List<ElleDor.TKTicketPriority> result = new List<ElleDor.TKTicketPriority>();
                // A column holding DBNull is skipped and its property keeps the default value from
                // the ElleDor.TKTicketPriority constructor.
                foreach (DataRow row in data.Rows)
                {
                    ElleDor.TKTicketPriority _TKTicketPriority = new ElleDor.TKTicketPriority();
                    // PriorityId is unboxed with a direct cast, unlike the Convert calls below, so
                    // the column value must already be a Guid or the cast throws
                    // InvalidCastException.
                    if (row["PriorityId"] != null && row["PriorityId"] != DBNull.Value)
                        _TKTicketPriority.PriorityId = (Guid)row["PriorityId"];
                    if (row["PriorityName"] != null && row["PriorityName"] != DBNull.Value)
                        _TKTicketPriority.PriorityName = System.Convert.ToString(row["PriorityName"]);  //nvarchar
                    if (row["TextColor"] != null && row["TextColor"] != DBNull.Value)
                        _TKTicketPriority.TextColor = System.Convert.ToString(row["TextColor"]);  //nvarchar
                    if (row["BackColor"] != null && row["BackColor"] != DBNull.Value)
                        _TKTicketPriority.BackColor = System.Convert.ToString(row["BackColor"]);  //nvarchar
                    if (row["CreateUser"] != null && row["CreateUser"] != DBNull.Value)
                        _TKTicketPriority.CreateUser = System.Convert.ToString(row["CreateUser"]);  //nvarchar
                    if (row["CreateDate"] != null && row["CreateDate"] != DBNull.Value)
                        _TKTicketPriority.CreateDate = System.Convert.ToDateTime(row["CreateDate"]);  //datetime
                    if (row["ModifyUser"] != null && row["ModifyUser"] != DBNull.Value)
                        _TKTicketPriority.ModifyUser = System.Convert.ToString(row["ModifyUser"]);  //nvarchar
                    if (row["ModifyDate"] != null && row["ModifyDate"] != DBNull.Value)
                        _TKTicketPriority.ModifyDate = System.Convert.ToDateTime(row["ModifyDate"]);  //datetime
                    // Convert.ToBoolean turns the bit column into true or false; a DBNull value
                    // leaves Inactive at its default.
                    if (row["Inactive"] != null && row["Inactive"] != DBNull.Value)
                        _TKTicketPriority.Inactive = System.Convert.ToBoolean(row["Inactive"]);  //bit
                    result.Add(_TKTicketPriority);
                }
                // An empty table yields an empty list, never null.
                return result;
            }
            catch
            {
                throw;
            }
        }
        public List<ElleDor.TKTicketPriority> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                // The table is aliased A here, so a condition such as "WHERE A.Inactive = 0 ORDER
                // BY A.PriorityName" can qualify its columns.
                DataTable data = _dataContext.GetData("SELECT A.* FROM " + schema + ".[TKTicketPriority] A " + condition , parameters);
                List<ElleDor.TKTicketPriority> result = new List<ElleDor.TKTicketPriority>();
                foreach (DataRow row in data.Rows)
                {
                    ElleDor.TKTicketPriority _TKTicketPriority = new ElleDor.TKTicketPriority();
                    if (row["PriorityId"] != null && row["PriorityId"] != DBNull.Value)
                        _TKTicketPriority.PriorityId = (Guid)row["PriorityId"];
                    if (row["PriorityName"] != null && row["PriorityName"] != DBNull.Value)
                        _TKTicketPriority.PriorityName = System.Convert.ToString(row["PriorityName"]);  //nvarchar
                    if (row["TextColor"] != null && row["TextColor"] != DBNull.Value)
                        _TKTicketPriority.TextColor = System.Convert.ToString(row["TextColor"]);  //nvarchar
                    if (row["BackColor"] != null && row["BackColor"] != DBNull.Value)
                        _TKTicketPriority.BackColor = System.Convert.ToString(row["BackColor"]);  //nvarchar
                    if (row["CreateUser"] != null && row["CreateUser"] != DBNull.Value)
                        _TKTicketPriority.CreateUser = System.Convert.ToString(row["CreateUser"]);  //nvarchar
                    if (row["CreateDate"] != null && row["CreateDate"] != DBNull.Value)
                        _TKTicketPriority.CreateDate = System.Convert.ToDateTime(row["CreateDate"]);  //datetime
                    if (row["ModifyUser"] != null && row["ModifyUser"] != DBNull.Value)
                        _TKTicketPriority.ModifyUser = System.Convert.ToString(row["ModifyUser"]);  //nvarchar
                    if (row["ModifyDate"] != null && row["ModifyDate"] != DBNull.Value)
                        _TKTicketPriority.ModifyDate = System.Convert.ToDateTime(row["ModifyDate"]);  //datetime
                    if (row["Inactive"] != null && row["Inactive"] != DBNull.Value)
                        _TKTicketPriority.Inactive = System.Convert.ToBoolean(row["Inactive"]);  //bit
                    result.Add(_TKTicketPriority);
                }
                return result;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Selects only the listed columns, which must use the alias A if qualified, and can page
        /// the result; properties for columns not selected are left to MapperExtensionClass.
        /// </summary>
        public List<ElleDor.TKTicketPriority> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable dt = new DataTable();
                // A take of zero or less reads every matching row and ignores skip, e.g. take 0
                // with skip 20 still returns all rows; otherwise take 10 with skip 20 asks
                // GetDataRows for ten rows after the first twenty.
                if (take <= 0 || (take == 0 && skip == 0))
                    dt = _dataContext.GetData(@"SELECT " + columns + " FROM " + schema + ".[TKTicketPriority] A  " + condition, parameters);
                else
                    dt = _dataContext.GetDataRows(@"SELECT " + columns + " FROM " + schema +".[TKTicketPriority] A " + condition, skip, take, parameters);
                // The DataTable from either branch goes to the shared mapper instead of the
                // hand-written column checks used above.
                return MapperExtensionClass.ToList<ElleDor.TKTicketPriority>(dt);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Looks up one priority by its key and returns null when no row matches.
        /// </summary>
        public ElleDor.TKTicketPriority GetObject(string schema, Guid PriorityId)
        {
            try
            {
                // The params array alternates parameter names and values, the same convention used
                // by the insert, update and delete calls below.
                DataTable dt = _dataContext.GetData(@"SELECT * FROM " + schema + ".[TKTicketPriority] where PriorityId=@PriorityId ", "@PriorityId", PriorityId);
                // Zero rows returns null, so callers must check the result before using it.
                if (dt.Rows.Count > 0)
                {
                    ElleDor.TKTicketPriority _TKTicketPriority = new ElleDor.TKTicketPriority();
                    // Only the first row is mapped; the break after it leaves any further rows
                    // unread.
                    foreach (DataRow row in dt.Rows)
                    {
                        if (row["PriorityId"] != null && row["PriorityId"] != DBNull.Value)
                            _TKTicketPriority.PriorityId = (Guid)row["PriorityId"];
                        if (row["PriorityName"] != null && row["PriorityName"] != DBNull.Value)
                            _TKTicketPriority.PriorityName = System.Convert.ToString(row["PriorityName"]);  //nvarchar
                        if (row["TextColor"] != null && row["TextColor"] != DBNull.Value)
                            _TKTicketPriority.TextColor = System.Convert.ToString(row["TextColor"]);  //nvarchar
                        if (row["BackColor"] != null && row["BackColor"] != DBNull.Value)
                            _TKTicketPriority.BackColor = System.Convert.ToString(row["BackColor"]);  //nvarchar
                        if (row["CreateUser"] != null && row["CreateUser"] != DBNull.Value)
                            _TKTicketPriority.CreateUser = System.Convert.ToString(row["CreateUser"]);  //nvarchar
                        if (row["CreateDate"] != null && row["CreateDate"] != DBNull.Value)
                            _TKTicketPriority.CreateDate = System.Convert.ToDateTime(row["CreateDate"]);  //datetime
                        if (row["ModifyUser"] != null && row["ModifyUser"] != DBNull.Value)
                            _TKTicketPriority.ModifyUser = System.Convert.ToString(row["ModifyUser"]);  //nvarchar
                        if (row["ModifyDate"] != null && row["ModifyDate"] != DBNull.Value)
                            _TKTicketPriority.ModifyDate = System.Convert.ToDateTime(row["ModifyDate"]);  //datetime
                        if (row["Inactive"] != null && row["Inactive"] != DBNull.Value)
                            _TKTicketPriority.Inactive = System.Convert.ToBoolean(row["Inactive"]);  //bit
                        break;
                    }
                    return _TKTicketPriority;
                }
                else return null;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// When the condition matches several rows, the object comes from the first row in whatever
        /// order the condition produces, so adding ORDER BY makes the choice predictable.
        /// </summary>
        public ElleDor.TKTicketPriority GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                // The caller's parameters go through unchanged, so the names used in the condition
                // must match the names in the array.
                DataTable dt = _dataContext.GetData("SELECT A.* FROM " + schema + ".[TKTicketPriority] A  " + condition, parameters);
                if (dt.Rows.Count > 0)
                {
                    ElleDor.TKTicketPriority _TKTicketPriority = new ElleDor.TKTicketPriority();
                    foreach (DataRow row in dt.Rows)
                    {
                        if (row["PriorityId"] != null && row["PriorityId"] != DBNull.Value)
                            _TKTicketPriority.PriorityId = (Guid)row["PriorityId"];
                        if (row["PriorityName"] != null && row["PriorityName"] != DBNull.Value)
                            _TKTicketPriority.PriorityName = System.Convert.ToString(row["PriorityName"]);  //nvarchar
                        if (row["TextColor"] != null && row["TextColor"] != DBNull.Value)
                            _TKTicketPriority.TextColor = System.Convert.ToString(row["TextColor"]);  //nvarchar
                        if (row["BackColor"] != null && row["BackColor"] != DBNull.Value)
                            _TKTicketPriority.BackColor = System.Convert.ToString(row["BackColor"]);  //nvarchar
                        if (row["CreateUser"] != null && row["CreateUser"] != DBNull.Value)
                            _TKTicketPriority.CreateUser = System.Convert.ToString(row["CreateUser"]);  //nvarchar
                        if (row["CreateDate"] != null && row["CreateDate"] != DBNull.Value)
                            _TKTicketPriority.CreateDate = System.Convert.ToDateTime(row["CreateDate"]);  //datetime
                        if (row["ModifyUser"] != null && row["ModifyUser"] != DBNull.Value)
                            _TKTicketPriority.ModifyUser = System.Convert.ToString(row["ModifyUser"]);  //nvarchar
                        if (row["ModifyDate"] != null && row["ModifyDate"] != DBNull.Value)
                            _TKTicketPriority.ModifyDate = System.Convert.ToDateTime(row["ModifyDate"]);  //datetime
                        if (row["Inactive"] != null && row["Inactive"] != DBNull.Value)
                            _TKTicketPriority.Inactive = System.Convert.ToBoolean(row["Inactive"]);  //bit
                        break;
                    }
                    return _TKTicketPriority;
                }
                else return null;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Same single-object lookup as the condition overload of GetObject, but with a chosen
        /// column list and mapping done by MapperExtensionClass.ToObject.
        /// </summary>
        public ElleDor.TKTicketPriority GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                DataTable dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[TKTicketPriority] A  " + condition, parameters);
                if (dt.Rows.Count > 0)
                {
                    // The whole DataTable is handed over; which row the mapper reads from it is
                    // decided inside the mapper.
                    return MapperExtensionClass.ToObject<ElleDor.TKTicketPriority>(dt);
                }
                else return null;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Writes all nine columns from the object, including its PriorityId, so the caller must
        /// set the key before inserting.
        /// </summary>
        public bool InsertOnSubmit(string schema, ElleDor.TKTicketPriority _TKTicketPriority)
        {
            try
            {
                // Both date properties pass through ConvertDateString before binding, while the
                // other values are passed as they are.
                _dataContext.ExecuteNonQuery("INSERT INTO " + schema + ".[TKTicketPriority](PriorityId, PriorityName, TextColor, BackColor, CreateUser, CreateDate, ModifyUser, ModifyDate, Inactive)"
                + " VALUES(@PriorityId, @PriorityName, @TextColor, @BackColor, @CreateUser, @CreateDate, @ModifyUser, @ModifyDate, @Inactive)", 
                "@PriorityId", _TKTicketPriority.PriorityId, "@PriorityName", _TKTicketPriority.PriorityName, "@TextColor", _TKTicketPriority.TextColor, "@BackColor", _TKTicketPriority.BackColor, "@CreateUser", _TKTicketPriority.CreateUser, "@CreateDate", _dataContext.ConvertDateString(_TKTicketPriority.CreateDate) , "@ModifyUser", _TKTicketPriority.ModifyUser, "@ModifyDate", _dataContext.ConvertDateString(_TKTicketPriority.ModifyDate) , "@Inactive", _TKTicketPriority.Inactive);
                // Returns true whenever ExecuteNonQuery completes without throwing; the affected
                // row count is not checked.
                return true;

            }
            catch
            { throw; }
        }

        /// <summary>
        /// Inserts one item at a time; an exception on any item stops the loop, so the items after
        /// it are never sent.
        /// </summary>
        public void InsertAllSubmit(string schema, List<ElleDor.TKTicketPriority> _TKTicketPrioritys)
        {
            foreach (var _TKTicketPriority in _TKTicketPrioritys)
            {
                InsertOnSubmit(schema, _TKTicketPriority);
            }
        }

        /// <summary>
        /// Finds the row by PriorityId and overwrites every other column, including CreateUser and
        /// CreateDate, with the object's values; the result is the value ExecuteNonQuery returns.
        /// </summary>
        public int Update(string schema, ElleDor.TKTicketPriority _TKTicketPriority)
        {
            try
            {
                // The dates use the same ConvertDateString conversion as the insert, so stored
                // values are written the same way by both methods.
                return _dataContext.ExecuteNonQuery(@"UPDATE " + schema + ".[TKTicketPriority] SET PriorityName=@PriorityName, TextColor=@TextColor, BackColor=@BackColor, CreateUser=@CreateUser, CreateDate=@CreateDate, ModifyUser=@ModifyUser, ModifyDate=@ModifyDate, Inactive=@Inactive WHERE PriorityId=@PriorityId"
                , "@PriorityName", _TKTicketPriority.PriorityName, "@TextColor", _TKTicketPriority.TextColor, "@BackColor", _TKTicketPriority.BackColor, "@CreateUser", _TKTicketPriority.CreateUser, "@CreateDate", _dataContext.ConvertDateString(_TKTicketPriority.CreateDate) , "@ModifyUser", _TKTicketPriority.ModifyUser, "@ModifyDate", _dataContext.ConvertDateString(_TKTicketPriority.ModifyDate) , "@Inactive", _TKTicketPriority.Inactive, "@PriorityId", _TKTicketPriority.PriorityId);
            }
            catch
            { throw; }
        }

        /// <summary>
        /// Calls Update once per item and discards each returned count; an exception ends the loop
        /// at the failing item.
        /// </summary>
        public void UpdateAllSubmit(string schema, List<ElleDor.TKTicketPriority> _TKTicketPrioritys)
        {
            foreach (var _TKTicketPriority in _TKTicketPrioritys)
            {
                Update(schema, _TKTicketPriority);
            }
        }

        /// <summary>
        /// Unlike the key-based Update, this one also sets PriorityId and lets the caller choose
        /// the rows; an empty condition leaves the UPDATE with no WHERE clause, so every row in the
        /// table gets the same values.
        /// </summary>
        public int Update(string schema, ElleDor.TKTicketPriority _TKTicketPriority, string condition)
        {
            try
            {
                // The only parameters passed are the nine column values, so the condition can use
                // those names, e.g. "WHERE PriorityId = @PriorityId", but has no array of its own
                // for other values.
                return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[TKTicketPriority] SET PriorityId=@PriorityId, PriorityName=@PriorityName, TextColor=@TextColor, BackColor=@BackColor, CreateUser=@CreateUser, CreateDate=@CreateDate, ModifyUser=@ModifyUser, ModifyDate=@ModifyDate, Inactive=@Inactive "
                + condition , "@PriorityId", _TKTicketPriority.PriorityId, "@PriorityName", _TKTicketPriority.PriorityName, "@TextColor", _TKTicketPriority.TextColor, "@BackColor", _TKTicketPriority.BackColor, "@CreateUser", _TKTicketPriority.CreateUser, "@CreateDate", _dataContext.ConvertDateString(_TKTicketPriority.CreateDate) , "@ModifyUser", _TKTicketPriority.ModifyUser, "@ModifyDate", _dataContext.ConvertDateString(_TKTicketPriority.ModifyDate) , "@Inactive", _TKTicketPriority.Inactive);
            }
            catch
            { throw; }
        }

        /// <summary>
        /// Deletes by key and returns the value ExecuteNonQuery reports.
        /// </summary>
        public int DeleteOnSubmit(string schema, Guid PriorityId)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[TKTicketPriority] WHERE PriorityId=@PriorityId", "@PriorityId", PriorityId);
            }
            catch
            { throw; }
        }

        /// <summary>
        /// Reads only PriorityId from the object; its other properties play no part in choosing the
        /// row.
        /// </summary>
        public int DeleteOnSubmit(string schema, ElleDor.TKTicketPriority _TKTicketPriority)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[TKTicketPriority] WHERE PriorityId=@PriorityId", "@PriorityId", _TKTicketPriority.PriorityId);
            }
            catch
            { throw; }
        }

        /// <summary>
        /// The condition is appended after the table name with no alias, and an empty condition
        /// deletes every row in the table.
        /// </summary>
        public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[TKTicketPriority] " + condition , parameters);
            }
            catch
            { throw; }
        }

        /// <summary>
        /// Deletes each item by its PriorityId through the object overload; an exception on any
        /// item stops the loop, leaving the items after it in the table.
        /// </summary>
        public void DeleteAllSubmit(string schema, List<ElleDor.TKTicketPriority> _TKTicketPrioritys)
        {
            foreach (var _TKTicketPriority in _TKTicketPrioritys)
            {
                DeleteOnSubmit(schema, _TKTicketPriority);
            }
        }
        #endregion //Methods DataTable & LINQ
    }
}
