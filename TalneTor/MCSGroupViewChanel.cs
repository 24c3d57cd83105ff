/*
 * Reads and writes rows of the CSGroupViewChanel table through an injected IDataContext, with the
 * schema chosen on each call. Each row links a FK_GroupView to a FK_Chanel and carries an
 * IsMainStream flag and an IndexView number. Statements are built by joining the schema and, for
 * some methods, a caller condition or column list into fixed SQL, with parameter names and values
 * passed beside the text. Reads return either a DataTable or CSGroupViewChanel objects filled
 * column by column. Writes act on the FK_GroupView plus FK_Chanel pair or on a caller condition,
 * and the list methods repeat the single-item calls one by one.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using ElleDor;

namespace TalneTor
{
    /// <summary>
    /// Keeps only the data context between calls, so no method depends on another having run first.
    /// </summary>
    public class MCSgroupviewchanel : ICSgroupviewchanel
    {
        /// <summary>
        /// Assigned in the constructor and shared by every method; a null value is not caught here
        /// and only fails at the first query.
        /// </summary>
        private IDataContext _dataContext;
        public MCSgroupviewchanel(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }
        /// <summary>
        /// Returns the table as the data context gives it; the empty array means no parameters are
        /// bound.
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            try
            {
                return _dataContext.GetData(@"SELECT * FROM " + schema + ".[CSGroupViewChanel]", new object[] { });
            }
            catch
            {
                // Rethrowing with a bare throw keeps the original stack trace, so callers see data
                // context errors as they were raised; every catch in this class does the same.
                throw;
            }
        }

        /// <summary>
        /// condition comes right after the bracketed table name with no alias, so it must be a full
        /// clause and cannot use A; parameters feed its placeholders.
        /// </summary>
        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                return _dataContext.GetData(@"SELECT * FROM " + schema + ".[CSGroupViewChanel] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Returns one object per row in the order the rows are read; an empty table yields an
        /// empty list.
        /// </summary>
        public List<CSGroupViewChanel> GetListObject(string schema)
        {
            try
            {
                var data = _dataContext.GetData(@"SELECT * FROM " + schema + ".[CSGroupViewChanel]");
                List<CSGroupViewChanel> lst;
                lst = new List<CSGroupViewChanel>();
                CSGroupViewChanel _CSGroupViewChanel;
                foreach (DataRow r in data.Rows)
                {
                    _CSGroupViewChanel = new CSGroupViewChanel();
                    // Both key columns are unboxed straight to Guid, so they must hold Guid
                    // values. IsMainStream and IndexView go through Convert, and any DBNull column
                    // keeps the property's default.
                    if (r["FK_GroupView"] != null && r["FK_GroupView"] != DBNull.Value)
                        _CSGroupViewChanel.FK_GroupView = (Guid)r["FK_GroupView"];
                    if (r["FK_Chanel"] != null && r["FK_Chanel"] != DBNull.Value)
                        _CSGroupViewChanel.FK_Chanel = (Guid)r["FK_Chanel"];
                    if (r["IsMainStream"] != null && r["IsMainStream"] != DBNull.Value)
                        _CSGroupViewChanel.IsMainStream = Convert.ToBoolean(r["IsMainStream"]);
                    if (r["IndexView"] != null && r["IndexView"] != DBNull.Value)
                        _CSGroupViewChanel.IndexView = Convert.ToInt32(r["IndexView"]);
                    lst.Add(_CSGroupViewChanel);
                }
                return lst;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Mapped exactly like the overload above, but with the table aliased A so condition can
        /// name A's columns or join other tables; SELECT A.* keeps only this table's columns.
        /// </summary>
        public List<CSGroupViewChanel> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                var data = _dataContext.GetData(@"SELECT A.* FROM " + schema + ".[CSGroupViewChanel] A " + condition, parameters);
                List<CSGroupViewChanel> lst;
                lst = new List<CSGroupViewChanel>();
                CSGroupViewChanel _CSGroupViewChanel;
                foreach (DataRow r in data.Rows)
                {
                    _CSGroupViewChanel = new CSGroupViewChanel();
                    if (r["FK_GroupView"] != null && r["FK_GroupView"] != DBNull.Value)
                        _CSGroupViewChanel.FK_GroupView = (Guid)r["FK_GroupView"];
                    if (r["FK_Chanel"] != null && r["FK_Chanel"] != DBNull.Value)
                        _CSGroupViewChanel.FK_Chanel = (Guid)r["FK_Chanel"];
                    if (r["IsMainStream"] != null && r["IsMainStream"] != DBNull.Value)
                        _CSGroupViewChanel.IsMainStream = Convert.ToBoolean(r["IsMainStream"]);
                    if (r["IndexView"] != null && r["IndexView"] != DBNull.Value)
                        _CSGroupViewChanel.IndexView = Convert.ToInt32(r["IndexView"]);
                    lst.Add(_CSGroupViewChanel);
                }
                return lst;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// columns is inserted verbatim as the select list against alias A, and the rows are turned
        /// into objects by the ToList extension.
        /// </summary>
        public List<CSGroupViewChanel> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable data = new DataTable();
                // Any take of zero or below loads all matching rows and skip has no effect. A
                // positive take goes to GetDataRows with skip first, so take 25 with skip 50
                // passes 50 and then 25.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    data = _dataContext.GetData(@"SELECT " + columns + " FROM " + schema + ".[CSGroupViewChanel] A " + condition, parameters);
                }
                else
                {
                    data = _dataContext.GetDataRows(@"SELECT " + columns + " FROM " + schema + ".[CSGroupViewChanel] A " + condition, skip, take, parameters);
                }
                return data.ToList<CSGroupViewChanel>();
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Finds the link for one group view and one channel by their Guid pair, passing parameters
        /// as alternating name and value arguments; returns null when there is no match.
        /// </summary>
        public CSGroupViewChanel GetObject(string schema, Guid FK_GroupView, Guid FK_Chanel)
        {
            try
            {
                var data = _dataContext.GetData(@"SELECT * FROM " + schema + ".[CSGroupViewChanel] where FK_GroupView=@FK_GroupView and FK_Chanel=@FK_Chanel", "@FK_GroupView", FK_GroupView, "@FK_Chanel", FK_Chanel);
                if (data.Rows.Count > 0)
                {
                CSGroupViewChanel _CSGroupViewChanel = new CSGroupViewChanel();
                    // The loop breaks after the first row, so extra matching rows are ignored.
                    foreach (DataRow r in data.Rows)
                    {
                        if (r["FK_GroupView"] != null && r["FK_GroupView"] != DBNull.Value)
                            _CSGroupViewChanel.FK_GroupView = (Guid)r["FK_GroupView"];
                        if (r["FK_Chanel"] != null && r["FK_Chanel"] != DBNull.Value)
                            _CSGroupViewChanel.FK_Chanel = (Guid)r["FK_Chanel"];
                        if (r["IsMainStream"] != null && r["IsMainStream"] != DBNull.Value)
                            _CSGroupViewChanel.IsMainStream = Convert.ToBoolean(r["IsMainStream"]);
                        if (r["IndexView"] != null && r["IndexView"] != DBNull.Value)
                            _CSGroupViewChanel.IndexView = Convert.ToInt32(r["IndexView"]);
                        break;
                    }
                return _CSGroupViewChanel;
                }
                return null;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Returns only the first row that condition selects against alias A, or null if none do;
        /// any ordering has to come from condition.
        /// </summary>
        public CSGroupViewChanel GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                var data = _dataContext.GetData(@"SELECT A.* FROM " + schema + ".[CSGroupViewChanel] A " + condition, parameters);
                if (data.Rows.Count > 0)
                {
                    CSGroupViewChanel _CSGroupViewChanel = new CSGroupViewChanel();
                    foreach (DataRow r in data.Rows)
                    {
                        if (r["FK_GroupView"] != null && r["FK_GroupView"] != DBNull.Value)
                            _CSGroupViewChanel.FK_GroupView = (Guid)r["FK_GroupView"];
                        if (r["FK_Chanel"] != null && r["FK_Chanel"] != DBNull.Value)
                            _CSGroupViewChanel.FK_Chanel = (Guid)r["FK_Chanel"];
                        if (r["IsMainStream"] != null && r["IsMainStream"] != DBNull.Value)
                            _CSGroupViewChanel.IsMainStream = Convert.ToBoolean(r["IsMainStream"]);
                        if (r["IndexView"] != null && r["IndexView"] != DBNull.Value)
                            _CSGroupViewChanel.IndexView = Convert.ToInt32(r["IndexView"]);
                        break;
                    }
                    return _CSGroupViewChanel;
                }
                return null;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Row count is checked before ToObject so an empty result gives null; columns sets which
        /// columns ToObject receives.
        /// </summary>
        public CSGroupViewChanel GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                var data = _dataContext.GetData(@"SELECT " + columns + " FROM " + schema + ".[CSGroupViewChanel] A " + condition, parameters);
                if (data.Rows.Count > 0)
                {
                    return data.ToObject<CSGroupViewChanel>();
                }
                return null;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Writes all four columns and returns true whenever ExecuteNonQuery completes; failures
        /// surface only as exceptions.
        /// </summary>
        public bool InsertOnSubmit(string schema, CSGroupViewChanel _CSGroupViewChanel)
        {
            try
            {
                _dataContext.ExecuteNonQuery(@"INSERT INTO " + schema + ".[CSGroupViewChanel](FK_GroupView, FK_Chanel, IsMainStream, IndexView) VALUES(@FK_GroupView, @FK_Chanel, @IsMainStream, @IndexView)", "@FK_GroupView", _CSGroupViewChanel.FK_GroupView, "@FK_Chanel", _CSGroupViewChanel.FK_Chanel, "@IsMainStream", _CSGroupViewChanel.IsMainStream, "@IndexView", _CSGroupViewChanel.IndexView);
                return true;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// One insert call per item, in list order, with no transaction opened here; an exception
        /// partway leaves the earlier items written. An empty list makes no calls.
        /// </summary>
        public void InsertAllSubmit(string schema, List<CSGroupViewChanel> _CSGroupViewChanels)
        {
            foreach (CSGroupViewChanel _CSGroupViewChanel in _CSGroupViewChanels)
            {
                InsertOnSubmit(schema, _CSGroupViewChanel);
            }
        }
        /// <summary>
        /// Updates IsMainStream and IndexView on the row picked by the key pair; the keys
        /// themselves are never changed by this overload. Returns the ExecuteNonQuery result.
        /// </summary>
        public int Update(string schema, CSGroupViewChanel _CSGroupViewChanel)
        {
            try
            {
                return _dataContext.ExecuteNonQuery(@"UPDATE " + schema + ".[CSGroupViewChanel] SET IsMainStream=@IsMainStream, IndexView=@IndexView WHERE FK_GroupView=@FK_GroupView and FK_Chanel=@FK_Chanel", "@IsMainStream", _CSGroupViewChanel.IsMainStream, "@IndexView", _CSGroupViewChanel.IndexView, "@FK_GroupView", _CSGroupViewChanel.FK_GroupView, "@FK_Chanel", _CSGroupViewChanel.FK_Chanel);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Calls Update for each item in turn and returns none of their results.
        /// </summary>
        public void UpdateAllSubmit(string schema, List<CSGroupViewChanel> _CSGroupViewChanels)
        {
            foreach (CSGroupViewChanel _CSGroupViewChanel in _CSGroupViewChanels)
            {
                Update(schema, _CSGroupViewChanel);
            }
        }

        /// <summary>
        /// Sets all four columns, keys included, on every row condition selects. Only the four
        /// named parameters are bound, so condition may use those names but no others. An empty
        /// condition leaves no WHERE clause, and every row gets these values.
        /// </summary>
        public int Update(string schema, CSGroupViewChanel _CSGroupViewChanel, string condition)
        {
            try
            {
                return _dataContext.ExecuteNonQuery(@"UPDATE " + schema + ".[CSGroupViewChanel] SET FK_GroupView=@FK_GroupView, FK_Chanel=@FK_Chanel, IsMainStream=@IsMainStream, IndexView=@IndexView " + condition, "@FK_GroupView", _CSGroupViewChanel.FK_GroupView, "@FK_Chanel", _CSGroupViewChanel.FK_Chanel, "@IsMainStream", _CSGroupViewChanel.IsMainStream, "@IndexView", _CSGroupViewChanel.IndexView);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Deletes the link for the given Guid pair and returns the ExecuteNonQuery result.
        /// </summary>
        public int DeleteOnSubmit(string schema, Guid FK_GroupView, Guid FK_Chanel)
        {
            try
            {
                return _dataContext.ExecuteNonQuery(@"DELETE FROM " + schema + ".[CSGroupViewChanel] WHERE FK_GroupView=@FK_GroupView and FK_Chanel=@FK_Chanel", "@FK_GroupView", FK_GroupView, "@FK_Chanel", FK_Chanel);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Reads only the two keys from the object; IsMainStream and IndexView do not affect which
        /// row is removed.
        /// </summary>
        public int DeleteOnSubmit(string schema, CSGroupViewChanel _CSGroupViewChanel)
        {
            try
            {
                return _dataContext.ExecuteNonQuery(@"DELETE FROM " + schema + ".[CSGroupViewChanel] WHERE FK_GroupView=@FK_GroupView and FK_Chanel=@FK_Chanel", "@FK_GroupView", _CSGroupViewChanel.FK_GroupView, "@FK_Chanel", _CSGroupViewChanel.FK_Chanel);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// condition follows the table name without an alias; when it is empty, every row in the
        /// table is deleted.
        /// </summary>
        public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
        {
            try
            {
                return _dataContext.ExecuteNonQuery(@"DELETE FROM " + schema + ".[CSGroupViewChanel] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Deletes item by item through the key-pair overload; nothing here makes the deletes
        /// all-or-nothing, so a failure keeps the ones already done.
        /// </summary>
        public void DeleteAllSubmit(string schema, List<CSGroupViewChanel> _CSGroupViewChanels)
        {
            foreach (CSGroupViewChanel _CSGroupViewChanel in _CSGroupViewChanels)
            {
                DeleteOnSubmit(schema, _CSGroupViewChanel);
            }
        }
    }
}
