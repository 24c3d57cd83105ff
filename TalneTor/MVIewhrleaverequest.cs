/*
 * Reads the view_HRLeaveRequest database view through an injected IDataContext and returns the
 * rows as a DataTable, a list of view_HRLeaveRequest objects or a single object. Every method
 * builds its SELECT by joining the caller's schema name, and in most overloads a condition or
 * column list, to the view name. Where a method takes parameters, it hands them to the data
 * context with the query. The full-row methods map each DataRow by hand, column by column, and
 * skip database nulls; the column-limited methods pass the table to MapperExtensionClass instead.
 * The only state is the data context set in the constructor, so no call order is needed beyond
 * construction.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using ElleDor;



namespace TalneTor
{
	/// <summary>
	/// Implements IVIewhrleaverequest with read queries only: every method here issues a SELECT
	/// against the same view and differs only in the filter, the column list, paging and the result
	/// shape.
	/// </summary>
	public class MVIewhrleaverequest : IVIewhrleaverequest
	{
		/// <summary>
		/// Holds the one data context that every query goes through; it is assigned once in the
		/// constructor and never replaced, so all calls on an instance share it.
		/// </summary>
		private IDataContext _dataContext;

		/// <summary>
		/// Stores the context without a null check, so a null argument shows up only later, as a
		/// NullReferenceException on the first query.
		/// </summary>
		public MVIewhrleaverequest(IDataContext dataContext)
		{
			_dataContext = dataContext;
		}
		
		/// <summary>
		/// Trả về DataTable
		/// </summary>
		public DataTable GetDataTable(string schema)
		{
			// The bare throw rethrows the exception from GetData with its original stack trace, so
			// callers see the same error as with no try block; every method below uses this
			// pattern.
			try
			{
                // With schema "dbo" the text sent is SELECT * FROM dbo.[view_HRLeaveRequest]. The
                // schema is inserted exactly as given, so it must name an existing schema and
                // carry any brackets it needs itself.
                return _dataContext.GetData("SELECT * FROM " + schema + ".[view_HRLeaveRequest]");
            }
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Trả về DataTable với điều kiện
		/// </summary>
		/// <param name="schema">Schema name</param>
		/// <param name="condition">Điều kiện</param>
		/// <param name="parameters">Tham số an toàn</param>
		public DataTable GetDataTable(string schema, string condition, params object[] parameters)
		{
			try
			{
                // The condition follows a single space, and no alias is declared in this overload,
                // so the condition must use bare column names rather than the "A." prefix the
                // later overloads allow. An empty condition returns the whole view.
                return _dataContext.GetData("SELECT * FROM " + schema + ".[view_HRLeaveRequest] " + condition, parameters);
            }
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Trả về list of view_HRLeaveRequest
		/// </summary>
		public List<view_HRLeaveRequest> GetListObject(string schema)
		{
			try
			{
                // Same query as the first GetDataTable. The mapping below reads every column by
                // name, and DataRow's string indexer throws ArgumentException for a name the
                // result lacks, so the view must expose all of them.
                DataTable tbl = _dataContext.GetData("SELECT * FROM " + schema + ".[view_HRLeaveRequest]");
                // The list is created before the loop, so a query with no rows returns an empty
                // list, never null.
                List<view_HRLeaveRequest> returnValue = new List<view_HRLeaveRequest>();
				view_HRLeaveRequest obj;
				// Rows are read in the order the DataTable holds them, which is the order the
				// database returned; this overload adds no ORDER BY.
				foreach (DataRow row in tbl.Rows)
				{
					// A new object per row keeps values from leaking between rows. A column that
					// is NULL in the database leaves its property at whatever a fresh
					// view_HRLeaveRequest holds.
					obj = new view_HRLeaveRequest();
					// A DataRow reports SQL NULL as DBNull.Value rather than null, so the DBNull
					// test is the one that filters nulls; both tests must pass before the value is
					// converted.
					if (row["LeaveRequestID"] != null && row["LeaveRequestID"] != DBNull.Value)
					{ 
					
						// A plain cast unboxes the value, so it succeeds only when the column
						// value is a boxed Guid; a string holding a GUID's text would throw
						// InvalidCastException here, unlike the Convert calls used for other
						// columns.
						obj.LeaveRequestID = (Guid)row["LeaveRequestID"];
					}
					if (row["FK_EmployeeID"] != null && row["FK_EmployeeID"] != DBNull.Value)
					{ 
					
						// The nullable cast also unboxes a boxed Guid; the null case cannot arise
						// because DBNull was filtered above.
						obj.FK_EmployeeID = (Guid?)row["FK_EmployeeID"];
					}
					if (row["FK_LeaveTypeID"] != null && row["FK_LeaveTypeID"] != DBNull.Value)
					{ 
					
						obj.FK_LeaveTypeID = (Guid?)row["FK_LeaveTypeID"];
					}
					if (row["StartDate"] != null && row["StartDate"] != DBNull.Value)
					{ 
					
						// Convert.ToDateTime returns a DateTime value unchanged, and it would
						// parse a string value using the current culture.
						obj.StartDate = Convert.ToDateTime(row["StartDate"]);
					}
					if (row["EndDate"] != null && row["EndDate"] != DBNull.Value)
					{ 
					
						obj.EndDate = Convert.ToDateTime(row["EndDate"]);
					}
					if (row["Reason"] != null && row["Reason"] != DBNull.Value)
					{ 
					
						obj.Reason = Convert.ToString(row["Reason"]);
					}
					if (row["Status"] != null && row["Status"] != DBNull.Value)
					{ 
					
						// Convert.ToInt32 widens smaller integer types, so a tinyint 3 gives 3. It
						// rounds fractional values to the nearest even integer, so 2.5 gives 2 and
						// 3.5 gives 4, and it throws OverflowException outside the Int32 range.
						obj.Status = Convert.ToInt32(row["Status"]);
					}
					if (row["ApprovedBy"] != null && row["ApprovedBy"] != DBNull.Value)
					{ 
					
						obj.ApprovedBy = Convert.ToString(row["ApprovedBy"]);
					}
					if (row["CreatedDate"] != null && row["CreatedDate"] != DBNull.Value)
					{ 
					
						obj.CreatedDate = Convert.ToDateTime(row["CreatedDate"]);
					}
					if (row["CreateUser"] != null && row["CreateUser"] != DBNull.Value)
					{ 
					
						obj.CreateUser = Convert.ToString(row["CreateUser"]);
					}
					if (row["LastModifyDate"] != null && row["LastModifyDate"] != DBNull.Value)
					{ 
					
						obj.LastModifyDate = Convert.ToDateTime(row["LastModifyDate"]);
					}
					if (row["LastModifyUser"] != null && row["LastModifyUser"] != DBNull.Value)
					{ 
					
						obj.LastModifyUser = Convert.ToString(row["LastModifyUser"]);
					}
					if (row["Inactive"] != null && row["Inactive"] != DBNull.Value)
					{ 
					
						// Convert.ToBoolean takes a bit value as is, treats any non-zero number as
						// true, and parses the strings "True" and "False"; any other string throws
						// FormatException.
						obj.Inactive = Convert.ToBoolean(row["Inactive"]);
					}
					if (row["ApproveNote"] != null && row["ApproveNote"] != DBNull.Value)
					{ 
					
						obj.ApproveNote = Convert.ToString(row["ApproveNote"]);
					}
					if (row["RowVersion"] != null && row["RowVersion"] != DBNull.Value)
					{ 
					
						// The cast assigns the same byte array the DataRow holds, not a copy, and
						// it throws InvalidCastException if the column holds anything other than
						// byte[].
						obj.RowVersion = (Byte[])row["RowVersion"];
					}
					if (row["HaftDate"] != null && row["HaftDate"] != DBNull.Value)
					{ 
					
						obj.HaftDate = Convert.ToBoolean(row["HaftDate"]);
					}
					if (row["CreateUserFullName"] != null && row["CreateUserFullName"] != DBNull.Value)
					{ 
					
						obj.CreateUserFullName = Convert.ToString(row["CreateUserFullName"]);
					}
					if (row["ApprovedByFullName"] != null && row["ApprovedByFullName"] != DBNull.Value)
					{ 
					
						obj.ApprovedByFullName = Convert.ToString(row["ApprovedByFullName"]);
					}
					if (row["LeaveRequestStatusId"] != null && row["LeaveRequestStatusId"] != DBNull.Value)
					{ 
					
						obj.LeaveRequestStatusId = Convert.ToInt32(row["LeaveRequestStatusId"]);
					}
					if (row["LeaveRequestStatusName"] != null && row["LeaveRequestStatusName"] != DBNull.Value)
					{ 
					
						obj.LeaveRequestStatusName = Convert.ToString(row["LeaveRequestStatusName"]);
					}
					if (row["LeaveTypeName"] != null && row["LeaveTypeName"] != DBNull.Value)
					{ 
					
						obj.LeaveTypeName = Convert.ToString(row["LeaveTypeName"]);
					}
					if (row["EmployeeCode"] != null && row["EmployeeCode"] != DBNull.Value)
					{ 
					
						obj.EmployeeCode = Convert.ToString(row["EmployeeCode"]);
					}
					if (row["EmployeeName"] != null && row["EmployeeName"] != DBNull.Value)
					{ 
					
						obj.EmployeeName = Convert.ToString(row["EmployeeName"]);
					}
					if (row["SubDepartmentName"] != null && row["SubDepartmentName"] != DBNull.Value)
					{ 
					
						obj.SubDepartmentName = Convert.ToString(row["SubDepartmentName"]);
					}
					if (row["DepartmentName"] != null && row["DepartmentName"] != DBNull.Value)
					{ 
					
						obj.DepartmentName = Convert.ToString(row["DepartmentName"]);
					}
					if (row["ShortName"] != null && row["ShortName"] != DBNull.Value)
					{ 
					
						obj.ShortName = Convert.ToString(row["ShortName"]);
					}
					if (row["OrganizationName"] != null && row["OrganizationName"] != DBNull.Value)
					{ 
					
						obj.OrganizationName = Convert.ToString(row["OrganizationName"]);
					}
					if (row["SubDepartmentID"] != null && row["SubDepartmentID"] != DBNull.Value)
					{ 
					
						// This uses the non-nullable Guid cast, unlike the FK_ columns, but both
						// forms need a boxed Guid in the column.
						obj.SubDepartmentID = (Guid)row["SubDepartmentID"];
					}
					if (row["DepartmentID"] != null && row["DepartmentID"] != DBNull.Value)
					{ 
					
						obj.DepartmentID = (Guid)row["DepartmentID"];
					}
					if (row["OrganizationID"] != null && row["OrganizationID"] != DBNull.Value)
					{ 
					
						obj.OrganizationID = (Guid)row["OrganizationID"];
					}
					if (row["TT_EmployeeName"] != null && row["TT_EmployeeName"] != DBNull.Value)
					{ 
					
						obj.TT_EmployeeName = Convert.ToString(row["TT_EmployeeName"]);
					}
					if (row["TT_EmployeeCode"] != null && row["TT_EmployeeCode"] != DBNull.Value)
					{ 
					
						obj.TT_EmployeeCode = Convert.ToString(row["TT_EmployeeCode"]);
					}
					if (row["TT_EmployeeId"] != null && row["TT_EmployeeId"] != DBNull.Value)
					{ 
					
						obj.TT_EmployeeId = (Guid?)row["TT_EmployeeId"];
					}
					if (row["DIFFDATE"] != null && row["DIFFDATE"] != DBNull.Value)
					{ 
					
						// Convert.ToDecimal turns an integer 2 into 2m and a double 1.5 into 1.5m,
						// so the column may hold an integer or a fractional number.
						obj.DIFFDATE = Convert.ToDecimal(row["DIFFDATE"]);
					}
					if (row["IsPaid"] != null && row["IsPaid"] != DBNull.Value)
					{ 
					
						obj.IsPaid = Convert.ToBoolean(row["IsPaid"]);
					}
					if (row["ProcessType"] != null && row["ProcessType"] != DBNull.Value)
					{ 
					
						obj.ProcessType = Convert.ToInt32(row["ProcessType"]);
					}
					if (row["LeaveReminderDay"] != null && row["LeaveReminderDay"] != DBNull.Value)
					{ 
					
						obj.LeaveReminderDay = Convert.ToDecimal(row["LeaveReminderDay"]);
					}
					if (row["BackColor"] != null && row["BackColor"] != DBNull.Value)
					{ 
					
						obj.BackColor = Convert.ToString(row["BackColor"]);
					}
					if (row["TextColor"] != null && row["TextColor"] != DBNull.Value)
					{ 
					
						obj.TextColor = Convert.ToString(row["TextColor"]);
					}
					if (row["FK_HRBusinessTripMasterType"] != null && row["FK_HRBusinessTripMasterType"] != DBNull.Value)
					{ 
					
						obj.FK_HRBusinessTripMasterType = Convert.ToInt32(row["FK_HRBusinessTripMasterType"]);
					}
					if (row["FK_HRBusinessTripType"] != null && row["FK_HRBusinessTripType"] != DBNull.Value)
					{ 
					
						obj.FK_HRBusinessTripType = Convert.ToInt32(row["FK_HRBusinessTripType"]);
					}
					if (row["BusinessMasterName"] != null && row["BusinessMasterName"] != DBNull.Value)
					{ 
					
						obj.BusinessMasterName = Convert.ToString(row["BusinessMasterName"]);
					}
					if (row["BusineesTypeName"] != null && row["BusineesTypeName"] != DBNull.Value)
					{ 
					
						obj.BusineesTypeName = Convert.ToString(row["BusineesTypeName"]);
					}
					if (row["Location"] != null && row["Location"] != DBNull.Value)
					{ 
					
						obj.Location = Convert.ToString(row["Location"]);
					}
					if (row["Vehicle"] != null && row["Vehicle"] != DBNull.Value)
					{ 
					
						obj.Vehicle = Convert.ToString(row["Vehicle"]);
					}
					if (row["Bring"] != null && row["Bring"] != DBNull.Value)
					{ 
					
						obj.Bring = Convert.ToString(row["Bring"]);
					}
					if (row["NSFullName"] != null && row["NSFullName"] != DBNull.Value)
					{ 
					
						obj.NSFullName = Convert.ToString(row["NSFullName"]);
					}
					if (row["ApproveOrDenyBy"] != null && row["ApproveOrDenyBy"] != DBNull.Value)
					{ 
					
						obj.ApproveOrDenyBy = Convert.ToString(row["ApproveOrDenyBy"]);
					}
					if (row["ApprovedOrDenyDate"] != null && row["ApprovedOrDenyDate"] != DBNull.Value)
					{ 
					
						obj.ApprovedOrDenyDate = Convert.ToDateTime(row["ApprovedOrDenyDate"]);
					}
					if (row["BranchId"] != null && row["BranchId"] != DBNull.Value)
					{ 
					
						// Converted the same way as Status, with the same rounding and overflow
						// rules.
						obj.BranchId = Convert.ToInt32(row["BranchId"]);
					}
					if (row["BranchName"] != null && row["BranchName"] != DBNull.Value)
					{ 
					
						obj.BranchName = Convert.ToString(row["BranchName"]);
					}
					
					// The object is added only after every column has been mapped. A conversion
					// error in any row escapes the whole call, so no partial list is returned.
					returnValue.Add(obj);				
				}
				// The list has exactly one element per row of the table.
				return returnValue;
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Trả về list of view_HRLeaveRequest với điều kiện
		/// </summary>
		/// <param name="schema">Schema name</param>
		/// <param name="condition">Điều kiện</param>
		/// <param name="parameters">Tham số an toàn</param>
		public List<view_HRLeaveRequest> GetListObject(string schema, string condition, params object[] parameters)
		{
			try
			{
                // The view is aliased as A, so the condition may refer to columns as A.Column, for
                // example WHERE A.Inactive = 0 ORDER BY A.StartDate. A.* yields the same columns
                // as SELECT *, which the mapping below depends on.
                DataTable tbl = _dataContext.GetData("SELECT A.* FROM " + schema + ".[view_HRLeaveRequest] A " + condition, parameters);
                List<view_HRLeaveRequest> returnValue = new List<view_HRLeaveRequest>();
				view_HRLeaveRequest obj;
				// A condition with an ORDER BY controls the order of the returned list, because
				// rows are added in table order.
				foreach (DataRow row in tbl.Rows)
				{
					obj = new view_HRLeaveRequest();
					// This mapping matches the one in GetListObject(schema) and in GetObject
					// column for column. A column added to or renamed in the view must be changed
					// in all three copies; the Limit methods rely on MapperExtensionClass instead.
					if (row["LeaveRequestID"] != null && row["LeaveRequestID"] != DBNull.Value)
					{ 
					
						obj.LeaveRequestID = (Guid)row["LeaveRequestID"];
					}
					if (row["FK_EmployeeID"] != null && row["FK_EmployeeID"] != DBNull.Value)
					{ 
					
						obj.FK_EmployeeID = (Guid?)row["FK_EmployeeID"];
					}
					if (row["FK_LeaveTypeID"] != null && row["FK_LeaveTypeID"] != DBNull.Value)
					{ 
					
						obj.FK_LeaveTypeID = (Guid?)row["FK_LeaveTypeID"];
					}
					if (row["StartDate"] != null && row["StartDate"] != DBNull.Value)
					{ 
					
						obj.StartDate = Convert.ToDateTime(row["StartDate"]);
					}
					if (row["EndDate"] != null && row["EndDate"] != DBNull.Value)
					{ 
					
						obj.EndDate = Convert.ToDateTime(row["EndDate"]);
					}
					if (row["Reason"] != null && row["Reason"] != DBNull.Value)
					{ 
					
						obj.Reason = Convert.ToString(row["Reason"]);
					}
					if (row["Status"] != null && row["Status"] != DBNull.Value)
					{ 
					
						obj.Status = Convert.ToInt32(row["Status"]);
					}
					if (row["ApprovedBy"] != null && row["ApprovedBy"] != DBNull.Value)
					{ 
					
						obj.ApprovedBy = Convert.ToString(row["ApprovedBy"]);
					}
					if (row["CreatedDate"] != null && row["CreatedDate"] != DBNull.Value)
					{ 
					
						obj.CreatedDate = Convert.ToDateTime(row["CreatedDate"]);
					}
					if (row["CreateUser"] != null && row["CreateUser"] != DBNull.Value)
					{ 
					
						obj.CreateUser = Convert.ToString(row["CreateUser"]);
					}
					if (row["LastModifyDate"] != null && row["LastModifyDate"] != DBNull.Value)
					{ 
					
						obj.LastModifyDate = Convert.ToDateTime(row["LastModifyDate"]);
					}
					if (row["LastModifyUser"] != null && row["LastModifyUser"] != DBNull.Value)
					{ 
					
						obj.LastModifyUser = Convert.ToString(row["LastModifyUser"]);
					}
					if (row["Inactive"] != null && row["Inactive"] != DBNull.Value)
					{ 
					
						obj.Inactive = Convert.ToBoolean(row["Inactive"]);
					}
					if (row["ApproveNote"] != null && row["ApproveNote"] != DBNull.Value)
					{ 
					
						obj.ApproveNote = Convert.ToString(row["ApproveNote"]);
					}
					if (row["RowVersion"] != null && row["RowVersion"] != DBNull.Value)
					{ 
					
						obj.RowVersion = (Byte[])row["RowVersion"];
					}
					if (row["HaftDate"] != null && row["HaftDate"] != DBNull.Value)
					{ 
					
						obj.HaftDate = Convert.ToBoolean(row["HaftDate"]);
					}
					if (row["CreateUserFullName"] != null && row["CreateUserFullName"] != DBNull.Value)
					{ 
					
						obj.CreateUserFullName = Convert.ToString(row["CreateUserFullName"]);
					}
					if (row["ApprovedByFullName"] != null && row["ApprovedByFullName"] != DBNull.Value)
					{ 
					
						obj.ApprovedByFullName = Convert.ToString(row["ApprovedByFullName"]);
					}
					if (row["LeaveRequestStatusId"] != null && row["LeaveRequestStatusId"] != DBNull.Value)
					{ 
					
						obj.LeaveRequestStatusId = Convert.ToInt32(row["LeaveRequestStatusId"]);
					}
					if (row["LeaveRequestStatusName"] != null && row["LeaveRequestStatusName"] != DBNull.Value)
					{ 
					
						obj.LeaveRequestStatusName = Convert.ToString(row["LeaveRequestStatusName"]);
					}
					if (row["LeaveTypeName"] != null && row["LeaveTypeName"] != DBNull.Value)
					{ 
					
						obj.LeaveTypeName = Convert.ToString(row["LeaveTypeName"]);
					}
					if (row["EmployeeCode"] != null && row["EmployeeCode"] != DBNull.Value)
					{ 
					
						obj.EmployeeCode = Convert.ToString(row["EmployeeCode"]);
					}
					if (row["EmployeeName"] != null && row["EmployeeName"] != DBNull.Value)
					{ 
					
						obj.EmployeeName = Convert.ToString(row["EmployeeName"]);
					}
					if (row["SubDepartmentName"] != null && row["SubDepartmentName"] != DBNull.Value)
					{ 
					
						obj.SubDepartmentName = Convert.ToString(row["SubDepartmentName"]);
					}
					if (row["DepartmentName"] != null && row["DepartmentName"] != DBNull.Value)
					{ 
					
						obj.DepartmentName = Convert.ToString(row["DepartmentName"]);
					}
					if (row["ShortName"] != null && row["ShortName"] != DBNull.Value)
					{ 
					
						obj.ShortName = Convert.ToString(row["ShortName"]);
					}
					if (row["OrganizationName"] != null && row["OrganizationName"] != DBNull.Value)
					{ 
					
						obj.OrganizationName = Convert.ToString(row["OrganizationName"]);
					}
					if (row["SubDepartmentID"] != null && row["SubDepartmentID"] != DBNull.Value)
					{ 
					
						obj.SubDepartmentID = (Guid)row["SubDepartmentID"];
					}
					if (row["DepartmentID"] != null && row["DepartmentID"] != DBNull.Value)
					{ 
					
						obj.DepartmentID = (Guid)row["DepartmentID"];
					}
					if (row["OrganizationID"] != null && row["OrganizationID"] != DBNull.Value)
					{ 
					
						obj.OrganizationID = (Guid)row["OrganizationID"];
					}
					if (row["TT_EmployeeName"] != null && row["TT_EmployeeName"] != DBNull.Value)
					{ 
					
						obj.TT_EmployeeName = Convert.ToString(row["TT_EmployeeName"]);
					}
					if (row["TT_EmployeeCode"] != null && row["TT_EmployeeCode"] != DBNull.Value)
					{ 
					
						obj.TT_EmployeeCode = Convert.ToString(row["TT_EmployeeCode"]);
					}
					if (row["TT_EmployeeId"] != null && row["TT_EmployeeId"] != DBNull.Value)
					{ 
					
						obj.TT_EmployeeId = (Guid?)row["TT_EmployeeId"];
					}
					if (row["DIFFDATE"] != null && row["DIFFDATE"] != DBNull.Value)
					{ 
					
						obj.DIFFDATE = Convert.ToDecimal(row["DIFFDATE"]);
					}
					if (row["IsPaid"] != null && row["IsPaid"] != DBNull.Value)
					{ 
					
						obj.IsPaid = Convert.ToBoolean(row["IsPaid"]);
					}
					if (row["ProcessType"] != null && row["ProcessType"] != DBNull.Value)
					{ 
					
						obj.ProcessType = Convert.ToInt32(row["ProcessType"]);
					}
					if (row["LeaveReminderDay"] != null && row["LeaveReminderDay"] != DBNull.Value)
					{ 
					
						obj.LeaveReminderDay = Convert.ToDecimal(row["LeaveReminderDay"]);
					}
					if (row["BackColor"] != null && row["BackColor"] != DBNull.Value)
					{ 
					
						obj.BackColor = Convert.ToString(row["BackColor"]);
					}
					if (row["TextColor"] != null && row["TextColor"] != DBNull.Value)
					{ 
					
						obj.TextColor = Convert.ToString(row["TextColor"]);
					}
					if (row["FK_HRBusinessTripMasterType"] != null && row["FK_HRBusinessTripMasterType"] != DBNull.Value)
					{ 
					
						obj.FK_HRBusinessTripMasterType = Convert.ToInt32(row["FK_HRBusinessTripMasterType"]);
					}
					if (row["FK_HRBusinessTripType"] != null && row["FK_HRBusinessTripType"] != DBNull.Value)
					{ 
					
						obj.FK_HRBusinessTripType = Convert.ToInt32(row["FK_HRBusinessTripType"]);
					}
					if (row["BusinessMasterName"] != null && row["BusinessMasterName"] != DBNull.Value)
					{ 
					
						obj.BusinessMasterName = Convert.ToString(row["BusinessMasterName"]);
					}
					if (row["BusineesTypeName"] != null && row["BusineesTypeName"] != DBNull.Value)
					{ 
					
						obj.BusineesTypeName = Convert.ToString(row["BusineesTypeName"]);
					}
					if (row["Location"] != null && row["Location"] != DBNull.Value)
					{ 
					
						obj.Location = Convert.ToString(row["Location"]);
					}
					if (row["Vehicle"] != null && row["Vehicle"] != DBNull.Value)
					{ 
					
						obj.Vehicle = Convert.ToString(row["Vehicle"]);
					}
					if (row["Bring"] != null && row["Bring"] != DBNull.Value)
					{ 
					
						obj.Bring = Convert.ToString(row["Bring"]);
					}
					if (row["NSFullName"] != null && row["NSFullName"] != DBNull.Value)
					{ 
					
						obj.NSFullName = Convert.ToString(row["NSFullName"]);
					}
					if (row["ApproveOrDenyBy"] != null && row["ApproveOrDenyBy"] != DBNull.Value)
					{ 
					
						obj.ApproveOrDenyBy = Convert.ToString(row["ApproveOrDenyBy"]);
					}
					if (row["ApprovedOrDenyDate"] != null && row["ApprovedOrDenyDate"] != DBNull.Value)
					{ 
					
						obj.ApprovedOrDenyDate = Convert.ToDateTime(row["ApprovedOrDenyDate"]);
					}
					if (row["BranchId"] != null && row["BranchId"] != DBNull.Value)
					{ 
					
						obj.BranchId = Convert.ToInt32(row["BranchId"]);
					}
					if (row["BranchName"] != null && row["BranchName"] != DBNull.Value)
					{ 
					
						obj.BranchName = Convert.ToString(row["BranchName"]);
					}
					
					// As in the first overload, a conversion failure in any row ends the call
					// before the list is returned.
					returnValue.Add(obj);				
				}
				// With no matching rows this returns an empty list, not null.
				return returnValue;
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Trả về list of view_HRLeaveRequest với điều kiện limit
		/// </summary>
		/// <param name="schema">Schema name</param>
		/// <param name="columns">Columns cần lấy</param>
		/// <param name="condition">Điều kiện</param>
		/// <param name="take">Số bản ghi lấy</param>
		/// <param name="skip">Số bản ghi bỏ qua</param>
		/// <param name="parameters">Tham số an toàn</param>
		public List<view_HRLeaveRequest> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
		{
			try
			{
				DataTable tbl;
				// A take of zero or less fetches every matching row through GetData and leaves
				// skip unused, so take 0 with skip 50 still returns all rows. A positive take uses
				// the paged call.
				if(take <= 0 || (take == 0 && skip == 0))
				{					
                    // The columns string is inserted verbatim after SELECT, so it must be a valid
                    // select list and may use the alias A, for example "A.LeaveRequestID,
                    // A.EmployeeName"; "A.*" fetches every column.
                    tbl = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_HRLeaveRequest] A " + condition, parameters);
                }
				else
				{
                    // GetDataRows receives skip before take, the reverse of this method's own
                    // parameter order; take 20 with skip 40 becomes GetDataRows(sql, 40, 20,
                    // parameters).
                    tbl = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[view_HRLeaveRequest] A " + condition, skip, take, parameters);
                }				
                // Mapping is handed to MapperExtensionClass rather than the column-by-column code
                // above, which would throw ArgumentException when the columns string leaves out
                // any view column.
                return MapperExtensionClass.ToList<view_HRLeaveRequest>(tbl);
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Trả về object view_HRLeaveRequest với điều kiện thêm
		/// </summary>
		/// <param name="schema">Schema name</param>
		/// <param name="condition">Điều kiện</param>
		/// <param name="parameters">Tham số an toàn</param>
		public view_HRLeaveRequest GetObject(string schema, string condition, params object[] parameters)
		{
			try
			{
                // Same query shape as the conditional GetListObject, so the condition may use the
                // A alias.
                DataTable tbl = _dataContext.GetData("SELECT A.* FROM " + schema + ".[view_HRLeaveRequest] A " + condition, parameters);
                // When nothing matches, the method returns null rather than an empty object, so
                // callers must check for null.
                if (tbl.Rows.Count > 0)
				{
					view_HRLeaveRequest returnValue = new view_HRLeaveRequest();
					// The break at the end of the body means only the first row is mapped. When
					// several rows match, which one is returned depends on any ORDER BY in the
					// condition.
					foreach (DataRow row in tbl.Rows)
					{
						// The column-by-column mapping here must stay in step with the two
						// GetListObject overloads.
						if (row["LeaveRequestID"] != null && row["LeaveRequestID"] != DBNull.Value)
						{ 
						
							returnValue.LeaveRequestID = (Guid)row["LeaveRequestID"];
						}
						if (row["FK_EmployeeID"] != null && row["FK_EmployeeID"] != DBNull.Value)
						{ 
						
							returnValue.FK_EmployeeID = (Guid?)row["FK_EmployeeID"];
						}
						if (row["FK_LeaveTypeID"] != null && row["FK_LeaveTypeID"] != DBNull.Value)
						{ 
						
							returnValue.FK_LeaveTypeID = (Guid?)row["FK_LeaveTypeID"];
						}
						if (row["StartDate"] != null && row["StartDate"] != DBNull.Value)
						{ 
						
							returnValue.StartDate = Convert.ToDateTime(row["StartDate"]);
						}
						if (row["EndDate"] != null && row["EndDate"] != DBNull.Value)
						{ 
						
							returnValue.EndDate = Convert.ToDateTime(row["EndDate"]);
						}
						if (row["Reason"] != null && row["Reason"] != DBNull.Value)
						{ 
						
							returnValue.Reason = Convert.ToString(row["Reason"]);
						}
						if (row["Status"] != null && row["Status"] != DBNull.Value)
						{ 
						
							returnValue.Status = Convert.ToInt32(row["Status"]);
						}
						if (row["ApprovedBy"] != null && row["ApprovedBy"] != DBNull.Value)
						{ 
						
							returnValue.ApprovedBy = Convert.ToString(row["ApprovedBy"]);
						}
						if (row["CreatedDate"] != null && row["CreatedDate"] != DBNull.Value)
						{ 
						
							returnValue.CreatedDate = Convert.ToDateTime(row["CreatedDate"]);
						}
						if (row["CreateUser"] != null && row["CreateUser"] != DBNull.Value)
						{ 
						
							returnValue.CreateUser = Convert.ToString(row["CreateUser"]);
						}
						if (row["LastModifyDate"] != null && row["LastModifyDate"] != DBNull.Value)
						{ 
						
							returnValue.LastModifyDate = Convert.ToDateTime(row["LastModifyDate"]);
						}
						if (row["LastModifyUser"] != null && row["LastModifyUser"] != DBNull.Value)
						{ 
						
							returnValue.LastModifyUser = Convert.ToString(row["LastModifyUser"]);
						}
						if (row["Inactive"] != null && row["Inactive"] != DBNull.Value)
						{ 
						
							returnValue.Inactive = Convert.ToBoolean(row["Inactive"]);
						}
						if (row["ApproveNote"] != null && row["ApproveNote"] != DBNull.Value)
						{ 
						
							returnValue.ApproveNote = Convert.ToString(row["ApproveNote"]);
						}
						if (row["RowVersion"] != null && row["RowVersion"] != DBNull.Value)
						{ 
						
							returnValue.RowVersion = (Byte[])row["RowVersion"];
						}
						if (row["HaftDate"] != null && row["HaftDate"] != DBNull.Value)
						{ 
						
							returnValue.HaftDate = Convert.ToBoolean(row["HaftDate"]);
						}
						if (row["CreateUserFullName"] != null && row["CreateUserFullName"] != DBNull.Value)
						{ 
						
							returnValue.CreateUserFullName = Convert.ToString(row["CreateUserFullName"]);
						}
						if (row["ApprovedByFullName"] != null && row["ApprovedByFullName"] != DBNull.Value)
						{ 
						
							returnValue.ApprovedByFullName = Convert.ToString(row["ApprovedByFullName"]);
						}
						if (row["LeaveRequestStatusId"] != null && row["LeaveRequestStatusId"] != DBNull.Value)
						{ 
						
							returnValue.LeaveRequestStatusId = Convert.ToInt32(row["LeaveRequestStatusId"]);
						}
						if (row["LeaveRequestStatusName"] != null && row["LeaveRequestStatusName"] != DBNull.Value)
						{ 
						
							returnValue.LeaveRequestStatusName = Convert.ToString(row["LeaveRequestStatusName"]);
						}
						if (row["LeaveTypeName"] != null && row["LeaveTypeName"] != DBNull.Value)
						{ 
						
							returnValue.LeaveTypeName = Convert.ToString(row["LeaveTypeName"]);
						}
						if (row["EmployeeCode"] != null && row["EmployeeCode"] != DBNull.Value)
						{ 
						
							returnValue.EmployeeCode = Convert.ToString(row["EmployeeCode"]);
						}
						if (row["EmployeeName"] != null && row["EmployeeName"] != DBNull.Value)
						{ 
						
							returnValue.EmployeeName = Convert.ToString(row["EmployeeName"]);
						}
						if (row["SubDepartmentName"] != null && row["SubDepartmentName"] != DBNull.Value)
						{ 
						
							returnValue.SubDepartmentName = Convert.ToString(row["SubDepartmentName"]);
						}
						if (row["DepartmentName"] != null && row["DepartmentName"] != DBNull.Value)
						{ 
						
							returnValue.DepartmentName = Convert.ToString(row["DepartmentName"]);
						}
						if (row["ShortName"] != null && row["ShortName"] != DBNull.Value)
						{ 
						
							returnValue.ShortName = Convert.ToString(row["ShortName"]);
						}
						if (row["OrganizationName"] != null && row["OrganizationName"] != DBNull.Value)
						{ 
						
							returnValue.OrganizationName = Convert.ToString(row["OrganizationName"]);
						}
						if (row["SubDepartmentID"] != null && row["SubDepartmentID"] != DBNull.Value)
						{ 
						
							returnValue.SubDepartmentID = (Guid)row["SubDepartmentID"];
						}
						if (row["DepartmentID"] != null && row["DepartmentID"] != DBNull.Value)
						{ 
						
							returnValue.DepartmentID = (Guid)row["DepartmentID"];
						}
						if (row["OrganizationID"] != null && row["OrganizationID"] != DBNull.Value)
						{ 
						
							returnValue.OrganizationID = (Guid)row["OrganizationID"];
						}
						if (row["TT_EmployeeName"] != null && row["TT_EmployeeName"] != DBNull.Value)
						{ 
						
							returnValue.TT_EmployeeName = Convert.ToString(row["TT_EmployeeName"]);
						}
						if (row["TT_EmployeeCode"] != null && row["TT_EmployeeCode"] != DBNull.Value)
						{ 
						
							returnValue.TT_EmployeeCode = Convert.ToString(row["TT_EmployeeCode"]);
						}
						if (row["TT_EmployeeId"] != null && row["TT_EmployeeId"] != DBNull.Value)
						{ 
						
							returnValue.TT_EmployeeId = (Guid?)row["TT_EmployeeId"];
						}
						if (row["DIFFDATE"] != null && row["DIFFDATE"] != DBNull.Value)
						{ 
						
							returnValue.DIFFDATE = Convert.ToDecimal(row["DIFFDATE"]);
						}
						if (row["IsPaid"] != null && row["IsPaid"] != DBNull.Value)
						{ 
						
							returnValue.IsPaid = Convert.ToBoolean(row["IsPaid"]);
						}
						if (row["ProcessType"] != null && row["ProcessType"] != DBNull.Value)
						{ 
						
							returnValue.ProcessType = Convert.ToInt32(row["ProcessType"]);
						}
						if (row["LeaveReminderDay"] != null && row["LeaveReminderDay"] != DBNull.Value)
						{ 
						
							returnValue.LeaveReminderDay = Convert.ToDecimal(row["LeaveReminderDay"]);
						}
						if (row["BackColor"] != null && row["BackColor"] != DBNull.Value)
						{ 
						
							returnValue.BackColor = Convert.ToString(row["BackColor"]);
						}
						if (row["TextColor"] != null && row["TextColor"] != DBNull.Value)
						{ 
						
							returnValue.TextColor = Convert.ToString(row["TextColor"]);
						}
						if (row["FK_HRBusinessTripMasterType"] != null && row["FK_HRBusinessTripMasterType"] != DBNull.Value)
						{ 
						
							returnValue.FK_HRBusinessTripMasterType = Convert.ToInt32(row["FK_HRBusinessTripMasterType"]);
						}
						if (row["FK_HRBusinessTripType"] != null && row["FK_HRBusinessTripType"] != DBNull.Value)
						{ 
						
							returnValue.FK_HRBusinessTripType = Convert.ToInt32(row["FK_HRBusinessTripType"]);
						}
						if (row["BusinessMasterName"] != null && row["BusinessMasterName"] != DBNull.Value)
						{ 
						
							returnValue.BusinessMasterName = Convert.ToString(row["BusinessMasterName"]);
						}
						if (row["BusineesTypeName"] != null && row["BusineesTypeName"] != DBNull.Value)
						{ 
						
							returnValue.BusineesTypeName = Convert.ToString(row["BusineesTypeName"]);
						}
						if (row["Location"] != null && row["Location"] != DBNull.Value)
						{ 
						
							returnValue.Location = Convert.ToString(row["Location"]);
						}
						if (row["Vehicle"] != null && row["Vehicle"] != DBNull.Value)
						{ 
						
							returnValue.Vehicle = Convert.ToString(row["Vehicle"]);
						}
						if (row["Bring"] != null && row["Bring"] != DBNull.Value)
						{ 
						
							returnValue.Bring = Convert.ToString(row["Bring"]);
						}
						if (row["NSFullName"] != null && row["NSFullName"] != DBNull.Value)
						{ 
						
							returnValue.NSFullName = Convert.ToString(row["NSFullName"]);
						}
						if (row["ApproveOrDenyBy"] != null && row["ApproveOrDenyBy"] != DBNull.Value)
						{ 
						
							returnValue.ApproveOrDenyBy = Convert.ToString(row["ApproveOrDenyBy"]);
						}
						if (row["ApprovedOrDenyDate"] != null && row["ApprovedOrDenyDate"] != DBNull.Value)
						{ 
						
							returnValue.ApprovedOrDenyDate = Convert.ToDateTime(row["ApprovedOrDenyDate"]);
						}
						if (row["BranchId"] != null && row["BranchId"] != DBNull.Value)
						{ 
						
							returnValue.BranchId = Convert.ToInt32(row["BranchId"]);
						}
						if (row["BranchName"] != null && row["BranchName"] != DBNull.Value)
						{ 
						
							returnValue.BranchName = Convert.ToString(row["BranchName"]);
						}
						
						// Stops after the first row; later rows are fetched from the database but
						// ignored.
						break;
					}
					// The object is returned only from inside the row-count check, so the null
					// below is reached only for an empty result.
					return returnValue;
				}
				return null;
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Trả về object view_HRLeaveRequest với điều kiện limit
		/// </summary>
		/// <param name="schema">Schema name</param>
		/// <param name="columns">Columns cần lấy</param>
		/// <param name="condition">Điều kiện</param>
		/// <param name="parameters">Tham số an toàn</param>
		public view_HRLeaveRequest GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
		{
			try
			{
                // The columns and condition are inserted as in GetListObjectLimit, but with no
                // paging, so every matching row is fetched even though one object is returned.
                DataTable tbl = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_HRLeaveRequest] A " + condition, parameters);                
                // An empty result returns null without calling the mapper.
                if (tbl.Rows.Count > 0)
				{
					// The whole table is passed, not a single row; which row becomes the object is
					// decided by MapperExtensionClass.ToObject.
					return MapperExtensionClass.ToObject<view_HRLeaveRequest>(tbl);
				}
				return null;
			}
			catch
			{
				throw;
			}
		}
		
	}
}
