/*
 * Reads and writes rows of the CRCompanyGroup table, whose columns here are Id, GroupName,
 * Inactive and MarketingSource, in a schema the caller supplies. Each query puts the schema in
 * front of the bracketed table name and runs through the injected IDataContext. Reads give a raw
 * DataTable, objects filled column by column with type conversion, or objects built by ToList and
 * ToObject for chosen columns. Keyed calls bind Id as @Id, and the list methods repeat the
 * single-row calls in order. Each catch rethrows unchanged.
 */
using ElleDor;
using System;
using System.Data;
using System.Collections.Generic;
using System.Data.SqlClient;

namespace TalneTor
{   
   public class MCRcompanygroup : ICRcompanygroup
    {
        #region Defines
            /// <summary>
            /// The single piece of state: assigned in the constructor and used by every query.
            /// </summary>
            private IDataContext _dataContext;

            /// <summary>
            /// Stores the context without checking it, so a null context fails only when a query is
            /// first run.
            /// </summary>
            public MCRcompanygroup(IDataContext dataContext)
            {
                _dataContext = dataContext;
            }

            /// <summary>
            /// Returns all rows and columns unmapped, as loaded by the data context.
            /// </summary>
            public DataTable GetDataTable(string schema)
            {
                try
                {
                    return _dataContext.GetData("SELECT * FROM " + schema+ ".[CRCompanyGroup]");
                }
                catch
                {
                    throw;
                }
            }
            /// <summary>
            /// The condition is appended with no alias, so it must be a full clause that names
            /// columns directly. The parameters go to the data context as given.
            /// </summary>
            public DataTable GetDataTable(string schema, string condition, params object[] parameters)
            {
                try
                {
                    return _dataContext.GetData("SELECT * FROM " + schema+ ".[CRCompanyGroup] " + condition, parameters);
                }
                catch
                {
                    throw;
                }
            }            
            /// <summary>
            /// Builds one object per row in row order. An empty table gives an empty list.
            /// </summary>
            public List<CRCompanyGroup> GetListObject(string schema)
            {
                try {
                    DataTable dt = _dataContext.GetData("SELECT * FROM " + schema+ ".[CRCompanyGroup]");
                    List<CRCompanyGroup> list = new List<CRCompanyGroup>();
                    foreach (DataRow row in dt.Rows)
                    {
                        CRCompanyGroup itemCRCompanyGroup = new CRCompanyGroup();
                        if (row["Id"] != null && row["Id"] != DBNull.Value) itemCRCompanyGroup.Id = Convert.ToString(row["Id"]);
                        if (row["GroupName"] != null && row["GroupName"] != DBNull.Value) itemCRCompanyGroup.GroupName = Convert.ToString(row["GroupName"]);
                        // Inactive goes through Convert.ToBoolean and MarketingSource through
                        // Convert.ToInt32. A value those cannot convert, such as non-numeric text,
                        // throws and aborts the whole list, while DBNull leaves the property at
                        // its starting value.
                        if (row["Inactive"] != null && row["Inactive"] != DBNull.Value) itemCRCompanyGroup.Inactive = Convert.ToBoolean(row["Inactive"]);
                        if (row["MarketingSource"] != null && row["MarketingSource"] != DBNull.Value) itemCRCompanyGroup.MarketingSource = Convert.ToInt32(row["MarketingSource"]);
                        list.Add(itemCRCompanyGroup);
                    }
                    return list;
                }
                catch {
                    throw;
                }
            }            
            /// <summary>
            /// The table is aliased A, so the condition may use A.Id or A.GroupName. The column
            /// mapping is the same as above.
            /// </summary>
            public List<CRCompanyGroup> GetListObject(string schema, string condition, params object[] parameters)
            {
                try {
                    DataTable dt = _dataContext.GetData("SELECT A.* FROM " + schema+ ".[CRCompanyGroup] A " +  condition, parameters);
                    List<CRCompanyGroup> list = new List<CRCompanyGroup>();
                    foreach (DataRow row in dt.Rows)
                    {
                        CRCompanyGroup itemCRCompanyGroup = new CRCompanyGroup();
                        if (row["Id"] != null && row["Id"] != DBNull.Value) itemCRCompanyGroup.Id = Convert.ToString(row["Id"]);
                        if (row["GroupName"] != null && row["GroupName"] != DBNull.Value) itemCRCompanyGroup.GroupName = Convert.ToString(row["GroupName"]);
                        if (row["Inactive"] != null && row["Inactive"] != DBNull.Value) itemCRCompanyGroup.Inactive = Convert.ToBoolean(row["Inactive"]);
                        if (row["MarketingSource"] != null && row["MarketingSource"] != DBNull.Value) itemCRCompanyGroup.MarketingSource = Convert.ToInt32(row["MarketingSource"]);
                        list.Add(itemCRCompanyGroup);
                    }
                    return list;
                }
                catch {
                    throw;
                }
            }
            
