/*
 * Reads the view_HRMeetingRoomGroup view in a schema chosen by the caller, through an injected
 * IDataContext; the view holds a group id, a name and an inactive flag. Queries join the schema,
 * the view name and an optional SQL condition, and the parameters array is passed on to the data
 * context. The unfiltered and A-aliased overloads copy each column by hand and leave a property at
 * its default when the column is DBNull. The Limit methods select the columns they are given and
 * map them through the ToList and ToObject extensions.
 */
#region
using System;
using System.Collections.Generic;
using System.Data;
using ElleDor;
#endregion

namespace TalneTor
{
    public class MVIewhrmeetingroomgroup : IVIewhrmeetingroomgroup
    {
        /// <summary>
        /// This is the only state. It is set once by the constructor and used by every query; a
        /// null context makes each call throw NullReferenceException.
        /// </summary>
        private IDataContext _dataContext;

        #region Contructors
        public MVIewhrmeetingroomgroup(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }
        #endregion

        #region Method
        public DataTable GetDataTable(string schema)
        {
            try { return this._dataContext.GetData("SELECT * FROM " + schema + ".[view_HRMeetingRoomGroup]"); }
            catch { throw; }
        }
        /// <summary>
        /// There is no alias on the view in this overload, so the condition must name columns
        /// without A. and is appended after one space.
        /// </summary>
        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try { return this._dataContext.GetData("SELECT * FROM " + schema + ".[view_HRMeetingRoomGroup] " + condition, parameters); }
            catch { throw; }
        }
        /// <summary>
        /// Returns an empty list for an empty view. Each row becomes a new object, and any column
        /// holding DBNull is left at its default.
        /// </summary>
        public List<view_HRMeetingRoomGroup> GetListObject(string schema)
        {
            try
            {
                DataTable dt = this._dataContext.GetData("SELECT * FROM " + schema + ".[view_HRMeetingRoomGroup]");
                List<view_HRMeetingRoomGroup> lstResult = new List<view_HRMeetingRoomGroup>();
                view_HRMeetingRoomGroup obj;
                foreach (DataRow dr in dt.Rows)
                {
                    obj = new view_HRMeetingRoomGroup();
                    // The Guid cast throws InvalidCastException for any other column type, and a
                    // column missing from the result makes the DataRow indexer throw
                    // ArgumentException.
                    if (dr["MeetingRoomGroupId"] != null && dr["MeetingRoomGroupId"] != System.DBNull.Value)
                        obj.MeetingRoomGroupId = (System.Guid)dr["MeetingRoomGroupId"];
                    if (dr["GroupName"] != null && dr["GroupName"] != System.DBNull.Value)
                        obj.GroupName = Convert.ToString(dr["GroupName"]);
                    if (dr["Inactive"] != null && dr["Inactive"] != System.DBNull.Value)
                        obj.Inactive = Convert.ToBoolean(dr["Inactive"]);
                    lstResult.Add(obj);
                }
                return lstResult;
            }
            catch { throw; }
        }
        /// <summary>
        /// The view is aliased A, so a condition such as "WHERE A.Inactive = 0" can name its
        /// columns.
        /// </summary>
        public List<view_HRMeetingRoomGroup> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                DataTable dt = this._dataContext.GetData("SELECT A.* FROM " + schema + ".[view_HRMeetingRoomGroup] A " + condition, parameters);
                List<view_HRMeetingRoomGroup> lstResult = new List<view_HRMeetingRoomGroup>();
                view_HRMeetingRoomGroup obj;
                foreach (DataRow dr in dt.Rows)
                {
                    obj = new view_HRMeetingRoomGroup();
                    if (dr["MeetingRoomGroupId"] != null && dr["MeetingRoomGroupId"] != System.DBNull.Value)
                        obj.MeetingRoomGroupId = (System.Guid)dr["MeetingRoomGroupId"];
                    if (dr["GroupName"] != null && dr["GroupName"] != System.DBNull.Value)
                        obj.GroupName = Convert.ToString(dr["GroupName"]);
                    if (dr["Inactive"] != null && dr["Inactive"] != System.DBNull.Value)
                        obj.Inactive = Convert.ToBoolean(dr["Inactive"]);
                    lstResult.Add(obj);
                }
                return lstResult;
            }
            catch { throw; }
        }
        /// <summary>
        /// Selects only the given columns and maps them with ToList, not with the copy used above.
        /// </summary>
        public List<view_HRMeetingRoomGroup> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable dt;
                // Only take decides the branch: take 0 or less reads every row and ignores skip.
                // Take 5 with skip 15 calls GetDataRows with 15 and then 5, skip before take.
                if (take <= 0 || (take == 0 && skip == 0))
                    dt = this._dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_HRMeetingRoomGroup] A " + condition, parameters);
                else
                    dt = this._dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[view_HRMeetingRoomGroup] A " + condition, skip, take, parameters);
                return dt.ToList<view_HRMeetingRoomGroup>();
            }
            catch { throw; }
        }
        /// <summary>
        /// Returns null when no row matches. Otherwise the loop breaks after the first row, so only
        /// that row is copied and any further matches are ignored.
        /// </summary>
        public view_HRMeetingRoomGroup GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                DataTable dt = this._dataContext.GetData("SELECT A.* FROM " + schema + ".[view_HRMeetingRoomGroup] A " + condition, parameters);
                
                if (dt.Rows.Count > 0)
                {
                    view_HRMeetingRoomGroup obj = new view_HRMeetingRoomGroup();
                    foreach (DataRow dr in dt.Rows)
                    {
                        if (dr["MeetingRoomGroupId"] != null && dr["MeetingRoomGroupId"] != System.DBNull.Value)
                            obj.MeetingRoomGroupId = (System.Guid)dr["MeetingRoomGroupId"];
                        if (dr["GroupName"] != null && dr["GroupName"] != System.DBNull.Value)
                            obj.GroupName = Convert.ToString(dr["GroupName"]);
                        if (dr["Inactive"] != null && dr["Inactive"] != System.DBNull.Value)
                            obj.Inactive = Convert.ToBoolean(dr["Inactive"]);
                        break;
                    }
                    return obj;
                }
                return null;
            }
            catch { throw; }
        }
        /// <summary>
        /// Returns null for an empty result and otherwise passes the whole table to ToObject, with
        /// only the chosen columns present.
        /// </summary>
        public view_HRMeetingRoomGroup GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                DataTable dt = this._dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_HRMeetingRoomGroup] A " + condition, parameters);
                if (dt.Rows.Count > 0)
                    return dt.ToObject<view_HRMeetingRoomGroup>();
                return null;
            }
            catch { throw; }
        }
        #endregion
    }
}
