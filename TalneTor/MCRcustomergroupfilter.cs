/*
 * Reads and writes rows of the CRCustomerGroupFilter table, which this code keys by the integer
 * GroupFilter and pairs with a GroupFilterName string, inside a schema the caller names on every
 * call. Each query is built by joining the schema, the bracketed table name and, where the caller
 * supplies them, a column list or a trailing condition. The query is then passed to the
 * IDataContext from the constructor, with parameters given as alternating name and value
 * arguments. Reads return a raw DataTable or CRCustomerGroupFilter objects, while writes return
 * the affected-row count or true. The batch methods loop over the single-row methods.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;
using ElleDor;

namespace TalneTor
{
    public class MCRcustomergroupfilter : ICRcustomergroupfilter
    {
        /// <summary>
        /// Set once by the constructor and used by every query in the class, so all calls go
        /// through the same data context.
        /// </summary>
        private IDataContext _dataContext;

        public MCRcustomergroupfilter(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }

        #region GetSimpleData
        public System.Data.DataTable GetDataTable(string schema)
        {
            try
            {
                // The schema is placed directly before the table name, so it must already be a
                // valid schema reference such as dbo.
                return _dataContext.GetData("SELECT * FROM " + schema + ".[CRCustomerGroupFilter]");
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
                // The condition is appended as is, for example "WHERE GroupFilter=@g" with
                // parameters "@g", 5. This query gives the table no A alias, unlike the list and
                // single-object overloads, so a condition written for those overloads cannot use A
                // here.
                return _dataContext.GetData("SELECT * FROM " + schema + ".[CRCustomerGroupFilter] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }

        #endregion
        #region GetListObject
        public List<CRCustomerGroupFilter> GetListObject(string schema)
        {
            try
            {
                // Every row is read, and an empty table gives an empty list rather than null.
                System.Data.DataTable table = _dataContext.GetData("SELECT * FROM " + schema + ".[CRCustomerGroupFilter]");
                System.Collections.Generic.List<CRCustomerGroupFilter> result = new System.Collections.Generic.List<CRCustomerGroupFilter>();
                foreach (System.Data.DataRow dr in table.Rows)
                {
                    CRCustomerGroupFilter obj = new CRCustomerGroupFilter();
                    // A NULL column leaves the value the new object already holds. Reading a
                    // column that the result lacks makes DataRow throw, so the query must return
                    // both columns.
                    obj.GroupFilter = dr["GroupFilter"] != null && dr["GroupFilter"] != DBNull.Value ? Convert.ToInt32(dr["GroupFilter"]) : obj.GroupFilter;
                    obj.GroupFilterName = dr["GroupFilterName"] != null && dr["GroupFilterName"] != DBNull.Value ? Convert.ToString(dr["GroupFilterName"]) : obj.GroupFilterName;
                    result.Add(obj);
                }

                return result;

            }
            catch
            {
                throw;
            }
        }

        public List<CRCustomerGroupFilter> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                // The table is aliased A, so the condition can refer to columns as A.GroupFilter.
                System.Data.DataTable table = _dataContext.GetData("SELECT A.* FROM " + schema + ".[CRCustomerGroupFilter] A " + condition, parameters);
                System.Collections.Generic.List<CRCustomerGroupFilter> result = new System.Collections.Generic.List<CRCustomerGroupFilter>();
                foreach (System.Data.DataRow dr in table.Rows)
                {
                    CRCustomerGroupFilter obj = new CRCustomerGroupFilter();
                    obj.GroupFilter = dr["GroupFilter"] != null && dr["GroupFilter"] != DBNull.Value ? Convert.ToInt32(dr["GroupFilter"]) : obj.GroupFilter;
                    obj.GroupFilterName = dr["GroupFilterName"] != null && dr["GroupFilterName"] != DBNull.Value ? Convert.ToString(dr["GroupFilterName"]) : obj.GroupFilterName;
                    result.Add(obj);
                }

                return result;

            }
            catch
            {
                throw;
            }
        }

        public List<CRCustomerGroupFilter> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                System.Data.DataTable table = null;

                // && binds tighter than ||, so this is true exactly when take is zero or less, and
                // skip is then ignored. For example, take=0 and skip=20 reads every matching row,
                // while take=10 and skip=20 goes to the paged branch.
                if (take <= 0 || take == 0 && skip == 0)
                {

                    table = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[CRCustomerGroupFilter] A " + condition, parameters);

                }
                else
                {
                    // GetDataRows receives skip before take, which is the reverse of this method's
                    // own parameter order.
                    table = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[CRCustomerGroupFilter] A " + condition, skip, take, parameters);
                }

                // Mapping is left to MapperExtensionClass because the caller's column list may not
                // include both fields.
                return MapperExtensionClass.ToList<CRCustomerGroupFilter>(table);

            }
            catch
            {
                throw;
            }
        }
        #endregion

        #region GetObject

        public CRCustomerGroupFilter GetObject(string schema, int GroupFilter)
        {
            try
            {
                // The key is sent as a parameter, not joined into the SQL text.
                System.Data.DataTable table = _dataContext.GetData("SELECT * FROM " + schema + ".[CRCustomerGroupFilter] where GroupFilter=@GroupFilter", "@GroupFilter", GroupFilter);
                if (table.Rows.Count > 0)
                {
                    var obj = new CRCustomerGroupFilter();
                    // Only the first row is mapped, because the break ends the loop after one
                    // pass. If the table is empty, the method returns null instead of an object.
                    foreach (System.Data.DataRow dr in table.Rows)
                    {
                        obj.GroupFilter = dr["GroupFilter"] != null && dr["GroupFilter"] != DBNull.Value ? Convert.ToInt32(dr["GroupFilter"]) : obj.GroupFilter;
                        obj.GroupFilterName = dr["GroupFilterName"] != null && dr["GroupFilterName"] != DBNull.Value ? Convert.ToString(dr["GroupFilterName"]) : obj.GroupFilterName;

                        break;
                    }
                    return obj;
                }

                return null;
            }
            catch
            {
                throw;
            }
        }

        public CRCustomerGroupFilter GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                // If the condition matches several rows, the first returned row wins, so callers
                // needing a particular row should add an ORDER BY.
                System.Data.DataTable table = _dataContext.GetData("SELECT A.* FROM " + schema + ".[CRCustomerGroupFilter] A " + condition, parameters);
                if (table.Rows.Count > 0)
                {
                    var obj = new CRCustomerGroupFilter();
                    foreach (System.Data.DataRow dr in table.Rows)
                    {
                        obj.GroupFilter = dr["GroupFilter"] != null && dr["GroupFilter"] != DBNull.Value ? Convert.ToInt32(dr["GroupFilter"]) : obj.GroupFilter;
                        obj.GroupFilterName = dr["GroupFilterName"] != null && dr["GroupFilterName"] != DBNull.Value ? Convert.ToString(dr["GroupFilterName"]) : obj.GroupFilterName;

                        break;
                    }
                    return obj;
                }

                return null;
            }
            catch
            {
                throw;
            }

        }
        public CRCustomerGroupFilter GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                System.Data.DataTable table = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[CRCustomerGroupFilter] A " + condition, parameters);
                if (table.Rows.Count > 0)
                {
                    // The whole table is handed to the mapper, and null is returned when the query
                    // finds no rows.
                    return MapperExtensionClass.ToObject<CRCustomerGroupFilter>(table);
                }

                return null;
            }
            catch
            {
                throw;
            }

        }

        #endregion

        #region Submit
        public bool InsertOnSubmit(string schema, CRCustomerGroupFilter _CRCustomerGroupFilter)
        {
            try
            {
                // Both columns are written explicitly, so the caller supplies the key. The method
                // reports true only when ExecuteNonQuery returns; any failure reaches the caller
                // as an exception.
                _dataContext.ExecuteNonQuery("INSERT INTO " + schema + ".[CRCustomerGroupFilter](GroupFilter, GroupFilterName) VALUES(@GroupFilter, @GroupFilterName)", "@GroupFilter", _CRCustomerGroupFilter.GroupFilter, "@GroupFilterName", _CRCustomerGroupFilter.GroupFilterName);

                return true;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Each object is inserted by its own call, and nothing here wraps the calls in a
        /// transaction. An exception stops the loop, so rows already sent stay sent and the
        /// remaining rows are skipped.
        /// </summary>
        public void InsertAllSubmit(string schema, List<CRCustomerGroupFilter> _CRCustomerGroupFilters)
        {
            foreach (var _CRCustomerGroupFilter in _CRCustomerGroupFilters)
            {
                this.InsertOnSubmit(schema, _CRCustomerGroupFilter);
            }
        }

        public int Update(string schema, CRCustomerGroupFilter _CRCustomerGroupFilter)
        {
            try
            {
                // Only the name is changed, with GroupFilter used to find the row. A key that
                // matches nothing returns 0 instead of throwing.
                return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[CRCustomerGroupFilter] SET GroupFilterName=@GroupFilterName WHERE GroupFilter=@GroupFilter", "@GroupFilterName", _CRCustomerGroupFilter.GroupFilterName, "@GroupFilter", _CRCustomerGroupFilter.GroupFilter);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// The per-row counts are discarded, so a missing key in the list goes unnoticed.
        /// </summary>
        public void UpdateAllSubmit(string schema, List<CRCustomerGroupFilter> _CRCustomerGroupFilters)
        {
            foreach (var _CRCustomerGroupFilter in _CRCustomerGroupFilters)
            {
                this.Update(schema, _CRCustomerGroupFilter);
            }
        }

        public int Update(string schema, CRCustomerGroupFilter _CRCustomerGroupFilter, string condition)
        {
            try
            {
                // This overload also writes GroupFilter to every row the condition matches. An
                // empty condition therefore sets both columns on every row of the table.
                return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[CRCustomerGroupFilter] SET GroupFilter=@GroupFilter, GroupFilterName=@GroupFilterName " + condition, "@GroupFilter", _CRCustomerGroupFilter.GroupFilter, "@GroupFilterName", _CRCustomerGroupFilter.GroupFilterName);
            }
            catch
            {
                throw;
            }

        }

        public int DeleteOnSubmit(string schema, int GroupFilter)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[CRCustomerGroupFilter] WHERE GroupFilter=@GroupFilter", "@GroupFilter", GroupFilter);
            }
            catch
            {
                throw;
            }
        }

        public int DeleteOnSubmit(string schema, CRCustomerGroupFilter _CRCustomerGroupFilter)
        {
            try
            {
                // Only the object's GroupFilter is used, and its name plays no part in choosing
                // the row.
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[CRCustomerGroupFilter] WHERE GroupFilter=@GroupFilter", "@GroupFilter", _CRCustomerGroupFilter.GroupFilter);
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
                // The condition has no A alias, and an empty condition deletes every row in the
                // table.
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[CRCustomerGroupFilter] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Each delete is keyed by the object's GroupFilter, and the returned counts are ignored.
        /// </summary>
        public void DeleteAllSubmit(string schema, List<CRCustomerGroupFilter> _CRCustomerGroupFilters)
        {
            foreach (var _CRCustomerGroupFilter in _CRCustomerGroupFilters)
            {
                this.DeleteOnSubmit(schema, _CRCustomerGroupFilter);
            }
        }

        #endregion

    }
}
