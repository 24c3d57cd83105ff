/*
 * Maps rows of the CPComplaintMethod table, keyed by an int MethodId, to CPComplaintMethod objects
 * and back. Every statement is built as SQL text, with the caller's schema in front of the table
 * name, and runs through the single IDataContext passed to the constructor. Reads either copy
 * columns by hand (GetListObject, GetObject) or use the ToList/ToObject extensions (the Limit
 * variants). Inserts, updates and deletes send their values as name/value parameter pairs. No
 * other state is shared, so calls have no required order.
 */
using ElleDor;
using System;
using System.Data;
using System.Collections.Generic;
using System.Data.SqlClient;

namespace TalneTor
{   
    /// <summary>
    /// Reads and writes CPComplaintMethod rows with the columns of the ElleDor model that the CP logic uses.
    /// MCPcomplaintmethod.cs holds this class for another version of the table (other columns and keys) and
    /// stays out of the build.
    /// </summary>
   public class MCPcomplaintmethod : ICPcomplaintmethod
    {
        #region Defines
            /// <summary>
            /// This is the only state the class holds; all reads and writes go through it. It is
            /// assigned once and never changed.
            /// </summary>
            private IDataContext _dataContext;

            /// <summary>
            /// A null context is stored as is and shows up only as a NullReferenceException on the
            /// first call.
            /// </summary>
            public MCPcomplaintmethod(IDataContext dataContext)
            {
                _dataContext = dataContext;
            }

            public DataTable GetDataTable(string schema)
            {
                try
                {
                    // The schema is joined with a dot, so "dbo" gives SELECT * FROM
                    // dbo.[CPComplaintMethod]. The bare catch with throw rethrows the same
                    // exception unchanged, here and in every method below.
                    return _dataContext.GetData("SELECT * FROM " + schema+ ".[CPComplaintMethod]");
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
                    // The condition follows the table name after one space and must carry its own
                    // keyword, for example "WHERE Inactive=@i". An empty condition returns every
                    // row.
                    return _dataContext.GetData("SELECT * FROM " + schema+ ".[CPComplaintMethod] " + condition, parameters);
                }
                catch
                {
                    throw;
                }
            }            
            public List<CPComplaintMethod> GetListObject(string schema)
            {
                try {
                    // All rows are read. An empty table yields an empty list, never null.
                    DataTable dt = _dataContext.GetData("SELECT * FROM " + schema+ ".[CPComplaintMethod]");
                    List<CPComplaintMethod> list = new List<CPComplaintMethod>();
                    foreach (DataRow row in dt.Rows)
                    {
                        CPComplaintMethod itemCPComplaintMethod = new CPComplaintMethod();
                        // MethodId goes through Convert.ToInt32, which throws OverflowException
                        // for a stored number outside the int range. Inactive goes through
                        // Convert.ToBoolean, so a numeric 1 becomes true. Any NULL column is
                        // skipped and leaves the property at its default.
                        if (row["MethodId"] != null && row["MethodId"] != DBNull.Value) itemCPComplaintMethod.MethodId = Convert.ToInt32(row["MethodId"]);
                        if (row["MethodName"] != null && row["MethodName"] != DBNull.Value) itemCPComplaintMethod.MethodName = Convert.ToString(row["MethodName"]);
                        if (row["MethodColor"] != null && row["MethodColor"] != DBNull.Value) itemCPComplaintMethod.MethodColor = Convert.ToString(row["MethodColor"]);
                        if (row["Inactive"] != null && row["Inactive"] != DBNull.Value) itemCPComplaintMethod.Inactive = Convert.ToBoolean(row["Inactive"]);
                        list.Add(itemCPComplaintMethod);
                    }
                    return list;
                }
                catch {
                    throw;
                }
            }            
            public List<CPComplaintMethod> GetListObject(string schema, string condition, params object[] parameters)
            {
                try {
                    // Only A.* is selected from the aliased table, so a condition that joins other
                    // tables still returns just this table's columns to the mapping below.
                    DataTable dt = _dataContext.GetData("SELECT A.* FROM " + schema+ ".[CPComplaintMethod] A " +  condition, parameters);
                    List<CPComplaintMethod> list = new List<CPComplaintMethod>();
                    foreach (DataRow row in dt.Rows)
                    {
                        CPComplaintMethod itemCPComplaintMethod = new CPComplaintMethod();
                        if (row["MethodId"] != null && row["MethodId"] != DBNull.Value) itemCPComplaintMethod.MethodId = Convert.ToInt32(row["MethodId"]);
                        if (row["MethodName"] != null && row["MethodName"] != DBNull.Value) itemCPComplaintMethod.MethodName = Convert.ToString(row["MethodName"]);
                        if (row["MethodColor"] != null && row["MethodColor"] != DBNull.Value) itemCPComplaintMethod.MethodColor = Convert.ToString(row["MethodColor"]);
                        if (row["Inactive"] != null && row["Inactive"] != DBNull.Value) itemCPComplaintMethod.Inactive = Convert.ToBoolean(row["Inactive"]);
                        list.Add(itemCPComplaintMethod);
                    }
                    return list;
                }
                catch {
                    throw;
                }
            }
            
