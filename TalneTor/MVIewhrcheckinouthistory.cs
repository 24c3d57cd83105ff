/*
 * Reads HR check-in/out history rows from the view_HRCheckInOutHistory view in a caller-chosen
 * schema through an injected IDataContext, and returns them either as raw DataTables or as
 * view_HRCheckInOutHistory objects. Every method builds a SELECT by joining the schema, an
 * optional column list and a caller-supplied condition, then passes any parameters on to the data
 * context. The full-row methods map each column by hand and skip null values. The Limit variants
 * pick their own columns, page through GetDataRows and hand mapping to the ToList and ToObject
 * extensions. The only state kept is the data context given to the constructor.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq.Expressions;
using ElleDor;
namespace TalneTor
{
	public class MVIewhrcheckinouthistory: IVIewhrcheckinouthistory
	{
		#region MVIew_HRCheckInOutHistory()
		/// <summary>
		/// Every query in the class goes through this context. The constructor stores it without a
		/// check, so it must be non-null before any method is called.
		/// </summary>
		private IDataContext _dataContext;
		public MVIewhrcheckinouthistory(IDataContext dataContext)
		{
			_dataContext = dataContext;
		}
		/// <summary>
		/// Returns every row and column of the view, with no filter or paging.
		/// </summary>
		public DataTable GetDataTable(string schema)
		{
			try
			{
				return _dataContext.GetData("SELECT * FROM " + schema + ".[view_HRCheckInOutHistory]");
			}
			catch
			{
				// A bare rethrow keeps the original exception and stack trace, so failures from
				// GetData reach the caller unchanged.
				throw;
			}
		}
		/// <summary>
		/// The condition is appended as written after the view name, so it must carry its own WHERE
		/// or ORDER BY keyword. This overload gives the view no alias A, so the condition must name
		/// columns without an A. prefix. Parameters are passed to GetData unchanged.
		/// </summary>
		public DataTable GetDataTable(string schema,string condition, params object[] parameters)
		{
			try
			{
				return _dataContext.GetData("SELECT * FROM " + schema + ".[view_HRCheckInOutHistory] " + condition, parameters);
			}
			catch
			{
				throw;
			}
		}
		public List<view_HRCheckInOutHistory> GetListObject(string schema)
		{
			try
			{
				DataTable dt = _dataContext.GetData("SELECT * FROM " + schema + ".[view_HRCheckInOutHistory]");
				List<view_HRCheckInOutHistory> lst = new List<view_HRCheckInOutHistory>();
				view_HRCheckInOutHistory item;
				// Each column below is read by name, and DataRow throws ArgumentException for a
				// column that is absent. This mapping therefore depends on SELECT * returning
				// every column it reads.
				foreach (DataRow dr in dt.Rows)
				{
					item = new view_HRCheckInOutHistory();
					// A null or DBNull value leaves the property at its default. Id is unboxed
					// with a direct cast, so the column must hold a Guid or an
					// InvalidCastException is raised. The Convert calls below accept any
					// convertible value; for example, an int 1 in IsComming becomes true.
					if (dr["Id"] != null && dr["Id"]!= DBNull.Value)
					{
						item.Id = (Guid)dr["Id"];
					}
					if (dr["FK_CheckInOut"] != null && dr["FK_CheckInOut"]!= DBNull.Value)
					{
						item.FK_CheckInOut = (Guid?)dr["FK_CheckInOut"];
					}
					if (dr["Action"] != null && dr["Action"]!= DBNull.Value)
					{
						item.Action = Convert.ToInt32(dr["Action"]);
					}
					if (dr["AccountUser"] != null && dr["AccountUser"]!= DBNull.Value)
					{
						item.AccountUser = Convert.ToString(dr["AccountUser"]);
					}
					if (dr["ActionDate"] != null && dr["ActionDate"]!= DBNull.Value)
					{
						item.ActionDate = Convert.ToDateTime(dr["ActionDate"]);
					}
					if (dr["BeforeValue"] != null && dr["BeforeValue"]!= DBNull.Value)
					{
						item.BeforeValue = Convert.ToDateTime(dr["BeforeValue"]);
					}
					if (dr["AfterValue"] != null && dr["AfterValue"]!= DBNull.Value)
					{
						item.AfterValue = Convert.ToDateTime(dr["AfterValue"]);
					}
					if (dr["FullName"] != null && dr["FullName"]!= DBNull.Value)
					{
						item.FullName = Convert.ToString(dr["FullName"]);
					}
					if (dr["IsComming"] != null && dr["IsComming"]!= DBNull.Value)
					{
						item.IsComming = Convert.ToBoolean(dr["IsComming"]);
					}
					if (dr["ShortCode"] != null && dr["ShortCode"]!= DBNull.Value)
					{
						item.ShortCode = Convert.ToString(dr["ShortCode"]);
					}
					if (dr["EmployeeCode"] != null && dr["EmployeeCode"]!= DBNull.Value)
					{
						item.EmployeeCode = Convert.ToString(dr["EmployeeCode"]);
					}
					if (dr["EmployeeName"] != null && dr["EmployeeName"]!= DBNull.Value)
					{
						item.EmployeeName = Convert.ToString(dr["EmployeeName"]);
					}
					if (dr["SubDepartmentName"] != null && dr["SubDepartmentName"]!= DBNull.Value)
					{
						item.SubDepartmentName = Convert.ToString(dr["SubDepartmentName"]);
					}
					if (dr["DepartmentName"] != null && dr["DepartmentName"]!= DBNull.Value)
					{
						item.DepartmentName = Convert.ToString(dr["DepartmentName"]);
					}
					if (dr["BranchName"] != null && dr["BranchName"]!= DBNull.Value)
					{
						item.BranchName = Convert.ToString(dr["BranchName"]);
					}
					if (dr["ShortName"] != null && dr["ShortName"]!= DBNull.Value)
					{
						item.ShortName = Convert.ToString(dr["ShortName"]);
					}
					if (dr["LoaiThaoTac"] != null && dr["LoaiThaoTac"]!= DBNull.Value)
					{
						item.LoaiThaoTac = Convert.ToString(dr["LoaiThaoTac"]);
					}
					if (dr["CheckDateTime"] != null && dr["CheckDateTime"]!= DBNull.Value)
					{
						item.CheckDateTime = Convert.ToDateTime(dr["CheckDateTime"]);
					}
					// One object is added per row, in the order the query returns them, so an
					// empty result gives an empty list rather than null.
					lst.Add(item);
				}
				return lst;
			}
			catch
			{
				throw;
			}
		}
		public List<view_HRCheckInOutHistory> GetListObject(string schema,string condition, params object[] parameters)
		{
			try
			{
				// The view is aliased A so the condition can refer to A.Column. SELECT A.* keeps
				// the same column set as the unfiltered overload, which the by-name mapping below
				// depends on.
				DataTable dt = _dataContext.GetData("SELECT A.* FROM " + schema + ".[view_HRCheckInOutHistory] A " + condition, parameters);
				List<view_HRCheckInOutHistory> lst = new List<view_HRCheckInOutHistory>();
				view_HRCheckInOutHistory item;
				foreach (DataRow dr in dt.Rows)
				{
					item = new view_HRCheckInOutHistory();
					if (dr["Id"] != null && dr["Id"]!= DBNull.Value)
					{
						item.Id = (Guid)dr["Id"];
					}
					if (dr["FK_CheckInOut"] != null && dr["FK_CheckInOut"]!= DBNull.Value)
					{
						item.FK_CheckInOut = (Guid?)dr["FK_CheckInOut"];
					}
					if (dr["Action"] != null && dr["Action"]!= DBNull.Value)
					{
						item.Action = Convert.ToInt32(dr["Action"]);
					}
					if (dr["AccountUser"] != null && dr["AccountUser"]!= DBNull.Value)
					{
						item.AccountUser = Convert.ToString(dr["AccountUser"]);
					}
					if (dr["ActionDate"] != null && dr["ActionDate"]!= DBNull.Value)
					{
						item.ActionDate = Convert.ToDateTime(dr["ActionDate"]);
					}
					if (dr["BeforeValue"] != null && dr["BeforeValue"]!= DBNull.Value)
					{
						item.BeforeValue = Convert.ToDateTime(dr["BeforeValue"]);
					}
					if (dr["AfterValue"] != null && dr["AfterValue"]!= DBNull.Value)
					{
						item.AfterValue = Convert.ToDateTime(dr["AfterValue"]);
					}
					if (dr["FullName"] != null && dr["FullName"]!= DBNull.Value)
					{
						item.FullName = Convert.ToString(dr["FullName"]);
					}
					if (dr["IsComming"] != null && dr["IsComming"]!= DBNull.Value)
					{
						item.IsComming = Convert.ToBoolean(dr["IsComming"]);
					}
					if (dr["ShortCode"] != null && dr["ShortCode"]!= DBNull.Value)
					{
						item.ShortCode = Convert.ToString(dr["ShortCode"]);
					}
					if (dr["EmployeeCode"] != null && dr["EmployeeCode"]!= DBNull.Value)
					{
						item.EmployeeCode = Convert.ToString(dr["EmployeeCode"]);
					}
					if (dr["EmployeeName"] != null && dr["EmployeeName"]!= DBNull.Value)
					{
						item.EmployeeName = Convert.ToString(dr["EmployeeName"]);
					}
					if (dr["SubDepartmentName"] != null && dr["SubDepartmentName"]!= DBNull.Value)
					{
						item.SubDepartmentName = Convert.ToString(dr["SubDepartmentName"]);
					}
					if (dr["DepartmentName"] != null && dr["DepartmentName"]!= DBNull.Value)
					{
						item.DepartmentName = Convert.ToString(dr["DepartmentName"]);
					}
					if (dr["BranchName"] != null && dr["BranchName"]!= DBNull.Value)
					{
						item.BranchName = Convert.ToString(dr["BranchName"]);
					}
					if (dr["ShortName"] != null && dr["ShortName"]!= DBNull.Value)
					{
						item.ShortName = Convert.ToString(dr["ShortName"]);
					}
					if (dr["LoaiThaoTac"] != null && dr["LoaiThaoTac"]!= DBNull.Value)
					{
						item.LoaiThaoTac = Convert.ToString(dr["LoaiThaoTac"]);
					}
					if (dr["CheckDateTime"] != null && dr["CheckDateTime"]!= DBNull.Value)
					{
						item.CheckDateTime = Convert.ToDateTime(dr["CheckDateTime"]);
					}
					lst.Add(item);
				}
				return lst;
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// The column list is inserted as written, for example "A.Id, A.EmployeeName", so the
		/// result may hold only some of the view's columns. For that reason mapping goes through
		/// ToList rather than the by-name reads used above.
		/// </summary>
		public List<view_HRCheckInOutHistory> GetListObjectLimit(string schema,string columns, string condition, int take, int skip, params object[] parameters)
		{
			try
			{
				DataTable dt;
				// A take of zero or less means no paging: the whole filtered result is fetched and
				// skip is not used. For example, take 0 with skip 50 returns every matching row.
				if (take <= 0 || (take == 0 && skip == 0))
				{
					dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_HRCheckInOutHistory] A " + condition, parameters);
				}
				else
				{
					// A positive take, such as take 20 with skip 40, sends both counts to
					// GetDataRows along with the same SQL and parameters. In this call skip comes
					// before take.
					dt = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[view_HRCheckInOutHistory] A " + condition, skip, take, parameters);
				}
				return dt.ToList<view_HRCheckInOutHistory>();
			}
			catch
			{
				throw;
			}
		}
		public view_HRCheckInOutHistory GetObject(string schema,string condition, params object[] parameters)
		{
			try
			{
				// This uses the same SQL as the filtered GetListObject, so the condition follows
				// the same A alias rule. Every matching row is fetched even though only one is
				// used.
				DataTable dt = _dataContext.GetData("SELECT A.* FROM " + schema + ".[view_HRCheckInOutHistory] A " + condition, parameters);
				// When nothing matches, the method returns null rather than an empty object, so
				// callers must check for null.
				if (dt.Rows.Count > 0)
				{
					view_HRCheckInOutHistory _view_HRCheckInOutHistory = new view_HRCheckInOutHistory();
					// The loop only serves to reach the first row. Because it breaks after one
					// pass, only row 0 is mapped and later matches are ignored, so an ORDER BY in
					// the condition decides which row is returned.
					foreach (DataRow dr in dt.Rows)
					{
						if (dr["Id"] != null && dr["Id"]!= DBNull.Value)
						{
							_view_HRCheckInOutHistory.Id = (Guid)dr["Id"];
						}
						if (dr["FK_CheckInOut"] != null && dr["FK_CheckInOut"]!= DBNull.Value)
						{
							_view_HRCheckInOutHistory.FK_CheckInOut = (Guid?)dr["FK_CheckInOut"];
						}
						if (dr["Action"] != null && dr["Action"]!= DBNull.Value)
						{
							_view_HRCheckInOutHistory.Action = Convert.ToInt32(dr["Action"]);
						}
						if (dr["AccountUser"] != null && dr["AccountUser"]!= DBNull.Value)
						{
							_view_HRCheckInOutHistory.AccountUser = Convert.ToString(dr["AccountUser"]);
						}
						if (dr["ActionDate"] != null && dr["ActionDate"]!= DBNull.Value)
						{
							_view_HRCheckInOutHistory.ActionDate = Convert.ToDateTime(dr["ActionDate"]);
						}
						if (dr["BeforeValue"] != null && dr["BeforeValue"]!= DBNull.Value)
						{
							_view_HRCheckInOutHistory.BeforeValue = Convert.ToDateTime(dr["BeforeValue"]);
						}
						if (dr["AfterValue"] != null && dr["AfterValue"]!= DBNull.Value)
						{
							_view_HRCheckInOutHistory.AfterValue = Convert.ToDateTime(dr["AfterValue"]);
						}
						if (dr["FullName"] != null && dr["FullName"]!= DBNull.Value)
						{
							_view_HRCheckInOutHistory.FullName = Convert.ToString(dr["FullName"]);
						}
						if (dr["IsComming"] != null && dr["IsComming"]!= DBNull.Value)
						{
							_view_HRCheckInOutHistory.IsComming = Convert.ToBoolean(dr["IsComming"]);
						}
						if (dr["ShortCode"] != null && dr["ShortCode"]!= DBNull.Value)
						{
							_view_HRCheckInOutHistory.ShortCode = Convert.ToString(dr["ShortCode"]);
						}
						if (dr["EmployeeCode"] != null && dr["EmployeeCode"]!= DBNull.Value)
						{
							_view_HRCheckInOutHistory.EmployeeCode = Convert.ToString(dr["EmployeeCode"]);
						}
						if (dr["EmployeeName"] != null && dr["EmployeeName"]!= DBNull.Value)
						{
							_view_HRCheckInOutHistory.EmployeeName = Convert.ToString(dr["EmployeeName"]);
						}
						if (dr["SubDepartmentName"] != null && dr["SubDepartmentName"]!= DBNull.Value)
						{
							_view_HRCheckInOutHistory.SubDepartmentName = Convert.ToString(dr["SubDepartmentName"]);
						}
						if (dr["DepartmentName"] != null && dr["DepartmentName"]!= DBNull.Value)
						{
							_view_HRCheckInOutHistory.DepartmentName = Convert.ToString(dr["DepartmentName"]);
						}
						if (dr["BranchName"] != null && dr["BranchName"]!= DBNull.Value)
						{
							_view_HRCheckInOutHistory.BranchName = Convert.ToString(dr["BranchName"]);
						}
						if (dr["ShortName"] != null && dr["ShortName"]!= DBNull.Value)
						{
							_view_HRCheckInOutHistory.ShortName = Convert.ToString(dr["ShortName"]);
						}
						if (dr["LoaiThaoTac"] != null && dr["LoaiThaoTac"]!= DBNull.Value)
						{
							_view_HRCheckInOutHistory.LoaiThaoTac = Convert.ToString(dr["LoaiThaoTac"]);
						}
						if (dr["CheckDateTime"] != null && dr["CheckDateTime"]!= DBNull.Value)
						{
							_view_HRCheckInOutHistory.CheckDateTime = Convert.ToDateTime(dr["CheckDateTime"]);
						}
						break;
					}
					return _view_HRCheckInOutHistory;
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
		/// Works like GetObject but with a caller-chosen column list. ToObject is called only when
		/// at least one row exists; an empty result returns null.
		/// </summary>
		public view_HRCheckInOutHistory GetObjectLimit(string schema,string columns, string condition, params object[] parameters)
		{
			try
			{
				DataTable dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_HRCheckInOutHistory] A " + condition, parameters);
				if (dt.Rows.Count > 0)
				{
					return dt.ToObject<view_HRCheckInOutHistory>();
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
		#endregion

	}
}
