using System;
using System.Collections.Generic;
using ElleDor;
using System.Linq;
using System.Data;
namespace TalneTor
{
    /// <summary>
    /// Data access for the GLDowntimeReason table. Every statement targets schema +
    /// ".[GLDowntimeReason]", and the schema text is put into the SQL unchanged, so it must already
    /// be a valid schema name. Only ReasonCode is used as the key.
    /// </summary>
    public class MGLdowntimereason : IGLdowntimereason
    {
        #region Declaration
        private IDataContext _dataContext;
        #endregion
        #region Constructors
        public MGLdowntimereason(IDataContext dataContext)
        {
   	        _dataContext = dataContext;
        }
        #endregion
        #region Methods
        /// <summary>
        /// Select all of GLDowntimeReason.
        /// </summary>
        /// <param name="schema">The schema name</param>
        public DataTable GetDataTable(string schema)
        {
            try
            {
                // Returns every row with no filter. An empty table gives a DataTable with no rows,
                // not null.
                string strProc = "SELECT * FROM " + schema + ".[GLDowntimeReason]";
                return _dataContext.GetData(strProc);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Select all of GLDowntimeReason with conditions.
        /// </summary>
        /// <param name="schema">The schema name</param>
        /// <param name="condition">Conditions for the query</param>
        /// <param name="parameters">Query parameters</param>
        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                // The condition follows the table name directly and no alias is declared here. A
                // condition written against the "A" alias used by GetListObject and GetObject
                // fails in this overload.
                string strProc = "SELECT * FROM " + schema + ".[GLDowntimeReason] " + condition;
                // Parameters are a flat array of name and value pairs, as in GetObject: {
                // "@ReasonCode", code }.
                return _dataContext.GetData(strProc, parameters);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Get a list of all GLDowntimeReason.
        /// </summary>
        /// <param name="schema">The schema name</param>
        public List<GLDowntimeReason> GetListObject(string schema)
        {
            try
            {
                string strProc = "SELECT * FROM " + schema + ".[GLDowntimeReason]";
                var dt = _dataContext.GetData(strProc);
                var list = new List<GLDowntimeReason>();
                // One object per row. An empty result gives an empty list, never null.
                foreach (DataRow datarow in dt.Rows)
                {
                    var _GLDowntimeReason = new GLDowntimeReason();
                    // A NULL column (DBNull) or a null value leaves the property at its default.
                    // Each column is read by name, so the result must contain all four columns.
                    // SELECT * provides them; a missing column makes the DataRow indexer throw
                    // ArgumentException.
                    if (datarow["ReasonCode"] != null && datarow["ReasonCode"] != DBNull.Value){  
 	                    _GLDowntimeReason.ReasonCode = Convert.ToString(datarow["ReasonCode"]);  
                    } 
                    if (datarow["ReasonText"] != null && datarow["ReasonText"] != DBNull.Value){  
 	                    _GLDowntimeReason.ReasonText = Convert.ToString(datarow["ReasonText"]);  
                    } 
                    if (datarow["Corlor"] != null && datarow["Corlor"] != DBNull.Value){  
 	                    _GLDowntimeReason.Corlor = Convert.ToString(datarow["Corlor"]);  
                    } 
                    if (datarow["IsPlanned"] != null && datarow["IsPlanned"] != DBNull.Value){  
 	                    // The column is converted with Convert.ToBoolean rather than cast, so any
 	                    // value that converts to bool is accepted.
 	                    _GLDowntimeReason.IsPlanned = Convert.ToBoolean(datarow["IsPlanned"]);  
                    } 
                    list.Add(_GLDowntimeReason);
                }
                return list;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Get a list of all GLDowntimeReason with conditions.
        /// </summary>
        /// <param name="schema">The schema name</param>
        /// <param name="condition">Conditions for the query</param>
        /// <param name="parameters">Query parameters</param>
        public List<GLDowntimeReason> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                // The table is aliased "A", so the condition may use A.Column or join other
                // tables. Only A's columns are selected, which keeps the by-name reads below
                // valid.
                string strProc = "SELECT A.* FROM " + schema + ".[GLDowntimeReason] A " + condition;
                var dt = _dataContext.GetData(strProc, parameters);
                var list = new List<GLDowntimeReason>();
                foreach (DataRow datarow in dt.Rows)
                {
                    var _GLDowntimeReason = new GLDowntimeReason();
                    if (datarow["ReasonCode"] != null && datarow["ReasonCode"] != DBNull.Value){  
 	                    _GLDowntimeReason.ReasonCode = Convert.ToString(datarow["ReasonCode"]);  
                    } 
                    if (datarow["ReasonText"] != null && datarow["ReasonText"] != DBNull.Value){  
 	                    _GLDowntimeReason.ReasonText = Convert.ToString(datarow["ReasonText"]);  
                    } 
                    if (datarow["Corlor"] != null && datarow["Corlor"] != DBNull.Value){  
 	                    _GLDowntimeReason.Corlor = Convert.ToString(datarow["Corlor"]);  
                    } 
                    if (datarow["IsPlanned"] != null && datarow["IsPlanned"] != DBNull.Value){  
 	                    _GLDowntimeReason.IsPlanned = Convert.ToBoolean(datarow["IsPlanned"]);  
                    } 
                    list.Add(_GLDowntimeReason);
                }
                return list;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Get a list of all GLDowntimeReason with limit records and conditions.
        /// </summary>
        /// <param name="schema">The schema name</param>
        /// <param name="columns">Columns for query</param>
        /// <param name="condition">Conditions for the query</param>
        /// <param name="take">The number of records will be taken</param>
        /// <param name="skip">How many records you have skipped</param>
        /// <param name="parameters">Query parameters</param>
        public List<GLDowntimeReason> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable dt;
                // A take of zero or less means "no paging": all matching rows are returned and
                // skip is ignored.
                if(take <= 0 || (take==0 && skip == 0))
                {
                   dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[GLDowntimeReason] A " + condition, parameters);
                }
                else
                {
                    // GetDataRows takes skip before take. For example, take = 20 and skip = 40
                    // passes 40 and 20 and returns matching rows 41 to 60.
                    dt = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[GLDowntimeReason] A " + condition, skip, take, parameters);
                }

                // Only the columns named in "columns" come back, so properties for columns left
                // out are not filled from the row.
                return dt.ToList<GLDowntimeReason>();
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Returns an object of type GLDowntimeReason by key
        /// </summary>
        /// <param name="schema">The schema name</param>
        /// <param name="ReasonCode">Parameter Reason Code</param>
        public GLDowntimeReason GetObject(string schema, string ReasonCode)
        {
             try
            {
                // The key is bound as a parameter. Only schema is spliced into the text.
                string strProc = "SELECT * FROM " + schema + ".[GLDowntimeReason] where ReasonCode=@ReasonCode";
                DataTable dt = _dataContext.GetData(strProc, new object[] { "@ReasonCode", ReasonCode });
                if (dt.Rows.Count > 0)
                {
                    var _GLDowntimeReason = new GLDowntimeReason();
                    // Only the first row is mapped. The break ends the loop, so if several rows
                    // match, the rest are ignored.
                    foreach (DataRow datarow in dt.Rows)
                    {
                        if (datarow["ReasonCode"] != null && datarow["ReasonCode"] != DBNull.Value){  
 	                        _GLDowntimeReason.ReasonCode = Convert.ToString(datarow["ReasonCode"]);  
                        } 
                        if (datarow["ReasonText"] != null && datarow["ReasonText"] != DBNull.Value){  
 	                        _GLDowntimeReason.ReasonText = Convert.ToString(datarow["ReasonText"]);  
                        } 
                        if (datarow["Corlor"] != null && datarow["Corlor"] != DBNull.Value){  
 	                        _GLDowntimeReason.Corlor = Convert.ToString(datarow["Corlor"]);  
                        } 
                        if (datarow["IsPlanned"] != null && datarow["IsPlanned"] != DBNull.Value){  
 	                        _GLDowntimeReason.IsPlanned = Convert.ToBoolean(datarow["IsPlanned"]);  
                        } 
                        break;
                    }
                    return _GLDowntimeReason;
                }
                // Returns null when no row matches. Callers must check for null before use.
                return null;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Returns an object of type GLDowntimeReason with conditions
        /// </summary>
        /// <param name="schema">The schema name</param>
        /// <param name="condition">Conditions for the query</param>
        /// <param name="parameters">Query parameters</param>
        public GLDowntimeReason GetObject(string schema, string condition, params object[] parameters)
        {
             try
            {
                // Same alias rule as GetListObject: the condition may use "A". Only the first
                // matching row is returned, so order the rows in the condition if the choice
                // matters.
                string strProc = "SELECT A.* FROM " + schema + ".[GLDowntimeReason] A " + condition;
                DataTable dt = _dataContext.GetData(strProc, parameters);
                if (dt.Rows.Count > 0)
                {
                    var _GLDowntimeReason = new GLDowntimeReason();
                    foreach (DataRow datarow in dt.Rows)
                    {
                        if (datarow["ReasonCode"] != null && datarow["ReasonCode"] != DBNull.Value){  
 	                        _GLDowntimeReason.ReasonCode = Convert.ToString(datarow["ReasonCode"]);  
                        } 
                        if (datarow["ReasonText"] != null && datarow["ReasonText"] != DBNull.Value){  
 	                        _GLDowntimeReason.ReasonText = Convert.ToString(datarow["ReasonText"]);  
                        } 
                        if (datarow["Corlor"] != null && datarow["Corlor"] != DBNull.Value){  
 	                        _GLDowntimeReason.Corlor = Convert.ToString(datarow["Corlor"]);  
                        } 
                        if (datarow["IsPlanned"] != null && datarow["IsPlanned"] != DBNull.Value){  
 	                        _GLDowntimeReason.IsPlanned = Convert.ToBoolean(datarow["IsPlanned"]);  
                        } 
                        break;
                    }
                    return _GLDowntimeReason;
                }
                return null;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Returns an object of type GLDowntimeReason with limit columns and conditions
        /// </summary>
        /// <param name="schema">The schema name</param>
        /// <param name="columns">Columns for query</param>
        /// <param name="condition">Conditions for the query</param>
        /// <param name="parameters">Query parameters</param>
        public GLDowntimeReason GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
             try
            {
                string strProc = "SELECT " + columns + " FROM " + schema + ".[GLDowntimeReason] A " + condition;
                DataTable dt = _dataContext.GetData(strProc, parameters);
                // Returns null for an empty result, before ToObject is reached.
                if (dt.Rows.Count > 0)
                {
                    return dt.ToObject<GLDowntimeReason>(); ;
                }
                return null;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Insert the object to database.
        /// </summary>
        /// <param name="schema">The schema name</param>
        /// <param name="_GLDowntimeReason">ElleDor.GLDowntimeReason object</param>
        public bool InsertOnSubmit(string schema, GLDowntimeReason _GLDowntimeReason)
        {
            try
            {
                // All four columns are written, including ReasonCode, so the caller must supply
                // the key.
                string strProc = "INSERT INTO " + schema + ".[GLDowntimeReason](ReasonCode, ReasonText, Corlor, IsPlanned) VALUES(@ReasonCode, @ReasonText, @Corlor, @IsPlanned)";
                _dataContext.ExecuteNonQuery(strProc, new object[] { "@ReasonCode", _GLDowntimeReason.ReasonCode, "@ReasonText", _GLDowntimeReason.ReasonText, "@Corlor", _GLDowntimeReason.Corlor, "@IsPlanned", _GLDowntimeReason.IsPlanned });
                // Returns true whenever the statement does not throw. The result of
                // ExecuteNonQuery is not checked, and failures reach the caller as the rethrown
                // exception.
                return true;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Insert the object list to database.
        /// </summary>
        /// <param name="schema">The schema name</param>
        /// <param name="_GLDowntimeReasons">ElleDor.GLDowntimeReason object list</param>
        public void InsertAllSubmit(string schema, List<GLDowntimeReason> _GLDowntimeReasons)
        {
            // Each item is sent as its own insert. An exception stops the loop at that item, and
            // later items are not sent. An empty list does nothing.
            foreach (var _GLDowntimeReason in _GLDowntimeReasons)
            {
                InsertOnSubmit(schema,  _GLDowntimeReason);
            }
        }
        /// <summary>
        /// Updates the object information to database.
        /// </summary>
        /// <param name="schema">The schema name</param>
        /// <param name="_GLDowntimeReason">ElleDor.GLDowntimeReason object</param>
        public int Update(string schema, GLDowntimeReason _GLDowntimeReason)
        {
            try
            {
                // ReasonCode appears only in the WHERE clause, so this overload cannot change a
                // key. To change a code, use the condition overload or delete and re-insert. A
                // code that matches no row changes nothing and raises no error.
                string strProc = "UPDATE " + schema + ".[GLDowntimeReason] SET ReasonText=@ReasonText, Corlor=@Corlor, IsPlanned=@IsPlanned WHERE ReasonCode=@ReasonCode";
                return _dataContext.ExecuteNonQuery(strProc, new object[] { "@ReasonText", _GLDowntimeReason.ReasonText, "@Corlor", _GLDowntimeReason.Corlor, "@IsPlanned", _GLDowntimeReason.IsPlanned, "@ReasonCode", _GLDowntimeReason.ReasonCode });
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Updates the object list information to database.
        /// </summary>
        /// <param name="schema">The schema name</param>
        /// <param name="_GLDowntimeReasons">ElleDor.GLDowntimeReason object list</param>
        public void UpdateAllSubmit(string schema, List<GLDowntimeReason> _GLDowntimeReasons)
        {
            // Same per-item behaviour as InsertAllSubmit. Return values from Update are discarded,
            // so items that matched no row go unnoticed.
            foreach (var _GLDowntimeReason in _GLDowntimeReasons)
            {
                Update(schema, _GLDowntimeReason);
            }
        }
        /// <summary>
        /// Updates the object information to database with conditions.
        /// </summary>
        /// <param name="schema">The schema name</param>
        /// <param name="_GLDowntimeReason">ElleDor.GLDowntimeReason object</param>
        /// <param name="condition">Conditions for the query</param>
        public int Update(string schema, GLDowntimeReason _GLDowntimeReason, string condition)
        {
            try
            {
                // ReasonCode is in the SET list, so every row matched by the condition gets this
                // object's code. An empty condition has no WHERE and updates every row in the
                // table.
                string strProc = "UPDATE " + schema + ".[GLDowntimeReason] SET ReasonCode=@ReasonCode, ReasonText=@ReasonText, Corlor=@Corlor, IsPlanned=@IsPlanned " + condition;
                return _dataContext.ExecuteNonQuery(strProc, new object[] { "@ReasonCode", _GLDowntimeReason.ReasonCode, "@ReasonText", _GLDowntimeReason.ReasonText, "@Corlor", _GLDowntimeReason.Corlor, "@IsPlanned", _GLDowntimeReason.IsPlanned });
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Deleted by Reason Code 
        /// </summary>
        /// <param name="schema">The schema name</param>
        /// <param name="ReasonCode">Parameter Reason Code</param>
        public int DeleteOnSubmit(string schema, string ReasonCode)
        {
            try
            {
                // Deletes at most the rows with this exact code and returns the value from
                // ExecuteNonQuery.
                string strProc = "DELETE FROM " + schema + ".[GLDowntimeReason] WHERE ReasonCode=@ReasonCode";
                return _dataContext.ExecuteNonQuery(strProc, new object[] { "@ReasonCode", ReasonCode });
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Deleted by Reason Code
        /// </summary>
        /// <param name="schema">The schema name</param>
        /// <param name="_GLDowntimeReason">ElleDor.GLDowntimeReason object</param>
        public int DeleteOnSubmit(string schema, GLDowntimeReason _GLDowntimeReason)
        {
            try
            {
                // Only ReasonCode is read from the object. The other fields do not affect which
                // row is deleted.
                string strProc = "DELETE FROM " + schema + ".[GLDowntimeReason] WHERE ReasonCode=@ReasonCode";
                return _dataContext.ExecuteNonQuery(strProc, new object[] { "@ReasonCode", _GLDowntimeReason.ReasonCode });
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Deleted by condition.
        /// </summary>
        /// <param name="schema">The schema name</param>
        /// <param name="condition">Conditions for the query</param>
        /// <param name="parameters">Query parameters</param>
        public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
        {
            try
            {
                // No alias is declared, so the condition cannot use "A". An empty condition
                // deletes every row.
                string strProc = "DELETE FROM " + schema + ".[GLDowntimeReason] " + condition;
                return _dataContext.ExecuteNonQuery(strProc, parameters);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Deleted object list from the database.
        /// </summary>
        /// <param name="schema">The schema name</param>
        /// <param name="_GLDowntimeReasons">ElleDor.GLDowntimeReason list</param>
        public void DeleteAllSubmit(string schema, List<GLDowntimeReason> _GLDowntimeReasons)
        {
            // Deletes one item at a time by key. An exception stops at that item, and items that
            // match nothing are passed over silently.
            foreach (var _GLDowntimeReason in _GLDowntimeReasons)
            {
                DeleteOnSubmit( schema,  _GLDowntimeReason);
            }
        }
        #endregion
    }
}
