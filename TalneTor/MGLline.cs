/*
 * Reads and writes rows of the GLLine table in a caller-chosen schema through an injected
 * IDataContext, and maps result rows to GLLine objects. Every query is built by joining the schema
 * prefix, and for some overloads a caller's column list or condition text, onto a fixed SQL
 * skeleton. Values are passed to the context as alternating name and value arguments. The read
 * methods come in raw-table, list, single-object and limited-column forms, and the write methods
 * cover insert, update and delete for one row, a condition, or a list. The context is the only
 * shared state, and no call depends on any other call having run first.
 */
using System;
using System.Data;
using System.Collections.Generic;
using ElleDor;

namespace TalneTor
{
    /// <summary>
    /// Each method wraps its body in a catch that only rethrows, so exceptions from the data
    /// context or from value conversion reach the caller unchanged.
    /// </summary>
    public class MGLline : IGLline
    {
        /// <summary>
        /// Set once in the constructor and used by every query; the class keeps no other state
        /// between calls.
        /// </summary>
        private IDataContext _dataContext;
        public MGLline(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }

        public System.Data.DataTable GetDataTable(string schema)
        {
            try
            {
                // The schema is placed directly before the bracketed table name, so it must
                // already be a valid SQL qualifier, for example dbo, which gives dbo.[GLLine].
                string query = "SELECT * FROM " + schema + ".[GLLine]";
                return _dataContext.GetData(query);
            }
            catch
            {
                throw;
            }
        }

        public System.Data.DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                // Here the table has no alias, unlike the list and object overloads, so a
                // condition written against A. columns fails in this method.
                string query = "SELECT * FROM " + schema + ".[GLLine] " + condition;
                return _dataContext.GetData(query, parameters);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Returns an empty list when the table has no rows.
        /// </summary>
        public List<GLLine> GetListObject(string schema)
        {
            try
            {
                DataTable dt = _dataContext.GetData("SELECT * FROM " + schema + ".[GLLine]");
                List<GLLine> list = new List<GLLine>();
                // Each column is read by name, and a DataRow throws ArgumentException when the
                // column is absent, so this mapping needs all seven columns; SELECT * supplies
                // them. A NULL leaves that property at the GLLine default, and a value that
                // Convert cannot turn into the target type throws.
                foreach (DataRow dr in dt.Rows)
                {
                    GLLine _GLLine = new GLLine();
                    if (dr["Id"] != null && dr["Id"] != DBNull.Value)
                    {
                        _GLLine.Id = Convert.ToString(dr["Id"]);
                    }
                    if (dr["LineName"] != null && dr["LineName"] != DBNull.Value)
                    {
                        _GLLine.LineName = Convert.ToString(dr["LineName"]);
                    }
                    if (dr["LastUpdate"] != null && dr["LastUpdate"] != DBNull.Value)
                    {
                        _GLLine.LastUpdate = Convert.ToDateTime(dr["LastUpdate"]);
                    }
                    if (dr["UserUpdate"] != null && dr["UserUpdate"] != DBNull.Value)
                    {
                        _GLLine.UserUpdate = Convert.ToString(dr["UserUpdate"]);
                    }
                    if (dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value)
                    {
                        _GLLine.CreateDate = Convert.ToDateTime(dr["CreateDate"]);
                    }
                    if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value)
                    {
                        _GLLine.CreateUser = Convert.ToString(dr["CreateUser"]);
                    }
                    if (dr["Inactive"] != null && dr["Inactive"] != DBNull.Value)
                    {
                        _GLLine.Inactive = Convert.ToBoolean(dr["Inactive"]);
                    }
                    list.Add(_GLLine);
                }
                return list;
            }
            catch
            {
                throw;
            }
        }

