/*
 * Reads and writes rows of the ITAssetAssignment table in a caller-chosen schema through an
 * injected IDataContext, mapping each row to an ITAssetAssignment object and back. Read methods
 * build a SELECT, run it through GetData or GetDataRows, and either return the raw DataTable or
 * copy columns into new objects, leaving any NULL column at the property's default. Write methods
 * bind the object's properties as alternating name and value arguments to ExecuteNonQuery. The
 * batch methods loop over a list and call the single-row insert, update or delete once per item.
 * No state is kept between calls except the data context given to the constructor.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    /// <summary>
    /// Every query targets schema + ".[ITAssetAssignment]". The schema string is placed into the
    /// SQL text as written, so it must already be in a form the database accepts as a schema name.
    /// </summary>
    public class MITassetassignment : IITassetassignment
    {
        /// <summary>
        /// Set once by the constructor and used by every method, so all queries and commands from
        /// one instance go through the same context.
        /// </summary>
        private IDataContext _dataContext;

        /// <summary>
        /// The context is stored without a null check; a null context only fails later, at the
        /// first query.
        /// </summary>
        public MITassetassignment(IDataContext dataContext)
        {

            _dataContext = dataContext;
        }
        /// <summary>
        /// Returns every row of the table with all columns, exactly as the data context produced
        /// them, with no mapping to objects.
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            try
            {
                DataTable dt = _dataContext.GetData("SELECT * FROM " + schema + ".[ITAssetAssignment]");
                return dt;
            }
            catch
            {
                // A bare throw rethrows the original exception with its stack trace intact, so
                // callers see the data context's own error.
                throw;
            }
        }

        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                DataTable dt = _dataContext.GetData("SELECT * FROM " + schema + ".[ITAssetAssignment] " + condition, parameters);
                return dt;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Maps each row to a new ITAssetAssignment; an empty table gives an empty list, never
        /// null.
        /// </summary>
        public List<ITAssetAssignment> GetListObject(string schema)
        {
            try
            {
                DataTable dt = _dataContext.GetData("SELECT * FROM " + schema + ".[ITAssetAssignment]");
                List<ITAssetAssignment> ITAssetAssignments = new List<ITAssetAssignment>();
                foreach (DataRow dr in dt.Rows)
                {
                    ITAssetAssignment _ITAssetAssignment = new ITAssetAssignment();
                    // The DataRow indexer throws if the column is missing from the result, so the
                    // query must return all eight mapped columns. A DBNull value is skipped, which
                    // leaves the property at whatever the ITAssetAssignment constructor set.
                    if (dr["AssignmentId"] != null && dr["AssignmentId"] != DBNull.Value)
                    {
                        // This is an unboxing cast rather than a conversion, so the column value
                        // must already be a Guid; any other stored type throws
                        // InvalidCastException.
                        _ITAssetAssignment.AssignmentId = (System.Guid)dr["AssignmentId"];
                    }
                    if (dr["FK_AssetId"] != null && dr["FK_AssetId"] != DBNull.Value)
                    {
                        _ITAssetAssignment.FK_AssetId = (System.Guid)dr["FK_AssetId"];
                    }
                    if (dr["FK_EmployeeId"] != null && dr["FK_EmployeeId"] != DBNull.Value)
                    {
                        _ITAssetAssignment.FK_EmployeeId = (System.Guid)dr["FK_EmployeeId"];
                    }
                    if (dr["AssignedDate"] != null && dr["AssignedDate"] != DBNull.Value)
                    {
                        // Convert.ToDateTime accepts a DateTime or a parsable string, so this
                        // column tolerates more source types than the Guid columns above.
                        _ITAssetAssignment.AssignedDate = Convert.ToDateTime(dr["AssignedDate"]);
                    }
                    if (dr["ReturnedDate"] != null && dr["ReturnedDate"] != DBNull.Value)
                    {
                        _ITAssetAssignment.ReturnedDate = Convert.ToDateTime(dr["ReturnedDate"]);
                    }
                    if (dr["AssignedUser"] != null && dr["AssignedUser"] != DBNull.Value)
                    {
                        _ITAssetAssignment.AssignedUser = Convert.ToString(dr["AssignedUser"]);
                    }
                    if (dr["ReturnUser"] != null && dr["ReturnUser"] != DBNull.Value)
                    {
                        _ITAssetAssignment.ReturnUser = Convert.ToString(dr["ReturnUser"]);
                    }
                    if (dr["FK_AssetAssigStatus"] != null && dr["FK_AssetAssigStatus"] != DBNull.Value)
                    {
                        // Convert.ToInt32 rounds a fractional numeric value and throws
                        // OverflowException for values outside the Int32 range.
                        _ITAssetAssignment.FK_AssetAssigStatus = Convert.ToInt32(dr["FK_AssetAssigStatus"]);
                    }
                    // Added only after all eight columns are copied, so the list keeps the order
                    // the query returned the rows.
                    ITAssetAssignments.Add(_ITAssetAssignment);
                }
                return ITAssetAssignments;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Same mapping as the unfiltered overload, but the SQL reads "SELECT A.* FROM
        /// schema.[ITAssetAssignment] A " + condition. The condition can therefore use the alias A,
        /// or add joins, as long as the result still carries the eight mapped columns.
        /// </summary>
        public List<ITAssetAssignment> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                // A.* keeps the result limited to this table's columns even when the condition
                // joins other tables, so joined columns with the same names do not collide.
                DataTable dt = _dataContext.GetData("SELECT A.* FROM " + schema + ".[ITAssetAssignment] A " + condition, parameters);
                List<ITAssetAssignment> ITAssetAssignments = new List<ITAssetAssignment>();
                foreach (DataRow dr in dt.Rows)
                {
                    ITAssetAssignment _ITAssetAssignment = new ITAssetAssignment();
                    if (dr["AssignmentId"] != null && dr["AssignmentId"] != DBNull.Value)
                    {
                        _ITAssetAssignment.AssignmentId = (System.Guid)dr["AssignmentId"];
                    }
                    if (dr["FK_AssetId"] != null && dr["FK_AssetId"] != DBNull.Value)
                    {
                        _ITAssetAssignment.FK_AssetId = (System.Guid)dr["FK_AssetId"];
                    }
                    if (dr["FK_EmployeeId"] != null && dr["FK_EmployeeId"] != DBNull.Value)
                    {
                        _ITAssetAssignment.FK_EmployeeId = (System.Guid)dr["FK_EmployeeId"];
                    }
                    if (dr["AssignedDate"] != null && dr["AssignedDate"] != DBNull.Value)
                    {
                        _ITAssetAssignment.AssignedDate = Convert.ToDateTime(dr["AssignedDate"]);
                    }
                    if (dr["ReturnedDate"] != null && dr["ReturnedDate"] != DBNull.Value)
                    {
                        _ITAssetAssignment.ReturnedDate = Convert.ToDateTime(dr["ReturnedDate"]);
                    }
                    if (dr["AssignedUser"] != null && dr["AssignedUser"] != DBNull.Value)
                    {
                        _ITAssetAssignment.AssignedUser = Convert.ToString(dr["AssignedUser"]);
                    }
                    if (dr["ReturnUser"] != null && dr["ReturnUser"] != DBNull.Value)
                    {
                        _ITAssetAssignment.ReturnUser = Convert.ToString(dr["ReturnUser"]);
                    }
                    if (dr["FK_AssetAssigStatus"] != null && dr["FK_AssetAssigStatus"] != DBNull.Value)
                    {
                        _ITAssetAssignment.FK_AssetAssigStatus = Convert.ToInt32(dr["FK_AssetAssigStatus"]);
                    }
                    ITAssetAssignments.Add(_ITAssetAssignment);
                }
                return ITAssetAssignments;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Selects the caller's column list, aliased table A, and an optional page of rows. Mapping
        /// is left to the ToList extension instead of the explicit column-by-column copy used
        /// above, so columns left out of the list are simply not set.
        /// </summary>
        public List<ITAssetAssignment> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable dt;
                // A take of zero or less means no paging: the full result is fetched and skip is
                // ignored. For example, take=0, skip=50 still returns every matching row.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[ITAssetAssignment] A " + condition, parameters);

                }
                else
                {
                    // Any positive take pages the result. For example, take=10, skip=20 passes
                    // skip 20 and take 10 to GetDataRows, which receives them in skip, take order.
                    dt = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[ITAssetAssignment] A " + condition, skip, take, parameters);
                }
                // ToList comes from the ElleDor namespace and turns the DataTable rows into
                // ITAssetAssignment objects.
                return dt.ToList<ITAssetAssignment>();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Looks up one assignment by its AssignmentId key. It returns null when no row matches, so
        /// callers must check for null before using the result.
        /// </summary>
        public ITAssetAssignment GetObject(string schema, Guid AssignmentId)
        {
            try
            {
                // The key is bound as @AssignmentId instead of being placed in the SQL text, with
                // the name and value given as a pair after the query.
                DataTable dt = _dataContext.GetData("SELECT * FROM " + schema + ".[ITAssetAssignment] where AssignmentId=@AssignmentId", "@AssignmentId", AssignmentId);
                // An empty result skips the mapping and falls through to return null.
                if (dt.Rows.Count > 0)
                {
                    ITAssetAssignment _ITAssetAssignment = new ITAssetAssignment();
                    foreach (DataRow dr in dt.Rows)
                    {
                        if (dr["AssignmentId"] != null && dr["AssignmentId"] != DBNull.Value)
                        {
                            _ITAssetAssignment.AssignmentId = (System.Guid)dr["AssignmentId"];
                        }
                        if (dr["FK_AssetId"] != null && dr["FK_AssetId"] != DBNull.Value)
                        {
                            _ITAssetAssignment.FK_AssetId = (System.Guid)dr["FK_AssetId"];
                        }
                        if (dr["FK_EmployeeId"] != null && dr["FK_EmployeeId"] != DBNull.Value)
                        {
                            _ITAssetAssignment.FK_EmployeeId = (System.Guid)dr["FK_EmployeeId"];
                        }
                        if (dr["AssignedDate"] != null && dr["AssignedDate"] != DBNull.Value)
                        {
                            _ITAssetAssignment.AssignedDate = Convert.ToDateTime(dr["AssignedDate"]);
                        }
                        if (dr["ReturnedDate"] != null && dr["ReturnedDate"] != DBNull.Value)
                        {
                            _ITAssetAssignment.ReturnedDate = Convert.ToDateTime(dr["ReturnedDate"]);
                        }
                        if (dr["AssignedUser"] != null && dr["AssignedUser"] != DBNull.Value)
                        {
                            _ITAssetAssignment.AssignedUser = Convert.ToString(dr["AssignedUser"]);
                        }
                        if (dr["ReturnUser"] != null && dr["ReturnUser"] != DBNull.Value)
                        {
                            _ITAssetAssignment.ReturnUser = Convert.ToString(dr["ReturnUser"]);
                        }
                        if (dr["FK_AssetAssigStatus"] != null && dr["FK_AssetAssigStatus"] != DBNull.Value)
                        {
                            _ITAssetAssignment.FK_AssetAssigStatus = Convert.ToInt32(dr["FK_AssetAssigStatus"]);
                        }
                        // The loop body runs only for the first row; any further rows from the
                        // query are ignored.
                        break;
                    }
                    return _ITAssetAssignment;
                }
                // Reached only when the query returned no rows.
                return null;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// The condition is applied to alias A. When it matches several rows, only the first row in
        /// the order the database returns is mapped, so add an ORDER BY to the condition if the
        /// choice matters.
        /// </summary>
        public ITAssetAssignment GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                DataTable dt = _dataContext.GetData("SELECT A.* FROM " + schema + ".[ITAssetAssignment] A " + condition, parameters);
                if (dt.Rows.Count > 0)
                {
                    ITAssetAssignment _ITAssetAssignment = new ITAssetAssignment();
                    foreach (DataRow dr in dt.Rows)
                    {
                        if (dr["AssignmentId"] != null && dr["AssignmentId"] != DBNull.Value)
                        {
                            _ITAssetAssignment.AssignmentId = (System.Guid)dr["AssignmentId"];
                        }
                        if (dr["FK_AssetId"] != null && dr["FK_AssetId"] != DBNull.Value)
                        {
                            _ITAssetAssignment.FK_AssetId = (System.Guid)dr["FK_AssetId"];
                        }
                        if (dr["FK_EmployeeId"] != null && dr["FK_EmployeeId"] != DBNull.Value)
                        {
                            _ITAssetAssignment.FK_EmployeeId = (System.Guid)dr["FK_EmployeeId"];
                        }
                        if (dr["AssignedDate"] != null && dr["AssignedDate"] != DBNull.Value)
                        {
                            _ITAssetAssignment.AssignedDate = Convert.ToDateTime(dr["AssignedDate"]);
                        }
                        if (dr["ReturnedDate"] != null && dr["ReturnedDate"] != DBNull.Value)
                        {
                            _ITAssetAssignment.ReturnedDate = Convert.ToDateTime(dr["ReturnedDate"]);
                        }
                        if (dr["AssignedUser"] != null && dr["AssignedUser"] != DBNull.Value)
                        {
                            _ITAssetAssignment.AssignedUser = Convert.ToString(dr["AssignedUser"]);
                        }
                        if (dr["ReturnUser"] != null && dr["ReturnUser"] != DBNull.Value)
                        {
                            _ITAssetAssignment.ReturnUser = Convert.ToString(dr["ReturnUser"]);
                        }
                        if (dr["FK_AssetAssigStatus"] != null && dr["FK_AssetAssigStatus"] != DBNull.Value)
                        {
                            _ITAssetAssignment.FK_AssetAssigStatus = Convert.ToInt32(dr["FK_AssetAssigStatus"]);
                        }
                        break;
                    }
                    return _ITAssetAssignment;
                }
                return null;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Returns null on an empty result. Otherwise it hands the whole table to the ToObject
        /// extension with the caller's column list, so properties for unselected columns are not
        /// filled from the query.
        /// </summary>
        public ITAssetAssignment GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                DataTable dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[ITAssetAssignment] A " + condition, parameters);
                if (dt.Rows.Count > 0)
                {
                    return dt.ToObject<ITAssetAssignment>();
                }
                return null;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Writes all eight columns, including the AssignmentId key, so the caller must set a new
        /// key before inserting. The two dates go through _dataContext.ConvertDateString before
        /// binding rather than as raw DateTime values.
        /// </summary>
        public bool InsertOnSubmit(string schema, ITAssetAssignment _ITAssetAssignment)
        {
            try
            {
                _dataContext.ExecuteNonQuery("INSERT INTO " + schema + ".[ITAssetAssignment](AssignmentId, FK_AssetId, FK_EmployeeId, AssignedDate, ReturnedDate, AssignedUser, ReturnUser, FK_AssetAssigStatus) VALUES(@AssignmentId, @FK_AssetId, @FK_EmployeeId, @AssignedDate, @ReturnedDate, @AssignedUser, @ReturnUser, @FK_AssetAssigStatus)",
                "@AssignmentId", _ITAssetAssignment.AssignmentId, "@FK_AssetId", _ITAssetAssignment.FK_AssetId, "@FK_EmployeeId", _ITAssetAssignment.FK_EmployeeId, "@AssignedDate", _dataContext.ConvertDateString(_ITAssetAssignment.AssignedDate), "@ReturnedDate", _dataContext.ConvertDateString(_ITAssetAssignment.ReturnedDate), "@AssignedUser", _ITAssetAssignment.AssignedUser, "@ReturnUser", _ITAssetAssignment.ReturnUser, "@FK_AssetAssigStatus", _ITAssetAssignment.FK_AssetAssigStatus
                );
                // Returns true whenever ExecuteNonQuery returned without throwing; a failure
                // arrives as an exception, never as false.
                return true;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Inserts items one at a time with no batching. The first exception stops the loop, and
        /// this method does not undo the rows already inserted before it.
        /// </summary>
        public void InsertAllSubmit(string schema, List<ITAssetAssignment> _ITAssetAssignments)
        {
            foreach (ITAssetAssignment _ITAssetAssignment in _ITAssetAssignments)
            {
                InsertOnSubmit(schema, _ITAssetAssignment);
            }
        }


        /// <summary>
        /// Overwrites every non-key column of the row whose AssignmentId equals the object's key,
        /// and returns the count ExecuteNonQuery reports. An unknown key leads to no row being
        /// changed, not an exception.
        /// </summary>
        public int Update(string schema, ITAssetAssignment _ITAssetAssignment)
        {
            try
            {
                // AssignmentId appears only in the WHERE clause, so this overload can never change
                // a row's key.
                return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[ITAssetAssignment] SET FK_AssetId=@FK_AssetId, FK_EmployeeId=@FK_EmployeeId, AssignedDate=@AssignedDate, ReturnedDate=@ReturnedDate, AssignedUser=@AssignedUser, ReturnUser=@ReturnUser, FK_AssetAssigStatus=@FK_AssetAssigStatus WHERE AssignmentId=@AssignmentId",
                 "@FK_AssetId", _ITAssetAssignment.FK_AssetId, "@FK_EmployeeId", _ITAssetAssignment.FK_EmployeeId, "@AssignedDate", _dataContext.ConvertDateString(_ITAssetAssignment.AssignedDate), "@ReturnedDate", _dataContext.ConvertDateString(_ITAssetAssignment.ReturnedDate), "@AssignedUser", _ITAssetAssignment.AssignedUser, "@ReturnUser", _ITAssetAssignment.ReturnUser, "@FK_AssetAssigStatus", _ITAssetAssignment.FK_AssetAssigStatus, "@AssignmentId", _ITAssetAssignment.AssignmentId
                );
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Updates items one by one and discards each returned count, so the caller cannot tell
        /// whether an item matched no row.
        /// </summary>
        public void UpdateAllSubmit(string schema, List<ITAssetAssignment> _ITAssetAssignments)
        {
            foreach (ITAssetAssignment _ITAssetAssignment in _ITAssetAssignments)
            {
                Update(schema, _ITAssetAssignment);
            }
        }
        /// <summary>
        /// Unlike the keyed overload, this one also sets AssignmentId and matches rows through the
        /// caller's condition, which must include its own WHERE. If the condition matches several
        /// rows, all of them receive the same values, including the same AssignmentId.
        /// </summary>
        public int Update(string schema, ITAssetAssignment _ITAssetAssignment, string condition)
        {
            try
            {
                // Only the object's eight values are bound here, so the condition cannot carry
                // parameters of its own.
                return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[ITAssetAssignment] SET AssignmentId=@AssignmentId, FK_AssetId=@FK_AssetId, FK_EmployeeId=@FK_EmployeeId, AssignedDate=@AssignedDate, ReturnedDate=@ReturnedDate, AssignedUser=@AssignedUser, ReturnUser=@ReturnUser, FK_AssetAssigStatus=@FK_AssetAssigStatus " + condition,
                "@AssignmentId", _ITAssetAssignment.AssignmentId, "@FK_AssetId", _ITAssetAssignment.FK_AssetId, "@FK_EmployeeId", _ITAssetAssignment.FK_EmployeeId, "@AssignedDate", _dataContext.ConvertDateString(_ITAssetAssignment.AssignedDate), "@ReturnedDate", _dataContext.ConvertDateString(_ITAssetAssignment.ReturnedDate), "@AssignedUser", _ITAssetAssignment.AssignedUser, "@ReturnUser", _ITAssetAssignment.ReturnUser, "@FK_AssetAssigStatus", _ITAssetAssignment.FK_AssetAssigStatus
                );
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Deletes by key alone and returns the count ExecuteNonQuery reports, so an unknown id has
        /// no effect.
        /// </summary>
        public int DeleteOnSubmit(string schema, Guid AssignmentId)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[ITAssetAssignment] WHERE AssignmentId=@AssignmentId", "@AssignmentId", AssignmentId);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Only the object's AssignmentId is used; its other properties play no part in choosing
        /// the row.
        /// </summary>
        public int DeleteOnSubmit(string schema, ITAssetAssignment _ITAssetAssignment)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[ITAssetAssignment] WHERE AssignmentId=@AssignmentId", "@AssignmentId", _ITAssetAssignment.AssignmentId);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// The condition follows the table name with no alias, and an empty condition leaves a
        /// DELETE with no WHERE clause.
        /// </summary>
        public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[ITAssetAssignment] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Deletes each item by its key in list order; the first exception ends the loop and leaves
        /// earlier deletions in place.
        /// </summary>
        public void DeleteAllSubmit(string schema, List<ITAssetAssignment> _ITAssetAssignments)
        {
            foreach (ITAssetAssignment _ITAssetAssignment in _ITAssetAssignments)
            {
                DeleteOnSubmit(schema, _ITAssetAssignment);
            }
        }
    }
}
