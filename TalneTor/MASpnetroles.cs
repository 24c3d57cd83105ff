/*
 * Reads and writes rows of the [AspNetRoles] table through an injected IDataContext, building
 * every statement by joining a caller-supplied schema name, and sometimes a condition or column
 * list, to fixed SQL text. Query results are returned in one of three forms: a DataTable,
 * AspNetRoles objects filled column by column, or, in the Limit methods, objects produced by the
 * ToList and ToObject extensions. Commands hand their values to ExecuteNonQuery as name and value
 * pairs. The AllSubmit methods loop over a list and call the matching single-row method for each
 * item, so they inherit its behaviour.
 */
namespace TalneTor
{
    #region Using Directives

    using System.Collections.Generic;
    using System.Data;
using ElleDor;

    #endregion

    public class MASpnetroles : IASpnetroles
    {
        /// <summary>
        /// Stored once by the constructor; every method sends its SQL through this context, and
        /// none replaces it.
        /// </summary>
        private IDataContext _dataContext;
        public MASpnetroles(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }

        /// <summary>
        /// Get DataTable [AspNetRoles]
        /// </summary>
        /// <param name="schema">Schema Database</param>
        /// <returns>DataTable</returns>
        public DataTable GetDataTable(string schema)
        {
            // The bare catch-and-throw keeps the original stack trace, so callers receive the data
            // context's exception as is; all methods here share this shape.
            try
            {
                // With schema "dbo" the text becomes SELECT * FROM dbo.[AspNetRoles]. Schema is
                // not quoted or bracketed here, so it must be a usable identifier on its own.
                string sSQL = "SELECT * FROM " + schema + ".[AspNetRoles]";
                return _dataContext.GetData(sSQL);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Get DataTable [AspNetRoles]
        /// </summary>
        /// <param name="schema">Schema Database</param>
        /// <param name="condition">Condition: where, order by,....</param>
        /// <param name="parameters">Parameter of Condition</param>
        /// <returns>DataTable</returns>
        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                // Condition follows the table name with no alias, so a reference such as A.Name
                // fails here although it works in the overloads that declare A.
                string sSQL = "SELECT * FROM " + schema + ".[AspNetRoles] " + condition;
                return _dataContext.GetData(sSQL, parameters);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Get List<AspNetRoles> object
        /// </summary>
        /// <param name="schema">Schema Database</param>
        /// <returns>List<AspNetRoles></returns>
        public List<AspNetRoles> GetListObject(string schema)
        {
            try
            {
                // The loop reads Id, Name, NormalizedName and ConcurrencyStamp by name, which is
                // why all columns are selected; a missing column makes DataRow's indexer throw
                // ArgumentException.
                string sSQL = "SELECT * FROM " + schema + ".[AspNetRoles]";
                DataTable dt = _dataContext.GetData(sSQL);
                List<AspNetRoles> ls = new List<AspNetRoles>();
                foreach (DataRow dr in dt.Rows)
                {
                    AspNetRoles _AspNetRoles = new AspNetRoles();

                    // Id is a string key in this table, so it is read with Convert.ToString. A
                    // DBNull column is skipped, leaving that property at the new object's default.
                    if (dr["Id"] != null && dr["Id"] != System.DBNull.Value) _AspNetRoles.Id = System.Convert.ToString(dr["Id"]);
                    if (dr["Name"] != null && dr["Name"] != System.DBNull.Value) _AspNetRoles.Name = System.Convert.ToString(dr["Name"]);
                    if (dr["NormalizedName"] != null && dr["NormalizedName"] != System.DBNull.Value) _AspNetRoles.NormalizedName = System.Convert.ToString(dr["NormalizedName"]);
                    if (dr["ConcurrencyStamp"] != null && dr["ConcurrencyStamp"] != System.DBNull.Value) _AspNetRoles.ConcurrencyStamp = System.Convert.ToString(dr["ConcurrencyStamp"]);

                    ls.Add(_AspNetRoles);
                }
                return ls;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Get List<AspNetRoles> object
        /// </summary>
        /// <param name="schema">Schema Database</param>
        /// <param name="condition">Condition: where, order by,....</param>
        /// <param name="parameters">Parameter of Condition</param>
        /// <returns>List<AspNetRoles></returns>
        public List<AspNetRoles> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                // A.* keeps the result to this table's columns even if condition joins other
                // tables on alias A, so the named reads below still find their columns.
                string sSQL = "SELECT A.* FROM " + schema + ".[AspNetRoles] A " + condition;
                DataTable dt = _dataContext.GetData(sSQL, parameters);
                List<AspNetRoles> ls = new List<AspNetRoles>();
                foreach (DataRow dr in dt.Rows)
                {
                    AspNetRoles _AspNetRoles = new AspNetRoles();

                    if (dr["Id"] != null && dr["Id"] != System.DBNull.Value) _AspNetRoles.Id = System.Convert.ToString(dr["Id"]);
                    if (dr["Name"] != null && dr["Name"] != System.DBNull.Value) _AspNetRoles.Name = System.Convert.ToString(dr["Name"]);
                    if (dr["NormalizedName"] != null && dr["NormalizedName"] != System.DBNull.Value) _AspNetRoles.NormalizedName = System.Convert.ToString(dr["NormalizedName"]);
                    if (dr["ConcurrencyStamp"] != null && dr["ConcurrencyStamp"] != System.DBNull.Value) _AspNetRoles.ConcurrencyStamp = System.Convert.ToString(dr["ConcurrencyStamp"]);

                    ls.Add(_AspNetRoles);
                }
                return ls;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Get List<AspNetRoles> object
        /// </summary>
        /// <param name="schema">Schema Database</param>
        /// <param name="columns">Columns return select</param>
        /// <param name="condition">Condition: where, order by,....</param>
        /// <param name="take">ROW_NUMBER OVER</param>
        /// <param name="skip">ROW_NUMBER OVER</param>
        /// <param name="parameters">Parameter of Condition</param>
        /// <returns>List<AspNetRoles></returns>
        public List<AspNetRoles> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable dt;
                // Paging happens only for a positive take. Take 0 with skip 5 reads all matching
                // rows through GetData and ignores skip. Take 5 with skip 10 passes skip 10 and
                // take 5 to GetDataRows.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    string sSQL = "SELECT " + columns + " FROM " + schema + ".[AspNetRoles] A " + condition;
                    dt = _dataContext.GetData(sSQL, parameters);
                }
                else
                {
                    string sSQL = "SELECT " + columns + " FROM " + schema + ".[AspNetRoles] A " + condition;
                    // GetDataRows receives skip first and take second, the opposite of this
                    // method's own parameter order.
                    dt = _dataContext.GetDataRows(sSQL, skip, take, parameters);
                }

                // ToList does the mapping here instead of the named-column reads, so columns may
                // list fewer than all four columns without reaching those reads.
                return dt.ToList<AspNetRoles>();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Get [AspNetRoles] object
        /// </summary>
        /// <param name="schema">Schema Database</param>
        /// <param name="Id">Id</param>
        /// <returns>[AspNetRoles]</returns>
        public AspNetRoles GetObject(string schema, string Id)
        {
            try
            {
                // A call with two string arguments binds to this overload, not the params
                // condition overload, because C# prefers a method applicable without expanding
                // params. So GetObject(s, "WHERE Name=@n") looks that text up as an Id. To reach
                // the condition overload with no parameters, pass an explicit empty array.
                string sSQL = "SELECT * FROM " + schema + ".[AspNetRoles] where Id=@Id";
                DataTable dt = _dataContext.GetData(sSQL, "@Id", Id);
                // No rows give null; otherwise only the first row is mapped before the break.
                if (dt.Rows.Count > 0)
                {
                    AspNetRoles _AspNetRoles = new AspNetRoles();
                    foreach (DataRow dr in dt.Rows)
                    {
                        if (dr["Id"] != null && dr["Id"] != System.DBNull.Value) _AspNetRoles.Id = System.Convert.ToString(dr["Id"]);
                        if (dr["Name"] != null && dr["Name"] != System.DBNull.Value) _AspNetRoles.Name = System.Convert.ToString(dr["Name"]);
                        if (dr["NormalizedName"] != null && dr["NormalizedName"] != System.DBNull.Value) _AspNetRoles.NormalizedName = System.Convert.ToString(dr["NormalizedName"]);
                        if (dr["ConcurrencyStamp"] != null && dr["ConcurrencyStamp"] != System.DBNull.Value) _AspNetRoles.ConcurrencyStamp = System.Convert.ToString(dr["ConcurrencyStamp"]);
                        break;
                    }
                    return _AspNetRoles;
                }
                else return null;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Get [AspNetRoles] object
        /// </summary>
        /// <param name="schema">Schema Database</param>
        /// <param name="condition">Condition: where, order by,....</param>
        /// <param name="parameters">Parameter of Condition</param>
        /// <returns>[AspNetRoles]</returns>
        public AspNetRoles GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                string sSQL = "SELECT A.* FROM " + schema + ".[AspNetRoles] A " + condition;
                DataTable dt = _dataContext.GetData(sSQL, parameters);
                if (dt.Rows.Count > 0)
                {
                    AspNetRoles _AspNetRoles = new AspNetRoles();
                    // When condition matches many rows, only the first one is mapped, so an ORDER
                    // BY in condition decides which row is returned.
                    foreach (DataRow dr in dt.Rows)
                    {
                        if (dr["Id"] != null && dr["Id"] != System.DBNull.Value) _AspNetRoles.Id = System.Convert.ToString(dr["Id"]);
                        if (dr["Name"] != null && dr["Name"] != System.DBNull.Value) _AspNetRoles.Name = System.Convert.ToString(dr["Name"]);
                        if (dr["NormalizedName"] != null && dr["NormalizedName"] != System.DBNull.Value) _AspNetRoles.NormalizedName = System.Convert.ToString(dr["NormalizedName"]);
                        if (dr["ConcurrencyStamp"] != null && dr["ConcurrencyStamp"] != System.DBNull.Value) _AspNetRoles.ConcurrencyStamp = System.Convert.ToString(dr["ConcurrencyStamp"]);
                        break;
                    }
                    return _AspNetRoles;
                }
                else return null;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Get [AspNetRoles] object
        /// </summary>
        /// <param name="schema">Schema Database</param>
        /// <param name="columns">Columns return select</param>
        /// <param name="condition">Condition: where, order by,....</param>
        /// <param name="parameters">Parameter of Condition</param>
        /// <returns>[AspNetRoles]</returns>
        public AspNetRoles GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                // Columns is raw select-list text that may use alias A, for example "A.Id,
                // A.Name".
                string sSQL = "SELECT " + columns + " FROM " + schema + ".[AspNetRoles] A " + condition;
                DataTable dt = _dataContext.GetData(sSQL, parameters);
                if (dt.Rows.Count > 0)
                {
                    // ToObject is reached only when at least one row came back; an empty result
                    // returns null without calling it.
                    return dt.ToObject<AspNetRoles>();
                }
                else return null;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Insert object [AspNetRoles], return [true] if insert success, otherwise return [false]
        /// </summary>
        /// <param name="schema">Schema Database</param>
        /// <param name="_AspNetRoles">Object [AspNetRoles]</param>
        /// <returns>Boolean</returns>
        public bool InsertOnSubmit(string schema, AspNetRoles _AspNetRoles)
        {
            try
            {
                // The caller supplies Id, so the object must carry its key before insert.
                // ConcurrencyStamp is stored exactly as the object holds it, with no value
                // generated here.
                string strSQL = @"INSERT INTO " + schema + @".[AspNetRoles](Id, Name, NormalizedName, ConcurrencyStamp) VALUES(@Id, @Name, @NormalizedName, @ConcurrencyStamp)";
                _dataContext.ExecuteNonQuery(strSQL, "@Id", _AspNetRoles.Id, "@Name", _AspNetRoles.Name, "@NormalizedName", _AspNetRoles.NormalizedName, "@ConcurrencyStamp", _AspNetRoles.ConcurrencyStamp);
                // ExecuteNonQuery's row count is not checked; true means only that no exception
                // was thrown.
                return true;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Insert List of object [AspNetRoles]
        /// </summary>
        /// <param name="schema">Schema Database</param>
        /// <param name="_AspNetRoless">List Object [AspNetRoles]</param>
        public void InsertAllSubmit(string schema, List<AspNetRoles> _AspNetRoless)
        {
            // Inserts run one at a time in list order, with no shared transaction in this method.
            // An exception on any item ends the loop after earlier items were already sent.
            foreach (AspNetRoles _item in _AspNetRoless)
            {
                this.InsertOnSubmit(schema, _item);
            }
        }

        /// <summary>
        /// Update [AspNetRoles]
        /// </summary>
        /// <param name="schema">Schema Database</param>
        /// <param name="_AspNetRoles">Object [AspNetRoles]</param>
        public int Update(string schema, AspNetRoles _AspNetRoles)
        {
            try
            {
                // Id selects the row and the other three columns are overwritten from the object;
                // the returned count is 0 when no row has that Id. ConcurrencyStamp is only
                // written; it is not part of the WHERE clause.
                string strSQL = @"UPDATE " + schema + @".[AspNetRoles] SET Name=@Name, NormalizedName=@NormalizedName, ConcurrencyStamp=@ConcurrencyStamp WHERE Id=@Id";
                return _dataContext.ExecuteNonQuery(strSQL, "@Name", _AspNetRoles.Name, "@NormalizedName", _AspNetRoles.NormalizedName, "@ConcurrencyStamp", _AspNetRoles.ConcurrencyStamp, "@Id", _AspNetRoles.Id);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Update List of [AspNetRoles]
        /// </summary>
        /// <param name="schema">Schema Database</param>
        /// <param name="_AspNetRoless">List Object [AspNetRoles]</param>
        public void UpdateAllSubmit(string schema, List<AspNetRoles> _AspNetRoless)
        {
            // Counts from Update are discarded, so items with unknown Ids pass without notice; an
            // exception stops the rest of the list.
            foreach (AspNetRoles _item in _AspNetRoless)
            {
                this.Update(schema, _item);
            }
        }

        /// <summary>
        /// Update [AspNetRoles] By Condition
        /// </summary>
        /// <param name="schema">Schema Database</param>
        /// <param name="_AspNetRoles">Object [AspNetRoles]</param>
        /// <param name="condition">Condition: where, order by,....</param>
        /// <returns>int</returns>
        public int Update(string schema, AspNetRoles _AspNetRoles, string condition)
        {
            try
            {
                // Id is part of the SET list, so every row matched by condition gets the object's
                // Id. An empty condition omits WHERE and updates all rows.
                string strSQL = @"UPDATE " + schema + @".[AspNetRoles] SET Id=@Id, Name=@Name, NormalizedName=@NormalizedName, ConcurrencyStamp=@ConcurrencyStamp " + condition;
                return _dataContext.ExecuteNonQuery(strSQL, "@Id", _AspNetRoles.Id, "@Name", _AspNetRoles.Name, "@NormalizedName", _AspNetRoles.NormalizedName, "@ConcurrencyStamp", _AspNetRoles.ConcurrencyStamp);
            }
            catch 
            {
                throw;
            }
        }

        /// <summary>
        /// Delete from [AspNetRoles] by key
        /// </summary>
        /// <param name="schema">Schema Database</param>
        /// <param name="Id">Id</param>
        /// <returns>int</returns>
        public int DeleteOnSubmit(string schema, string Id)
        {
            try
            {
                // As with GetObject, a call like DeleteOnSubmit(s, "WHERE ...") with no further
                // arguments binds here and deletes the row whose Id equals that text. The result
                // is the count of deleted rows.
                string strSQL = @"DELETE FROM " + schema + @".[AspNetRoles] WHERE Id=@Id";
                return _dataContext.ExecuteNonQuery(strSQL, "@Id", Id);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Delete object [AspNetRoles]
        /// </summary>
        /// <param name="schema">Schema Database</param>
        /// <param name="_AspNetRoles">Object [AspNetRoles]</param>
        /// <returns>int</returns>
        public int DeleteOnSubmit(string schema, AspNetRoles _AspNetRoles)
        {
            try
            {
                string strSQL = @"DELETE FROM " + schema + @".[AspNetRoles] WHERE Id=@Id";
                // Only Id from the object is used. A null object throws NullReferenceException
                // when Id is read.
                return _dataContext.ExecuteNonQuery(strSQL, "@Id", _AspNetRoles.Id);
            }
            catch 
            {
                throw;
            }
        }

        /// <summary>
        /// Delete from [AspNetRoles] by Condition
        /// </summary>
        /// <param name="schema">Schema Database</param>
        /// <param name="condition">Condition: where, order by,....</param>
        /// <param name="parameters">Parameter of Condition</param>
        /// <returns>int</returns>
        public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
        {
            try
            {
                // With an empty condition, this becomes a DELETE with no WHERE and removes every
                // row of the table. Condition has no alias to refer to.
                string strSQL = @"DELETE FROM " + schema + @".[AspNetRoles] " + condition;
                return _dataContext.ExecuteNonQuery(strSQL, parameters);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Delete List of [AspNetRoles]
        /// </summary>
        /// <param name="schema">Schema Database</param>
        /// <param name="_AspNetRoless">List Object [AspNetRoles]</param>
        public void DeleteAllSubmit(string schema, List<AspNetRoles> _AspNetRoless)
        {
            // Calls the object overload for each item, so deletion is by Id alone, in list order,
            // stopping at the first exception.
            foreach (AspNetRoles _item in _AspNetRoless)
            {
                this.DeleteOnSubmit(schema, _item);
            }
        }
    }
}
