/*
 * Reads and writes rows of the QRRequestStatus table in a schema chosen by the caller, through an
 * injected IDataContext, and maps them to ElleDor.QRRequestStatus objects. Each method builds one
 * SQL string by joining the schema name straight into the text. The flexible overloads also join
 * in a caller's condition or column list. Values go separately, as a flat array of alternating
 * parameter names and values. Reads return a DataTable, a list, or a single object or null; the
 * hand-written mapping copies four columns and skips database nulls, while the Limit variants
 * leave mapping to ToList and ToObject. The batch methods loop over the single-row insert, update
 * and delete, making one database call per item.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace TalneTor
{
    /// <summary>
    /// Holds no state except the data context, so each call stands on its own and no call order is
    /// required.
    /// </summary>
    public class MQRrequeststatus : IQRrequeststatus
    {
        /// <summary>
        /// Set once in the constructor and used by every query; the constructor does not check it,
        /// so a null context fails only when a method first calls through it.
        /// </summary>
        private IDataContext _dataContext;

        public MQRrequeststatus(IDataContext dataContext)
        {
            this._dataContext = dataContext;
        }

        /// <summary>
        /// Returns every row and column of the table unfiltered; the empty array means the query
        /// sends no parameters.
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            try
            {
                string strsql;
                object[] param = new object[] {};

                strsql = "SELECT * FROM " + schema + ".[QRRequestStatus]";
                return this._dataContext.GetData(strsql, param);
            }
            catch
            {
                throw;
            }
        }

        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                string strsql;

                strsql = "SELECT * FROM " + schema + ".[QRRequestStatus] " + condition + "";
                return this._dataContext.GetData(strsql, parameters);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Maps each row to a fresh object; a column holding a database null is skipped, so that
        /// property keeps whatever value a new QRRequestStatus starts with.
        /// </summary>
        public List<ElleDor.QRRequestStatus> GetListObject(string schema)
        {
            try
            {
                object[] param = new object[] {};
                string strsql;
                DataTable dt;
                List<ElleDor.QRRequestStatus> List_QRrequeststatus;
                ElleDor.QRRequestStatus temp;

                strsql = "SELECT * FROM " + schema + ".[QRRequestStatus]";
                dt = this._dataContext.GetData(strsql, param);
                List_QRrequeststatus = new List<ElleDor.QRRequestStatus>();

                // An empty result yields an empty list, not null.
                foreach (DataRow row in dt.Rows)
                {
                    temp = new ElleDor.QRRequestStatus();

                    // The DBNull check is the one that catches SQL NULL, since a DataRow reports a
                    // NULL cell as DBNull.Value; asking for a column the result lacks makes the
                    // indexer throw instead.
                    if (row["RequestStatusId"] != null && !object.ReferenceEquals(row["RequestStatusId"], DBNull.Value))
                        temp.RequestStatusId = Convert.ToInt32(row["RequestStatusId"]);
                    if (row["RequestStatusName"] != null && !object.ReferenceEquals(row["RequestStatusName"], DBNull.Value))
                        temp.RequestStatusName = Convert.ToString(row["RequestStatusName"]);
                    if (row["RequestStatusColor"] != null && !object.ReferenceEquals(row["RequestStatusColor"], DBNull.Value))
                        temp.RequestStatusColor = Convert.ToString(row["RequestStatusColor"]);
                    if (row["Inactive"] != null && !object.ReferenceEquals(row["Inactive"], DBNull.Value))
                        temp.Inactive = Convert.ToBoolean(row["Inactive"]);

                    List_QRrequeststatus.Add(temp);
                }
                return List_QRrequeststatus;
            }
            catch
            {
                throw;
            }
        }

        public List<ElleDor.QRRequestStatus> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                string strsql;
                DataTable dt;
                List<ElleDor.QRRequestStatus> List_QRrequeststatus;
                ElleDor.QRRequestStatus temp;

                strsql = @"SELECT A.* FROM " + schema + ".[QRRequestStatus] A " + condition + "";
                dt = this._dataContext.GetData(strsql, parameters);
                List_QRrequeststatus = new List<ElleDor.QRRequestStatus>();

                foreach (DataRow row in dt.Rows)
                {
                    temp = new ElleDor.QRRequestStatus();

                    if (row["RequestStatusId"] != null && !object.ReferenceEquals(row["RequestStatusId"], DBNull.Value))
                        temp.RequestStatusId = Convert.ToInt32(row["RequestStatusId"]);
                    if (row["RequestStatusName"] != null && !object.ReferenceEquals(row["RequestStatusName"], DBNull.Value))
                        temp.RequestStatusName = Convert.ToString(row["RequestStatusName"]);
                    if (row["RequestStatusColor"] != null && !object.ReferenceEquals(row["RequestStatusColor"], DBNull.Value))
                        temp.RequestStatusColor = Convert.ToString(row["RequestStatusColor"]);
                    if (row["Inactive"] != null && !object.ReferenceEquals(row["Inactive"], DBNull.Value))
                        temp.Inactive = Convert.ToBoolean(row["Inactive"]);

                    List_QRrequeststatus.Add(temp);
                }
                return List_QRrequeststatus;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Reads a chosen column list with optional paging; columns and condition are both inserted
        /// verbatim, and the alias A is available to each.
        /// </summary>
        public List<ElleDor.QRRequestStatus> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                string strsql = "";
                DataTable dt;

                // Only take decides the path. If take is zero or below, all rows are fetched
                // through GetData and skip is ignored, so take 0 with skip 20 still returns
                // everything. With take 10 and skip 20, both numbers go to GetDataRows.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    strsql = "SELECT " + columns + " FROM " + schema + ".[QRRequestStatus] A " + condition + "";
                    dt = this._dataContext.GetData(strsql, parameters);
                }
                else
                {
                    strsql = "SELECT " + columns + " FROM " + schema + ".[QRRequestStatus] A " + condition + "";
                    dt = this._dataContext.GetDataRows(strsql, skip, take, parameters);
                }
                // Mapping is left to the ToList extension, so the objects can be filled only from
                // the columns that were selected.
                return dt.ToList<ElleDor.QRRequestStatus>();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Looks up a single row by key, sending the id as a parameter while the schema is still
        /// joined into the text; returns null when no row matches.
        /// </summary>
        public ElleDor.QRRequestStatus GetObject(string schema, int RequestStatusId)
        {
            try
            {
                ElleDor.QRRequestStatus _QRrequeststatus;
                string strsql;

                strsql = "SELECT * FROM " + schema + ".[QRRequestStatus] where RequestStatusId=@RequestStatusId";

                object[] param = new object[] {"@RequestStatusId", RequestStatusId};
                DataTable dt = this._dataContext.GetData(strsql, param);

                if (dt.Rows.Count > 0)
                {
                    _QRrequeststatus = new ElleDor.QRRequestStatus();
                    // The break ends the loop after the first row, so if several rows share the id
                    // the others are ignored.
                    foreach (DataRow row in dt.Rows)
                    {
                        if (row["RequestStatusId"] != null && !object.ReferenceEquals(row["RequestStatusId"], DBNull.Value))
                            _QRrequeststatus.RequestStatusId = Convert.ToInt32(row["RequestStatusId"]);
                        if (row["RequestStatusName"] != null && !object.ReferenceEquals(row["RequestStatusName"], DBNull.Value))
                            _QRrequeststatus.RequestStatusName = Convert.ToString(row["RequestStatusName"]);
                        if (row["RequestStatusColor"] != null && !object.ReferenceEquals(row["RequestStatusColor"], DBNull.Value))
                            _QRrequeststatus.RequestStatusColor = Convert.ToString(row["RequestStatusColor"]);
                        if (row["Inactive"] != null && !object.ReferenceEquals(row["Inactive"], DBNull.Value))
                            _QRrequeststatus.Inactive = Convert.ToBoolean(row["Inactive"]);

                        break;
                    }
                    return _QRrequeststatus;
                }
                else
                {
                    return null;
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Returns the first row the condition yields, or null if there is none. With several
        /// matches, SQL guarantees no row order unless the condition includes an ORDER BY, so which
        /// row is returned is only predictable with one.
        /// </summary>
        public ElleDor.QRRequestStatus GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                ElleDor.QRRequestStatus _QRrequeststatus;
                string strsql;

                strsql = @"SELECT A.* FROM " + schema + ".[QRRequestStatus] A " + condition + "";

                DataTable dt = this._dataContext.GetData(strsql, parameters);

                if (dt.Rows.Count > 0)
                {
                    _QRrequeststatus = new ElleDor.QRRequestStatus();

                    foreach (DataRow row in dt.Rows)
                    {
                        if (row["RequestStatusId"] != null && !object.ReferenceEquals(row["RequestStatusId"], DBNull.Value))
                            _QRrequeststatus.RequestStatusId = Convert.ToInt32(row["RequestStatusId"]);
                        if (row["RequestStatusName"] != null && !object.ReferenceEquals(row["RequestStatusName"], DBNull.Value))
                            _QRrequeststatus.RequestStatusName = Convert.ToString(row["RequestStatusName"]);
                        if (row["RequestStatusColor"] != null && !object.ReferenceEquals(row["RequestStatusColor"], DBNull.Value))
                            _QRrequeststatus.RequestStatusColor = Convert.ToString(row["RequestStatusColor"]);
                        if (row["Inactive"] != null && !object.ReferenceEquals(row["Inactive"], DBNull.Value))
                            _QRrequeststatus.Inactive = Convert.ToBoolean(row["Inactive"]);

                        break;
                    }
                    return _QRrequeststatus;
                }
                else
                {
                    return null;
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Works like the condition overload of GetObject but selects only the given columns and
        /// maps them with ToObject; the row count is checked first, so an empty result returns null
        /// without calling ToObject.
        /// </summary>
        public ElleDor.QRRequestStatus GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                ElleDor.QRRequestStatus _QRrequeststatus;
                string strsql;

                strsql = @"SELECT " + columns + " FROM " + schema + ".[QRRequestStatus] A " + condition + "";

                var dt = this._dataContext.GetData(strsql, parameters);

                if (dt.Rows.Count > 0)
                {
                    _QRrequeststatus = dt.ToObject<ElleDor.QRRequestStatus>();

                    return _QRrequeststatus;
                }
                else
                {
                    return null;
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Writes all four columns, including the caller's RequestStatusId, so the key comes from
        /// the object and not from this method. Returns true once the statement completes; the
        /// affected-row count is discarded, and a failure surfaces as an exception, never as false.
        /// </summary>
        public bool InsertOnSubmit(string schema, ElleDor.QRRequestStatus _QRRequestStatus)
        {
            try
            {
                string strsql;

                strsql = @"INSERT INTO " + schema + ".[QRRequestStatus](RequestStatusId, RequestStatusName, RequestStatusColor, Inactive) VALUES(@RequestStatusId, @RequestStatusName, @RequestStatusColor, @Inactive)";

                this._dataContext.ExecuteNonQuery(strsql, new object[]{
	"@RequestStatusId", _QRRequestStatus.RequestStatusId,
	"@RequestStatusName", _QRRequestStatus.RequestStatusName,
	"@RequestStatusColor", _QRRequestStatus.RequestStatusColor,
	"@Inactive", _QRRequestStatus.Inactive});
                return true;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// No try block or transaction is opened here, so the first insert that throws ends the
        /// loop and later items are not attempted; a null list throws on entry and an empty list
        /// does nothing.
        /// </summary>
        public void InsertAllSubmit(string schema, List<ElleDor.QRRequestStatus> _QRRequestStatuss)
        {
            foreach(ElleDor.QRRequestStatus _QRrequeststatus in _QRRequestStatuss){
				this.InsertOnSubmit(schema, _QRrequeststatus);
			}
        }

        /// <summary>
        /// Matches on RequestStatusId and rewrites the other three columns, so this overload never
        /// changes a row's id; the result is whatever ExecuteNonQuery reports.
        /// </summary>
        public int Update(string schema, ElleDor.QRRequestStatus _QRRequestStatus)
        {
            try
            {
                string strsql;

                strsql = @"UPDATE " + schema + ".[QRRequestStatus] SET RequestStatusName=@RequestStatusName, RequestStatusColor=@RequestStatusColor, Inactive=@Inactive WHERE RequestStatusId=@RequestStatusId";

                return this._dataContext.ExecuteNonQuery(strsql, new object[]{
	                "@RequestStatusName", _QRRequestStatus.RequestStatusName,
	                "@RequestStatusColor", _QRRequestStatus.RequestStatusColor,
	                "@Inactive", _QRRequestStatus.Inactive,
	                "@RequestStatusId", _QRRequestStatus.RequestStatusId});
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// The per-row results from Update are discarded, so an id that matches nothing passes
        /// without notice; an exception stops the loop partway through.
        /// </summary>
        public void UpdateAllSubmit(string schema, List<ElleDor.QRRequestStatus> _QRRequestStatuss)
        {
            foreach(ElleDor.QRRequestStatus _QRrequeststatus in _QRRequestStatuss){
				this.Update(schema, _QRrequeststatus);
			}
        }

        public int Update(string schema, ElleDor.QRRequestStatus _QRRequestStatus, string condition)
        {
            try
            {
                string strsql;

                strsql = @"UPDATE " + schema + ".[QRRequestStatus] SET RequestStatusId=@RequestStatusId, RequestStatusName=@RequestStatusName, RequestStatusColor=@RequestStatusColor, Inactive=@Inactive " + condition + "";

                return this._dataContext.ExecuteNonQuery(strsql, new object[]{
	                "@RequestStatusId", _QRRequestStatus.RequestStatusId,
	                "@RequestStatusName", _QRRequestStatus.RequestStatusName,
	                "@RequestStatusColor", _QRRequestStatus.RequestStatusColor,
	                "@Inactive", _QRRequestStatus.Inactive});
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Deletes by key; the result is what ExecuteNonQuery reports for the statement.
        /// </summary>
        public int DeleteOnSubmit(string schema, int RequestStatusId)
        {
            try
            {
                string strsql;

                strsql = @"DELETE FROM " + schema + ".[QRRequestStatus] WHERE RequestStatusId=@RequestStatusId";

                return this._dataContext.ExecuteNonQuery(strsql, new object[]{"@RequestStatusId", RequestStatusId});
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Only the object's RequestStatusId is read; its other fields play no part in which row is
        /// deleted.
        /// </summary>
        public int DeleteOnSubmit(string schema, ElleDor.QRRequestStatus _QRRequestStatus)
        {
            try
            {
                string strsql;

                strsql = @"DELETE FROM " + schema + ".[QRRequestStatus] WHERE RequestStatusId=@RequestStatusId";

                return this._dataContext.ExecuteNonQuery(strsql, new object[]{"@RequestStatusId", _QRRequestStatus.RequestStatusId});
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// The condition is appended with no alias and no WHERE of its own, so it must supply the
        /// keyword as well as the filter; an empty condition deletes every row of the table in that
        /// schema.
        /// </summary>
        public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
        {
            try
            {
                string strsql;

                strsql = @"DELETE FROM " + schema + ".[QRRequestStatus] " + condition + "";

                return this._dataContext.ExecuteNonQuery(strsql, parameters);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Deletes item by item through the object overload and discards the results; a failing
        /// delete stops the loop, leaving later items untouched.
        /// </summary>
        public void DeleteAllSubmit(string schema, List<ElleDor.QRRequestStatus> _QRRequestStatuss)
        {
             foreach(ElleDor.QRRequestStatus _QRrequeststatus in _QRRequestStatuss){
				this.DeleteOnSubmit(schema, _QRrequeststatus);
			}
        }
    }
}
