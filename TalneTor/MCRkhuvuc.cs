/*
 * Reads and writes rows of the CRKhuVuc table, which has an integer key, a name, create and modify
 * user and date columns, and an Inactive flag. All access goes through an injected IDataContext,
 * with the schema passed on every call. Hand-written loops map the seven columns into CRKhuVuc
 * objects, while the Limit methods rely on the ToList and ToObject extensions for arbitrary column
 * lists. On writes, both dates go through the context's ConvertDateString before they are sent as
 * parameters. Batch methods repeat the single-row call per item, and every try block rethrows
 * unchanged.
 */
using Microsoft.Extensions.Configuration;
using ElleDor;
using System;
using System.Data;
using System.Collections.Generic;
using System.Data.SqlClient;

namespace TalneTor
{   
   public class MCRkhuvuc : ICRkhuvuc
    {
        #region Defines
            /// <summary>
            /// Set only by the constructor and used by every method. The same context also formats
            /// dates for the insert and update statements.
            /// </summary>
            private IDataContext _dataContext;

            public MCRkhuvuc(IDataContext dataContext)
            {
                _dataContext = dataContext;
            }

            /// <summary>
            /// Returns the table unmapped. With schema "dbo", the text becomes SELECT * FROM
            /// dbo.[CRKhuVuc].
            /// </summary>
            public DataTable GetDataTable(string schema)
            {
                try
                {
                    return _dataContext.GetData("SELECT * FROM " + schema+ ".[CRKhuVuc]");
                }
                catch
                {
                    // A bare throw keeps the original exception and stack trace.
                    throw;
                }
            }
            /// <summary>
            /// The condition follows the table name with no alias and must start with its own
            /// keyword, such as WHERE or ORDER BY. The parameters fill its placeholders.
            /// </summary>
            public DataTable GetDataTable(string schema, string condition, params object[] parameters)
            {
                try
                {
                    return _dataContext.GetData("SELECT * FROM " + schema+ ".[CRKhuVuc] " + condition, parameters);
                }
                catch
                {
                    throw;
                }
            }            
            /// <summary>
            /// Builds one CRKhuVuc per row and returns an empty list for an empty table. Each
            /// column is copied only when it is neither null nor DBNull, so a NULL ModifyUser or
            /// ModifyDate leaves that property at its default.
            /// </summary>
            public List<CRKhuVuc> GetListObject(string schema)
            {
                try {
                    DataTable dt = _dataContext.GetData("SELECT * FROM " + schema+ ".[CRKhuVuc]");
                    List<CRKhuVuc> list = new List<CRKhuVuc>();
                    foreach (DataRow row in dt.Rows)
                    {
                        CRKhuVuc itemCRKhuVuc = new CRKhuVuc();
                        if (row["KhuVucId"] != null && row["KhuVucId"] != DBNull.Value) itemCRKhuVuc.KhuVucId = Convert.ToInt32(row["KhuVucId"]);
                        if (row["TenKhuVuc"] != null && row["TenKhuVuc"] != DBNull.Value) itemCRKhuVuc.TenKhuVuc = Convert.ToString(row["TenKhuVuc"]);
                        if (row["CreateUser"] != null && row["CreateUser"] != DBNull.Value) itemCRKhuVuc.CreateUser = Convert.ToString(row["CreateUser"]);
                        // Convert.ToDateTime accepts a DateTime column directly; a string column
                        // would be parsed with the current culture.
                        if (row["CreateDate"] != null && row["CreateDate"] != DBNull.Value) itemCRKhuVuc.CreateDate = Convert.ToDateTime(row["CreateDate"]);
                        if (row["ModifyUser"] != null && row["ModifyUser"] != DBNull.Value) itemCRKhuVuc.ModifyUser = Convert.ToString(row["ModifyUser"]);
                        if (row["ModifyDate"] != null && row["ModifyDate"] != DBNull.Value) itemCRKhuVuc.ModifyDate = Convert.ToDateTime(row["ModifyDate"]);
                        // Convert.ToBoolean turns a bit column into true or false. A numeric
                        // column gives true for any nonzero value, for example 2 becomes true.
                        if (row["Inactive"] != null && row["Inactive"] != DBNull.Value) itemCRKhuVuc.Inactive = Convert.ToBoolean(row["Inactive"]);
                        list.Add(itemCRKhuVuc);
                    }
                    return list;
                }
                catch {
                    throw;
                }
            }            
            /// <summary>
            /// Same mapping as the unfiltered overload, but on alias A. The condition can refer to
            /// A.Inactive or join other tables, while SELECT A.* keeps the column names the mapping
            /// reads.
            /// </summary>
            public List<CRKhuVuc> GetListObject(string schema, string condition, params object[] parameters)
            {
                try {
                    DataTable dt = _dataContext.GetData("SELECT A.* FROM " + schema+ ".[CRKhuVuc] A " +  condition, parameters);
                    List<CRKhuVuc> list = new List<CRKhuVuc>();
                    foreach (DataRow row in dt.Rows)
                    {
                        CRKhuVuc itemCRKhuVuc = new CRKhuVuc();
                        if (row["KhuVucId"] != null && row["KhuVucId"] != DBNull.Value) itemCRKhuVuc.KhuVucId = Convert.ToInt32(row["KhuVucId"]);
                        if (row["TenKhuVuc"] != null && row["TenKhuVuc"] != DBNull.Value) itemCRKhuVuc.TenKhuVuc = Convert.ToString(row["TenKhuVuc"]);
                        if (row["CreateUser"] != null && row["CreateUser"] != DBNull.Value) itemCRKhuVuc.CreateUser = Convert.ToString(row["CreateUser"]);
                        if (row["CreateDate"] != null && row["CreateDate"] != DBNull.Value) itemCRKhuVuc.CreateDate = Convert.ToDateTime(row["CreateDate"]);
                        if (row["ModifyUser"] != null && row["ModifyUser"] != DBNull.Value) itemCRKhuVuc.ModifyUser = Convert.ToString(row["ModifyUser"]);
                        if (row["ModifyDate"] != null && row["ModifyDate"] != DBNull.Value) itemCRKhuVuc.ModifyDate = Convert.ToDateTime(row["ModifyDate"]);
                        if (row["Inactive"] != null && row["Inactive"] != DBNull.Value) itemCRKhuVuc.Inactive = Convert.ToBoolean(row["Inactive"]);
                        list.Add(itemCRKhuVuc);
                    }
                    return list;
                }
                catch {
                    throw;
                }
            }
            
