/*
 * Reads and writes rows of the WFRequestDesignHistory table under a schema the caller names. Each
 * row carries a request design id, a create date and user, computer info, and before and after
 * text. Every method builds a SQL string from the schema, the table name and any caller-given
 * column list or condition. It hands that string, with name/value parameters, to the injected data
 * context, which returns a DataTable or an affected-row count. Read methods map columns onto
 * ElleDor.WFRequestDesignHistory objects, either column by column or through ToList/ToObject; the
 * batch methods loop over the single-row calls.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    /// <summary>
    /// Holds no state besides the data context, so every call depends only on its own arguments and
    /// can be made in any order.
    /// </summary>
    public class MWFrequestdesignhistory : IWFrequestdesignhistory
    {
        /// <summary>
        /// Set once by the constructor and used by every method; if it is null, each method fails
        /// with a NullReferenceException on first use.
        /// </summary>
        private IDataContext _dataContext;

        public MWFrequestdesignhistory(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }
        /// <summary>
        /// Returns the raw table with every column and row and does no mapping, for callers that
        /// want a DataTable rather than objects.
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            try
            {
                string sql = "SELECT * FROM " + schema + ".[WFRequestDesignHistory]";
                return _dataContext.GetData(sql);
            }
            catch
            {
                // Rethrows the same exception with its stack trace intact, so callers see the data
                // context's error unchanged; the same holds for every catch in this class.
                throw;
            }
        }
        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                string sql = "SELECT * FROM " + schema + ".[WFRequestDesignHistory] " + condition;
                return _dataContext.GetData(sql, parameters);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Loads the whole table and maps each row into a new object in read order; an empty table
        /// gives an empty list, not null.
        /// </summary>
        public List<ElleDor.WFRequestDesignHistory> GetListObject(string schema)
        {
            try
            {
                string sql = "SELECT * FROM " + schema + ".[WFRequestDesignHistory]";
                DataTable dt = _dataContext.GetData(sql);
                List<ElleDor.WFRequestDesignHistory> ts = new List<ElleDor.WFRequestDesignHistory>();
                foreach (DataRow dr in dt.Rows)
                {
                    ElleDor.WFRequestDesignHistory t = new ElleDor.WFRequestDesignHistory();
                    // Id is cast straight to Guid, so a non-Guid column type throws
                    // InvalidCastException. A column missing from the result makes the DataRow
                    // indexer throw ArgumentException, so the query must return all seven columns.
                    if (dr["Id"] != null && dr["Id"] != DBNull.Value) { t.Id = (System.Guid)dr["Id"]; }
                    if (dr["FK_RequestDesignId"] != null && dr["FK_RequestDesignId"] != DBNull.Value) { t.FK_RequestDesignId = (System.Guid)dr["FK_RequestDesignId"]; }
                    // CreateDate goes through Convert.ToDateTime, so a string column is parsed
                    // with the current culture. A null or DBNull value in this or any column
                    // leaves the property at its default.
                    if (dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value) { t.CreateDate = Convert.ToDateTime(dr["CreateDate"]); }
                    if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value) { t.CreateUser = Convert.ToString(dr["CreateUser"]); }
                    if (dr["ComputerInfo"] != null && dr["ComputerInfo"] != DBNull.Value) { t.ComputerInfo = Convert.ToString(dr["ComputerInfo"]); }
                    if (dr["BeforeUpdate"] != null && dr["BeforeUpdate"] != DBNull.Value) { t.BeforeUpdate = Convert.ToString(dr["BeforeUpdate"]); }
                    if (dr["AfterUpdate"] != null && dr["AfterUpdate"] != DBNull.Value) { t.AfterUpdate = Convert.ToString(dr["AfterUpdate"]); }
                    ts.Add(t);
                }
                return ts;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Aliases the table as A, so the condition can say A.CreateDate or join other tables.
        /// SELECT A.* keeps only this table's columns, so the mapping below still finds the seven
        /// names after a join.
        /// </summary>
        public List<ElleDor.WFRequestDesignHistory> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                string sql = "SELECT A.* FROM " + schema + ".[WFRequestDesignHistory] A " + condition;
                DataTable dt = _dataContext.GetData(sql, parameters);
                List<ElleDor.WFRequestDesignHistory> ts = new List<ElleDor.WFRequestDesignHistory>();
                // Mapping is the same as in the other GetListObject, one new object per row.
                foreach (DataRow dr in dt.Rows)
                {
                    ElleDor.WFRequestDesignHistory t = new ElleDor.WFRequestDesignHistory();
                    if (dr["Id"] != null && dr["Id"] != DBNull.Value) { t.Id = (System.Guid)dr["Id"]; }
                    if (dr["FK_RequestDesignId"] != null && dr["FK_RequestDesignId"] != DBNull.Value) { t.FK_RequestDesignId = (System.Guid)dr["FK_RequestDesignId"]; }
                    if (dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value) { t.CreateDate = Convert.ToDateTime(dr["CreateDate"]); }
                    if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value) { t.CreateUser = Convert.ToString(dr["CreateUser"]); }
                    if (dr["ComputerInfo"] != null && dr["ComputerInfo"] != DBNull.Value) { t.ComputerInfo = Convert.ToString(dr["ComputerInfo"]); }
                    if (dr["BeforeUpdate"] != null && dr["BeforeUpdate"] != DBNull.Value) { t.BeforeUpdate = Convert.ToString(dr["BeforeUpdate"]); }
                    if (dr["AfterUpdate"] != null && dr["AfterUpdate"] != DBNull.Value) { t.AfterUpdate = Convert.ToString(dr["AfterUpdate"]); }
                    ts.Add(t);
                }
                return ts;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Takes the column list from the caller and leaves mapping to the ToList extension, so the
        /// objects hold only what the selected columns supply.
        /// </summary>
        public List<ElleDor.WFRequestDesignHistory> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable dt;
                // The second test is already covered by the first, so any take of zero or less
                // reads every matching row and skip plays no part. For example, take 0 with skip
                // 20 still goes through GetData.
                if ((take <= 0) | (take == 0 && skip == 0))
                {
                    string sql = "SELECT " + columns + " FROM " + schema + ".[WFRequestDesignHistory] A " + condition;
                    dt = _dataContext.GetData(sql, parameters);
                }
                else
                {
                    // Builds the same SQL as the branch above; only the call differs, passing skip
                    // and take to GetDataRows. For example, take 10 with skip 20 comes here.
                    string sql = "SELECT " + columns + " FROM " + schema + ".[WFRequestDesignHistory] A " + condition;
                    dt = _dataContext.GetDataRows(sql, skip, take, parameters);
                }
                List<ElleDor.WFRequestDesignHistory> ts = dt.ToList<ElleDor.WFRequestDesignHistory>();
                return ts;
            }
            catch
            {
                throw;
            }
        }

        public ElleDor.WFRequestDesignHistory GetObject(string schema, System.Guid Id)
        {
            try
            {
                string sql = "SELECT * FROM " + schema + ".[WFRequestDesignHistory] where Id=@Id";
                // Binds the Id as a named parameter. The Id form and the condition forms pass
                // parameters in the same name-then-value layout.
                DataTable dt = _dataContext.GetData(sql, "@Id", Id);
                // No matching row gives null rather than an exception, so callers must check the
                // result.
                if (dt.Rows.Count > 0)
                {
                    ElleDor.WFRequestDesignHistory t = new ElleDor.WFRequestDesignHistory();
                    // The loop maps the first row and breaks, so if several rows share an Id, only
                    // the first in result order is returned.
                    foreach (DataRow dr in dt.Rows)
                    {
                        if (dr["Id"] != null && dr["Id"] != DBNull.Value) { t.Id = (System.Guid)dr["Id"]; }
                        if (dr["FK_RequestDesignId"] != null && dr["FK_RequestDesignId"] != DBNull.Value) { t.FK_RequestDesignId = (System.Guid)dr["FK_RequestDesignId"]; }
                        if (dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value) { t.CreateDate = Convert.ToDateTime(dr["CreateDate"]); }
                        if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value) { t.CreateUser = Convert.ToString(dr["CreateUser"]); }
                        if (dr["ComputerInfo"] != null && dr["ComputerInfo"] != DBNull.Value) { t.ComputerInfo = Convert.ToString(dr["ComputerInfo"]); }
                        if (dr["BeforeUpdate"] != null && dr["BeforeUpdate"] != DBNull.Value) { t.BeforeUpdate = Convert.ToString(dr["BeforeUpdate"]); }
                        if (dr["AfterUpdate"] != null && dr["AfterUpdate"] != DBNull.Value) { t.AfterUpdate = Convert.ToString(dr["AfterUpdate"]); }
                        break;
                    }
                    return t;
                }
                return null;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Returns the first row the condition yields, or null for none. The condition sees the
        /// alias A, and it needs an ORDER BY to make "first" predictable.
        /// </summary>
        public ElleDor.WFRequestDesignHistory GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                string sql = "SELECT A.* FROM " + schema + ".[WFRequestDesignHistory] A " + condition;
                DataTable dt = _dataContext.GetData(sql, parameters);
                if (dt.Rows.Count > 0)
                {
                    ElleDor.WFRequestDesignHistory t = new ElleDor.WFRequestDesignHistory();
                    foreach (DataRow dr in dt.Rows)
                    {
                        if (dr["Id"] != null && dr["Id"] != DBNull.Value) { t.Id = (System.Guid)dr["Id"]; }
                        if (dr["FK_RequestDesignId"] != null && dr["FK_RequestDesignId"] != DBNull.Value) { t.FK_RequestDesignId = (System.Guid)dr["FK_RequestDesignId"]; }
                        if (dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value) { t.CreateDate = Convert.ToDateTime(dr["CreateDate"]); }
                        if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value) { t.CreateUser = Convert.ToString(dr["CreateUser"]); }
                        if (dr["ComputerInfo"] != null && dr["ComputerInfo"] != DBNull.Value) { t.ComputerInfo = Convert.ToString(dr["ComputerInfo"]); }
                        if (dr["BeforeUpdate"] != null && dr["BeforeUpdate"] != DBNull.Value) { t.BeforeUpdate = Convert.ToString(dr["BeforeUpdate"]); }
                        if (dr["AfterUpdate"] != null && dr["AfterUpdate"] != DBNull.Value) { t.AfterUpdate = Convert.ToString(dr["AfterUpdate"]); }
                        break;
                    }
                    return t;
                }
                return null;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Leaves the mapping of the first row to the ToObject extension. The caller's column list
        /// decides which properties are filled, and an empty result gives null.
        /// </summary>
        public ElleDor.WFRequestDesignHistory GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {

            try
            {
                string sql = "SELECT " + columns + " FROM " + schema + ".[WFRequestDesignHistory] A " + condition;
                DataTable dt = _dataContext.GetData(sql, parameters);
                if (dt.Rows.Count > 0)
                {
                    ElleDor.WFRequestDesignHistory t = dt.ToObject<ElleDor.WFRequestDesignHistory>();
                    return t;
                }
                return null;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// The caller must set Id, because the INSERT supplies it. The method returns true once
        /// ExecuteNonQuery returns, whatever count it reports, so a failure arrives only as an
        /// exception.
        /// </summary>
        public bool InsertOnSubmit(string schema, ElleDor.WFRequestDesignHistory _WFRequestDesignHistory)
        {
            try
            {
                string sql = "INSERT INTO " + schema + ".[WFRequestDesignHistory](Id, FK_RequestDesignId, CreateDate, CreateUser, ComputerInfo, BeforeUpdate, AfterUpdate) VALUES(@Id, @FK_RequestDesignId, @CreateDate, @CreateUser, @ComputerInfo, @BeforeUpdate, @AfterUpdate)";
                // Only CreateDate goes through ConvertDateString before binding; the other values
                // are bound as they stand on the object.
                int rs = _dataContext.ExecuteNonQuery(sql, "@Id", _WFRequestDesignHistory.Id, "@FK_RequestDesignId", _WFRequestDesignHistory.FK_RequestDesignId, "@CreateDate", _dataContext.ConvertDateString(_WFRequestDesignHistory.CreateDate), "@CreateUser", _WFRequestDesignHistory.CreateUser, "@ComputerInfo", _WFRequestDesignHistory.ComputerInfo, "@BeforeUpdate", _WFRequestDesignHistory.BeforeUpdate, "@AfterUpdate", _WFRequestDesignHistory.AfterUpdate);
                return true;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Inserts one item per statement in list order. An exception on one item stops the loop
        /// and leaves the later items unsent, an empty list does nothing, and a null list throws.
        /// </summary>
        public void InsertAllSubmit(string schema, List<ElleDor.WFRequestDesignHistory> _WFRequestDesignHistorys)
        {
            foreach (ElleDor.WFRequestDesignHistory item in _WFRequestDesignHistorys)
            {
                InsertOnSubmit(schema, item);
            }
        }

        /// <summary>
        /// Matches the row by Id and rewrites every other column. Id is not in the SET list, so it
        /// cannot change here, and a return of 0 means no row had that Id.
        /// </summary>
        public int Update(string schema, ElleDor.WFRequestDesignHistory _WFRequestDesignHistory)
        {
            try
            {
                string sql = "UPDATE " + schema + ".[WFRequestDesignHistory] SET FK_RequestDesignId=@FK_RequestDesignId, CreateDate=@CreateDate, CreateUser=@CreateUser, ComputerInfo=@ComputerInfo, BeforeUpdate=@BeforeUpdate, AfterUpdate=@AfterUpdate WHERE Id=@Id";
                return _dataContext.ExecuteNonQuery(sql, "@FK_RequestDesignId", _WFRequestDesignHistory.FK_RequestDesignId, "@CreateDate", _dataContext.ConvertDateString(_WFRequestDesignHistory.CreateDate), "@CreateUser", _WFRequestDesignHistory.CreateUser, "@ComputerInfo", _WFRequestDesignHistory.ComputerInfo, "@BeforeUpdate", _WFRequestDesignHistory.BeforeUpdate, "@AfterUpdate", _WFRequestDesignHistory.AfterUpdate, "@Id", _WFRequestDesignHistory.Id);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Calls Update for each item and discards the returned counts, so items whose Id matched
        /// no row give no signal.
        /// </summary>
        public void UpdateAllSubmit(string schema, List<ElleDor.WFRequestDesignHistory> _WFRequestDesignHistorys)
        {
            foreach (ElleDor.WFRequestDesignHistory item in _WFRequestDesignHistorys)
            {
                Update(schema, item);
            }
        }

        /// <summary>
        /// Unlike the Id form, this overload sets Id as well, on every row the condition selects.
        /// The condition has no alias, and an empty condition gives all rows the same values,
        /// including the same Id.
        /// </summary>
        public int Update(string schema, ElleDor.WFRequestDesignHistory _WFRequestDesignHistory, string condition)
        {
            try
            {
                string sql = "UPDATE " + schema + ".[WFRequestDesignHistory] SET Id=@Id, FK_RequestDesignId=@FK_RequestDesignId, CreateDate=@CreateDate, CreateUser=@CreateUser, ComputerInfo=@ComputerInfo, BeforeUpdate=@BeforeUpdate, AfterUpdate=@AfterUpdate " + condition;
                return _dataContext.ExecuteNonQuery(sql, "@Id", _WFRequestDesignHistory.Id, "@FK_RequestDesignId", _WFRequestDesignHistory.FK_RequestDesignId, "@CreateDate", _dataContext.ConvertDateString(_WFRequestDesignHistory.CreateDate), "@CreateUser", _WFRequestDesignHistory.CreateUser, "@ComputerInfo", _WFRequestDesignHistory.ComputerInfo, "@BeforeUpdate", _WFRequestDesignHistory.BeforeUpdate, "@AfterUpdate", _WFRequestDesignHistory.AfterUpdate);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Returns the number of rows removed; 0 means no row had that Id.
        /// </summary>
        public int DeleteOnSubmit(string schema, System.Guid Id)
        {
            try
            {
                string sql = "DELETE FROM " + schema + ".[WFRequestDesignHistory] WHERE Id=@Id";
                return _dataContext.ExecuteNonQuery(sql, "@Id", Id);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Reads only the Id of the object; the other properties play no part in the match.
        /// </summary>
        public int DeleteOnSubmit(string schema, ElleDor.WFRequestDesignHistory _WFRequestDesignHistory)
        {
            try
            {
                string sql = "DELETE FROM " + schema + ".[WFRequestDesignHistory] WHERE Id=@Id";
                return _dataContext.ExecuteNonQuery(sql, "@Id", _WFRequestDesignHistory.Id);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// The condition follows the table name with no alias. An empty condition leaves the DELETE
        /// without a WHERE, so every row in the table goes.
        /// </summary>
        public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
        {
            try
            {
                string sql = "DELETE FROM " + schema + ".[WFRequestDesignHistory] " + condition;
                return _dataContext.ExecuteNonQuery(sql, parameters);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Deletes each item by its Id, one statement each. Counts are discarded, and an exception
        /// stops the loop with the later items left in place.
        /// </summary>
        public void DeleteAllSubmit(string schema, List<ElleDor.WFRequestDesignHistory> _WFRequestDesignHistorys)
        {
            foreach (ElleDor.WFRequestDesignHistory item in _WFRequestDesignHistorys)
            {
                DeleteOnSubmit(schema, item);
            }
        }
    }
}
