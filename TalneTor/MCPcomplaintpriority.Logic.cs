/*
 * Maps rows of the CPComplaintPriority table, in a schema the caller names, to and from
 * CPComplaintPriority objects, and sends every statement through one injected IDataContext. Reads
 * return raw DataTables, objects whose five columns PriorityId, PriorityName, PriorityColor,
 * SLA_Hours and Inactive are mapped by hand, or, when the caller chooses the columns, objects
 * built by the ToList and ToObject extensions. Writes bind each property as a named parameter and
 * return the affected-row count from ExecuteNonQuery; inserts return true instead. The list
 * methods loop over their items and call the single-row method once per item.
 */
using ElleDor;
using System;
using System.Data;
using System.Collections.Generic;
using System.Data.SqlClient;

namespace TalneTor
{   
    /// <summary>
    /// Reads and writes CPComplaintPriority rows with the columns of the ElleDor model that the CP logic uses.
    /// MCPComplaintPriority.cs holds this class for another version of the table (other columns and keys) and
    /// stays out of the build.
    /// </summary>
   public class MCPcomplaintpriority : ICPcomplaintpriority
    {
        #region Defines
            /// <summary>
            /// Set once by the constructor and used by every method; nothing checks it for null, so
            /// a null context fails with NullReferenceException on the first call, not at
            /// construction.
            /// </summary>
            private IDataContext _dataContext;

            public MCPcomplaintpriority(IDataContext dataContext)
            {
                _dataContext = dataContext;
            }

            /// <summary>
            /// The schema text is placed verbatim before the bracketed table name, so "dbo" yields
            /// SELECT * FROM dbo.[CPComplaintPriority]; it must already be a valid identifier.
            /// </summary>
            public DataTable GetDataTable(string schema)
            {
                try
                {
                    return _dataContext.GetData("SELECT * FROM " + schema+ ".[CPComplaintPriority]");
                }
                catch
                {
                    // A bare throw rethrows with the original stack trace, so callers see the data
                    // context's exception unchanged; the same pattern closes every method in this
                    // class.
                    throw;
                }
            }
            public DataTable GetDataTable(string schema, string condition, params object[] parameters)
            {
                try
                {
                    return _dataContext.GetData("SELECT * FROM " + schema+ ".[CPComplaintPriority] " + condition, parameters);
                }
                catch
                {
                    throw;
                }
            }            
            public List<CPComplaintPriority> GetListObject(string schema)
            {
                try {
                    DataTable dt = _dataContext.GetData("SELECT * FROM " + schema+ ".[CPComplaintPriority]");
                    List<CPComplaintPriority> list = new List<CPComplaintPriority>();
                    // Each row becomes a new object; a column holding DBNull is skipped, so that
                    // property keeps whatever value a new CPComplaintPriority starts with. An
                    // empty table gives an empty list, not null.
                    foreach (DataRow row in dt.Rows)
                    {
                        CPComplaintPriority itemCPComplaintPriority = new CPComplaintPriority();
                        // Indexing by name means each of these five columns must be present in the
                        // result, which the SELECT * above provides as long as the table has them.
                        if (row["PriorityId"] != null && row["PriorityId"] != DBNull.Value) itemCPComplaintPriority.PriorityId = Convert.ToInt32(row["PriorityId"]);
                        if (row["PriorityName"] != null && row["PriorityName"] != DBNull.Value) itemCPComplaintPriority.PriorityName = Convert.ToString(row["PriorityName"]);
                        if (row["PriorityColor"] != null && row["PriorityColor"] != DBNull.Value) itemCPComplaintPriority.PriorityColor = Convert.ToString(row["PriorityColor"]);
                        if (row["SLA_Hours"] != null && row["SLA_Hours"] != DBNull.Value) itemCPComplaintPriority.SLA_Hours = Convert.ToInt32(row["SLA_Hours"]);
                        if (row["Inactive"] != null && row["Inactive"] != DBNull.Value) itemCPComplaintPriority.Inactive = Convert.ToBoolean(row["Inactive"]);
                        list.Add(itemCPComplaintPriority);
                    }
                    return list;
                }
                catch {
                    throw;
                }
            }            
            public List<CPComplaintPriority> GetListObject(string schema, string condition, params object[] parameters)
            {
                try {
                    // Unlike GetDataTable, the table is aliased A here, so condition may use
                    // A.PriorityId and may end with ORDER BY, which then sets the list order.
                    DataTable dt = _dataContext.GetData("SELECT A.* FROM " + schema+ ".[CPComplaintPriority] A " +  condition, parameters);
                    List<CPComplaintPriority> list = new List<CPComplaintPriority>();
                    foreach (DataRow row in dt.Rows)
                    {
                        CPComplaintPriority itemCPComplaintPriority = new CPComplaintPriority();
                        if (row["PriorityId"] != null && row["PriorityId"] != DBNull.Value) itemCPComplaintPriority.PriorityId = Convert.ToInt32(row["PriorityId"]);
                        if (row["PriorityName"] != null && row["PriorityName"] != DBNull.Value) itemCPComplaintPriority.PriorityName = Convert.ToString(row["PriorityName"]);
                        if (row["PriorityColor"] != null && row["PriorityColor"] != DBNull.Value) itemCPComplaintPriority.PriorityColor = Convert.ToString(row["PriorityColor"]);
                        if (row["SLA_Hours"] != null && row["SLA_Hours"] != DBNull.Value) itemCPComplaintPriority.SLA_Hours = Convert.ToInt32(row["SLA_Hours"]);
                        if (row["Inactive"] != null && row["Inactive"] != DBNull.Value) itemCPComplaintPriority.Inactive = Convert.ToBoolean(row["Inactive"]);
                        list.Add(itemCPComplaintPriority);
                    }
                    return list;
                }
                catch {
                    throw;
                }
            }
            
