/*
 * Reads and writes the CRCustomerMasterSource table in a caller-named schema through the
 * IDataContext given to the constructor. Every statement is built by joining the schema, and for
 * some overloads caller-supplied column lists and condition text, around the bracketed table name.
 * Values are handed to GetData, GetDataRows or ExecuteNonQuery as named parameters. Read methods
 * turn rows into ElleDor.CRCustomerMasterSource objects in one of two ways: by copying
 * MasterSourceId and MasterSourceName by hand, or through the ToList and ToObject extensions. The
 * *AllSubmit methods loop over a list and call the matching single-row insert, update or delete
 * once per item.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    public class MCRcustomermastersource : ICRcustomermastersource
    {
        /// <summary>
        /// Set once in the constructor and shared by every query. No method checks it for null, so
        /// a null context fails with a NullReferenceException on first use.
        /// </summary>
        private IDataContext _dataContext;
        public MCRcustomermastersource(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }

        /// <summary>
        /// Returns the raw table with all rows. The schema text goes into the SQL as-is, before the
        /// bracketed table name.
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            try
            {
                DataTable data = _dataContext.GetData("SELECT * FROM " + schema + ".[CRCustomerMasterSource]");
                return data;
            }
            catch
            {
                // A bare throw rethrows the original exception with its stack trace, so
                // data-access errors reach the caller exactly as raised; the same holds for every
                // catch in this class.
                throw;
            }
        }
        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                DataTable data = _dataContext.GetData("SELECT * FROM " + schema + ".[CRCustomerMasterSource] " + condition, parameters);
                return data;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Builds one object per row. The DataRow indexer throws for an unknown column name, so the
        /// result must contain both columns. A DBNull value leaves that property at the default of
        /// the newly created object.
        /// </summary>
        public List<ElleDor.CRCustomerMasterSource> GetListObject(string schema)
        {
            try
            {
                DataTable data = _dataContext.GetData("SELECT * FROM " + schema + ".[CRCustomerMasterSource]");
                List<ElleDor.CRCustomerMasterSource> _CRCustomerMasterSources = new List<ElleDor.CRCustomerMasterSource>();
                ElleDor.CRCustomerMasterSource _CRCustomerMasterSource;
                foreach (DataRow row in data.Rows)
                {
                    _CRCustomerMasterSource = new ElleDor.CRCustomerMasterSource();
                    // The DataRow indexer does not return null for an existing column, so in
                    // practice the DBNull test is what skips empty values. Convert.ToInt32 then
                    // converts whatever numeric type the provider returned.
                    if (row["MasterSourceId"] != null && row["MasterSourceId"] != DBNull.Value)
                        _CRCustomerMasterSource.MasterSourceId = System.Convert.ToInt32(row["MasterSourceId"]);
                    if (row["MasterSourceName"] != null && row["MasterSourceName"] != DBNull.Value)
                        _CRCustomerMasterSource.MasterSourceName = System.Convert.ToString(row["MasterSourceName"]);

                    _CRCustomerMasterSources.Add(_CRCustomerMasterSource);
                }

                return _CRCustomerMasterSources;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Uses the same hand mapping over SELECT A.*. Because the table is aliased A, the
        /// condition may qualify columns, such as A.MasterSourceName. An empty condition returns
        /// every row.
        /// </summary>
        public List<ElleDor.CRCustomerMasterSource> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                DataTable data = _dataContext.GetData("SELECT A.* FROM " + schema + ".[CRCustomerMasterSource] A " + condition, parameters);
                List<ElleDor.CRCustomerMasterSource> _CRCustomerMasterSources = new List<ElleDor.CRCustomerMasterSource>();
                ElleDor.CRCustomerMasterSource _CRCustomerMasterSource;
                foreach (DataRow row in data.Rows)
                {
                    _CRCustomerMasterSource = new ElleDor.CRCustomerMasterSource();
                    if (row["MasterSourceId"] != null && row["MasterSourceId"] != DBNull.Value)
                        _CRCustomerMasterSource.MasterSourceId = System.Convert.ToInt32(row["MasterSourceId"]);
                    if (row["MasterSourceName"] != null && row["MasterSourceName"] != DBNull.Value)
                        _CRCustomerMasterSource.MasterSourceName = System.Convert.ToString(row["MasterSourceName"]);

                    _CRCustomerMasterSources.Add(_CRCustomerMasterSource);
                }

                return _CRCustomerMasterSources;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Selects only the caller's column list, with the table aliased A. Mapping is left to the
        /// ToList extension, so the shape of the result depends on which columns are named.
        /// </summary>
        public List<ElleDor.CRCustomerMasterSource> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable data;
                // When take is zero or negative, every matching row is fetched through GetData and
                // skip is ignored. When take is positive, skip and take go to GetDataRows.
                // Example: take 0, skip 20 returns the full result; take 10, skip 20 calls
                // GetDataRows(sql, 20, 10, parameters).
                if (take <= 0 || (take == 0 && skip == 0))
                    data = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[CRCustomerMasterSource] A " + condition, parameters);
                else
                    data = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[CRCustomerMasterSource] A " + condition, skip, take, parameters);
                List<ElleDor.CRCustomerMasterSource> _CRCustomerMasterSources = data.ToList<ElleDor.CRCustomerMasterSource>();

                return _CRCustomerMasterSources;
            }
            catch
            {
                throw;
            }
        }

        public ElleDor.CRCustomerMasterSource GetObject(string schema, int MasterSourceId)
        {
            try
            {
                DataTable data = _dataContext.GetData("SELECT * FROM " + schema + ".[CRCustomerMasterSource] where MasterSourceId=@MasterSourceId", "@MasterSourceId", MasterSourceId);
                if (data.Rows.Count > 0)
                {
                    ElleDor.CRCustomerMasterSource _CRCustomerMasterSource = new ElleDor.CRCustomerMasterSource();
                    foreach (DataRow row in data.Rows)
                    {
                        if (row["MasterSourceId"] != null && row["MasterSourceId"] != DBNull.Value)
                            _CRCustomerMasterSource.MasterSourceId = System.Convert.ToInt32(row["MasterSourceId"]);
                        if (row["MasterSourceName"] != null && row["MasterSourceName"] != DBNull.Value)
                            _CRCustomerMasterSource.MasterSourceName = System.Convert.ToString(row["MasterSourceName"]);
                        // The loop exits after its first pass, so if several rows come back only
                        // the first is used.
                        break;
                    }
                    return _CRCustomerMasterSource;
                }

                return null;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Returns null for an empty result. If the condition matches several rows, only the first
        /// row in the order the query returns them is mapped.
        /// </summary>
        public ElleDor.CRCustomerMasterSource GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                DataTable data = _dataContext.GetData("SELECT A.* FROM " + schema + ".[CRCustomerMasterSource] A " + condition, parameters);
                if (data.Rows.Count > 0)
                {
                    ElleDor.CRCustomerMasterSource _CRCustomerMasterSource = new ElleDor.CRCustomerMasterSource();
                    foreach (DataRow row in data.Rows)
                    {
                        if (row["MasterSourceId"] != null && row["MasterSourceId"] != DBNull.Value)
                            _CRCustomerMasterSource.MasterSourceId = System.Convert.ToInt32(row["MasterSourceId"]);
                        if (row["MasterSourceName"] != null && row["MasterSourceName"] != DBNull.Value)
                            _CRCustomerMasterSource.MasterSourceName = System.Convert.ToString(row["MasterSourceName"]);
                        break;
                    }
                    return _CRCustomerMasterSource;
                }

                return null;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// The row-count check makes an empty result return null without calling ToObject.
        /// Otherwise the ToObject extension maps from the whole table, using whatever columns the
        /// caller selected.
        /// </summary>
        public ElleDor.CRCustomerMasterSource GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                DataTable data = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[CRCustomerMasterSource] A " + condition, parameters);
                if (data.Rows.Count > 0)
                {
                    ElleDor.CRCustomerMasterSource _CRCustomerMasterSource = data.ToObject<ElleDor.CRCustomerMasterSource>();
                    return _CRCustomerMasterSource;
                }

                return null;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Writes both columns, including MasterSourceId, so the caller supplies the key value.
        /// Returns true whenever ExecuteNonQuery does not throw; failures surface as exceptions,
        /// never as false.
        /// </summary>
        public bool InsertOnSubmit(string schema, ElleDor.CRCustomerMasterSource _CRCustomerMasterSource)
        {
            try
            {
                _dataContext.ExecuteNonQuery("INSERT INTO " + schema + ".[CRCustomerMasterSource](MasterSourceId, MasterSourceName) VALUES(@MasterSourceId, @MasterSourceName)", "@MasterSourceId", _CRCustomerMasterSource.MasterSourceId, "@MasterSourceName", _CRCustomerMasterSource.MasterSourceName);
                return true;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Each item is its own INSERT. If one throws, the loop stops, and items already inserted
        /// are not undone by this method. A null list throws as soon as the foreach starts.
        /// </summary>
        public void InsertAllSubmit(string schema, List<ElleDor.CRCustomerMasterSource> _CRCustomerMasterSources)
        {
            foreach (ElleDor.CRCustomerMasterSource _CRCustomerMasterSource in _CRCustomerMasterSources)
            {
                InsertOnSubmit(schema, _CRCustomerMasterSource);
            }
        }

        /// <summary>
        /// Changes only MasterSourceName, on the row whose MasterSourceId matches the object's;
        /// this overload never changes the id itself. Returns the int from ExecuteNonQuery.
        /// </summary>
        public int Update(string schema, ElleDor.CRCustomerMasterSource _CRCustomerMasterSource)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[CRCustomerMasterSource] SET MasterSourceName=@MasterSourceName WHERE MasterSourceId=@MasterSourceId", "@MasterSourceName", _CRCustomerMasterSource.MasterSourceName, "@MasterSourceId", _CRCustomerMasterSource.MasterSourceId);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// The ints returned by Update are discarded, so an item whose key matches no row passes
        /// without notice.
        /// </summary>
        public void UpdateAllSubmit(string schema, List<ElleDor.CRCustomerMasterSource> _CRCustomerMasterSources)
        {
            foreach (ElleDor.CRCustomerMasterSource _CRCustomerMasterSource in _CRCustomerMasterSources)
            {
                Update(schema, _CRCustomerMasterSource);
            }
        }
        public int Update(string schema, ElleDor.CRCustomerMasterSource _CRCustomerMasterSource, string condition)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[CRCustomerMasterSource] SET MasterSourceId=@MasterSourceId, MasterSourceName=@MasterSourceName " + condition, "@MasterSourceId", _CRCustomerMasterSource.MasterSourceId, "@MasterSourceName", _CRCustomerMasterSource.MasterSourceName);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Deletes by key alone and returns the int from ExecuteNonQuery.
        /// </summary>
        public int DeleteOnSubmit(string schema, int MasterSourceId)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[CRCustomerMasterSource] WHERE MasterSourceId=@MasterSourceId", "@MasterSourceId", MasterSourceId);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Reads only MasterSourceId from the object; the name is ignored.
        /// </summary>
        public int DeleteOnSubmit(string schema, ElleDor.CRCustomerMasterSource _CRCustomerMasterSource)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[CRCustomerMasterSource] WHERE MasterSourceId=@MasterSourceId", "@MasterSourceId", _CRCustomerMasterSource.MasterSourceId);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// The condition is appended with no alias and is the only filter, so an empty condition
        /// deletes every row in the table.
        /// </summary>
        public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[CRCustomerMasterSource] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Runs one DELETE per item through the object overload. A failure stops the loop and
        /// leaves earlier deletions in place.
        /// </summary>
        public void DeleteAllSubmit(string schema, List<ElleDor.CRCustomerMasterSource> _CRCustomerMasterSources)
        {
            foreach (ElleDor.CRCustomerMasterSource _CRCustomerMasterSource in _CRCustomerMasterSources)
            {
                DeleteOnSubmit(schema, _CRCustomerMasterSource);
            }
        }
    }
}
