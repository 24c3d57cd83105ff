/*
 * Reads the view_HRLeaveRequestRedeem view from a schema named by the caller, through the injected
 * IDataContext. It returns raw DataTables, lists of view_HRLeaveRequestRedeem objects or a single
 * object. Each method joins the schema, the bracketed view name and any condition or column list
 * into a SELECT and passes the parameters to GetData, or to GetDataRows for paged reads. The
 * full-row readers map six columns by hand and skip DBNull values, while the Limit variants use
 * the ToList and ToObject extensions instead. The only state is the data context passed to the
 * constructor.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ElleDor;


namespace TalneTor
{
    public   class MVIewhrleaverequestredeem : IVIewhrleaverequestredeem
    {
        /// <summary>
        /// Held for the object's lifetime and shared by every query method; never replaced after
        /// construction.
        /// </summary>
        private IDataContext _dataContext;
        public MVIewhrleaverequestredeem(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }
        #region Function
        public DataTable GetDataTable(string schema)
        {
            try
            {
                // No alias and no filter, so every row and column of the view in that schema comes
                // back.
                return _dataContext.GetData("SELECT * FROM " + schema + ".[view_HRLeaveRequestRedeem]");
            }
            catch
            {
                // A bare throw rethrows with the original stack trace, the same as in every other
                // method here.
                throw;
            }
        }
        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                // condition follows the bare view name with no alias, so it must refer to
                // unqualified column names.
                return _dataContext.GetData("SELECT * FROM " + schema + ".[view_HRLeaveRequestRedeem] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// One new object per row in result order; an empty view yields an empty list, not null.
        /// </summary>
        public List<view_HRLeaveRequestRedeem> GetListObject(string schema)
        {
            try
            {
                var dt = _dataContext.GetData("SELECT * FROM " + schema + ".[view_HRLeaveRequestRedeem]");
                
                List<view_HRLeaveRequestRedeem> list = new List<view_HRLeaveRequestRedeem>();
                foreach (DataRow row in dt.Rows)
                {
                    view_HRLeaveRequestRedeem obj = new view_HRLeaveRequestRedeem();
                    // Columns are read by name, so a missing column makes the indexer throw;
                    // DBNull skips the assignment and leaves the property at its initial value.
                    if (row["Id"] != null && row["Id"] != System.DBNull.Value)
                    {
                        // Direct Guid casts need the column to hold a Guid; any other type throws
                        // InvalidCastException.
                        obj.Id = (Guid)row["Id"];
                    }
                    if (row["FK_EmployeeId"] != null && row["FK_EmployeeId"] != System.DBNull.Value)
                    {
                        obj.FK_EmployeeId = (Guid)row["FK_EmployeeId"];
                    }
                    if (row["RedeemDays"] != null && row["RedeemDays"] != System.DBNull.Value)
                    {
                        // RedeemDays and LeaveReminderDay go through Convert.ToDecimal, so any
                        // numeric column type maps.
                        obj.RedeemDays = Convert.ToDecimal(row["RedeemDays"]);
                    }
                    if (row["CreateDate"] != null && row["CreateDate"] != System.DBNull.Value)
                    {
                        obj.CreateDate = Convert.ToDateTime(row["CreateDate"]);
                    }
                    if (row["EmployeeName"] != null && row["EmployeeName"] != System.DBNull.Value)
                    {
                        obj.EmployeeName = Convert.ToString(row["EmployeeName"]);
                    }
                    if (row["LeaveReminderDay"] != null && row["LeaveReminderDay"] != System.DBNull.Value)
                    {
                        obj.LeaveReminderDay = Convert.ToDecimal(row["LeaveReminderDay"]);
                    }
                 
                    list.Add(obj);
                }
                  
                return list;
            }
            catch
            {
                throw;
            }
        }
        public List<view_HRLeaveRequestRedeem> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                // Aliasing the view as A lets condition add joins or qualify columns; A.* keeps
                // the result to the view's own columns, which the by-name reads rely on.
                var dt = _dataContext.GetData("SELECT A.* FROM " + schema + ".[view_HRLeaveRequestRedeem] A " + condition, parameters);
                List<view_HRLeaveRequestRedeem> list = new List<view_HRLeaveRequestRedeem>();
                foreach (DataRow row in dt.Rows)
                {
                    view_HRLeaveRequestRedeem obj = new view_HRLeaveRequestRedeem();
                    if (row["Id"] != null && row["Id"] != System.DBNull.Value)
                    {
                        obj.Id = (Guid)row["Id"];
                    }
                    if (row["FK_EmployeeId"] != null && row["FK_EmployeeId"] != System.DBNull.Value)
                    {
                        obj.FK_EmployeeId = (Guid)row["FK_EmployeeId"];
                    }
                    if (row["RedeemDays"] != null && row["RedeemDays"] != System.DBNull.Value)
                    {
                        obj.RedeemDays = Convert.ToDecimal(row["RedeemDays"]);
                    }
                    if (row["CreateDate"] != null && row["CreateDate"] != System.DBNull.Value)
                    {
                        obj.CreateDate = Convert.ToDateTime(row["CreateDate"]);
                    }
                    if (row["EmployeeName"] != null && row["EmployeeName"] != System.DBNull.Value)
                    {
                        obj.EmployeeName = Convert.ToString(row["EmployeeName"]);
                    }
                    if (row["LeaveReminderDay"] != null && row["LeaveReminderDay"] != System.DBNull.Value)
                    {
                        obj.LeaveReminderDay = Convert.ToDecimal(row["LeaveReminderDay"]);
                    }
                     
                    list.Add(obj);
                }
                return list;
            }
            catch
            {
                throw;
            }
        }
        public List<view_HRLeaveRequestRedeem> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable dt;
                // A take of zero or less returns every row whatever skip is, so take -1 with skip
                // 5 still returns the full filtered result.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_HRLeaveRequestRedeem] A " + condition, parameters);// gets all rows.    
                }
                else
                {
                    // Arguments go in the order skip, then take: take 10 and skip 30 become
                    // GetDataRows(sql, 30, 10, parameters).
                    dt = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[view_HRLeaveRequestRedeem] A " + condition, skip, take, parameters);
                }
                return dt.ToList<view_HRLeaveRequestRedeem>();
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// First matching row as an object, or null when the result is empty; extra rows are
        /// ignored, so with several matches the result depends on the order the query returns.
        /// </summary>
        public view_HRLeaveRequestRedeem GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                var dt = _dataContext.GetData("SELECT A.* FROM " + schema + ".[view_HRLeaveRequestRedeem] A " + condition, parameters);
                if (dt.Rows.Count > 0)
                {
                    view_HRLeaveRequestRedeem obj = new view_HRLeaveRequestRedeem();
                    foreach (DataRow row in dt.Rows)
                    {
                        if (row["Id"] != null && row["Id"] != System.DBNull.Value)
                        {
                            obj.Id = (Guid)row["Id"];
                        }
                        if (row["FK_EmployeeId"] != null && row["FK_EmployeeId"] != System.DBNull.Value)
                        {
                            obj.FK_EmployeeId = (Guid)row["FK_EmployeeId"];
                        }
                        if (row["RedeemDays"] != null && row["RedeemDays"] != System.DBNull.Value)
                        {
                            obj.RedeemDays = Convert.ToDecimal(row["RedeemDays"]);
                        }
                        if (row["CreateDate"] != null && row["CreateDate"] != System.DBNull.Value)
                        {
                            obj.CreateDate = Convert.ToDateTime(row["CreateDate"]);
                        }
                        if (row["EmployeeName"] != null && row["EmployeeName"] != System.DBNull.Value)
                        {
                            obj.EmployeeName = Convert.ToString(row["EmployeeName"]);
                        }
                        if (row["LeaveReminderDay"] != null && row["LeaveReminderDay"] != System.DBNull.Value)
                        {
                            obj.LeaveReminderDay = Convert.ToDecimal(row["LeaveReminderDay"]);
                        }
                        // Leaves the loop after the first row so later rows cannot overwrite its
                        // values.
                        break;
                    }
                    return obj;
                }
                return null;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Selects the given columns with alias A; returns null for an empty result, otherwise
        /// whatever ToObject builds from the table.
        /// </summary>
        public view_HRLeaveRequestRedeem GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                var dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_HRLeaveRequestRedeem] A " + condition, parameters);
                if (dt.Rows.Count > 0)
                {
                    return dt.ToObject<view_HRLeaveRequestRedeem>();
                }
                return null;
            }
            catch
            {
                throw;
            }
        }

        #endregion
    }
}
