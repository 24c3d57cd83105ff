/*
 * Reads and writes rows of the CRSyncMappingClassification table through an injected IDataContext,
 * with the schema given on every call. Each method builds its SQL by joining the schema, the
 * bracketed table name and, for the condition overloads, a clause written by the caller. Column
 * values and condition parameters travel separately as parameters. Single-row methods are keyed on
 * ApiClassificationKey, and the ...AllSubmit methods walk a list and call the single-row method
 * per item. The only state is the context, and each catch block rethrows the exception it caught
 * unchanged.
 */
using System.Linq;
using System.Collections.Generic;
using System.Data;
using ElleDor;

namespace TalneTor
{
    public class MCRsyncmappingclassification : ICRsyncmappingclassification
    {
        /// <summary>
        /// Set once by the constructor; every query and command in the class goes through it.
        /// </summary>
        private IDataContext _dataContext;

        public MCRsyncmappingclassification(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }

        #region Select Method

        /// <summary>
        /// Full read of the table with an empty parameter array, since the text binds nothing.
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            var query = "";

            try
            {
                query = "SELECT * FROM " + schema + ".[CRSyncMappingClassification]";

                return _dataContext.GetData(query, new object[] { });
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// condition is joined after the table name with no alias, so it needs its own WHERE or
        /// ORDER BY and plain column names; parameters reach GetData unchanged.
        /// </summary>
        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            var query = "";

            try
            {
                query = "SELECT * FROM " + schema + ".[CRSyncMappingClassification] " + condition;

                return _dataContext.GetData(query, parameters);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Query maps rows to CRSyncMappingClassification objects, and ToList gathers them into a
        /// new List.
        /// </summary>
        public List<CRSyncMappingClassification> GetListObject(string schema)
        {
            var query = "";
            try
            {
                query = "SELECT A.* FROM " + schema + ".[CRSyncMappingClassification] A";

                var query_list = _dataContext.Query<CRSyncMappingClassification>(query);

                return query_list.ToList();
            }
            catch
            {
                throw;
            }

        }

        /// <summary>
        /// With the alias A, condition can name A.DbEvaluateId and so on; parameters pass through
        /// SqlParamBuilder.Build first, unlike the GetData-based methods, which take them raw.
        /// </summary>
        public List<CRSyncMappingClassification> GetListObject(string schema, string condition, params object[] parameters)
        {
            var query = "";

            try
            {
                query = "SELECT A.* FROM " + schema + ".[CRSyncMappingClassification] A " + condition;
                var query_list = _dataContext.Query<CRSyncMappingClassification>(query, SqlParamBuilder.Build(parameters));

                return query_list.ToList();
            }
            catch
            {
                throw;
            }

        }

        /// <summary>
        /// Reads only the listed columns into a DataTable, then DataTable.ToList turns it into
        /// objects.
        /// </summary>
        public List<CRSyncMappingClassification> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            var query = "";

            try
            {
                DataTable data = null;

                // A take of zero or less means no paging: every row matching condition comes back
                // and skip is not used, so take -1 with skip 5 still returns all rows. The
                // bracketed clause cannot be true unless take <= 0 already is.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    query = "SELECT " + columns + " FROM " + schema + ".[CRSyncMappingClassification] A " + condition;
                    data = _dataContext.GetData(query, parameters);
                }
                else
                {
                    // The text is identical to the branch above; only the fetch differs, with
                    // GetDataRows given skip and take.
                    query = "SELECT " + columns + " FROM " + schema + ".[CRSyncMappingClassification] A " + condition;
                    data = _dataContext.GetDataRows(query, skip, take, parameters);
                }

                return data.ToList<CRSyncMappingClassification>();
            }
            catch
            {
                throw;
            }

        }

