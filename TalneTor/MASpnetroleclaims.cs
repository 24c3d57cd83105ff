/*
 * Reads and writes rows of the [AspNetRoleClaims] table through an injected IDataContext, building
 * every statement by joining a caller-supplied schema name, and sometimes a condition or column
 * list, onto fixed SQL text. Reads come back in one of three forms: a raw DataTable, lists filled
 * column by column into AspNetRoleClaims objects, or, in the Limit variants, objects produced by
 * the ToList and ToObject extensions. Writes pass their values to ExecuteNonQuery as alternating
 * name and value arguments. InsertAllSubmit, UpdateAllSubmit and DeleteAllSubmit each call the
 * matching single-row method once per list item, so they share that method's rules.
 */
namespace TalneTor
{
    #region Using Directives

    using System.Collections.Generic;
    using System.Data;
using ElleDor;

    #endregion

    public class MASpnetroleclaims : IASpnetroleclaims
    {
        /// <summary>
        /// Set once by the constructor and used by every query and command in this class. No method
        /// checks it for null, so a null context fails at the first call with
        /// NullReferenceException.
        /// </summary>
        private IDataContext _dataContext;
        public MASpnetroleclaims(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }

        /// <summary>
        /// Get DataTable [AspNetRoleClaims]
        /// </summary>
        /// <param name="schema">Schema Database</param>
        /// <returns>DataTable</returns>
        public DataTable GetDataTable(string schema)
        {
            // The catch block only rethrows with a bare throw, which keeps the original stack
            // trace, so any exception from the data context reaches the caller unchanged; every
            // try block in this class has this shape.
            try
            {
                // Schema is inserted as raw text before the bracketed table name: with schema
                // "dbo" the statement becomes SELECT * FROM dbo.[AspNetRoleClaims], so the value
                // must already be a usable SQL schema identifier.
                string sSQL = "SELECT * FROM " + schema + ".[AspNetRoleClaims]";
                return _dataContext.GetData(sSQL);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Get DataTable [AspNetRoleClaims]
        /// </summary>
        /// <param name="schema">Schema Database</param>
        /// <param name="condition">Condition: where, order by,....</param>
        /// <param name="parameters">Parameter of Condition</param>
        /// <returns>DataTable</returns>
        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                // Condition follows the table name after one space with no alias, so it must begin
                // with its own keyword and cannot refer to A; for example, "WHERE RoleId=@RoleId"
                // gives SELECT * FROM dbo.[AspNetRoleClaims] WHERE RoleId=@RoleId.
                string sSQL = "SELECT * FROM " + schema + ".[AspNetRoleClaims] " + condition;
                return _dataContext.GetData(sSQL, parameters);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Get List[AspNetRoleClaims] object
        /// </summary>
        /// <param name="schema">Schema Database</param>
        /// <returns>List[AspNetRoleClaims]</returns>
        public List<AspNetRoleClaims> GetListObject(string schema)
        {
            try
            {
                // All columns are selected because the loop reads Id, RoleId, ClaimType and
                // ClaimValue by name, and DataRow's indexer throws ArgumentException for a column
                // the result does not contain.
                string sSQL = "SELECT * FROM " + schema + ".[AspNetRoleClaims]";
                DataTable dt = _dataContext.GetData(sSQL);
                List<AspNetRoleClaims> ls = new List<AspNetRoleClaims>();
                AspNetRoleClaims _AspNetRoleClaims;
                // An empty result yields an empty list, not null.
                foreach (DataRow dr in dt.Rows)
                {
                    _AspNetRoleClaims = new AspNetRoleClaims();

                    // A column is copied only when it holds a value; DBNull leaves the property at
                    // the new object's default. Convert.ToInt32 throws OverflowException for a
                    // number outside the Int32 range, and that exception propagates.
                    if (dr["Id"] != null && dr["Id"] != System.DBNull.Value) _AspNetRoleClaims.Id = System.Convert.ToInt32(dr["Id"]);
                    if (dr["RoleId"] != null && dr["RoleId"] != System.DBNull.Value) _AspNetRoleClaims.RoleId = System.Convert.ToString(dr["RoleId"]);
                    if (dr["ClaimType"] != null && dr["ClaimType"] != System.DBNull.Value) _AspNetRoleClaims.ClaimType = System.Convert.ToString(dr["ClaimType"]);
                    if (dr["ClaimValue"] != null && dr["ClaimValue"] != System.DBNull.Value) _AspNetRoleClaims.ClaimValue = System.Convert.ToString(dr["ClaimValue"]);

                    ls.Add(_AspNetRoleClaims);
                }
                return ls;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Get List[AspNetRoleClaims] object
        /// </summary>
        /// <param name="schema">Schema Database</param>
        /// <param name="condition">Condition: where, order by,....</param>
        /// <param name="parameters">Parameter of Condition</param>
        /// <returns>List[AspNetRoleClaims]</returns>
        public List<AspNetRoleClaims> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                // A.* limits the result to this table's columns, so condition may join other
                // tables against alias A without widening the row; the named reads below still
                // need all four columns.
                string sSQL = "SELECT A.* FROM " + schema + ".[AspNetRoleClaims] A " + condition;
                DataTable dt = _dataContext.GetData(sSQL, parameters);
                List<AspNetRoleClaims> ls = new List<AspNetRoleClaims>();
                AspNetRoleClaims _AspNetRoleClaims;
                foreach (DataRow dr in dt.Rows)
                {
                    _AspNetRoleClaims = new AspNetRoleClaims();

                    if (dr["Id"] != null && dr["Id"] != System.DBNull.Value) _AspNetRoleClaims.Id = System.Convert.ToInt32(dr["Id"]);
                    if (dr["RoleId"] != null && dr["RoleId"] != System.DBNull.Value) _AspNetRoleClaims.RoleId = System.Convert.ToString(dr["RoleId"]);
                    if (dr["ClaimType"] != null && dr["ClaimType"] != System.DBNull.Value) _AspNetRoleClaims.ClaimType = System.Convert.ToString(dr["ClaimType"]);
                    if (dr["ClaimValue"] != null && dr["ClaimValue"] != System.DBNull.Value) _AspNetRoleClaims.ClaimValue = System.Convert.ToString(dr["ClaimValue"]);

                    ls.Add(_AspNetRoleClaims);
                }
                return ls;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Get List[AspNetRoleClaims] object
        /// </summary>
        /// <param name="schema">Schema Database</param>
        /// <param name="columns">Columns return select</param>
        /// <param name="condition">Condition: where, order by,....</param>
        /// <param name="take">ROW_NUMBER OVER</param>
        /// <param name="skip">ROW_NUMBER OVER</param>
        /// <param name="parameters">Parameter of Condition</param>
        /// <returns>List[AspNetRoleClaims]</returns>
        public List<AspNetRoleClaims> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable dt;
                // Only a positive take pages. Any take of zero or less reads every matching row
                // through GetData and ignores skip: take 0 with skip 20 returns all rows. Take 10
                // with skip 20 passes skip 20 and take 10 on to GetDataRows.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    string sSQL = "SELECT " + columns + " FROM " + schema + ".[AspNetRoleClaims] A " + condition;
                    dt = _dataContext.GetData(sSQL, parameters);
                }
                else
                {
                    string sSQL = "SELECT " + columns + " FROM " + schema + ".[AspNetRoleClaims] A " + condition;
                    // GetDataRows receives skip before take, the reverse of this method's own
                    // parameter order, so keep the argument order as written.
                    dt = _dataContext.GetDataRows(sSQL, skip, take, parameters);
                }

                // Mapping is left to the ToList extension instead of the named-column reads, so a
                // narrow columns list never reaches those reads.
                return dt.ToList<AspNetRoleClaims>();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Get [AspNetRoleClaims] object
        /// </summary>
        /// <param name="schema">Schema Database</param>
        /// <param name="Id">Id</param>
        /// <returns>[AspNetRoleClaims]</returns>
        public AspNetRoleClaims GetObject(string schema, int Id)
        {
            try
            {
                string sSQL = "SELECT * FROM " + schema + ".[AspNetRoleClaims] where Id=@Id";
                // The parameter goes in as the name "@Id" followed by its value; every command in
                // this class uses this name-then-value pairing.
                DataTable dt = _dataContext.GetData(sSQL, "@Id", Id);
                // Zero rows return null rather than an empty object, so callers must check the
                // result.
                if (dt.Rows.Count > 0)
                {
                    AspNetRoleClaims _AspNetRoleClaims = new AspNetRoleClaims();
                    // Only the first row is mapped before the break; if several rows share the Id,
                    // the rest are ignored.
                    foreach (DataRow dr in dt.Rows)
                    {
                        if (dr["Id"] != null && dr["Id"] != System.DBNull.Value) _AspNetRoleClaims.Id = System.Convert.ToInt32(dr["Id"]);
                        if (dr["RoleId"] != null && dr["RoleId"] != System.DBNull.Value) _AspNetRoleClaims.RoleId = System.Convert.ToString(dr["RoleId"]);
                        if (dr["ClaimType"] != null && dr["ClaimType"] != System.DBNull.Value) _AspNetRoleClaims.ClaimType = System.Convert.ToString(dr["ClaimType"]);
                        if (dr["ClaimValue"] != null && dr["ClaimValue"] != System.DBNull.Value) _AspNetRoleClaims.ClaimValue = System.Convert.ToString(dr["ClaimValue"]);
                        break;
                    }
                    return _AspNetRoleClaims;
                }
                else return null;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Get [AspNetRoleClaims] object
        /// </summary>
        /// <param name="schema">Schema Database</param>
        /// <param name="condition">Condition: where, order by,....</param>
        /// <param name="parameters">Parameter of Condition</param>
        /// <returns>[AspNetRoleClaims]</returns>
        public AspNetRoleClaims GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                // When condition matches several rows, only the first is mapped. Any ORDER BY
                // inside condition decides which row that is.
                string sSQL = "SELECT A.* FROM " + schema + ".[AspNetRoleClaims] A " + condition;
                DataTable dt = _dataContext.GetData(sSQL, parameters);
                if (dt.Rows.Count > 0)
                {
                    AspNetRoleClaims _AspNetRoleClaims = new AspNetRoleClaims();
                    foreach (DataRow dr in dt.Rows)
                    {
                        if (dr["Id"] != null && dr["Id"] != System.DBNull.Value) _AspNetRoleClaims.Id = System.Convert.ToInt32(dr["Id"]);
                        if (dr["RoleId"] != null && dr["RoleId"] != System.DBNull.Value) _AspNetRoleClaims.RoleId = System.Convert.ToString(dr["RoleId"]);
                        if (dr["ClaimType"] != null && dr["ClaimType"] != System.DBNull.Value) _AspNetRoleClaims.ClaimType = System.Convert.ToString(dr["ClaimType"]);
                        if (dr["ClaimValue"] != null && dr["ClaimValue"] != System.DBNull.Value) _AspNetRoleClaims.ClaimValue = System.Convert.ToString(dr["ClaimValue"]);
                        break;
                    }
                    return _AspNetRoleClaims;
                }
                else return null;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Get [AspNetRoleClaims] object
        /// </summary>
        /// <param name="schema">Schema Database</param>
        /// <param name="columns">Columns return select</param>
        /// <param name="condition">Condition: where, order by,....</param>
        /// <param name="parameters">Parameter of Condition</param>
        /// <returns>[AspNetRoleClaims]</returns>
        public AspNetRoleClaims GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                // Columns is raw select-list text such as "A.Id, A.RoleId" and may use alias A.
                string sSQL = "SELECT " + columns + " FROM " + schema + ".[AspNetRoleClaims] A " + condition;
                DataTable dt = _dataContext.GetData(sSQL, parameters);
                if (dt.Rows.Count > 0)
                {
                    // ToObject is called only after at least one row came back; an empty result
                    // returns null without reaching it.
                    return dt.ToObject<AspNetRoleClaims>();
                }
                else return null;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Insert object [AspNetRoleClaims], return [true] if insert success, otherwise return [false]
        /// </summary>
        /// <param name="schema">Schema Database</param>
        /// <param name="_AspNetRoleClaims">Object [AspNetRoleClaims]</param>
        /// <returns>Boolean</returns>
        public bool InsertOnSubmit(string schema, AspNetRoleClaims _AspNetRoleClaims)
        {
            try
            {
                // Id is written from the object rather than left out of the column list, so the
                // object must carry its key before insert.
                string strSQL = @"INSERT INTO " + schema + @".[AspNetRoleClaims](Id, RoleId, ClaimType, ClaimValue) VALUES(@Id, @RoleId, @ClaimType, @ClaimValue)";
                _dataContext.ExecuteNonQuery(strSQL, "@Id", _AspNetRoleClaims.Id, "@RoleId", _AspNetRoleClaims.RoleId, "@ClaimType", _AspNetRoleClaims.ClaimType, "@ClaimValue", _AspNetRoleClaims.ClaimValue);
                // The affected-row count from ExecuteNonQuery is discarded. The method returns
                // true whenever the command completes, and otherwise the exception is rethrown.
                return true;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Insert List of object [AspNetRoleClaims]
        /// </summary>
        /// <param name="schema">Schema Database</param>
        /// <param name="_AspNetRoleClaimss">List Object [AspNetRoleClaims]</param>
        public void InsertAllSubmit(string schema, List<AspNetRoleClaims> _AspNetRoleClaimss)
        {
            // This loop has no try block and no transaction. Items are inserted in list order, and
            // an exception on one item stops the loop after earlier inserts were already issued. A
            // null list throws NullReferenceException from foreach.
            foreach (AspNetRoleClaims _item in _AspNetRoleClaimss)
            {
                this.InsertOnSubmit(schema, _item);
            }
        }

        /// <summary>
        /// Update [AspNetRoleClaims]
        /// </summary>
        /// <param name="schema">Schema Database</param>
        /// <param name="_AspNetRoleClaims">Object [AspNetRoleClaims]</param>
        public int Update(string schema, AspNetRoleClaims _AspNetRoleClaims)
        {
            try
            {
                // Id picks the row and the three other columns are overwritten from the object.
                // The return is the affected-row count, so 0 means no row has that Id.
                string strSQL = @"UPDATE " + schema + @".[AspNetRoleClaims] SET RoleId=@RoleId, ClaimType=@ClaimType, ClaimValue=@ClaimValue WHERE Id=@Id";
                return _dataContext.ExecuteNonQuery(strSQL, "@RoleId", _AspNetRoleClaims.RoleId, "@ClaimType", _AspNetRoleClaims.ClaimType, "@ClaimValue", _AspNetRoleClaims.ClaimValue, "@Id", _AspNetRoleClaims.Id);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Update List of [AspNetRoleClaims]
        /// </summary>
        /// <param name="schema">Schema Database</param>
        /// <param name="_AspNetRoleClaimss">List Object [AspNetRoleClaims]</param>
        public void UpdateAllSubmit(string schema, List<AspNetRoleClaims> _AspNetRoleClaimss)
        {
            // Counts from Update are dropped, so an item whose Id matches no row passes without
            // notice; the first exception stops the loop.
            foreach (AspNetRoleClaims _item in _AspNetRoleClaimss)
            {
                this.Update(schema, _item);
            }
        }

        /// <summary>
        /// Update [AspNetRoleClaims] By Condition
        /// </summary>
        /// <param name="schema">Schema Database</param>
        /// <param name="_AspNetRoleClaims">Object [AspNetRoleClaims]</param>
        /// <param name="condition">Condition: where, order by,....</param>
        /// <returns>int</returns>
        public int Update(string schema, AspNetRoleClaims _AspNetRoleClaims, string condition)
        {
            try
            {
                // Here Id is also in the SET list and the row choice comes only from condition, so
                // every matched row receives the object's Id. With an empty condition, the UPDATE
                // has no WHERE and touches every row in the table.
                string strSQL = @"UPDATE " + schema + @".[AspNetRoleClaims] SET Id=@Id, RoleId=@RoleId, ClaimType=@ClaimType, ClaimValue=@ClaimValue " + condition;
                return _dataContext.ExecuteNonQuery(strSQL, "@Id", _AspNetRoleClaims.Id, "@RoleId", _AspNetRoleClaims.RoleId, "@ClaimType", _AspNetRoleClaims.ClaimType, "@ClaimValue", _AspNetRoleClaims.ClaimValue);
            }
            catch 
            {
                throw;
            }
        }

        /// <summary>
        /// Delete from [AspNetRoleClaims] by key
        /// </summary>
        /// <param name="schema">Schema Database</param>
        /// <param name="Id">Id</param>
        /// <returns>int</returns>
        public int DeleteOnSubmit(string schema, int Id)
        {
            try
            {
                string strSQL = @"DELETE FROM " + schema + @".[AspNetRoleClaims] WHERE Id=@Id";
                // Returns the number of rows deleted, which is 0 when no row has that Id.
                return _dataContext.ExecuteNonQuery(strSQL, "@Id", Id);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Delete object [AspNetRoleClaims]
        /// </summary>
        /// <param name="schema">Schema Database</param>
        /// <param name="_AspNetRoleClaims">Object [AspNetRoleClaims]</param>
        /// <returns>int</returns>
        public int DeleteOnSubmit(string schema, AspNetRoleClaims _AspNetRoleClaims)
        {
            try
            {
                string strSQL = @"DELETE FROM " + schema + @".[AspNetRoleClaims] WHERE Id=@Id";
                // Only the object's Id chooses the row; its other fields play no part. A null
                // object throws NullReferenceException when Id is read.
                return _dataContext.ExecuteNonQuery(strSQL, "@Id", _AspNetRoleClaims.Id);
            }
            catch 
            {
                throw;
            }
        }

        /// <summary>
        /// Delete from [AspNetRoleClaims] by Condition
        /// </summary>
        /// <param name="schema">Schema Database</param>
        /// <param name="condition">Condition: where, order by,....</param>
        /// <param name="parameters">Parameter of Condition</param>
        /// <returns>int</returns>
        public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
        {
            try
            {
                // Condition is appended with no alias available. An empty condition leaves a
                // DELETE with no WHERE, which removes every row of the table.
                string strSQL = @"DELETE FROM " + schema + @".[AspNetRoleClaims] " + condition;
                return _dataContext.ExecuteNonQuery(strSQL, parameters);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Delete List of [AspNetRoleClaims]
        /// </summary>
        /// <param name="schema">Schema Database</param>
        /// <param name="_AspNetRoleClaimss">List Object [AspNetRoleClaims]</param>
        public void DeleteAllSubmit(string schema, List<AspNetRoleClaims> _AspNetRoleClaimss)
        {
            // Each item is deleted by its Id alone, in list order. Counts are dropped, and the
            // first exception stops the loop.
            foreach (AspNetRoleClaims _item in _AspNetRoleClaimss)
            {
                this.DeleteOnSubmit(schema, _item);
            }
        }
    }
}
