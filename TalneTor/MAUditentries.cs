/*
 * Reads and writes rows of the AuditEntries table in a caller-chosen schema through an injected
 * IDataContext, mapping DataTable rows to AuditEntries objects and object fields back to named SQL
 * parameters. Every statement begins by joining the schema name to ".[AuditEntries]", so each
 * method takes the schema first, and the instance holds no state besides the context. Keyed reads,
 * updates and deletes bind AuditEntryID as "@AuditEntryID". The condition overloads append caller
 * SQL text after the table name. The list methods call the single-item methods once per element.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ElleDor;
using System.Data;
using TalneTor;
namespace TalneTor
{
    /// <summary>
    /// Implements IAUditentries. Each try/catch here rethrows with a bare "throw;", so callers
    /// receive the original exception and stack trace from the data context or from the Convert
    /// calls.
    /// </summary>
    public class MAUditentries : IAUditentries
    {
        /// <summary>
        /// The only field; set once in the constructor and used by every query, so all calls on one
        /// instance go through the same context.
        /// </summary>
        private IDataContext _dataContext;
        public MAUditentries(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }
        /// <summary>
        /// Returns the raw table with no mapping; for example, schema "dbo" runs "SELECT * FROM
        /// dbo.[AuditEntries]".
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            try
            {
                return _dataContext.GetData("SELECT * FROM " + schema + ".[AuditEntries]");
            }
            catch(Exception)
            {
                throw;
            }
        }
        public DataTable GetDataTable(string schema,string condition, params object[] parameters)
        {
            try
            {
                return _dataContext.GetData("SELECT * FROM " + schema + ".[AuditEntries] " + condition, parameters);
            }
            catch(Exception)
            {
                throw;
            }
        }
        public List<AuditEntries> GetListObject(string schema)
        {
            try
            {
                // Uses the same statement as GetDataTable(schema) but copies each row into a new
                // object.
                DataTable dataTable = _dataContext.GetData("SELECT * FROM " + schema + ".[AuditEntries]");
                var list  = new List<AuditEntries>();
                foreach (DataRow dataRow in dataTable.Rows)
                {
                    AuditEntries auditEntries = new AuditEntries();
                    // A column is copied only when it is not DBNull, so a NULL leaves that
                    // property at whatever value a new AuditEntries starts with. Indexing a column
                    // by a name the result lacks throws, so the query must return all seven
                    // columns. Convert.ToInt32 and Convert.ToDateTime throw on values they cannot
                    // convert.
                    if (dataRow["AuditEntryID"] != null && dataRow["AuditEntryID"] != DBNull.Value)
                        auditEntries.AuditEntryID = Convert.ToInt32(dataRow["AuditEntryID"]);
                    if (dataRow["EntitySetName"] != null && dataRow["EntitySetName"] != DBNull.Value)
                        auditEntries.EntitySetName = Convert.ToString(dataRow["EntitySetName"]);
                    if (dataRow["EntityTypeName"] != null && dataRow["EntityTypeName"] != DBNull.Value)
                        auditEntries.EntityTypeName = Convert.ToString(dataRow["EntityTypeName"]);
                    if (dataRow["State"] != null && dataRow["State"] != DBNull.Value)
                        auditEntries.State = Convert.ToInt32(dataRow["State"]);
                    if (dataRow["StateName"] != null && dataRow["StateName"] != DBNull.Value)
                        auditEntries.StateName = Convert.ToString(dataRow["StateName"]);
                    if (dataRow["CreatedBy"] != null && dataRow["CreatedBy"] != DBNull.Value)
                        auditEntries.CreatedBy = Convert.ToString(dataRow["CreatedBy"]);
                    if (dataRow["CreatedDate"] != null && dataRow["CreatedDate"] != DBNull.Value)
                        auditEntries.CreatedDate = Convert.ToDateTime(dataRow["CreatedDate"]);
                    // Adds one object per row in table order; an empty table yields an empty list,
                    // not null.
                    list.Add(auditEntries);
                }
                return list;
            }
            catch(Exception)
            {
                throw;
            }
        }
        public List<AuditEntries> GetListObject(string schema,string condition, params object[] parameters)
        {
            try
            {
                // Unlike the condition overload of GetDataTable, this query aliases the table as
                // A, so the condition may use qualified columns, as in "WHERE A.State = @s ORDER
                // BY A.CreatedDate". "A.*" limits the result to this table's columns, which the
                // mapping below reads by name.
                DataTable dataTable = _dataContext.GetData("SELECT A.* FROM " + schema + ".[AuditEntries] A " + condition, parameters);
                var list  = new List<AuditEntries>();
                foreach (DataRow dataRow in dataTable.Rows)
                {
                    AuditEntries auditEntries = new AuditEntries();
                    if (dataRow["AuditEntryID"] != null && dataRow["AuditEntryID"] != DBNull.Value)
                        auditEntries.AuditEntryID = Convert.ToInt32(dataRow["AuditEntryID"]);
                    if (dataRow["EntitySetName"] != null && dataRow["EntitySetName"] != DBNull.Value)
                        auditEntries.EntitySetName = Convert.ToString(dataRow["EntitySetName"]);
                    if (dataRow["EntityTypeName"] != null && dataRow["EntityTypeName"] != DBNull.Value)
                        auditEntries.EntityTypeName = Convert.ToString(dataRow["EntityTypeName"]);
                    if (dataRow["State"] != null && dataRow["State"] != DBNull.Value)
                        auditEntries.State = Convert.ToInt32(dataRow["State"]);
                    if (dataRow["StateName"] != null && dataRow["StateName"] != DBNull.Value)
                        auditEntries.StateName = Convert.ToString(dataRow["StateName"]);
                    if (dataRow["CreatedBy"] != null && dataRow["CreatedBy"] != DBNull.Value)
                        auditEntries.CreatedBy = Convert.ToString(dataRow["CreatedBy"]);
                    if (dataRow["CreatedDate"] != null && dataRow["CreatedDate"] != DBNull.Value)
                        auditEntries.CreatedDate = Convert.ToDateTime(dataRow["CreatedDate"]);
                    list.Add(auditEntries);
                }
                return list;
            }
            catch(Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Splices the caller's column list and condition into the statement, and can fetch one
        /// page of rows instead of the whole result.
        /// </summary>
        public List<AuditEntries> GetListObjectLimit(string schema, string columns, string condition,int take,int skip, params object[] parameters)
        {
            try
            {
                DataTable dataTable;
                // A take of zero or less reads the whole result and ignores skip. Otherwise
                // GetDataRows receives skip before take. For example, take 10 and skip 20 calls
                // GetDataRows(sql, 20, 10, parameters), while take 0 and skip 5 returns every
                // matching row.
                if (take <= 0 || (take == 0 && skip == 0))
                     dataTable = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[AuditEntries] A " + condition, parameters); 
                else
                    dataTable = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[AuditEntries] A " + condition,skip,take, parameters);
                // Mapping is done by the ToList<AuditEntries> extension, not by the
                // column-by-column copying in GetListObject, so columns may be a subset such as
                // "A.AuditEntryID, A.State".
                return dataTable.ToList<AuditEntries>();
            }
            catch(Exception)
            {
                throw;
            }
        }
        public AuditEntries GetObject (string schema,int AuditEntryID)
        {
            try
            {
                DataTable dataTable = _dataContext.GetData("SELECT * FROM " + schema + ".[AuditEntries] where AuditEntryID=@AuditEntryID", "@AuditEntryID", AuditEntryID);
                if (dataTable.Rows.Count > 0)
                {
                    AuditEntries auditEntries = new AuditEntries();
                    foreach (DataRow dataRow in dataTable.Rows)
                    {
                        if (dataRow["AuditEntryID"] != null && dataRow["AuditEntryID"] != DBNull.Value)
                            auditEntries.AuditEntryID = Convert.ToInt32(dataRow["AuditEntryID"]);
                        if (dataRow["EntitySetName"] != null && dataRow["EntitySetName"] != DBNull.Value)
                            auditEntries.EntitySetName = Convert.ToString(dataRow["EntitySetName"]);
                        if (dataRow["EntityTypeName"] != null && dataRow["EntityTypeName"] != DBNull.Value)
                            auditEntries.EntityTypeName = Convert.ToString(dataRow["EntityTypeName"]);
                        if (dataRow["State"] != null && dataRow["State"] != DBNull.Value)
                            auditEntries.State = Convert.ToInt32(dataRow["State"]);
                        if (dataRow["StateName"] != null && dataRow["StateName"] != DBNull.Value)
                            auditEntries.StateName = Convert.ToString(dataRow["StateName"]);
                        if (dataRow["CreatedBy"] != null && dataRow["CreatedBy"] != DBNull.Value)
                            auditEntries.CreatedBy = Convert.ToString(dataRow["CreatedBy"]);
                        if (dataRow["CreatedDate"] != null && dataRow["CreatedDate"] != DBNull.Value)
                            auditEntries.CreatedDate = Convert.ToDateTime(dataRow["CreatedDate"]);
                        // Leaves the loop after the first row, so if several rows share the ID,
                        // only the first is mapped.
                        break;
                    }
                    return auditEntries;
                }
                else
                    return null;
            }
            catch(Exception)
            {
                throw;
            }
        }
         public AuditEntries GetObject(string schema,string condition, params object[] parameters)
        {
            try
            {
                // Any number of rows may match, but only the first in the order the query returns
                // them is mapped. Add ORDER BY to the condition when it matters which row is
                // returned. Returns null when no row matches.
                DataTable dataTable = _dataContext.GetData("SELECT A.* FROM " + schema + ".[AuditEntries] A " + condition, parameters);
                if (dataTable.Rows.Count > 0)
                {
                    AuditEntries auditEntries = new AuditEntries();
                    foreach (DataRow dataRow in dataTable.Rows)
                    {
                        if (dataRow["AuditEntryID"] != null && dataRow["AuditEntryID"] != DBNull.Value)
                            auditEntries.AuditEntryID = Convert.ToInt32(dataRow["AuditEntryID"]);
                        if (dataRow["EntitySetName"] != null && dataRow["EntitySetName"] != DBNull.Value)
                            auditEntries.EntitySetName = Convert.ToString(dataRow["EntitySetName"]);
                        if (dataRow["EntityTypeName"] != null && dataRow["EntityTypeName"] != DBNull.Value)
                            auditEntries.EntityTypeName = Convert.ToString(dataRow["EntityTypeName"]);
                        if (dataRow["State"] != null && dataRow["State"] != DBNull.Value)
                            auditEntries.State = Convert.ToInt32(dataRow["State"]);
                        if (dataRow["StateName"] != null && dataRow["StateName"] != DBNull.Value)
                            auditEntries.StateName = Convert.ToString(dataRow["StateName"]);
                        if (dataRow["CreatedBy"] != null && dataRow["CreatedBy"] != DBNull.Value)
                            auditEntries.CreatedBy = Convert.ToString(dataRow["CreatedBy"]);
                        if (dataRow["CreatedDate"] != null && dataRow["CreatedDate"] != DBNull.Value)
                            auditEntries.CreatedDate = Convert.ToDateTime(dataRow["CreatedDate"]);
                        break;
                    }
                    return auditEntries;
                }
                else
                    return null;
            }
            catch(Exception)
            {
                throw;
            }
        }
        public AuditEntries GetObjectLimit(string schema,string columns, string condition, params object[] parameters)
        {
            try
            {
                // Selects only the requested columns, with the table aliased as A.
                DataTable dataTable = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[AuditEntries] A " + condition, parameters);
                // Checks for zero rows first so an empty result returns null instead of reaching
                // ToObject.
                if (dataTable.Rows.Count > 0)
                {
                    return dataTable.ToObject<AuditEntries>();
                }
                else
                    return null;
            }
            catch(Exception)
            {
                throw;
            }
        }
        public bool InsertOnSubmit(string schema,AuditEntries _AuditEntries)
        {
            try
            {
                // Writes AuditEntryID explicitly, so the caller supplies the key. CreatedDate is
                // passed through the context's ConvertDateString rather than bound as a DateTime.
                _dataContext.ExecuteNonQuery("INSERT INTO " + schema + ".[AuditEntries](AuditEntryID, EntitySetName, EntityTypeName, State, StateName, CreatedBy, CreatedDate) VALUES(@AuditEntryID, @EntitySetName, @EntityTypeName, @State, @StateName, @CreatedBy, @CreatedDate)", "@AuditEntryID", _AuditEntries.AuditEntryID, "@EntitySetName", _AuditEntries.EntitySetName, "@EntityTypeName", _AuditEntries.EntityTypeName, "@State", _AuditEntries.State, "@StateName", _AuditEntries.StateName, "@CreatedBy", _AuditEntries.CreatedBy, "@CreatedDate", _dataContext.ConvertDateString(_AuditEntries.CreatedDate));
                // Returns true whenever ExecuteNonQuery returns and ignores its row count, so a
                // failure shows only as an exception.
                return true;
            }
            catch(Exception)
            {
                throw;
            }
        }
        public void InsertAllSubmit(string schema,List<AuditEntries> _AuditEntriess)
        {
            // Runs one INSERT per item in list order. An exception stops the loop, so items after
            // the failing one are not sent. A null list throws at the foreach.
            foreach (AuditEntries _AuditEntries in _AuditEntriess)
            {
                InsertOnSubmit(schema, _AuditEntries);
            }
        }
        public int Update(string schema,AuditEntries _AuditEntries)
        {
            try
            {
                // Sets every column except AuditEntryID, which appears only in the WHERE clause.
                // Returns the number of affected rows, which is 0 when no row has that ID.
                return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[AuditEntries] SET EntitySetName=@EntitySetName, EntityTypeName=@EntityTypeName, State=@State, StateName=@StateName, CreatedBy=@CreatedBy, CreatedDate=@CreatedDate WHERE AuditEntryID=@AuditEntryID", "@EntitySetName", _AuditEntries.EntitySetName, "@EntityTypeName", _AuditEntries.EntityTypeName, "@State", _AuditEntries.State, "@StateName", _AuditEntries.StateName, "@CreatedBy", _AuditEntries.CreatedBy, "@CreatedDate", _dataContext.ConvertDateString(_AuditEntries.CreatedDate), "@AuditEntryID", _AuditEntries.AuditEntryID);
            }
            catch(Exception)
            {
                throw;
            }
        }
        public void UpdateAllSubmit(string schema, List<AuditEntries> _AuditEntriess)
        {
            // Discards each count from Update, so an item whose ID matches no row is skipped
            // without notice. An exception stops the loop, as in InsertAllSubmit.
            foreach (AuditEntries _AuditEntries in _AuditEntriess)
            {
                Update(schema, _AuditEntries);
            }
        }
        public int Update(string schema,AuditEntries _AuditEntries,string condition)
        {
            try
            {
                // Also writes AuditEntryID, so every row the condition matches receives the
                // object's ID. The condition follows a trailing space with no alias. Only the
                // object's seven values are bound, so the condition can refer only to those names,
                // as in "WHERE AuditEntryID = @AuditEntryID".
                return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[AuditEntries] SET AuditEntryID=@AuditEntryID, EntitySetName=@EntitySetName, EntityTypeName=@EntityTypeName, State=@State, StateName=@StateName, CreatedBy=@CreatedBy, CreatedDate=@CreatedDate " +condition, "@AuditEntryID", _AuditEntries.AuditEntryID, "@EntitySetName", _AuditEntries.EntitySetName, "@EntityTypeName", _AuditEntries.EntityTypeName, "@State", _AuditEntries.State, "@StateName", _AuditEntries.StateName, "@CreatedBy", _AuditEntries.CreatedBy, "@CreatedDate", _dataContext.ConvertDateString(_AuditEntries.CreatedDate));
            }
            catch(Exception)
            {
                throw;
            }
        }

        public int DeleteOnSubmit(string schema,int AuditEntryID)
        {
            try
            {
                // Deletes by key and returns the number of rows removed, which is 0 when the ID is
                // absent.
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[AuditEntries] WHERE AuditEntryID=@AuditEntryID", "@AuditEntryID", AuditEntryID);
            }
            catch(Exception)
            {
                throw;
            }
        }
        public int DeleteOnSubmit(string schema,AuditEntries _AuditEntries)
        {
            try
            {
                // Reads only AuditEntryID from the object; its other fields play no part in
                // choosing the row.
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[AuditEntries] WHERE AuditEntryID=@AuditEntryID", "@AuditEntryID", _AuditEntries.AuditEntryID);
            }
            catch(Exception)
            {
                throw;
            }
        }
        public int DeleteOnSubmit(string schema,string condition, params object[] parameters)
        {
            try
            {
                // The condition is appended with no alias. An empty condition leaves a DELETE with
                // no WHERE, which removes every row in that schema's table.
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[AuditEntries] " + condition, parameters);
            }
            catch(Exception)
            {
                throw;
            }
        }
        public void DeleteAllSubmit(string schema, List<AuditEntries> _AuditEntriess)
        {
            // Deletes through the object overload, one statement per item; the counts are
            // discarded and an exception stops the loop.
            foreach (AuditEntries _AuditEntries in _AuditEntriess)
            {
                DeleteOnSubmit(schema, _AuditEntries);
            }
            
        }
    }
}
