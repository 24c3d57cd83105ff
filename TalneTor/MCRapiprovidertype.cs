/*
 * Reads and writes rows of the CRAPIProviderType table, whose columns here are ProviderType,
 * ProviderName and DocumentLink, in whatever schema the caller names. Each query is built by
 * putting the schema string in front of the bracketed table name, so schema "dbo" yields
 * dbo.[CRAPIProviderType], and the text is handed to the injected IDataContext. Reads come back in
 * one of three forms: a raw DataTable, objects filled column by column, or objects built by the
 * ToList and ToObject helpers when the caller picks the columns. Writes are keyed on ProviderType,
 * and the list methods repeat the single-row calls in list order. No exception is handled here:
 * each catch rethrows with throw;, so data-context errors reach the caller as they were raised.
 */
using ElleDor;
using System;
using System.Data;
using System.Collections.Generic;
using System.Data.SqlClient;

namespace TalneTor
{   
   public class MCRapiprovidertype : ICRapiprovidertype
    {
        #region Defines
            /// <summary>
            /// This is the only state the class holds. The constructor sets it, and every query in
            /// the class runs through it.
            /// </summary>
            private IDataContext _dataContext;

            /// <summary>
            /// The context is stored without a check, so a null context only shows up as a
            /// NullReferenceException on the first query.
            /// </summary>
            public MCRapiprovidertype(IDataContext dataContext)
            {
                _dataContext = dataContext;
            }

            /// <summary>
            /// Returns every row and column of the table as the data context delivers it, with no
            /// filtering and no mapping.
            /// </summary>
            public DataTable GetDataTable(string schema)
            {
                try
                {
                    return _dataContext.GetData("SELECT * FROM " + schema+ ".[CRAPIProviderType]");
                }
                catch
                {
                    throw;
                }
            }
            /// <summary>
            /// The condition is appended after the table name with no alias, so it must be a
            /// complete clause, such as a WHERE, that names columns directly. The parameters go to
            /// the data context unchanged for it to bind.
            /// </summary>
            public DataTable GetDataTable(string schema, string condition, params object[] parameters)
            {
                try
                {
                    return _dataContext.GetData("SELECT * FROM " + schema+ ".[CRAPIProviderType] " + condition, parameters);
                }
                catch
                {
                    throw;
                }
            }            
            /// <summary>
            /// Loads the whole table and builds one object per row, in row order. An empty table
            /// yields an empty list, not null.
            /// </summary>
            public List<CRAPIProviderType> GetListObject(string schema)
            {
                try {
                    DataTable dt = _dataContext.GetData("SELECT * FROM " + schema+ ".[CRAPIProviderType]");
                    List<CRAPIProviderType> list = new List<CRAPIProviderType>();
                    foreach (DataRow row in dt.Rows)
                    {
                        CRAPIProviderType itemCRAPIProviderType = new CRAPIProviderType();
                        // A DBNull column is skipped, which leaves the property at the value the
                        // new object starts with. A column missing from the result throws
                        // ArgumentException from the row indexer rather than being skipped.
                        if (row["ProviderType"] != null && row["ProviderType"] != DBNull.Value) itemCRAPIProviderType.ProviderType = Convert.ToString(row["ProviderType"]);
                        if (row["ProviderName"] != null && row["ProviderName"] != DBNull.Value) itemCRAPIProviderType.ProviderName = Convert.ToString(row["ProviderName"]);
                        if (row["DocumentLink"] != null && row["DocumentLink"] != DBNull.Value) itemCRAPIProviderType.DocumentLink = Convert.ToString(row["DocumentLink"]);
                        list.Add(itemCRAPIProviderType);
                    }
                    return list;
                }
                catch {
                    throw;
                }
            }            
            /// <summary>
            /// Uses the same mapping as the overload above, but the table is aliased A. The
            /// condition may therefore refer to A.ProviderType and similar, and A.* still brings
            /// back every column.
            /// </summary>
            public List<CRAPIProviderType> GetListObject(string schema, string condition, params object[] parameters)
            {
                try {
                    DataTable dt = _dataContext.GetData("SELECT A.* FROM " + schema+ ".[CRAPIProviderType] A " +  condition, parameters);
                    List<CRAPIProviderType> list = new List<CRAPIProviderType>();
                    foreach (DataRow row in dt.Rows)
                    {
                        CRAPIProviderType itemCRAPIProviderType = new CRAPIProviderType();
                        if (row["ProviderType"] != null && row["ProviderType"] != DBNull.Value) itemCRAPIProviderType.ProviderType = Convert.ToString(row["ProviderType"]);
                        if (row["ProviderName"] != null && row["ProviderName"] != DBNull.Value) itemCRAPIProviderType.ProviderName = Convert.ToString(row["ProviderName"]);
                        if (row["DocumentLink"] != null && row["DocumentLink"] != DBNull.Value) itemCRAPIProviderType.DocumentLink = Convert.ToString(row["DocumentLink"]);
                        list.Add(itemCRAPIProviderType);
                    }
                    return list;
                }
                catch {
                    throw;
                }
            }
            
