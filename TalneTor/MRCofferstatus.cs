/*
 * Reads and writes rows of the RCOfferStatus table in a schema the caller names. Each method
 * builds its SQL by joining strings and hands it to the injected IDataContext to run. Reads return
 * a raw DataTable, objects mapped by the context's Query/QuerySingle, or objects mapped from a
 * DataTable by MapperExtensionClass. Writes bind every column as a named parameter. The class
 * holds no state beyond the context, so calls can come in any order, and the list methods just
 * loop over the single-row methods.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Newtonsoft.Json;

namespace TalneTor
{
    public class MRCofferstatus : IRCofferstatus
    {
        /// <summary>
        /// The only state; every statement in the class runs through this context, which is
        /// assigned only in the constructor.
        /// </summary>
        private IDataContext _dataContext;
        public MRCofferstatus(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }

        #region get DataTable

        /// <summary>
        /// b. Lay tat ca du lieu
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            // The catch rethrows the same exception unchanged, so errors from GetData reach the
            // caller with their original stack trace.
            try
            {
                // The schema is put in front as it is, e.g. "dbo" gives SELECT * FROM
                // dbo.[RCOfferStatus], and no alias is declared.
                string strSQL = "SELECT * FROM " + schema + ".[RCOfferStatus]";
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
                // The condition is appended after a space as a whole clause such as WHERE ... or
                // ORDER BY .... There is no alias A here, so a condition written with A. fails
                // even though it works in GetListObject. The parameters reach GetData without the
                // SqlParamBuilder.Build step.
                string strSQL = "SELECT * FROM " + schema + ".[RCOfferStatus] " + condition;
                return _dataContext.GetData(strSQL, parameters);
            }
            catch
            {
                throw;
            }
        }
        #endregion

        #region get List<object>

        public List<RCOfferStatus> GetListObject(string schema)
        {
            try
            {
                string strSQL = "SELECT A.* FROM " + schema + ".[RCOfferStatus] A";
                return _dataContext.Query<RCOfferStatus>(strSQL).ToList();
            }
            catch
            {
                throw;
            }
        }

        public List<RCOfferStatus> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                string strSQL = "SELECT A.* FROM " + schema + ".[RCOfferStatus] A " + condition;
                // Unlike GetDataTable, the raw parameters pass through SqlParamBuilder.Build
                // before Query, so the same argument list takes a different shape depending on the
                // read method.
                return _dataContext.Query<RCOfferStatus>(strSQL, SqlParamBuilder.Build(parameters)).ToList();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// j. Lay danh sach doi tuong voi dieu kien 
        /// </summary>
        public List<RCOfferStatus> GetListObjectLimit(string schema, string columns, string condition, int take, int skip,
            params object[] parameters)
        {
            try
            {
                DataTable tbl;
                // A take of zero or less means no paging: skip is ignored and every matching row
                // is read, e.g. take=0, skip=50 still returns all rows.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    // The columns go in verbatim after SELECT, either * or a list such as
                    // A.OfferStatusName, and the condition may use the alias A.
                    string strSQL = "SELECT " + columns + " FROM " + schema + ".[RCOfferStatus] A " + condition;
                    tbl = _dataContext.GetData(strSQL, parameters);
                }
                else
                {
                    string strSQL = "SELECT " + columns + " FROM " + schema + ".[RCOfferStatus] A " + condition;
                    // Skip comes before take here, the reverse of this method's signature, e.g.
                    // take=10, skip=20 calls GetDataRows(sql, 20, 10, ...).
                    tbl = _dataContext.GetDataRows(strSQL, skip, take, parameters);
                }
                return MapperExtensionClass.ToList<RCOfferStatus>(tbl);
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
        public RCOfferStatus GetObject(string schema, int OfferStatusId)
        {
            try
            {
                string strSQL = "SELECT A.* FROM " + schema + ".[RCOfferStatus] A WHERE OfferStatusId=@OfferStatusId ";
                // The anonymous object's property is named after the parameter OfferStatusId,
                // matching @OfferStatusId, so renaming the method parameter would change the bound
                // name.
                return _dataContext.QuerySingle<RCOfferStatus>(strSQL, new { OfferStatusId });
            }
            catch
            {
                throw;
            }
        }

        public RCOfferStatus GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                string strSQL = "SELECT A.* FROM " + schema + ".[RCOfferStatus] A " + condition;
                return _dataContext.QuerySingle<RCOfferStatus>(strSQL, SqlParamBuilder.Build(parameters));
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// u. Lay doi tuong voi dieu kien 
        /// </summary>
        public RCOfferStatus GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                string strSQL = "SELECT " + columns + " FROM " + schema + ".[RCOfferStatus] A " + condition;
                DataTable tbl = _dataContext.GetData(strSQL, parameters);
                // An empty result gives null, so callers must check for null before use.
                if (tbl.Rows.Count > 0)
                {
                    return MapperExtensionClass.ToObject<RCOfferStatus>(tbl);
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

        public bool InsertOnSubmit(string schema, RCOfferStatus _RCOfferStatus)
        {
            try
            {
                string strSQL =
                    "INSERT INTO " + schema +
                    ".[RCOfferStatus](OfferStatusId, OfferStatusName, OfferStatusColor, Note) VALUES(@OfferStatusId, @OfferStatusName, @OfferStatusColor, @Note)";

                // The arguments alternate name and value, so each value must sit right after its
                // own name.
                _dataContext.ExecuteNonQuery(strSQL,
                    "@OfferStatusId", _RCOfferStatus.OfferStatusId, "@OfferStatusName", _RCOfferStatus.OfferStatusName,
                    "@OfferStatusColor", _RCOfferStatus.OfferStatusColor,
                    "@Note", _RCOfferStatus.Note
                );
                // The result of ExecuteNonQuery is dropped, so true comes back whenever the insert
                // did not throw.
                return true;
            }
            catch
            {
                throw;
            }
        }

        public void InsertAllSubmit(string schema, List<RCOfferStatus> _RCOfferStatuss)
        {
            // Each item is a separate InsertOnSubmit call. An empty list does nothing. If one
            // insert throws, the loop stops with earlier rows already sent and later ones not
            // tried.
            foreach (var item in _RCOfferStatuss)
            {
                InsertOnSubmit(schema, item);
            }
        }

        #endregion

        #region update

        /// <summary>
        /// x. Updates the on submit by rcofferstatus.
        /// </summary>
        /// <returns>The on submit by rcofferstatus.</returns>
        public int Update(string schema, RCOfferStatus _RCOfferStatus)
        {
            try
            {
                // OfferStatusId only picks the row and is not among the columns set, so this
                // overload never changes a key.
                string strSQL =
                    "UPDATE " + schema +
                    ".[RCOfferStatus] SET OfferStatusName=@OfferStatusName, OfferStatusColor=@OfferStatusColor, Note=@Note WHERE OfferStatusId=@OfferStatusId";

                return _dataContext.ExecuteNonQuery(strSQL,
                    "@OfferStatusName", _RCOfferStatus.OfferStatusName, "@OfferStatusColor", _RCOfferStatus.OfferStatusColor,
                    "@Note", _RCOfferStatus.Note,
                    "@OfferStatusId", _RCOfferStatus.OfferStatusId
                );
            }
            catch
            {
                throw;
            }
        }

        public void UpdateAllSubmit(string schema, List<RCOfferStatus> _RCOfferStatuss)
        {
            // The result of each Update is discarded, so nothing here tells whether any row
            // matched.
            foreach (var item in _RCOfferStatuss)
            {
                Update(schema, item);
            }
        }

        /// <summary>
        /// x. Updates the on submit by rcofferstatus.
        /// </summary>
        /// <returns>The on submit by rcofferstatus.</returns>
        public int Update(string schema, RCOfferStatus _RCOfferStatus, string condition)
        {
            try
            {
                // This overload also sets OfferStatusId, and the condition picks the rows. The
                // condition must begin with WHERE, and an empty condition gives every row the same
                // four values. Only these four parameters are bound.
                string strSQL =
                    "UPDATE " + schema +
                    ".[RCOfferStatus] SET OfferStatusId=@OfferStatusId, OfferStatusName=@OfferStatusName, OfferStatusColor=@OfferStatusColor, Note=@Note " +
                    condition;

                return _dataContext.ExecuteNonQuery(strSQL,
                    "@OfferStatusId", _RCOfferStatus.OfferStatusId, "@OfferStatusName", _RCOfferStatus.OfferStatusName,
                    "@OfferStatusColor", _RCOfferStatus.OfferStatusColor, "@Note", _RCOfferStatus.Note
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
        public int DeleteOnSubmit(string schema, int OfferStatusId)
        {
            try
            {
                string strSQL = "DELETE FROM " + schema + ".[RCOfferStatus] WHERE OfferStatusId=@OfferStatusId";
                return _dataContext.ExecuteNonQuery(strSQL, "@OfferStatusId", OfferStatusId);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// z. Deletes the on submit by rcofferstatus.
        /// </summary>
        /// <returns>The on submit by rcofferstatus.</returns>
        public int DeleteOnSubmit(string schema, RCOfferStatus _RCOfferStatus)
        {
            try
            {
                string strSQL = "DELETE FROM " + schema + ".[RCOfferStatus] WHERE OfferStatusId=@OfferStatusId";
                // Only OfferStatusId is read from the object.
                return _dataContext.ExecuteNonQuery(strSQL, "@OfferStatusId", _RCOfferStatus.OfferStatusId);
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
                // No alias exists here, so the condition names columns without A., and the
                // parameters go to ExecuteNonQuery untouched.
                string strSQL = "DELETE FROM " + schema + ".[RCOfferStatus] " + condition;
                return _dataContext.ExecuteNonQuery(strSQL, parameters);
            }
            catch
            {
                throw;
            }
        }

        public void DeleteAllSubmit(string schema, List<RCOfferStatus> _RCOfferStatuss)
        {
            // Each item's OfferStatusId decides what is removed, and the loop stops at the first
            // delete that throws.
            foreach (var item in _RCOfferStatuss)
            {
                DeleteOnSubmit(schema, item);
            }
        }

        #endregion

    }
}
