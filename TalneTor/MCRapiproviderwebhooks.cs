/*
 * Reads and writes rows of the CRApiProviderWebhooks table, which this code treats as holding one
 * Guid column, ProviderWebhooksId, in a schema the caller names. SQL text is built by putting the
 * schema in front of the bracketed table name and runs through the injected IDataContext. Reads
 * return a DataTable, objects filled by hand from ProviderWebhooksId alone, or objects built by
 * the ToList and ToObject helpers for caller-chosen columns. Every keyed lookup and keyed write
 * binds the Guid as @ProviderWebhooksId, and the list methods repeat the single-row calls in
 * order. Exceptions are rethrown unchanged.
 */
using ElleDor;
using System;
using System.Data;
using System.Collections.Generic;
using System.Data.SqlClient;

namespace TalneTor
{   
   public class MCRapiproviderwebhooks : ICRapiproviderwebhooks
    {
        #region Defines
            /// <summary>
            /// Set once by the constructor and shared by every query in the class.
            /// </summary>
            private IDataContext _dataContext;

            /// <summary>
            /// No null check is made here; a null context fails at the first query instead.
            /// </summary>
            public MCRapiproviderwebhooks(IDataContext dataContext)
            {
                _dataContext = dataContext;
            }

            /// <summary>
            /// Returns the table exactly as the data context loads it, with no mapping.
            /// </summary>
            public DataTable GetDataTable(string schema)
            {
                try
                {
                    return _dataContext.GetData("SELECT * FROM " + schema+ ".[CRApiProviderWebhooks]");
                }
                catch
                {
                    throw;
                }
            }
            /// <summary>
            /// There is no alias in this query, so the condition must name columns directly. The
            /// parameters pass through unchanged.
            /// </summary>
            public DataTable GetDataTable(string schema, string condition, params object[] parameters)
            {
                try
                {
                    return _dataContext.GetData("SELECT * FROM " + schema+ ".[CRApiProviderWebhooks] " + condition, parameters);
                }
                catch
                {
                    throw;
                }
            }            
            /// <summary>
            /// Builds one object per row and sets only ProviderWebhooksId. Any other column that
            /// SELECT * returns is ignored by this mapping. No rows yields an empty list.
            /// </summary>
            public List<CRApiProviderWebhooks> GetListObject(string schema)
            {
                try {
                    DataTable dt = _dataContext.GetData("SELECT * FROM " + schema+ ".[CRApiProviderWebhooks]");
                    List<CRApiProviderWebhooks> list = new List<CRApiProviderWebhooks>();
                    foreach (DataRow row in dt.Rows)
                    {
                        CRApiProviderWebhooks itemCRApiProviderWebhooks = new CRApiProviderWebhooks();
                        // The direct (Guid) cast needs the column to already hold a Guid. A value
                        // of another type, such as a string, throws InvalidCastException instead
                        // of being converted, while DBNull is skipped.
                        if (row["ProviderWebhooksId"] != null && row["ProviderWebhooksId"] != DBNull.Value) itemCRApiProviderWebhooks.ProviderWebhooksId = (Guid)row["ProviderWebhooksId"];
                        list.Add(itemCRApiProviderWebhooks);
                    }
                    return list;
                }
                catch {
                    throw;
                }
            }            
            /// <summary>
            /// The table is aliased A here, so the condition may use A.ProviderWebhooksId. The
            /// mapping is the same as the overload above.
            /// </summary>
            public List<CRApiProviderWebhooks> GetListObject(string schema, string condition, params object[] parameters)
            {
                try {
                    DataTable dt = _dataContext.GetData("SELECT A.* FROM " + schema+ ".[CRApiProviderWebhooks] A " +  condition, parameters);
                    List<CRApiProviderWebhooks> list = new List<CRApiProviderWebhooks>();
                    foreach (DataRow row in dt.Rows)
                    {
                        CRApiProviderWebhooks itemCRApiProviderWebhooks = new CRApiProviderWebhooks();
                        if (row["ProviderWebhooksId"] != null && row["ProviderWebhooksId"] != DBNull.Value) itemCRApiProviderWebhooks.ProviderWebhooksId = (Guid)row["ProviderWebhooksId"];
                        list.Add(itemCRApiProviderWebhooks);
                    }
                    return list;
                }
                catch {
                    throw;
                }
            }
            