            /// <summary>
            /// Selects only the given columns, which are inserted verbatim and may use alias A.
            /// Mapping is left to the ToList helper rather than the per-column code used by
            /// GetListObject.
            /// </summary>
            public List<CRAPIProviderType> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
            {
                try {
                    DataTable dt;
                    // Any take of zero or less reads the full result and ignores skip: take 0 with
                    // skip 50 still returns every matching row. A positive take, for example take
                    // 10 with skip 20, goes to GetDataRows, which receives skip before take.
                    if(take <= 0 || (take == 0 && skip == 0)) {
                        dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema+ ".[CRAPIProviderType] A " + condition, parameters);
                    }
                    else {
                        dt = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema+ ".[CRAPIProviderType] A " + condition, skip, take, parameters);
                    }
                    return dt.ToList<CRAPIProviderType>();
                }
                catch {
                    throw;
                }
            }
            
            public CRAPIProviderType GetObject(string schema, string ProviderType) {
                try {
                    DataTable dt = _dataContext.GetData("SELECT * FROM " + schema+ ".[CRAPIProviderType] where ProviderType=@ProviderType", "@ProviderType", ProviderType);
                    if (dt.Rows.Count > 0) {
                        CRAPIProviderType itemCRAPIProviderType = new CRAPIProviderType();
                        // The break ends the loop after its first pass, so if several rows share
                        // the key, only the first one delivered is mapped.
                        foreach (DataRow row in dt.Rows) {
                            if (row["ProviderType"] != null && row["ProviderType"] != DBNull.Value) itemCRAPIProviderType.ProviderType = Convert.ToString(row["ProviderType"]);
                            if (row["ProviderName"] != null && row["ProviderName"] != DBNull.Value) itemCRAPIProviderType.ProviderName = Convert.ToString(row["ProviderName"]);
                            if (row["DocumentLink"] != null && row["DocumentLink"] != DBNull.Value) itemCRAPIProviderType.DocumentLink = Convert.ToString(row["DocumentLink"]);
                            break;
                        }
                        return itemCRAPIProviderType;
                    }
                    return null;
                }
                catch {
                    throw;
                }
            }
            /// <summary>
            /// Works like the keyed lookup, but with a caller's condition after alias A. When
            /// several rows match, only the first is returned, so any ORDER BY in the condition
            /// decides which one.
            /// </summary>
            public CRAPIProviderType GetObject(string schema, string condition, params object[] parameters)
            {
                try
                {
                    DataTable dt = _dataContext.GetData("SELECT A.* FROM " + schema+ ".[CRAPIProviderType] A " +  condition, parameters);
                    if (dt.Rows.Count > 0)
                    {
                        CRAPIProviderType itemCRAPIProviderType = new CRAPIProviderType();
                        foreach (DataRow row in dt.Rows) {
                            if (row["ProviderType"] != null && row["ProviderType"] != DBNull.Value) itemCRAPIProviderType.ProviderType = Convert.ToString(row["ProviderType"]);
                            if (row["ProviderName"] != null && row["ProviderName"] != DBNull.Value) itemCRAPIProviderType.ProviderName = Convert.ToString(row["ProviderName"]);
                            if (row["DocumentLink"] != null && row["DocumentLink"] != DBNull.Value) itemCRAPIProviderType.DocumentLink = Convert.ToString(row["DocumentLink"]);
                            break;
                        }
                        return itemCRAPIProviderType;
                    }
                    return null;
                }
                catch
                {
                    throw;
                }
            }
            
            /// <summary>
            /// An empty result gives null. Otherwise the whole table goes to ToObject, which alone
            /// decides how the selected columns fill the object.
            /// </summary>
            public CRAPIProviderType GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
            {
                try
                {
                    DataTable dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema+ ".[CRAPIProviderType] A " + condition, parameters);
                    if (dt.Rows.Count > 0)
                    {
                        return dt.ToObject<CRAPIProviderType>();
                    }
                    return null;
                }
                catch
                {
                    throw;
                }
            }
            
            /// <summary>
            /// Writes all three columns from the object, passing each as a name followed by its
            /// value. It returns true once the call completes and throws otherwise, so false is
            /// never returned.
            /// </summary>
            public bool InsertOnSubmit(string schema, CRAPIProviderType _CRAPIProviderType)
            {
                try {
                    _dataContext.ExecuteNonQuery(@"INSERT INTO " + schema+ ".[CRAPIProviderType](ProviderType, ProviderName, DocumentLink) VALUES(@ProviderType, @ProviderName, @DocumentLink)", "@ProviderType", _CRAPIProviderType.ProviderType, "@ProviderName", _CRAPIProviderType.ProviderName, "@DocumentLink", _CRAPIProviderType.DocumentLink);
                    return true;
                }
                catch {
                    throw;
                }
            }            
            /// <summary>
            /// Inserts one item at a time in list order. The first exception stops the loop and
            /// later items are not attempted. An empty list does nothing, and a null list throws at
            /// the foreach.
            /// </summary>
            public void InsertAllSubmit(string schema, List<CRAPIProviderType> _CRAPIProviderTypes)
            {                
                foreach (CRAPIProviderType _CRAPIProviderType in _CRAPIProviderTypes)
                    InsertOnSubmit(schema, _CRAPIProviderType);
            }

            /// <summary>
            /// Rewrites ProviderName and DocumentLink on the row whose ProviderType matches; the
            /// key itself is not changed. The count from the data context is returned as is.
            /// </summary>
            public int Update(string schema, CRAPIProviderType _CRAPIProviderType)
            {
                try {
                    return _dataContext.ExecuteNonQuery(@"UPDATE " + schema+ ".[CRAPIProviderType] SET ProviderName=@ProviderName, DocumentLink=@DocumentLink WHERE ProviderType=@ProviderType", "@ProviderName", _CRAPIProviderType.ProviderName, "@DocumentLink", _CRAPIProviderType.DocumentLink, "@ProviderType", _CRAPIProviderType.ProviderType);
                }
                catch {
                    throw;
                }
            }            
            /// <summary>
            /// Runs the keyed Update for each item in order and discards the counts, so the caller
            /// cannot tell from this call which items matched a row.
            /// </summary>
            public void UpdateAllSubmit(string schema, List<CRAPIProviderType> _CRAPIProviderTypes)
            {                
                foreach (CRAPIProviderType _CRAPIProviderType in _CRAPIProviderTypes)
                    Update(schema, _CRAPIProviderType);
            }            
            /// <summary>
            /// Unlike the keyed Update, this also sets ProviderType and applies to whatever rows
            /// the appended condition selects. With an empty condition there is no WHERE clause, so
            /// every row takes these three values.
            /// </summary>
            public int Update(string schema, CRAPIProviderType _CRAPIProviderType, string condition)
            {
                try {
                    return _dataContext.ExecuteNonQuery(@"UPDATE " + schema+ ".[CRAPIProviderType] SET ProviderType=@ProviderType, ProviderName=@ProviderName, DocumentLink=@DocumentLink " + condition, "@ProviderType", _CRAPIProviderType.ProviderType, "@ProviderName", _CRAPIProviderType.ProviderName, "@DocumentLink", _CRAPIProviderType.DocumentLink);
                }
                catch {
                    throw;
                }
            }

            /// <summary>
            /// Deletes by key through a bound parameter and returns the data context's count.
            /// </summary>
            public int DeleteOnSubmit(string schema, string ProviderType)
            {
                try {
                    return _dataContext.ExecuteNonQuery(@"DELETE FROM " + schema+ ".[CRAPIProviderType] WHERE ProviderType=@ProviderType", "@ProviderType", ProviderType);
                }
                catch {
                    throw;
                }
            }

            /// <summary>
            /// Only the object's ProviderType is used; ProviderName and DocumentLink play no part
            /// in choosing the row to remove.
            /// </summary>
            public int DeleteOnSubmit(string schema, CRAPIProviderType _CRAPIProviderType)
            {
                try {
                    return _dataContext.ExecuteNonQuery(@"DELETE FROM " + schema+ ".[CRAPIProviderType] WHERE ProviderType=@ProviderType", "@ProviderType", _CRAPIProviderType.ProviderType);
                }
                catch {
                    throw;
                }
            }
            
            /// <summary>
            /// The condition follows the table name with no alias and is the only filter, so an
            /// empty condition deletes every row in the table.
            /// </summary>
            public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
            {   
                try {
                    return _dataContext.ExecuteNonQuery(@"DELETE FROM " + schema+ ".[CRAPIProviderType] " + condition, parameters);
                }
                catch {
                    throw;
                }
            }

            /// <summary>
            /// Deletes each item by its key in list order. The first exception stops the loop, and
            /// no counts are returned.
            /// </summary>
            public void DeleteAllSubmit(string schema, List<CRAPIProviderType> _CRAPIProviderTypes)
            {                
                foreach (CRAPIProviderType _CRAPIProviderType in _CRAPIProviderTypes)
                    DeleteOnSubmit(schema, _CRAPIProviderType);
            }
        #endregion
    }
}