            public List<CPComplaintMethod> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
            {
                try {
                    DataTable dt;
                    // A take of zero or less reads all matching rows, and skip is then not used. A
                    // positive take goes to GetDataRows with skip first, so take 10 with skip 30
                    // is passed as 30, 10.
                    if(take <= 0 || (take == 0 && skip == 0)) {
                        // The columns text sits between SELECT and FROM as given, and can use the
                        // A alias, for example "A.MethodId, A.MethodName".
                        dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema+ ".[CPComplaintMethod] A " + condition, parameters);
                    }
                    else {
                        dt = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema+ ".[CPComplaintMethod] A " + condition, skip, take, parameters);
                    }
                    // Mapping is left to the ToList<CPComplaintMethod> extension on DataTable, not
                    // to the hand-written copy used by GetListObject.
                    return dt.ToList<CPComplaintMethod>();
                }
                catch {
                    throw;
                }
            }
            
            public CPComplaintMethod GetObject(string schema, int MethodId) {
                try {
                    // The id is sent as the @MethodId parameter.
                    DataTable dt = _dataContext.GetData("SELECT * FROM " + schema+ ".[CPComplaintMethod] where MethodId=@MethodId", "@MethodId", MethodId);
                    // No matching row gives null.
                    if (dt.Rows.Count > 0) {
                        CPComplaintMethod itemCPComplaintMethod = new CPComplaintMethod();
                        foreach (DataRow row in dt.Rows) {
                            if (row["MethodId"] != null && row["MethodId"] != DBNull.Value) itemCPComplaintMethod.MethodId = Convert.ToInt32(row["MethodId"]);
                            if (row["MethodName"] != null && row["MethodName"] != DBNull.Value) itemCPComplaintMethod.MethodName = Convert.ToString(row["MethodName"]);
                            if (row["MethodColor"] != null && row["MethodColor"] != DBNull.Value) itemCPComplaintMethod.MethodColor = Convert.ToString(row["MethodColor"]);
                            if (row["Inactive"] != null && row["Inactive"] != DBNull.Value) itemCPComplaintMethod.Inactive = Convert.ToBoolean(row["Inactive"]);
                            // Only the first row is mapped; the break skips any others.
                            break;
                        }
                        return itemCPComplaintMethod;
                    }
                    return null;
                }
                catch {
                    throw;
                }
            }
            public CPComplaintMethod GetObject(string schema, string condition, params object[] parameters)
            {
                try
                {
                    // With several matches, the first row the query returns is used, so the
                    // condition's ORDER BY decides which one.
                    DataTable dt = _dataContext.GetData("SELECT A.* FROM " + schema+ ".[CPComplaintMethod] A " +  condition, parameters);
                    if (dt.Rows.Count > 0)
                    {
                        CPComplaintMethod itemCPComplaintMethod = new CPComplaintMethod();
                        foreach (DataRow row in dt.Rows) {
                            if (row["MethodId"] != null && row["MethodId"] != DBNull.Value) itemCPComplaintMethod.MethodId = Convert.ToInt32(row["MethodId"]);
                            if (row["MethodName"] != null && row["MethodName"] != DBNull.Value) itemCPComplaintMethod.MethodName = Convert.ToString(row["MethodName"]);
                            if (row["MethodColor"] != null && row["MethodColor"] != DBNull.Value) itemCPComplaintMethod.MethodColor = Convert.ToString(row["MethodColor"]);
                            if (row["Inactive"] != null && row["Inactive"] != DBNull.Value) itemCPComplaintMethod.Inactive = Convert.ToBoolean(row["Inactive"]);
                            break;
                        }
                        return itemCPComplaintMethod;
                    }
                    return null;
                }
                catch
                {
                    throw;
                }
            }
            
            public CPComplaintMethod GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
            {
                try
                {
                    // Same statement as GetListObjectLimit without paging. It returns null when no
                    // row came back.
                    DataTable dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema+ ".[CPComplaintMethod] A " + condition, parameters);
                    if (dt.Rows.Count > 0)
                    {
                        return dt.ToObject<CPComplaintMethod>();
                    }
                    return null;
                }
                catch
                {
                    throw;
                }
            }
            
            public bool InsertOnSubmit(string schema, CPComplaintMethod _CPComplaintMethod)
            {
                try {
                    // MethodId is written explicitly, so the caller supplies it. Unlike the
                    // history insert, no value is converted before it is sent.
                    _dataContext.ExecuteNonQuery(@"INSERT INTO " + schema+ ".[CPComplaintMethod](MethodId, MethodName, MethodColor, Inactive) VALUES(@MethodId, @MethodName, @MethodColor, @Inactive)", "@MethodId", _CPComplaintMethod.MethodId, "@MethodName", _CPComplaintMethod.MethodName, "@MethodColor", _CPComplaintMethod.MethodColor, "@Inactive", _CPComplaintMethod.Inactive);
                    // True is returned whenever ExecuteNonQuery does not throw; a failure arrives
                    // as an exception.
                    return true;
                }
                catch {
                    throw;
                }
            }            
            public void InsertAllSubmit(string schema, List<CPComplaintMethod> _CPComplaintMethods)
            {                
                // One INSERT is sent per item, in order, and the loop stops at the first
                // exception.
                foreach (CPComplaintMethod _CPComplaintMethod in _CPComplaintMethods)
                    InsertOnSubmit(schema, _CPComplaintMethod);
            }

            public int Update(string schema, CPComplaintMethod _CPComplaintMethod)
            {
                try {
                    // MethodId is only the match key and is not in SET. The ExecuteNonQuery int is
                    // returned as it is.
                    return _dataContext.ExecuteNonQuery(@"UPDATE " + schema+ ".[CPComplaintMethod] SET MethodName=@MethodName, MethodColor=@MethodColor, Inactive=@Inactive WHERE MethodId=@MethodId", "@MethodName", _CPComplaintMethod.MethodName, "@MethodColor", _CPComplaintMethod.MethodColor, "@Inactive", _CPComplaintMethod.Inactive, "@MethodId", _CPComplaintMethod.MethodId);
                }
                catch {
                    throw;
                }
            }            
            public void UpdateAllSubmit(string schema, List<CPComplaintMethod> _CPComplaintMethods)
            {                
                // Per-item counts are dropped, so items that matched no row go unnoticed here.
                foreach (CPComplaintMethod _CPComplaintMethod in _CPComplaintMethods)
                    Update(schema, _CPComplaintMethod);
            }            
            public int Update(string schema, CPComplaintMethod _CPComplaintMethod, string condition)
            {
                try {
                    // This overload also writes MethodId. Its parameters are the four entity
                    // fields only, so the condition can use @MethodId and the like but no others.
                    // An empty condition leaves the statement without a WHERE, so it sets every
                    // row.
                    return _dataContext.ExecuteNonQuery(@"UPDATE " + schema+ ".[CPComplaintMethod] SET MethodId=@MethodId, MethodName=@MethodName, MethodColor=@MethodColor, Inactive=@Inactive " + condition, "@MethodId", _CPComplaintMethod.MethodId, "@MethodName", _CPComplaintMethod.MethodName, "@MethodColor", _CPComplaintMethod.MethodColor, "@Inactive", _CPComplaintMethod.Inactive);
                }
                catch {
                    throw;
                }
            }

            public int DeleteOnSubmit(string schema, int MethodId)
            {
                try {
                    // Deletes by key and returns the ExecuteNonQuery count.
                    return _dataContext.ExecuteNonQuery(@"DELETE FROM " + schema+ ".[CPComplaintMethod] WHERE MethodId=@MethodId", "@MethodId", MethodId);
                }
                catch {
                    throw;
                }
            }

            public int DeleteOnSubmit(string schema, CPComplaintMethod _CPComplaintMethod)
            {
                try {
                    // Only the MethodId of the object is used to find the row.
                    return _dataContext.ExecuteNonQuery(@"DELETE FROM " + schema+ ".[CPComplaintMethod] WHERE MethodId=@MethodId", "@MethodId", _CPComplaintMethod.MethodId);
                }
                catch {
                    throw;
                }
            }
            
            public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
            {   
                try {
                    // The condition is appended as given, so an empty condition deletes every row
                    // of the table.
                    return _dataContext.ExecuteNonQuery(@"DELETE FROM " + schema+ ".[CPComplaintMethod] " + condition, parameters);
                }
                catch {
                    throw;
                }
            }

            public void DeleteAllSubmit(string schema, List<CPComplaintMethod> _CPComplaintMethods)
            {                
                // Deletes one row per item through the object overload, halting at the first
                // exception.
                foreach (CPComplaintMethod _CPComplaintMethod in _CPComplaintMethods)
                    DeleteOnSubmit(schema, _CPComplaintMethod);
            }
        #endregion
    }
}
