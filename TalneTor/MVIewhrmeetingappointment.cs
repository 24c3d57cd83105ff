/*
 * Reads the view_HRMeetingAppointment database view through the injected IDataContext and returns
 * the result either as a raw DataTable or as view_HRMeetingAppointment objects. Each query is
 * built as text from the caller's schema name and, where given, a column list and a trailing
 * condition placed around the bracketed view name; values for the condition travel separately in
 * the parameters array. The full-row methods copy each known column by hand and skip DBNull
 * values. The Limit methods select caller-chosen columns and leave the mapping to the ToList and
 * ToObject extensions. The methods share no state except the data context, so they can be called
 * in any order.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;

using ElleDor;

namespace TalneTor
{
    /// <summary>
    /// Read-only implementation of IVIewhrmeetingappointment: every method here issues a SELECT
    /// against the same view and none writes data.
    /// </summary>
    public class MVIewhrmeetingappointment : IVIewhrmeetingappointment
    {
        /// <summary>
        /// Assigned once in the constructor and then only read; every query in the class goes
        /// through it.
        /// </summary>
        private IDataContext _dataContext;

        /// <summary>
        /// The context is stored without a null check, so a null argument fails only when the first
        /// query method runs.
        /// </summary>
        public MVIewhrmeetingappointment(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }

        /// <summary>
        /// Returns every row and column of the view, unfiltered, as the DataTable produced by
        /// GetData.
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            try
            {
                // With schema "dbo" the text sent is SELECT * FROM
                // dbo.[view_HRMeetingAppointment]. The schema is inserted as it stands, so it must
                // already be a valid schema name.
                return _dataContext.GetData("SELECT * FROM " + schema + ".[view_HRMeetingAppointment]");
            }
            catch
            {
                // The bare throw rethrows with the original stack trace, so the caller sees the
                // data context's exception unchanged.
                throw;
            }
        }

        /// <summary>
        /// The condition is appended after the view name with one space between them, so it must be
        /// a complete SQL fragment that can follow a FROM clause. This overload gives the view no
        /// alias, so the condition cannot refer to A the way the other condition overloads allow.
        /// </summary>
        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                // Both the parameters array and the finished SQL text are handed to GetData, which
                // decides how the values are bound.
                return _dataContext.GetData("SELECT * FROM " + schema + ".[view_HRMeetingAppointment] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Builds one view_HRMeetingAppointment for each row in the order GetData returns them.
        /// Unlike GetListObjectLimit, it maps the columns by hand.
        /// </summary>
        public List<view_HRMeetingAppointment> GetListObject(string schema)
        {
            try
            {
                // SELECT * is needed here because the loop below reads every listed column by
                // name. If a column is missing from the view, the DataRow indexer throws
                // ArgumentException.
                DataTable dt = _dataContext.GetData("SELECT * FROM " + schema + ".[view_HRMeetingAppointment]");
                List<view_HRMeetingAppointment> result = new List<view_HRMeetingAppointment>();
                view_HRMeetingAppointment item;
                // When the view has no rows, the loop does not run and an empty list is returned,
                // not null.
                foreach (DataRow row in dt.Rows)
                {
                    // A new instance is created for each row, so values from one row never carry
                    // over into the next item.
                    item = new view_HRMeetingAppointment();
                    // Each column follows the same pattern: a DBNull value is skipped and the
                    // property keeps the value the new instance started with, and any other value
                    // is converted and assigned.
                    if (row["AppointmentId"] != null && (row["AppointmentId"] != DBNull.Value))
                    {
                        // A direct cast is used rather than Convert, so the column must already
                        // hold a Guid; a string or other type throws InvalidCastException.
                        item.AppointmentId = (Guid)row["AppointmentId"];
                    }

                    if (row["Subject"] != null && (row["Subject"] != DBNull.Value))
                    {
                        item.Subject = Convert.ToString(row["Subject"]);
                    }

                    if (row["StartTime"] != null && (row["StartTime"] != DBNull.Value))
                    {
                        // Convert.ToDateTime accepts a DateTime or a parsable string and throws
                        // FormatException on text it cannot parse.
                        item.StartTime = Convert.ToDateTime(row["StartTime"]);
                    }

                    if (row["EndTime"] != null && (row["EndTime"] != DBNull.Value))
                    {
                        item.EndTime = Convert.ToDateTime(row["EndTime"]);
                    }

                    if (row["IsAllDayEvent"] != null && (row["IsAllDayEvent"] != DBNull.Value))
                    {
                        // Convert.ToBoolean accepts bit and numeric values, where any nonzero
                        // number gives true, as well as the strings "True" and "False".
                        item.IsAllDayEvent = Convert.ToBoolean(row["IsAllDayEvent"]);
                    }

                    if (row["Note"] != null && (row["Note"] != DBNull.Value))
                    {
                        item.Note = Convert.ToString(row["Note"]);
                    }

                    if (row["FK_MeetingRoom"] != null && (row["FK_MeetingRoom"] != DBNull.Value))
                    {
                        // Same Guid cast rule as AppointmentId; a NULL room reference leaves the
                        // property at its starting value.
                        item.FK_MeetingRoom = (Guid)row["FK_MeetingRoom"];
                    }

                    if (row["ReminderTime"] != null && (row["ReminderTime"] != DBNull.Value))
                    {
                        // Convert.ToInt32 rounds a fractional value to the nearest integer and
                        // throws OverflowException for values outside the Int32 range.
                        item.ReminderTime = Convert.ToInt32(row["ReminderTime"]);
                    }

                    if (row["IsReminder"] != null && (row["IsReminder"] != DBNull.Value))
                    {
                        item.IsReminder = Convert.ToBoolean(row["IsReminder"]);
                    }

                    if (row["FK_MeetingLabel"] != null && (row["FK_MeetingLabel"] != DBNull.Value))
                    {
                        // Guid cast; the column must hold a Guid value.
                        item.FK_MeetingLabel = (Guid)row["FK_MeetingLabel"];
                    }

                    if (row["Inactive"] != null && (row["Inactive"] != DBNull.Value))
                    {
                        item.Inactive = Convert.ToBoolean(row["Inactive"]);
                    }

                    if (row["CreateUser"] != null && (row["CreateUser"] != DBNull.Value))
                    {
                        item.CreateUser = Convert.ToString(row["CreateUser"]);
                    }

                    if (row["CreateDate"] != null && (row["CreateDate"] != DBNull.Value))
                    {
                        item.CreateDate = Convert.ToDateTime(row["CreateDate"]);
                    }

                    if (row["ModifyUser"] != null && (row["ModifyUser"] != DBNull.Value))
                    {
                        item.ModifyUser = Convert.ToString(row["ModifyUser"]);
                    }

                    if (row["ModifyDate"] != null && (row["ModifyDate"] != DBNull.Value))
                    {
                        item.ModifyDate = Convert.ToDateTime(row["ModifyDate"]);
                    }

                    if (row["FK_Status"] != null && (row["FK_Status"] != DBNull.Value))
                    {
                        // FK_Status is read as an integer through Convert.ToInt32, unlike the Guid
                        // foreign keys above.
                        item.FK_Status = Convert.ToInt32(row["FK_Status"]);
                    }

                    // The column name must match the view exactly as spelled here, MeetinRoomName,
                    // or the indexer throws.
                    if (row["MeetinRoomName"] != null && (row["MeetinRoomName"] != DBNull.Value))
                    {
                        item.MeetinRoomName = Convert.ToString(row["MeetinRoomName"]);
                    }

                    // LableName is likewise read by this exact spelling.
                    if (row["LableName"] != null && (row["LableName"] != DBNull.Value))
                    {
                        item.LableName = Convert.ToString(row["LableName"]);
                    }

                    if (row["LabelColor"] != null && (row["LabelColor"] != DBNull.Value))
                    {
                        item.LabelColor = Convert.ToString(row["LabelColor"]);
                    }

                    if (row["TimeColor"] != null && (row["TimeColor"] != DBNull.Value))
                    {
                        item.TimeColor = Convert.ToString(row["TimeColor"]);
                    }

                    if (row["BackColor"] != null && (row["BackColor"] != DBNull.Value))
                    {
                        item.BackColor = Convert.ToString(row["BackColor"]);
                    }

                    if (row["SortIndex"] != null && (row["SortIndex"] != DBNull.Value))
                    {
                        // SortIndex follows the same Convert.ToInt32 rounding and overflow rules
                        // as ReminderTime.
                        item.SortIndex = Convert.ToInt32(row["SortIndex"]);
                    }

                    if (row["CreateFullName"] != null && (row["CreateFullName"] != DBNull.Value))
                    {
                        item.CreateFullName = Convert.ToString(row["CreateFullName"]);
                    }

                    if (row["ModifyFullName"] != null && (row["ModifyFullName"] != DBNull.Value))
                    {
                        item.ModifyFullName = Convert.ToString(row["ModifyFullName"]);
                    }

                    if (row["StatusColor"] != null && (row["StatusColor"] != DBNull.Value))
                    {
                        item.StatusColor = Convert.ToString(row["StatusColor"]);
                    }

                    if (row["StatusName"] != null && (row["StatusName"] != DBNull.Value))
                    {
                        item.StatusName = Convert.ToString(row["StatusName"]);
                    }

                    if (row["MeetingRoomGroupId"] != null && (row["MeetingRoomGroupId"] != DBNull.Value))
                    {
                        // Last mapped column; the Guid cast rule applies here as well.
                        item.MeetingRoomGroupId = (Guid)row["MeetingRoomGroupId"];
                    }

                    // The item is added even when every column was DBNull, so the list count
                    // always equals the row count.
                    result.Add(item);
                }
                return result;
            }
            catch
            {
                throw;
            }
        }
            
        /// <summary>
        /// Same mapping as the schema-only overload, but it adds a caller-supplied condition and
        /// parameters.
        /// </summary>
        public List<view_HRMeetingAppointment> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                // The view is aliased A and only A.* is selected. The condition can therefore join
                // other tables or filter on A.Column while the result keeps just the view's
                // columns that the mapping below expects.
                DataTable dt = _dataContext.GetData("SELECT A.* FROM " + schema + ".[view_HRMeetingAppointment] A " + condition, parameters);
                List<view_HRMeetingAppointment> result = new List<view_HRMeetingAppointment>();
                view_HRMeetingAppointment item;
                // Each row is mapped the same way as in the unfiltered overload, so the same cast
                // and conversion rules apply.
                foreach (DataRow row in dt.Rows)
                {
                    item = new view_HRMeetingAppointment();
                    if (row["AppointmentId"] != null && (row["AppointmentId"] != DBNull.Value))
                    {
                        item.AppointmentId = (Guid)row["AppointmentId"];
                    }

                    if (row["Subject"] != null && (row["Subject"] != DBNull.Value))
                    {
                        item.Subject = Convert.ToString(row["Subject"]);
                    }

                    if (row["StartTime"] != null && (row["StartTime"] != DBNull.Value))
                    {
                        item.StartTime = Convert.ToDateTime(row["StartTime"]);
                    }

                    if (row["EndTime"] != null && (row["EndTime"] != DBNull.Value))
                    {
                        item.EndTime = Convert.ToDateTime(row["EndTime"]);
                    }

                    if (row["IsAllDayEvent"] != null && (row["IsAllDayEvent"] != DBNull.Value))
                    {
                        item.IsAllDayEvent = Convert.ToBoolean(row["IsAllDayEvent"]);
                    }

                    if (row["Note"] != null && (row["Note"] != DBNull.Value))
                    {
                        item.Note = Convert.ToString(row["Note"]);
                    }

                    if (row["FK_MeetingRoom"] != null && (row["FK_MeetingRoom"] != DBNull.Value))
                    {
                        item.FK_MeetingRoom = (Guid)row["FK_MeetingRoom"];
                    }

                    if (row["ReminderTime"] != null && (row["ReminderTime"] != DBNull.Value))
                    {
                        item.ReminderTime = Convert.ToInt32(row["ReminderTime"]);
                    }

                    if (row["IsReminder"] != null && (row["IsReminder"] != DBNull.Value))
                    {
                        item.IsReminder = Convert.ToBoolean(row["IsReminder"]);
                    }

                    if (row["FK_MeetingLabel"] != null && (row["FK_MeetingLabel"] != DBNull.Value))
                    {
                        item.FK_MeetingLabel = (Guid)row["FK_MeetingLabel"];
                    }

                    if (row["Inactive"] != null && (row["Inactive"] != DBNull.Value))
                    {
                        item.Inactive = Convert.ToBoolean(row["Inactive"]);
                    }

                    if (row["CreateUser"] != null && (row["CreateUser"] != DBNull.Value))
                    {
                        item.CreateUser = Convert.ToString(row["CreateUser"]);
                    }

                    if (row["CreateDate"] != null && (row["CreateDate"] != DBNull.Value))
                    {
                        item.CreateDate = Convert.ToDateTime(row["CreateDate"]);
                    }

                    if (row["ModifyUser"] != null && (row["ModifyUser"] != DBNull.Value))
                    {
                        item.ModifyUser = Convert.ToString(row["ModifyUser"]);
                    }

                    if (row["ModifyDate"] != null && (row["ModifyDate"] != DBNull.Value))
                    {
                        item.ModifyDate = Convert.ToDateTime(row["ModifyDate"]);
                    }

                    if (row["FK_Status"] != null && (row["FK_Status"] != DBNull.Value))
                    {
                        item.FK_Status = Convert.ToInt32(row["FK_Status"]);
                    }

                    if (row["MeetinRoomName"] != null && (row["MeetinRoomName"] != DBNull.Value))
                    {
                        item.MeetinRoomName = Convert.ToString(row["MeetinRoomName"]);
                    }

                    if (row["LableName"] != null && (row["LableName"] != DBNull.Value))
                    {
                        item.LableName = Convert.ToString(row["LableName"]);
                    }

                    if (row["LabelColor"] != null && (row["LabelColor"] != DBNull.Value))
                    {
                        item.LabelColor = Convert.ToString(row["LabelColor"]);
                    }

                    if (row["TimeColor"] != null && (row["TimeColor"] != DBNull.Value))
                    {
                        item.TimeColor = Convert.ToString(row["TimeColor"]);
                    }

                    if (row["BackColor"] != null && (row["BackColor"] != DBNull.Value))
                    {
                        item.BackColor = Convert.ToString(row["BackColor"]);
                    }

                    if (row["SortIndex"] != null && (row["SortIndex"] != DBNull.Value))
                    {
                        item.SortIndex = Convert.ToInt32(row["SortIndex"]);
                    }

                    if (row["CreateFullName"] != null && (row["CreateFullName"] != DBNull.Value))
                    {
                        item.CreateFullName = Convert.ToString(row["CreateFullName"]);
                    }

                    if (row["ModifyFullName"] != null && (row["ModifyFullName"] != DBNull.Value))
                    {
                        item.ModifyFullName = Convert.ToString(row["ModifyFullName"]);
                    }

                    if (row["StatusColor"] != null && (row["StatusColor"] != DBNull.Value))
                    {
                        item.StatusColor = Convert.ToString(row["StatusColor"]);
                    }

                    if (row["StatusName"] != null && (row["StatusName"] != DBNull.Value))
                    {
                        item.StatusName = Convert.ToString(row["StatusName"]);
                    }

                    if (row["MeetingRoomGroupId"] != null && (row["MeetingRoomGroupId"] != DBNull.Value))
                    {
                        item.MeetingRoomGroupId = (Guid)row["MeetingRoomGroupId"];
                    }

                    // One item for each row, so a condition that matches nothing yields an empty
                    // list.
                    result.Add(item);
                }
                return result;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Paged variant: the caller chooses the selected columns, and mapping is left to the
        /// ToList extension, so the columns may be a subset of the view. The alias A is available
        /// to both columns and condition.
        /// </summary>
        public List<view_HRMeetingAppointment> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable dt;
                // When take is zero or negative, all matching rows are fetched and skip is
                // ignored. For example, take 0 with skip 20 still returns every row.
                if ((take <= 0) || ((take == 0) && (skip == 0)))
                {
                    dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_HRMeetingAppointment] A " + condition, parameters);
                }
                else
                {
                    // With take 10 and skip 20, the call is GetDataRows(sql, 20, 10, parameters);
                    // skip goes before take in this argument order.
                    dt = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[view_HRMeetingAppointment] A " + condition, skip, take, parameters);
                }
                // The DataTable is converted by the ToList extension rather than by the
                // hand-written column checks used in GetListObject.
                return dt.ToList<view_HRMeetingAppointment>();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Returns a single mapped object, or null when the query finds no rows.
        /// </summary>
        public view_HRMeetingAppointment GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                // The same aliased A.* query as the conditional GetListObject, so conditions can
                // be shared between the two methods.
                DataTable dt = _dataContext.GetData("SELECT A.* FROM " + schema + ".[view_HRMeetingAppointment] A " + condition, parameters);
                // An empty result is detected here, so callers receive null rather than an object
                // with only starting values.
                if (dt.Rows.Count > 0)
                {
                    view_HRMeetingAppointment item = new view_HRMeetingAppointment();
                    // Only the first row is mapped because of the break at the end of the loop. If
                    // the condition matches three rows, the first one in the order returned is
                    // used, and that order is not fixed unless the condition includes ORDER BY.
                    foreach (DataRow row in dt.Rows)
                    {
                        // Column handling matches GetListObject: DBNull is skipped, Guids are cast
                        // directly, and the other types go through Convert.
                        if (row["AppointmentId"] != null && (row["AppointmentId"] != DBNull.Value))
                        {
                            item.AppointmentId = (Guid)row["AppointmentId"];
                        }

                        if (row["Subject"] != null && (row["Subject"] != DBNull.Value))
                        {
                            item.Subject = Convert.ToString(row["Subject"]);
                        }

                        if (row["StartTime"] != null && (row["StartTime"] != DBNull.Value))
                        {
                            item.StartTime = Convert.ToDateTime(row["StartTime"]);
                        }

                        if (row["EndTime"] != null && (row["EndTime"] != DBNull.Value))
                        {
                            item.EndTime = Convert.ToDateTime(row["EndTime"]);
                        }

                        if (row["IsAllDayEvent"] != null && (row["IsAllDayEvent"] != DBNull.Value))
                        {
                            item.IsAllDayEvent = Convert.ToBoolean(row["IsAllDayEvent"]);
                        }

                        if (row["Note"] != null && (row["Note"] != DBNull.Value))
                        {
                            item.Note = Convert.ToString(row["Note"]);
                        }

                        if (row["FK_MeetingRoom"] != null && (row["FK_MeetingRoom"] != DBNull.Value))
                        {
                            item.FK_MeetingRoom = (Guid)row["FK_MeetingRoom"];
                        }

                        if (row["ReminderTime"] != null && (row["ReminderTime"] != DBNull.Value))
                        {
                            item.ReminderTime = Convert.ToInt32(row["ReminderTime"]);
                        }

                        if (row["IsReminder"] != null && (row["IsReminder"] != DBNull.Value))
                        {
                            item.IsReminder = Convert.ToBoolean(row["IsReminder"]);
                        }

                        if (row["FK_MeetingLabel"] != null && (row["FK_MeetingLabel"] != DBNull.Value))
                        {
                            item.FK_MeetingLabel = (Guid)row["FK_MeetingLabel"];
                        }

                        if (row["Inactive"] != null && (row["Inactive"] != DBNull.Value))
                        {
                            item.Inactive = Convert.ToBoolean(row["Inactive"]);
                        }

                        if (row["CreateUser"] != null && (row["CreateUser"] != DBNull.Value))
                        {
                            item.CreateUser = Convert.ToString(row["CreateUser"]);
                        }

                        if (row["CreateDate"] != null && (row["CreateDate"] != DBNull.Value))
                        {
                            item.CreateDate = Convert.ToDateTime(row["CreateDate"]);
                        }

                        if (row["ModifyUser"] != null && (row["ModifyUser"] != DBNull.Value))
                        {
                            item.ModifyUser = Convert.ToString(row["ModifyUser"]);
                        }

                        if (row["ModifyDate"] != null && (row["ModifyDate"] != DBNull.Value))
                        {
                            item.ModifyDate = Convert.ToDateTime(row["ModifyDate"]);
                        }

                        if (row["FK_Status"] != null && (row["FK_Status"] != DBNull.Value))
                        {
                            item.FK_Status = Convert.ToInt32(row["FK_Status"]);
                        }

                        if (row["MeetinRoomName"] != null && (row["MeetinRoomName"] != DBNull.Value))
                        {
                            item.MeetinRoomName = Convert.ToString(row["MeetinRoomName"]);
                        }

                        if (row["LableName"] != null && (row["LableName"] != DBNull.Value))
                        {
                            item.LableName = Convert.ToString(row["LableName"]);
                        }

                        if (row["LabelColor"] != null && (row["LabelColor"] != DBNull.Value))
                        {
                            item.LabelColor = Convert.ToString(row["LabelColor"]);
                        }

                        if (row["TimeColor"] != null && (row["TimeColor"] != DBNull.Value))
                        {
                            item.TimeColor = Convert.ToString(row["TimeColor"]);
                        }

                        if (row["BackColor"] != null && (row["BackColor"] != DBNull.Value))
                        {
                            item.BackColor = Convert.ToString(row["BackColor"]);
                        }

                        if (row["SortIndex"] != null && (row["SortIndex"] != DBNull.Value))
                        {
                            item.SortIndex = Convert.ToInt32(row["SortIndex"]);
                        }

                        if (row["CreateFullName"] != null && (row["CreateFullName"] != DBNull.Value))
                        {
                            item.CreateFullName = Convert.ToString(row["CreateFullName"]);
                        }

                        if (row["ModifyFullName"] != null && (row["ModifyFullName"] != DBNull.Value))
                        {
                            item.ModifyFullName = Convert.ToString(row["ModifyFullName"]);
                        }

                        if (row["StatusColor"] != null && (row["StatusColor"] != DBNull.Value))
                        {
                            item.StatusColor = Convert.ToString(row["StatusColor"]);
                        }

                        if (row["StatusName"] != null && (row["StatusName"] != DBNull.Value))
                        {
                            item.StatusName = Convert.ToString(row["StatusName"]);
                        }

                        if (row["MeetingRoomGroupId"] != null && (row["MeetingRoomGroupId"] != DBNull.Value))
                        {
                            item.MeetingRoomGroupId = (Guid)row["MeetingRoomGroupId"];
                        }
                        // Leaves the loop after the first row, so any further rows are ignored.
                        break;
                    }
                    return item;
                }
                else
                {
                    // Null is the only signal that nothing matched; no exception is raised for an
                    // empty result.
                    return null;
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Single-object variant with a caller-chosen column list; the mapping is done by the
        /// ToObject extension.
        /// </summary>
        public view_HRMeetingAppointment GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                // The columns text is inserted as it stands between SELECT and FROM, for example
                // "A.AppointmentId, A.Subject".
                DataTable dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_HRMeetingAppointment] A " + condition, parameters);
                if (dt.Rows.Count > 0)
                {
                    // The row count has already been checked, so ToObject is reached only when at
                    // least one row exists.
                    return dt.ToObject<view_HRMeetingAppointment>();
                }
                else
                {
                    // As in GetObject, no match gives null.
                    return null;
                }
            }
            catch
            {
                throw;
            }
        }

    }
}
