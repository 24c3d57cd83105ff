/*
 * Reads and writes rows of the AuditEntryProperties table in a caller-chosen schema through an
 * injected IDataContext. Each row holds a relation name, a property name, and old and new values
 * as strings, linked to an AuditEntryID. Statements are built by joining the schema name to
 * ".[AuditEntryProperties]". Keyed reads, updates and deletes bind AuditEntryPropertyID. Condition
 * overloads append caller SQL after the table name, and the list methods call the single-item
 * methods once per element. The instance holds no state besides the context.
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
    /// Implements IAUditentryproperties. Every try/catch rethrows with a bare "throw;", so the
    /// original exception and stack trace reach the caller.
    /// </summary>
    public class MAUditentryproperties : IAUditentryproperties
    {
        /// <summary>
        /// Set once by the constructor; all queries from one instance run through this same
        /// context.
        /// </summary>
        private IDataContext _dataContext;
        public MAUditentryproperties(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }
        public DataTable GetDataTable(string schema)
        {
            try
            {
                // Returns the raw rows unmapped; schema "audit", for example, gives "SELECT * FROM
                // audit.[AuditEntryProperties]".
                return _dataContext.GetData("SELECT * FROM " + schema + ".[AuditEntryProperties]");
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
                // No alias is added here, so the condition must be a full clause with unqualified
                // columns, such as "WHERE AuditEntryID = @id". The parameters reach GetData as
                // given; the keyed calls below use name/value pairs such as
                // "@AuditEntryPropertyID", id.
                return _dataContext.GetData("SELECT * FROM " + schema + ".[AuditEntryProperties] " + condition, parameters);
            }
            catch(Exception)
            {
                throw;
            }
        }
        public List<AuditEntryProperties> GetListObject(string schema)
        {
            try
            {
                // Uses the same statement as GetDataTable(schema), then copies each row into a new
                // object.
                DataTable dataTable = _dataContext.GetData("SELECT * FROM " + schema + ".[AuditEntryProperties]");
                var list  = new List<AuditEntryProperties>();
                foreach (DataRow dataRow in dataTable.Rows)
                {
                    AuditEntryProperties auditEntryProperties = new AuditEntryProperties();
                    // A value is copied only when it is not DBNull, so a NULL OldValue or NewValue
                    // leaves that property as a new AuditEntryProperties has it. Reading a column
                    // by a name missing from the result throws, so the query must return all six
                    // columns. Convert.ToInt32 throws on non-numeric IDs.
                    if (dataRow["AuditEntryPropertyID"] != null && dataRow["AuditEntryPropertyID"] != DBNull.Value)
                        auditEntryProperties.AuditEntryPropertyID = Convert.ToInt32(dataRow["AuditEntryPropertyID"]);
                    if (dataRow["AuditEntryID"] != null && dataRow["AuditEntryID"] != DBNull.Value)
                        auditEntryProperties.AuditEntryID = Convert.ToInt32(dataRow["AuditEntryID"]);
                    if (dataRow["RelationName"] != null && dataRow["RelationName"] != DBNull.Value)
                        auditEntryProperties.RelationName = Convert.ToString(dataRow["RelationName"]);
                    if (dataRow["PropertyName"] != null && dataRow["PropertyName"] != DBNull.Value)
                        auditEntryProperties.PropertyName = Convert.ToString(dataRow["PropertyName"]);
                    if (dataRow["OldValue"] != null && dataRow["OldValue"] != DBNull.Value)
                        auditEntryProperties.OldValue = Convert.ToString(dataRow["OldValue"]);
                    if (dataRow["NewValue"] != null && dataRow["NewValue"] != DBNull.Value)
                        auditEntryProperties.NewValue = Convert.ToString(dataRow["NewValue"]);
                    // Adds one object per row in table order; no rows yields an empty list, not
                    // null.
                    list.Add(auditEntryProperties);
                }
                return list;
            }
            catch(Exception)
            {
                throw;
            }
        }
        public List<AuditEntryProperties> GetListObject(string schema,string condition, params object[] parameters)
        {
            try
            {
                // Aliases the table as A so the condition can join or qualify columns, as in
                // "WHERE A.AuditEntryID = @id". "A.*" keeps the result to this table's columns,
                // which the mapping reads by name.
                DataTable dataTable = _dataContext.GetData("SELECT A.* FROM " + schema + ".[AuditEntryProperties] A " + condition, parameters);
                var list  = new List<AuditEntryProperties>();
                foreach (DataRow dataRow in dataTable.Rows)
                {
                    AuditEntryProperties auditEntryProperties = new AuditEntryProperties();
                    if (dataRow["AuditEntryPropertyID"] != null && dataRow["AuditEntryPropertyID"] != DBNull.Value)
                        auditEntryProperties.AuditEntryPropertyID = Convert.ToInt32(dataRow["AuditEntryPropertyID"]);
                    if (dataRow["AuditEntryID"] != null && dataRow["AuditEntryID"] != DBNull.Value)
                        auditEntryProperties.AuditEntryID = Convert.ToInt32(dataRow["AuditEntryID"]);
                    if (dataRow["RelationName"] != null && dataRow["RelationName"] != DBNull.Value)
                        auditEntryProperties.RelationName = Convert.ToString(dataRow["RelationName"]);
                    if (dataRow["PropertyName"] != null && dataRow["PropertyName"] != DBNull.Value)
                        auditEntryProperties.PropertyName = Convert.ToString(dataRow["PropertyName"]);
                    if (dataRow["OldValue"] != null && dataRow["OldValue"] != DBNull.Value)
                        auditEntryProperties.OldValue = Convert.ToString(dataRow["OldValue"]);
                    if (dataRow["NewValue"] != null && dataRow["NewValue"] != DBNull.Value)
                        auditEntryProperties.NewValue = Convert.ToString(dataRow["NewValue"]);
                    list.Add(auditEntryProperties);
                }
                return list;
            }
            catch(Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Builds the select list and condition from caller text and can return one page of rows
        /// instead of all of them.
        /// </summary>
        public List<AuditEntryProperties> GetListObjectLimit(string schema, string columns, string condition,int take,int skip, params object[] parameters)
        {
            try
            {
                DataTable dataTable;
                // A take of zero or less fetches the whole result and ignores skip. A positive
                // take sends skip and then take to GetDataRows. For example, take 50 and skip 100
                // calls GetDataRows(sql, 100, 50, parameters), while take -1 returns every row.
                if (take <= 0 || (take == 0 && skip == 0))
                     dataTable = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[AuditEntryProperties] A " + condition, parameters); 
                else
                    dataTable = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[AuditEntryProperties] A " + condition,skip,take, parameters);
                // The ToList<AuditEntryProperties> extension does the mapping, not the per-column
                // copying used in GetListObject, so columns may list only some fields, such as
                // "A.PropertyName, A.NewValue".
                return dataTable.ToList<AuditEntryProperties>();
            }
            catch(Exception)
            {
                throw;
            }
        }
        public AuditEntryProperties GetObject (string schema,int AuditEntryPropertyID)
        {
            try
            {
                DataTable dataTable = _dataContext.GetData("SELECT * FROM " + schema + ".[AuditEntryProperties] where AuditEntryPropertyID=@AuditEntryPropertyID", "@AuditEntryPropertyID", AuditEntryPropertyID);
                if (dataTable.Rows.Count > 0)
                {
                    AuditEntryProperties auditEntryProperties = new AuditEntryProperties();
                    foreach (DataRow dataRow in dataTable.Rows)
                    {
                        if (dataRow["AuditEntryPropertyID"] != null && dataRow["AuditEntryPropertyID"] != DBNull.Value)
                            auditEntryProperties.AuditEntryPropertyID = Convert.ToInt32(dataRow["AuditEntryPropertyID"]);
                        if (dataRow["AuditEntryID"] != null && dataRow["AuditEntryID"] != DBNull.Value)
                            auditEntryProperties.AuditEntryID = Convert.ToInt32(dataRow["AuditEntryID"]);
                        if (dataRow["RelationName"] != null && dataRow["RelationName"] != DBNull.Value)
                            auditEntryProperties.RelationName = Convert.ToString(dataRow["RelationName"]);
                        if (dataRow["PropertyName"] != null && dataRow["PropertyName"] != DBNull.Value)
                            auditEntryProperties.PropertyName = Convert.ToString(dataRow["PropertyName"]);
                        if (dataRow["OldValue"] != null && dataRow["OldValue"] != DBNull.Value)
                            auditEntryProperties.OldValue = Convert.ToString(dataRow["OldValue"]);
                        if (dataRow["NewValue"] != null && dataRow["NewValue"] != DBNull.Value)
                            auditEntryProperties.NewValue = Convert.ToString(dataRow["NewValue"]);
                        // Only the first row is mapped before the loop ends, so duplicate keys
                        // would return whichever row the query lists first.
                        break;
                    }
                    return auditEntryProperties;
                }
                else
                    return null;
            }
            catch(Exception)
            {
                throw;
            }
        }
         public AuditEntryProperties GetObject(string schema,string condition, params object[] parameters)
        {
            try
            {
                // Several rows may satisfy the condition, but only the first returned is mapped.
                // For example, "WHERE A.AuditEntryID = @id" returns one property of that entry,
                // not all of them, so use GetListObject for the full set. Returns null when
                // nothing matches.
                DataTable dataTable = _dataContext.GetData("SELECT A.* FROM " + schema + ".[AuditEntryProperties] A " + condition, parameters);
                if (dataTable.Rows.Count > 0)
                {
                    AuditEntryProperties auditEntryProperties = new AuditEntryProperties();
                    foreach (DataRow dataRow in dataTable.Rows)
                    {
                        if (dataRow["AuditEntryPropertyID"] != null && dataRow["AuditEntryPropertyID"] != DBNull.Value)
                            auditEntryProperties.AuditEntryPropertyID = Convert.ToInt32(dataRow["AuditEntryPropertyID"]);
                        if (dataRow["AuditEntryID"] != null && dataRow["AuditEntryID"] != DBNull.Value)
                            auditEntryProperties.AuditEntryID = Convert.ToInt32(dataRow["AuditEntryID"]);
                        if (dataRow["RelationName"] != null && dataRow["RelationName"] != DBNull.Value)
                            auditEntryProperties.RelationName = Convert.ToString(dataRow["RelationName"]);
                        if (dataRow["PropertyName"] != null && dataRow["PropertyName"] != DBNull.Value)
                            auditEntryProperties.PropertyName = Convert.ToString(dataRow["PropertyName"]);
                        if (dataRow["OldValue"] != null && dataRow["OldValue"] != DBNull.Value)
                            auditEntryProperties.OldValue = Convert.ToString(dataRow["OldValue"]);
                        if (dataRow["NewValue"] != null && dataRow["NewValue"] != DBNull.Value)
                            auditEntryProperties.NewValue = Convert.ToString(dataRow["NewValue"]);
                        break;
                    }
                    return auditEntryProperties;
                }
                else
                    return null;
            }
            catch(Exception)
            {
                throw;
            }
        }
        public AuditEntryProperties GetObjectLimit(string schema,string columns, string condition, params object[] parameters)
        {
            try
            {
                // Selects only the requested columns, with the table aliased as A.
                DataTable dataTable = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[AuditEntryProperties] A " + condition, parameters);
                // Testing for an empty result first makes the method return null instead of
                // calling ToObject on no rows.
                if (dataTable.Rows.Count > 0)
                {
                    return dataTable.ToObject<AuditEntryProperties>();
                }
                else
                    return null;
            }
            catch(Exception)
            {
                throw;
            }
        }
        public bool InsertOnSubmit(string schema,AuditEntryProperties _AuditEntryProperties)
        {
            try
            {
                // Writes AuditEntryPropertyID explicitly along with the AuditEntryID link, so both
                // keys come from the caller. All other fields are bound as named parameters.
                _dataContext.ExecuteNonQuery("INSERT INTO " + schema + ".[AuditEntryProperties](AuditEntryPropertyID, AuditEntryID, RelationName, PropertyName, OldValue, NewValue) VALUES(@AuditEntryPropertyID, @AuditEntryID, @RelationName, @PropertyName, @OldValue, @NewValue)", "@AuditEntryPropertyID", _AuditEntryProperties.AuditEntryPropertyID, "@AuditEntryID", _AuditEntryProperties.AuditEntryID, "@RelationName", _AuditEntryProperties.RelationName, "@PropertyName", _AuditEntryProperties.PropertyName, "@OldValue", _AuditEntryProperties.OldValue, "@NewValue", _AuditEntryProperties.NewValue);
                // Returns true once ExecuteNonQuery returns, whatever its row count; failure
                // appears only as an exception.
                return true;
            }
            catch(Exception)
            {
                throw;
            }
        }
        public void InsertAllSubmit(string schema,List<AuditEntryProperties> _AuditEntryPropertiess)
        {
            // Runs one INSERT per item in order. The first exception ends the loop and leaves
            // later items unsent, and a null list throws at the foreach.
            foreach (AuditEntryProperties _AuditEntryProperties in _AuditEntryPropertiess)
            {
                InsertOnSubmit(schema, _AuditEntryProperties);
            }
        }
        public int Update(string schema,AuditEntryProperties _AuditEntryProperties)
        {
            try
            {
                // Rewrites AuditEntryID and the four text columns of the row whose
                // AuditEntryPropertyID matches. Returns the affected count, which is 0 for an
                // unknown ID.
                return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[AuditEntryProperties] SET AuditEntryID=@AuditEntryID, RelationName=@RelationName, PropertyName=@PropertyName, OldValue=@OldValue, NewValue=@NewValue WHERE AuditEntryPropertyID=@AuditEntryPropertyID", "@AuditEntryID", _AuditEntryProperties.AuditEntryID, "@RelationName", _AuditEntryProperties.RelationName, "@PropertyName", _AuditEntryProperties.PropertyName, "@OldValue", _AuditEntryProperties.OldValue, "@NewValue", _AuditEntryProperties.NewValue, "@AuditEntryPropertyID", _AuditEntryProperties.AuditEntryPropertyID);
            }
            catch(Exception)
            {
                throw;
            }
        }
        public void UpdateAllSubmit(string schema, List<AuditEntryProperties> _AuditEntryPropertiess)
        {
            // Discards each Update count, so items whose ID matches no row produce no signal. An
            // exception halts the loop, as in InsertAllSubmit.
            foreach (AuditEntryProperties _AuditEntryProperties in _AuditEntryPropertiess)
            {
                Update(schema, _AuditEntryProperties);
            }
        }
        public int Update(string schema,AuditEntryProperties _AuditEntryProperties,string condition)
        {
            try
            {
                // Also assigns AuditEntryPropertyID, so every row the condition matches receives
                // the object's key. Only the object's six values are bound, so the condition may
                // refer only to those names, as in "WHERE AuditEntryID = @AuditEntryID". No alias
                // is added.
                return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[AuditEntryProperties] SET AuditEntryPropertyID=@AuditEntryPropertyID, AuditEntryID=@AuditEntryID, RelationName=@RelationName, PropertyName=@PropertyName, OldValue=@OldValue, NewValue=@NewValue " +condition, "@AuditEntryPropertyID", _AuditEntryProperties.AuditEntryPropertyID, "@AuditEntryID", _AuditEntryProperties.AuditEntryID, "@RelationName", _AuditEntryProperties.RelationName, "@PropertyName", _AuditEntryProperties.PropertyName, "@OldValue", _AuditEntryProperties.OldValue, "@NewValue", _AuditEntryProperties.NewValue);
            }
            catch(Exception)
            {
                throw;
            }
        }

        public int DeleteOnSubmit(string schema,int AuditEntryPropertyID)
        {
            try
            {
                // Removes the row with this key and returns how many rows went, which is 0 if none
                // matched.
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[AuditEntryProperties] WHERE AuditEntryPropertyID=@AuditEntryPropertyID", "@AuditEntryPropertyID", AuditEntryPropertyID);
            }
            catch(Exception)
            {
                throw;
            }
        }
        public int DeleteOnSubmit(string schema,AuditEntryProperties _AuditEntryProperties)
        {
            try
            {
                // Only AuditEntryPropertyID is read from the object; the remaining fields do not
                // affect which row is deleted.
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[AuditEntryProperties] WHERE AuditEntryPropertyID=@AuditEntryPropertyID", "@AuditEntryPropertyID", _AuditEntryProperties.AuditEntryPropertyID);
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
                // The condition is appended with no alias. With an empty condition the statement
                // has no WHERE and deletes every row of this table in the schema.
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[AuditEntryProperties] " + condition, parameters);
            }
            catch(Exception)
            {
                throw;
            }
        }
        public void DeleteAllSubmit(string schema, List<AuditEntryProperties> _AuditEntryPropertiess)
        {
            // Calls the object overload once per item, ignores each count, and stops at the first
            // exception.
            foreach (AuditEntryProperties _AuditEntryProperties in _AuditEntryPropertiess)
            {
                DeleteOnSubmit(schema, _AuditEntryProperties);
            }
            
        }
    }
}
