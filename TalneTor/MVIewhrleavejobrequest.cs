/*
 * Reads the view_HRLeaveJobRequest database view in a schema the caller names, and returns the
 * rows either as raw DataTables or as view_HRLeaveJobRequest objects. Each method builds one
 * SELECT by joining the schema, the bracketed view name and an optional clause from the caller. It
 * then passes that text, with any parameters, to the IDataContext stored by the constructor, which
 * is the only state the methods share. Three methods copy columns to properties by hand and leave
 * a property untouched when its column is null or DBNull. The two Limit methods let the caller
 * choose the columns and hand the table to the ToList and ToObject conversions. Every method
 * rethrows failures unchanged.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using ElleDor;

namespace TalneTor
{
    ///<summary>
    ///lop xu ly View_HRLeaveJobRequest
    ///</summary>
    public class MVIewhrleavejobrequest: IVIewhrleavejobrequest
    {
        //khai bao doi tuong
        private IDataContext _dataContext;
        ///<summary>
        ///khoi tao doi tuong
        ///</summary>
        public MVIewhrleavejobrequest( IDataContext dataContext)
        {
            // Every query in the class runs through this context. The constructor stores it as
            // given without checking it, so a null context fails only when the first query method
            // is called.
            _dataContext = dataContext;
        }

        ///<summary>
        ///Lay ve danh sach 
        ///</summary>
        public DataTable GetDataTable(string schema)
        {
            // The bare throw in the catch below rethrows the original exception with its stack
            // trace. Errors from GetData therefore reach the caller exactly as they were raised,
            // and the same pattern is used in every method here.
            try
            {
                // With schema "dbo" the text becomes SELECT * FROM dbo.[view_HRLeaveJobRequest].
                // The schema is inserted without brackets and the view name with them. No filter,
                // paging or ordering is added, so every row of the view comes back in whatever
                // order the database returns it.
                DataTable table =  _dataContext.GetData("SELECT * FROM " + schema + ".[view_HRLeaveJobRequest]");
                return  table;
            }
            catch
            {
                throw;
            }
        }

        ///<summary>
        ///Lay ve danh sach da filter
        ///</summary>
        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                // The condition follows a single space, so it must start with its own keyword,
                // such as WHERE or ORDER BY. No alias is declared in this query, so columns in the
                // condition must be unqualified or qualified by the view name. The parameters go
                // to GetData untouched, next to the condition that refers to them.
                DataTable table = _dataContext.GetData("SELECT * FROM " + schema + ".[view_HRLeaveJobRequest] " + condition, parameters);
                return table;
            }
            catch
            {
                throw;
            }
        }

        ///<summary>
        ///Lay ve danh sach doi tuong
        ///</summary>
        public List<view_HRLeaveJobRequest> GetListObject(string schema)
        {
            try
            {
                // This runs the same unfiltered query as the first GetDataTable and then turns
                // each row into an object. An empty view gives an empty list, not null.
                DataTable table =  _dataContext.GetData("SELECT * FROM " + schema + ".[view_HRLeaveJobRequest]");
                List<view_HRLeaveJobRequest> lstView_HRLeaveJobRequest = new List<view_HRLeaveJobRequest>();
                // The one variable is reused, but a new instance is assigned to it for every row,
                // so each list entry is a separate object.
                view_HRLeaveJobRequest view_hrleavejobrequest;
                foreach (DataRow row in table.Rows)
                {
                    view_hrleavejobrequest = new view_HRLeaveJobRequest();
                    // Each column is tested against both null and DBNull.Value before it is
                    // converted. A database NULL leaves the property at the default of its type.
                    // Columns are looked up by name, and a name missing from the result makes the
                    // indexer throw, so the view must expose every column read here.
                    if (row["LeaveJobRequestID"] != null && row["LeaveJobRequestID"] != DBNull.Value)
                    {
                        // This is a direct unboxing cast, unlike the Convert calls on the other
                        // columns. The value must already be a boxed Guid, or an
                        // InvalidCastException stops the whole method and no list is returned.
                        view_hrleavejobrequest.LeaveJobRequestID = (Guid)row["LeaveJobRequestID"];
                    }
                    if (row["LeaveRequestName"] != null && row["LeaveRequestName"] != DBNull.Value)
                    {
                        // Convert.ToString turns a value of any type into text. A column that is
                        // not a string in the database still maps, using the value's ToString
                        // form.
                        view_hrleavejobrequest.LeaveRequestName = Convert.ToString(row["LeaveRequestName"]);
                    }
                    if (row["Reason"] != null && row["Reason"] != DBNull.Value)
                    {
                        view_hrleavejobrequest.Reason = Convert.ToString(row["Reason"]);
                    }
                    if (row["DayOff"] != null && row["DayOff"] != DBNull.Value)
                    {
                        // Convert.ToDateTime returns a boxed DateTime unchanged and parses a
                        // string value, so the date columns map whether they arrive as dates or as
                        // date text.
                        view_hrleavejobrequest.DayOff = Convert.ToDateTime(row["DayOff"]);
                    }
                    if (row["CreateUser"] != null && row["CreateUser"] != DBNull.Value)
                    {
                        view_hrleavejobrequest.CreateUser = Convert.ToString(row["CreateUser"]);
                    }
                    if (row["CreateDate"] != null && row["CreateDate"] != DBNull.Value)
                    {
                        view_hrleavejobrequest.CreateDate = Convert.ToDateTime(row["CreateDate"]);
                    }
                    if (row["ModifyUser"] != null && row["ModifyUser"] != DBNull.Value)
                    {
                        view_hrleavejobrequest.ModifyUser = Convert.ToString(row["ModifyUser"]);
                    }
                    if (row["ModifyDate"] != null && row["ModifyDate"] != DBNull.Value)
                    {
                        view_hrleavejobrequest.ModifyDate = Convert.ToDateTime(row["ModifyDate"]);
                    }
                    if (row["Inactive"] != null && row["Inactive"] != DBNull.Value)
                    {
                        // Convert.ToBoolean turns a bit value into true or false. Numeric values
                        // also convert, with any nonzero number giving true; a string must be
                        // "True" or "False", or the conversion throws.
                        view_hrleavejobrequest.Inactive = Convert.ToBoolean(row["Inactive"]);
                    }
                    if (row["CreateFullName"] != null && row["CreateFullName"] != DBNull.Value)
                    {
                        view_hrleavejobrequest.CreateFullName = Convert.ToString(row["CreateFullName"]);
                    }
                    if (row["ModifyFullName"] != null && row["ModifyFullName"] != DBNull.Value)
                    {
                        view_hrleavejobrequest.ModifyFullName = Convert.ToString(row["ModifyFullName"]);
                    }
                    if (row["EmployeeID"] != null && row["EmployeeID"] != DBNull.Value)
                    {
                        // Casting the boxed value to Guid? unboxes it and wraps it in the
                        // nullable. DBNull was excluded just above, so a null ID reaches the
                        // property only as its untouched default and never through this cast.
                        view_hrleavejobrequest.EmployeeID = (Guid?)row["EmployeeID"];
                    }
                    if (row["EmployeeCode"] != null && row["EmployeeCode"] != DBNull.Value)
                    {
                        view_hrleavejobrequest.EmployeeCode = Convert.ToString(row["EmployeeCode"]);
                    }
                    if (row["EmployeeName"] != null && row["EmployeeName"] != DBNull.Value)
                    {
                        view_hrleavejobrequest.EmployeeName = Convert.ToString(row["EmployeeName"]);
                    }
                    if (row["PositionName"] != null && row["PositionName"] != DBNull.Value)
                    {
                        view_hrleavejobrequest.PositionName = Convert.ToString(row["PositionName"]);
                    }
                    if (row["OrganizationID"] != null && row["OrganizationID"] != DBNull.Value)
                    {
                        view_hrleavejobrequest.OrganizationID = (Guid?)row["OrganizationID"];
                    }
                    if (row["ShortName"] != null && row["ShortName"] != DBNull.Value)
                    {
                        view_hrleavejobrequest.ShortName = Convert.ToString(row["ShortName"]);
                    }
                    if (row["BranchId"] != null && row["BranchId"] != DBNull.Value)
                    {
                        // Convert.ToInt32 also accepts other numeric types and numeric strings. A
                        // smallint or bigint column still maps, but a value outside the Int32
                        // range throws an OverflowException.
                        view_hrleavejobrequest.BranchId = Convert.ToInt32(row["BranchId"]);
                    }
                    if (row["BranchName"] != null && row["BranchName"] != DBNull.Value)
                    {
                        view_hrleavejobrequest.BranchName = Convert.ToString(row["BranchName"]);
                    }
                    if (row["DepartmentID"] != null && row["DepartmentID"] != DBNull.Value)
                    {
                        view_hrleavejobrequest.DepartmentID = (Guid?)row["DepartmentID"];
                    }
                    if (row["DepartmentName"] != null && row["DepartmentName"] != DBNull.Value)
                    {
                        view_hrleavejobrequest.DepartmentName = Convert.ToString(row["DepartmentName"]);
                    }
                    if (row["SubDepartmentID"] != null && row["SubDepartmentID"] != DBNull.Value)
                    {
                        view_hrleavejobrequest.SubDepartmentID = (Guid?)row["SubDepartmentID"];
                    }
                    if (row["SubDepartmentName"] != null && row["SubDepartmentName"] != DBNull.Value)
                    {
                        view_hrleavejobrequest.SubDepartmentName = Convert.ToString(row["SubDepartmentName"]);
                    }
                    if (row["TeamId"] != null && row["TeamId"] != DBNull.Value)
                    {
                        view_hrleavejobrequest.TeamId = (Guid?)row["TeamId"];
                    }
                    if (row["TeamName"] != null && row["TeamName"] != DBNull.Value)
                    {
                        view_hrleavejobrequest.TeamName = Convert.ToString(row["TeamName"]);
                    }
                    if (row["FK_Status"] != null && row["FK_Status"] != DBNull.Value)
                    {
                        // The status is stored as its number. StatusName and Color, read below,
                        // are taken as separate strings, and nothing here checks that they agree
                        // with this number.
                        view_hrleavejobrequest.FK_Status = Convert.ToInt32(row["FK_Status"]);
                    }
                    if (row["StatusName"] != null && row["StatusName"] != DBNull.Value)
                    {
                        view_hrleavejobrequest.StatusName = Convert.ToString(row["StatusName"]);
                    }
                    if (row["Color"] != null && row["Color"] != DBNull.Value)
                    {
                        view_hrleavejobrequest.Color = Convert.ToString(row["Color"]);
                    }
                    if (row["ApproveUser"] != null && row["ApproveUser"] != DBNull.Value)
                    {
                        view_hrleavejobrequest.ApproveUser = Convert.ToString(row["ApproveUser"]);
                    }
                    if (row["ApproveFullName"] != null && row["ApproveFullName"] != DBNull.Value)
                    {
                        view_hrleavejobrequest.ApproveFullName = Convert.ToString(row["ApproveFullName"]);
                    }
                    if (row["ApproveDate"] != null && row["ApproveDate"] != DBNull.Value)
                    {
                        view_hrleavejobrequest.ApproveDate = Convert.ToDateTime(row["ApproveDate"]);
                    }
                    if (row["ApproveNote"] != null && row["ApproveNote"] != DBNull.Value)
                    {
                        view_hrleavejobrequest.ApproveNote = Convert.ToString(row["ApproveNote"]);
                    }
                    // An object is added only after all of its columns are copied, so the list
                    // holds one complete object per row, in the row order GetData returned.
                    lstView_HRLeaveJobRequest.Add(view_hrleavejobrequest);
                }
                return  lstView_HRLeaveJobRequest;
            }
            catch
            {
                throw;
            }
        }

        ///<summary>
        ///Lay ve danh sach doi tuong da filter
        ///</summary>
        public List<view_HRLeaveJobRequest> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                // SELECT A.* with the view aliased as A lets the condition add joins or filters
                // that name other tables, while the result still holds only the view's columns.
                // The by-name mapping below relies on those names staying unchanged and free of
                // clashes. A plain SELECT * over a join could add duplicate or extra columns.
                DataTable table = _dataContext.GetData("SELECT A.* FROM " + schema + ".[view_HRLeaveJobRequest] A " + condition, parameters);
                List<view_HRLeaveJobRequest> lstView_HRLeaveJobRequest = new List<view_HRLeaveJobRequest>();
                view_HRLeaveJobRequest view_hrleavejobrequest;
                // The mapping here is identical to the unfiltered GetListObject and to GetObject.
                // Adding, renaming or retyping a view column means changing all three copies, or
                // the by-name lookups throw or leave the property unset.
                foreach (DataRow row in table.Rows)
                {
                    view_hrleavejobrequest = new view_HRLeaveJobRequest();
                    if (row["LeaveJobRequestID"] != null && row["LeaveJobRequestID"] != DBNull.Value)
                    {
                        view_hrleavejobrequest.LeaveJobRequestID = (Guid)row["LeaveJobRequestID"];
                    }
                    if (row["LeaveRequestName"] != null && row["LeaveRequestName"] != DBNull.Value)
                    {
                        view_hrleavejobrequest.LeaveRequestName = Convert.ToString(row["LeaveRequestName"]);
                    }
                    if (row["Reason"] != null && row["Reason"] != DBNull.Value)
                    {
                        view_hrleavejobrequest.Reason = Convert.ToString(row["Reason"]);
                    }
                    if (row["DayOff"] != null && row["DayOff"] != DBNull.Value)
                    {
                        view_hrleavejobrequest.DayOff = Convert.ToDateTime(row["DayOff"]);
                    }
                    if (row["CreateUser"] != null && row["CreateUser"] != DBNull.Value)
                    {
                        view_hrleavejobrequest.CreateUser = Convert.ToString(row["CreateUser"]);
                    }
                    if (row["CreateDate"] != null && row["CreateDate"] != DBNull.Value)
                    {
                        view_hrleavejobrequest.CreateDate = Convert.ToDateTime(row["CreateDate"]);
                    }
                    if (row["ModifyUser"] != null && row["ModifyUser"] != DBNull.Value)
                    {
                        view_hrleavejobrequest.ModifyUser = Convert.ToString(row["ModifyUser"]);
                    }
                    if (row["ModifyDate"] != null && row["ModifyDate"] != DBNull.Value)
                    {
                        view_hrleavejobrequest.ModifyDate = Convert.ToDateTime(row["ModifyDate"]);
                    }
                    if (row["Inactive"] != null && row["Inactive"] != DBNull.Value)
                    {
                        view_hrleavejobrequest.Inactive = Convert.ToBoolean(row["Inactive"]);
                    }
                    if (row["CreateFullName"] != null && row["CreateFullName"] != DBNull.Value)
                    {
                        view_hrleavejobrequest.CreateFullName = Convert.ToString(row["CreateFullName"]);
                    }
                    if (row["ModifyFullName"] != null && row["ModifyFullName"] != DBNull.Value)
                    {
                        view_hrleavejobrequest.ModifyFullName = Convert.ToString(row["ModifyFullName"]);
                    }
                    if (row["EmployeeID"] != null && row["EmployeeID"] != DBNull.Value)
                    {
                        view_hrleavejobrequest.EmployeeID = (Guid?)row["EmployeeID"];
                    }
                    if (row["EmployeeCode"] != null && row["EmployeeCode"] != DBNull.Value)
                    {
                        view_hrleavejobrequest.EmployeeCode = Convert.ToString(row["EmployeeCode"]);
                    }
                    if (row["EmployeeName"] != null && row["EmployeeName"] != DBNull.Value)
                    {
                        view_hrleavejobrequest.EmployeeName = Convert.ToString(row["EmployeeName"]);
                    }
                    if (row["PositionName"] != null && row["PositionName"] != DBNull.Value)
                    {
                        view_hrleavejobrequest.PositionName = Convert.ToString(row["PositionName"]);
                    }
                    if (row["OrganizationID"] != null && row["OrganizationID"] != DBNull.Value)
                    {
                        view_hrleavejobrequest.OrganizationID = (Guid?)row["OrganizationID"];
                    }
                    if (row["ShortName"] != null && row["ShortName"] != DBNull.Value)
                    {
                        view_hrleavejobrequest.ShortName = Convert.ToString(row["ShortName"]);
                    }
                    if (row["BranchId"] != null && row["BranchId"] != DBNull.Value)
                    {
                        view_hrleavejobrequest.BranchId = Convert.ToInt32(row["BranchId"]);
                    }
                    if (row["BranchName"] != null && row["BranchName"] != DBNull.Value)
                    {
                        view_hrleavejobrequest.BranchName = Convert.ToString(row["BranchName"]);
                    }
                    if (row["DepartmentID"] != null && row["DepartmentID"] != DBNull.Value)
                    {
                        view_hrleavejobrequest.DepartmentID = (Guid?)row["DepartmentID"];
                    }
                    if (row["DepartmentName"] != null && row["DepartmentName"] != DBNull.Value)
                    {
                        view_hrleavejobrequest.DepartmentName = Convert.ToString(row["DepartmentName"]);
                    }
                    if (row["SubDepartmentID"] != null && row["SubDepartmentID"] != DBNull.Value)
                    {
                        view_hrleavejobrequest.SubDepartmentID = (Guid?)row["SubDepartmentID"];
                    }
                    if (row["SubDepartmentName"] != null && row["SubDepartmentName"] != DBNull.Value)
                    {
                        view_hrleavejobrequest.SubDepartmentName = Convert.ToString(row["SubDepartmentName"]);
                    }
                    if (row["TeamId"] != null && row["TeamId"] != DBNull.Value)
                    {
                        view_hrleavejobrequest.TeamId = (Guid?)row["TeamId"];
                    }
                    if (row["TeamName"] != null && row["TeamName"] != DBNull.Value)
                    {
                        view_hrleavejobrequest.TeamName = Convert.ToString(row["TeamName"]);
                    }
                    if (row["FK_Status"] != null && row["FK_Status"] != DBNull.Value)
                    {
                        view_hrleavejobrequest.FK_Status = Convert.ToInt32(row["FK_Status"]);
                    }
                    if (row["StatusName"] != null && row["StatusName"] != DBNull.Value)
                    {
                        view_hrleavejobrequest.StatusName = Convert.ToString(row["StatusName"]);
                    }
                    if (row["Color"] != null && row["Color"] != DBNull.Value)
                    {
                        view_hrleavejobrequest.Color = Convert.ToString(row["Color"]);
                    }
                    if (row["ApproveUser"] != null && row["ApproveUser"] != DBNull.Value)
                    {
                        view_hrleavejobrequest.ApproveUser = Convert.ToString(row["ApproveUser"]);
                    }
                    if (row["ApproveFullName"] != null && row["ApproveFullName"] != DBNull.Value)
                    {
                        view_hrleavejobrequest.ApproveFullName = Convert.ToString(row["ApproveFullName"]);
                    }
                    if (row["ApproveDate"] != null && row["ApproveDate"] != DBNull.Value)
                    {
                        view_hrleavejobrequest.ApproveDate = Convert.ToDateTime(row["ApproveDate"]);
                    }
                    if (row["ApproveNote"] != null && row["ApproveNote"] != DBNull.Value)
                    {
                        view_hrleavejobrequest.ApproveNote = Convert.ToString(row["ApproveNote"]);
                    }
                    lstView_HRLeaveJobRequest.Add(view_hrleavejobrequest);
                }
                return lstView_HRLeaveJobRequest;
            }
            catch
            {
                throw;
            }
        }

        ///<summary>
        ///Lay ve danh sach doi tuong giới hạn kết quả
        ///</summary>
        public List<view_HRLeaveJobRequest> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable table;
                // Any take of zero or less loads all matching rows through GetData, whatever skip
                // is. For example, take 0 with skip 40 returns every matching row, and the skip is
                // ignored.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    // The columns string is inserted verbatim between SELECT and FROM. It can be
                    // "*", "A.*" or a list such as A.EmployeeName, A.StatusName using the alias A,
                    // and the condition can use the same alias.
                    table = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_HRLeaveJobRequest] A " + condition, parameters);
                }
                else
                {
                    // A positive take sends the same query text to GetDataRows, with skip passed
                    // before take. For example, take 20 and skip 40 pass 40 and then 20, next to
                    // the parameters.
                    table = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[view_HRLeaveJobRequest] A " + condition, skip, take, parameters);
                }
                // No column is read by name here, unlike GetListObject, so a narrow column list
                // does not hit the by-name lookups used above. How missing or extra columns map
                // onto view_HRLeaveJobRequest is left to ToList.
                return table.ToList<view_HRLeaveJobRequest>();
            }
            catch
            {
                throw;
            }
        }

        ///<summary>
        ///Lay ve 1 doi tuong
        ///</summary>
        public view_HRLeaveJobRequest GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                // This is the same aliased query as the filtered GetListObject, so the condition
                // can use joins on A. Every matching row is fetched, even though only one object
                // is built from the result.
                DataTable table =  _dataContext.GetData("SELECT A.* FROM " + schema + ".[view_HRLeaveJobRequest] A " + condition, parameters);
                // With zero rows the method skips object creation and returns null, so callers
                // must check the result for null before using it.
                if (table.Rows.Count > 0)
                {
                    view_HRLeaveJobRequest view_hrleavejobrequest = new view_HRLeaveJobRequest();
                    // The break at the end of the loop body means only the first row is mapped,
                    // just as if table.Rows[0] were read. When several rows match, which one is
                    // first depends on any ORDER BY in the condition.
                    foreach (DataRow row in table.Rows)
                    {
                        // These column checks and conversions are the same as in GetListObject,
                        // including the direct Guid cast. A NULL LeaveJobRequestID therefore
                        // leaves the returned object with the default Guid instead of failing.
                        if (row["LeaveJobRequestID"] != null && row["LeaveJobRequestID"] != DBNull.Value)
                        {
                            view_hrleavejobrequest.LeaveJobRequestID = (Guid)row["LeaveJobRequestID"];
                        }
                        if (row["LeaveRequestName"] != null && row["LeaveRequestName"] != DBNull.Value)
                        {
                            view_hrleavejobrequest.LeaveRequestName = Convert.ToString(row["LeaveRequestName"]);
                        }
                        if (row["Reason"] != null && row["Reason"] != DBNull.Value)
                        {
                            view_hrleavejobrequest.Reason = Convert.ToString(row["Reason"]);
                        }
                        if (row["DayOff"] != null && row["DayOff"] != DBNull.Value)
                        {
                            view_hrleavejobrequest.DayOff = Convert.ToDateTime(row["DayOff"]);
                        }
                        if (row["CreateUser"] != null && row["CreateUser"] != DBNull.Value)
                        {
                            view_hrleavejobrequest.CreateUser = Convert.ToString(row["CreateUser"]);
                        }
                        if (row["CreateDate"] != null && row["CreateDate"] != DBNull.Value)
                        {
                            view_hrleavejobrequest.CreateDate = Convert.ToDateTime(row["CreateDate"]);
                        }
                        if (row["ModifyUser"] != null && row["ModifyUser"] != DBNull.Value)
                        {
                            view_hrleavejobrequest.ModifyUser = Convert.ToString(row["ModifyUser"]);
                        }
                        if (row["ModifyDate"] != null && row["ModifyDate"] != DBNull.Value)
                        {
                            view_hrleavejobrequest.ModifyDate = Convert.ToDateTime(row["ModifyDate"]);
                        }
                        if (row["Inactive"] != null && row["Inactive"] != DBNull.Value)
                        {
                            view_hrleavejobrequest.Inactive = Convert.ToBoolean(row["Inactive"]);
                        }
                        if (row["CreateFullName"] != null && row["CreateFullName"] != DBNull.Value)
                        {
                            view_hrleavejobrequest.CreateFullName = Convert.ToString(row["CreateFullName"]);
                        }
                        if (row["ModifyFullName"] != null && row["ModifyFullName"] != DBNull.Value)
                        {
                            view_hrleavejobrequest.ModifyFullName = Convert.ToString(row["ModifyFullName"]);
                        }
                        if (row["EmployeeID"] != null && row["EmployeeID"] != DBNull.Value)
                        {
                            view_hrleavejobrequest.EmployeeID = (Guid?)row["EmployeeID"];
                        }
                        if (row["EmployeeCode"] != null && row["EmployeeCode"] != DBNull.Value)
                        {
                            view_hrleavejobrequest.EmployeeCode = Convert.ToString(row["EmployeeCode"]);
                        }
                        if (row["EmployeeName"] != null && row["EmployeeName"] != DBNull.Value)
                        {
                            view_hrleavejobrequest.EmployeeName = Convert.ToString(row["EmployeeName"]);
                        }
                        if (row["PositionName"] != null && row["PositionName"] != DBNull.Value)
                        {
                            view_hrleavejobrequest.PositionName = Convert.ToString(row["PositionName"]);
                        }
                        if (row["OrganizationID"] != null && row["OrganizationID"] != DBNull.Value)
                        {
                            view_hrleavejobrequest.OrganizationID = (Guid?)row["OrganizationID"];
                        }
                        if (row["ShortName"] != null && row["ShortName"] != DBNull.Value)
                        {
                            view_hrleavejobrequest.ShortName = Convert.ToString(row["ShortName"]);
                        }
                        if (row["BranchId"] != null && row["BranchId"] != DBNull.Value)
                        {
                            view_hrleavejobrequest.BranchId = Convert.ToInt32(row["BranchId"]);
                        }
                        if (row["BranchName"] != null && row["BranchName"] != DBNull.Value)
                        {
                            view_hrleavejobrequest.BranchName = Convert.ToString(row["BranchName"]);
                        }
                        if (row["DepartmentID"] != null && row["DepartmentID"] != DBNull.Value)
                        {
                            view_hrleavejobrequest.DepartmentID = (Guid?)row["DepartmentID"];
                        }
                        if (row["DepartmentName"] != null && row["DepartmentName"] != DBNull.Value)
                        {
                            view_hrleavejobrequest.DepartmentName = Convert.ToString(row["DepartmentName"]);
                        }
                        if (row["SubDepartmentID"] != null && row["SubDepartmentID"] != DBNull.Value)
                        {
                            view_hrleavejobrequest.SubDepartmentID = (Guid?)row["SubDepartmentID"];
                        }
                        if (row["SubDepartmentName"] != null && row["SubDepartmentName"] != DBNull.Value)
                        {
                            view_hrleavejobrequest.SubDepartmentName = Convert.ToString(row["SubDepartmentName"]);
                        }
                        if (row["TeamId"] != null && row["TeamId"] != DBNull.Value)
                        {
                            view_hrleavejobrequest.TeamId = (Guid?)row["TeamId"];
                        }
                        if (row["TeamName"] != null && row["TeamName"] != DBNull.Value)
                        {
                            view_hrleavejobrequest.TeamName = Convert.ToString(row["TeamName"]);
                        }
                        if (row["FK_Status"] != null && row["FK_Status"] != DBNull.Value)
                        {
                            view_hrleavejobrequest.FK_Status = Convert.ToInt32(row["FK_Status"]);
                        }
                        if (row["StatusName"] != null && row["StatusName"] != DBNull.Value)
                        {
                            view_hrleavejobrequest.StatusName = Convert.ToString(row["StatusName"]);
                        }
                        if (row["Color"] != null && row["Color"] != DBNull.Value)
                        {
                            view_hrleavejobrequest.Color = Convert.ToString(row["Color"]);
                        }
                        if (row["ApproveUser"] != null && row["ApproveUser"] != DBNull.Value)
                        {
                            view_hrleavejobrequest.ApproveUser = Convert.ToString(row["ApproveUser"]);
                        }
                        if (row["ApproveFullName"] != null && row["ApproveFullName"] != DBNull.Value)
                        {
                            view_hrleavejobrequest.ApproveFullName = Convert.ToString(row["ApproveFullName"]);
                        }
                        if (row["ApproveDate"] != null && row["ApproveDate"] != DBNull.Value)
                        {
                            view_hrleavejobrequest.ApproveDate = Convert.ToDateTime(row["ApproveDate"]);
                        }
                        if (row["ApproveNote"] != null && row["ApproveNote"] != DBNull.Value)
                        {
                            view_hrleavejobrequest.ApproveNote = Convert.ToString(row["ApproveNote"]);
                        }
                        // This stops the loop after the first row; any later matching rows stay in
                        // the table and are ignored.
                        break;
                    }
                    return  view_hrleavejobrequest;
                }
                return null;
            }
            catch
            {
                throw;
            }
        }

        ///<summary>
        ///Lay ve 1 doi tuong
        ///</summary>
        public view_HRLeaveJobRequest GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                // The chosen columns are inserted verbatim, as in GetListObjectLimit. No skip or
                // take is applied, so every matching row is fetched even though at most one object
                // is returned.
                DataTable table = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_HRLeaveJobRequest] A " + condition, parameters);
                if (table.Rows.Count > 0)
                {
                    // This is reached only when at least one row exists. Which row ToObject
                    // converts when several match, and how it treats columns left out of the
                    // columns list, is decided by ToObject.
                    return table.ToObject<view_HRLeaveJobRequest>();
                }
                // An empty result gives null, the same as GetObject, so both single-object methods
                // need the same null check from callers.
                return null;
            }
            catch
            {
                throw;
            }
        }


    }
}
