/*
 * Reads and writes rows of the QRRequestType table in a schema the caller names, through an
 * injected IDataContext, and maps them to ElleDor.QRRequestType objects, following the same method
 * layout as MQRrequeststatus. Each query is one SQL string with the schema, and in some overloads
 * a condition or column list, joined into the text. Values are passed separately as alternating
 * parameter names and values. Reads come back as a DataTable, a list, or one object or null; the
 * batch methods call the single-row write methods once per item.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace TalneTor
{
    /// <summary>
    /// Carries no state beyond the data context, so calls are independent and can come in any
    /// order.
    /// </summary>
    public class MQRrequesttype : IQRrequesttype
    {
        /// <summary>
        /// Assigned only in the constructor and used by every method; a null context is not
        /// rejected there and fails at the first query instead.
        /// </summary>
        private IDataContext _dataContext;

        public MQRrequesttype(IDataContext dataContext)
        {
            this._dataContext = dataContext;
        }

        /// <summary>
        /// Returns the whole table with no filter; the empty array means no parameters are sent.
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            try
            {
                string strsql;
                object[] param = new object[] {};

                strsql = "SELECT * FROM " + schema + ".[QRRequestType]";
                return this._dataContext.GetData(strsql, param);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// The condition follows the table name with no alias, so it supplies its own WHERE or
        /// ORDER BY and names columns bare; an empty condition gives back every row.
        /// </summary>
        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                string strsql;

                strsql = "SELECT * FROM " + schema + ".[QRRequestType] " + condition + "";
                return this._dataContext.GetData(strsql, parameters);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Builds one object per row; any column that is a database null is left unset, keeping the
        /// value a new QRRequestType starts with.
        /// </summary>
        public List<ElleDor.QRRequestType> GetListObject(string schema)
        {
            try
            {
                object[] param = new object[] {};
                string strsql;
                DataTable dt;
                List<ElleDor.QRRequestType> List_QRrequesttype;
                ElleDor.QRRequestType temp;

                strsql = "SELECT * FROM " + schema + ".[QRRequestType]";
                dt = this._dataContext.GetData(strsql, param);
                List_QRrequesttype = new List<ElleDor.QRRequestType>();

                // No rows produce an empty list rather than null.
                foreach (DataRow row in dt.Rows)
                {
                    temp = new ElleDor.QRRequestType();

                    // A NULL cell comes back from the DataRow indexer as DBNull.Value, which is
                    // what the second test catches; a column missing from the result makes the
                    // indexer throw.
                    if (row["RequestTypeId"] != null && !object.ReferenceEquals(row["RequestTypeId"], DBNull.Value))
                        temp.RequestTypeId = Convert.ToInt32(row["RequestTypeId"]);
                    if (row["RequestTypeName"] != null && !object.ReferenceEquals(row["RequestTypeName"], DBNull.Value))
                        temp.RequestTypeName = Convert.ToString(row["RequestTypeName"]);
                    if (row["RequestTypeColor"] != null && !object.ReferenceEquals(row["RequestTypeColor"], DBNull.Value))
                        temp.RequestTypeColor = Convert.ToString(row["RequestTypeColor"]);
                    if (row["Inactive"] != null && !object.ReferenceEquals(row["Inactive"], DBNull.Value))
                        temp.Inactive = Convert.ToBoolean(row["Inactive"]);

                    List_QRrequesttype.Add(temp);
                }
                return List_QRrequesttype;
            }
            catch
            {
                throw;
            }
        }

        public List<ElleDor.QRRequestType> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                string strsql;
                DataTable dt;
                List<ElleDor.QRRequestType> List_QRrequesttype;
                ElleDor.QRRequestType temp;

                strsql = @"SELECT A.* FROM " + schema + ".[QRRequestType] A " + condition + "";
                dt = this._dataContext.GetData(strsql, parameters);
                List_QRrequesttype = new List<ElleDor.QRRequestType>();

                foreach (DataRow row in dt.Rows)
                {
                    temp = new ElleDor.QRRequestType();

                    if (row["RequestTypeId"] != null && !object.ReferenceEquals(row["RequestTypeId"], DBNull.Value))
                        temp.RequestTypeId = Convert.ToInt32(row["RequestTypeId"]);
                    if (row["RequestTypeName"] != null && !object.ReferenceEquals(row["RequestTypeName"], DBNull.Value))
                        temp.RequestTypeName = Convert.ToString(row["RequestTypeName"]);
                    if (row["RequestTypeColor"] != null && !object.ReferenceEquals(row["RequestTypeColor"], DBNull.Value))
                        temp.RequestTypeColor = Convert.ToString(row["RequestTypeColor"]);
                    if (row["Inactive"] != null && !object.ReferenceEquals(row["Inactive"], DBNull.Value))
                        temp.Inactive = Convert.ToBoolean(row["Inactive"]);

                    List_QRrequesttype.Add(temp);
                }
                return List_QRrequesttype;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Selects a caller-given column list with optional paging; both the columns and the
        /// condition are inserted as written and may use alias A.
        /// </summary>
        public List<ElleDor.QRRequestType> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                string strsql = "";
                DataTable dt;

                // The path depends on take alone. If take is zero or negative, every matching row
                // comes through GetData and skip has no effect, so take 0 with skip 5 returns all
                // rows. With take 5 and skip 10, both are passed to GetDataRows.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    strsql = "SELECT " + columns + " FROM " + schema + ".[QRRequestType] A " + condition + "";
                    dt = this._dataContext.GetData(strsql, parameters);
                }
                else
                {
                    strsql = "SELECT " + columns + " FROM " + schema + ".[QRRequestType] A " + condition + "";
                    dt = this._dataContext.GetDataRows(strsql, skip, take, parameters);
                }
                // ToList does the mapping here, so objects can only be filled from the selected
                // columns.
                return dt.ToList<ElleDor.QRRequestType>();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Finds one row by key with the id sent as a parameter and returns null if nothing
        /// matches.
        /// </summary>
        public ElleDor.QRRequestType GetObject(string schema, int RequestTypeId)
        {
            try
            {
                ElleDor.QRRequestType _QRrequesttype;
                string strsql;

                strsql = "SELECT * FROM " + schema + ".[QRRequestType] where RequestTypeId=@RequestTypeId";

                object[] param = new object[] {"@RequestTypeId", RequestTypeId};
                DataTable dt = this._dataContext.GetData(strsql, param);

                if (dt.Rows.Count > 0)
                {
                    _QRrequesttype = new ElleDor.QRRequestType();
                    // The loop breaks after one row, so only the first matching row is mapped even
                    // if the id is not unique.
                    foreach (DataRow row in dt.Rows)
                    {
                        if (row["RequestTypeId"] != null && !object.ReferenceEquals(row["RequestTypeId"], DBNull.Value))
                            _QRrequesttype.RequestTypeId = Convert.ToInt32(row["RequestTypeId"]);
                        if (row["RequestTypeName"] != null && !object.ReferenceEquals(row["RequestTypeName"], DBNull.Value))
                            _QRrequesttype.RequestTypeName = Convert.ToString(row["RequestTypeName"]);
                        if (row["RequestTypeColor"] != null && !object.ReferenceEquals(row["RequestTypeColor"], DBNull.Value))
                            _QRrequesttype.RequestTypeColor = Convert.ToString(row["RequestTypeColor"]);
                        if (row["Inactive"] != null && !object.ReferenceEquals(row["Inactive"], DBNull.Value))
                            _QRrequesttype.Inactive = Convert.ToBoolean(row["Inactive"]);

                        break;
                    }
                    return _QRrequesttype;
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
        /// Maps the first row the condition returns, or null if it returns none; without an ORDER
        /// BY in the condition, SQL fixes no row order, so which of several matches is returned is
        /// not determined.
        /// </summary>
        public ElleDor.QRRequestType GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                ElleDor.QRRequestType _QRrequesttype;
                string strsql;

                strsql = @"SELECT A.* FROM " + schema + ".[QRRequestType] A " + condition + "";

                DataTable dt = this._dataContext.GetData(strsql, parameters);

                if (dt.Rows.Count > 0)
                {
                    _QRrequesttype = new ElleDor.QRRequestType();

                    foreach (DataRow row in dt.Rows)
                    {
                        if (row["RequestTypeId"] != null && !object.ReferenceEquals(row["RequestTypeId"], DBNull.Value))
                            _QRrequesttype.RequestTypeId = Convert.ToInt32(row["RequestTypeId"]);
                        if (row["RequestTypeName"] != null && !object.ReferenceEquals(row["RequestTypeName"], DBNull.Value))
                            _QRrequesttype.RequestTypeName = Convert.ToString(row["RequestTypeName"]);
                        if (row["RequestTypeColor"] != null && !object.ReferenceEquals(row["RequestTypeColor"], DBNull.Value))
                            _QRrequesttype.RequestTypeColor = Convert.ToString(row["RequestTypeColor"]);
                        if (row["Inactive"] != null && !object.ReferenceEquals(row["Inactive"], DBNull.Value))
                            _QRrequesttype.Inactive = Convert.ToBoolean(row["Inactive"]);

                        break;
                    }
                    return _QRrequesttype;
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
        /// Selects only the given columns and maps them with ToObject, but only after checking that
        /// a row exists, so an empty result returns null.
        /// </summary>
        public ElleDor.QRRequestType GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                ElleDor.QRRequestType _QRrequesttype;
                string strsql;

                strsql = @"SELECT " + columns + " FROM " + schema + ".[QRRequestType] A " + condition + "";

                var dt = this._dataContext.GetData(strsql, parameters);

                if (dt.Rows.Count > 0)
                {
                    _QRrequesttype = dt.ToObject<ElleDor.QRRequestType>();

                    return _QRrequesttype;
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
        /// Inserts all four columns, including RequestTypeId taken from the object. Returns true
        /// once the statement runs and ignores the affected-row count; any failure arrives as an
        /// exception, never as false.
        /// </summary>
        public bool InsertOnSubmit(string schema, ElleDor.QRRequestType _QRRequestType)
        {
            try
            {
                string strsql;

                strsql = @"INSERT INTO " + schema + ".[QRRequestType](RequestTypeId, RequestTypeName, RequestTypeColor, Inactive) VALUES(@RequestTypeId, @RequestTypeName, @RequestTypeColor, @Inactive)";

                this._dataContext.ExecuteNonQuery(strsql, new object[]{
	"@RequestTypeId", _QRRequestType.RequestTypeId,
	"@RequestTypeName", _QRRequestType.RequestTypeName,
	"@RequestTypeColor", _QRRequestType.RequestTypeColor,
	"@Inactive", _QRRequestType.Inactive});
                return true;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// No transaction or error handling wraps the loop, so an exception on one item leaves the
        /// rest not attempted; a null list throws and an empty list does nothing.
        /// </summary>
        public void InsertAllSubmit(string schema, List<ElleDor.QRRequestType> _QRRequestTypes)
        {
            foreach(ElleDor.QRRequestType _QRrequesttype in _QRRequestTypes){
				this.InsertOnSubmit(schema, _QRrequesttype);
			}
        }

        /// <summary>
        /// Finds the row by RequestTypeId and overwrites name, color and Inactive; the id itself
        /// cannot change through this overload, and the result is what ExecuteNonQuery reports.
        /// </summary>
        public int Update(string schema, ElleDor.QRRequestType _QRRequestType)
        {
            try
            {
                string strsql;

                strsql = @"UPDATE " + schema + ".[QRRequestType] SET RequestTypeName=@RequestTypeName, RequestTypeColor=@RequestTypeColor, Inactive=@Inactive WHERE RequestTypeId=@RequestTypeId";

                return this._dataContext.ExecuteNonQuery(strsql, new object[]{
	                "@RequestTypeName", _QRRequestType.RequestTypeName,
	                "@RequestTypeColor", _QRRequestType.RequestTypeColor,
	                "@Inactive", _QRRequestType.Inactive,
	                "@RequestTypeId", _QRRequestType.RequestTypeId});
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// The results of Update are dropped, so items whose id matches no row go unnoticed; an
        /// exception ends the loop.
        /// </summary>
        public void UpdateAllSubmit(string schema, List<ElleDor.QRRequestType> _QRRequestTypes)
        {
            foreach(ElleDor.QRRequestType _QRrequesttype in _QRRequestTypes){
				this.Update(schema, _QRrequesttype);
			}
        }

        public int Update(string schema, ElleDor.QRRequestType _QRRequestType, string condition)
        {
            try
            {
                string strsql;

                strsql = @"UPDATE " + schema + ".[QRRequestType] SET RequestTypeId=@RequestTypeId, RequestTypeName=@RequestTypeName, RequestTypeColor=@RequestTypeColor, Inactive=@Inactive " + condition + "";

                return this._dataContext.ExecuteNonQuery(strsql, new object[]{
	                "@RequestTypeId", _QRRequestType.RequestTypeId,
	                "@RequestTypeName", _QRRequestType.RequestTypeName,
	                "@RequestTypeColor", _QRRequestType.RequestTypeColor,
	                "@Inactive", _QRRequestType.Inactive});
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Deletes the row with the given key and returns what ExecuteNonQuery reports.
        /// </summary>
        public int DeleteOnSubmit(string schema, int RequestTypeId)
        {
            try
            {
                string strsql;

                strsql = @"DELETE FROM " + schema + ".[QRRequestType] WHERE RequestTypeId=@RequestTypeId";

                return this._dataContext.ExecuteNonQuery(strsql, new object[]{"@RequestTypeId", RequestTypeId});
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Only RequestTypeId is taken from the object; its other fields do not affect the delete.
        /// </summary>
        public int DeleteOnSubmit(string schema, ElleDor.QRRequestType _QRRequestType)
        {
            try
            {
                string strsql;

                strsql = @"DELETE FROM " + schema + ".[QRRequestType] WHERE RequestTypeId=@RequestTypeId";

                return this._dataContext.ExecuteNonQuery(strsql, new object[]{"@RequestTypeId", _QRRequestType.RequestTypeId});
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// The condition must bring its own WHERE, and columns are named without an alias; an empty
        /// condition removes every row of the table in that schema.
        /// </summary>
        public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
        {
            try
            {
                string strsql;

                strsql = @"DELETE FROM " + schema + ".[QRRequestType] " + condition + "";

                return this._dataContext.ExecuteNonQuery(strsql, parameters);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Removes items one at a time through the object overload and ignores the results; the
        /// first delete that throws stops the remaining ones.
        /// </summary>
        public void DeleteAllSubmit(string schema, List<ElleDor.QRRequestType> _QRRequestTypes)
        {
             foreach(ElleDor.QRRequestType _QRrequesttype in _QRRequestTypes){
				this.DeleteOnSubmit(schema, _QRrequesttype);
			}
        }
    }
}
