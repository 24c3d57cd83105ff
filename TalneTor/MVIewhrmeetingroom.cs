/*
 * Reads the view_HRMeetingRoom view in a schema chosen by the caller, through an injected
 * IDataContext, and returns either raw DataTables or view_HRMeetingRoom objects. Each query is
 * built by joining the schema, the bracketed view name and an optional SQL tail (condition). The
 * tail and the parameters array are passed on together to the data context. The full-row methods
 * copy columns into objects one property at a time and skip DBNull values. The Limit methods
 * select only the columns they are given and leave mapping to the ToList and ToObject extensions.
 * The injected context is the only state.
 */
#region
using System;
using System.Collections.Generic;
using System.Data;
using ElleDor;
#endregion

namespace TalneTor
{
    public class MVIewhrmeetingroom : IVIewhrmeetingroom
    {
        /// <summary>
        /// This is the only state. The constructor sets it once and every query uses it, so a null
        /// context makes each method throw NullReferenceException on its first call.
        /// </summary>
        private IDataContext _dataContext;

        #region Contructors
        /// <summary>
        /// Stores the context exactly as given, with no null check.
        /// </summary>
        public MVIewhrmeetingroom(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }
        #endregion

        #region Method
        /// <summary>
        /// Returns every row and column of the view, unfiltered. The catch only rethrows, so
        /// exceptions from the data context reach the caller unchanged.
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            try { return this._dataContext.GetData("SELECT * FROM " + schema + ".[view_HRMeetingRoom]"); }
            catch { throw; }
        }
        /// <summary>
        /// The condition is appended after a space and the view has no alias here, so it cannot
        /// refer to A. columns the way the other condition overloads can. For example, schema dbo
        /// and condition "WHERE Inactive = 0" give SELECT * FROM dbo.[view_HRMeetingRoom] WHERE
        /// Inactive = 0.
        /// </summary>
        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try { return this._dataContext.GetData("SELECT * FROM " + schema + ".[view_HRMeetingRoom] " + condition, parameters); }
            catch { throw; }
        }
        /// <summary>
        /// Builds one new object per row. An empty view gives an empty list, not null, and a column
        /// holding DBNull leaves that property at its default.
        /// </summary>
        public List<view_HRMeetingRoom> GetListObject(string schema)
        {
            try
            {
                DataTable dt = this._dataContext.GetData("SELECT * FROM " + schema + ".[view_HRMeetingRoom]");
                List<view_HRMeetingRoom> lstResult = new List<view_HRMeetingRoom>();
                view_HRMeetingRoom obj;
                foreach (DataRow dr in dt.Rows)
                {
                    obj = new view_HRMeetingRoom();
                    // DataRow returns DBNull.Value for SQL NULL, so this test is what skips nulls.
                    // The direct Guid cast throws InvalidCastException if the column holds any
                    // other type, while the Convert calls below accept compatible types.
                    if (dr["MeetingRoomId"] != null && dr["MeetingRoomId"] != System.DBNull.Value)
                        obj.MeetingRoomId = (System.Guid)dr["MeetingRoomId"];
                    // Column names must match the view exactly, spelling included; if a column is
                    // absent from the result, the DataRow indexer throws ArgumentException.
                    if (dr["MeetinRoomName"] != null && dr["MeetinRoomName"] != System.DBNull.Value)
                        obj.MeetinRoomName = Convert.ToString(dr["MeetinRoomName"]);
                    if (dr["FK_Organization"] != null && dr["FK_Organization"] != System.DBNull.Value)
                        obj.FK_Organization = (System.Guid)dr["FK_Organization"];
                    if (dr["CreateUser"] != null && dr["CreateUser"] != System.DBNull.Value)
                        obj.CreateUser = Convert.ToString(dr["CreateUser"]);
                    if (dr["CreateDate"] != null && dr["CreateDate"] != System.DBNull.Value)
                        obj.CreateDate = Convert.ToDateTime(dr["CreateDate"]);
                    if (dr["Inactive"] != null && dr["Inactive"] != System.DBNull.Value)
                        obj.Inactive = Convert.ToBoolean(dr["Inactive"]);
                    if (dr["Location"] != null && dr["Location"] != System.DBNull.Value)
                        obj.Location = Convert.ToString(dr["Location"]);
                    if (dr["Capacity"] != null && dr["Capacity"] != System.DBNull.Value)
                        obj.Capacity = Convert.ToInt32(dr["Capacity"]);
                    if (dr["FK_MettingStatus"] != null && dr["FK_MettingStatus"] != System.DBNull.Value)
                        obj.FK_MettingStatus = Convert.ToInt32(dr["FK_MettingStatus"]);
                    if (dr["GroupName"] != null && dr["GroupName"] != System.DBNull.Value)
                        obj.GroupName = Convert.ToString(dr["GroupName"]);
                    if (dr["StatusName"] != null && dr["StatusName"] != System.DBNull.Value)
                        obj.StatusName = Convert.ToString(dr["StatusName"]);
                    if (dr["CreateFullName"] != null && dr["CreateFullName"] != System.DBNull.Value)
                        obj.CreateFullName = Convert.ToString(dr["CreateFullName"]);
                    lstResult.Add(obj);
                }
                return lstResult;
            }
            catch { throw; }
        }
        /// <summary>
        /// Uses the same copy as the unfiltered overload, but the view is aliased A so the
        /// condition can name columns. For example, "WHERE A.Inactive = 0 ORDER BY A.Capacity"
        /// filters the rows and also orders the list.
        /// </summary>
        public List<view_HRMeetingRoom> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                DataTable dt = this._dataContext.GetData("SELECT A.* FROM " + schema + ".[view_HRMeetingRoom] A " + condition, parameters);
                List<view_HRMeetingRoom> lstResult = new List<view_HRMeetingRoom>();
                view_HRMeetingRoom obj;
                foreach (DataRow dr in dt.Rows)
                {
                    obj = new view_HRMeetingRoom();
                    if (dr["MeetingRoomId"] != null && dr["MeetingRoomId"] != System.DBNull.Value)
                        obj.MeetingRoomId = (System.Guid)dr["MeetingRoomId"];
                    if (dr["MeetinRoomName"] != null && dr["MeetinRoomName"] != System.DBNull.Value)
                        obj.MeetinRoomName = Convert.ToString(dr["MeetinRoomName"]);
                    if (dr["FK_Organization"] != null && dr["FK_Organization"] != System.DBNull.Value)
                        obj.FK_Organization = (System.Guid)dr["FK_Organization"];
                    if (dr["CreateUser"] != null && dr["CreateUser"] != System.DBNull.Value)
                        obj.CreateUser = Convert.ToString(dr["CreateUser"]);
                    if (dr["CreateDate"] != null && dr["CreateDate"] != System.DBNull.Value)
                        obj.CreateDate = Convert.ToDateTime(dr["CreateDate"]);
                    if (dr["Inactive"] != null && dr["Inactive"] != System.DBNull.Value)
                        obj.Inactive = Convert.ToBoolean(dr["Inactive"]);
                    if (dr["Location"] != null && dr["Location"] != System.DBNull.Value)
                        obj.Location = Convert.ToString(dr["Location"]);
                    if (dr["Capacity"] != null && dr["Capacity"] != System.DBNull.Value)
                        obj.Capacity = Convert.ToInt32(dr["Capacity"]);
                    if (dr["FK_MettingStatus"] != null && dr["FK_MettingStatus"] != System.DBNull.Value)
                        obj.FK_MettingStatus = Convert.ToInt32(dr["FK_MettingStatus"]);
                    if (dr["GroupName"] != null && dr["GroupName"] != System.DBNull.Value)
                        obj.GroupName = Convert.ToString(dr["GroupName"]);
                    if (dr["StatusName"] != null && dr["StatusName"] != System.DBNull.Value)
                        obj.StatusName = Convert.ToString(dr["StatusName"]);
                    if (dr["CreateFullName"] != null && dr["CreateFullName"] != System.DBNull.Value)
                        obj.CreateFullName = Convert.ToString(dr["CreateFullName"]);
                    lstResult.Add(obj);
                }
                return lstResult;
            }
            catch { throw; }
        }
        /// <summary>
        /// Selects only the given columns, with the view aliased A, and can page them. Rows are
        /// turned into objects by the ToList extension rather than by the copy used in the other
        /// list methods.
        /// </summary>
        public List<view_HRMeetingRoom> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable dt;
                // Only take decides the branch. Take 0 with skip 5 still goes through GetData and
                // returns every row. Take 10 with skip 20 calls GetDataRows, which receives skip
                // before take, so it gets 20 and then 10.
                if (take <= 0 || (take == 0 && skip == 0))
                    dt = this._dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_HRMeetingRoom] A " + condition, parameters);
                else
                    dt = this._dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[view_HRMeetingRoom] A " + condition, skip, take, parameters);
                return dt.ToList<view_HRMeetingRoom>();
            }
            catch { throw; }
        }
        /// <summary>
        /// Returns null when nothing matches. Otherwise only the first row is copied, because the
        /// loop breaks after one pass, and which row comes first depends on any ORDER BY in the
        /// condition.
        /// </summary>
        public view_HRMeetingRoom GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                DataTable dt = this._dataContext.GetData("SELECT A.* FROM " + schema + ".[view_HRMeetingRoom] A " + condition, parameters);
                
                if (dt.Rows.Count > 0)
                {
                    view_HRMeetingRoom obj = new view_HRMeetingRoom();
                    foreach (DataRow dr in dt.Rows)
                    {
                        if (dr["MeetingRoomId"] != null && dr["MeetingRoomId"] != System.DBNull.Value)
                            obj.MeetingRoomId = (System.Guid)dr["MeetingRoomId"];
                        if (dr["MeetinRoomName"] != null && dr["MeetinRoomName"] != System.DBNull.Value)
                            obj.MeetinRoomName = Convert.ToString(dr["MeetinRoomName"]);
                        if (dr["FK_Organization"] != null && dr["FK_Organization"] != System.DBNull.Value)
                            obj.FK_Organization = (System.Guid)dr["FK_Organization"];
                        if (dr["CreateUser"] != null && dr["CreateUser"] != System.DBNull.Value)
                            obj.CreateUser = Convert.ToString(dr["CreateUser"]);
                        if (dr["CreateDate"] != null && dr["CreateDate"] != System.DBNull.Value)
                            obj.CreateDate = Convert.ToDateTime(dr["CreateDate"]);
                        if (dr["Inactive"] != null && dr["Inactive"] != System.DBNull.Value)
                            obj.Inactive = Convert.ToBoolean(dr["Inactive"]);
                        if (dr["Location"] != null && dr["Location"] != System.DBNull.Value)
                            obj.Location = Convert.ToString(dr["Location"]);
                        if (dr["Capacity"] != null && dr["Capacity"] != System.DBNull.Value)
                            obj.Capacity = Convert.ToInt32(dr["Capacity"]);
                        if (dr["FK_MettingStatus"] != null && dr["FK_MettingStatus"] != System.DBNull.Value)
                            obj.FK_MettingStatus = Convert.ToInt32(dr["FK_MettingStatus"]);
                        if (dr["GroupName"] != null && dr["GroupName"] != System.DBNull.Value)
                            obj.GroupName = Convert.ToString(dr["GroupName"]);
                        if (dr["StatusName"] != null && dr["StatusName"] != System.DBNull.Value)
                            obj.StatusName = Convert.ToString(dr["StatusName"]);
                        if (dr["CreateFullName"] != null && dr["CreateFullName"] != System.DBNull.Value)
                            obj.CreateFullName = Convert.ToString(dr["CreateFullName"]);
                        break;
                    }
                    return obj;
                }
                return null;
            }
            catch { throw; }
        }
        /// <summary>
        /// Works like GetObject but with a chosen column list. It returns null for an empty result
        /// and otherwise hands the whole table to ToObject.
        /// </summary>
        public view_HRMeetingRoom GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                DataTable dt = this._dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_HRMeetingRoom] A " + condition, parameters);
                if (dt.Rows.Count > 0)
                    return dt.ToObject<view_HRMeetingRoom>();
                return null;
            }
            catch { throw; }
        }
        #endregion
    }
}
