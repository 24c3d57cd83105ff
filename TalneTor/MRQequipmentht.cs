/*
 * Reads and writes rows of the RQEquipmentHT table through an injected IDataContext. Every SQL
 * statement is built by joining a caller-given schema name, and for many methods a caller-given
 * clause, onto fixed text. Readers either return the raw DataTable, copy each row column by column
 * into RQEquipmentHT objects, or pass a narrower column list to the ToList and ToObject
 * extensions. Writers pass values as alternating name/value arguments to ExecuteNonQuery, running
 * the three date fields through ConvertDateString first. The batch methods loop over a list and
 * call the single-row insert, update or delete once per item, in list order.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace TalneTor
{
    /// <summary>
    /// Each method takes the schema first and puts it directly before .[RQEquipmentHT], so it must
    /// be a valid schema identifier such as dbo. Nothing is cached between calls, and the only
    /// state held is the data context.
    /// </summary>
    public class MRQequipmentht : IRQequipmentht
    {
        /// <summary>
        /// Every query and command goes through this context, which is set once in the constructor.
        /// </summary>
        IDataContext _dataContext;
        public MRQequipmentht(IDataContext dataContext)
        {
            this._dataContext = dataContext;
        }

        /// <summary>
        /// Returns every row and column of the table, with no filter, as the DataTable the data
        /// context produces.
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            try
            {
                return _dataContext.GetData("SELECT * FROM " + schema + ".[RQEquipmentHT]");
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
                return _dataContext.GetData("SELECT * FROM " + schema + ".[RQEquipmentHT] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }

        public List<RQEquipmentHT> GetListObject(string schema)
        {
            try
            {
                // Runs the same statement as the unfiltered GetDataTable, then copies each row by
                // hand into a new object.
                DataTable dataTable = _dataContext.GetData("SELECT * FROM " + schema + ".[RQEquipmentHT]");
                List<RQEquipmentHT> lstObjects = new List<RQEquipmentHT>();
                RQEquipmentHT _RQEquipmentHT;
                // An empty table yields an empty list, not null.
                foreach (DataRow row in dataTable.Rows)
                {
                    _RQEquipmentHT = new RQEquipmentHT();
                    // Columns are read by name, so a result missing any of these fourteen columns
                    // makes the DataRow indexer throw. A DBNull column leaves the property at its
                    // default. RequestId is cast directly, so the column must already hold a Guid,
                    // while the other columns go through Convert.
                    if (row["RequestId"] != null && row["RequestId"] != DBNull.Value) _RQEquipmentHT.RequestId = (Guid)row["RequestId"];
                    if (row["Subject"] != null && row["Subject"] != DBNull.Value) _RQEquipmentHT.Subject = Convert.ToString(row["Subject"]);
                    if (row["Content"] != null && row["Content"] != DBNull.Value) _RQEquipmentHT.Content = Convert.ToString(row["Content"]);
                    if (row["FK_Status"] != null && row["FK_Status"] != DBNull.Value) _RQEquipmentHT.FK_Status = Convert.ToInt32(row["FK_Status"]);
                    if (row["CreateDate"] != null && row["CreateDate"] != DBNull.Value) _RQEquipmentHT.CreateDate = Convert.ToDateTime(row["CreateDate"]);
                    if (row["CreateUser"] != null && row["CreateUser"] != DBNull.Value) _RQEquipmentHT.CreateUser = Convert.ToString(row["CreateUser"]);
                    if (row["FK_ApproveUser"] != null && row["FK_ApproveUser"] != DBNull.Value) _RQEquipmentHT.FK_ApproveUser = Convert.ToString(row["FK_ApproveUser"]);
                    if (row["ApproveDate"] != null && row["ApproveDate"] != DBNull.Value) _RQEquipmentHT.ApproveDate = Convert.ToDateTime(row["ApproveDate"]);
                    if (row["FK_Priority"] != null && row["FK_Priority"] != DBNull.Value) _RQEquipmentHT.FK_Priority = Convert.ToInt32(row["FK_Priority"]);
                    if (row["FK_ProcessUser"] != null && row["FK_ProcessUser"] != DBNull.Value) _RQEquipmentHT.FK_ProcessUser = Convert.ToString(row["FK_ProcessUser"]);
                    if (row["ProcessDate"] != null && row["ProcessDate"] != DBNull.Value) _RQEquipmentHT.ProcessDate = Convert.ToDateTime(row["ProcessDate"]);
                    if (row["Inactive"] != null && row["Inactive"] != DBNull.Value) _RQEquipmentHT.Inactive = Convert.ToBoolean(row["Inactive"]);
                    if (row["ProcessNote"] != null && row["ProcessNote"] != DBNull.Value) _RQEquipmentHT.ProcessNote = Convert.ToString(row["ProcessNote"]);
                    if (row["ApproveNote"] != null && row["ApproveNote"] != DBNull.Value) _RQEquipmentHT.ApproveNote = Convert.ToString(row["ApproveNote"]);

                    lstObjects.Add(_RQEquipmentHT);
                }
                return lstObjects;
            }
            catch
            {
                throw;
            }
        }

        public List<RQEquipmentHT> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                // Unlike the DataTable overload, this one aliases the table as A and selects only
                // A.*. The condition may therefore use A. names and join other tables, while the
                // mapped columns still come from RQEquipmentHT alone.
                DataTable dataTable = _dataContext.GetData("SELECT A.* FROM " + schema + ".[RQEquipmentHT] A " + condition, parameters);
                List<RQEquipmentHT> lstObjects = new List<RQEquipmentHT>();
                RQEquipmentHT _RQEquipmentHT;
                foreach (DataRow row in dataTable.Rows)
                {
                    _RQEquipmentHT = new RQEquipmentHT();
                    // The mapping is identical to the unfiltered GetListObject. A column change
                    // must be made in every copy of this block, including both GetObject methods,
                    // and in the insert and update statements.
                    if (row["RequestId"] != null && row["RequestId"] != DBNull.Value) _RQEquipmentHT.RequestId = (Guid)row["RequestId"];
                    if (row["Subject"] != null && row["Subject"] != DBNull.Value) _RQEquipmentHT.Subject = Convert.ToString(row["Subject"]);
                    if (row["Content"] != null && row["Content"] != DBNull.Value) _RQEquipmentHT.Content = Convert.ToString(row["Content"]);
                    if (row["FK_Status"] != null && row["FK_Status"] != DBNull.Value) _RQEquipmentHT.FK_Status = Convert.ToInt32(row["FK_Status"]);
                    if (row["CreateDate"] != null && row["CreateDate"] != DBNull.Value) _RQEquipmentHT.CreateDate = Convert.ToDateTime(row["CreateDate"]);
                    if (row["CreateUser"] != null && row["CreateUser"] != DBNull.Value) _RQEquipmentHT.CreateUser = Convert.ToString(row["CreateUser"]);
                    if (row["FK_ApproveUser"] != null && row["FK_ApproveUser"] != DBNull.Value) _RQEquipmentHT.FK_ApproveUser = Convert.ToString(row["FK_ApproveUser"]);
                    if (row["ApproveDate"] != null && row["ApproveDate"] != DBNull.Value) _RQEquipmentHT.ApproveDate = Convert.ToDateTime(row["ApproveDate"]);
                    if (row["FK_Priority"] != null && row["FK_Priority"] != DBNull.Value) _RQEquipmentHT.FK_Priority = Convert.ToInt32(row["FK_Priority"]);
                    if (row["FK_ProcessUser"] != null && row["FK_ProcessUser"] != DBNull.Value) _RQEquipmentHT.FK_ProcessUser = Convert.ToString(row["FK_ProcessUser"]);
                    if (row["ProcessDate"] != null && row["ProcessDate"] != DBNull.Value) _RQEquipmentHT.ProcessDate = Convert.ToDateTime(row["ProcessDate"]);
                    if (row["Inactive"] != null && row["Inactive"] != DBNull.Value) _RQEquipmentHT.Inactive = Convert.ToBoolean(row["Inactive"]);
                    if (row["ProcessNote"] != null && row["ProcessNote"] != DBNull.Value) _RQEquipmentHT.ProcessNote = Convert.ToString(row["ProcessNote"]);
                    if (row["ApproveNote"] != null && row["ApproveNote"] != DBNull.Value) _RQEquipmentHT.ApproveNote = Convert.ToString(row["ApproveNote"]);

                    lstObjects.Add(_RQEquipmentHT);
                }
                return lstObjects;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Selects only the named columns, which may use the A alias, and maps the result through
        /// the ToList extension.
        /// </summary>
        public List<RQEquipmentHT> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable dataTable;
                // A take of zero or less fetches the whole result and ignores skip. Otherwise
                // GetDataRows receives skip before take. For example, take 10 with skip 20 passes
                // 20 then 10 for the third page of ten rows, while take 0 with skip 20 returns
                // every matching row.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    dataTable = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[RQEquipmentHT] A " + condition, parameters);
                }
                else
                {
                    dataTable = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[RQEquipmentHT] A " + condition, skip, take, parameters);
                }
                return dataTable.ToList<RQEquipmentHT>();
            }
            catch
            {
                throw;
            }
        }
        public RQEquipmentHT GetObject(string schema, Guid RequestId)
        {
            try
            {
                // The key is bound as a name/value pair, so only the schema is joined into the SQL
                // text.
                DataTable dataTable = _dataContext.GetData("SELECT * FROM " + schema + ".[RQEquipmentHT] where RequestId=@RequestId", "@RequestId", RequestId);
                // No match returns null rather than an empty object, so callers must check for
                // null.
                if (dataTable.Rows.Count > 0)
                {
                    RQEquipmentHT _RQEquipmentHT = new RQEquipmentHT();
                    // The loop maps only the first row and then breaks, so any further matching
                    // rows are ignored.
                    foreach (DataRow row in dataTable.Rows)
                    {
                        if (row["RequestId"] != null && row["RequestId"] != DBNull.Value) _RQEquipmentHT.RequestId = (Guid)row["RequestId"];
                        if (row["Subject"] != null && row["Subject"] != DBNull.Value) _RQEquipmentHT.Subject = Convert.ToString(row["Subject"]);
                        if (row["Content"] != null && row["Content"] != DBNull.Value) _RQEquipmentHT.Content = Convert.ToString(row["Content"]);
                        if (row["FK_Status"] != null && row["FK_Status"] != DBNull.Value) _RQEquipmentHT.FK_Status = Convert.ToInt32(row["FK_Status"]);
                        if (row["CreateDate"] != null && row["CreateDate"] != DBNull.Value) _RQEquipmentHT.CreateDate = Convert.ToDateTime(row["CreateDate"]);
                        if (row["CreateUser"] != null && row["CreateUser"] != DBNull.Value) _RQEquipmentHT.CreateUser = Convert.ToString(row["CreateUser"]);
                        if (row["FK_ApproveUser"] != null && row["FK_ApproveUser"] != DBNull.Value) _RQEquipmentHT.FK_ApproveUser = Convert.ToString(row["FK_ApproveUser"]);
                        if (row["ApproveDate"] != null && row["ApproveDate"] != DBNull.Value) _RQEquipmentHT.ApproveDate = Convert.ToDateTime(row["ApproveDate"]);
                        if (row["FK_Priority"] != null && row["FK_Priority"] != DBNull.Value) _RQEquipmentHT.FK_Priority = Convert.ToInt32(row["FK_Priority"]);
                        if (row["FK_ProcessUser"] != null && row["FK_ProcessUser"] != DBNull.Value) _RQEquipmentHT.FK_ProcessUser = Convert.ToString(row["FK_ProcessUser"]);
                        if (row["ProcessDate"] != null && row["ProcessDate"] != DBNull.Value) _RQEquipmentHT.ProcessDate = Convert.ToDateTime(row["ProcessDate"]);
                        if (row["Inactive"] != null && row["Inactive"] != DBNull.Value) _RQEquipmentHT.Inactive = Convert.ToBoolean(row["Inactive"]);
                        if (row["ProcessNote"] != null && row["ProcessNote"] != DBNull.Value) _RQEquipmentHT.ProcessNote = Convert.ToString(row["ProcessNote"]);
                        if (row["ApproveNote"] != null && row["ApproveNote"] != DBNull.Value) _RQEquipmentHT.ApproveNote = Convert.ToString(row["ApproveNote"]);
                        break;
                    }
                    return _RQEquipmentHT;
                }
                else
                {
                    return null;
                }
            }
            catch
            {
                throw;
            }
        }

        public RQEquipmentHT GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                // Uses the A alias like the filtered GetListObject, so the condition may refer to
                // A. columns. When several rows match, only the first in result order is returned,
                // so an ORDER BY in the condition decides which one.
                DataTable dataTable = _dataContext.GetData("SELECT A.* FROM " + schema + ".[RQEquipmentHT] A " + condition, parameters);
                if (dataTable.Rows.Count > 0)
                {
                    RQEquipmentHT _RQEquipmentHT = new RQEquipmentHT();
                    foreach (DataRow row in dataTable.Rows)
                    {
                        if (row["RequestId"] != null && row["RequestId"] != DBNull.Value) _RQEquipmentHT.RequestId = (Guid)row["RequestId"];
                        if (row["Subject"] != null && row["Subject"] != DBNull.Value) _RQEquipmentHT.Subject = Convert.ToString(row["Subject"]);
                        if (row["Content"] != null && row["Content"] != DBNull.Value) _RQEquipmentHT.Content = Convert.ToString(row["Content"]);
                        if (row["FK_Status"] != null && row["FK_Status"] != DBNull.Value) _RQEquipmentHT.FK_Status = Convert.ToInt32(row["FK_Status"]);
                        if (row["CreateDate"] != null && row["CreateDate"] != DBNull.Value) _RQEquipmentHT.CreateDate = Convert.ToDateTime(row["CreateDate"]);
                        if (row["CreateUser"] != null && row["CreateUser"] != DBNull.Value) _RQEquipmentHT.CreateUser = Convert.ToString(row["CreateUser"]);
                        if (row["FK_ApproveUser"] != null && row["FK_ApproveUser"] != DBNull.Value) _RQEquipmentHT.FK_ApproveUser = Convert.ToString(row["FK_ApproveUser"]);
                        if (row["ApproveDate"] != null && row["ApproveDate"] != DBNull.Value) _RQEquipmentHT.ApproveDate = Convert.ToDateTime(row["ApproveDate"]);
                        if (row["FK_Priority"] != null && row["FK_Priority"] != DBNull.Value) _RQEquipmentHT.FK_Priority = Convert.ToInt32(row["FK_Priority"]);
                        if (row["FK_ProcessUser"] != null && row["FK_ProcessUser"] != DBNull.Value) _RQEquipmentHT.FK_ProcessUser = Convert.ToString(row["FK_ProcessUser"]);
                        if (row["ProcessDate"] != null && row["ProcessDate"] != DBNull.Value) _RQEquipmentHT.ProcessDate = Convert.ToDateTime(row["ProcessDate"]);
                        if (row["Inactive"] != null && row["Inactive"] != DBNull.Value) _RQEquipmentHT.Inactive = Convert.ToBoolean(row["Inactive"]);
                        if (row["ProcessNote"] != null && row["ProcessNote"] != DBNull.Value) _RQEquipmentHT.ProcessNote = Convert.ToString(row["ProcessNote"]);
                        if (row["ApproveNote"] != null && row["ApproveNote"] != DBNull.Value) _RQEquipmentHT.ApproveNote = Convert.ToString(row["ApproveNote"]);
                        break;
                    }
                    return _RQEquipmentHT;
                }
                else
                {
                    return null;
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Selects only the listed columns and builds the result with ToObject. An empty result
        /// gives null.
        /// </summary>
        public RQEquipmentHT GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                DataTable dataTable = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[RQEquipmentHT] A " + condition, parameters);
                if (dataTable.Rows.Count > 0)
                {
                    return dataTable.ToObject<RQEquipmentHT>();
                }
                else
                {
                    return null;
                }
            }
            catch
            {
                throw;
            }
        }

        public bool InsertOnSubmit(string schema, RQEquipmentHT _RQEquipmentHT)
        {
            try
            {
                // All fourteen columns are written, RequestId included, so the caller must set
                // RequestId before inserting. Parameters alternate name then value in the same
                // order as the VALUES list.
                _dataContext.ExecuteNonQuery("INSERT INTO " + schema + ".[RQEquipmentHT](RequestId, Subject, Content, FK_Status, CreateDate, CreateUser, FK_ApproveUser, ApproveDate, FK_Priority, FK_ProcessUser, ProcessDate, Inactive, ProcessNote, ApproveNote) VALUES(@RequestId, @Subject, @Content, @FK_Status, @CreateDate, @CreateUser, @FK_ApproveUser, @ApproveDate, @FK_Priority, @FK_ProcessUser, @ProcessDate, @Inactive, @ProcessNote, @ApproveNote)",
                    "@RequestId", _RQEquipmentHT.RequestId, "@Subject", _RQEquipmentHT.Subject, "@Content", _RQEquipmentHT.Content, "@FK_Status", _RQEquipmentHT.FK_Status, "@CreateDate", _dataContext.ConvertDateString(_RQEquipmentHT.CreateDate), "@CreateUser", _RQEquipmentHT.CreateUser, "@FK_ApproveUser", _RQEquipmentHT.FK_ApproveUser, "@ApproveDate", _dataContext.ConvertDateString(_RQEquipmentHT.ApproveDate), "@FK_Priority", _RQEquipmentHT.FK_Priority, "@FK_ProcessUser", _RQEquipmentHT.FK_ProcessUser, "@ProcessDate", _dataContext.ConvertDateString(_RQEquipmentHT.ProcessDate), "@Inactive", _RQEquipmentHT.Inactive, "@ProcessNote", _RQEquipmentHT.ProcessNote, "@ApproveNote", _RQEquipmentHT.ApproveNote);
                // Returns true whenever no exception occurred. A failed insert surfaces as the
                // exception rethrown below, never as false.
                return true;
            }
            catch
            {
                throw;
            }
        }

        public void InsertAllSubmit(string schema, List<RQEquipmentHT> _RQEquipmentHTs)
        {
            // Rows are inserted one call at a time in list order. If one throws, the loop stops
            // and the rows before it have already been sent. An empty list does nothing.
            foreach (RQEquipmentHT _RQEquipmentHT in _RQEquipmentHTs)
            {
                InsertOnSubmit(schema, _RQEquipmentHT);
            }
        }

        public int Update(string schema, RQEquipmentHT _RQEquipmentHT)
        {
            try
            {
                // Every column except the key is overwritten from the object. An object loaded
                // partially through the Limit readers therefore writes back whatever its
                // unselected properties hold. The int returned is what ExecuteNonQuery reports for
                // the statement.
                return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[RQEquipmentHT] SET Subject=@Subject, Content=@Content, FK_Status=@FK_Status, CreateDate=@CreateDate, CreateUser=@CreateUser, FK_ApproveUser=@FK_ApproveUser, ApproveDate=@ApproveDate, FK_Priority=@FK_Priority, FK_ProcessUser=@FK_ProcessUser, ProcessDate=@ProcessDate, Inactive=@Inactive, ProcessNote=@ProcessNote, ApproveNote=@ApproveNote WHERE RequestId=@RequestId",
                    "@Subject", _RQEquipmentHT.Subject, "@Content", _RQEquipmentHT.Content, "@FK_Status", _RQEquipmentHT.FK_Status, "@CreateDate", _dataContext.ConvertDateString(_RQEquipmentHT.CreateDate), "@CreateUser", _RQEquipmentHT.CreateUser, "@FK_ApproveUser", _RQEquipmentHT.FK_ApproveUser, "@ApproveDate", _dataContext.ConvertDateString(_RQEquipmentHT.ApproveDate), "@FK_Priority", _RQEquipmentHT.FK_Priority, "@FK_ProcessUser", _RQEquipmentHT.FK_ProcessUser, "@ProcessDate", _dataContext.ConvertDateString(_RQEquipmentHT.ProcessDate), "@Inactive", _RQEquipmentHT.Inactive, "@ProcessNote", _RQEquipmentHT.ProcessNote, "@ApproveNote", _RQEquipmentHT.ApproveNote, "@RequestId", _RQEquipmentHT.RequestId);
            }
            catch
            {
                throw;
            }
        }

        public void UpdateAllSubmit(string schema, List<RQEquipmentHT> _RQEquipmentHTs)
        {
            // Each object is updated by its own RequestId. The counts returned by Update are
            // discarded, so a row that matched nothing is not reported.
            foreach (RQEquipmentHT _RQEquipmentHT in _RQEquipmentHTs)
            {
                Update(schema, _RQEquipmentHT);
            }
        }

        public int Update(string schema, RQEquipmentHT _RQEquipmentHT, string condition)
        {
            try
            {
                // This form also overwrites RequestId and lets the condition choose the rows, so
                // the condition must begin with WHERE. An empty condition leaves the UPDATE
                // applying to every row of the table. No extra parameters can be passed, so the
                // condition can use only literals or the @ names bound here, e.g. "WHERE
                // RequestId=@RequestId".
                return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[RQEquipmentHT] SET RequestId=@RequestId, Subject=@Subject, Content=@Content, FK_Status=@FK_Status, CreateDate=@CreateDate, CreateUser=@CreateUser, FK_ApproveUser=@FK_ApproveUser, ApproveDate=@ApproveDate, FK_Priority=@FK_Priority, FK_ProcessUser=@FK_ProcessUser, ProcessDate=@ProcessDate, Inactive=@Inactive, ProcessNote=@ProcessNote, ApproveNote=@ApproveNote " + condition,
                    "@RequestId", _RQEquipmentHT.RequestId, "@Subject", _RQEquipmentHT.Subject, "@Content", _RQEquipmentHT.Content, "@FK_Status", _RQEquipmentHT.FK_Status, "@CreateDate", _dataContext.ConvertDateString(_RQEquipmentHT.CreateDate), "@CreateUser", _RQEquipmentHT.CreateUser, "@FK_ApproveUser", _RQEquipmentHT.FK_ApproveUser, "@ApproveDate", _dataContext.ConvertDateString(_RQEquipmentHT.ApproveDate), "@FK_Priority", _RQEquipmentHT.FK_Priority, "@FK_ProcessUser", _RQEquipmentHT.FK_ProcessUser, "@ProcessDate", _dataContext.ConvertDateString(_RQEquipmentHT.ProcessDate), "@Inactive", _RQEquipmentHT.Inactive, "@ProcessNote", _RQEquipmentHT.ProcessNote, "@ApproveNote", _RQEquipmentHT.ApproveNote);
            }
            catch
            {
                throw;
            }
        }

        public int DeleteOnSubmit(string schema, Guid RequestId)
        {
            try
            {
                // The result is the value ExecuteNonQuery returns for the delete.
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[RQEquipmentHT] WHERE RequestId=@RequestId", "@RequestId", RequestId);
            }
            catch
            {
                throw;
            }
        }

        public int DeleteOnSubmit(string schema, RQEquipmentHT _RQEquipmentHT)
        {
            try
            {
                // Only the object's RequestId is used, and all its other properties are ignored.
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[RQEquipmentHT] WHERE RequestId=@RequestId", "@RequestId", _RQEquipmentHT.RequestId);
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
                // The condition follows the table name with no alias, so it must use bare column
                // names. An empty condition deletes every row of the table.
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[RQEquipmentHT] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }

        public void DeleteAllSubmit(string schema, List<RQEquipmentHT> _RQEquipmentHTs)
        {
            // Deletes by each object's key in list order. An exception stops the loop after the
            // earlier deletes have already been sent, and an empty list does nothing.
            foreach (RQEquipmentHT _RQEquipmentHT in _RQEquipmentHTs)
            {
                DeleteOnSubmit(schema, _RQEquipmentHT);
            }
        }
    }
}
