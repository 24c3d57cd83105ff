/*
 * Reads and writes rows of the CRHistoryContactType table through an injected IDataContext, with
 * the schema name passed on every call and placed before the bracketed table name. Some read
 * methods copy the four columns by hand into CRHistoryContactType objects, and others hand the
 * DataTable to the ToList or ToObject extensions. Write methods pass values to ExecuteNonQuery as
 * alternating name and value arguments. Batch methods loop over a list and call the single-row
 * method once per item, so each item becomes its own statement. Every try block ends in a bare
 * throw, so errors reach the caller unchanged.
 */
using Microsoft.Extensions.Configuration;
using ElleDor;
using System;
using System.Data;
using System.Collections.Generic;
using System.Data.SqlClient;

namespace TalneTor
{   
   public class MCRhistorycontacttype : ICRhistorycontacttype
    {
        #region Defines
            /// <summary>
            /// The only state in the class. It is set once in the constructor and shared by every
            /// query below; nothing checks it for null, so a null context fails with a
            /// NullReferenceException on the first call.
            /// </summary>
            private IDataContext _dataContext;

            public MCRhistorycontacttype(IDataContext dataContext)
            {
                _dataContext = dataContext;
            }

            /// <summary>
            /// Returns the whole table without mapping it. The schema is joined into the SQL text,
            /// so "dbo" gives SELECT * FROM dbo.[CRHistoryContactType], and it must be a plain
            /// schema name.
            /// </summary>
            public DataTable GetDataTable(string schema)
            {
                try
                {
                    return _dataContext.GetData("SELECT * FROM " + schema+ ".[CRHistoryContactType]");
                }
                catch
                {
                    // A bare throw rethrows the caught exception with its original stack trace.
                    throw;
                }
            }
            public DataTable GetDataTable(string schema, string condition, params object[] parameters)
            {
                try
                {
                    return _dataContext.GetData("SELECT * FROM " + schema+ ".[CRHistoryContactType] " + condition, parameters);
                }
                catch
                {
                    throw;
                }
            }            
            /// <summary>
            /// Maps each row by hand. A DBNull column leaves that property at whatever value the
            /// CRHistoryContactType constructor gives it, and an empty table yields an empty list,
            /// not null. SELECT * returns all four columns; a missing column would make the DataRow
            /// indexer throw.
            /// </summary>
            public List<CRHistoryContactType> GetListObject(string schema)
            {
                try {
                    DataTable dt = _dataContext.GetData("SELECT * FROM " + schema+ ".[CRHistoryContactType]");
                    List<CRHistoryContactType> list = new List<CRHistoryContactType>();
                    foreach (DataRow row in dt.Rows)
                    {
                        CRHistoryContactType itemCRHistoryContactType = new CRHistoryContactType();
                        // Convert.ToInt32 accepts any numeric column type but throws
                        // OverflowException when the stored value is outside the int range.
                        if (row["ContactTypeId"] != null && row["ContactTypeId"] != DBNull.Value) itemCRHistoryContactType.ContactTypeId = Convert.ToInt32(row["ContactTypeId"]);
                        if (row["ContactName"] != null && row["ContactName"] != DBNull.Value) itemCRHistoryContactType.ContactName = Convert.ToString(row["ContactName"]);
                        // PointDefine is read as decimal, so a floating-point column is converted
                        // rather than copied bit for bit.
                        if (row["PointDefine"] != null && row["PointDefine"] != DBNull.Value) itemCRHistoryContactType.PointDefine = Convert.ToDecimal(row["PointDefine"]);
                        if (row["GroupLogic"] != null && row["GroupLogic"] != DBNull.Value) itemCRHistoryContactType.GroupLogic = Convert.ToInt32(row["GroupLogic"]);
                        list.Add(itemCRHistoryContactType);
                    }
                    return list;
                }
                catch {
                    throw;
                }
            }            
            /// <summary>
            /// Uses the same mapping as the unfiltered overload, but the table is aliased A. The
            /// condition can therefore name A.ContactName or join other tables, while SELECT A.*
            /// keeps only this table's columns so the mapping finds the names it expects.
            /// </summary>
            public List<CRHistoryContactType> GetListObject(string schema, string condition, params object[] parameters)
            {
                try {
                    DataTable dt = _dataContext.GetData("SELECT A.* FROM " + schema+ ".[CRHistoryContactType] A " +  condition, parameters);
                    List<CRHistoryContactType> list = new List<CRHistoryContactType>();
                    foreach (DataRow row in dt.Rows)
                    {
                        CRHistoryContactType itemCRHistoryContactType = new CRHistoryContactType();
                        if (row["ContactTypeId"] != null && row["ContactTypeId"] != DBNull.Value) itemCRHistoryContactType.ContactTypeId = Convert.ToInt32(row["ContactTypeId"]);
                        if (row["ContactName"] != null && row["ContactName"] != DBNull.Value) itemCRHistoryContactType.ContactName = Convert.ToString(row["ContactName"]);
                        if (row["PointDefine"] != null && row["PointDefine"] != DBNull.Value) itemCRHistoryContactType.PointDefine = Convert.ToDecimal(row["PointDefine"]);
                        if (row["GroupLogic"] != null && row["GroupLogic"] != DBNull.Value) itemCRHistoryContactType.GroupLogic = Convert.ToInt32(row["GroupLogic"]);
                        list.Add(itemCRHistoryContactType);
                    }
                    return list;
                }
                catch {
                    throw;
                }
            }
            
