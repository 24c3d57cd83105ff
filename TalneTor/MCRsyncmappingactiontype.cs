/*
 * Reads and writes rows of the CRSyncMappingActionType table through an injected IDataContext, in
 * whatever schema each call names. Each method builds its SQL by joining the schema, the bracketed
 * table name and, for the condition overloads, a clause written by the caller, then passes values
 * to the context as parameters. Single-row methods are keyed on ApiActionType, and the
 * ...AllSubmit methods loop over a list and call the matching single-row method for each item. The
 * class keeps no state besides the context, and every catch block rethrows the original exception
 * unchanged.
 */
using System.Linq;
using System.Collections.Generic;
using System.Data;
using ElleDor;

namespace TalneTor
{
    public class MCRsyncmappingactiontype : ICRsyncmappingactiontype
    {
        /// <summary>
        /// Set once by the constructor; all SQL in this class runs through it.
        /// </summary>
        private IDataContext _dataContext;

        public MCRsyncmappingactiontype(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }

        #region Select Method

        /// <summary>
        /// Returns every column of every row; an empty object array is passed because the text has
        /// no parameters.
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            var query = "";

            try
            {
                query = "SELECT * FROM " + schema + ".[CRSyncMappingActionType]";

                return _dataContext.GetData(query, new object[] { });
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// condition is appended after the table name exactly as given, so it must bring its own
        /// keyword (WHERE, ORDER BY); parameters reach GetData as they are.
        /// </summary>
        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            var query = "";

            try
            {
                query = "SELECT * FROM " + schema + ".[CRSyncMappingActionType] " + condition;

                return _dataContext.GetData(query, parameters);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Query maps each row to CRSyncMappingActionType, and ToList copies the result into a new
        /// List.
        /// </summary>
        public List<CRSyncMappingActionType> GetListObject(string schema)
        {
            var query = "";
            try
            {
                query = "SELECT A.* FROM " + schema + ".[CRSyncMappingActionType] A";

                var query_list = _dataContext.Query<CRSyncMappingActionType>(query);

                return query_list.ToList();
            }
            catch
            {
                throw;
            }

        }

        /// <summary>
        /// The table is aliased A, so condition may name columns as A.Column; unlike GetDataTable,
        /// the parameters go through SqlParamBuilder.Build before Query sees them.
        /// </summary>
        public List<CRSyncMappingActionType> GetListObject(string schema, string condition, params object[] parameters)
        {
            var query = "";

            try
            {
                query = "SELECT A.* FROM " + schema + ".[CRSyncMappingActionType] A " + condition;
                var query_list = _dataContext.Query<CRSyncMappingActionType>(query, SqlParamBuilder.Build(parameters));

                return query_list.ToList();
            }
            catch
            {
                throw;
            }

        }

        /// <summary>
        /// columns replaces the * used elsewhere, so only the listed columns are read before
        /// DataTable.ToList maps the table to objects.
        /// </summary>
        public List<CRSyncMappingActionType> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            var query = "";

            try
            {
                DataTable data = null;

                // Any take of zero or less reads every matching row and skip is not used, so take
                // 0 with skip 20 still returns the full result; the bracketed clause adds no case
                // beyond take <= 0, and only a positive take pages.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    query = "SELECT " + columns + " FROM " + schema + ".[CRSyncMappingActionType] A " + condition;
                    data = _dataContext.GetData(query, parameters);
                }
                else
                {
                    // Same SQL text as the unpaged branch; the paging is left to GetDataRows
                    // rather than written into the query.
                    query = "SELECT " + columns + " FROM " + schema + ".[CRSyncMappingActionType] A " + condition;
                    data = _dataContext.GetDataRows(query, skip, take, parameters);
                }

                return data.ToList<CRSyncMappingActionType>();
            }
            catch
            {
                throw;
            }

        }

