/*
 * Reads and writes rows of the CRSyncMappingDataSource table through an injected IDataContext, in
 * the schema each call passes. Each method builds its SQL by joining the schema, the bracketed
 * table name and, for the condition overloads, a clause written by the caller, then sends values
 * as parameters. Single-row methods are keyed on the integer ApiSourceId, and the ...AllSubmit
 * methods loop over a list and call the single-row method for each item. The context is the only
 * state, and each catch block rethrows the original exception unchanged.
 */
using System.Linq;
using System.Collections.Generic;
using System.Data;
using ElleDor;

namespace TalneTor
{
    public class MCRsyncmappingdatasource : ICRsyncmappingdatasource
    {
        /// <summary>
        /// Set once by the constructor and used by every method for all database work.
        /// </summary>
        private IDataContext _dataContext;

        public MCRsyncmappingdatasource(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }

        #region Select Method

        /// <summary>
        /// Returns all columns of all rows; the empty array means no parameters are bound.
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            var query = "";

            try
            {
                query = "SELECT * FROM " + schema + ".[CRSyncMappingDataSource]";

                return _dataContext.GetData(query, new object[] { });
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// condition follows the table name with no alias and must carry its own keyword;
        /// parameters are forwarded to GetData as they are.
        /// </summary>
        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            var query = "";

            try
            {
                query = "SELECT * FROM " + schema + ".[CRSyncMappingDataSource] " + condition;

                return _dataContext.GetData(query, parameters);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Query maps each row to CRSyncMappingDataSource, and ToList materialises the results into
        /// a new List.
        /// </summary>
        public List<CRSyncMappingDataSource> GetListObject(string schema)
        {
            var query = "";
            try
            {
                query = "SELECT A.* FROM " + schema + ".[CRSyncMappingDataSource] A";

                var query_list = _dataContext.Query<CRSyncMappingDataSource>(query);

                return query_list.ToList();
            }
            catch
            {
                throw;
            }

        }

        /// <summary>
        /// Alias A lets condition name columns like A.ApiGroupId; parameters are converted by
        /// SqlParamBuilder.Build before Query runs, unlike the GetData paths, which pass them raw.
        /// </summary>
        public List<CRSyncMappingDataSource> GetListObject(string schema, string condition, params object[] parameters)
        {
            var query = "";

            try
            {
                query = "SELECT A.* FROM " + schema + ".[CRSyncMappingDataSource] A " + condition;
                var query_list = _dataContext.Query<CRSyncMappingDataSource>(query, SqlParamBuilder.Build(parameters));

                return query_list.ToList();
            }
            catch
            {
                throw;
            }

        }

        /// <summary>
        /// columns is placed raw in the SELECT list, so only those columns are read before
        /// DataTable.ToList maps the table to objects.
        /// </summary>
        public List<CRSyncMappingDataSource> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            var query = "";

            try
            {
                DataTable data = null;

                // Paging happens only for a positive take. Zero or negative take reads every
                // matching row and ignores skip, so take 0 with skip 50 still returns everything;
                // the bracketed clause is already covered by take <= 0.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    query = "SELECT " + columns + " FROM " + schema + ".[CRSyncMappingDataSource] A " + condition;
                    data = _dataContext.GetData(query, parameters);
                }
                else
                {
                    // Same SQL text as the unpaged branch; GetDataRows receives skip and take and
                    // does the paging.
                    query = "SELECT " + columns + " FROM " + schema + ".[CRSyncMappingDataSource] A " + condition;
                    data = _dataContext.GetDataRows(query, skip, take, parameters);
                }

                return data.ToList<CRSyncMappingDataSource>();
            }
            catch
            {
                throw;
            }

        }

