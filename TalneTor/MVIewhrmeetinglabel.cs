/*
 * Reads the view_HRMeetingLabel database view through the injected IDataContext and returns raw
 * DataTables or view_HRMeetingLabel objects. The layout and rules match the appointment reader:
 * SQL text built from schema, optional column list and trailing condition; parameters passed
 * separately; hand mapping in the full-row methods and extension mapping in the Limit methods.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;

using ElleDor;

namespace TalneTor
{
    /// <summary>
    /// Read-only: every method issues a SELECT against view_HRMeetingLabel.
    /// </summary>
    public class MVIewhrmeetinglabel : IVIewhrmeetinglabel
    {
        /// <summary>
        /// Set once by the constructor; every query in this class uses it.
        /// </summary>
        private IDataContext _dataContext;

        /// <summary>
        /// No null check is made here, so a null context fails on the first query.
        /// </summary>
        public MVIewhrmeetinglabel(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }

        /// <summary>
        /// Returns the whole view, unfiltered; the schema is concatenated as given, for example
        /// dbo.[view_HRMeetingLabel].
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            try
            {
                return _dataContext.GetData("SELECT * FROM " + schema + ".[view_HRMeetingLabel]");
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
                // There is no alias in this overload, so the condition cannot refer to A.
                return _dataContext.GetData("SELECT * FROM " + schema + ".[view_HRMeetingLabel] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Maps six columns for each row, skipping DBNull; an empty view gives an empty list.
        /// </summary>
        public List<view_HRMeetingLabel> GetListObject(string schema)
        {
            try
            {
                DataTable dt = _dataContext.GetData("SELECT * FROM " + schema + ".[view_HRMeetingLabel]");
                List<view_HRMeetingLabel> result = new List<view_HRMeetingLabel>();
                view_HRMeetingLabel item;
                foreach (DataRow row in dt.Rows)
                {
                    item = new view_HRMeetingLabel();
                    // The MeetingLableId column must hold a Guid because it is cast directly, and
                    // the column name must match this spelling.
                    if (row["MeetingLableId"] != null && (row["MeetingLableId"] != DBNull.Value))
                    {
                        item.MeetingLableId = (Guid)row["MeetingLableId"];
                    }

                    if (row["LableName"] != null && (row["LableName"] != DBNull.Value))
                    {
                        item.LableName = Convert.ToString(row["LableName"]);
                    }

                    if (row["LabelColor"] != null && (row["LabelColor"] != DBNull.Value))
                    {
                        item.LabelColor = Convert.ToString(row["LabelColor"]);
                    }

                    if (row["BackColor"] != null && (row["BackColor"] != DBNull.Value))
                    {
                        item.BackColor = Convert.ToString(row["BackColor"]);
                    }

                    if (row["TimeColor"] != null && (row["TimeColor"] != DBNull.Value))
                    {
                        item.TimeColor = Convert.ToString(row["TimeColor"]);
                    }

                    if (row["SortIndex"] != null && (row["SortIndex"] != DBNull.Value))
                    {
                        // Convert.ToInt32 rounds fractional values and throws OverflowException
                        // outside the Int32 range.
                        item.SortIndex = Convert.ToInt32(row["SortIndex"]);
                    }
                    // Every row is added, even one whose columns were all DBNull.
                    result.Add(item);
                }
                return result;
            }
            catch
            {
                throw;
            }
        }
            
        public List<view_HRMeetingLabel> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                // Aliased as A so that the condition can join or filter on A columns while A.*
                // keeps the result to the view's columns.
                DataTable dt = _dataContext.GetData("SELECT A.* FROM " + schema + ".[view_HRMeetingLabel] A " + condition, parameters);
                List<view_HRMeetingLabel> result = new List<view_HRMeetingLabel>();
                view_HRMeetingLabel item;
                foreach (DataRow row in dt.Rows)
                {
                    item = new view_HRMeetingLabel();
                    if (row["MeetingLableId"] != null && (row["MeetingLableId"] != DBNull.Value))
                    {
                        item.MeetingLableId = (Guid)row["MeetingLableId"];
                    }

                    if (row["LableName"] != null && (row["LableName"] != DBNull.Value))
                    {
                        item.LableName = Convert.ToString(row["LableName"]);
                    }

                    if (row["LabelColor"] != null && (row["LabelColor"] != DBNull.Value))
                    {
                        item.LabelColor = Convert.ToString(row["LabelColor"]);
                    }

                    if (row["BackColor"] != null && (row["BackColor"] != DBNull.Value))
                    {
                        item.BackColor = Convert.ToString(row["BackColor"]);
                    }

                    if (row["TimeColor"] != null && (row["TimeColor"] != DBNull.Value))
                    {
                        item.TimeColor = Convert.ToString(row["TimeColor"]);
                    }

                    if (row["SortIndex"] != null && (row["SortIndex"] != DBNull.Value))
                    {
                        item.SortIndex = Convert.ToInt32(row["SortIndex"]);
                    }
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
        /// The caller chooses the columns; the ToList extension does the mapping.
        /// </summary>
        public List<view_HRMeetingLabel> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable dt;
                // When take is zero or negative, all matching rows are fetched and skip is
                // ignored.
                if ((take <= 0) || ((take == 0) && (skip == 0)))
                {
                    dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_HRMeetingLabel] A " + condition, parameters);
                }
                else
                {
                    // With take 5 and skip 10, GetDataRows receives skip 10 and then take 5.
                    dt = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[view_HRMeetingLabel] A " + condition, skip, take, parameters);
                }
                return dt.ToList<view_HRMeetingLabel>();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Returns the first matching row as an object, or null when nothing matches.
        /// </summary>
        public view_HRMeetingLabel GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                DataTable dt = _dataContext.GetData("SELECT A.* FROM " + schema + ".[view_HRMeetingLabel] A " + condition, parameters);
                if (dt.Rows.Count > 0)
                {
                    view_HRMeetingLabel item = new view_HRMeetingLabel();
                    // The break below stops after the first row; without ORDER BY in the
                    // condition, which row comes first is not fixed.
                    foreach (DataRow row in dt.Rows)
                    {
                        if (row["MeetingLableId"] != null && (row["MeetingLableId"] != DBNull.Value))
                        {
                            item.MeetingLableId = (Guid)row["MeetingLableId"];
                        }

                        if (row["LableName"] != null && (row["LableName"] != DBNull.Value))
                        {
                            item.LableName = Convert.ToString(row["LableName"]);
                        }

                        if (row["LabelColor"] != null && (row["LabelColor"] != DBNull.Value))
                        {
                            item.LabelColor = Convert.ToString(row["LabelColor"]);
                        }

                        if (row["BackColor"] != null && (row["BackColor"] != DBNull.Value))
                        {
                            item.BackColor = Convert.ToString(row["BackColor"]);
                        }

                        if (row["TimeColor"] != null && (row["TimeColor"] != DBNull.Value))
                        {
                            item.TimeColor = Convert.ToString(row["TimeColor"]);
                        }

                        if (row["SortIndex"] != null && (row["SortIndex"] != DBNull.Value))
                        {
                            item.SortIndex = Convert.ToInt32(row["SortIndex"]);
                        }
                        break;
                    }
                    return item;
                }
                else
                {
                    // An empty result gives null instead of an object with only starting values.
                    return null;
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Single-object variant with a caller-chosen column list, mapped by ToObject.
        /// </summary>
        public view_HRMeetingLabel GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                DataTable dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_HRMeetingLabel] A " + condition, parameters);
                if (dt.Rows.Count > 0)
                {
                    // This is reached only when at least one row exists; otherwise the method
                    // returns null.
                    return dt.ToObject<view_HRMeetingLabel>();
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

    }
}
