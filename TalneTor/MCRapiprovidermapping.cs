/*
 * Reads and writes rows of the CRApiProviderMapping table, in a schema the caller names; these
 * statements treat it as holding only the ProviderMappingId Guid column. Every query passes
 * through the injected IDataContext. Reads return DataTables, lists or single objects, mapping
 * ProviderMappingId by hand or, when the caller chooses the columns, through the ToList and
 * ToObject extensions. Writes bind the Guid as @ProviderMappingId and return the affected-row
 * count from ExecuteNonQuery; inserts return true instead, and each list method calls the
 * single-row method once per item.
 */
using ElleDor;
using System;
using System.Data;
using System.Collections.Generic;
using System.Data.SqlClient;

namespace TalneTor
{   
   /// <summary>
   /// Holds no state beyond the data context, so one instance can serve any schema passed per call.
   /// </summary>
   public class MCRapiprovidermapping : ICRapiprovidermapping
    {
        #region Defines
            /// <summary>
            /// Assigned only in the constructor and read by every method; a null value fails at the
            /// first call, not at construction.
            /// </summary>
            private IDataContext _dataContext;

            public MCRapiprovidermapping(IDataContext dataContext)
            {
                _dataContext = dataContext;
            }

            /// <summary>
            /// schema is concatenated unquoted before the bracketed table name, so "dbo" gives
            /// dbo.[CRApiProviderMapping].
            /// </summary>
            public DataTable GetDataTable(string schema)
            {
                try
                {
                    return _dataContext.GetData("SELECT * FROM " + schema+ ".[CRApiProviderMapping]");
                }
                catch
                {
                    throw;
                }
            }
            /// <summary>
            /// condition follows the table name with no alias and must be full SQL such as a WHERE
            /// clause; parameters pass through unchanged to GetData.
            /// </summary>
            public DataTable GetDataTable(string schema, string condition, params object[] parameters)
            {
                try
                {
                    return _dataContext.GetData("SELECT * FROM " + schema+ ".[CRApiProviderMapping] " + condition, parameters);
                }
                catch
                {
                    throw;
                }
            }            
            public List<CRApiProviderMapping> GetListObject(string schema)
            {
                try {
                    DataTable dt = _dataContext.GetData("SELECT * FROM " + schema+ ".[CRApiProviderMapping]");
                    List<CRApiProviderMapping> list = new List<CRApiProviderMapping>();
                    // Builds one object per row in result order; no rows gives an empty list, not
                    // null.
                    foreach (DataRow row in dt.Rows)
                    {
                        CRApiProviderMapping itemCRApiProviderMapping = new CRApiProviderMapping();
                        // A direct cast is used for the Guid rather than Convert, so the column
                        // must come back as a Guid or an InvalidCastException is thrown, while
                        // DBNull leaves the property at the new object's starting value.
                        if (row["ProviderMappingId"] != null && row["ProviderMappingId"] != DBNull.Value) itemCRApiProviderMapping.ProviderMappingId = (Guid)row["ProviderMappingId"];
                        list.Add(itemCRApiProviderMapping);
                    }
                    return list;
                }
                catch {
                    throw;
                }
            }            
            public List<CRApiProviderMapping> GetListObject(string schema, string condition, params object[] parameters)
            {
                try {
                    // The alias A lets condition qualify the column as A.ProviderMappingId.
                    DataTable dt = _dataContext.GetData("SELECT A.* FROM " + schema+ ".[CRApiProviderMapping] A " +  condition, parameters);
                    List<CRApiProviderMapping> list = new List<CRApiProviderMapping>();
                    foreach (DataRow row in dt.Rows)
                    {
                        CRApiProviderMapping itemCRApiProviderMapping = new CRApiProviderMapping();
                        if (row["ProviderMappingId"] != null && row["ProviderMappingId"] != DBNull.Value) itemCRApiProviderMapping.ProviderMappingId = (Guid)row["ProviderMappingId"];
                        list.Add(itemCRApiProviderMapping);
                    }
                    return list;
                }
                catch {
                    throw;
                }
            }
            