            /// <summary>
            /// columns is spliced into the SELECT list, e.g. "A.PriorityId, A.PriorityName"; the
            /// result goes to the ToList extension instead of the by-name lookup of all five
            /// columns used above, which a partial column list would break.
            /// </summary>
            public List<CPComplaintPriority> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
            {
                try {
                    DataTable dt;
                    // A take of zero or below reads the whole result and skip is not used;
                    // otherwise GetDataRows receives skip before take, e.g. take 20 with skip 40
                    // passes 40 and then 20.
                    if(take <= 0 || (take == 0 && skip == 0)) {
                        dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema+ ".[CPComplaintPriority] A " + condition, parameters);
                    }
                    else {
                        dt = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema+ ".[CPComplaintPriority] A " + condition, skip, take, parameters);
                    }
                    return dt.ToList<CPComplaintPriority>();
                }
                catch {
                    throw;
                }
            }
            
            /// <summary>
            /// Looks up by key through a bound parameter and returns null when no row matches.
            /// </summary>
            public CPComplaintPriority GetObject(string schema, int PriorityId) {
                try {
                    DataTable dt = _dataContext.GetData("SELECT * FROM " + schema+ ".[CPComplaintPriority] where PriorityId=@PriorityId", "@PriorityId", PriorityId);
                    if (dt.Rows.Count > 0) {
                        CPComplaintPriority itemCPComplaintPriority = new CPComplaintPriority();
                        // The loop breaks after the first row, so if several rows share the
                        // PriorityId only the first one returned is mapped.
                        foreach (DataRow row in dt.Rows) {
                            if (row["PriorityId"] != null && row["PriorityId"] != DBNull.Value) itemCPComplaintPriority.PriorityId = Convert.ToInt32(row["PriorityId"]);
                            if (row["PriorityName"] != null && row["PriorityName"] != DBNull.Value) itemCPComplaintPriority.PriorityName = Convert.ToString(row["PriorityName"]);
                            if (row["PriorityColor"] != null && row["PriorityColor"] != DBNull.Value) itemCPComplaintPriority.PriorityColor = Convert.ToString(row["PriorityColor"]);
                            if (row["SLA_Hours"] != null && row["SLA_Hours"] != DBNull.Value) itemCPComplaintPriority.SLA_Hours = Convert.ToInt32(row["SLA_Hours"]);
                            if (row["Inactive"] != null && row["Inactive"] != DBNull.Value) itemCPComplaintPriority.Inactive = Convert.ToBoolean(row["Inactive"]);
                            break;
                        }
                        return itemCPComplaintPriority;
                    }
                    return null;
                }
                catch {
                    throw;
                }
            }
            /// <summary>
            /// Uses the same first-row-only mapping as the key lookup, but for any condition; with
            /// several matches, whichever row the query returns first wins, so an ORDER BY in
            /// condition fixes that choice.
            /// </summary>
            public CPComplaintPriority GetObject(string schema, string condition, params object[] parameters)
            {
                try
                {
                    DataTable dt = _dataContext.GetData("SELECT A.* FROM " + schema+ ".[CPComplaintPriority] A " +  condition, parameters);
                    if (dt.Rows.Count > 0)
                    {
                        CPComplaintPriority itemCPComplaintPriority = new CPComplaintPriority();
                        foreach (DataRow row in dt.Rows) {
                            if (row["PriorityId"] != null && row["PriorityId"] != DBNull.Value) itemCPComplaintPriority.PriorityId = Convert.ToInt32(row["PriorityId"]);
                            if (row["PriorityName"] != null && row["PriorityName"] != DBNull.Value) itemCPComplaintPriority.PriorityName = Convert.ToString(row["PriorityName"]);
                            if (row["PriorityColor"] != null && row["PriorityColor"] != DBNull.Value) itemCPComplaintPriority.PriorityColor = Convert.ToString(row["PriorityColor"]);
                            if (row["SLA_Hours"] != null && row["SLA_Hours"] != DBNull.Value) itemCPComplaintPriority.SLA_Hours = Convert.ToInt32(row["SLA_Hours"]);
                            if (row["Inactive"] != null && row["Inactive"] != DBNull.Value) itemCPComplaintPriority.Inactive = Convert.ToBoolean(row["Inactive"]);
                            break;
                        }
                        return itemCPComplaintPriority;
                    }
                    return null;
                }
                catch
                {
                    throw;
                }
            }
            
            /// <summary>
            /// Returns null when there are no rows; otherwise the whole table goes to the ToObject
            /// extension, and which row it uses when there are several is decided there.
            /// </summary>
            public CPComplaintPriority GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
            {
                try
                {
                    DataTable dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema+ ".[CPComplaintPriority] A " + condition, parameters);
                    if (dt.Rows.Count > 0)
                    {
                        return dt.ToObject<CPComplaintPriority>();
                    }
                    return null;
                }
                catch
                {
                    throw;
                }
            }
            
            /// <summary>
            /// PriorityId is written from the object, not generated here. The method returns true
            /// whenever ExecuteNonQuery does not throw, so any failure reaches the caller as the
            /// exception and never as false.
            /// </summary>
            public bool InsertOnSubmit(string schema, CPComplaintPriority _CPComplaintPriority)
            {
                try {
                    _dataContext.ExecuteNonQuery(@"INSERT INTO " + schema+ ".[CPComplaintPriority](PriorityId, PriorityName, PriorityColor, SLA_Hours, Inactive) VALUES(@PriorityId, @PriorityName, @PriorityColor, @SLA_Hours, @Inactive)", "@PriorityId", _CPComplaintPriority.PriorityId, "@PriorityName", _CPComplaintPriority.PriorityName, "@PriorityColor", _CPComplaintPriority.PriorityColor, "@SLA_Hours", _CPComplaintPriority.SLA_Hours, "@Inactive", _CPComplaintPriority.Inactive);
                    return true;
                }
                catch {
                    throw;
                }
            }            
            /// <summary>
            /// Sends one INSERT per item in list order, and nothing here wraps the loop in a
            /// transaction, so rows before a failing item have already been sent; an empty list
            /// does nothing and a null list throws at the foreach.
            /// </summary>
            public void InsertAllSubmit(string schema, List<CPComplaintPriority> _CPComplaintPrioritys)
            {                
                foreach (CPComplaintPriority _CPComplaintPriority in _CPComplaintPrioritys)
                    InsertOnSubmit(schema, _CPComplaintPriority);
            }

            /// <summary>
            /// Matches on PriorityId and rewrites the other four columns; the result is the
            /// affected-row count, 0 when no row has that key.
            /// </summary>
            public int Update(string schema, CPComplaintPriority _CPComplaintPriority)
            {
                try {
                    return _dataContext.ExecuteNonQuery(@"UPDATE " + schema+ ".[CPComplaintPriority] SET PriorityName=@PriorityName, PriorityColor=@PriorityColor, SLA_Hours=@SLA_Hours, Inactive=@Inactive WHERE PriorityId=@PriorityId", "@PriorityName", _CPComplaintPriority.PriorityName, "@PriorityColor", _CPComplaintPriority.PriorityColor, "@SLA_Hours", _CPComplaintPriority.SLA_Hours, "@Inactive", _CPComplaintPriority.Inactive, "@PriorityId", _CPComplaintPriority.PriorityId);
                }
                catch {
                    throw;
                }
            }            
            /// <summary>
            /// The per-item counts are discarded, so the caller cannot tell from this method which
            /// items matched no row.
            /// </summary>
            public void UpdateAllSubmit(string schema, List<CPComplaintPriority> _CPComplaintPrioritys)
            {                
                foreach (CPComplaintPriority _CPComplaintPriority in _CPComplaintPrioritys)
                    Update(schema, _CPComplaintPriority);
            }            
            public int Update(string schema, CPComplaintPriority _CPComplaintPriority, string condition)
            {
                try {
                    return _dataContext.ExecuteNonQuery(@"UPDATE " + schema+ ".[CPComplaintPriority] SET PriorityId=@PriorityId, PriorityName=@PriorityName, PriorityColor=@PriorityColor, SLA_Hours=@SLA_Hours, Inactive=@Inactive " + condition, "@PriorityId", _CPComplaintPriority.PriorityId, "@PriorityName", _CPComplaintPriority.PriorityName, "@PriorityColor", _CPComplaintPriority.PriorityColor, "@SLA_Hours", _CPComplaintPriority.SLA_Hours, "@Inactive", _CPComplaintPriority.Inactive);
                }
                catch {
                    throw;
                }
            }

            /// <summary>
            /// Returns the number of rows removed, 0 when the key is absent.
            /// </summary>
            public int DeleteOnSubmit(string schema, int PriorityId)
            {
                try {
                    return _dataContext.ExecuteNonQuery(@"DELETE FROM " + schema+ ".[CPComplaintPriority] WHERE PriorityId=@PriorityId", "@PriorityId", PriorityId);
                }
                catch {
                    throw;
                }
            }

            /// <summary>
            /// Only PriorityId is read from the object; its other values play no part in the match.
            /// </summary>
            public int DeleteOnSubmit(string schema, CPComplaintPriority _CPComplaintPriority)
            {
                try {
                    return _dataContext.ExecuteNonQuery(@"DELETE FROM " + schema+ ".[CPComplaintPriority] WHERE PriorityId=@PriorityId", "@PriorityId", _CPComplaintPriority.PriorityId);
                }
                catch {
                    throw;
                }
            }
            
            /// <summary>
            /// As in the other condition overloads, condition follows the table name with no alias;
            /// an empty condition deletes every row.
            /// </summary>
            public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
            {   
                try {
                    return _dataContext.ExecuteNonQuery(@"DELETE FROM " + schema+ ".[CPComplaintPriority] " + condition, parameters);
                }
                catch {
                    throw;
                }
            }

            /// <summary>
            /// Goes through the object overload, so each item is deleted by its PriorityId alone
            /// and the counts are discarded.
            /// </summary>
            public void DeleteAllSubmit(string schema, List<CPComplaintPriority> _CPComplaintPrioritys)
            {                
                foreach (CPComplaintPriority _CPComplaintPriority in _CPComplaintPrioritys)
                    DeleteOnSubmit(schema, _CPComplaintPriority);
            }
        #endregion
    }
}
