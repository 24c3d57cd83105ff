/*
 * Reads and writes the SystemIpProvider table in a schema named on each call, using only the
 * ProviderId and ProdiverName columns. It follows the same pattern as the SystemIp accessor: SQL
 * text is built from the schema, the bracketed table name and any caller condition, then run
 * through the IDataContext kept from construction. Readers return a DataTable, a hand-mapped list
 * or object, or leave mapping to ToList and ToObject. Single-row writes are keyed by ProviderId,
 * and the batch methods loop over the single-row methods.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using ElleDor;

namespace TalneTor
{
public class MSYstemipprovider: ISYstemipprovider
    {
        /// <summary>
        /// Assigned only in the constructor and shared by every method. It is not checked for null,
        /// so a null context fails on the first query.
        /// </summary>
        private IDataContext _dataContext;
        public MSYstemipprovider(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }
        /// <summary>
        /// Returns the whole table unmapped. The schema, for example "dbo", is placed in front of
        /// .[SystemIpProvider] exactly as given.
        /// </summary>
        public System.Data.DataTable GetDataTable(string schema)
        {
            try
            {
                return _dataContext.GetData("SELECT * FROM " + schema + ".[SystemIpProvider]");
            }
            catch
            {
                // A bare throw passes the original exception and stack trace on unchanged.
                throw;
            }
        }
        public System.Data.DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                return _dataContext.GetData("SELECT * FROM " + schema + ".[SystemIpProvider] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Builds one SystemIpProvider per row in result order. An empty table gives an empty list,
        /// not null.
        /// </summary>
        public List<SystemIpProvider> GetListObject(string schema)
        {
            try
            {
                DataTable _dataTable;

                _dataTable = _dataContext.GetData("SELECT * FROM " + schema + ".[SystemIpProvider]");

                List<SystemIpProvider> lstSystemIpProvider = new List<SystemIpProvider>();
                SystemIpProvider _SystemIpProvider;
                foreach (DataRow row in _dataTable.Rows)
                {
                    _SystemIpProvider = new SystemIpProvider();
                    // A NULL column leaves the property at its initial value. A column name absent
                    // from the result makes the indexer throw ArgumentException.
                    if (row["ProviderId"] != null && row["ProviderId"] != DBNull.Value)
                    {
                        _SystemIpProvider.ProviderId = Convert.ToString(row["ProviderId"]);
                    }
                    if (row["ProdiverName"] != null && row["ProdiverName"] != DBNull.Value)
                    {
                        _SystemIpProvider.ProdiverName = Convert.ToString(row["ProdiverName"]);
                    }
                    lstSystemIpProvider.Add(_SystemIpProvider);
                }
                return lstSystemIpProvider;

            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Selecting only A.* keeps the mapped columns to this table's own, even when the condition
        /// joins other tables through the alias A.
        /// </summary>
        public List<SystemIpProvider> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                DataTable _dataTable;

                _dataTable = _dataContext.GetData("SELECT A.* FROM " + schema + ".[SystemIpProvider] A " + condition, parameters);

                List<SystemIpProvider> lstSystemIpProvider = new List<SystemIpProvider>();
                SystemIpProvider _SystemIpProvider;
                foreach (DataRow row in _dataTable.Rows)
                {
                    _SystemIpProvider = new SystemIpProvider();
                    if (row["ProviderId"] != null && row["ProviderId"] != DBNull.Value)
                    {
                        _SystemIpProvider.ProviderId = Convert.ToString(row["ProviderId"]);
                    }
                    if (row["ProdiverName"] != null && row["ProdiverName"] != DBNull.Value)
                    {
                        _SystemIpProvider.ProdiverName = Convert.ToString(row["ProdiverName"]);
                    }
                    lstSystemIpProvider.Add(_SystemIpProvider);
                }
                return lstSystemIpProvider;

            }
            catch
            {
                throw;
            }
        }
        public List<ElleDor.SystemIpProvider> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable _dataTable;
                // A take of zero or less returns every match and ignores skip. For example, take 5
                // with skip 10 goes to GetDataRows, while take 0 with skip 10 runs the plain
                // query.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    _dataTable = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[SystemIpProvider] A " + condition, parameters);
                }
                else
                {
                    _dataTable = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[SystemIpProvider] A " + condition, skip, take, parameters);
                }
                // Mapping the caller-chosen columns is left to the ToList extension.
                return _dataTable.ToList<ElleDor.SystemIpProvider>();


            }
            catch
            {
                throw;
            }
        }

        public SystemIpProvider GetObject(string schema, string ProviderId)
        {
            try
            {
                DataTable _dataTable;

                _dataTable = _dataContext.GetData("SELECT * FROM " + schema + ".[SystemIpProvider] where ProviderId=@ProviderId", "@ProviderId", ProviderId);

                if (_dataTable.Rows.Count > 0)
                {
                    SystemIpProvider _SystemIpProvider = new SystemIpProvider();
                    foreach (DataRow row in _dataTable.Rows)
                    {
                        if (row["ProviderId"] != null && row["ProviderId"] != DBNull.Value)
                        {
                            _SystemIpProvider.ProviderId = Convert.ToString(row["ProviderId"]);
                        }
                        if (row["ProdiverName"] != null && row["ProdiverName"] != DBNull.Value)
                        {
                            _SystemIpProvider.ProdiverName = Convert.ToString(row["ProdiverName"]);
                        }
                        // Only the first row is copied; any later rows with the same ProviderId
                        // are ignored.
                        break;
                    }
                    return _SystemIpProvider;
                }
                return null;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Returns the first row the condition selects, or null when there is none. Which row
        /// counts as first follows the order the rows come back in.
        /// </summary>
        public SystemIpProvider GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                DataTable _dataTable;

                _dataTable = _dataContext.GetData("SELECT A.* FROM " + schema + ".[SystemIpProvider] A " + condition, parameters);

                if (_dataTable.Rows.Count > 0)
                {
                    SystemIpProvider _SystemIpProvider = new SystemIpProvider();
                    foreach (DataRow row in _dataTable.Rows)
                    {
                        if (row["ProviderId"] != null && row["ProviderId"] != DBNull.Value)
                        {
                            _SystemIpProvider.ProviderId = Convert.ToString(row["ProviderId"]);
                        }
                        if (row["ProdiverName"] != null && row["ProdiverName"] != DBNull.Value)
                        {
                            _SystemIpProvider.ProdiverName = Convert.ToString(row["ProdiverName"]);
                        }
                        break;
                    }
                    return _SystemIpProvider;
                }
                return null;
            }
            catch
            {
                throw;
            }
        }
        public ElleDor.SystemIpProvider GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                DataTable _dataTable;

                _dataTable = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[SystemIpProvider] A " + condition, parameters);

                // The row count is checked first, so ToObject is called only when there is a row
                // to map.
                if (_dataTable.Rows.Count > 0)
                {
                    return _dataTable.ToObject<ElleDor.SystemIpProvider>();
                }
                return null;
            }
            catch
            {
                throw;
            }
        }
        public bool InsertOnSubmit(string schema, SystemIpProvider _SystemIpProvider)
        {
            try
            {
                // Inserts both columns and returns true once ExecuteNonQuery returns. A failure
                // arrives as an exception, never as false.
                _dataContext.ExecuteNonQuery("INSERT INTO " + schema + ".[SystemIpProvider](ProviderId, ProdiverName) VALUES(@ProviderId, @ProdiverName)", "@ProviderId", _SystemIpProvider.ProviderId, "@ProdiverName", _SystemIpProvider.ProdiverName);
                return true;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// One insert per item, in order, with no transaction opened here. An exception stops the
        /// loop, leaving earlier inserts in place.
        /// </summary>
        public void InsertAllSubmit(string schema, List<SystemIpProvider> _SystemIpProviders)
        {
            foreach (SystemIpProvider _SystemIpProvider in _SystemIpProviders)
            {
                InsertOnSubmit(schema, _SystemIpProvider);
            }
        }
        public int Update(string schema, SystemIpProvider _SystemIpProvider)
        {
            try
            {
                // Changes only ProdiverName on the row matching the object's ProviderId, so the
                // key itself cannot be changed this way.
                return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[SystemIpProvider] SET ProdiverName=@ProdiverName WHERE ProviderId=@ProviderId", "@ProdiverName", _SystemIpProvider.ProdiverName, "@ProviderId", _SystemIpProvider.ProviderId);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Each Update result is discarded, so the caller cannot tell which items matched no row.
        /// </summary>
        public void UpdateAllSubmit(string schema, List<SystemIpProvider> _SystemIpProviders)
        {
            foreach (SystemIpProvider _SystemIpProvider in _SystemIpProviders)
            {
                Update(schema, _SystemIpProvider);
            }
        }
        public int Update(string schema, SystemIpProvider _SystemIpProvider, string condition)
        {
            try
            {
                // Sets both columns on the rows the condition selects, so it can change
                // ProviderId. An empty condition writes the same pair into every row, and the
                // condition can reference only @ProviderId and @ProdiverName.
                return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[SystemIpProvider] SET ProviderId=@ProviderId, ProdiverName=@ProdiverName " + condition, "@ProviderId", _SystemIpProvider.ProviderId, "@ProdiverName", _SystemIpProvider.ProdiverName);
            }
            catch
            {
                throw;
            }
        }
        public int DeleteOnSubmit(string schema, string ProviderId)
        {
            try
            {
                // Deletes by key and returns the ExecuteNonQuery result unchanged.
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[SystemIpProvider] WHERE ProviderId=@ProviderId", "@ProviderId", ProviderId);
            }
            catch
            {
                throw;
            }
        }
        public int DeleteOnSubmit(string schema, SystemIpProvider _SystemIpProvider)
        {
            try
            {
                // Only the object's ProviderId is used to pick the row.
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[SystemIpProvider] WHERE ProviderId=@ProviderId", "@ProviderId", _SystemIpProvider.ProviderId);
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
                // With an empty condition, the DELETE has no WHERE clause and clears the table.
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[SystemIpProvider] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }
        public void DeleteAllSubmit(string schema, List<SystemIpProvider> _SystemIpProviders)
        {
            foreach (SystemIpProvider _SystemIpProvider in _SystemIpProviders)
            {
                // Deletes items by ProviderId one at a time, in list order. The loop stops at the
                // first exception, and rows already deleted stay deleted.
                DeleteOnSubmit(schema, _SystemIpProvider);
            }
        }
    }
}