            /// <summary>
            /// columns is placed in the SELECT list, and the result is mapped by the ToList
            /// extension, not by the by-name lookup used in GetListObject.
            /// </summary>
            public List<CRApiProviderMapping> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
            {
                try {
                    DataTable dt;
                    // A take of zero or less returns every matching row and skip is not used; a
                    // positive take calls GetDataRows with skip then take, e.g. take 10 with skip
                    // 0 passes 0 and then 10.
                    if(take <= 0 || (take == 0 && skip == 0)) {
                        dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema+ ".[CRApiProviderMapping] A " + condition, parameters);
                    }
                    else {
                        dt = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema+ ".[CRApiProviderMapping] A " + condition, skip, take, parameters);
                    }
                    return dt.ToList<CRApiProviderMapping>();
                }
                catch {
                    throw;
                }
            }
            
            /// <summary>
            /// Binds the Guid as a parameter; returns null when no row has it, otherwise the first
            /// row's mapping, because the loop breaks at once.
            /// </summary>
            public CRApiProviderMapping GetObject(string schema, Guid ProviderMappingId) {
                try {
                    DataTable dt = _dataContext.GetData("SELECT * FROM " + schema+ ".[CRApiProviderMapping] where ProviderMappingId=@ProviderMappingId", "@ProviderMappingId", ProviderMappingId);
                    if (dt.Rows.Count > 0) {
                        CRApiProviderMapping itemCRApiProviderMapping = new CRApiProviderMapping();
                        foreach (DataRow row in dt.Rows) {
                            if (row["ProviderMappingId"] != null && row["ProviderMappingId"] != DBNull.Value) itemCRApiProviderMapping.ProviderMappingId = (Guid)row["ProviderMappingId"];
                            break;
                        }
                        return itemCRApiProviderMapping;
                    }
                    return null;
                }
                catch {
                    throw;
                }
            }
            /// <summary>
            /// With several matches, the row the query returns first is mapped, so an ORDER BY in
            /// condition decides which one.
            /// </summary>
            public CRApiProviderMapping GetObject(string schema, string condition, params object[] parameters)
            {
                try
                {
                    DataTable dt = _dataContext.GetData("SELECT A.* FROM " + schema+ ".[CRApiProviderMapping] A " +  condition, parameters);
                    if (dt.Rows.Count > 0)
                    {
                        CRApiProviderMapping itemCRApiProviderMapping = new CRApiProviderMapping();
                        foreach (DataRow row in dt.Rows) {
                            if (row["ProviderMappingId"] != null && row["ProviderMappingId"] != DBNull.Value) itemCRApiProviderMapping.ProviderMappingId = (Guid)row["ProviderMappingId"];
                            break;
                        }
                        return itemCRApiProviderMapping;
                    }
                    return null;
                }
                catch
                {
                    throw;
                }
            }
            
            /// <summary>
            /// Returns null for no rows; otherwise ToObject builds the result from the whole table.
            /// </summary>
            public CRApiProviderMapping GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
            {
                try
                {
                    DataTable dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema+ ".[CRApiProviderMapping] A " + condition, parameters);
                    if (dt.Rows.Count > 0)
                    {
                        return dt.ToObject<CRApiProviderMapping>();
                    }
                    return null;
                }
                catch
                {
                    throw;
                }
            }
            
            /// <summary>
            /// The Guid comes from the object, not from this code. The method returns true whenever
            /// the statement does not throw, and failures arrive as exceptions.
            /// </summary>
            public bool InsertOnSubmit(string schema, CRApiProviderMapping _CRApiProviderMapping)
            {
                try {
                    _dataContext.ExecuteNonQuery(@"INSERT INTO " + schema+ ".[CRApiProviderMapping](ProviderMappingId) VALUES(@ProviderMappingId)", "@ProviderMappingId", _CRApiProviderMapping.ProviderMappingId);
                    return true;
                }
                catch {
                    throw;
                }
            }            
            /// <summary>
            /// Sends one INSERT per item in list order; rows sent before a failing item are not
            /// undone here, an empty list does nothing, and a null list throws at the foreach.
            /// </summary>
            public void InsertAllSubmit(string schema, List<CRApiProviderMapping> _CRApiProviderMappings)
            {                
                foreach (CRApiProviderMapping _CRApiProviderMapping in _CRApiProviderMappings)
                    InsertOnSubmit(schema, _CRApiProviderMapping);
            }

            public int Update(string schema, CRApiProviderMapping _CRApiProviderMapping)
            {
                try {
                    // Bảng chỉ có cột khóa: câu lệnh chỉ trả về số dòng có khóa này.
                    return _dataContext.ExecuteNonQuery(@"UPDATE " + schema+ ".[CRApiProviderMapping] SET ProviderMappingId=@ProviderMappingId WHERE ProviderMappingId=@ProviderMappingId", "@ProviderMappingId", _CRApiProviderMapping.ProviderMappingId);
                }
                catch {
                    throw;
                }
            }            
            /// <summary>
            /// The per-item counts are dropped, so this method gives no sign of items whose key is
            /// absent.
            /// </summary>
            public void UpdateAllSubmit(string schema, List<CRApiProviderMapping> _CRApiProviderMappings)
            {                
                foreach (CRApiProviderMapping _CRApiProviderMapping in _CRApiProviderMappings)
                    Update(schema, _CRApiProviderMapping);
            }            
            public int Update(string schema, CRApiProviderMapping _CRApiProviderMapping, string condition)
            {
                try {
                    return _dataContext.ExecuteNonQuery(@"UPDATE " + schema+ ".[CRApiProviderMapping] SET ProviderMappingId=@ProviderMappingId " + condition, "@ProviderMappingId", _CRApiProviderMapping.ProviderMappingId);
                }
                catch {
                    throw;
                }
            }

            /// <summary>
            /// Returns the number of rows removed, 0 if the Guid is absent.
            /// </summary>
            public int DeleteOnSubmit(string schema, Guid ProviderMappingId)
            {
                try {
                    return _dataContext.ExecuteNonQuery(@"DELETE FROM " + schema+ ".[CRApiProviderMapping] WHERE ProviderMappingId=@ProviderMappingId", "@ProviderMappingId", ProviderMappingId);
                }
                catch {
                    throw;
                }
            }

            /// <summary>
            /// Reads only ProviderMappingId from the object.
            /// </summary>
            public int DeleteOnSubmit(string schema, CRApiProviderMapping _CRApiProviderMapping)
            {
                try {
                    return _dataContext.ExecuteNonQuery(@"DELETE FROM " + schema+ ".[CRApiProviderMapping] WHERE ProviderMappingId=@ProviderMappingId", "@ProviderMappingId", _CRApiProviderMapping.ProviderMappingId);
                }
                catch {
                    throw;
                }
            }
            
            /// <summary>
            /// condition follows the unaliased table name; an empty string deletes every row.
            /// </summary>
            public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
            {   
                try {
                    return _dataContext.ExecuteNonQuery(@"DELETE FROM " + schema+ ".[CRApiProviderMapping] " + condition, parameters);
                }
                catch {
                    throw;
                }
            }

            /// <summary>
            /// Deletes through the object overload, one statement per item, and ignores the counts.
            /// </summary>
            public void DeleteAllSubmit(string schema, List<CRApiProviderMapping> _CRApiProviderMappings)
            {                
                foreach (CRApiProviderMapping _CRApiProviderMapping in _CRApiProviderMappings)
                    DeleteOnSubmit(schema, _CRApiProviderMapping);
            }
        #endregion
    }
}