        public CRSyncMappingDataSource GetObject(string schema, int ApiSourceId)
        {
            var query = "";

            try
            {
                query = "SELECT A.* FROM " + schema + ".[CRSyncMappingDataSource] A WHERE ApiSourceId=@ApiSourceId ";

                return _dataContext.QuerySingle<CRSyncMappingDataSource>(query, new { ApiSourceId = ApiSourceId });
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// What QuerySingle returns or throws on zero or several rows is left to the context.
        /// </summary>
        public CRSyncMappingDataSource GetObject(string schema, string condition, params object[] parameters)
        {
            var query = "";

            try
            {
                query = "SELECT A.* FROM " + schema + ".[CRSyncMappingDataSource] A " + condition;

                return _dataContext.QuerySingle<CRSyncMappingDataSource>(query, SqlParamBuilder.Build(parameters));
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Reads through GetData with the caller's column list, and ToObject produces the single
        /// object.
        /// </summary>
        public CRSyncMappingDataSource GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            var query = "";

            try
            {
                query = "SELECT " + columns + " FROM " + schema + ".[CRSyncMappingDataSource] A " + condition;
                DataTable data = _dataContext.GetData(query, parameters);

                // When no row matches, the method returns null rather than calling ToObject.
                if (data.Rows.Count > 0)
                    return data.ToObject<CRSyncMappingDataSource>();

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
        /// Inserts all nine columns, the ApiSourceId key included, so the caller supplies the key.
        /// It returns true whenever ExecuteNonQuery returns; the count is discarded, so false is
        /// never returned and failure appears only as an exception.
        /// </summary>
        public bool InsertOnSubmit(string schema, CRSyncMappingDataSource _CRSyncMappingDataSource)
        {
            var query = "";

            try
            {
                query = "INSERT INTO " + schema + ".[CRSyncMappingDataSource](ApiSourceId, ApiSourceName, ApiGroupId, ApiGroupName, DbDataSourceId, IsAutoMapped, IsMapped, CreateDate, ModifyDate) VALUES(@ApiSourceId, @ApiSourceName, @ApiGroupId, @ApiGroupName, @DbDataSourceId, @IsAutoMapped, @IsMapped, @CreateDate, @ModifyDate)";

                // Flat array of name and value pairs; the two dates are first converted by
                // ConvertDateString, while the group and mapping flags go across as they are.
                _dataContext.ExecuteNonQuery(query,
                    new object[] {"@ApiSourceId", _CRSyncMappingDataSource.ApiSourceId,"@ApiSourceName", _CRSyncMappingDataSource.ApiSourceName,"@ApiGroupId", _CRSyncMappingDataSource.ApiGroupId,"@ApiGroupName", _CRSyncMappingDataSource.ApiGroupName,"@DbDataSourceId", _CRSyncMappingDataSource.DbDataSourceId,"@IsAutoMapped", _CRSyncMappingDataSource.IsAutoMapped,"@IsMapped", _CRSyncMappingDataSource.IsMapped,"@CreateDate", _dataContext.ConvertDateString(_CRSyncMappingDataSource.CreateDate),"@ModifyDate", _dataContext.ConvertDateString(_CRSyncMappingDataSource.ModifyDate)
                    });

                return true;
            }
            catch
            {
                throw;
            }

        }

        /// <summary>
        /// Inserts one item per statement in list order. An exception from any item ends the loop,
        /// so later items are not attempted; an empty list does nothing and a null list throws
        /// NullReferenceException.
        /// </summary>
        public void InsertAllSubmit(string schema, List<CRSyncMappingDataSource> _CRSyncMappingDataSources)
        {
            foreach (CRSyncMappingDataSource _CRSyncMappingDataSource in _CRSyncMappingDataSources)
                InsertOnSubmit(schema, _CRSyncMappingDataSource);
        }

        #endregion

        #region Update Method

        /// <summary>
        /// Rewrites all eight non-key columns, CreateDate and IsAutoMapped included, on the row
        /// with the entity's ApiSourceId; ExecuteNonQuery's count is 0 when that key is absent.
        /// </summary>
        public int Update(string schema, CRSyncMappingDataSource _CRSyncMappingDataSource)
        {
            var query = "";

            try
            {
                query = "UPDATE " + schema + ".[CRSyncMappingDataSource] SET ApiSourceName=@ApiSourceName, ApiGroupId=@ApiGroupId, ApiGroupName=@ApiGroupName, DbDataSourceId=@DbDataSourceId, IsAutoMapped=@IsAutoMapped, IsMapped=@IsMapped, CreateDate=@CreateDate, ModifyDate=@ModifyDate WHERE ApiSourceId=@ApiSourceId";

                return _dataContext.ExecuteNonQuery(query, new object[] {
                    "@ApiSourceName", _CRSyncMappingDataSource.ApiSourceName,"@ApiGroupId", _CRSyncMappingDataSource.ApiGroupId,"@ApiGroupName", _CRSyncMappingDataSource.ApiGroupName,"@DbDataSourceId", _CRSyncMappingDataSource.DbDataSourceId,"@IsAutoMapped", _CRSyncMappingDataSource.IsAutoMapped,"@IsMapped", _CRSyncMappingDataSource.IsMapped,"@CreateDate", _dataContext.ConvertDateString(_CRSyncMappingDataSource.CreateDate),"@ModifyDate", _dataContext.ConvertDateString(_CRSyncMappingDataSource.ModifyDate),"@ApiSourceId", _CRSyncMappingDataSource.ApiSourceId
                });
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// The keyed Update's counts are dropped, so items with no matching row pass without
        /// notice; loop rules match InsertAllSubmit.
        /// </summary>
        public void UpdateAllSubmit(string schema, List<CRSyncMappingDataSource> _CRSyncMappingDataSources)
        {
            foreach (CRSyncMappingDataSource _CRSyncMappingDataSource in _CRSyncMappingDataSources)
                Update(schema, _CRSyncMappingDataSource);
        }

        /// <summary>
        /// Sets all nine columns, key included, on the rows chosen by condition. Only the entity's
        /// nine values are bound, so condition can refer only to those names; with an empty
        /// condition every row gets the same ApiSourceId.
        /// </summary>
        public int Update(string schema, CRSyncMappingDataSource _CRSyncMappingDataSource, string condition)
        {
            var query = "";

            try
            {
                query = "UPDATE " + schema + ".[CRSyncMappingDataSource] SET ApiSourceId=@ApiSourceId, ApiSourceName=@ApiSourceName, ApiGroupId=@ApiGroupId, ApiGroupName=@ApiGroupName, DbDataSourceId=@DbDataSourceId, IsAutoMapped=@IsAutoMapped, IsMapped=@IsMapped, CreateDate=@CreateDate, ModifyDate=@ModifyDate " + condition + "";

                return _dataContext.ExecuteNonQuery(query, new object[] {
                    "@ApiSourceId", _CRSyncMappingDataSource.ApiSourceId,"@ApiSourceName", _CRSyncMappingDataSource.ApiSourceName,"@ApiGroupId", _CRSyncMappingDataSource.ApiGroupId,"@ApiGroupName", _CRSyncMappingDataSource.ApiGroupName,"@DbDataSourceId", _CRSyncMappingDataSource.DbDataSourceId,"@IsAutoMapped", _CRSyncMappingDataSource.IsAutoMapped,"@IsMapped", _CRSyncMappingDataSource.IsMapped,"@CreateDate", _dataContext.ConvertDateString(_CRSyncMappingDataSource.CreateDate),"@ModifyDate", _dataContext.ConvertDateString(_CRSyncMappingDataSource.ModifyDate)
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
        /// The int key keeps this overload apart from the string-condition delete below; a call
        /// with a schema and an int always lands here.
        /// </summary>
        public int DeleteOnSubmit(string schema, int ApiSourceId)
        {
            var query = "";

            try
            {
                query = "DELETE FROM " + schema + ".[CRSyncMappingDataSource] WHERE ApiSourceId=@ApiSourceId";

                return _dataContext.ExecuteNonQuery(query, new object[] { "@ApiSourceId", ApiSourceId });
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Uses only ApiSourceId from the entity; the other fields do not affect which row is
        /// removed.
        /// </summary>
        public int DeleteOnSubmit(string schema, CRSyncMappingDataSource _CRSyncMappingDataSource)
        {
            var query = "";

            try
            {
                query = "DELETE FROM " + schema + ".[CRSyncMappingDataSource] WHERE ApiSourceId=@ApiSourceId";

                return _dataContext.ExecuteNonQuery(query, new object[] { "@ApiSourceId", _CRSyncMappingDataSource.ApiSourceId });
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// No alias A in this text, so condition cannot use the A. prefix; parameters pass to
        /// ExecuteNonQuery unchanged and an empty condition clears the table.
        /// </summary>
        public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
        {
            var query = "";

            try
            {
                query = "DELETE FROM " + schema + ".[CRSyncMappingDataSource] " + condition;

                return _dataContext.ExecuteNonQuery(query, parameters);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Deletes item by item through the entity overload, so each item costs a separate
        /// statement; the loop rules of InsertAllSubmit apply.
        /// </summary>
        public void DeleteAllSubmit(string schema, List<CRSyncMappingDataSource> _CRSyncMappingDataSources)
        {
            foreach (CRSyncMappingDataSource _CRSyncMappingDataSource in _CRSyncMappingDataSources)
                DeleteOnSubmit(schema, _CRSyncMappingDataSource);
        }

        #endregion
    }
}
