/*
 * Reads and writes rows of the ITAssetAssignStatus table, a keyed list of statuses each with a
 * name and a color, in a caller-chosen schema through an injected IDataContext. Queries are built
 * as SQL text and run through GetData or GetDataRows, then returned as a DataTable or copied
 * column by column into ITAssetAssignStatus objects. Inserts, updates and deletes bind the
 * object's fields as name and value pairs and run through ExecuteNonQuery. The batch methods only
 * loop and call the single-item method for each entry.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    /// <summary>
    /// All SQL targets schema + ".[ITAssetAssignStatus]", with the schema string inserted as given.
    /// </summary>
    public class MITassetassignstatus : IITassetassignstatus
    {
        /// <summary>
        /// The only state: assigned in the constructor and shared by every query and command.
        /// </summary>
        private IDataContext _dataContext;

        /// <summary>
        /// No null check is made here; a null context fails at the first query.
        /// </summary>
        public MITassetassignstatus(IDataContext dataContext)
        {

            _dataContext = dataContext;
        }
        /// <summary>
        /// Returns all rows and all columns unmapped, exactly as the data context built the table.
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            try
            {
                DataTable dt = _dataContext.GetData("SELECT * FROM " + schema + ".[ITAssetAssignStatus]");
                return dt;
            }
            catch
            {
                // A bare throw passes the original exception up with its stack trace unchanged.
                throw;
            }
        }

        /// <summary>
        /// No alias is declared in this query, so the condition must name columns directly and
        /// begin with its own WHERE or other clause.
        /// </summary>
        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                DataTable dt = _dataContext.GetData("SELECT * FROM " + schema + ".[ITAssetAssignStatus] " + condition, parameters);
                return dt;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// An empty table yields an empty list; it never returns null.
        /// </summary>
        public List<ITAssetAssignStatus> GetListObject(string schema)
        {
            try
            {
                DataTable dt = _dataContext.GetData("SELECT * FROM " + schema + ".[ITAssetAssignStatus]");
                List<ITAssetAssignStatus> ITAssetAssignStatuss = new List<ITAssetAssignStatus>();
                foreach (DataRow dr in dt.Rows)
                {
                    ITAssetAssignStatus _ITAssetAssignStatus = new ITAssetAssignStatus();
                    // Indexing a column the result lacks throws, so the query must return
                    // StatusId, StatusName and Color. A DBNull value leaves the property at its
                    // default.
                    if (dr["StatusId"] != null && dr["StatusId"] != DBNull.Value)
                    {
                        // StatusId goes through Convert.ToInt32, so any numeric column type that
                        // fits in an Int32 is accepted.
                        _ITAssetAssignStatus.StatusId = Convert.ToInt32(dr["StatusId"]);
                    }
                    if (dr["StatusName"] != null && dr["StatusName"] != DBNull.Value)
                    {
                        _ITAssetAssignStatus.StatusName = Convert.ToString(dr["StatusName"]);
                    }
                    if (dr["Color"] != null && dr["Color"] != DBNull.Value)
                    {
                        _ITAssetAssignStatus.Color = Convert.ToString(dr["Color"]);
                    }
                    ITAssetAssignStatuss.Add(_ITAssetAssignStatus);
                }
                return ITAssetAssignStatuss;
            }
            catch
            {
                throw;
            }
        }
        public List<ITAssetAssignStatus> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                DataTable dt = _dataContext.GetData("SELECT A.* FROM " + schema + ".[ITAssetAssignStatus] A " + condition, parameters);
                List<ITAssetAssignStatus> ITAssetAssignStatuss = new List<ITAssetAssignStatus>();
                foreach (DataRow dr in dt.Rows)
                {
                    ITAssetAssignStatus _ITAssetAssignStatus = new ITAssetAssignStatus();
                    if (dr["StatusId"] != null && dr["StatusId"] != DBNull.Value)
                    {
                        _ITAssetAssignStatus.StatusId = Convert.ToInt32(dr["StatusId"]);
                    }
                    if (dr["StatusName"] != null && dr["StatusName"] != DBNull.Value)
                    {
                        _ITAssetAssignStatus.StatusName = Convert.ToString(dr["StatusName"]);
                    }
                    if (dr["Color"] != null && dr["Color"] != DBNull.Value)
                    {
                        _ITAssetAssignStatus.Color = Convert.ToString(dr["Color"]);
                    }
                    ITAssetAssignStatuss.Add(_ITAssetAssignStatus);
                }
                return ITAssetAssignStatuss;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Paging rule as in the assignment class: take of zero or less returns everything and
        /// ignores skip, for example take=0, skip=5 still returns all rows.
        /// </summary>
        public List<ITAssetAssignStatus> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable dt;
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[ITAssetAssignStatus] A " + condition, parameters);

                }
                else
                {
                    // For a positive take, for example take=20, skip=40, skip and take are passed
                    // in that order to GetDataRows.
                    dt = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[ITAssetAssignStatus] A " + condition, skip, take, parameters);
                }
                // Mapping is done by the ToList extension from ElleDor, so only the selected
                // columns can be filled.
                return dt.ToList<ITAssetAssignStatus>();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Looks up a status by its integer key. It returns null when nothing matches, so callers
        /// need a null check.
        /// </summary>
        public ITAssetAssignStatus GetObject(string schema, int StatusId)
        {
            try
            {
                DataTable dt = _dataContext.GetData("SELECT * FROM " + schema + ".[ITAssetAssignStatus] where StatusId=@StatusId", "@StatusId", StatusId);
                if (dt.Rows.Count > 0)
                {
                    ITAssetAssignStatus _ITAssetAssignStatus = new ITAssetAssignStatus();
                    foreach (DataRow dr in dt.Rows)
                    {
                        if (dr["StatusId"] != null && dr["StatusId"] != DBNull.Value)
                        {
                            _ITAssetAssignStatus.StatusId = Convert.ToInt32(dr["StatusId"]);
                        }
                        if (dr["StatusName"] != null && dr["StatusName"] != DBNull.Value)
                        {
                            _ITAssetAssignStatus.StatusName = Convert.ToString(dr["StatusName"]);
                        }
                        if (dr["Color"] != null && dr["Color"] != DBNull.Value)
                        {
                            _ITAssetAssignStatus.Color = Convert.ToString(dr["Color"]);
                        }
                        // Only the first row is mapped; with StatusId as the filter, any extra
                        // rows are ignored.
                        break;
                    }
                    return _ITAssetAssignStatus;
                }
                return null;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// With a condition that matches several statuses, the first row returned wins; use an
        /// ORDER BY in the condition to control which one.
        /// </summary>
        public ITAssetAssignStatus GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                DataTable dt = _dataContext.GetData("SELECT A.* FROM " + schema + ".[ITAssetAssignStatus] A " + condition, parameters);
                if (dt.Rows.Count > 0)
                {
                    ITAssetAssignStatus _ITAssetAssignStatus = new ITAssetAssignStatus();
                    foreach (DataRow dr in dt.Rows)
                    {
                        if (dr["StatusId"] != null && dr["StatusId"] != DBNull.Value)
                        {
                            _ITAssetAssignStatus.StatusId = Convert.ToInt32(dr["StatusId"]);
                        }
                        if (dr["StatusName"] != null && dr["StatusName"] != DBNull.Value)
                        {
                            _ITAssetAssignStatus.StatusName = Convert.ToString(dr["StatusName"]);
                        }
                        if (dr["Color"] != null && dr["Color"] != DBNull.Value)
                        {
                            _ITAssetAssignStatus.Color = Convert.ToString(dr["Color"]);
                        }
                        break;
                    }
                    return _ITAssetAssignStatus;
                }
                return null;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Returns null for an empty result; otherwise ToObject builds one status from the table
        /// with only the selected columns set.
        /// </summary>
        public ITAssetAssignStatus GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                DataTable dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[ITAssetAssignStatus] A " + condition, parameters);
                if (dt.Rows.Count > 0)
                {
                    return dt.ToObject<ITAssetAssignStatus>();
                }
                return null;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// StatusId is written explicitly, so the caller supplies the key value. The result is true
        /// whenever no exception was thrown.
        /// </summary>
        public bool InsertOnSubmit(string schema, ITAssetAssignStatus _ITAssetAssignStatus)
        {
            try
            {
                _dataContext.ExecuteNonQuery("INSERT INTO " + schema + ".[ITAssetAssignStatus](StatusId, StatusName, Color) VALUES(@StatusId, @StatusName, @Color)",
                "@StatusId", _ITAssetAssignStatus.StatusId, "@StatusName", _ITAssetAssignStatus.StatusName, "@Color", _ITAssetAssignStatus.Color
                );
                return true;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Inserts one at a time; an exception ends the loop with earlier inserts already sent.
        /// </summary>
        public void InsertAllSubmit(string schema, List<ITAssetAssignStatus> _ITAssetAssignStatuss)
        {
            foreach (ITAssetAssignStatus _ITAssetAssignStatus in _ITAssetAssignStatuss)
            {
                InsertOnSubmit(schema, _ITAssetAssignStatus);
            }
        }


        /// <summary>
        /// Changes only StatusName and Color on the row keyed by StatusId, and returns the count
        /// ExecuteNonQuery reports; a missing key changes nothing.
        /// </summary>
        public int Update(string schema, ITAssetAssignStatus _ITAssetAssignStatus)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[ITAssetAssignStatus] SET StatusName=@StatusName, Color=@Color WHERE StatusId=@StatusId",
                 "@StatusName", _ITAssetAssignStatus.StatusName, "@Color", _ITAssetAssignStatus.Color, "@StatusId", _ITAssetAssignStatus.StatusId
                );
            }
            catch
            {
                throw;
            }
        }
        public void UpdateAllSubmit(string schema, List<ITAssetAssignStatus> _ITAssetAssignStatuss)
        {
            foreach (ITAssetAssignStatus _ITAssetAssignStatus in _ITAssetAssignStatuss)
            {
                Update(schema, _ITAssetAssignStatus);
            }
        }
        /// <summary>
        /// Also writes StatusId and picks rows through the caller's condition. A condition matching
        /// several rows gives them all the same StatusId.
        /// </summary>
        public int Update(string schema, ITAssetAssignStatus _ITAssetAssignStatus, string condition)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[ITAssetAssignStatus] SET StatusId=@StatusId, StatusName=@StatusName, Color=@Color " + condition,
                "@StatusId", _ITAssetAssignStatus.StatusId, "@StatusName", _ITAssetAssignStatus.StatusName, "@Color", _ITAssetAssignStatus.Color
                );
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Deletes by key and returns the reported count; an unknown key has no effect.
        /// </summary>
        public int DeleteOnSubmit(string schema, int StatusId)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[ITAssetAssignStatus] WHERE StatusId=@StatusId", "@StatusId", StatusId);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Only the object's StatusId chooses the row to delete.
        /// </summary>
        public int DeleteOnSubmit(string schema, ITAssetAssignStatus _ITAssetAssignStatus)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[ITAssetAssignStatus] WHERE StatusId=@StatusId", "@StatusId", _ITAssetAssignStatus.StatusId);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// An empty condition leaves a DELETE with no WHERE clause.
        /// </summary>
        public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[ITAssetAssignStatus] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Deletes each status by its key in list order, stopping at the first exception.
        /// </summary>
        public void DeleteAllSubmit(string schema, List<ITAssetAssignStatus> _ITAssetAssignStatuss)
        {
            foreach (ITAssetAssignStatus _ITAssetAssignStatus in _ITAssetAssignStatuss)
            {
                DeleteOnSubmit(schema, _ITAssetAssignStatus);
            }
        }
    }
}
