/*
 * Reads team rows from the view_HRTeam view in a caller-chosen schema through the injected
 * IDataContext and returns them as a DataTable, a list of view_HRTeam objects or a single
 * view_HRTeam. Each query joins the schema, the bracketed view name and an optional raw condition,
 * and runs with the caller's parameters through GetData, or through GetDataRows when a page size
 * is given. Both GetListObject overloads and GetObject copy twenty-two columns by hand with the
 * same null and DBNull guards, so a column renamed in the view must be changed in all three
 * places. The Limit variants instead hand the table to the ToList and ToObject extensions, and the
 * only state is the data context set in the constructor.
 */
using System;
using System.Collections.Generic;
using System.Data;

using ElleDor;

namespace TalneTor
{
	public class MVIewhrteam : IVIewhrteam
	{
		/// <summary>
		/// Held for the instance's lifetime, and every method queries through it.
		/// </summary>
		private IDataContext _dataContext;
		public MVIewhrteam(IDataContext dataContext)
		{
			_dataContext = dataContext;
		}

		/// <summary>
		/// An unfiltered read of the whole view; the empty array tells GetData there are no
		/// parameters to bind.
		/// </summary>
		public DataTable GetDataTable(string schema)
		{
			try
			{
				return _dataContext.GetData("SELECT * FROM " + schema + ".[view_HRTeam]", new object[]{});
			}
			catch
			{
				// The bare throw rethrows with the original stack trace, so the caller receives
				// the data context's exception unchanged.
				throw;
			}
		}
		/// <summary>
		/// The view gets no alias here, so the condition may name columns directly but not as
		/// A.Column, unlike the other conditional overloads.
		/// </summary>
		public DataTable GetDataTable(string schema, string condition, params object[] parameters)
		{
			try
			{
				return _dataContext.GetData("SELECT * FROM " + schema + ".[view_HRTeam] " + condition, parameters);
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Produces one view_HRTeam per row in result order, so the list length equals the row
		/// count and an empty view gives an empty list, not null.
		/// </summary>
		public List<view_HRTeam> GetListObject(string schema)
		{
			try
			{
				// Because the query is SELECT *, every column read by the mapping below is
				// present. A column dropped from the view would make the DataRow indexer throw
				// ArgumentException.
				DataTable dataTable = _dataContext.GetData("SELECT * FROM " + schema + ".[view_HRTeam]", new object[]{});
				List<view_HRTeam> list = new List<view_HRTeam>();
				view_HRTeam view_HRTeam;
				foreach(DataRow row in dataTable.Rows)
				{
					view_HRTeam = new view_HRTeam();
					// Every column follows the same pattern: it is skipped when DBNull, so the
					// property keeps its default, and converted otherwise. Without the guard,
					// Convert.ToDateTime and the casts would throw on DBNull, and Convert.ToString
					// would turn it into an empty string.
					if (row["TeamId"] != null && row["TeamId"] != DBNull.Value)
					{
						// Plain unboxing requires a uniqueidentifier column; a value of another
						// type throws InvalidCastException.
						view_HRTeam.TeamId = (Guid)row["TeamId"];
					}
					if (row["ShortCode"] != null && row["ShortCode"] != DBNull.Value)
					{
						view_HRTeam.ShortCode = Convert.ToString(row["ShortCode"]);
					}
					if (row["TeamName"] != null && row["TeamName"] != DBNull.Value)
					{
						view_HRTeam.TeamName = Convert.ToString(row["TeamName"]);
					}
					if (row["FK_SubDepartment"] != null && row["FK_SubDepartment"] != DBNull.Value)
					{
						view_HRTeam.FK_SubDepartment = (Guid)row["FK_SubDepartment"];
					}
					if (row["Inactive"] != null && row["Inactive"] != DBNull.Value)
					{
						// A bit column converts directly, and a numeric 1 would also give true.
						view_HRTeam.Inactive = Convert.ToBoolean(row["Inactive"]);
					}
					if (row["CreateUser"] != null && row["CreateUser"] != DBNull.Value)
					{
						view_HRTeam.CreateUser = Convert.ToString(row["CreateUser"]);
					}
					if (row["CreateDate"] != null && row["CreateDate"] != DBNull.Value)
					{
						// Convert.ToDateTime passes a DateTime through as is; a string value would
						// instead be parsed with the current culture.
						view_HRTeam.CreateDate = Convert.ToDateTime(row["CreateDate"]);
					}
					if (row["ModifyUser"] != null && row["ModifyUser"] != DBNull.Value)
					{
						view_HRTeam.ModifyUser = Convert.ToString(row["ModifyUser"]);
					}
					if (row["ModifyDate"] != null && row["ModifyDate"] != DBNull.Value)
					{
						view_HRTeam.ModifyDate = Convert.ToDateTime(row["ModifyDate"]);
					}
					if (row["CRFullName"] != null && row["CRFullName"] != DBNull.Value)
					{
						view_HRTeam.CRFullName = Convert.ToString(row["CRFullName"]);
					}
					if (row["SubDepartmentID"] != null && row["SubDepartmentID"] != DBNull.Value)
					{
						view_HRTeam.SubDepartmentID = (Guid)row["SubDepartmentID"];
					}
					if (row["SubDepartmentName"] != null && row["SubDepartmentName"] != DBNull.Value)
					{
						view_HRTeam.SubDepartmentName = Convert.ToString(row["SubDepartmentName"]);
					}
					if (row["DepartmentID"] != null && row["DepartmentID"] != DBNull.Value)
					{
						// Unboxing a boxed Guid to Guid? succeeds, so DepartmentID and
						// OrganizationID fill nullable properties. When the column is DBNull, the
						// property is left untouched.
						view_HRTeam.DepartmentID = (Guid?)row["DepartmentID"];
					}
					if (row["DepartmentShortCode"] != null && row["DepartmentShortCode"] != DBNull.Value)
					{
						view_HRTeam.DepartmentShortCode = Convert.ToString(row["DepartmentShortCode"]);
					}
					if (row["DepartmentName"] != null && row["DepartmentName"] != DBNull.Value)
					{
						view_HRTeam.DepartmentName = Convert.ToString(row["DepartmentName"]);
					}
					if (row["BranchId"] != null && row["BranchId"] != DBNull.Value)
					{
						// Convert.ToInt32 accepts other numeric column types, so a bigint of 42
						// becomes 42. A value outside the int range throws OverflowException.
						view_HRTeam.BranchId = Convert.ToInt32(row["BranchId"]);
					}
					if (row["BranchShortCode"] != null && row["BranchShortCode"] != DBNull.Value)
					{
						view_HRTeam.BranchShortCode = Convert.ToString(row["BranchShortCode"]);
					}
					if (row["BranchName"] != null && row["BranchName"] != DBNull.Value)
					{
						view_HRTeam.BranchName = Convert.ToString(row["BranchName"]);
					}
					if (row["ORShortCode"] != null && row["ORShortCode"] != DBNull.Value)
					{
						view_HRTeam.ORShortCode = Convert.ToString(row["ORShortCode"]);
					}
					if (row["ShortName"] != null && row["ShortName"] != DBNull.Value)
					{
						view_HRTeam.ShortName = Convert.ToString(row["ShortName"]);
					}
					if (row["OrganizationID"] != null && row["OrganizationID"] != DBNull.Value)
					{
						view_HRTeam.OrganizationID = (Guid?)row["OrganizationID"];
					}
					if (row["OrganizationName"] != null && row["OrganizationName"] != DBNull.Value)
					{
						view_HRTeam.OrganizationName = Convert.ToString(row["OrganizationName"]);
					}
					list.Add(view_HRTeam);
				}
				return list;
			}
			catch
			{
				throw;
			}
		}
		public List<view_HRTeam> GetListObject(string schema, string condition, params object[] parameters)
		{
			try
			{
				// Selecting only A.* limits the result to the view's columns even when the
				// condition adds joins, so the mapping sees the same columns as the unfiltered
				// overload.
				DataTable dataTable = _dataContext.GetData("SELECT A.* FROM " + schema + ".[view_HRTeam] A " + condition, parameters);
				List<view_HRTeam> list = new List<view_HRTeam>();
				view_HRTeam view_HRTeam;
				foreach(DataRow row in dataTable.Rows)
				{
					view_HRTeam = new view_HRTeam();
					// This mapping repeats GetListObject(string) column for column, so a change to
					// one must also be made here and in GetObject.
					if (row["TeamId"] != null && row["TeamId"] != DBNull.Value)
					{
						view_HRTeam.TeamId = (Guid)row["TeamId"];
					}
					if (row["ShortCode"] != null && row["ShortCode"] != DBNull.Value)
					{
						view_HRTeam.ShortCode = Convert.ToString(row["ShortCode"]);
					}
					if (row["TeamName"] != null && row["TeamName"] != DBNull.Value)
					{
						view_HRTeam.TeamName = Convert.ToString(row["TeamName"]);
					}
					if (row["FK_SubDepartment"] != null && row["FK_SubDepartment"] != DBNull.Value)
					{
						view_HRTeam.FK_SubDepartment = (Guid)row["FK_SubDepartment"];
					}
					if (row["Inactive"] != null && row["Inactive"] != DBNull.Value)
					{
						view_HRTeam.Inactive = Convert.ToBoolean(row["Inactive"]);
					}
					if (row["CreateUser"] != null && row["CreateUser"] != DBNull.Value)
					{
						view_HRTeam.CreateUser = Convert.ToString(row["CreateUser"]);
					}
					if (row["CreateDate"] != null && row["CreateDate"] != DBNull.Value)
					{
						view_HRTeam.CreateDate = Convert.ToDateTime(row["CreateDate"]);
					}
					if (row["ModifyUser"] != null && row["ModifyUser"] != DBNull.Value)
					{
						view_HRTeam.ModifyUser = Convert.ToString(row["ModifyUser"]);
					}
					if (row["ModifyDate"] != null && row["ModifyDate"] != DBNull.Value)
					{
						view_HRTeam.ModifyDate = Convert.ToDateTime(row["ModifyDate"]);
					}
					if (row["CRFullName"] != null && row["CRFullName"] != DBNull.Value)
					{
						view_HRTeam.CRFullName = Convert.ToString(row["CRFullName"]);
					}
					if (row["SubDepartmentID"] != null && row["SubDepartmentID"] != DBNull.Value)
					{
						view_HRTeam.SubDepartmentID = (Guid)row["SubDepartmentID"];
					}
					if (row["SubDepartmentName"] != null && row["SubDepartmentName"] != DBNull.Value)
					{
						view_HRTeam.SubDepartmentName = Convert.ToString(row["SubDepartmentName"]);
					}
					if (row["DepartmentID"] != null && row["DepartmentID"] != DBNull.Value)
					{
						view_HRTeam.DepartmentID = (Guid?)row["DepartmentID"];
					}
					if (row["DepartmentShortCode"] != null && row["DepartmentShortCode"] != DBNull.Value)
					{
						view_HRTeam.DepartmentShortCode = Convert.ToString(row["DepartmentShortCode"]);
					}
					if (row["DepartmentName"] != null && row["DepartmentName"] != DBNull.Value)
					{
						view_HRTeam.DepartmentName = Convert.ToString(row["DepartmentName"]);
					}
					if (row["BranchId"] != null && row["BranchId"] != DBNull.Value)
					{
						view_HRTeam.BranchId = Convert.ToInt32(row["BranchId"]);
					}
					if (row["BranchShortCode"] != null && row["BranchShortCode"] != DBNull.Value)
					{
						view_HRTeam.BranchShortCode = Convert.ToString(row["BranchShortCode"]);
					}
					if (row["BranchName"] != null && row["BranchName"] != DBNull.Value)
					{
						view_HRTeam.BranchName = Convert.ToString(row["BranchName"]);
					}
					if (row["ORShortCode"] != null && row["ORShortCode"] != DBNull.Value)
					{
						view_HRTeam.ORShortCode = Convert.ToString(row["ORShortCode"]);
					}
					if (row["ShortName"] != null && row["ShortName"] != DBNull.Value)
					{
						view_HRTeam.ShortName = Convert.ToString(row["ShortName"]);
					}
					if (row["OrganizationID"] != null && row["OrganizationID"] != DBNull.Value)
					{
						view_HRTeam.OrganizationID = (Guid?)row["OrganizationID"];
					}
					if (row["OrganizationName"] != null && row["OrganizationName"] != DBNull.Value)
					{
						view_HRTeam.OrganizationName = Convert.ToString(row["OrganizationName"]);
					}
					list.Add(view_HRTeam);
				}
				return list;
			}
			catch
			{
				throw;
			}
		}
		public List<view_HRTeam> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
		{
			try
			{
				DataTable dataTable;
				// Paging applies only for a positive take: take 0 or -1 reads every matching row
				// and ignores skip. For take 10 and skip 30, GetDataRows receives 30 and then 10,
				// skip first.
				if (take <= 0 || (take == 0 && skip == 0))
				{
					dataTable = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_HRTeam] A " + condition, parameters);
				}
				else
				{
					dataTable = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[view_HRTeam] A " + condition, skip, take, parameters);
				}
				// The caller's columns list decides which values the ToList extension can see,
				// because columns left out are never fetched.
				return dataTable.ToList<view_HRTeam>();
			}
			catch
			{
				throw;
			}
		}

		public view_HRTeam GetObject(string schema, string condition, params object[] parameters)
		{
			try
			{
				// Uses the same aliased query as the conditional list read, but builds only one
				// object from it.
				DataTable dataTable = _dataContext.GetData("SELECT A.* FROM " + schema + ".[view_HRTeam] A " + condition, parameters);
				// A condition that matches nothing returns null, so callers must check the result
				// before using it.
				if (dataTable.Rows.Count > 0)
				{
					view_HRTeam view_HRTeam = new view_HRTeam();
					foreach(DataRow row in dataTable.Rows)
					{
						if (row["TeamId"] != null && row["TeamId"] != DBNull.Value)
						{
							view_HRTeam.TeamId = (Guid)row["TeamId"];
						}
						if (row["ShortCode"] != null && row["ShortCode"] != DBNull.Value)
						{
							view_HRTeam.ShortCode = Convert.ToString(row["ShortCode"]);
						}
						if (row["TeamName"] != null && row["TeamName"] != DBNull.Value)
						{
							view_HRTeam.TeamName = Convert.ToString(row["TeamName"]);
						}
						if (row["FK_SubDepartment"] != null && row["FK_SubDepartment"] != DBNull.Value)
						{
							view_HRTeam.FK_SubDepartment = (Guid)row["FK_SubDepartment"];
						}
						if (row["Inactive"] != null && row["Inactive"] != DBNull.Value)
						{
							view_HRTeam.Inactive = Convert.ToBoolean(row["Inactive"]);
						}
						if (row["CreateUser"] != null && row["CreateUser"] != DBNull.Value)
						{
							view_HRTeam.CreateUser = Convert.ToString(row["CreateUser"]);
						}
						if (row["CreateDate"] != null && row["CreateDate"] != DBNull.Value)
						{
							view_HRTeam.CreateDate = Convert.ToDateTime(row["CreateDate"]);
						}
						if (row["ModifyUser"] != null && row["ModifyUser"] != DBNull.Value)
						{
							view_HRTeam.ModifyUser = Convert.ToString(row["ModifyUser"]);
						}
						if (row["ModifyDate"] != null && row["ModifyDate"] != DBNull.Value)
						{
							view_HRTeam.ModifyDate = Convert.ToDateTime(row["ModifyDate"]);
						}
						if (row["CRFullName"] != null && row["CRFullName"] != DBNull.Value)
						{
							view_HRTeam.CRFullName = Convert.ToString(row["CRFullName"]);
						}
						if (row["SubDepartmentID"] != null && row["SubDepartmentID"] != DBNull.Value)
						{
							view_HRTeam.SubDepartmentID = (Guid)row["SubDepartmentID"];
						}
						if (row["SubDepartmentName"] != null && row["SubDepartmentName"] != DBNull.Value)
						{
							view_HRTeam.SubDepartmentName = Convert.ToString(row["SubDepartmentName"]);
						}
						if (row["DepartmentID"] != null && row["DepartmentID"] != DBNull.Value)
						{
							view_HRTeam.DepartmentID = (Guid?)row["DepartmentID"];
						}
						if (row["DepartmentShortCode"] != null && row["DepartmentShortCode"] != DBNull.Value)
						{
							view_HRTeam.DepartmentShortCode = Convert.ToString(row["DepartmentShortCode"]);
						}
						if (row["DepartmentName"] != null && row["DepartmentName"] != DBNull.Value)
						{
							view_HRTeam.DepartmentName = Convert.ToString(row["DepartmentName"]);
						}
						if (row["BranchId"] != null && row["BranchId"] != DBNull.Value)
						{
							view_HRTeam.BranchId = Convert.ToInt32(row["BranchId"]);
						}
						if (row["BranchShortCode"] != null && row["BranchShortCode"] != DBNull.Value)
						{
							view_HRTeam.BranchShortCode = Convert.ToString(row["BranchShortCode"]);
						}
						if (row["BranchName"] != null && row["BranchName"] != DBNull.Value)
						{
							view_HRTeam.BranchName = Convert.ToString(row["BranchName"]);
						}
						if (row["ORShortCode"] != null && row["ORShortCode"] != DBNull.Value)
						{
							view_HRTeam.ORShortCode = Convert.ToString(row["ORShortCode"]);
						}
						if (row["ShortName"] != null && row["ShortName"] != DBNull.Value)
						{
							view_HRTeam.ShortName = Convert.ToString(row["ShortName"]);
						}
						if (row["OrganizationID"] != null && row["OrganizationID"] != DBNull.Value)
						{
							view_HRTeam.OrganizationID = (Guid?)row["OrganizationID"];
						}
						if (row["OrganizationName"] != null && row["OrganizationName"] != DBNull.Value)
						{
							view_HRTeam.OrganizationName = Convert.ToString(row["OrganizationName"]);
						}
						// Stops after the first row. If the condition matches several teams, the
						// one returned depends on the order the query yields, and an ORDER BY in
						// the condition fixes which one.
						break;
					}
					return view_HRTeam;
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
		public view_HRTeam GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
		{
			try
			{
				// Fetches only the listed columns and delegates conversion of the result to
				// ToObject.
				DataTable dataTable = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_HRTeam] A " + condition, parameters);
				if (dataTable.Rows.Count > 0)
				{
					// Reached only when at least one row exists, so this method never hands
					// ToObject an empty table.
					return dataTable.ToObject<view_HRTeam>();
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
