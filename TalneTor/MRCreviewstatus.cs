/*
 * Reads and writes rows of the RCReviewStatus table, prefixed by a schema name supplied on every
 * call. Each method joins its SQL text from fixed pieces plus caller strings (schema, columns,
 * condition) and passes it to the injected IDataContext. Queries come back as a DataTable, as
 * RCReviewStatus objects from Query/QuerySingle, or as objects mapped from a DataTable by
 * MapperExtensionClass. Inserts, updates and deletes bind values as named parameters through
 * ExecuteNonQuery. The batch methods loop over the single-row ones, and nothing is shared between
 * calls but the context.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Newtonsoft.Json;

namespace TalneTor
{
    public class MRCreviewstatus : IRCreviewstatus
    {
        /// <summary>
        /// Set once by the constructor; all reads and writes below depend on it.
        /// </summary>
        private IDataContext _dataContext;
        public MRCreviewstatus(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }

        #region get DataTable

        /// <summary>
        /// b. Lay tat ca du lieu
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            // The bare catch rethrows the original exception, so callers see the same exception
            // GetData raised.
            try
            {
                // Example: schema "hr" yields SELECT * FROM hr.[RCReviewStatus]. The schema is not
                // bracketed, so it must already be valid SQL text.
                string strSQL = "SELECT * FROM " + schema + ".[RCReviewStatus]";
                return _dataContext.GetData(strSQL);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// c. Lay tat ca du lieu voi dieu kien
        /// </summary>
        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                // The condition is a complete clause appended after a space, e.g. "WHERE
                // ReviewStatusId=@id". Without an alias here, A.-qualified names do not resolve.
                // The parameters go to GetData as they came.
                string strSQL = "SELECT * FROM " + schema + ".[RCReviewStatus] " + condition;
                return _dataContext.GetData(strSQL, parameters);
            }
            catch
            {
                throw;
            }
        }
        #endregion

        #region get List<object>

        public List<RCReviewStatus> GetListObject(string schema)
        {
            try
            {
                // The alias A is what lets conditions in the neighbouring overloads refer to
                // A.column.
                string strSQL = "SELECT A.* FROM " + schema + ".[RCReviewStatus] A";
                return _dataContext.Query<RCReviewStatus>(strSQL).ToList();
            }
            catch
            {
                throw;
            }
        }

        public List<RCReviewStatus> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                string strSQL = "SELECT A.* FROM " + schema + ".[RCReviewStatus] A " + condition;
                // The parameters are reshaped by SqlParamBuilder.Build for Query, whereas the
                // DataTable methods pass them straight through.
                return _dataContext.Query<RCReviewStatus>(strSQL, SqlParamBuilder.Build(parameters)).ToList();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// j. Lay danh sach doi tuong voi dieu kien 
        /// </summary>
        public List<RCReviewStatus> GetListObjectLimit(string schema, string columns, string condition, int take, int skip,
            params object[] parameters)
        {
            try
            {
                DataTable tbl;
                // Paging applies only when take is positive. With take=0 or a negative take, skip
                // has no effect and the full result is read.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    string strSQL = "SELECT " + columns + " FROM " + schema + ".[RCReviewStatus] A " + condition;
                    tbl = _dataContext.GetData(strSQL, parameters);
                }
                else
                {
                    string strSQL = "SELECT " + columns + " FROM " + schema + ".[RCReviewStatus] A " + condition;
                    // GetDataRows takes skip before take, so take=5, skip=15 becomes
                    // GetDataRows(sql, 15, 5, ...), i.e. rows 16 to 20 of the result.
                    tbl = _dataContext.GetDataRows(strSQL, skip, take, parameters);
                }
                // Both branches feed the same mapper, so objects can only carry values for the
                // columns that were selected.
                return MapperExtensionClass.ToList<RCReviewStatus>(tbl);
            }
            catch
            {
                throw;
            }
        }

        #endregion

        #region get Object

        /// <summary>
        /// r. Lay object voi khoa la id
        /// </summary>
        public RCReviewStatus GetObject(string schema, int ReviewStatusId)
        {
            try
            {
                string strSQL = "SELECT A.* FROM " + schema + ".[RCReviewStatus] A WHERE ReviewStatusId=@ReviewStatusId ";
                // The parameter is bound by the anonymous property name ReviewStatusId, which must
                // match @ReviewStatusId in the text.
                return _dataContext.QuerySingle<RCReviewStatus>(strSQL, new { ReviewStatusId });
            }
            catch
            {
                throw;
            }
        }

        public RCReviewStatus GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                string strSQL = "SELECT A.* FROM " + schema + ".[RCReviewStatus] A " + condition;
                // QuerySingle is used, so the condition is expected to narrow the result to one
                // row.
                return _dataContext.QuerySingle<RCReviewStatus>(strSQL, SqlParamBuilder.Build(parameters));
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// u. Lay doi tuong voi dieu kien 
        /// </summary>
        public RCReviewStatus GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                string strSQL = "SELECT " + columns + " FROM " + schema + ".[RCReviewStatus] A " + condition;
                DataTable tbl = _dataContext.GetData(strSQL, parameters);
                // With no rows, null is returned instead of calling the mapper.
                if (tbl.Rows.Count > 0)
                {
                    return MapperExtensionClass.ToObject<RCReviewStatus>(tbl);
                }
                return null;
            }
            catch
            {
                throw;
            }
        }

        #endregion

        #region insert

        public bool InsertOnSubmit(string schema, RCReviewStatus _RCReviewStatus)
        {
            try
            {
                string strSQL =
                    "INSERT INTO " + schema +
                    ".[RCReviewStatus](ReviewStatusId, ReviewStatusName, ReviewStatusColor, Note) VALUES(@ReviewStatusId, @ReviewStatusName, @ReviewStatusColor, @Note)";

                // The name/value pairs are positional, and a value belongs to the name just before
                // it.
                _dataContext.ExecuteNonQuery(strSQL,
                    "@ReviewStatusId", _RCReviewStatus.ReviewStatusId, "@ReviewStatusName", _RCReviewStatus.ReviewStatusName,
                    "@ReviewStatusColor", _RCReviewStatus.ReviewStatusColor,
                    "@Note", _RCReviewStatus.Note
                );
                // The row count is not examined, so success means only that no exception was
                // thrown.
                return true;
            }
            catch
            {
                throw;
            }
        }

        public void InsertAllSubmit(string schema, List<RCReviewStatus> _RCReviewStatuss)
        {
            // Inserts run one at a time. On the first exception the loop ends, leaving earlier
            // rows written and the rest untried. An empty list is a no-op.
            foreach (var item in _RCReviewStatuss)
            {
                InsertOnSubmit(schema, item);
            }
        }

        #endregion

        #region update

        /// <summary>
        /// x. Updates the on submit by rcreviewstatus.
        /// </summary>
        /// <returns>The on submit by rcreviewstatus.</returns>
        public int Update(string schema, RCReviewStatus _RCReviewStatus)
        {
            try
            {
                // The key appears only in WHERE, so this form updates name, color and note but
                // cannot move a row to another id.
                string strSQL =
                    "UPDATE " + schema +
                    ".[RCReviewStatus] SET ReviewStatusName=@ReviewStatusName, ReviewStatusColor=@ReviewStatusColor, Note=@Note WHERE ReviewStatusId=@ReviewStatusId";

                // Returns ExecuteNonQuery's result as is. The pairs are listed in a different
                // order from the SQL, and each name still precedes its value.
                return _dataContext.ExecuteNonQuery(strSQL,
                    "@ReviewStatusName", _RCReviewStatus.ReviewStatusName, "@ReviewStatusColor", _RCReviewStatus.ReviewStatusColor,
                    "@Note", _RCReviewStatus.Note,
                    "@ReviewStatusId", _RCReviewStatus.ReviewStatusId
                );
            }
            catch
            {
                throw;
            }
        }

        public void UpdateAllSubmit(string schema, List<RCReviewStatus> _RCReviewStatuss)
        {
            // The counts from each Update are ignored, so a list of ids that match nothing goes
            // unnoticed here.
            foreach (var item in _RCReviewStatuss)
            {
                Update(schema, item);
            }
        }

        /// <summary>
        /// x. Updates the on submit by rcreviewstatus.
        /// </summary>
        /// <returns>The on submit by rcreviewstatus.</returns>
        public int Update(string schema, RCReviewStatus _RCReviewStatus, string condition)
        {
            try
            {
                // This form rewrites ReviewStatusId too, on whatever rows the condition selects.
                // The condition must start with WHERE, since an empty one applies the same values
                // to the whole table. Only the four @ names below are bound.
                string strSQL =
                    "UPDATE " + schema +
                    ".[RCReviewStatus] SET ReviewStatusId=@ReviewStatusId, ReviewStatusName=@ReviewStatusName, ReviewStatusColor=@ReviewStatusColor, Note=@Note " +
                    condition;

                return _dataContext.ExecuteNonQuery(strSQL,
                    "@ReviewStatusId", _RCReviewStatus.ReviewStatusId, "@ReviewStatusName", _RCReviewStatus.ReviewStatusName,
                    "@ReviewStatusColor", _RCReviewStatus.ReviewStatusColor, "@Note", _RCReviewStatus.Note
                );
            }
            catch
            {
                throw;
            }
        }

        #endregion

        #region delete

        /// <summary>
        /// y. Deletes the on submit by id.
        /// </summary>
        /// <returns>The on submit by id.</returns>
        public int DeleteOnSubmit(string schema, int ReviewStatusId)
        {
            try
            {
                string strSQL = "DELETE FROM " + schema + ".[RCReviewStatus] WHERE ReviewStatusId=@ReviewStatusId";
                return _dataContext.ExecuteNonQuery(strSQL, "@ReviewStatusId", ReviewStatusId);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// z. Deletes the on submit by rcreviewstatus.
        /// </summary>
        /// <returns>The on submit by rcreviewstatus.</returns>
        public int DeleteOnSubmit(string schema, RCReviewStatus _RCReviewStatus)
        {
            try
            {
                string strSQL = "DELETE FROM " + schema + ".[RCReviewStatus] WHERE ReviewStatusId=@ReviewStatusId";
                // Only the key is taken from the object.
                return _dataContext.ExecuteNonQuery(strSQL, "@ReviewStatusId", _RCReviewStatus.ReviewStatusId);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// aa. Deletes the on submit by condition.
        /// </summary>
        /// <returns>The on submit by condition.</returns>
        public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
        {
            try
            {
                // The condition has no A alias available, and the parameters are forwarded to
                // ExecuteNonQuery unchanged.
                string strSQL = "DELETE FROM " + schema + ".[RCReviewStatus] " + condition;
                return _dataContext.ExecuteNonQuery(strSQL, parameters);
            }
            catch
            {
                throw;
            }
        }

        public void DeleteAllSubmit(string schema, List<RCReviewStatus> _RCReviewStatuss)
        {
            // Deletes by each item's ReviewStatusId in list order, and stops at the first failure.
            foreach (var item in _RCReviewStatuss)
            {
                DeleteOnSubmit(schema, item);
            }
        }

        #endregion

    }
}