            /// <summary>
            /// When take is zero or negative, GetData returns every filtered row and skip has no
            /// effect. Otherwise GetDataRows gets skip and take in that order; skip 0 with take 10
            /// asks for the first ten. The ToList extension maps whatever columns were chosen, so a
            /// list such as A.KhuVucId, A.TenKhuVuc is allowed.
            /// </summary>
            public List<CRKhuVuc> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
            {
                try {
                    DataTable dt;
                    if(take <= 0 || (take == 0 && skip == 0)) {
                        dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema+ ".[CRKhuVuc] A " + condition, parameters);
                    }
                    else {
                        dt = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema+ ".[CRKhuVuc] A " + condition, skip, take, parameters);
                    }
                    return dt.ToList<CRKhuVuc>();
                }
                catch {
                    throw;
                }
            }
            
            /// <summary>
            /// Finds a row by key through a parameter. It returns null when nothing matches, and it
            /// maps only the first row because of the break.
            /// </summary>
            public CRKhuVuc GetObject(string schema, int KhuVucId) {
                try {
                    // KhuVucId is bound as @KhuVucId rather than joined into the text.
                    DataTable dt = _dataContext.GetData("SELECT * FROM " + schema+ ".[CRKhuVuc] where KhuVucId=@KhuVucId", "@KhuVucId", KhuVucId);
                    if (dt.Rows.Count > 0) {
                        CRKhuVuc itemCRKhuVuc = new CRKhuVuc();
                        foreach (DataRow row in dt.Rows) {
                            if (row["KhuVucId"] != null && row["KhuVucId"] != DBNull.Value) itemCRKhuVuc.KhuVucId = Convert.ToInt32(row["KhuVucId"]);
                            if (row["TenKhuVuc"] != null && row["TenKhuVuc"] != DBNull.Value) itemCRKhuVuc.TenKhuVuc = Convert.ToString(row["TenKhuVuc"]);
                            if (row["CreateUser"] != null && row["CreateUser"] != DBNull.Value) itemCRKhuVuc.CreateUser = Convert.ToString(row["CreateUser"]);
                            if (row["CreateDate"] != null && row["CreateDate"] != DBNull.Value) itemCRKhuVuc.CreateDate = Convert.ToDateTime(row["CreateDate"]);
                            if (row["ModifyUser"] != null && row["ModifyUser"] != DBNull.Value) itemCRKhuVuc.ModifyUser = Convert.ToString(row["ModifyUser"]);
                            if (row["ModifyDate"] != null && row["ModifyDate"] != DBNull.Value) itemCRKhuVuc.ModifyDate = Convert.ToDateTime(row["ModifyDate"]);
                            if (row["Inactive"] != null && row["Inactive"] != DBNull.Value) itemCRKhuVuc.Inactive = Convert.ToBoolean(row["Inactive"]);
                            break;
                        }
                        return itemCRKhuVuc;
                    }
                    return null;
                }
                catch {
                    throw;
                }
            }
            /// <summary>
            /// Returns the first row the condition selects, or null. Several matches are not an
            /// error, and their order depends on any ORDER BY in the condition.
            /// </summary>
            public CRKhuVuc GetObject(string schema, string condition, params object[] parameters)
            {
                try
                {
                    DataTable dt = _dataContext.GetData("SELECT A.* FROM " + schema+ ".[CRKhuVuc] A " +  condition, parameters);
                    if (dt.Rows.Count > 0)
                    {
                        CRKhuVuc itemCRKhuVuc = new CRKhuVuc();
                        foreach (DataRow row in dt.Rows) {
                            if (row["KhuVucId"] != null && row["KhuVucId"] != DBNull.Value) itemCRKhuVuc.KhuVucId = Convert.ToInt32(row["KhuVucId"]);
                            if (row["TenKhuVuc"] != null && row["TenKhuVuc"] != DBNull.Value) itemCRKhuVuc.TenKhuVuc = Convert.ToString(row["TenKhuVuc"]);
                            if (row["CreateUser"] != null && row["CreateUser"] != DBNull.Value) itemCRKhuVuc.CreateUser = Convert.ToString(row["CreateUser"]);
                            if (row["CreateDate"] != null && row["CreateDate"] != DBNull.Value) itemCRKhuVuc.CreateDate = Convert.ToDateTime(row["CreateDate"]);
                            if (row["ModifyUser"] != null && row["ModifyUser"] != DBNull.Value) itemCRKhuVuc.ModifyUser = Convert.ToString(row["ModifyUser"]);
                            if (row["ModifyDate"] != null && row["ModifyDate"] != DBNull.Value) itemCRKhuVuc.ModifyDate = Convert.ToDateTime(row["ModifyDate"]);
                            if (row["Inactive"] != null && row["Inactive"] != DBNull.Value) itemCRKhuVuc.Inactive = Convert.ToBoolean(row["Inactive"]);
                            break;
                        }
                        return itemCRKhuVuc;
                    }
                    return null;
                }
                catch
                {
                    throw;
                }
            }
            
            /// <summary>
            /// The null check runs before ToObject, so the extension is only called on a table that
            /// has rows. A custom column list is mapped by that extension rather than by the
            /// hand-written loop.
            /// </summary>
            public CRKhuVuc GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
            {
                try
                {
                    DataTable dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema+ ".[CRKhuVuc] A " + condition, parameters);
                    if (dt.Rows.Count > 0)
                    {
                        // The second semicolon is an empty statement with no effect.
                        return dt.ToObject<CRKhuVuc>();;
                    }
                    return null;
                }
                catch
                {
                    throw;
                }
            }
            
            /// <summary>
            /// Writes all seven columns, including KhuVucId, so the caller supplies the key. Both
            /// dates pass through _dataContext.ConvertDateString, so the value sent is whatever
            /// that method produces; the other values go in as they are. An error rethrows, so the
            /// method only ever returns true.
            /// </summary>
            public bool InsertOnSubmit(string schema, CRKhuVuc _CRKhuVuc)
            {
                try {
                    _dataContext.ExecuteNonQuery(@"INSERT INTO " + schema+ ".[CRKhuVuc](KhuVucId, TenKhuVuc, CreateUser, CreateDate, ModifyUser, ModifyDate, Inactive) VALUES(@KhuVucId, @TenKhuVuc, @CreateUser, @CreateDate, @ModifyUser, @ModifyDate, @Inactive)", "@KhuVucId", _CRKhuVuc.KhuVucId, "@TenKhuVuc", _CRKhuVuc.TenKhuVuc, "@CreateUser", _CRKhuVuc.CreateUser, "@CreateDate", _dataContext.ConvertDateString(_CRKhuVuc.CreateDate), "@ModifyUser", _CRKhuVuc.ModifyUser, "@ModifyDate", _dataContext.ConvertDateString(_CRKhuVuc.ModifyDate), "@Inactive", _CRKhuVuc.Inactive);
                    return true;
                }
                catch {
                    throw;
                }
            }            
            /// <summary>
            /// Inserts the items one statement at a time with no transaction here. An exception on
            /// one item stops the loop, and the remaining items are not attempted.
            /// </summary>
            public void InsertAllSubmit(string schema, List<CRKhuVuc> _CRKhuVucs)
            {                
                foreach (CRKhuVuc _CRKhuVuc in _CRKhuVucs)
                    InsertOnSubmit(schema, _CRKhuVuc);
            }

            /// <summary>
            /// Matches on KhuVucId and overwrites all six other columns, including CreateUser and
            /// CreateDate. An object built from scratch, rather than read first, would replace the
            /// stored creation values. The count from ExecuteNonQuery is returned unchanged.
            /// </summary>
            public int Update(string schema, CRKhuVuc _CRKhuVuc)
            {
                try {
                    return _dataContext.ExecuteNonQuery(@"UPDATE " + schema+ ".[CRKhuVuc] SET TenKhuVuc=@TenKhuVuc, CreateUser=@CreateUser, CreateDate=@CreateDate, ModifyUser=@ModifyUser, ModifyDate=@ModifyDate, Inactive=@Inactive WHERE KhuVucId=@KhuVucId", "@TenKhuVuc", _CRKhuVuc.TenKhuVuc, "@CreateUser", _CRKhuVuc.CreateUser, "@CreateDate", _dataContext.ConvertDateString(_CRKhuVuc.CreateDate), "@ModifyUser", _CRKhuVuc.ModifyUser, "@ModifyDate", _dataContext.ConvertDateString(_CRKhuVuc.ModifyDate), "@Inactive", _CRKhuVuc.Inactive, "@KhuVucId", _CRKhuVuc.KhuVucId);
                }
                catch {
                    throw;
                }
            }            
            /// <summary>
            /// Calls the key Update once per item and drops each returned count.
            /// </summary>
            public void UpdateAllSubmit(string schema, List<CRKhuVuc> _CRKhuVucs)
            {                
                foreach (CRKhuVuc _CRKhuVuc in _CRKhuVucs)
                    Update(schema, _CRKhuVuc);
            }            
            /// <summary>
            /// Also sets KhuVucId, and it touches every row the condition selects, so the condition
            /// needs its own WHERE. Only the seven parameter names passed here are available to it.
            /// With an empty condition, every row gets the same values, including the same key.
            /// </summary>
            public int Update(string schema, CRKhuVuc _CRKhuVuc, string condition)
            {
                try {
                    return _dataContext.ExecuteNonQuery(@"UPDATE " + schema+ ".[CRKhuVuc] SET KhuVucId=@KhuVucId, TenKhuVuc=@TenKhuVuc, CreateUser=@CreateUser, CreateDate=@CreateDate, ModifyUser=@ModifyUser, ModifyDate=@ModifyDate, Inactive=@Inactive " + condition, "@KhuVucId", _CRKhuVuc.KhuVucId, "@TenKhuVuc", _CRKhuVuc.TenKhuVuc, "@CreateUser", _CRKhuVuc.CreateUser, "@CreateDate", _dataContext.ConvertDateString(_CRKhuVuc.CreateDate), "@ModifyUser", _CRKhuVuc.ModifyUser, "@ModifyDate", _dataContext.ConvertDateString(_CRKhuVuc.ModifyDate), "@Inactive", _CRKhuVuc.Inactive);
                }
                catch {
                    throw;
                }
            }

            /// <summary>
            /// Deletes by key through a parameter and returns the ExecuteNonQuery result.
            /// </summary>
            public int DeleteOnSubmit(string schema, int KhuVucId)
            {
                try {
                    return _dataContext.ExecuteNonQuery(@"DELETE FROM " + schema+ ".[CRKhuVuc] WHERE KhuVucId=@KhuVucId", "@KhuVucId", KhuVucId);
                }
                catch {
                    throw;
                }
            }

            /// <summary>
            /// Only KhuVucId is read from the object; the other properties play no part in the
            /// delete.
            /// </summary>
            public int DeleteOnSubmit(string schema, CRKhuVuc _CRKhuVuc)
            {
                try {
                    return _dataContext.ExecuteNonQuery(@"DELETE FROM " + schema+ ".[CRKhuVuc] WHERE KhuVucId=@KhuVucId", "@KhuVucId", _CRKhuVuc.KhuVucId);
                }
                catch {
                    throw;
                }
            }
            
            /// <summary>
            /// No alias is defined, so the condition must name columns without A. An empty
            /// condition deletes every row in the table.
            /// </summary>
            public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
            {   
                try {
                    return _dataContext.ExecuteNonQuery(@"DELETE FROM " + schema+ ".[CRKhuVuc] " + condition, parameters);
                }
                catch {
                    throw;
                }
            }

            /// <summary>
            /// Runs one delete per item with no transaction here. If one fails, the following items
            /// are skipped.
            /// </summary>
            public void DeleteAllSubmit(string schema, List<CRKhuVuc> _CRKhuVucs)
            {                
                foreach (CRKhuVuc _CRKhuVuc in _CRKhuVucs)
                    DeleteOnSubmit(schema, _CRKhuVuc);
            }
        #endregion
    }
}