            /// <summary>
            /// Lets the caller choose the columns and a page. When take is zero or negative, the
            /// whole filtered result is read through GetData and skip is ignored. Otherwise
            /// GetDataRows receives skip and then take; take 20 with skip 40 passes 40 and 20. Rows
            /// are mapped by the ToList extension, so the columns can be a subset such as
            /// A.ContactTypeId, A.ContactName.
            /// </summary>
            public List<CRHistoryContactType> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
            {
                try {
                    DataTable dt;
                    if(take <= 0 || (take == 0 && skip == 0)) {
                        dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema+ ".[CRHistoryContactType] A " + condition, parameters);
                    }
                    else {
                        dt = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema+ ".[CRHistoryContactType] A " + condition, skip, take, parameters);
                    }
                    return dt.ToList<CRHistoryContactType>();
                }
                catch {
                    throw;
                }
            }
            
            /// <summary>
            /// Looks up by key through a parameter. It returns null when no row matches, and the
            /// break inside the loop means only the first returned row is ever mapped.
            /// </summary>
            public CRHistoryContactType GetObject(string schema, int ContactTypeId) {
                try {
                    // The id is passed as the value of @ContactTypeId rather than joined into the
                    // SQL text.
                    DataTable dt = _dataContext.GetData("SELECT * FROM " + schema+ ".[CRHistoryContactType] where ContactTypeId=@ContactTypeId", "@ContactTypeId", ContactTypeId);
                    if (dt.Rows.Count > 0) {
                        CRHistoryContactType itemCRHistoryContactType = new CRHistoryContactType();
                        foreach (DataRow row in dt.Rows) {
                            if (row["ContactTypeId"] != null && row["ContactTypeId"] != DBNull.Value) itemCRHistoryContactType.ContactTypeId = Convert.ToInt32(row["ContactTypeId"]);
                            if (row["ContactName"] != null && row["ContactName"] != DBNull.Value) itemCRHistoryContactType.ContactName = Convert.ToString(row["ContactName"]);
                            if (row["PointDefine"] != null && row["PointDefine"] != DBNull.Value) itemCRHistoryContactType.PointDefine = Convert.ToDecimal(row["PointDefine"]);
                            if (row["GroupLogic"] != null && row["GroupLogic"] != DBNull.Value) itemCRHistoryContactType.GroupLogic = Convert.ToInt32(row["GroupLogic"]);
                            break;
                        }
                        return itemCRHistoryContactType;
                    }
                    return null;
                }
                catch {
                    throw;
                }
            }
            /// <summary>
            /// Same single-row mapping as the key lookup, with a caller-supplied clause on alias A.
            /// Without an ORDER BY in the condition, SQL does not fix which of several matching
            /// rows comes first and is returned.
            /// </summary>
            public CRHistoryContactType GetObject(string schema, string condition, params object[] parameters)
            {
                try
                {
                    DataTable dt = _dataContext.GetData("SELECT A.* FROM " + schema+ ".[CRHistoryContactType] A " +  condition, parameters);
                    if (dt.Rows.Count > 0)
                    {
                        CRHistoryContactType itemCRHistoryContactType = new CRHistoryContactType();
                        foreach (DataRow row in dt.Rows) {
                            if (row["ContactTypeId"] != null && row["ContactTypeId"] != DBNull.Value) itemCRHistoryContactType.ContactTypeId = Convert.ToInt32(row["ContactTypeId"]);
                            if (row["ContactName"] != null && row["ContactName"] != DBNull.Value) itemCRHistoryContactType.ContactName = Convert.ToString(row["ContactName"]);
                            if (row["PointDefine"] != null && row["PointDefine"] != DBNull.Value) itemCRHistoryContactType.PointDefine = Convert.ToDecimal(row["PointDefine"]);
                            if (row["GroupLogic"] != null && row["GroupLogic"] != DBNull.Value) itemCRHistoryContactType.GroupLogic = Convert.ToInt32(row["GroupLogic"]);
                            break;
                        }
                        return itemCRHistoryContactType;
                    }
                    return null;
                }
                catch
                {
                    throw;
                }
            }
            
            /// <summary>
            /// Returns null on zero rows before ToObject is called, so ToObject only ever receives
            /// a table with at least one row. How it maps that table into one object is decided by
            /// the extension.
            /// </summary>
            public CRHistoryContactType GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
            {
                try
                {
                    DataTable dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema+ ".[CRHistoryContactType] A " + condition, parameters);
                    if (dt.Rows.Count > 0)
                    {
                        // The doubled semicolon only adds an empty statement and changes nothing.
                        return dt.ToObject<CRHistoryContactType>();;
                    }
                    return null;
                }
                catch
                {
                    throw;
                }
            }
            
            /// <summary>
            /// Inserts all four columns, including ContactTypeId, so the caller must supply the key
            /// value. A failure surfaces as an exception, so the method returns true whenever it
            /// returns at all.
            /// </summary>
            public bool InsertOnSubmit(string schema, CRHistoryContactType _CRHistoryContactType)
            {
                try {
                    _dataContext.ExecuteNonQuery(@"INSERT INTO " + schema+ ".[CRHistoryContactType](ContactTypeId, ContactName, PointDefine, GroupLogic) VALUES(@ContactTypeId, @ContactName, @PointDefine, @GroupLogic)", "@ContactTypeId", _CRHistoryContactType.ContactTypeId, "@ContactName", _CRHistoryContactType.ContactName, "@PointDefine", _CRHistoryContactType.PointDefine, "@GroupLogic", _CRHistoryContactType.GroupLogic);
                    return true;
                }
                catch {
                    throw;
                }
            }            
            /// <summary>
            /// No try block or transaction is opened here. If one item throws, the loop stops:
            /// earlier items have already been sent and later items are not attempted.
            /// </summary>
            public void InsertAllSubmit(string schema, List<CRHistoryContactType> _CRHistoryContactTypes)
            {                
                foreach (CRHistoryContactType _CRHistoryContactType in _CRHistoryContactTypes)
                    InsertOnSubmit(schema, _CRHistoryContactType);
            }

            /// <summary>
            /// Matches on ContactTypeId and overwrites the other three columns. The int from
            /// ExecuteNonQuery is returned unchanged.
            /// </summary>
            public int Update(string schema, CRHistoryContactType _CRHistoryContactType)
            {
                try {
                    return _dataContext.ExecuteNonQuery(@"UPDATE " + schema+ ".[CRHistoryContactType] SET ContactName=@ContactName, PointDefine=@PointDefine, GroupLogic=@GroupLogic WHERE ContactTypeId=@ContactTypeId", "@ContactName", _CRHistoryContactType.ContactName, "@PointDefine", _CRHistoryContactType.PointDefine, "@GroupLogic", _CRHistoryContactType.GroupLogic, "@ContactTypeId", _CRHistoryContactType.ContactTypeId);
                }
                catch {
                    throw;
                }
            }            
            /// <summary>
            /// The int that each Update returns is discarded, so the caller gets no per-item
            /// result.
            /// </summary>
            public void UpdateAllSubmit(string schema, List<CRHistoryContactType> _CRHistoryContactTypes)
            {                
                foreach (CRHistoryContactType _CRHistoryContactType in _CRHistoryContactTypes)
                    Update(schema, _CRHistoryContactType);
            }            
            /// <summary>
            /// Unlike the key overload, this also sets ContactTypeId and applies to every row the
            /// condition selects. The condition must carry its own WHERE, and it can only use the
            /// four parameter names passed here, because this overload takes no extra parameters.
            /// With an empty condition, every row in the table receives the same values.
            /// </summary>
            public int Update(string schema, CRHistoryContactType _CRHistoryContactType, string condition)
            {
                try {
                    return _dataContext.ExecuteNonQuery(@"UPDATE " + schema+ ".[CRHistoryContactType] SET ContactTypeId=@ContactTypeId, ContactName=@ContactName, PointDefine=@PointDefine, GroupLogic=@GroupLogic " + condition, "@ContactTypeId", _CRHistoryContactType.ContactTypeId, "@ContactName", _CRHistoryContactType.ContactName, "@PointDefine", _CRHistoryContactType.PointDefine, "@GroupLogic", _CRHistoryContactType.GroupLogic);
                }
                catch {
                    throw;
                }
            }

            public int DeleteOnSubmit(string schema, int ContactTypeId)
            {
                try {
                    // The key goes in as a parameter; the result is whatever ExecuteNonQuery
                    // returns.
                    return _dataContext.ExecuteNonQuery(@"DELETE FROM " + schema+ ".[CRHistoryContactType] WHERE ContactTypeId=@ContactTypeId", "@ContactTypeId", ContactTypeId);
                }
                catch {
                    throw;
                }
            }

            /// <summary>
            /// Only the object's ContactTypeId decides which row is removed; its other properties
            /// are ignored.
            /// </summary>
            public int DeleteOnSubmit(string schema, CRHistoryContactType _CRHistoryContactType)
            {
                try {
                    return _dataContext.ExecuteNonQuery(@"DELETE FROM " + schema+ ".[CRHistoryContactType] WHERE ContactTypeId=@ContactTypeId", "@ContactTypeId", _CRHistoryContactType.ContactTypeId);
                }
                catch {
                    throw;
                }
            }
            
            /// <summary>
            /// The condition is appended with no alias, so it cannot use A. prefixes. An empty
            /// condition leaves the DELETE without a WHERE, which removes every row.
            /// </summary>
            public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
            {   
                try {
                    return _dataContext.ExecuteNonQuery(@"DELETE FROM " + schema+ ".[CRHistoryContactType] " + condition, parameters);
                }
                catch {
                    throw;
                }
            }

            /// <summary>
            /// Deletes each item through the object overload. A duplicate in the list repeats the
            /// same key delete, and the returned counts are discarded.
            /// </summary>
            public void DeleteAllSubmit(string schema, List<CRHistoryContactType> _CRHistoryContactTypes)
            {                
                foreach (CRHistoryContactType _CRHistoryContactType in _CRHistoryContactTypes)
                    DeleteOnSubmit(schema, _CRHistoryContactType);
            }
        #endregion
    }
}
