/*
 * Reads and writes rows of the MDDeviceApp table inside a schema the caller names, converting
 * between DataRow values and MDDeviceApp objects. Each method builds SQL text from that schema,
 * the fixed table name and, in several overloads, caller-supplied condition or column text. It
 * passes that text with name/value parameter pairs to the injected IDataContext, the only state an
 * instance keeps. Reads return a raw DataTable, copy rows by hand column by column, or leave
 * mapping to ToList/ToObject when the caller picks the columns. Single-row writes match on
 * DeviceAppId, batch methods loop over the single-row ones, and every catch block rethrows
 * unchanged.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.Common;
using ElleDor;
using MongoDB;

namespace TalneTor
{
    public class MMDdeviceapp : IMDdeviceapp
    {
        /// <summary>
        /// Every query and command runs through this context; it is assigned only in the
        /// constructor, so all calls on one instance share it.
        /// </summary>
        IDataContext _dataContext;
        /// <summary>
        /// The context is stored as given with no null check, so a null context only fails with a
        /// NullReferenceException on the first query.
        /// </summary>
        public MMDdeviceapp(IDataContext dataContext)
        {
            this._dataContext = dataContext;
        }
        /// <summary>
        /// Returns every row and column as a DataTable without conversion, leaving the reading of
        /// values to the caller.
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            try
            {
                return this._dataContext.GetData("SELECT * FROM " + schema + ".[MDDeviceApp]");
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
                return this._dataContext.GetData("SELECT * FROM " + schema + ".[MDDeviceApp] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Loads the whole table and builds one MDDeviceApp per row, in DataTable order; a table
        /// with no rows gives an empty list, since the list exists before the loop starts.
        /// </summary>
        public List<MDDeviceApp> GetListObject(string schema)
        {
            try
            {
                DataTable dt = this._dataContext.GetData("SELECT * FROM " + schema + ".[MDDeviceApp]");
                List<MDDeviceApp> list = new List<MDDeviceApp>();
                // Declared once but given a fresh instance at the top of each pass; reusing one
                // instance would make every list entry the same object holding the last row's
                // values.
                MDDeviceApp _MDDeviceApp;
                foreach (DataRow dr in dt.Rows)
                {
                    _MDDeviceApp = new MDDeviceApp();
                    // A column is copied only when it holds a value, so a DBNull leaves the
                    // property at whatever MDDeviceApp's constructor set. The Guid columns use a
                    // direct cast and must arrive as System.Guid or an InvalidCastException is
                    // thrown, while the dates and IsUsing go through Convert, which also accepts
                    // 0/1 integers for IsUsing.
                    if (dr["DeviceAppId"] != null && dr["DeviceAppId"] != DBNull.Value)
                        _MDDeviceApp.DeviceAppId = (System.Guid)dr["DeviceAppId"];
                    if (dr["FK_MDDevice"] != null && dr["FK_MDDevice"] != DBNull.Value)
                        _MDDeviceApp.FK_MDDevice = (System.Guid)dr["FK_MDDevice"];
                    if (dr["FK_MDApp"] != null && dr["FK_MDApp"] != DBNull.Value)
                        _MDDeviceApp.FK_MDApp = (System.Guid)dr["FK_MDApp"];
                    if (dr["StartTime"] != null && dr["StartTime"] != DBNull.Value)
                        _MDDeviceApp.StartTime = Convert.ToDateTime(dr["StartTime"]);
                    if (dr["EndTime"] != null && dr["EndTime"] != DBNull.Value)
                        _MDDeviceApp.EndTime = Convert.ToDateTime(dr["EndTime"]);
                    if (dr["IsUsing"] != null && dr["IsUsing"] != DBNull.Value)
                        _MDDeviceApp.IsUsing = Convert.ToBoolean(dr["IsUsing"]);
                    if (dr["LastUpdate"] != null && dr["LastUpdate"] != DBNull.Value)
                        _MDDeviceApp.LastUpdate = Convert.ToDateTime(dr["LastUpdate"]);
                    list.Add(_MDDeviceApp);
                }
                return list;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Same row copying as the unfiltered overload, but the table is aliased A and only A.* is
        /// selected, so the condition may qualify columns as A.Column or add JOIN clauses while the
        /// result still has exactly the seven columns the indexer lookups below need; a missing
        /// column would throw.
        /// </summary>
        public List<MDDeviceApp> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                DataTable dt = this._dataContext.GetData("SELECT A.* FROM " + schema + ".[MDDeviceApp] A " + condition, parameters);
                List<MDDeviceApp> list = new List<MDDeviceApp>();
                MDDeviceApp _MDDeviceApp;
                foreach (DataRow dr in dt.Rows)
                {
                    _MDDeviceApp = new MDDeviceApp();
                    if (dr["DeviceAppId"] != null && dr["DeviceAppId"] != DBNull.Value)
                        _MDDeviceApp.DeviceAppId = (System.Guid)dr["DeviceAppId"];
                    if (dr["FK_MDDevice"] != null && dr["FK_MDDevice"] != DBNull.Value)
                        _MDDeviceApp.FK_MDDevice = (System.Guid)dr["FK_MDDevice"];
                    if (dr["FK_MDApp"] != null && dr["FK_MDApp"] != DBNull.Value)
                        _MDDeviceApp.FK_MDApp = (System.Guid)dr["FK_MDApp"];
                    if (dr["StartTime"] != null && dr["StartTime"] != DBNull.Value)
                        _MDDeviceApp.StartTime = Convert.ToDateTime(dr["StartTime"]);
                    if (dr["EndTime"] != null && dr["EndTime"] != DBNull.Value)
                        _MDDeviceApp.EndTime = Convert.ToDateTime(dr["EndTime"]);
                    if (dr["IsUsing"] != null && dr["IsUsing"] != DBNull.Value)
                        _MDDeviceApp.IsUsing = Convert.ToBoolean(dr["IsUsing"]);
                    if (dr["LastUpdate"] != null && dr["LastUpdate"] != DBNull.Value)
                        _MDDeviceApp.LastUpdate = Convert.ToDateTime(dr["LastUpdate"]);
                    list.Add(_MDDeviceApp);
                }
                return list;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// The caller chooses the select list, inserted as is after SELECT (for instance
        /// "A.DeviceAppId, A.IsUsing"), and mapping is done by the ToList extension instead of the
        /// per-column code used elsewhere.
        /// </summary>
        public List<MDDeviceApp> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            DataTable dt = new DataTable();
            try
            {
                // A take of zero or less turns paging off: take=0 with skip=40, or take=-5 with
                // skip=0, both read every matching row through GetData, and skip is not used.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    dt = this._dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[MDDeviceApp] A " + condition, parameters);

                }
                else
                {
                    // With take=20 and skip=40 this branch runs; note that GetDataRows receives
                    // skip (40) before take (20).
                    dt = this._dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[MDDeviceApp] A " + condition, skip, take, parameters);
                }
                return dt.ToList<MDDeviceApp>();
            }
            catch
            {
                throw;
            }
        }
        public MDDeviceApp GetObject(string schema, System.Guid DeviceAppId)
        {
            try
            {
                DataTable dt = this._dataContext.GetData("SELECT * FROM " + schema + ".[MDDeviceApp] where DeviceAppId=@DeviceAppId", "@DeviceAppId", DeviceAppId);
                if (dt.Rows.Count > 0)
                {
                    MDDeviceApp _MDDeviceApp = new MDDeviceApp();
                    foreach (DataRow dr in dt.Rows)
                    {
                        if (dr["DeviceAppId"] != null && dr["DeviceAppId"] != DBNull.Value)
                            _MDDeviceApp.DeviceAppId = (System.Guid)dr["DeviceAppId"];
                        if (dr["FK_MDDevice"] != null && dr["FK_MDDevice"] != DBNull.Value)
                            _MDDeviceApp.FK_MDDevice = (System.Guid)dr["FK_MDDevice"];
                        if (dr["FK_MDApp"] != null && dr["FK_MDApp"] != DBNull.Value)
                            _MDDeviceApp.FK_MDApp = (System.Guid)dr["FK_MDApp"];
                        if (dr["StartTime"] != null && dr["StartTime"] != DBNull.Value)
                            _MDDeviceApp.StartTime = Convert.ToDateTime(dr["StartTime"]);
                        if (dr["EndTime"] != null && dr["EndTime"] != DBNull.Value)
                            _MDDeviceApp.EndTime = Convert.ToDateTime(dr["EndTime"]);
                        if (dr["IsUsing"] != null && dr["IsUsing"] != DBNull.Value)
                            _MDDeviceApp.IsUsing = Convert.ToBoolean(dr["IsUsing"]);
                        if (dr["LastUpdate"] != null && dr["LastUpdate"] != DBNull.Value)
                            _MDDeviceApp.LastUpdate = Convert.ToDateTime(dr["LastUpdate"]);
                        // The break ends the loop after the first row, so only that row is copied
                        // and any further rows are ignored.
                        break;
                    }
                    return _MDDeviceApp;
                }
                // No matching row yields null rather than an empty object, so callers must check
                // the result.
                return null; ;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Returns the first row the aliased condition selects, copied the same way, or null;
        /// without an ORDER BY in the condition the database decides which row comes first.
        /// </summary>
        public MDDeviceApp GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                DataTable dt = this._dataContext.GetData("SELECT A.* FROM " + schema + ".[MDDeviceApp] A " + condition, parameters);
                if (dt.Rows.Count > 0)
                {
                    MDDeviceApp _MDDeviceApp = new MDDeviceApp();
                    foreach (DataRow dr in dt.Rows)
                    {
                        if (dr["DeviceAppId"] != null && dr["DeviceAppId"] != DBNull.Value)
                            _MDDeviceApp.DeviceAppId = (System.Guid)dr["DeviceAppId"];
                        if (dr["FK_MDDevice"] != null && dr["FK_MDDevice"] != DBNull.Value)
                            _MDDeviceApp.FK_MDDevice = (System.Guid)dr["FK_MDDevice"];
                        if (dr["FK_MDApp"] != null && dr["FK_MDApp"] != DBNull.Value)
                            _MDDeviceApp.FK_MDApp = (System.Guid)dr["FK_MDApp"];
                        if (dr["StartTime"] != null && dr["StartTime"] != DBNull.Value)
                            _MDDeviceApp.StartTime = Convert.ToDateTime(dr["StartTime"]);
                        if (dr["EndTime"] != null && dr["EndTime"] != DBNull.Value)
                            _MDDeviceApp.EndTime = Convert.ToDateTime(dr["EndTime"]);
                        if (dr["IsUsing"] != null && dr["IsUsing"] != DBNull.Value)
                            _MDDeviceApp.IsUsing = Convert.ToBoolean(dr["IsUsing"]);
                        if (dr["LastUpdate"] != null && dr["LastUpdate"] != DBNull.Value)
                            _MDDeviceApp.LastUpdate = Convert.ToDateTime(dr["LastUpdate"]);
                        break;
                    }
                    return _MDDeviceApp;
                }
                return null; ;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Single-row counterpart of GetListObjectLimit: caller-chosen columns, mapping by
        /// ToObject, and null only when the query returns no rows.
        /// </summary>
        public MDDeviceApp GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                DataTable dt = this._dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[MDDeviceApp] A " + condition, parameters);
                if (dt.Rows.Count > 0)
                {
                    return dt.ToObject<MDDeviceApp>();
                }
                return null;
            }
            catch
            {
                throw;
            }
        }
        public bool InsertOnSubmit(string schema, MDDeviceApp _MDDeviceApp)
        {
            try
            {
                // All seven columns are written, DeviceAppId included, so the caller must assign
                // the key beforehand; the three dates are passed through the context's
                // ConvertDateString rather than as DateTime values.
                this._dataContext.ExecuteNonQuery("INSERT INTO " + schema + ".[MDDeviceApp](DeviceAppId, FK_MDDevice, FK_MDApp, StartTime, EndTime, IsUsing, LastUpdate) VALUES(@DeviceAppId, @FK_MDDevice, @FK_MDApp, @StartTime, @EndTime, @IsUsing, @LastUpdate)"
                     , "@DeviceAppId"
                     , _MDDeviceApp.DeviceAppId
                     , "@FK_MDDevice"
                     , _MDDeviceApp.FK_MDDevice
                     , "@FK_MDApp"
                     , _MDDeviceApp.FK_MDApp
                     , "@StartTime"
                     , this._dataContext.ConvertDateString(_MDDeviceApp.StartTime)
                     , "@EndTime"
                     , this._dataContext.ConvertDateString(_MDDeviceApp.EndTime)
                     , "@IsUsing"
                     , _MDDeviceApp.IsUsing
                     , "@LastUpdate"
                     , this._dataContext.ConvertDateString(_MDDeviceApp.LastUpdate));
                // The result of ExecuteNonQuery is discarded, so true comes back on every path
                // that does not throw; failure is reported only by an exception.
                return true;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Inserts the items one at a time through InsertOnSubmit; the first exception ends the
        /// loop, so later items are never attempted, and a null list throws before any insert.
        /// </summary>
        public void InsertAllSubmit(string schema, List<MDDeviceApp> _MDDeviceApps)
        {
            foreach (MDDeviceApp _MDDeviceApp in _MDDeviceApps)
            {
                this.InsertOnSubmit(schema, _MDDeviceApp);
            }
        }
        public int Update(string schema, MDDeviceApp _MDDeviceApp)
        {
            try
            {
                // Writes every non-key column of the row whose DeviceAppId equals the object's,
                // leaving the key itself unchanged, and returns ExecuteNonQuery's result as is.
                return this._dataContext.ExecuteNonQuery("UPDATE " + schema + ".[MDDeviceApp] SET FK_MDDevice=@FK_MDDevice, FK_MDApp=@FK_MDApp, StartTime=@StartTime, EndTime=@EndTime, IsUsing=@IsUsing, LastUpdate=@LastUpdate WHERE DeviceAppId=@DeviceAppId"
                     , "@FK_MDDevice"
                     , _MDDeviceApp.FK_MDDevice
                     , "@FK_MDApp"
                     , _MDDeviceApp.FK_MDApp
                     , "@StartTime"
                     , this._dataContext.ConvertDateString(_MDDeviceApp.StartTime)
                     , "@EndTime"
                     , this._dataContext.ConvertDateString(_MDDeviceApp.EndTime)
                     , "@IsUsing"
                     , _MDDeviceApp.IsUsing
                     , "@LastUpdate"
                     , this._dataContext.ConvertDateString(_MDDeviceApp.LastUpdate)
                     , "@DeviceAppId"
                     , _MDDeviceApp.DeviceAppId);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Updates each object by its DeviceAppId in list order, ignoring each returned value; an
        /// exception stops the remaining updates.
        /// </summary>
        public void UpdateAllSubmit(string schema, List<MDDeviceApp> _MDDeviceApps)
        {
            foreach (MDDeviceApp _MDDeviceApp in _MDDeviceApps)
            {
                this.Update(schema, _MDDeviceApp);
            }
        }
        /// <summary>
        /// Unlike the key-based overload, this sets all seven columns, DeviceAppId included, on
        /// every row the appended condition selects (no alias, so columns are unqualified). An
        /// empty condition writes the same values, key included, into every row of the table.
        /// </summary>
        public int Update(string schema, MDDeviceApp _MDDeviceApp, string condition)
        {
            try
            {
                return this._dataContext.ExecuteNonQuery("UPDATE " + schema + ".[MDDeviceApp] SET DeviceAppId=@DeviceAppId, FK_MDDevice=@FK_MDDevice, FK_MDApp=@FK_MDApp, StartTime=@StartTime, EndTime=@EndTime, IsUsing=@IsUsing, LastUpdate=@LastUpdate " + condition
                     , "@DeviceAppId"
                     , _MDDeviceApp.DeviceAppId
                     , "@FK_MDDevice"
                     , _MDDeviceApp.FK_MDDevice
                     , "@FK_MDApp"
                     , _MDDeviceApp.FK_MDApp
                     , "@StartTime"
                     , this._dataContext.ConvertDateString(_MDDeviceApp.StartTime)
                     , "@EndTime"
                     , this._dataContext.ConvertDateString(_MDDeviceApp.EndTime)
                     , "@IsUsing"
                     , _MDDeviceApp.IsUsing
                     , "@LastUpdate"
                     , this._dataContext.ConvertDateString(_MDDeviceApp.LastUpdate));
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Deletes by key only and passes ExecuteNonQuery's result straight back.
        /// </summary>
        public int DeleteOnSubmit(string schema, System.Guid DeviceAppId)
        {
            try
            {

                return this._dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[MDDeviceApp] WHERE DeviceAppId=@DeviceAppId"
                     , "@DeviceAppId", DeviceAppId);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Reads only DeviceAppId from the object; the other properties play no part, and a null
        /// object throws NullReferenceException before any query runs.
        /// </summary>
        public int DeleteOnSubmit(string schema, MDDeviceApp _MDDeviceApp)
        {
            try
            {

                return this._dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[MDDeviceApp] WHERE DeviceAppId=@DeviceAppId"
                     , "@DeviceAppId", _MDDeviceApp.DeviceAppId);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Deletes every row the condition selects on the unaliased table; an empty condition
        /// leaves a bare DELETE that removes every row.
        /// </summary>
        public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
        {
            try
            {
                return this._dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[MDDeviceApp] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Deletes each object's row by DeviceAppId in list order, stopping at the first exception.
        /// </summary>
        public void DeleteAllSubmit(string schema, List<MDDeviceApp> _MDDeviceApps)
        {
            foreach (MDDeviceApp _MDDeviceApp in _MDDeviceApps)
            {
                this.DeleteOnSubmit(schema, _MDDeviceApp);
            }
        }
    }

}
