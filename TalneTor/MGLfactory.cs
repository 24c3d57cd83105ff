/*
 * Maps rows of the GLFactory table to GLFactory objects and back by building SQL text from a
 * caller-given schema, plus an optional condition, and running it through the injected
 * IDataContext. Reads return raw DataTables, objects filled column by column after DBNull checks,
 * or, for column-limited queries, the output of the ToList and ToObject conversions. Writes send
 * INSERT, UPDATE and DELETE statements with values bound as name/value pairs, and dates go through
 * ConvertDateString first. The list methods only loop over the single-item methods in order, and
 * the sole state is the data context set in the constructor, which every query goes through.
 */
using System;
using System.Collections.Generic;
using ElleDor;
using System.Linq;
using System.Data;
namespace TalneTor
{
    /// <summary>
    /// Implements IGLfactory with the table name fixed and the schema passed on each call, so one
    /// instance can serve several schemas through the same data context.
    /// </summary>
    public class MGLfactory : IGLfactory
    {
        #region Declaration
        /// <summary>
        /// Set once in the constructor and never reassigned; every statement in the class runs
        /// through it, so how it handles connections and the name/value parameter arrays decides
        /// how the SQL is executed.
        /// </summary>
        private IDataContext _dataContext;
        #endregion
        #region Constructors
        public MGLfactory(IDataContext dataContext)
        {
   	        // No null check is made here, so a null context only surfaces as a
   	        // NullReferenceException on the first query, not at construction.
   	        _dataContext = dataContext;
        }
        #endregion
        #region Methods
        /// <summary>
        /// Select all of GLFactory.
        /// </summary>
        /// <param name="schema">The schema name</param>
        public DataTable GetDataTable(string schema)
        {
            // The catch only rethrows, as in the other single-statement methods, so exceptions
            // from the data context reach the caller with their stack trace intact.
            try
            {
                // The schema is pasted in unquoted, so it must already be a valid identifier; for
                // example "dbo" gives SELECT * FROM dbo.[GLFactory].
                string strProc = "SELECT * FROM " + schema + ".[GLFactory]";
                return _dataContext.GetData(strProc);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Select all of GLFactory with conditions.
        /// </summary>
        /// <param name="schema">The schema name</param>
        /// <param name="condition">Conditions for the query</param>
        /// <param name="parameters">Query parameters</param>
        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                // The condition follows a space with no alias on the table, so it must name
                // columns directly, as in WHERE Inactive=0, not as A.Inactive the way the other
                // conditional methods allow.
                string strProc = "SELECT * FROM " + schema + ".[GLFactory] " + condition;
                // parameters is handed over unchanged; the keyed methods show its layout as
                // alternating names and values, such as { "@FactoryId", id }.
                return _dataContext.GetData(strProc, parameters);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Get a list of all GLFactory.
        /// </summary>
        /// <param name="schema">The schema name</param>
        public List<GLFactory> GetListObject(string schema)
        {
            try
            {
                // SELECT * is needed because the mapping below indexes all ten columns by name,
                // and a DataRow throws if a named column is absent from the result.
                string strProc = "SELECT * FROM " + schema + ".[GLFactory]";
                var dt = _dataContext.GetData(strProc);
                var list = new List<GLFactory>();
                foreach (DataRow datarow in dt.Rows)
                {
                    // Each row gets a fresh object; a column holding DBNull is skipped, so that
                    // property keeps whatever default GLFactory gives it.
                    var _GLFactory = new GLFactory();
                    if (datarow["FactoryId"] != null && datarow["FactoryId"] != DBNull.Value){  
 	                    // Guid columns are unboxed with a direct cast rather than Convert, so the
 	                    // value must come back as a Guid; any other type throws
 	                    // InvalidCastException.
 	                    _GLFactory.FactoryId = (Guid)datarow["FactoryId"];  
                    } 
                    if (datarow["FactoryName"] != null && datarow["FactoryName"] != DBNull.Value){  
 	                    _GLFactory.FactoryName = Convert.ToString(datarow["FactoryName"]);  
                    } 
                    if (datarow["FK_OrgranizationId"] != null && datarow["FK_OrgranizationId"] != DBNull.Value){  
 	                    // The DBNull test has to come before this cast, because unboxing
 	                    // DBNull.Value to Guid throws.
 	                    _GLFactory.FK_OrgranizationId = (Guid)datarow["FK_OrgranizationId"];  
                    } 
                    if (datarow["Location"] != null && datarow["Location"] != DBNull.Value){  
 	                    _GLFactory.Location = Convert.ToString(datarow["Location"]);  
                    } 
                    if (datarow["Note"] != null && datarow["Note"] != DBNull.Value){  
 	                    _GLFactory.Note = Convert.ToString(datarow["Note"]);  
                    } 
                    if (datarow["Inactive"] != null && datarow["Inactive"] != DBNull.Value){  
 	                    // Convert.ToBoolean accepts a bool and also numbers, treating 0 as false
 	                    // and any other number as true.
 	                    _GLFactory.Inactive = Convert.ToBoolean(datarow["Inactive"]);  
                    } 
                    if (datarow["CreateUser"] != null && datarow["CreateUser"] != DBNull.Value){  
 	                    _GLFactory.CreateUser = Convert.ToString(datarow["CreateUser"]);  
                    } 
                    if (datarow["CreateDate"] != null && datarow["CreateDate"] != DBNull.Value){  
 	                    // Convert.ToDateTime returns a DateTime value as it is and parses a string
 	                    // using the current culture.
 	                    _GLFactory.CreateDate = Convert.ToDateTime(datarow["CreateDate"]);  
                    } 
                    if (datarow["MofifyUser"] != null && datarow["MofifyUser"] != DBNull.Value){  
 	                    _GLFactory.MofifyUser = Convert.ToString(datarow["MofifyUser"]);  
                    } 
                    if (datarow["MofifyDate"] != null && datarow["MofifyDate"] != DBNull.Value){  
 	                    _GLFactory.MofifyDate = Convert.ToDateTime(datarow["MofifyDate"]);  
                    } 
                    // Rows are added in the order the data context returns them; an empty result
                    // yields an empty list, not null.
                    list.Add(_GLFactory);
                }
                return list;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Get a list of all GLFactory with conditions.
        /// </summary>
        /// <param name="schema">The schema name</param>
        /// <param name="condition">Conditions for the query</param>
        /// <param name="parameters">Query parameters</param>
        public List<GLFactory> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                // The alias A lets the condition refer to A.columns and even add joins, while A.*
                // still returns only this table's columns for the mapping below.
                string strProc = "SELECT A.* FROM " + schema + ".[GLFactory] A " + condition;
                var dt = _dataContext.GetData(strProc, parameters);
                var list = new List<GLFactory>();
                foreach (DataRow datarow in dt.Rows)
                {
                    var _GLFactory = new GLFactory();
                    if (datarow["FactoryId"] != null && datarow["FactoryId"] != DBNull.Value){  
 	                    _GLFactory.FactoryId = (Guid)datarow["FactoryId"];  
                    } 
                    if (datarow["FactoryName"] != null && datarow["FactoryName"] != DBNull.Value){  
 	                    _GLFactory.FactoryName = Convert.ToString(datarow["FactoryName"]);  
                    } 
                    if (datarow["FK_OrgranizationId"] != null && datarow["FK_OrgranizationId"] != DBNull.Value){  
 	                    _GLFactory.FK_OrgranizationId = (Guid)datarow["FK_OrgranizationId"];  
                    } 
                    if (datarow["Location"] != null && datarow["Location"] != DBNull.Value){  
 	                    _GLFactory.Location = Convert.ToString(datarow["Location"]);  
                    } 
                    if (datarow["Note"] != null && datarow["Note"] != DBNull.Value){  
 	                    _GLFactory.Note = Convert.ToString(datarow["Note"]);  
                    } 
                    if (datarow["Inactive"] != null && datarow["Inactive"] != DBNull.Value){  
 	                    _GLFactory.Inactive = Convert.ToBoolean(datarow["Inactive"]);  
                    } 
                    if (datarow["CreateUser"] != null && datarow["CreateUser"] != DBNull.Value){  
 	                    _GLFactory.CreateUser = Convert.ToString(datarow["CreateUser"]);  
                    } 
                    if (datarow["CreateDate"] != null && datarow["CreateDate"] != DBNull.Value){  
 	                    _GLFactory.CreateDate = Convert.ToDateTime(datarow["CreateDate"]);  
                    } 
                    if (datarow["MofifyUser"] != null && datarow["MofifyUser"] != DBNull.Value){  
 	                    _GLFactory.MofifyUser = Convert.ToString(datarow["MofifyUser"]);  
                    } 
                    if (datarow["MofifyDate"] != null && datarow["MofifyDate"] != DBNull.Value){  
 	                    _GLFactory.MofifyDate = Convert.ToDateTime(datarow["MofifyDate"]);  
                    } 
                    list.Add(_GLFactory);
                }
                return list;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Get a list of all GLFactory with limit records and conditions.
        /// </summary>
        /// <param name="schema">The schema name</param>
        /// <param name="columns">Columns for query</param>
        /// <param name="condition">Conditions for the query</param>
        /// <param name="take">The number of records will be taken</param>
        /// <param name="skip">How many records you have skipped</param>
        /// <param name="parameters">Query parameters</param>
        public List<GLFactory> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable dt;
                // Any take of zero or less, whatever skip is, reads every matching row; for
                // example take 0 with skip 5 returns all rows and the skip is ignored.
                if(take <= 0 || (take==0 && skip == 0))
                {
                   // columns is pasted in as written and may use the alias, for example
                   // "A.FactoryId, A.FactoryName".
                   dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[GLFactory] A " + condition, parameters);
                }
                else
                {
                    // A positive take passes skip before take to GetDataRows; for take 10 and skip
                    // 20 the call is GetDataRows(sql, 20, 10, parameters).
                    dt = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[GLFactory] A " + condition, skip, take, parameters);
                }

                // The rows go through the ToList extension instead of the by-name mapping used
                // above, which would throw whenever columns leaves one of the ten fields out.
                return dt.ToList<GLFactory>();
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Returns an object of type GLFactory by key
        /// </summary>
        /// <param name="schema">The schema name</param>
        /// <param name="FactoryId">Parameter Factory Id</param>
        public GLFactory GetObject(string schema, Guid FactoryId)
        {
             try
            {
                // The key is bound as the @FactoryId parameter; only the schema is concatenated
                // into the text.
                string strProc = "SELECT * FROM " + schema + ".[GLFactory] where FactoryId=@FactoryId";
                DataTable dt = _dataContext.GetData(strProc, new object[] { "@FactoryId", FactoryId });
                // With no row the method returns null; otherwise the loop below fills one object
                // from the first row and stops.
                if (dt.Rows.Count > 0)
                {
                    var _GLFactory = new GLFactory();
                    // The loop is only a way to reach the first row; the break ends it after one
                    // pass.
                    foreach (DataRow datarow in dt.Rows)
                    {
                        if (datarow["FactoryId"] != null && datarow["FactoryId"] != DBNull.Value){  
 	                        _GLFactory.FactoryId = (Guid)datarow["FactoryId"];  
                        } 
                        if (datarow["FactoryName"] != null && datarow["FactoryName"] != DBNull.Value){  
 	                        _GLFactory.FactoryName = Convert.ToString(datarow["FactoryName"]);  
                        } 
                        if (datarow["FK_OrgranizationId"] != null && datarow["FK_OrgranizationId"] != DBNull.Value){  
 	                        _GLFactory.FK_OrgranizationId = (Guid)datarow["FK_OrgranizationId"];  
                        } 
                        if (datarow["Location"] != null && datarow["Location"] != DBNull.Value){  
 	                        _GLFactory.Location = Convert.ToString(datarow["Location"]);  
                        } 
                        if (datarow["Note"] != null && datarow["Note"] != DBNull.Value){  
 	                        _GLFactory.Note = Convert.ToString(datarow["Note"]);  
                        } 
                        if (datarow["Inactive"] != null && datarow["Inactive"] != DBNull.Value){  
 	                        _GLFactory.Inactive = Convert.ToBoolean(datarow["Inactive"]);  
                        } 
                        if (datarow["CreateUser"] != null && datarow["CreateUser"] != DBNull.Value){  
 	                        _GLFactory.CreateUser = Convert.ToString(datarow["CreateUser"]);  
                        } 
                        if (datarow["CreateDate"] != null && datarow["CreateDate"] != DBNull.Value){  
 	                        _GLFactory.CreateDate = Convert.ToDateTime(datarow["CreateDate"]);  
                        } 
                        if (datarow["MofifyUser"] != null && datarow["MofifyUser"] != DBNull.Value){  
 	                        _GLFactory.MofifyUser = Convert.ToString(datarow["MofifyUser"]);  
                        } 
                        if (datarow["MofifyDate"] != null && datarow["MofifyDate"] != DBNull.Value){  
 	                        _GLFactory.MofifyDate = Convert.ToDateTime(datarow["MofifyDate"]);  
                        } 
                        break;
                    }
                    return _GLFactory;
                }
                return null;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Returns an object of type GLFactory with conditions
        /// </summary>
        /// <param name="schema">The schema name</param>
        /// <param name="condition">Conditions for the query</param>
        /// <param name="parameters">Query parameters</param>
        public GLFactory GetObject(string schema, string condition, params object[] parameters)
        {
             try
            {
                // Same alias rules as the conditional GetListObject; a condition without WHERE,
                // such as an empty string, selects the whole table and the first row returned is
                // used.
                string strProc = "SELECT A.* FROM " + schema + ".[GLFactory] A " + condition;
                // Here parameters serve only the placeholders written into the condition.
                DataTable dt = _dataContext.GetData(strProc, parameters);
                if (dt.Rows.Count > 0)
                {
                    var _GLFactory = new GLFactory();
                    foreach (DataRow datarow in dt.Rows)
                    {
                        if (datarow["FactoryId"] != null && datarow["FactoryId"] != DBNull.Value){  
 	                        _GLFactory.FactoryId = (Guid)datarow["FactoryId"];  
                        } 
                        if (datarow["FactoryName"] != null && datarow["FactoryName"] != DBNull.Value){  
 	                        _GLFactory.FactoryName = Convert.ToString(datarow["FactoryName"]);  
                        } 
                        if (datarow["FK_OrgranizationId"] != null && datarow["FK_OrgranizationId"] != DBNull.Value){  
 	                        _GLFactory.FK_OrgranizationId = (Guid)datarow["FK_OrgranizationId"];  
                        } 
                        if (datarow["Location"] != null && datarow["Location"] != DBNull.Value){  
 	                        _GLFactory.Location = Convert.ToString(datarow["Location"]);  
                        } 
                        if (datarow["Note"] != null && datarow["Note"] != DBNull.Value){  
 	                        _GLFactory.Note = Convert.ToString(datarow["Note"]);  
                        } 
                        if (datarow["Inactive"] != null && datarow["Inactive"] != DBNull.Value){  
 	                        _GLFactory.Inactive = Convert.ToBoolean(datarow["Inactive"]);  
                        } 
                        if (datarow["CreateUser"] != null && datarow["CreateUser"] != DBNull.Value){  
 	                        _GLFactory.CreateUser = Convert.ToString(datarow["CreateUser"]);  
                        } 
                        if (datarow["CreateDate"] != null && datarow["CreateDate"] != DBNull.Value){  
 	                        _GLFactory.CreateDate = Convert.ToDateTime(datarow["CreateDate"]);  
                        } 
                        if (datarow["MofifyUser"] != null && datarow["MofifyUser"] != DBNull.Value){  
 	                        _GLFactory.MofifyUser = Convert.ToString(datarow["MofifyUser"]);  
                        } 
                        if (datarow["MofifyDate"] != null && datarow["MofifyDate"] != DBNull.Value){  
 	                        _GLFactory.MofifyDate = Convert.ToDateTime(datarow["MofifyDate"]);  
                        } 
                        // When a condition matches several rows, only the first in returned order
                        // is kept, so an ORDER BY in the condition decides which one that is.
                        break;
                    }
                    return _GLFactory;
                }
                return null;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Returns an object of type GLFactory with limit columns and conditions
        /// </summary>
        /// <param name="schema">The schema name</param>
        /// <param name="columns">Columns for query</param>
        /// <param name="condition">Conditions for the query</param>
        /// <param name="parameters">Query parameters</param>
        public GLFactory GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
             try
            {
                // Both columns and condition are pasted in as written and may use the alias A.
                string strProc = "SELECT " + columns + " FROM " + schema + ".[GLFactory] A " + condition;
                DataTable dt = _dataContext.GetData(strProc, parameters);
                // Returns null when nothing matches; otherwise the whole DataTable, which may hold
                // more than one row, is handed to ToObject.
                if (dt.Rows.Count > 0)
                {
                    return dt.ToObject<GLFactory>(); ;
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
        /// <param name="_GLFactory">ElleDor.GLFactory object</param>
        public bool InsertOnSubmit(string schema, GLFactory _GLFactory)
        {
            try
            {
                // All ten columns are written, FactoryId included, so the id comes from the object
                // and is not generated here.
                string strProc = "INSERT INTO " + schema + ".[GLFactory](FactoryId, FactoryName, FK_OrgranizationId, Location, Note, Inactive, CreateUser, CreateDate, MofifyUser, MofifyDate) VALUES(@FactoryId, @FactoryName, @FK_OrgranizationId, @Location, @Note, @Inactive, @CreateUser, @CreateDate, @MofifyUser, @MofifyDate)";
                // The two date fields go through ConvertDateString before binding, while the
                // Guids, strings and the bool are passed as they are.
                _dataContext.ExecuteNonQuery(strProc, new object[] { "@FactoryId", _GLFactory.FactoryId, "@FactoryName", _GLFactory.FactoryName, "@FK_OrgranizationId", _GLFactory.FK_OrgranizationId, "@Location", _GLFactory.Location, "@Note", _GLFactory.Note, "@Inactive", _GLFactory.Inactive, "@CreateUser", _GLFactory.CreateUser, "@CreateDate", _dataContext.ConvertDateString(_GLFactory.CreateDate), "@MofifyUser", _GLFactory.MofifyUser, "@MofifyDate", _dataContext.ConvertDateString(_GLFactory.MofifyDate) });
                // The result of ExecuteNonQuery is discarded, so true only means the call returned
                // without throwing.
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
        /// <param name="_GLFactorys">ElleDor.GLFactory object list</param>
        public void InsertAllSubmit(string schema, List<GLFactory> _GLFactorys)
        {
            // Items are inserted one statement at a time in list order; the first exception ends
            // the loop, so later items are not sent, while earlier ones have already been
            // executed.
            foreach (var _GLFactory in _GLFactorys)
            {
                InsertOnSubmit(schema,  _GLFactory);
            }
        }
        /// <summary>
        /// Updates the object information to database.
        /// </summary>
        /// <param name="schema">The schema name</param>
        /// <param name="_GLFactory">ElleDor.GLFactory object</param>
        public int Update(string schema, GLFactory _GLFactory)
        {
            try
            {
                // FactoryId appears only in the WHERE clause, so this rewrites every other column
                // of the matching row, CreateUser and CreateDate included, from the object's
                // current values.
                string strProc = "UPDATE " + schema + ".[GLFactory] SET FactoryName=@FactoryName, FK_OrgranizationId=@FK_OrgranizationId, Location=@Location, Note=@Note, Inactive=@Inactive, CreateUser=@CreateUser, CreateDate=@CreateDate, MofifyUser=@MofifyUser, MofifyDate=@MofifyDate WHERE FactoryId=@FactoryId";
                // Whatever ExecuteNonQuery returns is passed back to the caller unchanged.
                return _dataContext.ExecuteNonQuery(strProc, new object[] { "@FactoryName", _GLFactory.FactoryName, "@FK_OrgranizationId", _GLFactory.FK_OrgranizationId, "@Location", _GLFactory.Location, "@Note", _GLFactory.Note, "@Inactive", _GLFactory.Inactive, "@CreateUser", _GLFactory.CreateUser, "@CreateDate", _dataContext.ConvertDateString(_GLFactory.CreateDate), "@MofifyUser", _GLFactory.MofifyUser, "@MofifyDate", _dataContext.ConvertDateString(_GLFactory.MofifyDate), "@FactoryId", _GLFactory.FactoryId });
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
        /// <param name="_GLFactorys">ElleDor.GLFactory object list</param>
        public void UpdateAllSubmit(string schema, List<GLFactory> _GLFactorys)
        {
            // Each Update result is dropped, so the caller gets no count back for the list.
            foreach (var _GLFactory in _GLFactorys)
            {
                Update(schema, _GLFactory);
            }
        }
        /// <summary>
        /// Updates the object information to database with conditions.
        /// </summary>
        /// <param name="schema">The schema name</param>
        /// <param name="_GLFactory">ElleDor.GLFactory object</param>
        /// <param name="condition">Conditions for the query</param>
        public int Update(string schema, GLFactory _GLFactory, string condition)
        {
            try
            {
                // Unlike the keyed Update, FactoryId is in the SET list too, and every row the
                // condition selects receives the same ten values; an empty condition applies them
                // to the whole table.
                string strProc = "UPDATE " + schema + ".[GLFactory] SET FactoryId=@FactoryId, FactoryName=@FactoryName, FK_OrgranizationId=@FK_OrgranizationId, Location=@Location, Note=@Note, Inactive=@Inactive, CreateUser=@CreateUser, CreateDate=@CreateDate, MofifyUser=@MofifyUser, MofifyDate=@MofifyDate " + condition;
                // No extra parameters are accepted, so the condition can only use the names bound
                // here, for example WHERE FactoryId=@FactoryId, which picks the row by the
                // object's own id.
                return _dataContext.ExecuteNonQuery(strProc, new object[] { "@FactoryId", _GLFactory.FactoryId, "@FactoryName", _GLFactory.FactoryName, "@FK_OrgranizationId", _GLFactory.FK_OrgranizationId, "@Location", _GLFactory.Location, "@Note", _GLFactory.Note, "@Inactive", _GLFactory.Inactive, "@CreateUser", _GLFactory.CreateUser, "@CreateDate", _dataContext.ConvertDateString(_GLFactory.CreateDate), "@MofifyUser", _GLFactory.MofifyUser, "@MofifyDate", _dataContext.ConvertDateString(_GLFactory.MofifyDate) });
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Deleted by Factory Id 
        /// </summary>
        /// <param name="schema">The schema name</param>
        /// <param name="FactoryId">Parameter Factory Id</param>
        public int DeleteOnSubmit(string schema, Guid FactoryId)
        {
            try
            {
                string strProc = "DELETE FROM " + schema + ".[GLFactory] WHERE FactoryId=@FactoryId";
                // Only the id is bound, and the value ExecuteNonQuery returns is passed back as
                // is.
                return _dataContext.ExecuteNonQuery(strProc, new object[] { "@FactoryId", FactoryId });
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Deleted by Factory Id
        /// </summary>
        /// <param name="schema">The schema name</param>
        /// <param name="_GLFactory">ElleDor.GLFactory object</param>
        public int DeleteOnSubmit(string schema, GLFactory _GLFactory)
        {
            try
            {
                string strProc = "DELETE FROM " + schema + ".[GLFactory] WHERE FactoryId=@FactoryId";
                // Only FactoryId is read from the object; its other fields play no part in which
                // row is removed.
                return _dataContext.ExecuteNonQuery(strProc, new object[] { "@FactoryId", _GLFactory.FactoryId });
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
                // The condition is appended after the table with no alias, as in the conditional
                // GetDataTable; an empty condition leaves a DELETE with no WHERE, which removes
                // every row.
                string strProc = "DELETE FROM " + schema + ".[GLFactory] " + condition;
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
        /// <param name="_GLFactorys">ElleDor.GLFactory list</param>
        public void DeleteAllSubmit(string schema, List<GLFactory> _GLFactorys)
        {
            // Deletes go out one per item through the object overload, in list order; an exception
            // ends the loop and leaves the later items unsent.
            foreach (var _GLFactory in _GLFactorys)
            {
                DeleteOnSubmit( schema,  _GLFactory);
            }
        }
        #endregion
    }
}