        public CRSyncMappingActionType GetObject(string schema, string ApiActionType)
        {
            var query = "";

            try
            {
                query = "SELECT A.* FROM " + schema + ".[CRSyncMappingActionType] A WHERE ApiActionType=@ApiActionType ";

                return _dataContext.QuerySingle<CRSyncMappingActionType>(query, new { ApiActionType = ApiActionType });
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Reached only when at least one parameter or an explicit array is passed; what
        /// QuerySingle does with zero or several rows is left to the context.
        /// </summary>
        public CRSyncMappingActionType GetObject(string schema, string condition, params object[] parameters)
        {
            var query = "";

            try
            {
                query = "SELECT A.* FROM " + schema + ".[CRSyncMappingActionType] A " + condition;

                return _dataContext.QuerySingle<CRSyncMappingActionType>(query, SqlParamBuilder.Build(parameters));
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Reads through GetData with the caller's column list and turns the table into one object
        /// with ToObject.
        /// </summary>
        public CRSyncMappingActionType GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            var query = "";

            try
            {
                query = "SELECT " + columns + " FROM " + schema + ".[CRSyncMappingActionType] A " + condition;
                DataTable data = _dataContext.GetData(query, parameters);

                // An empty result gives null instead of calling ToObject.
                if (data.Rows.Count > 0)
                    return data.ToObject<CRSyncMappingActionType>();

                return null;
            }
            catch
            {
                throw;
            }
        }

        #endregion

        #region Insert Method

        /// <summary>
        /// Writes all six columns, key included, and returns true whenever ExecuteNonQuery
        /// finishes; its row count is dropped, so false is never returned and failure shows only as
        /// an exception.
        /// </summary>
        public bool InsertOnSubmit(string schema, CRSyncMappingActionType _CRSyncMappingActionType)
        {
            var query = "";

            try
            {
                query = "INSERT INTO " + schema + ".[CRSyncMappingActionType](ApiActionType, ApiActionCode, DbContactMethodId, IsMapped, CreateDate, ModifyDate) VALUES(@ApiActionType, @ApiActionCode, @DbContactMethodId, @IsMapped, @CreateDate, @ModifyDate)";

                // Values are sent as a flat array alternating each name and its value; both dates
                // are first turned into strings by ConvertDateString.
                _dataContext.ExecuteNonQuery(query,
                    new object[] {"@ApiActionType", _CRSyncMappingActionType.ApiActionType,"@ApiActionCode", _CRSyncMappingActionType.ApiActionCode,"@DbContactMethodId", _CRSyncMappingActionType.DbContactMethodId,"@IsMapped", _CRSyncMappingActionType.IsMapped,"@CreateDate", _dataContext.ConvertDateString(_CRSyncMappingActionType.CreateDate),"@ModifyDate", _dataContext.ConvertDateString(_CRSyncMappingActionType.ModifyDate)
                    });

                return true;
            }
            catch
            {
                throw;
            }

        }

        /// <summary>
        /// Inserts items one statement at a time in list order; an exception from one item ends the
        /// loop so later items are not tried, an empty list does nothing and a null list throws
        /// NullReferenceException.
        /// </summary>
        public void InsertAllSubmit(string schema, List<CRSyncMappingActionType> _CRSyncMappingActionTypes)
        {
            foreach (CRSyncMappingActionType _CRSyncMappingActionType in _CRSyncMappingActionTypes)
                InsertOnSubmit(schema, _CRSyncMappingActionType);
        }

        #endregion

        #region Update Method

        /// <summary>
        /// Overwrites every non-key column, CreateDate included, on the row whose ApiActionType
        /// equals the entity's, and returns ExecuteNonQuery's count, which is 0 when no row has
        /// that key.
        /// </summary>
        public int Update(string schema, CRSyncMappingActionType _CRSyncMappingActionType)
        {
            var query = "";

            try
            {
                query = "UPDATE " + schema + ".[CRSyncMappingActionType] SET ApiActionCode=@ApiActionCode, DbContactMethodId=@DbContactMethodId, IsMapped=@IsMapped, CreateDate=@CreateDate, ModifyDate=@ModifyDate WHERE ApiActionType=@ApiActionType";

                return _dataContext.ExecuteNonQuery(query, new object[] {
                    "@ApiActionCode", _CRSyncMappingActionType.ApiActionCode,"@DbContactMethodId", _CRSyncMappingActionType.DbContactMethodId,"@IsMapped", _CRSyncMappingActionType.IsMapped,"@CreateDate", _dataContext.ConvertDateString(_CRSyncMappingActionType.CreateDate),"@ModifyDate", _dataContext.ConvertDateString(_CRSyncMappingActionType.ModifyDate),"@ApiActionType", _CRSyncMappingActionType.ApiActionType
                });
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Per-item counts are dropped, so items with no matching row pass without notice; loop
        /// rules match InsertAllSubmit.
        /// </summary>
        public void UpdateAllSubmit(string schema, List<CRSyncMappingActionType> _CRSyncMappingActionTypes)
        {
            foreach (CRSyncMappingActionType _CRSyncMappingActionType in _CRSyncMappingActionTypes)
                Update(schema, _CRSyncMappingActionType);
        }

        /// <summary>
        /// Sets all six columns, key included, on whatever rows condition selects. Only the
        /// entity's six values are bound, so condition can refer only to those names, and an empty
        /// condition rewrites every row with the same key.
        /// </summary>
        public int Update(string schema, CRSyncMappingActionType _CRSyncMappingActionType, string condition)
        {
            var query = "";

            try
            {
                query = "UPDATE " + schema + ".[CRSyncMappingActionType] SET ApiActionType=@ApiActionType, ApiActionCode=@ApiActionCode, DbContactMethodId=@DbContactMethodId, IsMapped=@IsMapped, CreateDate=@CreateDate, ModifyDate=@ModifyDate " + condition + "";

                return _dataContext.ExecuteNonQuery(query, new object[] {
                    "@ApiActionType", _CRSyncMappingActionType.ApiActionType,"@ApiActionCode", _CRSyncMappingActionType.ApiActionCode,"@DbContactMethodId", _CRSyncMappingActionType.DbContactMethodId,"@IsMapped", _CRSyncMappingActionType.IsMapped,"@CreateDate", _dataContext.ConvertDateString(_CRSyncMappingActionType.CreateDate),"@ModifyDate", _dataContext.ConvertDateString(_CRSyncMappingActionType.ModifyDate)
                });
            }
            catch
            {
                throw;
            }
        }

        #endregion

        #region Delete Method

        /// <summary>
        /// As with GetObject, two strings pick this keyed overload rather than the condition one.
        /// </summary>
        public int DeleteOnSubmit(string schema, string ApiActionType)
        {
            var query = "";

            try
            {
                query = "DELETE FROM " + schema + ".[CRSyncMappingActionType] WHERE ApiActionType=@ApiActionType";

                return _dataContext.ExecuteNonQuery(query, new object[] { "@ApiActionType", ApiActionType });
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Only the entity's ApiActionType is used; its other fields play no part.
        /// </summary>
        public int DeleteOnSubmit(string schema, CRSyncMappingActionType _CRSyncMappingActionType)
        {
            var query = "";

            try
            {
                query = "DELETE FROM " + schema + ".[CRSyncMappingActionType] WHERE ApiActionType=@ApiActionType";

                return _dataContext.ExecuteNonQuery(query, new object[] { "@ApiActionType", _CRSyncMappingActionType.ApiActionType });
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// No alias A here, so condition cannot use the A. prefix; parameters go to ExecuteNonQuery
        /// unchanged and an empty condition deletes every row.
        /// </summary>
        public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
        {
            var query = "";

            try
            {
                query = "DELETE FROM " + schema + ".[CRSyncMappingActionType] " + condition;

                return _dataContext.ExecuteNonQuery(query, parameters);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Deletes through the entity overload, one statement per item, with the same loop rules as
        /// InsertAllSubmit.
        /// </summary>
        public void DeleteAllSubmit(string schema, List<CRSyncMappingActionType> _CRSyncMappingActionTypes)
        {
            foreach (CRSyncMappingActionType _CRSyncMappingActionType in _CRSyncMappingActionTypes)
                DeleteOnSubmit(schema, _CRSyncMappingActionType);
        }

        #endregion
    }
}
