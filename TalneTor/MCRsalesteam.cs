/*
 * Reads and writes rows of one CRSalesTeam table, whose schema the caller names on every call,
 * through an injected IDataContext. Reads either return the raw DataTable or copy each row's eight
 * columns into CRSalesTeam objects, skipping null or DBNull values. Writes send INSERT, UPDATE or
 * DELETE statements with named parameters given as alternating name and value arguments. The batch
 * methods loop over a list and call the single-row method for each item. Every try/catch only
 * rethrows with a bare throw, so errors reach the caller with their original stack trace.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Linq;
using ElleDor;

namespace TalneTor
{
    /// <summary>
    /// Holds no state except the data context, so every call builds its own statement and opens no
    /// state that a later call depends on.
    /// </summary>
    public class MCRsalesteam : ICRsalesteam
	{
		/// <summary>
		/// Set once in the constructor; every query and command in the class goes through it.
		/// </summary>
		private IDataContext _dataContext;
        public MCRsalesteam(IDataContext dataContext)
		{
			_dataContext = dataContext;
		}
        /// <summary>
        /// Returns every row and column of the table unmapped, so columns added later also appear.
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            try
            {
                return _dataContext.GetData("SELECT * FROM " + schema + ".[CRSalesTeam]");
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// The condition is appended after the table name with no alias, so it must use bare column
        /// names; it is typically a WHERE or ORDER BY clause whose placeholders are filled from
        /// parameters.
        /// </summary>
        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                return _dataContext.GetData("SELECT * FROM " + schema + ".[CRSalesTeam] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Builds one CRSalesTeam per row, in the order the DataTable holds them; an empty table
        /// gives an empty list, not null.
        /// </summary>
        public List<CRSalesTeam> GetListObject(string schema)
        {
            try
            {
                DataTable _dataTable = _dataContext.GetData("SELECT * FROM "+schema+".[CRSalesTeam]");
                List<CRSalesTeam> _CRSalesTeams = new List<CRSalesTeam>();
                // DataRow's string indexer throws if a column is missing from the result, so the
                // table must still have all eight mapped columns.
                foreach (DataRow row in _dataTable.Rows)
                {
                    CRSalesTeam _CRSalesTeam = new CRSalesTeam();
                    // A null or DBNull column leaves the property at whatever a new CRSalesTeam
                    // holds, instead of making Convert fail on DBNull.
                    if (row["TeamId"] != null && row["TeamId"] != DBNull.Value) _CRSalesTeam.TeamId = Convert.ToInt32(row["TeamId"]);
                    if (row["TeamName"] != null && row["TeamName"] != DBNull.Value) _CRSalesTeam.TeamName = Convert.ToString(row["TeamName"]);
                    if (row["CreateUser"] != null && row["CreateUser"] != DBNull.Value) _CRSalesTeam.CreateUser = Convert.ToString(row["CreateUser"]);
                    if (row["CreateDate"] != null && row["CreateDate"] != DBNull.Value) _CRSalesTeam.CreateDate = Convert.ToDateTime(row["CreateDate"]);
                    if (row["ModifyUser"] != null && row["ModifyUser"] != DBNull.Value) _CRSalesTeam.ModifyUser = Convert.ToString(row["ModifyUser"]);
                    if (row["ModifyDate"] != null && row["ModifyDate"] != DBNull.Value) _CRSalesTeam.ModifyDate = Convert.ToDateTime(row["ModifyDate"]);
                    // Convert.ToBoolean accepts a bit column as bool and numeric values as nonzero
                    // equals true.
                    if (row["Inactive"] != null && row["Inactive"] != DBNull.Value) _CRSalesTeam.Inactive = Convert.ToBoolean(row["Inactive"]);
                    if (row["KhuVucPhuTrach"] != null && row["KhuVucPhuTrach"] != DBNull.Value) _CRSalesTeam.KhuVucPhuTrach = Convert.ToString(row["KhuVucPhuTrach"]);
                    _CRSalesTeams.Add(_CRSalesTeam);
                }
                return _CRSalesTeams;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Same mapping as the unfiltered overload, but the caller's condition is appended after
        /// the table name.
        /// </summary>
        public List<CRSalesTeam> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                // The table is aliased A and only A.* is selected, so a condition may join other
                // tables and refer to this one as A while the result still holds just the mapped
                // columns.
                DataTable _dataTable = _dataContext.GetData("SELECT A.* FROM " + schema + ".[CRSalesTeam] A " + condition, parameters);
                List<CRSalesTeam> _CRSalesTeams = new List<CRSalesTeam>();
                foreach (DataRow row in _dataTable.Rows)
                {
                    CRSalesTeam _CRSalesTeam = new CRSalesTeam();
                    if (row["TeamId"] != null && row["TeamId"] != DBNull.Value) _CRSalesTeam.TeamId = Convert.ToInt32(row["TeamId"]);
                    if (row["TeamName"] != null && row["TeamName"] != DBNull.Value) _CRSalesTeam.TeamName = Convert.ToString(row["TeamName"]);
                    if (row["CreateUser"] != null && row["CreateUser"] != DBNull.Value) _CRSalesTeam.CreateUser = Convert.ToString(row["CreateUser"]);
                    if (row["CreateDate"] != null && row["CreateDate"] != DBNull.Value) _CRSalesTeam.CreateDate = Convert.ToDateTime(row["CreateDate"]);
                    if (row["ModifyUser"] != null && row["ModifyUser"] != DBNull.Value) _CRSalesTeam.ModifyUser = Convert.ToString(row["ModifyUser"]);
                    if (row["ModifyDate"] != null && row["ModifyDate"] != DBNull.Value) _CRSalesTeam.ModifyDate = Convert.ToDateTime(row["ModifyDate"]);
                    if (row["Inactive"] != null && row["Inactive"] != DBNull.Value) _CRSalesTeam.Inactive = Convert.ToBoolean(row["Inactive"]);
                    if (row["KhuVucPhuTrach"] != null && row["KhuVucPhuTrach"] != DBNull.Value) _CRSalesTeam.KhuVucPhuTrach = Convert.ToString(row["KhuVucPhuTrach"]);
                    _CRSalesTeams.Add(_CRSalesTeam);
                }
                return _CRSalesTeams;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Lets the caller choose the columns and optionally page the result; unlike the other list
        /// readers it maps rows through ToList instead of the field-by-field copy.
        /// </summary>
        public List<CRSalesTeam> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable _dataTable;
                // Any take of zero or below fetches the whole filtered result and ignores skip;
                // for example take 0 with skip 20 returns every row.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    _dataTable = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[CRSalesTeam] A " + condition, parameters);
                }
				else
				{
					// With take 10 and skip 20, GetDataRows receives skip 20 and take 10, so the
					// page starts after the first twenty rows of the filtered result.
					_dataTable = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[CRSalesTeam] A " + condition, skip, take, parameters);
				}
                // Only the columns listed in columns are in the table, so properties without a
                // column depend on how ToList handles them.
                return _dataTable.ToList<CRSalesTeam>();
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Looks up one team by its key and returns null when no row matches.
        /// </summary>
        public CRSalesTeam GetObject(string schema, int TeamId)
        {
            try
            {
                // The extra arguments pair the placeholder name with its value, the same
                // alternating form the condition overloads expect in parameters.
                DataTable _dataTable = _dataContext.GetData("SELECT * FROM " + schema + ".[CRSalesTeam] where TeamId=@TeamId", "@TeamId", TeamId);
                if (_dataTable.Rows.Count > 0)
                {
                    // The loop returns on its first pass, so only the first row is mapped even if
                    // several share the TeamId.
                    foreach (DataRow row in _dataTable.Rows)
                    {
                        CRSalesTeam _CRSalesTeam = new CRSalesTeam();
                        if (row["TeamId"] != null && row["TeamId"] != DBNull.Value) _CRSalesTeam.TeamId = Convert.ToInt32(row["TeamId"]);
                        if (row["TeamName"] != null && row["TeamName"] != DBNull.Value) _CRSalesTeam.TeamName = Convert.ToString(row["TeamName"]);
                        if (row["CreateUser"] != null && row["CreateUser"] != DBNull.Value) _CRSalesTeam.CreateUser = Convert.ToString(row["CreateUser"]);
                        if (row["CreateDate"] != null && row["CreateDate"] != DBNull.Value) _CRSalesTeam.CreateDate = Convert.ToDateTime(row["CreateDate"]);
                        if (row["ModifyUser"] != null && row["ModifyUser"] != DBNull.Value) _CRSalesTeam.ModifyUser = Convert.ToString(row["ModifyUser"]);
                        if (row["ModifyDate"] != null && row["ModifyDate"] != DBNull.Value) _CRSalesTeam.ModifyDate = Convert.ToDateTime(row["ModifyDate"]);
                        if (row["Inactive"] != null && row["Inactive"] != DBNull.Value) _CRSalesTeam.Inactive = Convert.ToBoolean(row["Inactive"]);
                        if (row["KhuVucPhuTrach"] != null && row["KhuVucPhuTrach"] != DBNull.Value) _CRSalesTeam.KhuVucPhuTrach = Convert.ToString(row["KhuVucPhuTrach"]);
                        return _CRSalesTeam;
                    }
                }
                // Reached only when the query returns no rows.
                return null;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Returns the first row matched by the condition, in whatever order the condition gives,
        /// or null when nothing matches.
        /// </summary>
        public CRSalesTeam GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                // Uses the same A alias as the list reader, so conditions written for one work
                // with the other.
                DataTable _dataTable = _dataContext.GetData("SELECT A.* FROM " + schema + ".[CRSalesTeam] A " + condition, parameters);
                if (_dataTable.Rows.Count > 0)
                {
                    foreach (DataRow row in _dataTable.Rows)
                    {
                        CRSalesTeam _CRSalesTeam = new CRSalesTeam();
                        if (row["TeamId"] != null && row["TeamId"] != DBNull.Value) _CRSalesTeam.TeamId = Convert.ToInt32(row["TeamId"]);
                        if (row["TeamName"] != null && row["TeamName"] != DBNull.Value) _CRSalesTeam.TeamName = Convert.ToString(row["TeamName"]);
                        if (row["CreateUser"] != null && row["CreateUser"] != DBNull.Value) _CRSalesTeam.CreateUser = Convert.ToString(row["CreateUser"]);
                        if (row["CreateDate"] != null && row["CreateDate"] != DBNull.Value) _CRSalesTeam.CreateDate = Convert.ToDateTime(row["CreateDate"]);
                        if (row["ModifyUser"] != null && row["ModifyUser"] != DBNull.Value) _CRSalesTeam.ModifyUser = Convert.ToString(row["ModifyUser"]);
                        if (row["ModifyDate"] != null && row["ModifyDate"] != DBNull.Value) _CRSalesTeam.ModifyDate = Convert.ToDateTime(row["ModifyDate"]);
                        if (row["Inactive"] != null && row["Inactive"] != DBNull.Value) _CRSalesTeam.Inactive = Convert.ToBoolean(row["Inactive"]);
                        if (row["KhuVucPhuTrach"] != null && row["KhuVucPhuTrach"] != DBNull.Value) _CRSalesTeam.KhuVucPhuTrach = Convert.ToString(row["KhuVucPhuTrach"]);
                        return _CRSalesTeam;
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
        /// Like the conditional GetObject but with caller-chosen columns, mapped through ToObject
        /// instead of by hand.
        /// </summary>
        public CRSalesTeam GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                // The emptiness check before ToObject makes an empty result come back as null.
                DataTable _dataTable = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[CRSalesTeam] A " + condition, parameters);
                if (_dataTable.Rows.Count > 0)
                {
                    return _dataTable.ToObject<CRSalesTeam>();
                }
                return null;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Writes all eight columns, TeamId included, so the caller supplies the key; it returns
        /// true on success and otherwise throws, never returning false.
        /// </summary>
        public bool InsertOnSubmit(string schema, CRSalesTeam _CRSalesTeam)
        {
            try
            {
                // Both dates go through ConvertDateString before binding, while the other values
                // are bound as they are.
                _dataContext.ExecuteNonQuery("INSERT INTO " + schema + ".[CRSalesTeam](TeamId,TeamName,CreateUser,CreateDate,ModifyUser,ModifyDate,Inactive,KhuVucPhuTrach) " +
                "VALUES(@TeamId,@TeamName,@CreateUser,@CreateDate,@ModifyUser,@ModifyDate,@Inactive,@KhuVucPhuTrach)", "@TeamId", _CRSalesTeam.TeamId, "@TeamName", _CRSalesTeam.TeamName, "@CreateUser", _CRSalesTeam.CreateUser, "@CreateDate", _dataContext.ConvertDateString(_CRSalesTeam.CreateDate), "@ModifyUser", _CRSalesTeam.ModifyUser, "@ModifyDate", _dataContext.ConvertDateString(_CRSalesTeam.ModifyDate), "@Inactive", _CRSalesTeam.Inactive, "@KhuVucPhuTrach", _CRSalesTeam.KhuVucPhuTrach);
                return true;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Inserts one row per item in list order and stops at the first exception; rows inserted
        /// before it are not removed by this method.
        /// </summary>
        public void InsertAllSubmit(string schema, List<CRSalesTeam> _CRSalesTeams)
        {
            foreach (CRSalesTeam _CRSalesTeam in _CRSalesTeams)
            {
                InsertOnSubmit(schema, _CRSalesTeam);
            }
        }
        /// <summary>
        /// Overwrites every column except TeamId on the row whose TeamId matches the object, and
        /// returns what ExecuteNonQuery reports.
        /// </summary>
        public int Update(string schema, CRSalesTeam _CRSalesTeam)
        {
            try
            {
                // TeamId is only in the WHERE clause, so this overload cannot change a team's key.
                return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[CRSalesTeam] SET TeamName=@TeamName,CreateUser=@CreateUser,CreateDate=@CreateDate,ModifyUser=@ModifyUser,ModifyDate=@ModifyDate,Inactive=@Inactive,KhuVucPhuTrach=@KhuVucPhuTrach "+
                "WHERE TeamId=@TeamId", "@TeamName", _CRSalesTeam.TeamName, "@CreateUser", _CRSalesTeam.CreateUser, "@CreateDate", _dataContext.ConvertDateString(_CRSalesTeam.CreateDate), "@ModifyUser", _CRSalesTeam.ModifyUser, "@ModifyDate", _dataContext.ConvertDateString(_CRSalesTeam.ModifyDate), "@Inactive", _CRSalesTeam.Inactive, "@KhuVucPhuTrach", _CRSalesTeam.KhuVucPhuTrach, "@TeamId", _CRSalesTeam.TeamId);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Updates each item by its TeamId in list order, discarding each result, and stops at the
        /// first exception.
        /// </summary>
        public void UpdateAllSubmit(string schema, List<CRSalesTeam> _CRSalesTeams)
        {
            foreach (CRSalesTeam _CRSalesTeam in _CRSalesTeams)
            {
                Update(schema, _CRSalesTeam);
            }
        }
        /// <summary>
        /// Also writes TeamId, so it can change a key, and the caller's condition decides which
        /// rows change.
        /// </summary>
        public int Update(string schema, CRSalesTeam _CRSalesTeam, string condition)
        {
            try
            {
                // The condition is appended directly after the SET list; when it is empty there is
                // no WHERE, and every row in the table takes these values. It can only use the
                // eight placeholders bound here, such as @TeamId.
                return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[CRSalesTeam] SET TeamId=@TeamId,TeamName=@TeamName,CreateUser=@CreateUser,CreateDate=@CreateDate,ModifyUser=@ModifyUser,ModifyDate=@ModifyDate,Inactive=@Inactive,KhuVucPhuTrach=@KhuVucPhuTrach " +
                condition, "@TeamId", _CRSalesTeam.TeamId, "@TeamName", _CRSalesTeam.TeamName, "@CreateUser", _CRSalesTeam.CreateUser, "@CreateDate", _dataContext.ConvertDateString(_CRSalesTeam.CreateDate), "@ModifyUser", _CRSalesTeam.ModifyUser, "@ModifyDate", _dataContext.ConvertDateString(_CRSalesTeam.ModifyDate), "@Inactive", _CRSalesTeam.Inactive, "@KhuVucPhuTrach", _CRSalesTeam.KhuVucPhuTrach);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Deletes by key and returns what ExecuteNonQuery reports for the statement.
        /// </summary>
        public int DeleteOnSubmit(string schema, int TeamId)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[CRSalesTeam] WHERE TeamId=@TeamId", "@TeamId", TeamId);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Uses only the object's TeamId; its other properties do not have to match the stored row.
        /// </summary>
        public int DeleteOnSubmit(string schema, CRSalesTeam _CRSalesTeam)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM "+schema+".[CRSalesTeam] WHERE TeamId=@TeamId", "@TeamId", _CRSalesTeam.TeamId);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// The condition follows the table name with no alias, so it must name columns bare; an
        /// empty condition deletes every row.
        /// </summary>
        public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[CRSalesTeam] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Deletes each item by its TeamId in list order and stops at the first exception, leaving
        /// earlier deletions in place.
        /// </summary>
        public void DeleteAllSubmit(string schema, List<CRSalesTeam> _CRSalesTeams)
        {
            foreach (CRSalesTeam _CRSalesTeam in _CRSalesTeams)
            {
                DeleteOnSubmit(schema, _CRSalesTeam);
            }
        }
    }
}
