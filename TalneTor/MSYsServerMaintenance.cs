/*
 * Reads and writes rows of the SysServerMaintenance table inside a schema chosen by the caller,
 * either as SysServerMaintenance objects or as raw DataTables. Every method builds one SQL string
 * from the schema, the bracketed table name and any column list or condition the caller supplies.
 * It passes that string and its parameters to the injected IDataContext, which does all the
 * database work. Rows are mapped in one of two ways: by hand, column by column with null and
 * DBNull checks, or through the ToList and ToObject extensions on DataTable. Single-row writes are
 * keyed on MaintenanceId, and the list methods repeat the single-row call for each item. The class
 * holds no state other than the data context, so its calls need no particular order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ElleDor;
using System.Data;

namespace TalneTor
{
    /// <summary>
    /// Implements ISYsservermaintenance with one SQL statement per call, except the AllSubmit
    /// methods, which issue one statement per list item.
    /// </summary>
    public class MSYsservermaintenance : ISYsservermaintenance
    {
        /// <summary>
        /// This is the only field and is set once by the constructor. Every query and command goes
        /// through it, so how each call is executed and committed is up to that object.
        /// </summary>
        private IDataContext _dataContext;
        public MSYsservermaintenance(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }

        /// <summary>
        /// Returns every row and column of the table without mapping. The schema is placed in front
        /// of the bracketed table name exactly as given, so dbo produces SELECT * FROM
        /// dbo.[SysServerMaintenance].
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            try
            {
                return _dataContext.GetData("SELECT * FROM " + schema + ".[SysServerMaintenance]");
            }
            catch
            {
                // The bare throw rethrows the caught exception with its original stack trace, so
                // errors from the data context reach the caller unchanged. Every catch block in
                // this class does the same.
                throw;
            }
        }

        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                return _dataContext.GetData("SELECT * FROM " + schema + ".[SysServerMaintenance] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Loads every row of the table and builds one new SysServerMaintenance per row using the
        /// per-column checks below.
        /// </summary>
        public List<SysServerMaintenance> GetListObject(string schema)
        {
            try
            {
                DataTable dt = _dataContext.GetData("SELECT * FROM " + schema + ".[SysServerMaintenance]");
                List<SysServerMaintenance> _ysservermaintenances = new List<SysServerMaintenance>();
                SysServerMaintenance _ysservermaintenance;
                foreach (DataRow dr in dt.Rows)
                {
                    _ysservermaintenance = new SysServerMaintenance();
                    // Each column is copied only when it holds a value. A DBNull leaves the
                    // property at whatever new SysServerMaintenance() gave it, so a missing Reason
                    // stays at that default rather than becoming an empty string.
                    if (dr["MaintenanceId"] != null && dr["MaintenanceId"] != DBNull.Value)
                        _ysservermaintenance.MaintenanceId = (Guid)dr["MaintenanceId"];
                    if (dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value)
                        _ysservermaintenance.CreateDate = Convert.ToDateTime(dr["CreateDate"]);
                    if (dr["CreateBy"] != null && dr["CreateBy"] != DBNull.Value)
                        _ysservermaintenance.CreateBy = Convert.ToString(dr["CreateBy"]);
                    if (dr["Content"] != null && dr["Content"] != DBNull.Value)
                        _ysservermaintenance.Content = Convert.ToString(dr["Content"]);
                    if (dr["Reason"] != null && dr["Reason"] != DBNull.Value)
                        _ysservermaintenance.Reason = Convert.ToString(dr["Reason"]);
                    // Guid columns are unboxed with a direct cast rather than Convert, so the
                    // column must come back as a Guid value; any other type throws
                    // InvalidCastException.
                    if (dr["FK_SeverId"] != null && dr["FK_SeverId"] != DBNull.Value)
                        _ysservermaintenance.FK_SeverId = (Guid)dr["FK_SeverId"];
                    // Convert.ToInt32 accepts any numeric type or a numeric string, so a stored 3
                    // held as short, long or the string "3" all give 3.
                    if (dr["FK_MaintenenceType"] != null && dr["FK_MaintenenceType"] != DBNull.Value)
                        _ysservermaintenance.FK_MaintenenceType = Convert.ToInt32(dr["FK_MaintenenceType"]);
                    _ysservermaintenances.Add(_ysservermaintenance);
                }

                // When the table is empty the loop never runs, and an empty list is returned
                // rather than null.
                return _ysservermaintenances;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Unlike the condition overload of GetDataTable, this query aliases the table as A. The
        /// condition may therefore qualify columns as A.Column or join other tables against A, and
        /// rows are mapped exactly as in the unfiltered overload.
        /// </summary>
        public List<SysServerMaintenance> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                DataTable dt = _dataContext.GetData("SELECT A.* FROM " + schema + ".[SysServerMaintenance] A " + condition, parameters);
                List<SysServerMaintenance> _ysservermaintenances = new List<SysServerMaintenance>();
                SysServerMaintenance _ysservermaintenance;
                foreach (DataRow dr in dt.Rows)
                {
                    _ysservermaintenance = new SysServerMaintenance();
                    if (dr["MaintenanceId"] != null && dr["MaintenanceId"] != DBNull.Value)
                        _ysservermaintenance.MaintenanceId = (Guid)dr["MaintenanceId"];
                    if (dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value)
                        _ysservermaintenance.CreateDate = Convert.ToDateTime(dr["CreateDate"]);
                    if (dr["CreateBy"] != null && dr["CreateBy"] != DBNull.Value)
                        _ysservermaintenance.CreateBy = Convert.ToString(dr["CreateBy"]);
                    if (dr["Content"] != null && dr["Content"] != DBNull.Value)
                        _ysservermaintenance.Content = Convert.ToString(dr["Content"]);
                    if (dr["Reason"] != null && dr["Reason"] != DBNull.Value)
                        _ysservermaintenance.Reason = Convert.ToString(dr["Reason"]);
                    if (dr["FK_SeverId"] != null && dr["FK_SeverId"] != DBNull.Value)
                        _ysservermaintenance.FK_SeverId = (Guid)dr["FK_SeverId"];
                    if (dr["FK_MaintenenceType"] != null && dr["FK_MaintenenceType"] != DBNull.Value)
                        _ysservermaintenance.FK_MaintenenceType = Convert.ToInt32(dr["FK_MaintenenceType"]);
                    _ysservermaintenances.Add(_ysservermaintenance);
                }

                return _ysservermaintenances;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Selects only the requested columns and can page the result. The columns string is
        /// inserted verbatim, for example A.MaintenanceId, A.Reason, and the alias A lets both the
        /// column list and the condition use that prefix.
        /// </summary>
        public List<SysServerMaintenance> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable dt;
                // A take of zero or below fetches the whole result and ignores skip entirely. Any
                // positive take sends skip and take to GetDataRows, so take 10 with skip 20 passes
                // 20 and 10 through.
                if (take <= 0 || (take == 0 && skip == 0))
                    dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[SysServerMaintenance] A " + condition, parameters);
                else
                    dt = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[SysServerMaintenance] A " + condition, skip, take, parameters);

                // Indexing a column left out of the select list would throw ArgumentException in
                // the hand-written checks. Mapping here therefore goes through the ToList
                // extension on DataTable.
                List<SysServerMaintenance> _ysservermaintenances = dt.ToList<SysServerMaintenance>();               

                return _ysservermaintenances;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Looks up one record by its key. Returns null when no row matches, otherwise a new object
        /// filled from the first row.
        /// </summary>
        public SysServerMaintenance GetObject(string schema, Guid MaintenanceId)
        {
            try
            {
                // The key is passed as the named parameter @MaintenanceId, given to GetData as a
                // name followed by its value.
                DataTable dt = _dataContext.GetData("SELECT * FROM " + schema + ".[SysServerMaintenance] where MaintenanceId=@MaintenanceId", "@MaintenanceId", MaintenanceId);
                if (dt.Rows.Count > 0)
                {
                    SysServerMaintenance _ysservermaintenance = new SysServerMaintenance();
                    foreach (DataRow dr in dt.Rows)
                    {
                        if (dr["MaintenanceId"] != null && dr["MaintenanceId"] != DBNull.Value)
                            _ysservermaintenance.MaintenanceId = (Guid)dr["MaintenanceId"];
                        if (dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value)
                            _ysservermaintenance.CreateDate = Convert.ToDateTime(dr["CreateDate"]);
                        if (dr["CreateBy"] != null && dr["CreateBy"] != DBNull.Value)
                            _ysservermaintenance.CreateBy = Convert.ToString(dr["CreateBy"]);
                        if (dr["Content"] != null && dr["Content"] != DBNull.Value)
                            _ysservermaintenance.Content = Convert.ToString(dr["Content"]);
                        if (dr["Reason"] != null && dr["Reason"] != DBNull.Value)
                            _ysservermaintenance.Reason = Convert.ToString(dr["Reason"]);
                        if (dr["FK_SeverId"] != null && dr["FK_SeverId"] != DBNull.Value)
                            _ysservermaintenance.FK_SeverId = (Guid)dr["FK_SeverId"];
                        if (dr["FK_MaintenenceType"] != null && dr["FK_MaintenenceType"] != DBNull.Value)
                            _ysservermaintenance.FK_MaintenenceType = Convert.ToInt32(dr["FK_MaintenenceType"]);
                        // The break means only the first row is read, so if several rows share the
                        // key, one is returned and the rest are ignored.
                        break;
                    }
                    return _ysservermaintenance;
                }
                // No matching row yields null rather than an empty object, so callers must test
                // the result before using it.
                return null;
            }
            catch
            {
                throw;
            }
        }

        public SysServerMaintenance GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                DataTable dt = _dataContext.GetData("SELECT A.* FROM " + schema + ".[SysServerMaintenance] A " + condition, parameters);
                if (dt.Rows.Count > 0)
                {
                    SysServerMaintenance _ysservermaintenance = new SysServerMaintenance();
                    foreach (DataRow dr in dt.Rows)
                    {
                        if (dr["MaintenanceId"] != null && dr["MaintenanceId"] != DBNull.Value)
                            _ysservermaintenance.MaintenanceId = (Guid)dr["MaintenanceId"];
                        if (dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value)
                            _ysservermaintenance.CreateDate = Convert.ToDateTime(dr["CreateDate"]);
                        if (dr["CreateBy"] != null && dr["CreateBy"] != DBNull.Value)
                            _ysservermaintenance.CreateBy = Convert.ToString(dr["CreateBy"]);
                        if (dr["Content"] != null && dr["Content"] != DBNull.Value)
                            _ysservermaintenance.Content = Convert.ToString(dr["Content"]);
                        if (dr["Reason"] != null && dr["Reason"] != DBNull.Value)
                            _ysservermaintenance.Reason = Convert.ToString(dr["Reason"]);
                        if (dr["FK_SeverId"] != null && dr["FK_SeverId"] != DBNull.Value)
                            _ysservermaintenance.FK_SeverId = (Guid)dr["FK_SeverId"];
                        if (dr["FK_MaintenenceType"] != null && dr["FK_MaintenenceType"] != DBNull.Value)
                            _ysservermaintenance.FK_MaintenenceType = Convert.ToInt32(dr["FK_MaintenenceType"]);
                        break;
                    }
                    return _ysservermaintenance;
                }
                return null;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Selects the caller's column list against alias A and returns null when the result is
        /// empty. Otherwise the ToObject extension on DataTable builds the single object, and that
        /// extension decides which row it reads.
        /// </summary>
        public SysServerMaintenance GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                DataTable dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[SysServerMaintenance] A " + condition, parameters);
                if (dt.Rows.Count > 0)
                {
                    SysServerMaintenance _ysservermaintenance = dt.ToObject<SysServerMaintenance>();
                    return _ysservermaintenance;
                }
                return null;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Writes all seven columns, including the caller-supplied MaintenanceId, so the key must
        /// be set before the call. CreateDate first passes through ConvertDateString on the data
        /// context. Returns true whenever ExecuteNonQuery does not throw; the value it returns is
        /// not examined.
        /// </summary>
        public bool InsertOnSubmit(string schema, SysServerMaintenance _SysServerMaintenance)
        {
            try
            {
                // Parameter names and values alternate in the argument list, and each name matches
                // a placeholder in the VALUES clause.
                _dataContext.ExecuteNonQuery("INSERT INTO " + schema + ".[SysServerMaintenance](MaintenanceId, CreateDate, CreateBy, Content, Reason, FK_SeverId, FK_MaintenenceType) VALUES(@MaintenanceId, @CreateDate, @CreateBy, @Content, @Reason, @FK_SeverId, @FK_MaintenenceType)",
						"@MaintenanceId",_SysServerMaintenance.MaintenanceId,
						"@CreateDate",_dataContext.ConvertDateString(_SysServerMaintenance.CreateDate),
						"@CreateBy",_SysServerMaintenance.CreateBy,
						"@Content",_SysServerMaintenance.Content,
						"@Reason",_SysServerMaintenance.Reason,
						"@FK_SeverId",_SysServerMaintenance.FK_SeverId,
						"@FK_MaintenenceType",_SysServerMaintenance.FK_MaintenenceType);
                return true;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Inserts each item with its own InsertOnSubmit call, in list order. An exception stops
        /// the loop so later items are not attempted, and whether earlier inserts remain depends on
        /// the data context. An empty list does nothing.
        /// </summary>
        public void InsertAllSubmit(string schema, List<SysServerMaintenance> _SysServerMaintenances)
        {
            foreach (SysServerMaintenance _ysservermaintenance in _SysServerMaintenances)
            {
                InsertOnSubmit(schema, _ysservermaintenance);
            }
        }

        /// <summary>
        /// Overwrites every non-key column of the row whose MaintenanceId matches and returns the
        /// value from ExecuteNonQuery. Because all six columns come from the object, a partly
        /// filled object also overwrites the columns it left unset.
        /// </summary>
        public int Update(string schema, SysServerMaintenance _SysServerMaintenance)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[SysServerMaintenance] SET CreateDate=@CreateDate, CreateBy=@CreateBy, Content=@Content, Reason=@Reason, FK_SeverId=@FK_SeverId, FK_MaintenenceType=@FK_MaintenenceType WHERE MaintenanceId=@MaintenanceId",
						"@CreateDate",_dataContext.ConvertDateString(_SysServerMaintenance.CreateDate),
						"@CreateBy",_SysServerMaintenance.CreateBy,
						"@Content",_SysServerMaintenance.Content,
						"@Reason",_SysServerMaintenance.Reason,
						"@FK_SeverId",_SysServerMaintenance.FK_SeverId,
						"@FK_MaintenenceType",_SysServerMaintenance.FK_MaintenenceType,
						"@MaintenanceId",_SysServerMaintenance.MaintenanceId);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Runs the keyed Update for each item in order and discards the individual return values;
        /// the first exception stops the loop.
        /// </summary>
        public void UpdateAllSubmit(string schema, List<SysServerMaintenance> _SysServerMaintenances)
        {
            foreach (SysServerMaintenance _ysservermaintenance in _SysServerMaintenances)
            {
                Update(schema, _ysservermaintenance);
            }
        }

        public int Update(string schema, SysServerMaintenance _SysServerMaintenance,string condition)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[SysServerMaintenance] SET MaintenanceId=@MaintenanceId, CreateDate=@CreateDate, CreateBy=@CreateBy, Content=@Content, Reason=@Reason, FK_SeverId=@FK_SeverId, FK_MaintenenceType=@FK_MaintenenceType "+ condition,
						"@MaintenanceId",_SysServerMaintenance.MaintenanceId,
						"@CreateDate",_dataContext.ConvertDateString(_SysServerMaintenance.CreateDate),
						"@CreateBy",_SysServerMaintenance.CreateBy,
						"@Content",_SysServerMaintenance.Content,
						"@Reason",_SysServerMaintenance.Reason,
						"@FK_SeverId",_SysServerMaintenance.FK_SeverId,
						"@FK_MaintenenceType",_SysServerMaintenance.FK_MaintenenceType);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Deletes the row with the given key and returns the value ExecuteNonQuery reports.
        /// </summary>
        public int DeleteOnSubmit(string schema, Guid MaintenanceId)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[SysServerMaintenance] WHERE MaintenanceId=@MaintenanceId", "@MaintenanceId",MaintenanceId);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Reads only MaintenanceId from the object and ignores every other property, so a stale or
        /// partly filled object still removes the stored row with that key.
        /// </summary>
        public int DeleteOnSubmit(string schema, SysServerMaintenance _SysServerMaintenance)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[SysServerMaintenance] WHERE MaintenanceId=@MaintenanceId", "@MaintenanceId", _SysServerMaintenance.MaintenanceId);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Deletes whatever the condition selects, with no table alias available. An empty
        /// condition removes every row of the table.
        /// </summary>
        public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[SysServerMaintenance] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Calls the object overload of DeleteOnSubmit for each item, so each deletion depends on
        /// MaintenanceId alone; the first exception ends the loop.
        /// </summary>
        public void DeleteAllSubmit(string schema, List<SysServerMaintenance> _SysServerMaintenances)
        {
            foreach (SysServerMaintenance _ysservermaintenance in _SysServerMaintenances)
            {
                DeleteOnSubmit(schema, _ysservermaintenance);
            }
        }
		
    }
}
