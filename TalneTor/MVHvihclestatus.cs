/*
 * Reads and writes rows of the VHVihcleStatus table in a schema chosen per call, running every
 * statement through one injected IDataContext. Each method builds its SQL by concatenating the
 * schema, the bracketed table name and, where given, a caller-supplied column list or trailing
 * condition clause. Read methods either return the raw DataTable, copy each DataRow field by field
 * into VHVihcleStatus objects, or hand mapping to the ToList and ToObject extensions when the
 * caller picks the columns. Write methods pass values as alternating parameter-name and value
 * arguments, and the list variants loop over the single-row methods.
 */
using System;
using System.Data;
using System.Collections.Generic;
using ElleDor;

namespace TalneTor
{
    /// <summary>
    /// Holds no state except the data context, and the schema is an argument of every method, so
    /// one instance can work against several schemas.
    /// </summary>
    public class MVHvihclestatus : IVHvihclestatus
    {
        /// <summary>
        /// Assigned only by the constructor and shared by every query and command below.
        /// </summary>
        IDataContext _dataContext;

        public MVHvihclestatus(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }

        #region "Gọi trực tiếp từ dataContext"
        public DataTable GetDataTable(string schema)
        {
            // The catch below is a bare throw, which rethrows the same exception with its stack
            // trace, so database errors reach the caller unchanged. Every method here follows this
            // pattern.
            try
            {
                // With schema dbo this yields SELECT * FROM dbo.[VHVihcleStatus]. Every row and
                // column comes back unfiltered.
                string sql = "SELECT * FROM " + schema + ".[VHVihcleStatus]";
                return _dataContext.GetData(sql);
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
                // The condition follows a single space and no alias, so it must be a complete
                // clause such as WHERE IsReady = @r. It cannot use the A. prefix that the aliased
                // overloads allow.
                string sql = "SELECT * FROM " + schema + ".[VHVihcleStatus] " + condition;
                return _dataContext.GetData(sql, parameters);
            }
            catch
            {
                throw;
            }
        }
        public List<VHVihcleStatus> GetListObject(string schema)
        {
            try
            {
                string sql = "SELECT * FROM " + schema + ".[VHVihcleStatus]";
				List<VHVihcleStatus> _VHVihcleStatuss = new List<VHVihcleStatus>();
				var dt = _dataContext.GetData(sql);
				// Each row becomes a fresh object. An empty table yields an empty list, not null.
				foreach (DataRow dr in dt.Rows)
				{
					var _VHVihcleStatus = new VHVihcleStatus();
                    // Reading a column name that the result lacks makes DataRow throw. This
                    // mapping therefore needs all four columns, which SELECT * supplies. A DBNull
                    // value is skipped, so that property keeps its default.
                    if (dr["VihcleStatusId"] != null && dr["VihcleStatusId"] != DBNull.Value)
                    {
                        _VHVihcleStatus.VihcleStatusId = Convert.ToInt32(dr["VihcleStatusId"]);
                    }
                    if (dr["StatusName"] != null && dr["StatusName"] != DBNull.Value)
                    {
                        _VHVihcleStatus.StatusName = Convert.ToString(dr["StatusName"]);
                    }
                    if (dr["IsReady"] != null && dr["IsReady"] != DBNull.Value)
                    {
                        // Convert.ToBoolean accepts a bool or a number, so a bit value of 1 maps
                        // to true.
                        _VHVihcleStatus.IsReady = Convert.ToBoolean(dr["IsReady"]);
                    }
                    if (dr["StatusColor"] != null && dr["StatusColor"] != DBNull.Value)
                    {
                        _VHVihcleStatus.StatusColor = Convert.ToString(dr["StatusColor"]);
                    }

					_VHVihcleStatuss.Add(_VHVihcleStatus);
				}
				return _VHVihcleStatuss;
            }
            catch
            {
                throw;
            }
        }
        public List<VHVihcleStatus> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                // The table is aliased A, so a condition like WHERE A.IsReady = @r ORDER BY
                // A.StatusName works. Because the query selects A.*, joins in the condition do not
                // add columns to the result.
                string sql = "SELECT A.* FROM " + schema + ".[VHVihcleStatus] A " + condition;
				List<VHVihcleStatus> _VHVihcleStatuss = new List<VHVihcleStatus>();
				var dt = _dataContext.GetData(sql, parameters);
				foreach (DataRow dr in dt.Rows)
				{
					var _VHVihcleStatus = new VHVihcleStatus();
                    if (dr["VihcleStatusId"] != null && dr["VihcleStatusId"] != DBNull.Value)
                    {
                        _VHVihcleStatus.VihcleStatusId = Convert.ToInt32(dr["VihcleStatusId"]);
                    }
                    if (dr["StatusName"] != null && dr["StatusName"] != DBNull.Value)
                    {
                        _VHVihcleStatus.StatusName = Convert.ToString(dr["StatusName"]);
                    }
                    if (dr["IsReady"] != null && dr["IsReady"] != DBNull.Value)
                    {
                        _VHVihcleStatus.IsReady = Convert.ToBoolean(dr["IsReady"]);
                    }
                    if (dr["StatusColor"] != null && dr["StatusColor"] != DBNull.Value)
                    {
                        _VHVihcleStatus.StatusColor = Convert.ToString(dr["StatusColor"]);
                    }

					_VHVihcleStatuss.Add(_VHVihcleStatus);
				}
				return _VHVihcleStatuss;
            }
            catch
            {
                throw;
            }
        }
        public List<VHVihcleStatus> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable dt = new DataTable();
                // A take of zero or less fetches every matching row and ignores skip. For example,
                // take 0 with skip 40 returns all rows, while take 20 with skip 40 takes the paged
                // branch.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    string sql = "SELECT " + columns + " FROM " + schema + ".[VHVihcleStatus] A " + condition;
                    dt = _dataContext.GetData(sql, parameters);
                }
                else
                {
                    string sql = "SELECT " + columns + " FROM " + schema + ".[VHVihcleStatus] A " + condition;
                    // GetDataRows receives skip before take, the reverse of this method's
                    // parameter order. With skip 40 and take 20 it is asked for the window after
                    // the first 40 rows.
                    dt = _dataContext.GetDataRows(sql, skip, take, parameters);
                }
                // The ToList extension maps whatever columns the caller listed, so a narrow column
                // list can leave other properties unset.
                return dt.ToList<VHVihcleStatus>();
            }
            catch
            {
                throw;
            }
        }
        public VHVihcleStatus GetObject(string schema, int VihcleStatusId)
        {
            try
            {
                // The id travels as a named parameter rather than being spliced into the text.
                string sql = "SELECT * FROM " + schema + ".[VHVihcleStatus] where VihcleStatusId=@VihcleStatusId";
                // Parameters are passed as a name followed by its value, the same pairing the
                // write methods use.
                var dt = _dataContext.GetData(sql, "@VihcleStatusId", VihcleStatusId);
                // No matching row returns null, so callers must check before using the result.
                if (dt.Rows.Count > 0)
                {
                    var _VHVihcleStatus = new VHVihcleStatus();
                    foreach (DataRow dr in dt.Rows)
                    {
                        if (dr["VihcleStatusId"] != null && dr["VihcleStatusId"] != DBNull.Value)
                        {
                            _VHVihcleStatus.VihcleStatusId = Convert.ToInt32(dr["VihcleStatusId"]);
                        }
                        if (dr["StatusName"] != null && dr["StatusName"] != DBNull.Value)
                        {
                            _VHVihcleStatus.StatusName = Convert.ToString(dr["StatusName"]);
                        }
                        if (dr["IsReady"] != null && dr["IsReady"] != DBNull.Value)
                        {
                            _VHVihcleStatus.IsReady = Convert.ToBoolean(dr["IsReady"]);
                        }
                        if (dr["StatusColor"] != null && dr["StatusColor"] != DBNull.Value)
                        {
                            _VHVihcleStatus.StatusColor = Convert.ToString(dr["StatusColor"]);
                        }
                        // Only the first row is mapped. If several rows share this id, the rest
                        // are ignored.
                        break;
                    }
                    return _VHVihcleStatus;
                }
                return null;
            }
            catch
            {
                throw;
            }
        }
        public VHVihcleStatus GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                // Only the first row of the result is used. Which row that is depends on any ORDER
                // BY the caller puts in the condition.
                string sql = "SELECT A.* FROM " + schema + ".[VHVihcleStatus] A " + condition;
                var dt = _dataContext.GetData(sql, parameters);
                if (dt.Rows.Count > 0)
                {
                    var _VHVihcleStatus = new VHVihcleStatus();
                    foreach (DataRow dr in dt.Rows)
                    {
                        if (dr["VihcleStatusId"] != null && dr["VihcleStatusId"] != DBNull.Value)
                        {
                            _VHVihcleStatus.VihcleStatusId = Convert.ToInt32(dr["VihcleStatusId"]);
                        }
                        if (dr["StatusName"] != null && dr["StatusName"] != DBNull.Value)
                        {
                            _VHVihcleStatus.StatusName = Convert.ToString(dr["StatusName"]);
                        }
                        if (dr["IsReady"] != null && dr["IsReady"] != DBNull.Value)
                        {
                            _VHVihcleStatus.IsReady = Convert.ToBoolean(dr["IsReady"]);
                        }
                        if (dr["StatusColor"] != null && dr["StatusColor"] != DBNull.Value)
                        {
                            _VHVihcleStatus.StatusColor = Convert.ToString(dr["StatusColor"]);
                        }
                        break;
                    }
                    return _VHVihcleStatus;
                }
                return null;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Unlike GetObject, the caller chooses the columns, for example A.VihcleStatusId,
        /// A.StatusName. Filling the object is left to ToObject.
        /// </summary>
        public VHVihcleStatus GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                string sql = "SELECT " + columns + " FROM " + schema + ".[VHVihcleStatus] A " + condition;
                var dt = _dataContext.GetData(sql, parameters);
                // An empty result returns null rather than an empty object.
                if (dt.Rows.Count > 0)
                {
                    return dt.ToObject<VHVihcleStatus>();
                }
                return null;
            }
            catch
            {
                throw;
            }
        }
        public bool InsertOnSubmit(string schema, VHVihcleStatus _VHVihcleStatus)
        {
            try
            {
                // The id is inserted explicitly from the object, so the caller must supply a value
                // the table will accept.
                string sql = "INSERT INTO " + schema + ".[VHVihcleStatus](VihcleStatusId, StatusName, IsReady, StatusColor) VALUES(@VihcleStatusId, @StatusName, @IsReady, @StatusColor)";
_dataContext.ExecuteNonQuery(sql, "@VihcleStatusId", _VHVihcleStatus.VihcleStatusId, "@StatusName", _VHVihcleStatus.StatusName, "@IsReady", _VHVihcleStatus.IsReady, "@StatusColor", _VHVihcleStatus.StatusColor);
                // Always returns true once the command runs. A failure surfaces as an exception,
                // never as false.
                return true;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Each item is inserted by its own call. An exception stops the loop, and this method does
        /// not undo rows sent before the failure. An empty list runs nothing.
        /// </summary>
        public void InsertAllSubmit(string schema, List<VHVihcleStatus> _VHVihcleStatuss)
        {
            foreach (VHVihcleStatus _VHVihcleStatus in _VHVihcleStatuss)
            {
                InsertOnSubmit(schema, _VHVihcleStatus);
            }
        }
        public int Update(string schema, VHVihcleStatus _VHVihcleStatus)
        {
            try
            {
                // Matches the row by VihcleStatusId and rewrites the other three columns. The id
                // itself is never changed by this overload.
                string sql = "UPDATE " + schema + ".[VHVihcleStatus] SET StatusName=@StatusName, IsReady=@IsReady, StatusColor=@StatusColor WHERE VihcleStatusId=@VihcleStatusId ";
                // Returns the value ExecuteNonQuery reports for the statement.
                return _dataContext.ExecuteNonQuery(sql, "@StatusName", _VHVihcleStatus.StatusName, "@IsReady", _VHVihcleStatus.IsReady, "@StatusColor", _VHVihcleStatus.StatusColor, "@VihcleStatusId", _VHVihcleStatus.VihcleStatusId);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Calls Update once per item and discards each return value, so the caller cannot tell
        /// which items matched a row.
        /// </summary>
        public void UpdateAllSubmit(string schema, List<VHVihcleStatus> _VHVihcleStatuss)
        {
            foreach (VHVihcleStatus _VHVihcleStatus in _VHVihcleStatuss)
            {
                Update(schema, _VHVihcleStatus);
            }
        }
        public int Update(string schema, VHVihcleStatus _VHVihcleStatus, string condition)
        {
            try
            {
                // This overload also sets VihcleStatusId, and the condition alone picks the rows.
                // An empty condition updates every row, giving them all the same id and values.
                string sql = "UPDATE " + schema + ".[VHVihcleStatus] SET VihcleStatusId=@VihcleStatusId, StatusName=@StatusName, IsReady=@IsReady, StatusColor=@StatusColor " + condition;
                return _dataContext.ExecuteNonQuery(sql, "@VihcleStatusId", _VHVihcleStatus.VihcleStatusId, "@StatusName", _VHVihcleStatus.StatusName, "@IsReady", _VHVihcleStatus.IsReady, "@StatusColor", _VHVihcleStatus.StatusColor);
            }
            catch
            {
                throw;
            }
        }
        public int DeleteOnSubmit(string schema, int VihcleStatusId)
        {
            try
            {
                // Deletes by id only. The other overload reads the id from an object, and the last
                // overload takes a free condition.
                string sql = "DELETE FROM " + schema + ".[VHVihcleStatus] WHERE VihcleStatusId=@VihcleStatusId";
                return _dataContext.ExecuteNonQuery(sql, "@VihcleStatusId", VihcleStatusId);
            }
            catch
            {
                throw;
            }
        }

        public int DeleteOnSubmit(string schema, VHVihcleStatus _VHVihcleStatus)
        {
            try
            {
                string sql = "DELETE FROM " + schema + ".[VHVihcleStatus] WHERE VihcleStatusId=@VihcleStatusId";
				return _dataContext.ExecuteNonQuery(sql, "@VihcleStatusId", _VHVihcleStatus.VihcleStatusId);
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
                // There is no alias here, so the condition must name columns directly. An empty
                // condition deletes every row in the table.
                string sql = "DELETE FROM " + schema + ".[VHVihcleStatus] " + condition;
                return _dataContext.ExecuteNonQuery(sql, parameters);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Deletes item by item using each object's VihcleStatusId. The objects' other fields play
        /// no part.
        /// </summary>
        public void DeleteAllSubmit(string schema, List<VHVihcleStatus> _VHVihcleStatuss)
        {
            foreach (VHVihcleStatus _VHVihcleStatus in _VHVihcleStatuss)
            {
                DeleteOnSubmit(schema, _VHVihcleStatus);
            }
        }
        #endregion
    }
}