            /// <summary>
            /// Selects only the given columns, inserted verbatim, and leaves mapping to ToList. The
            /// conversions written out in GetListObject are not used here.
            /// </summary>
            public List<CRCompanyGroup> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
            {
                try {
                    DataTable dt;
                    // Take of zero or less reads everything matching the condition and ignores
                    // skip: take 0 with skip 10 returns all rows. A positive take goes to
                    // GetDataRows, with skip passed before take.
                    if(take <= 0 || (take == 0 && skip == 0)) {
                        dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema+ ".[CRCompanyGroup] A " + condition, parameters);
                    }
                    else {
                        dt = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema+ ".[CRCompanyGroup] A " + condition, skip, take, parameters);
                    }
                    return dt.ToList<CRCompanyGroup>();
                }
                catch {
                    throw;
                }
            }
            
            public CRCompanyGroup GetObject(string schema, string Id) {
                try {
                    DataTable dt = _dataContext.GetData("SELECT * FROM " + schema+ ".[CRCompanyGroup] where Id=@Id", "@Id", Id);
                    if (dt.Rows.Count > 0) {
                        CRCompanyGroup itemCRCompanyGroup = new CRCompanyGroup();
                        // Because of the break, only the first row is mapped, even if several rows
                        // share the Id.
                        foreach (DataRow row in dt.Rows) {
                            if (row["Id"] != null && row["Id"] != DBNull.Value) itemCRCompanyGroup.Id = Convert.ToString(row["Id"]);
                            if (row["GroupName"] != null && row["GroupName"] != DBNull.Value) itemCRCompanyGroup.GroupName = Convert.ToString(row["GroupName"]);
                            if (row["Inactive"] != null && row["Inactive"] != DBNull.Value) itemCRCompanyGroup.Inactive = Convert.ToBoolean(row["Inactive"]);
                            if (row["MarketingSource"] != null && row["MarketingSource"] != DBNull.Value) itemCRCompanyGroup.MarketingSource = Convert.ToInt32(row["MarketingSource"]);
                            break;
                        }
                        return itemCRCompanyGroup;
                    }
                    return null;
                }
                catch {
                    throw;
                }
            }
            /// <summary>
            /// Returns the first row the condition yields, mapped as above. Any ORDER BY in the
            /// condition decides which row that is, and no rows gives null.
            /// </summary>
            public CRCompanyGroup GetObject(string schema, string condition, params object[] parameters)
            {
                try
                {
                    DataTable dt = _dataContext.GetData("SELECT A.* FROM " + schema+ ".[CRCompanyGroup] A " +  condition, parameters);
                    if (dt.Rows.Count > 0)
                    {
                        CRCompanyGroup itemCRCompanyGroup = new CRCompanyGroup();
                        foreach (DataRow row in dt.Rows) {
                            if (row["Id"] != null && row["Id"] != DBNull.Value) itemCRCompanyGroup.Id = Convert.ToString(row["Id"]);
                            if (row["GroupName"] != null && row["GroupName"] != DBNull.Value) itemCRCompanyGroup.GroupName = Convert.ToString(row["GroupName"]);
                            if (row["Inactive"] != null && row["Inactive"] != DBNull.Value) itemCRCompanyGroup.Inactive = Convert.ToBoolean(row["Inactive"]);
                            if (row["MarketingSource"] != null && row["MarketingSource"] != DBNull.Value) itemCRCompanyGroup.MarketingSource = Convert.ToInt32(row["MarketingSource"]);
                            break;
                        }
                        return itemCRCompanyGroup;
                    }
                    return null;
                }
                catch
                {
                    throw;
                }
            }
            
            /// <summary>
            /// An empty result returns null. Otherwise the whole table is handed to ToObject, which
            /// decides how the selected columns fill the object.
            /// </summary>
            public CRCompanyGroup GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
            {
                try
                {
                    DataTable dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema+ ".[CRCompanyGroup] A " + condition, parameters);
                    if (dt.Rows.Count > 0)
                    {
                        return dt.ToObject<CRCompanyGroup>();
                    }
                    return null;
                }
                catch
                {
                    throw;
                }
            }
            
            /// <summary>
            /// Writes all four columns, each passed as a name then its value. It returns true on
            /// completion and throws on failure, so false never comes back.
            /// </summary>
            public bool InsertOnSubmit(string schema, CRCompanyGroup _CRCompanyGroup)
            {
                try {
                    _dataContext.ExecuteNonQuery(@"INSERT INTO " + schema+ ".[CRCompanyGroup](Id, GroupName, Inactive, MarketingSource) VALUES(@Id, @GroupName, @Inactive, @MarketingSource)", "@Id", _CRCompanyGroup.Id, "@GroupName", _CRCompanyGroup.GroupName, "@Inactive", _CRCompanyGroup.Inactive, "@MarketingSource", _CRCompanyGroup.MarketingSource);
                    return true;
                }
                catch {
                    throw;
                }
            }            
            /// <summary>
            /// Inserts in list order. The first exception stops the loop, so later items are not
            /// written.
            /// </summary>
            public void InsertAllSubmit(string schema, List<CRCompanyGroup> _CRCompanyGroups)
            {                
                foreach (CRCompanyGroup _CRCompanyGroup in _CRCompanyGroups)
                    InsertOnSubmit(schema, _CRCompanyGroup);
            }

            /// <summary>
            /// Changes GroupName, Inactive and MarketingSource on the row with this Id; Id itself
            /// stays as it is. The data context's count is returned unchanged.
            /// </summary>
            public int Update(string schema, CRCompanyGroup _CRCompanyGroup)
            {
                try {
                    return _dataContext.ExecuteNonQuery(@"UPDATE " + schema+ ".[CRCompanyGroup] SET GroupName=@GroupName, Inactive=@Inactive, MarketingSource=@MarketingSource WHERE Id=@Id", "@GroupName", _CRCompanyGroup.GroupName, "@Inactive", _CRCompanyGroup.Inactive, "@MarketingSource", _CRCompanyGroup.MarketingSource, "@Id", _CRCompanyGroup.Id);
                }
                catch {
                    throw;
                }
            }            
            /// <summary>
            /// Updates each item by its Id in order and discards the counts.
            /// </summary>
            public void UpdateAllSubmit(string schema, List<CRCompanyGroup> _CRCompanyGroups)
            {                
                foreach (CRCompanyGroup _CRCompanyGroup in _CRCompanyGroups)
                    Update(schema, _CRCompanyGroup);
            }            
            /// <summary>
            /// This overload also rewrites Id and applies to whatever rows the appended condition
            /// selects. With an empty condition there is no WHERE clause, so every row is given
            /// these four values, including the same Id.
            /// </summary>
            public int Update(string schema, CRCompanyGroup _CRCompanyGroup, string condition)
            {
                try {
                    return _dataContext.ExecuteNonQuery(@"UPDATE " + schema+ ".[CRCompanyGroup] SET Id=@Id, GroupName=@GroupName, Inactive=@Inactive, MarketingSource=@MarketingSource " + condition, "@Id", _CRCompanyGroup.Id, "@GroupName", _CRCompanyGroup.GroupName, "@Inactive", _CRCompanyGroup.Inactive, "@MarketingSource", _CRCompanyGroup.MarketingSource);
                }
                catch {
                    throw;
                }
            }

            /// <summary>
            /// Removes the row with this Id through a bound parameter and returns the count.
            /// </summary>
            public int DeleteOnSubmit(string schema, string Id)
            {
                try {
                    return _dataContext.ExecuteNonQuery(@"DELETE FROM " + schema+ ".[CRCompanyGroup] WHERE Id=@Id", "@Id", Id);
                }
                catch {
                    throw;
                }
            }

            /// <summary>
            /// Only the object's Id chooses the row; the other properties are not consulted.
            /// </summary>
            public int DeleteOnSubmit(string schema, CRCompanyGroup _CRCompanyGroup)
            {
                try {
                    return _dataContext.ExecuteNonQuery(@"DELETE FROM " + schema+ ".[CRCompanyGroup] WHERE Id=@Id", "@Id", _CRCompanyGroup.Id);
                }
                catch {
                    throw;
                }
            }
            
            /// <summary>
            /// The condition, without an alias, is the only filter, so an empty condition deletes
            /// every group in the table.
            /// </summary>
            public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
            {   
                try {
                    return _dataContext.ExecuteNonQuery(@"DELETE FROM " + schema+ ".[CRCompanyGroup] " + condition, parameters);
                }
                catch {
                    throw;
                }
            }

            /// <summary>
            /// Deletes each item by Id in list order. The first exception stops the loop, and no
            /// counts are returned.
            /// </summary>
            public void DeleteAllSubmit(string schema, List<CRCompanyGroup> _CRCompanyGroups)
            {                
                foreach (CRCompanyGroup _CRCompanyGroup in _CRCompanyGroups)
                    DeleteOnSubmit(schema, _CRCompanyGroup);
            }
        #endregion
    }
}
