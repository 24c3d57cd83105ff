/*
 * Reads and writes rows of the SysReportFormula table in a caller-chosen schema through an
 * IDataContext, mapping each row to a SysReportFormula object with the columns Id, CommonField,
 * CreateUser, CreateDate and Inactive. Every SQL statement is built by joining the schema name
 * onto a fixed statement, and many methods also append a condition string supplied by the caller.
 * Values travel as alternating name and value pairs in the params array. Read methods return a
 * DataTable, a list or a single object, and write methods return affected-row counts from
 * ExecuteNonQuery. The batch methods simply loop over the single-row ones.
 */
using ElleDor;
using TalneTor;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Transactions;

namespace TalneTor
{
    public class MSYsreportformula : ISYsreportformula
    {
        /// <summary>
        /// Set once by the constructor and used by every query; the class holds no other state, so
        /// each call goes straight to the data context.
        /// </summary>
        private IDataContext _dataContext;

        public MSYsreportformula(IDataContext dataContext)
        {
            this._dataContext = dataContext;
        }

        /// <summary>
        /// Returns the whole table with no filter; schema is placed into the SQL text as given, so
        /// it must already be a usable schema name such as dbo.
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            try
            {
                return _dataContext.GetData("SELECT * FROM " + schema + ".[SysReportFormula]");
            }
            catch
            {
                // A bare throw rethrows the original exception with its stack trace, so callers
                // see the data context's error as it was raised; every other catch block here does
                // the same.
                throw;
            }
        }

        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                // condition follows the table name unchanged, so it must carry its own keyword,
                // for example WHERE Inactive=@Inactive with parameters "@Inactive", false. This
                // overload gives the table no alias, so unlike the overloads below the condition
                // cannot refer to A.
                return _dataContext.GetData("SELECT * FROM " + schema + ".[SysReportFormula] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }

        public List<SysReportFormula> GetListObject(string schema)
        {
            try
            {
                DataTable dt = _dataContext.GetData("SELECT * FROM " + schema + ".[SysReportFormula]");
                List<SysReportFormula> SysReportFormulas = new List<SysReportFormula>();

                foreach (DataRow row in dt.Rows)
                {
                    var _SysReportFormula = new SysReportFormula();

                    // Each column is copied only when the row holds a value; a DBNull leaves the
                    // property as the new object set it instead of raising a conversion error.
                    if (row["Id"] != null && row["Id"] != DBNull.Value)
                        _SysReportFormula.Id = Convert.ToString(row["Id"]);
                    if (row["CommonField"] != null && row["CommonField"] != DBNull.Value)
                        _SysReportFormula.CommonField = Convert.ToString(row["CommonField"]);
                    if (row["CreateUser"] != null && row["CreateUser"] != DBNull.Value)
                        _SysReportFormula.CreateUser = Convert.ToString(row["CreateUser"]);
                    if (row["CreateDate"] != null && row["CreateDate"] != DBNull.Value)
                        _SysReportFormula.CreateDate = Convert.ToDateTime(row["CreateDate"]);
                    if (row["Inactive"] != null && row["Inactive"] != DBNull.Value)
                        _SysReportFormula.Inactive = Convert.ToBoolean(row["Inactive"]);

                    SysReportFormulas.Add(_SysReportFormula);
                }

                return SysReportFormulas;
            }
            catch
            {
                throw;
            }
        }

        public List<SysReportFormula> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                // The table is aliased A, so condition may qualify columns as A.Id or join other
                // tables against A; selecting only A.* keeps joined columns out of the result the
                // mapping below reads.
                DataTable dt = _dataContext.GetData("SELECT A.* FROM " + schema + ".[SysReportFormula] A " + condition, parameters);
                List<SysReportFormula> SysReportFormulas = new List<SysReportFormula>();

                foreach (DataRow row in dt.Rows)
                {
                    var _SysReportFormula = new SysReportFormula();

                    if (row["Id"] != null && row["Id"] != DBNull.Value)
                        _SysReportFormula.Id = Convert.ToString(row["Id"]);
                    if (row["CommonField"] != null && row["CommonField"] != DBNull.Value)
                        _SysReportFormula.CommonField = Convert.ToString(row["CommonField"]);
                    if (row["CreateUser"] != null && row["CreateUser"] != DBNull.Value)
                        _SysReportFormula.CreateUser = Convert.ToString(row["CreateUser"]);
                    if (row["CreateDate"] != null && row["CreateDate"] != DBNull.Value)
                        _SysReportFormula.CreateDate = Convert.ToDateTime(row["CreateDate"]);
                    if (row["Inactive"] != null && row["Inactive"] != DBNull.Value)
                        _SysReportFormula.Inactive = Convert.ToBoolean(row["Inactive"]);

                    SysReportFormulas.Add(_SysReportFormula);
                }

                return SysReportFormulas;
            }
            catch
            {
                throw;
            }
        }

        public List<SysReportFormula> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable dt;

                // A take of zero or less ignores skip and fetches every matching row through
                // GetData; otherwise GetDataRows receives skip then take, so take=10, skip=20 asks
                // for ten rows after the first twenty.
                if (take <= 0 || (take == 0 && skip == 0))
                    dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[SysReportFormula] A " + condition, parameters);
                else
                    dt = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[SysReportFormula] A " + condition, skip, take, parameters);

                // Mapping here is left to the ToList extension instead of the column-by-column
                // copy above, so only the columns listed in columns are in the table it maps from.
                List<SysReportFormula> lstReturn = dt.ToList<SysReportFormula>();
                return lstReturn;
            }
            catch
            {
                throw;
            }
        }

        public SysReportFormula GetObject(string schema, string Id)
        {
            try
            {
                // The key value is bound as the @Id parameter, passed as a name followed by its
                // value, the pattern every call in this class follows.
                DataTable dt = _dataContext.GetData("SELECT * FROM " + schema + ".[SysReportFormula] where Id=@Id", "@Id", Id);
                // An empty result returns null rather than throwing, so callers must check before
                // using the object.
                if (dt.Rows.Count > 0)
                {
                    SysReportFormula _SysReportFormula = new SysReportFormula();
                    foreach (DataRow row in dt.Rows)
                    {
                        if (row["Id"] != null && row["Id"] != DBNull.Value)
                            _SysReportFormula.Id = Convert.ToString(row["Id"]);
                        if (row["CommonField"] != null && row["CommonField"] != DBNull.Value)
                            _SysReportFormula.CommonField = Convert.ToString(row["CommonField"]);
                        if (row["CreateUser"] != null && row["CreateUser"] != DBNull.Value)
                            _SysReportFormula.CreateUser = Convert.ToString(row["CreateUser"]);
                        if (row["CreateDate"] != null && row["CreateDate"] != DBNull.Value)
                            _SysReportFormula.CreateDate = Convert.ToDateTime(row["CreateDate"]);
                        if (row["Inactive"] != null && row["Inactive"] != DBNull.Value)
                            _SysReportFormula.Inactive = Convert.ToBoolean(row["Inactive"]);

                        // Only the first row is mapped; if several rows share the Id, the rest are
                        // ignored and which one is chosen depends on the order the database
                        // returns them.
                        break;
                    }
                    return _SysReportFormula;
                }
                return null;
            }
            catch
            {
                throw;
            }
        }

        public SysReportFormula GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                // When condition matches several rows, the first returned row wins; an ORDER BY
                // inside condition makes that choice predictable.
                DataTable dt = _dataContext.GetData("SELECT A.* FROM " + schema + ".[SysReportFormula] A " + condition, parameters);
                if (dt.Rows.Count > 0)
                {
                    SysReportFormula _SysReportFormula = new SysReportFormula();
                    foreach (DataRow row in dt.Rows)
                    {
                        if (row["Id"] != null && row["Id"] != DBNull.Value)
                            _SysReportFormula.Id = Convert.ToString(row["Id"]);
                        if (row["CommonField"] != null && row["CommonField"] != DBNull.Value)
                            _SysReportFormula.CommonField = Convert.ToString(row["CommonField"]);
                        if (row["CreateUser"] != null && row["CreateUser"] != DBNull.Value)
                            _SysReportFormula.CreateUser = Convert.ToString(row["CreateUser"]);
                        if (row["CreateDate"] != null && row["CreateDate"] != DBNull.Value)
                            _SysReportFormula.CreateDate = Convert.ToDateTime(row["CreateDate"]);
                        if (row["Inactive"] != null && row["Inactive"] != DBNull.Value)
                            _SysReportFormula.Inactive = Convert.ToBoolean(row["Inactive"]);

                        break;
                    }
                    return _SysReportFormula;
                }
                return null;
            }
            catch
            {
                throw;
            }
        }

        public SysReportFormula GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                // Like GetObject but limited to the listed columns, with ToObject doing the
                // mapping; no rows gives null.
                DataTable dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[SysReportFormula] A " + condition, parameters);
                if (dt.Rows.Count > 0)
                    return dt.ToObject<SysReportFormula>();
                return null;
            }
            catch
            {
                throw;
            }
        }

        public bool InsertOnSubmit(string schema, SysReportFormula _SysReportFormula)
        {
            try
            {
                // All five columns are written, including Id, which the caller must set;
                // CreateDate goes through the data context's ConvertDateString before binding
                // instead of being passed as a DateTime.
                _dataContext.ExecuteNonQuery("INSERT INTO " + schema + ".[SysReportFormula](Id, CommonField, CreateUser, CreateDate, Inactive) VALUES(@Id, @CommonField, @CreateUser, @CreateDate, @Inactive)",
                                            "@Id", _SysReportFormula.Id, "@CommonField", _SysReportFormula.CommonField, "@CreateUser", _SysReportFormula.CreateUser, "@CreateDate", _dataContext.ConvertDateString(_SysReportFormula.CreateDate), "@Inactive", _SysReportFormula.Inactive);
                // True is the only value returned; a failed insert surfaces as an exception, never
                // as false.
                return true;
            }
            catch
            {
                throw;
            }
        }

        public void InsertAllSubmit(string schema, List<SysReportFormula> _SysReportFormulas)
        {
            // Each item is inserted by its own call; the loop stops at the first exception, and
            // this method does not undo the rows already inserted.
            foreach (SysReportFormula _SysReportFormula in _SysReportFormulas)
            {
                InsertOnSubmit(schema, _SysReportFormula);
            }
        }

        public int Update(string schema, SysReportFormula _SysReportFormula)
        {
            try
            {
                // Id appears only in the WHERE clause, so this overload cannot change a row's key;
                // the result is the affected-row count, 0 when no row has that Id.
                return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[SysReportFormula] SET CommonField=@CommonField, CreateUser=@CreateUser, CreateDate=@CreateDate, Inactive=@Inactive WHERE Id=@Id",
                    "@CommonField", _SysReportFormula.CommonField, "@CreateUser", _SysReportFormula.CreateUser, "@CreateDate", _dataContext.ConvertDateString(_SysReportFormula.CreateDate), "@Inactive", _SysReportFormula.Inactive, "@Id", _SysReportFormula.Id);
            }
            catch
            {
                throw;
            }
        }

        public void UpdateAllSubmit(string schema, List<SysReportFormula> _SysReportFormulas)
        {
            // The per-item counts are discarded, so items whose Id matches no row are skipped
            // without notice.
            foreach (SysReportFormula _SysReportFormula in _SysReportFormulas)
            {
                Update(schema, _SysReportFormula);
            }
        }

        public int Update(string schema, SysReportFormula _SysReportFormula, string condition)
        {
            try
            {
                // Unlike the overload above, Id is also set and the rows touched are chosen only
                // by condition. The bound parameters are the object's own five, so condition can
                // only reuse @Id, @CommonField, @CreateUser, @CreateDate and @Inactive. An empty
                // condition updates every row, and a condition that matches several rows writes
                // the same Id to each.
                return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[SysReportFormula] SET Id=@Id, CommonField=@CommonField, CreateUser=@CreateUser, CreateDate=@CreateDate, Inactive=@Inactive " + condition,
                    "@Id", _SysReportFormula.Id, "@CommonField", _SysReportFormula.CommonField, "@CreateUser", _SysReportFormula.CreateUser, "@CreateDate", _dataContext.ConvertDateString(_SysReportFormula.CreateDate), "@Inactive", _SysReportFormula.Inactive);
            }
            catch
            {
                throw;
            }
        }

        public int DeleteOnSubmit(string schema, string Id)
        {
            try
            {
                // Returns the number of rows removed, 0 when the Id is not present.
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[SysReportFormula] WHERE Id=@Id", "@Id", Id);
            }
            catch
            {
                throw;
            }
        }

        public int DeleteOnSubmit(string schema, SysReportFormula _SysReportFormula)
        {
            try
            {
                // Only the object's Id is read; its other fields play no part in choosing the row.
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[SysReportFormula] WHERE Id=@Id", "@Id", _SysReportFormula.Id);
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
                // condition is the whole filter, so an empty string deletes every row in the
                // table.
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[SysReportFormula] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }

        public void DeleteAllSubmit(string schema, List<SysReportFormula> _SysReportFormulas)
        {
            // Deletes each item by its Id, one call at a time; counts are discarded, and the first
            // exception ends the loop with earlier deletes already done.
            foreach (SysReportFormula _SysReportFormula in _SysReportFormulas)
            {
                DeleteOnSubmit(schema, _SysReportFormula);
            }
        }
    }
}