        public CRSyncMappingClassification GetObject(string schema, string ApiClassificationKey)
        {
            var query = "";

            try
            {
                query = "SELECT A.* FROM " + schema + ".[CRSyncMappingClassification] A WHERE ApiClassificationKey=@ApiClassificationKey ";

                return _dataContext.QuerySingle<CRSyncMappingClassification>(query, new { ApiClassificationKey = ApiClassificationKey });
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Picked only when parameters or an explicit array are passed; the handling of zero or
        /// several rows is left to QuerySingle.
        /// </summary>
        public CRSyncMappingClassification GetObject(string schema, string condition, params object[] parameters)
        {
            var query = "";

            try
            {
                query = "SELECT A.* FROM " + schema + ".[CRSyncMappingClassification] A " + condition;

                return _dataContext.QuerySingle<CRSyncMappingClassification>(query, SqlParamBuilder.Build(parameters));
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Uses GetData with a caller-chosen column list, and ToObject builds the single result.
        /// </summary>
        public CRSyncMappingClassification GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            var query = "";

            try
            {
                query = "SELECT " + columns + " FROM " + schema + ".[CRSyncMappingClassification] A " + condition;
                DataTable data = _dataContext.GetData(query, parameters);

                // When no row comes back the method returns null instead of calling ToObject.
                if (data.Rows.Count > 0)
                    return data.ToObject<CRSyncMappingClassification>();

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
        /// Inserts all six columns, key included, and returns true once ExecuteNonQuery returns;
        /// the affected-row count is dropped, so false is never returned and failure surfaces only
        /// as an exception.
        /// </summary>
        public bool InsertOnSubmit(string schema, CRSyncMappingClassification _CRSyncMappingClassification)
        {
            var query = "";

            try
            {
                query = "INSERT INTO " + schema + ".[CRSyncMappingClassification](ApiClassificationKey, DbEvaluateId, DbEvaluateName, IsMapped, CreateDate, ModifyDate) VALUES(@ApiClassificationKey, @DbEvaluateId, @DbEvaluateName, @IsMapped, @CreateDate, @ModifyDate)";

                // The array alternates a parameter name and its value; CreateDate and ModifyDate
                // are first passed through the context's ConvertDateString.
                _dataContext.ExecuteNonQuery(query,
                    new object[] {"@ApiClassificationKey", _CRSyncMappingClassification.ApiClassificationKey,"@DbEvaluateId", _CRSyncMappingClassification.DbEvaluateId,"@DbEvaluateName", _CRSyncMappingClassification.DbEvaluateName,"@IsMapped", _CRSyncMappingClassification.IsMapped,"@CreateDate", _dataContext.ConvertDateString(_CRSyncMappingClassification.CreateDate),"@ModifyDate", _dataContext.ConvertDateString(_CRSyncMappingClassification.ModifyDate)
                    });

                return true;
            }
            catch
            {
                throw;
            }

        }

        /// <summary>
        /// Each item becomes its own INSERT in list order. An exception from one item stops the
        /// loop, so later items are not tried; an empty list does nothing and a null list throws
        /// NullReferenceException.
        /// </summary>
        public void InsertAllSubmit(string schema, List<CRSyncMappingClassification> _CRSyncMappingClassifications)
        {
            foreach (CRSyncMappingClassification _CRSyncMappingClassification in _CRSyncMappingClassifications)
                InsertOnSubmit(schema, _CRSyncMappingClassification);
        }

        #endregion

        #region Update Method

        /// <summary>
        /// Rewrites the five non-key columns, CreateDate included, on the row with the entity's
        /// ApiClassificationKey; the count from ExecuteNonQuery is 0 when no row has that key.
        /// </summary>
        public int Update(string schema, CRSyncMappingClassification _CRSyncMappingClassification)
        {
            var query = "";

            try
            {
                query = "UPDATE " + schema + ".[CRSyncMappingClassification] SET DbEvaluateId=@DbEvaluateId, DbEvaluateName=@DbEvaluateName, IsMapped=@IsMapped, CreateDate=@CreateDate, ModifyDate=@ModifyDate WHERE ApiClassificationKey=@ApiClassificationKey";

                return _dataContext.ExecuteNonQuery(query, new object[] {
                    "@DbEvaluateId", _CRSyncMappingClassification.DbEvaluateId,"@DbEvaluateName", _CRSyncMappingClassification.DbEvaluateName,"@IsMapped", _CRSyncMappingClassification.IsMapped,"@CreateDate", _dataContext.ConvertDateString(_CRSyncMappingClassification.CreateDate),"@ModifyDate", _dataContext.ConvertDateString(_CRSyncMappingClassification.ModifyDate),"@ApiClassificationKey", _CRSyncMappingClassification.ApiClassificationKey
                });
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Per-item counts are thrown away, so items whose key is missing go unnoticed; otherwise
        /// it behaves like InsertAllSubmit's loop.
        /// </summary>
        public void UpdateAllSubmit(string schema, List<CRSyncMappingClassification> _CRSyncMappingClassifications)
        {
            foreach (CRSyncMappingClassification _CRSyncMappingClassification in _CRSyncMappingClassifications)
                Update(schema, _CRSyncMappingClassification);
        }

        /// <summary>
        /// Rewrites every column, the key included, on the rows condition selects. The only bound
        /// values are the entity's six, so condition can use only those parameter names, and an
        /// empty condition gives every row the same key.
        /// </summary>
        public int Update(string schema, CRSyncMappingClassification _CRSyncMappingClassification, string condition)
        {
            var query = "";

            try
            {
                query = "UPDATE " + schema + ".[CRSyncMappingClassification] SET ApiClassificationKey=@ApiClassificationKey, DbEvaluateId=@DbEvaluateId, DbEvaluateName=@DbEvaluateName, IsMapped=@IsMapped, CreateDate=@CreateDate, ModifyDate=@ModifyDate " + condition + "";

                return _dataContext.ExecuteNonQuery(query, new object[] {
                    "@ApiClassificationKey", _CRSyncMappingClassification.ApiClassificationKey,"@DbEvaluateId", _CRSyncMappingClassification.DbEvaluateId,"@DbEvaluateName", _CRSyncMappingClassification.DbEvaluateName,"@IsMapped", _CRSyncMappingClassification.IsMapped,"@CreateDate", _dataContext.ConvertDateString(_CRSyncMappingClassification.CreateDate),"@ModifyDate", _dataContext.ConvertDateString(_CRSyncMappingClassification.ModifyDate)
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
        /// Two string arguments resolve to this keyed overload, not to the condition overload
        /// below.
        /// </summary>
        public int DeleteOnSubmit(string schema, string ApiClassificationKey)
        {
            var query = "";

            try
            {
                query = "DELETE FROM " + schema + ".[CRSyncMappingClassification] WHERE ApiClassificationKey=@ApiClassificationKey";

                return _dataContext.ExecuteNonQuery(query, new object[] { "@ApiClassificationKey", ApiClassificationKey });
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Reads nothing from the entity but ApiClassificationKey.
        /// </summary>
        public int DeleteOnSubmit(string schema, CRSyncMappingClassification _CRSyncMappingClassification)
        {
            var query = "";

            try
            {
                query = "DELETE FROM " + schema + ".[CRSyncMappingClassification] WHERE ApiClassificationKey=@ApiClassificationKey";

                return _dataContext.ExecuteNonQuery(query, new object[] { "@ApiClassificationKey", _CRSyncMappingClassification.ApiClassificationKey });
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// condition is appended without alias A, so the A. prefix is unavailable; parameters go to
        /// ExecuteNonQuery unchanged and an empty condition removes all rows.
        /// </summary>
        public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
        {
            var query = "";

            try
            {
                query = "DELETE FROM " + schema + ".[CRSyncMappingClassification] " + condition;

                return _dataContext.ExecuteNonQuery(query, parameters);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// One DELETE per item through the entity overload, with the same loop rules as
        /// InsertAllSubmit.
        /// </summary>
        public void DeleteAllSubmit(string schema, List<CRSyncMappingClassification> _CRSyncMappingClassifications)
        {
            foreach (CRSyncMappingClassification _CRSyncMappingClassification in _CRSyncMappingClassifications)
                DeleteOnSubmit(schema, _CRSyncMappingClassification);
        }

        #endregion
    }
}