        public List<GLLine> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                // The table is aliased as A, so the caller's condition, such as WHERE A.Inactive =
                // @p, can refer to A. columns; the parameters array is passed through as given.
                DataTable dt = _dataContext.GetData("SELECT A.* FROM " + schema + ".[GLLine] A " + condition, parameters);
                List<GLLine> list = new List<GLLine>();
                foreach (DataRow dr in dt.Rows)
                {
                    GLLine _GLLine = new GLLine();
                    if (dr["Id"] != null && dr["Id"] != DBNull.Value)
                    {
                        _GLLine.Id = Convert.ToString(dr["Id"]);
                    }
                    if (dr["LineName"] != null && dr["LineName"] != DBNull.Value)
                    {
                        _GLLine.LineName = Convert.ToString(dr["LineName"]);
                    }
                    if (dr["LastUpdate"] != null && dr["LastUpdate"] != DBNull.Value)
                    {
                        _GLLine.LastUpdate = Convert.ToDateTime(dr["LastUpdate"]);
                    }
                    if (dr["UserUpdate"] != null && dr["UserUpdate"] != DBNull.Value)
                    {
                        _GLLine.UserUpdate = Convert.ToString(dr["UserUpdate"]);
                    }
                    if (dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value)
                    {
                        _GLLine.CreateDate = Convert.ToDateTime(dr["CreateDate"]);
                    }
                    if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value)
                    {
                        _GLLine.CreateUser = Convert.ToString(dr["CreateUser"]);
                    }
                    if (dr["Inactive"] != null && dr["Inactive"] != DBNull.Value)
                    {
                        _GLLine.Inactive = Convert.ToBoolean(dr["Inactive"]);
                    }
                    list.Add(_GLLine);
                }
                return list;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// The columns text goes directly into the SELECT list, and the result is mapped by the
        /// ToList extension rather than by the fixed column mapping used above, so a partial column
        /// list is allowed here.
        /// </summary>
        public List<GLLine> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable dt = null;
                // Any take of zero or less reads the whole result. A positive take pages it: take
                // = 10 and skip = 20 passes skip 20 and take 10, in that order, to GetDataRows.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[GLLine] A " + condition, parameters);
                }
                else
                {
                    dt = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[GLLine] A " + condition, skip, take, parameters);
                }
                return dt.ToList<GLLine>();
            }
            catch
            {
                throw;
            }
        }

        public GLLine GetObject(string schema, string Id)
        {
            try
            {
                // The Id is passed as the single name and value pair @Id, not joined into the SQL
                // text.
                DataTable dt = _dataContext.GetData("SELECT * FROM " + schema + ".[GLLine] where Id=@Id", "@Id", Id);
                // With no matching row the method returns null rather than an empty object, so
                // callers must check for null.
                if (dt.Rows.Count > 0)
                {
                    GLLine _GLLine = new GLLine();
                    // The break after the first row means only one row is mapped; any further rows
                    // are ignored.
                    foreach (DataRow dr in dt.Rows)
                    {
                        if (dr["Id"] != null && dr["Id"] != DBNull.Value)
                        {
                            _GLLine.Id = Convert.ToString(dr["Id"]);
                        }
                        if (dr["LineName"] != null && dr["LineName"] != DBNull.Value)
                        {
                            _GLLine.LineName = Convert.ToString(dr["LineName"]);
                        }
                        if (dr["LastUpdate"] != null && dr["LastUpdate"] != DBNull.Value)
                        {
                            _GLLine.LastUpdate = Convert.ToDateTime(dr["LastUpdate"]);
                        }
                        if (dr["UserUpdate"] != null && dr["UserUpdate"] != DBNull.Value)
                        {
                            _GLLine.UserUpdate = Convert.ToString(dr["UserUpdate"]);
                        }
                        if (dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value)
                        {
                            _GLLine.CreateDate = Convert.ToDateTime(dr["CreateDate"]);
                        }
                        if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value)
                        {
                            _GLLine.CreateUser = Convert.ToString(dr["CreateUser"]);
                        }
                        if (dr["Inactive"] != null && dr["Inactive"] != DBNull.Value)
                        {
                            _GLLine.Inactive = Convert.ToBoolean(dr["Inactive"]);
                        }
                        break;
                    }
                    return _GLLine;
                }
                else
                    return null;
            }
            catch
            {
                throw;
            }
        }

        public GLLine GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                // Uses the same A alias as the list overload. If the condition matches several
                // rows, only the first is returned, and which one comes first depends on any ORDER
                // BY the condition supplies.
                DataTable dt = _dataContext.GetData("SELECT A.* FROM " + schema + ".[GLLine] A " + condition, parameters);
                if (dt.Rows.Count > 0)
                {
                    GLLine _GLLine = new GLLine();
                    foreach (DataRow dr in dt.Rows)
                    {
                        if (dr["Id"] != null && dr["Id"] != DBNull.Value)
                        {
                            _GLLine.Id = Convert.ToString(dr["Id"]);
                        }
                        if (dr["LineName"] != null && dr["LineName"] != DBNull.Value)
                        {
                            _GLLine.LineName = Convert.ToString(dr["LineName"]);
                        }
                        if (dr["LastUpdate"] != null && dr["LastUpdate"] != DBNull.Value)
                        {
                            _GLLine.LastUpdate = Convert.ToDateTime(dr["LastUpdate"]);
                        }
                        if (dr["UserUpdate"] != null && dr["UserUpdate"] != DBNull.Value)
                        {
                            _GLLine.UserUpdate = Convert.ToString(dr["UserUpdate"]);
                        }
                        if (dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value)
                        {
                            _GLLine.CreateDate = Convert.ToDateTime(dr["CreateDate"]);
                        }
                        if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value)
                        {
                            _GLLine.CreateUser = Convert.ToString(dr["CreateUser"]);
                        }
                        if (dr["Inactive"] != null && dr["Inactive"] != DBNull.Value)
                        {
                            _GLLine.Inactive = Convert.ToBoolean(dr["Inactive"]);
                        }
                        break;
                    }
                    return _GLLine;
                }
                else
                    return null;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Only the selected columns are read, and the ToObject extension maps them. It returns
        /// null when no row comes back.
        /// </summary>
        public GLLine GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                DataTable dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[GLLine] A " + condition, parameters);
                if (dt.Rows.Count > 0)
                {
                    return dt.ToObject<GLLine>();
                }
                else
                    return null;
            }
            catch
            {
                throw;
            }
        }

        
        /// <summary>
        /// Returns true once the statement runs. A failure shows up as a thrown exception, never as
        /// false. Both date properties go through the context's ConvertDateString before they are
        /// bound.
        /// </summary>
        public bool InsertOnSubmit(string schema, GLLine _GLLine)
        {
            try
            {
                string queryString = "INSERT INTO " + schema + ".[GLLine](Id, LineName, LastUpdate, UserUpdate, CreateDate, CreateUser, Inactive) VALUES "
                                        + "(@Id, @LineName, @LastUpdate, @UserUpdate, @CreateDate, @CreateUser, @Inactive)";
                // The parameter names here must match the placeholders in queryString one for one.
                // Adding a column means changing the column list, the VALUES list and this
                // argument list together.
                this._dataContext.ExecuteNonQuery(queryString, "@Id", _GLLine.Id, "@LineName", _GLLine.LineName, "@LastUpdate", this._dataContext.ConvertDateString(_GLLine.LastUpdate), "@UserUpdate", _GLLine.UserUpdate
                                        , "@CreateDate", this._dataContext.ConvertDateString(_GLLine.CreateDate), "@CreateUser", _GLLine.CreateUser, "@Inactive", _GLLine.Inactive);
                return true;

            }
            catch
            {
                throw;
            }
        }


        /// <summary>
        /// Each row is sent as its own INSERT and no transaction is opened here. If one insert
        /// throws, the loop stops and the rows already sent stay inserted.
        /// </summary>
        public void InsertAllSubmit(string schema, List<GLLine> _GLLines)
        {
            foreach (GLLine _GLLine in _GLLines)
            {
                InsertOnSubmit(schema, _GLLine);
            }

        }

       

        /// <summary>
        /// Matches by Id and rewrites every other column. It returns the affected row count, which
        /// is 0 when no row has that Id.
        /// </summary>
        public int Update(string schema, GLLine _GLLine)
        {
            try
            {
                string queryString = "UPDATE " + schema + ".[GLLine] SET LineName=@LineName, LastUpdate=@LastUpdate, UserUpdate=@UserUpdate, CreateDate=@CreateDate, CreateUser=@CreateUser, Inactive=@Inactive WHERE Id=@Id";
                int rowEffect = this._dataContext.ExecuteNonQuery(queryString, "@LineName", _GLLine.LineName, "@LastUpdate", this._dataContext.ConvertDateString(_GLLine.LastUpdate), "@UserUpdate", _GLLine.UserUpdate
                                        , "@CreateDate", this._dataContext.ConvertDateString(_GLLine.CreateDate), "@CreateUser", _GLLine.CreateUser, "@Inactive", _GLLine.Inactive, "@Id", _GLLine.Id);
                return rowEffect;
            }
            catch
            {
                throw;
            }

        }

        /// <summary>
        /// The per-row counts from Update are discarded, so rows whose Id matched nothing are
        /// skipped silently.
        /// </summary>
        public void UpdateAllSubmit(string schema, List<GLLine> _GLLines)
        {
            foreach (GLLine _GLLine in _GLLines)
            {
                Update(schema, _GLLine);
            }
        }

       
        /// <summary>
        /// Unlike the keyed Update, this also sets Id, so every row the condition matches gets the
        /// object's Id. The only parameters bound are the seven @ names below, and the table has no
        /// A alias.
        /// </summary>
        public int Update(string schema, GLLine _GLLine, string condition)
        {
            try
            {
                string queryString = "UPDATE " + schema + ".[GLLine] SET Id=@Id, LineName=@LineName, LastUpdate=@LastUpdate, UserUpdate=@UserUpdate, CreateDate=@CreateDate, CreateUser=@CreateUser, Inactive=@Inactive " + condition;
                int rowEffect = this._dataContext.ExecuteNonQuery(queryString, "@Id", _GLLine.Id, "@LineName", _GLLine.LineName, "@LastUpdate", this._dataContext.ConvertDateString(_GLLine.LastUpdate), "@UserUpdate", _GLLine.UserUpdate
                                        , "@CreateDate", this._dataContext.ConvertDateString(_GLLine.CreateDate), "@CreateUser", _GLLine.CreateUser, "@Inactive", _GLLine.Inactive);
                return rowEffect;
            }
            catch
            {
                throw;
            }
        }

        

        /// <summary>
        /// Returns the number of rows removed, which is 0 when the Id does not exist.
        /// </summary>
        public int DeleteOnSubmit(string schema, string Id)
        {
            try
            {
                string queryString = "DELETE FROM " + schema + ".[GLLine] WHERE Id=@Id";
                int rowEffect = this._dataContext.ExecuteNonQuery(queryString, "@Id", Id);
                return rowEffect;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Only the object's Id is used to find the row; its other properties are ignored.
        /// </summary>
        public int DeleteOnSubmit(string schema, GLLine _GLLine)
        {
            try
            {
                string queryString = "DELETE FROM " + schema + ".[GLLine] WHERE Id=@Id";
                int rowEffect = this._dataContext.ExecuteNonQuery(queryString, "@Id", _GLLine.Id);
                return rowEffect;
            }
            catch
            {
                throw;
            }
        }

        public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
        {
            try
            {
                // With an empty condition this statement has no WHERE clause and removes every row
                // in the schema's GLLine table. The table has no A alias here.
                string queryString = "DELETE FROM " + schema + ".[GLLine] " + condition;
                int rowEffect = this._dataContext.ExecuteNonQuery(queryString, parameters);
                return rowEffect;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Deletes row by row using each object's Id, without a transaction, and discards the
        /// per-row counts.
        /// </summary>
        public void DeleteAllSubmit(string schema, List<GLLine> _GLLines)
        {
            foreach (GLLine _GLLine in _GLLines)
            {
                DeleteOnSubmit(schema, _GLLine);
            }
        }

    }
}