            /// <summary>
            /// The columns text is inserted verbatim and may use alias A. Mapping is left to
            /// ToList, so the per-column cast rule above does not apply here.
            /// </summary>
            public List<CRApiProviderWebhooks> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
            {
                try {
                    DataTable dt;
                    // A take of zero or less loads every matching row and ignores skip; for
                    // example, take -1 with skip 5 still returns all of them. Only a positive take
                    // goes to GetDataRows, with skip passed before take.
                    if(take <= 0 || (take == 0 && skip == 0)) {
                        dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema+ ".[CRApiProviderWebhooks] A " + condition, parameters);
                    }
                    else {
                        dt = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema+ ".[CRApiProviderWebhooks] A " + condition, skip, take, parameters);
                    }
                    return dt.ToList<CRApiProviderWebhooks>();
                }
                catch {
                    throw;
                }
            }
            
            /// <summary>
            /// The key is bound as a parameter. Null is returned when no row has this Guid.
            /// </summary>
            public CRApiProviderWebhooks GetObject(string schema, Guid ProviderWebhooksId) {
                try {
                    DataTable dt = _dataContext.GetData("SELECT * FROM " + schema+ ".[CRApiProviderWebhooks] where ProviderWebhooksId=@ProviderWebhooksId", "@ProviderWebhooksId", ProviderWebhooksId);
                    if (dt.Rows.Count > 0) {
                        CRApiProviderWebhooks itemCRApiProviderWebhooks = new CRApiProviderWebhooks();
                        // The break means only the first row is read, even if more than one row
                        // carries the same Guid.
                        foreach (DataRow row in dt.Rows) {
                            if (row["ProviderWebhooksId"] != null && row["ProviderWebhooksId"] != DBNull.Value) itemCRApiProviderWebhooks.ProviderWebhooksId = (Guid)row["ProviderWebhooksId"];
                            break;
                        }
                        return itemCRApiProviderWebhooks;
                    }
                    return null;
                }
                catch {
                    throw;
                }
            }
            /// <summary>
            /// Maps only the first row the condition returns, so an ORDER BY in the condition
            /// decides which one. No rows gives null.
            /// </summary>
            public CRApiProviderWebhooks GetObject(string schema, string condition, params object[] parameters)
            {
                try
                {
                    DataTable dt = _dataContext.GetData("SELECT A.* FROM " + schema+ ".[CRApiProviderWebhooks] A " +  condition, parameters);
                    if (dt.Rows.Count > 0)
                    {
                        CRApiProviderWebhooks itemCRApiProviderWebhooks = new CRApiProviderWebhooks();
                        foreach (DataRow row in dt.Rows) {
                            if (row["ProviderWebhooksId"] != null && row["ProviderWebhooksId"] != DBNull.Value) itemCRApiProviderWebhooks.ProviderWebhooksId = (Guid)row["ProviderWebhooksId"];
                            break;
                        }
                        return itemCRApiProviderWebhooks;
                    }
                    return null;
                }
                catch
                {
                    throw;
                }
            }
            
            /// <summary>
            /// Checks the row count first so an empty result gives null. Otherwise ToObject alone
            /// decides how the chosen columns fill the object.
            /// </summary>
            public CRApiProviderWebhooks GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
            {
                try
                {
                    DataTable dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema+ ".[CRApiProviderWebhooks] A " + condition, parameters);
                    if (dt.Rows.Count > 0)
                    {
                        return dt.ToObject<CRApiProviderWebhooks>();
                    }
                    return null;
                }
                catch
                {
                    throw;
                }
            }
            
            /// <summary>
            /// Inserts just the key column. It returns true after the call and throws on any error,
            /// so false never comes back.
            /// </summary>
            public bool InsertOnSubmit(string schema, CRApiProviderWebhooks _CRApiProviderWebhooks)
            {
                try {
                    _dataContext.ExecuteNonQuery(@"INSERT INTO " + schema+ ".[CRApiProviderWebhooks](ProviderWebhooksId) VALUES(@ProviderWebhooksId)", "@ProviderWebhooksId", _CRApiProviderWebhooks.ProviderWebhooksId);
                    return true;
                }
                catch {
                    throw;
                }
            }            
            /// <summary>
            /// Inserts each item in order and stops at the first exception. An empty list runs
            /// nothing, and a null list throws at the foreach.
            /// </summary>
            public void InsertAllSubmit(string schema, List<CRApiProviderWebhooks> _CRApiProviderWebhookss)
            {                
                foreach (CRApiProviderWebhooks _CRApiProviderWebhooks in _CRApiProviderWebhookss)
                    InsertOnSubmit(schema, _CRApiProviderWebhooks);
            }

            public int Update(string schema, CRApiProviderWebhooks _CRApiProviderWebhooks)
            {
                try {
                    // Bảng chỉ có cột khóa: câu lệnh chỉ trả về số dòng có khóa này.
                    return _dataContext.ExecuteNonQuery(@"UPDATE " + schema+ ".[CRApiProviderWebhooks] SET ProviderWebhooksId=@ProviderWebhooksId WHERE ProviderWebhooksId=@ProviderWebhooksId", "@ProviderWebhooksId", _CRApiProviderWebhooks.ProviderWebhooksId);
                }
                catch {
                    throw;
                }
            }            
            /// <summary>
            /// Runs the keyed Update per item and drops each count.
            /// </summary>
            public void UpdateAllSubmit(string schema, List<CRApiProviderWebhooks> _CRApiProviderWebhookss)
            {                
                foreach (CRApiProviderWebhooks _CRApiProviderWebhooks in _CRApiProviderWebhookss)
                    Update(schema, _CRApiProviderWebhooks);
            }            
            /// <summary>
            /// Sets ProviderWebhooksId on every row the condition selects to the same Guid. An
            /// empty condition means no WHERE clause, so the whole table is written, and any
            /// multiple matches all end up with that one value.
            /// </summary>
            public int Update(string schema, CRApiProviderWebhooks _CRApiProviderWebhooks, string condition)
            {
                try {
                    return _dataContext.ExecuteNonQuery(@"UPDATE " + schema+ ".[CRApiProviderWebhooks] SET ProviderWebhooksId=@ProviderWebhooksId " + condition, "@ProviderWebhooksId", _CRApiProviderWebhooks.ProviderWebhooksId);
                }
                catch {
                    throw;
                }
            }

            /// <summary>
            /// Deletes the row with this Guid and returns the data context's count.
            /// </summary>
            public int DeleteOnSubmit(string schema, Guid ProviderWebhooksId)
            {
                try {
                    return _dataContext.ExecuteNonQuery(@"DELETE FROM " + schema+ ".[CRApiProviderWebhooks] WHERE ProviderWebhooksId=@ProviderWebhooksId", "@ProviderWebhooksId", ProviderWebhooksId);
                }
                catch {
                    throw;
                }
            }

            /// <summary>
            /// Only the object's ProviderWebhooksId is used to choose the row.
            /// </summary>
            public int DeleteOnSubmit(string schema, CRApiProviderWebhooks _CRApiProviderWebhooks)
            {
                try {
                    return _dataContext.ExecuteNonQuery(@"DELETE FROM " + schema+ ".[CRApiProviderWebhooks] WHERE ProviderWebhooksId=@ProviderWebhooksId", "@ProviderWebhooksId", _CRApiProviderWebhooks.ProviderWebhooksId);
                }
                catch {
                    throw;
                }
            }
            
            /// <summary>
            /// The condition is the only filter and has no alias. An empty condition removes every
            /// row in the table.
            /// </summary>
            public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
            {   
                try {
                    return _dataContext.ExecuteNonQuery(@"DELETE FROM " + schema+ ".[CRApiProviderWebhooks] " + condition, parameters);
                }
                catch {
                    throw;
                }
            }

            /// <summary>
            /// Deletes item by item in list order using each key. The first exception stops the
            /// loop, and no counts are returned.
            /// </summary>
            public void DeleteAllSubmit(string schema, List<CRApiProviderWebhooks> _CRApiProviderWebhookss)
            {                
                foreach (CRApiProviderWebhooks _CRApiProviderWebhooks in _CRApiProviderWebhookss)
                    DeleteOnSubmit(schema, _CRApiProviderWebhooks);
            }
        #endregion
    }
}
