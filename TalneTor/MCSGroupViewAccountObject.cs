/*
 * Reads and writes rows of the CSGroupViewAccountObject table through an injected IDataContext
 * that runs the SQL, with the schema named on each call. Most methods build their statement by
 * joining the schema name into fixed SQL text. Some also join a caller-written condition or column
 * list, then pass parameter names and values alongside. Read methods either return the raw
 * DataTable or copy FK_GroupView, FK_AccountObject and IndexView into CSGroupViewAccountObject
 * objects. Write methods insert, update or delete either by the FK_GroupView plus FK_AccountObject
 * pair or by a caller condition, and the list methods loop over the single-item ones with one
 * database call per item.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using ElleDor;

namespace TalneTor
{
    /// <summary>
    /// Holds no state besides the data context, so its methods can be called in any order and each
    /// one is a separate round trip.
    /// </summary>
    public class MCSgroupviewaccountobject : ICSgroupviewaccountobject
    {
        /// <summary>
        /// Set once in the constructor and used by every query; a null context is not caught here
        /// and only fails on the first query.
        /// </summary>
        private IDataContext _dataContext;
        public MCSgroupviewaccountobject(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }
        /// <summary>
        /// Returns the table as the data context gives it; the empty object array means the
        /// statement carries no parameters.
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            try
            {
                return _dataContext.GetData(@"SELECT * FROM " + schema + ".[CSGroupViewAccountObject]", new object[] { });
            }
            catch
            {
                // The catch only rethrows, so exceptions from the data context reach the caller
                // unchanged with their original stack trace; the same holds for every catch in
                // this class.
                throw;
            }
        }

        /// <summary>
        /// condition is appended straight after the table name with no alias, so it must be a
        /// complete clause such as WHERE or ORDER BY and cannot refer to A. parameters supply the
        /// values for any placeholders it uses.
        /// </summary>
        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                return _dataContext.GetData(@"SELECT * FROM " + schema + ".[CSGroupViewAccountObject] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Builds one object per row, in the order the rows come back; an empty table gives an
        /// empty list, not null.
        /// </summary>
        public List<CSGroupViewAccountObject> GetListObject(string schema)
        {
            try
            {
                var data = _dataContext.GetData(@"SELECT * FROM " + schema + ".[CSGroupViewAccountObject]");
                List<CSGroupViewAccountObject> lst;
                lst = new List<CSGroupViewAccountObject>();
                CSGroupViewAccountObject _CSGroupViewAccountObject;
                foreach (DataRow r in data.Rows)
                {
                    _CSGroupViewAccountObject = new CSGroupViewAccountObject();
                    // A DBNull column leaves that property at its default. FK_GroupView is unboxed
                    // directly, so the column must hold a Guid, while FK_AccountObject and
                    // IndexView go through Convert and accept any compatible value.
                    if (r["FK_GroupView"] != null && r["FK_GroupView"] != DBNull.Value)
                        _CSGroupViewAccountObject.FK_GroupView = (Guid)r["FK_GroupView"];
                    if (r["FK_AccountObject"] != null && r["FK_AccountObject"] != DBNull.Value)
                        _CSGroupViewAccountObject.FK_AccountObject = Convert.ToString(r["FK_AccountObject"]);
                    if (r["IndexView"] != null && r["IndexView"] != DBNull.Value)
                        _CSGroupViewAccountObject.IndexView = Convert.ToInt32(r["IndexView"]);
                    lst.Add(_CSGroupViewAccountObject);
                }
                return lst;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Uses the same per-row mapping as the overload above, but the table is aliased A. That
        /// lets condition refer to A.FK_GroupView and the like, and add joins whose extra columns
        /// SELECT A.* leaves out.
        /// </summary>
        public List<CSGroupViewAccountObject> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                var data = _dataContext.GetData(@"SELECT A.* FROM " + schema + ".[CSGroupViewAccountObject] A " + condition, parameters);
                List<CSGroupViewAccountObject> lst;
                lst = new List<CSGroupViewAccountObject>();
                CSGroupViewAccountObject _CSGroupViewAccountObject;
                foreach (DataRow r in data.Rows)
                {
                    _CSGroupViewAccountObject = new CSGroupViewAccountObject();
                    if (r["FK_GroupView"] != null && r["FK_GroupView"] != DBNull.Value)
                        _CSGroupViewAccountObject.FK_GroupView = (Guid)r["FK_GroupView"];
                    if (r["FK_AccountObject"] != null && r["FK_AccountObject"] != DBNull.Value)
                        _CSGroupViewAccountObject.FK_AccountObject = Convert.ToString(r["FK_AccountObject"]);
                    if (r["IndexView"] != null && r["IndexView"] != DBNull.Value)
                        _CSGroupViewAccountObject.IndexView = Convert.ToInt32(r["IndexView"]);
                    lst.Add(_CSGroupViewAccountObject);
                }
                return lst;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// columns is placed verbatim as the select list against alias A, and the rows are mapped
        /// by the ToList extension rather than field by field as in GetListObject.
        /// </summary>
        public List<CSGroupViewAccountObject> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable data = new DataTable();
                // A take of zero or less fetches every matching row and ignores skip; for example
                // take 0 with skip 5 still returns all rows. Otherwise GetDataRows receives skip
                // before take, so take 10 with skip 20 passes 20 and then 10.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    data = _dataContext.GetData(@"SELECT " + columns + " FROM " + schema + ".[CSGroupViewAccountObject] A " + condition, parameters);
                }
                else
                {
                    data = _dataContext.GetDataRows(@"SELECT " + columns + " FROM " + schema + ".[CSGroupViewAccountObject] A " + condition, skip, take, parameters);
                }
                return data.ToList<CSGroupViewAccountObject>();
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Looks up one link by the composite key, with parameters given as alternating name and
        /// value arguments; returns null when no row matches.
        /// </summary>
        public CSGroupViewAccountObject GetObject(string schema, Guid FK_GroupView, string FK_AccountObject)
        {
            try
            {
                var data = _dataContext.GetData(@"SELECT * FROM " + schema + ".[CSGroupViewAccountObject] where FK_GroupView=@FK_GroupView and FK_AccountObject=@FK_AccountObject", "@FK_GroupView", FK_GroupView, "@FK_AccountObject", FK_AccountObject);
                if (data.Rows.Count > 0)
                {
                CSGroupViewAccountObject _CSGroupViewAccountObject = new CSGroupViewAccountObject();
                    // The break after the first row means that if several rows match, only the
                    // first one is copied into the result.
                    foreach (DataRow r in data.Rows)
                    {
                        if (r["FK_GroupView"] != null && r["FK_GroupView"] != DBNull.Value)
                            _CSGroupViewAccountObject.FK_GroupView = (Guid)r["FK_GroupView"];
                        if (r["FK_AccountObject"] != null && r["FK_AccountObject"] != DBNull.Value)
                            _CSGroupViewAccountObject.FK_AccountObject = Convert.ToString(r["FK_AccountObject"]);
                        if (r["IndexView"] != null && r["IndexView"] != DBNull.Value)
                            _CSGroupViewAccountObject.IndexView = Convert.ToInt32(r["IndexView"]);
                        break;
                    }
                return _CSGroupViewAccountObject;
                }
                return null;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Returns the first row that condition selects against alias A, or null when none match;
        /// which row counts as first depends only on any ORDER BY in condition.
        /// </summary>
        public CSGroupViewAccountObject GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                var data = _dataContext.GetData(@"SELECT A.* FROM " + schema + ".[CSGroupViewAccountObject] A " + condition, parameters);
                if (data.Rows.Count > 0)
                {
                    CSGroupViewAccountObject _CSGroupViewAccountObject = new CSGroupViewAccountObject();
                    foreach (DataRow r in data.Rows)
                    {
                        if (r["FK_GroupView"] != null && r["FK_GroupView"] != DBNull.Value)
                            _CSGroupViewAccountObject.FK_GroupView = (Guid)r["FK_GroupView"];
                        if (r["FK_AccountObject"] != null && r["FK_AccountObject"] != DBNull.Value)
                            _CSGroupViewAccountObject.FK_AccountObject = Convert.ToString(r["FK_AccountObject"]);
                        if (r["IndexView"] != null && r["IndexView"] != DBNull.Value)
                            _CSGroupViewAccountObject.IndexView = Convert.ToInt32(r["IndexView"]);
                        break;
                    }
                    return _CSGroupViewAccountObject;
                }
                return null;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Mapping is left to ToObject, and columns sets the select list. The row count is checked
        /// first so an empty result gives null instead of reaching ToObject.
        /// </summary>
        public CSGroupViewAccountObject GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                var data = _dataContext.GetData(@"SELECT " + columns + " FROM " + schema + ".[CSGroupViewAccountObject] A " + condition, parameters);
                if (data.Rows.Count > 0)
                {
                    return data.ToObject<CSGroupViewAccountObject>();
                }
                return null;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Writes all three columns. The result is true whenever ExecuteNonQuery returns, so a
        /// failure shows up only as an exception, never as false.
        /// </summary>
        public bool InsertOnSubmit(string schema, CSGroupViewAccountObject _CSGroupViewAccountObject)
        {
            try
            {
                _dataContext.ExecuteNonQuery(@"INSERT INTO " + schema + ".[CSGroupViewAccountObject](FK_GroupView, FK_AccountObject, IndexView) VALUES(@FK_GroupView, @FK_AccountObject, @IndexView)", "@FK_GroupView", _CSGroupViewAccountObject.FK_GroupView, "@FK_AccountObject", _CSGroupViewAccountObject.FK_AccountObject, "@IndexView", _CSGroupViewAccountObject.IndexView);
                return true;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Inserts items one call at a time in list order; no transaction is opened here, so an
        /// exception stops the loop with earlier items already written. An empty list makes no
        /// calls.
        /// </summary>
        public void InsertAllSubmit(string schema, List<CSGroupViewAccountObject> _CSGroupViewAccountObjects)
        {
            foreach (CSGroupViewAccountObject _CSGroupViewAccountObject in _CSGroupViewAccountObjects)
            {
                InsertOnSubmit(schema, _CSGroupViewAccountObject);
            }
        }
        /// <summary>
        /// Only IndexView is written, and the key pair picks the row, so changing either key needs
        /// the condition overload or a delete followed by an insert. Returns the value
        /// ExecuteNonQuery reports.
        /// </summary>
        public int Update(string schema, CSGroupViewAccountObject _CSGroupViewAccountObject)
        {
            try
            {
                return _dataContext.ExecuteNonQuery(@"UPDATE " + schema + ".[CSGroupViewAccountObject] SET IndexView=@IndexView WHERE FK_GroupView=@FK_GroupView and FK_AccountObject=@FK_AccountObject", "@IndexView", _CSGroupViewAccountObject.IndexView, "@FK_GroupView", _CSGroupViewAccountObject.FK_GroupView, "@FK_AccountObject", _CSGroupViewAccountObject.FK_AccountObject);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Updates each item independently by its key pair; the per-item results of Update are not
        /// passed back to the caller.
        /// </summary>
        public void UpdateAllSubmit(string schema, List<CSGroupViewAccountObject> _CSGroupViewAccountObjects)
        {
            foreach (CSGroupViewAccountObject _CSGroupViewAccountObject in _CSGroupViewAccountObjects)
            {
                Update(schema, _CSGroupViewAccountObject);
            }
        }

        /// <summary>
        /// Overwrites all three columns, keys included, on every row that condition selects. Only
        /// the three named parameters are passed, so condition can use those names but no others.
        /// An empty condition gives no WHERE clause, and every row receives the same values.
        /// </summary>
        public int Update(string schema, CSGroupViewAccountObject _CSGroupViewAccountObject, string condition)
        {
            try
            {
                return _dataContext.ExecuteNonQuery(@"UPDATE " + schema + ".[CSGroupViewAccountObject] SET FK_GroupView=@FK_GroupView, FK_AccountObject=@FK_AccountObject, IndexView=@IndexView " + condition, "@FK_GroupView", _CSGroupViewAccountObject.FK_GroupView, "@FK_AccountObject", _CSGroupViewAccountObject.FK_AccountObject, "@IndexView", _CSGroupViewAccountObject.IndexView);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Deletes by the key pair passed in, returning what ExecuteNonQuery reports.
        /// </summary>
        public int DeleteOnSubmit(string schema, Guid FK_GroupView, string FK_AccountObject)
        {
            try
            {
                return _dataContext.ExecuteNonQuery(@"DELETE FROM " + schema + ".[CSGroupViewAccountObject] WHERE FK_GroupView=@FK_GroupView and FK_AccountObject=@FK_AccountObject", "@FK_GroupView", FK_GroupView, "@FK_AccountObject", FK_AccountObject);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Takes the key pair from the object; its IndexView plays no part in choosing the row.
        /// </summary>
        public int DeleteOnSubmit(string schema, CSGroupViewAccountObject _CSGroupViewAccountObject)
        {
            try
            {
                return _dataContext.ExecuteNonQuery(@"DELETE FROM " + schema + ".[CSGroupViewAccountObject] WHERE FK_GroupView=@FK_GroupView and FK_AccountObject=@FK_AccountObject", "@FK_GroupView", _CSGroupViewAccountObject.FK_GroupView, "@FK_AccountObject", _CSGroupViewAccountObject.FK_AccountObject);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// condition follows the table name with no alias; an empty condition leaves no WHERE
        /// clause and removes every row.
        /// </summary>
        public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
        {
            try
            {
                return _dataContext.ExecuteNonQuery(@"DELETE FROM " + schema + ".[CSGroupViewAccountObject] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Deletes each item by its key pair in list order; nothing here groups the deletes, so an
        /// exception partway leaves the earlier ones done.
        /// </summary>
        public void DeleteAllSubmit(string schema, List<CSGroupViewAccountObject> _CSGroupViewAccountObjects)
        {
            foreach (CSGroupViewAccountObject _CSGroupViewAccountObject in _CSGroupViewAccountObjects)
            {
                DeleteOnSubmit(schema, _CSGroupViewAccountObject);
            }
        }
    }
}
