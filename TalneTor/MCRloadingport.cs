/*
 * Reads, inserts, updates and deletes rows of the CRLoadingPort table in a caller-chosen schema
 * through an injected data context, and maps rows to CRLoadingPort objects. Every query is built
 * by placing the schema name before ".[CRLoadingPort]", so schema "dbo" targets
 * dbo.[CRLoadingPort]. Read methods either copy the nine known columns by hand, skipping DBNull
 * values, or hand the table to the ToList and ToObject helpers when the caller picks the columns.
 * Write methods pass values as name-then-value pairs, and the batch methods loop over the
 * single-row ones. Exceptions are rethrown unchanged, so callers see the data context's own
 * errors.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using ElleDor;

namespace TalneTor
{
    public class MCRloadingport : ICRloadingport
    {
        /// <summary>
        /// Set once in the constructor and used by every method; this class holds no other state,
        /// so each call stands alone.
        /// </summary>
        private IDataContext _dataContext;

        public MCRloadingport(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }

        /// <summary>
        /// Returns the whole table as raw rows, with no filter or mapping.
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            try
            {
                DataTable result = _dataContext.GetData(@"SELECT * FROM " + schema + @".[CRLoadingPort]");
                return result;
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
                DataTable result = _dataContext.GetData(@"SELECT * FROM " + schema + @".[CRLoadingPort] " + condition, parameters);
                return result;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Builds one CRLoadingPort per row of the full table; an empty table gives an empty list,
        /// not null.
        /// </summary>
        public List<CRLoadingPort> GetListObject(string schema)
        {
            try
            {
                DataTable tbl = _dataContext.GetData(@"SELECT * FROM " + schema + @".[CRLoadingPort]");
                List<CRLoadingPort> listResult = new List<CRLoadingPort>();
                foreach (DataRow row in tbl.Rows)
                {
                    CRLoadingPort _CRLoadingPort = new CRLoadingPort();
                    // Each column is copied only when it holds a value. A DBNull leaves the
                    // property at whatever the CRLoadingPort constructor set. Reading a column by
                    // name throws if the result lacks that column; SELECT * keeps all nine
                    // present.
                    if (row["LoadingPortId"] != null && row["LoadingPortId"] != DBNull.Value)
                    {
                        _CRLoadingPort.LoadingPortId = Convert.ToString(row["LoadingPortId"]);
                    }
                    if (row["LoadingPortName"] != null && row["LoadingPortName"] != DBNull.Value)
                    {
                        _CRLoadingPort.LoadingPortName = Convert.ToString(row["LoadingPortName"]);
                    }
                    if (row["UnLoCode"] != null && row["UnLoCode"] != DBNull.Value)
                    {
                        _CRLoadingPort.UnLoCode = Convert.ToString(row["UnLoCode"]);
                    }
                    if (row["CreateUser"] != null && row["CreateUser"] != DBNull.Value)
                    {
                        _CRLoadingPort.CreateUser = Convert.ToString(row["CreateUser"]);
                    }
                    if (row["CreateDate"] != null && row["CreateDate"] != DBNull.Value)
                    {
                        // Convert.ToDateTime, ToBoolean and ToInt32 throw if the stored value
                        // cannot be converted, and that stops the whole list.
                        _CRLoadingPort.CreateDate = Convert.ToDateTime(row["CreateDate"]);
                    }
                    if (row["ModifyUser"] != null && row["ModifyUser"] != DBNull.Value)
                    {
                        _CRLoadingPort.ModifyUser = Convert.ToString(row["ModifyUser"]);
                    }
                    if (row["ModifyDate"] != null && row["ModifyDate"] != DBNull.Value)
                    {
                        _CRLoadingPort.ModifyDate = Convert.ToDateTime(row["ModifyDate"]);
                    }
                    if (row["Inactive"] != null && row["Inactive"] != DBNull.Value)
                    {
                        _CRLoadingPort.Inactive = Convert.ToBoolean(row["Inactive"]);
                    }
                    if (row["PortType"] != null && row["PortType"] != DBNull.Value)
                    {
                        _CRLoadingPort.PortType = Convert.ToInt32(row["PortType"]);
                    }
                    listResult.Add(_CRLoadingPort);
                }
                return listResult;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Same mapping as the unfiltered overload, but the table is aliased A, so the condition
        /// may qualify columns as A.Name or join other tables against A.
        /// </summary>
        public List<CRLoadingPort> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                // Only A.* is selected, so columns from any joined table are left out and every
                // name read below still comes from CRLoadingPort.
                DataTable tbl = _dataContext.GetData(@"SELECT A.* FROM " + schema + @".[CRLoadingPort] A " + condition, parameters);
                List<CRLoadingPort> listResult = new List<CRLoadingPort>();
                foreach (DataRow row in tbl.Rows)
                {
                    CRLoadingPort _CRLoadingPort = new CRLoadingPort();
                    if (row["LoadingPortId"] != null && row["LoadingPortId"] != DBNull.Value)
                    {
                        _CRLoadingPort.LoadingPortId = Convert.ToString(row["LoadingPortId"]);
                    }
                    if (row["LoadingPortName"] != null && row["LoadingPortName"] != DBNull.Value)
                    {
                        _CRLoadingPort.LoadingPortName = Convert.ToString(row["LoadingPortName"]);
                    }
                    if (row["UnLoCode"] != null && row["UnLoCode"] != DBNull.Value)
                    {
                        _CRLoadingPort.UnLoCode = Convert.ToString(row["UnLoCode"]);
                    }
                    if (row["CreateUser"] != null && row["CreateUser"] != DBNull.Value)
                    {
                        _CRLoadingPort.CreateUser = Convert.ToString(row["CreateUser"]);
                    }
                    if (row["CreateDate"] != null && row["CreateDate"] != DBNull.Value)
                    {
                        _CRLoadingPort.CreateDate = Convert.ToDateTime(row["CreateDate"]);
                    }
                    if (row["ModifyUser"] != null && row["ModifyUser"] != DBNull.Value)
                    {
                        _CRLoadingPort.ModifyUser = Convert.ToString(row["ModifyUser"]);
                    }
                    if (row["ModifyDate"] != null && row["ModifyDate"] != DBNull.Value)
                    {
                        _CRLoadingPort.ModifyDate = Convert.ToDateTime(row["ModifyDate"]);
                    }
                    if (row["Inactive"] != null && row["Inactive"] != DBNull.Value)
                    {
                        _CRLoadingPort.Inactive = Convert.ToBoolean(row["Inactive"]);
                    }
                    if (row["PortType"] != null && row["PortType"] != DBNull.Value)
                    {
                        _CRLoadingPort.PortType = Convert.ToInt32(row["PortType"]);
                    }
                    listResult.Add(_CRLoadingPort);
                }
                return listResult;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Reads only the listed columns, for example "A.LoadingPortId, A.LoadingPortName", and can
        /// return one page of rows. Mapping is left to the ToList extension, so properties whose
        /// columns were not selected are not filled here.
        /// </summary>
        public List<CRLoadingPort> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable tbl;
                // Any take of zero or less reads every matching row and ignores skip. For example,
                // take 0 with skip 20 still returns all rows, while take 10 with skip 20 goes to
                // the paged branch.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    tbl = _dataContext.GetData(@"SELECT " + columns + " FROM " + schema + @".[CRLoadingPort] A " + condition, parameters);
                }
                else
                {
                    // Skip is passed before take, in the order GetDataRows expects. With skip 20
                    // and take 10 the data context is asked for the page after the first twenty
                    // rows.
                    tbl = _dataContext.GetDataRows(@"SELECT " + columns + " FROM " + schema + @".[CRLoadingPort] A " + condition, skip, take, parameters);
                }
                List<CRLoadingPort> listResult = tbl.ToList<CRLoadingPort>();
                return listResult;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Looks up one port by its id, which is sent as a parameter rather than pasted into the
        /// text. Returns null when no row matches.
        /// </summary>
        public CRLoadingPort GetObject(string schema, string LoadingPortId)
        {
            try
            {
                DataTable tbl = _dataContext.GetData(@"SELECT * FROM " + schema + @".[CRLoadingPort] where LoadingPortId=@LoadingPortId"
                        , "@LoadingPortId", LoadingPortId);
                if (tbl.Rows.Count > 0)
                {
                    CRLoadingPort _CRLoadingPort = new CRLoadingPort();
                    // Only the first row is copied. The break below ends the loop after one pass,
                    // so extra matching rows are ignored.
                    foreach (DataRow row in tbl.Rows)
                    {
                        if (row["LoadingPortId"] != null && row["LoadingPortId"] != DBNull.Value)
                        {
                            _CRLoadingPort.LoadingPortId = Convert.ToString(row["LoadingPortId"]);
                        }
                        if (row["LoadingPortName"] != null && row["LoadingPortName"] != DBNull.Value)
                        {
                            _CRLoadingPort.LoadingPortName = Convert.ToString(row["LoadingPortName"]);
                        }
                        if (row["UnLoCode"] != null && row["UnLoCode"] != DBNull.Value)
                        {
                            _CRLoadingPort.UnLoCode = Convert.ToString(row["UnLoCode"]);
                        }
                        if (row["CreateUser"] != null && row["CreateUser"] != DBNull.Value)
                        {
                            _CRLoadingPort.CreateUser = Convert.ToString(row["CreateUser"]);
                        }
                        if (row["CreateDate"] != null && row["CreateDate"] != DBNull.Value)
                        {
                            _CRLoadingPort.CreateDate = Convert.ToDateTime(row["CreateDate"]);
                        }
                        if (row["ModifyUser"] != null && row["ModifyUser"] != DBNull.Value)
                        {
                            _CRLoadingPort.ModifyUser = Convert.ToString(row["ModifyUser"]);
                        }
                        if (row["ModifyDate"] != null && row["ModifyDate"] != DBNull.Value)
                        {
                            _CRLoadingPort.ModifyDate = Convert.ToDateTime(row["ModifyDate"]);
                        }
                        if (row["Inactive"] != null && row["Inactive"] != DBNull.Value)
                        {
                            _CRLoadingPort.Inactive = Convert.ToBoolean(row["Inactive"]);
                        }
                        if (row["PortType"] != null && row["PortType"] != DBNull.Value)
                        {
                            _CRLoadingPort.PortType = Convert.ToInt32(row["PortType"]);
                        }
                        break;
                    }
                    return _CRLoadingPort;
                }
                // Reached only when the query returned no rows, so callers must check for null
                // before using the result.
                return null;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Returns the first row that the caller's condition selects, using the same alias A and
        /// column mapping as the list overload. With an ORDER BY in the condition, this picks the
        /// first row in that order. No match returns null.
        /// </summary>
        public CRLoadingPort GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                DataTable tbl = _dataContext.GetData(@"SELECT A.* FROM " + schema + @".[CRLoadingPort] A " + condition, parameters);
                if (tbl.Rows.Count > 0)
                {
                    CRLoadingPort _CRLoadingPort = new CRLoadingPort();
                    foreach (DataRow row in tbl.Rows)
                    {
                        if (row["LoadingPortId"] != null && row["LoadingPortId"] != DBNull.Value)
                        {
                            _CRLoadingPort.LoadingPortId = Convert.ToString(row["LoadingPortId"]);
                        }
                        if (row["LoadingPortName"] != null && row["LoadingPortName"] != DBNull.Value)
                        {
                            _CRLoadingPort.LoadingPortName = Convert.ToString(row["LoadingPortName"]);
                        }
                        if (row["UnLoCode"] != null && row["UnLoCode"] != DBNull.Value)
                        {
                            _CRLoadingPort.UnLoCode = Convert.ToString(row["UnLoCode"]);
                        }
                        if (row["CreateUser"] != null && row["CreateUser"] != DBNull.Value)
                        {
                            _CRLoadingPort.CreateUser = Convert.ToString(row["CreateUser"]);
                        }
                        if (row["CreateDate"] != null && row["CreateDate"] != DBNull.Value)
                        {
                            _CRLoadingPort.CreateDate = Convert.ToDateTime(row["CreateDate"]);
                        }
                        if (row["ModifyUser"] != null && row["ModifyUser"] != DBNull.Value)
                        {
                            _CRLoadingPort.ModifyUser = Convert.ToString(row["ModifyUser"]);
                        }
                        if (row["ModifyDate"] != null && row["ModifyDate"] != DBNull.Value)
                        {
                            _CRLoadingPort.ModifyDate = Convert.ToDateTime(row["ModifyDate"]);
                        }
                        if (row["Inactive"] != null && row["Inactive"] != DBNull.Value)
                        {
                            _CRLoadingPort.Inactive = Convert.ToBoolean(row["Inactive"]);
                        }
                        if (row["PortType"] != null && row["PortType"] != DBNull.Value)
                        {
                            _CRLoadingPort.PortType = Convert.ToInt32(row["PortType"]);
                        }
                        break;
                    }
                    return _CRLoadingPort;
                }
                return null;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Single-row form of GetListObjectLimit: only the listed columns are read, and ToObject
        /// builds the object from the table. The row count is checked first, so an empty result
        /// gives null without calling ToObject.
        /// </summary>
        public CRLoadingPort GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                DataTable tbl = _dataContext.GetData(@"SELECT " + columns + " FROM " + schema + @".[CRLoadingPort] A " + condition, parameters);
                if (tbl.Rows.Count > 0)
                {
                    CRLoadingPort _CRLoadingPort = tbl.ToObject<CRLoadingPort>();
                    return _CRLoadingPort;
                }
                return null;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Writes all nine properties as one new row. Returns true whenever ExecuteNonQuery
        /// finishes without throwing; the affected-row count is not examined. Any database error,
        /// such as a repeated key, comes back as an exception, not as false.
        /// </summary>
        public bool InsertOnSubmit(string schema, CRLoadingPort _CRLoadingPort)
        {
            try
            {
                // Both dates go through the context's ConvertDateString before binding, and every
                // other value is bound as it is. Each placeholder is followed by its value, and
                // that pairing must be kept if a column is added.
                _dataContext.ExecuteNonQuery(@"INSERT INTO " + schema + @".[CRLoadingPort](LoadingPortId, LoadingPortName, UnLoCode, CreateUser, CreateDate, ModifyUser, ModifyDate, Inactive, PortType) VALUES(@LoadingPortId, @LoadingPortName, @UnLoCode, @CreateUser, @CreateDate, @ModifyUser, @ModifyDate, @Inactive, @PortType)",
                      "@LoadingPortId", _CRLoadingPort.LoadingPortId
                    , "@LoadingPortName", _CRLoadingPort.LoadingPortName
                    , "@UnLoCode", _CRLoadingPort.UnLoCode
                    , "@CreateUser", _CRLoadingPort.CreateUser
                    , "@CreateDate", _dataContext.ConvertDateString(_CRLoadingPort.CreateDate)
                    , "@ModifyUser", _CRLoadingPort.ModifyUser
                    , "@ModifyDate", _dataContext.ConvertDateString(_CRLoadingPort.ModifyDate)
                    , "@Inactive", _CRLoadingPort.Inactive
                    , "@PortType", _CRLoadingPort.PortType);
                return true;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Sends one INSERT per item, in list order. If one fails, the exception leaves the loop:
        /// items before it have already been sent and the rest are never tried. An empty list does
        /// nothing.
        /// </summary>
        public void InsertAllSubmit(string schema, List<CRLoadingPort> _CRLoadingPorts)
        {
            foreach (CRLoadingPort _CRLoadingPort in _CRLoadingPorts)
            {
                InsertOnSubmit(schema, _CRLoadingPort);
            }
        }

        /// <summary>
        /// Matches the row by LoadingPortId and overwrites every other column, including the Create
        /// fields, with the object's values. The id itself is never changed here. Returns the
        /// affected-row count, which is 0 when no row has that id.
        /// </summary>
        public int Update(string schema, CRLoadingPort _CRLoadingPort)
        {
            try
            {
                // The pairs are named, so @LoadingPortId can come last even though it is used in
                // the WHERE clause.
                int result = _dataContext.ExecuteNonQuery(@"UPDATE " + schema + @".[CRLoadingPort] SET LoadingPortName=@LoadingPortName, UnLoCode=@UnLoCode, CreateUser=@CreateUser, CreateDate=@CreateDate, ModifyUser=@ModifyUser, ModifyDate=@ModifyDate, Inactive=@Inactive, PortType=@PortType WHERE LoadingPortId=@LoadingPortId",
                      "@LoadingPortName", _CRLoadingPort.LoadingPortName
                    , "@UnLoCode", _CRLoadingPort.UnLoCode
                    , "@CreateUser", _CRLoadingPort.CreateUser
                    , "@CreateDate", _dataContext.ConvertDateString(_CRLoadingPort.CreateDate)
                    , "@ModifyUser", _CRLoadingPort.ModifyUser
                    , "@ModifyDate", _dataContext.ConvertDateString(_CRLoadingPort.ModifyDate)
                    , "@Inactive", _CRLoadingPort.Inactive
                    , "@PortType", _CRLoadingPort.PortType
                    , "@LoadingPortId", _CRLoadingPort.LoadingPortId);
                return result;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Calls Update once per item and throws away each count, so a missing id cannot be told
        /// apart from a real update. A failure stops the loop after the earlier updates have been
        /// sent.
        /// </summary>
        public void UpdateAllSubmit(string schema, List<CRLoadingPort> _CRLoadingPorts)
        {
            foreach (CRLoadingPort _CRLoadingPort in _CRLoadingPorts)
            {
                Update(schema, _CRLoadingPort);
            }
        }

        /// <summary>
        /// Overwrites all nine columns, LoadingPortId among them, in every row the condition
        /// selects. The condition is appended directly after the SET list and no alias is declared.
        /// An empty condition leaves no WHERE clause, so every row in the table gets these values.
        /// </summary>
        public int Update(string schema, CRLoadingPort _CRLoadingPort, string condition)
        {
            try
            {
                // Only the object's own nine values are bound here, so any placeholder used inside
                // the condition must be one of these names.
                int result = _dataContext.ExecuteNonQuery(@"UPDATE " + schema + @".[CRLoadingPort] SET LoadingPortId=@LoadingPortId, LoadingPortName=@LoadingPortName, UnLoCode=@UnLoCode, CreateUser=@CreateUser, CreateDate=@CreateDate, ModifyUser=@ModifyUser, ModifyDate=@ModifyDate, Inactive=@Inactive, PortType=@PortType " + condition,
                      "@LoadingPortId", _CRLoadingPort.LoadingPortId
                    , "@LoadingPortName", _CRLoadingPort.LoadingPortName
                    , "@UnLoCode", _CRLoadingPort.UnLoCode
                    , "@CreateUser", _CRLoadingPort.CreateUser
                    , "@CreateDate", _dataContext.ConvertDateString(_CRLoadingPort.CreateDate)
                    , "@ModifyUser", _CRLoadingPort.ModifyUser
                    , "@ModifyDate", _dataContext.ConvertDateString(_CRLoadingPort.ModifyDate)
                    , "@Inactive", _CRLoadingPort.Inactive
                    , "@PortType", _CRLoadingPort.PortType);
                return result;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Deletes by id, bound as a parameter. Returns the number of rows removed, which is 0 when
        /// the id is absent.
        /// </summary>
        public int DeleteOnSubmit(string schema, string LoadingPortId)
        {
            try
            {
                int result = _dataContext.ExecuteNonQuery(@"DELETE FROM " + schema + @".[CRLoadingPort] WHERE LoadingPortId=@LoadingPortId"
                        , "@LoadingPortId", LoadingPortId);
                return result;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Same as deleting by id; only the object's LoadingPortId is read, and its other
        /// properties are ignored.
        /// </summary>
        public int DeleteOnSubmit(string schema, CRLoadingPort _CRLoadingPort)
        {
            try
            {
                int result = _dataContext.ExecuteNonQuery(@"DELETE FROM " + schema + @".[CRLoadingPort] WHERE LoadingPortId=@LoadingPortId"
                        , "@LoadingPortId", _CRLoadingPort.LoadingPortId);
                return result;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Deletes every row the condition selects, with parameters passed through unchanged. No
        /// alias is declared. An empty condition gives a DELETE with no WHERE clause, which empties
        /// the table in that schema.
        /// </summary>
        public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
        {
            try
            {
                int result = _dataContext.ExecuteNonQuery(@"DELETE FROM " + schema + @".[CRLoadingPort] " + condition, parameters);
                return result;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Deletes each item by its id, in list order, and ignores each count. A failure stops the
        /// loop with earlier deletes already sent.
        /// </summary>
        public void DeleteAllSubmit(string schema, List<CRLoadingPort> _CRLoadingPorts)
        {
            foreach (CRLoadingPort _CRLoadingPort in _CRLoadingPorts)
            {
                DeleteOnSubmit(schema, _CRLoadingPort);
            }
        }

    }
}
