/*
 * Reads rows of the view_HROvertimeRegistration view from a caller-chosen schema through the
 * injected IDataContext and returns them as a DataTable, a list of view_HROvertimeRegistration
 * objects or a single object. Each method concatenates the schema, the view name and an optional
 * caller condition into a SELECT and passes it, with its parameters, to GetData, or to GetDataRows
 * for paged reads. Two list overloads and GetObject map each column by hand and leave SQL NULLs
 * unassigned. The Limit methods delegate mapping to the ToList and ToObject extensions so that a
 * subset of columns can be selected. The constructor-supplied context is the only state shared
 * between calls.
 */
using System.Linq;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using MongoDB.Bson;
using MongoDB.Bson.Serialization;
using MongoDB.Bson.Serialization.Serializers;
using MongoDB.Driver;
using MongoDB.Driver.Linq;
using RestSharp;
using Syncfusion.XlsIO;
using Syncfusion.XlsIO.Implementation;
using ElleDor;

namespace TalneTor
{
	/// <summary>
	/// Each method runs one independent query, and nothing is cached between calls.
	/// </summary>
	public class MVIewhrovertimeregistration : IVIewhrovertimeregistration
	{
		/// <summary>
		/// Set only in the constructor; every query method depends on it.
		/// </summary>
		private IDataContext _dataContext{ get; set; }
		/// <summary>
		/// No null check is made, so a null context surfaces only when a query method is first
		/// called.
		/// </summary>
		public MVIewhrovertimeregistration(IDataContext dataContext)
		{
			_dataContext = dataContext;
		}

		/// <summary>
		/// Returns the full view unfiltered; for schema "hr" the SQL is SELECT * FROM
		/// hr.[view_HROvertimeRegistration].
		/// </summary>
		public DataTable GetDataTable(string schema)
		{
			// The bare throw in the catch rethrows the same exception with its stack trace intact.
			try
			{
				return _dataContext.GetData("SELECT * FROM "+ schema + ".[view_HROvertimeRegistration]");
			}
			catch
			{
				throw;
			}
		}
		
		/// <summary>
		/// No alias is given here, so the appended condition must use unqualified column names,
		/// e.g. "WHERE IsApproved = 1".
		/// </summary>
		public DataTable GetDataTable(string schema, string condition, params object[] parameters)
		{
			try
			{
				return _dataContext.GetData("SELECT * FROM "+ schema + ".[view_HROvertimeRegistration] " + condition, parameters);
			}
			catch
			{
				throw;
			}
		}
		
		/// <summary>
		/// Maps every row of the view into an object. An empty view gives an empty list rather than
		/// null.
		/// </summary>
		public List<view_HROvertimeRegistration> GetListObject(string schema)
		{
			try
			{
				DataTable data = _dataContext.GetData("SELECT * FROM "+ schema + ".[view_HROvertimeRegistration]");

				List<view_HROvertimeRegistration> objects = new List<view_HROvertimeRegistration>();
				
				// Columns are read by name, so a view missing any listed column makes the DataRow
				// indexer throw ArgumentException.
				foreach(DataRow item in data.Rows)
				{
					view_HROvertimeRegistration view_HROvertimeRegistration = new view_HROvertimeRegistration();
					// A DBNull column leaves its property unassigned, so it keeps the initial
					// value of a new view_HROvertimeRegistration.
					if(item["OvertimeID"] != null && item["OvertimeID"] != DBNull.Value)
						 view_HROvertimeRegistration.OvertimeID = (Guid) item["OvertimeID"];
					if(item["FK_EmployeeID"] != null && item["FK_EmployeeID"] != DBNull.Value)
						 view_HROvertimeRegistration.FK_EmployeeID = (Guid) item["FK_EmployeeID"];
					// FK_ApproverID is read as a string through Convert.ToString, while
					// FK_EmployeeID and FK_SubDepartmentID are unboxed as Guid and throw
					// InvalidCastException on any other column type.
					if(item["FK_ApproverID"] != null && item["FK_ApproverID"] != DBNull.Value)
						 view_HROvertimeRegistration.FK_ApproverID = Convert.ToString(item["FK_ApproverID"]);
					if(item["OvertimeDate"] != null && item["OvertimeDate"] != DBNull.Value)
						 view_HROvertimeRegistration.OvertimeDate = Convert.ToDateTime(item["OvertimeDate"]);
					// StartTime and EndTime are each converted separately to full DateTime values,
					// and no ordering between them is checked here.
					if(item["StartTime"] != null && item["StartTime"] != DBNull.Value)
						 view_HROvertimeRegistration.StartTime = Convert.ToDateTime(item["StartTime"]);
					if(item["EndTime"] != null && item["EndTime"] != DBNull.Value)
						 view_HROvertimeRegistration.EndTime = Convert.ToDateTime(item["EndTime"]);
					if(item["Description"] != null && item["Description"] != DBNull.Value)
						 view_HROvertimeRegistration.Description = Convert.ToString(item["Description"]);
					if(item["Inactive"] != null && item["Inactive"] != DBNull.Value)
						 view_HROvertimeRegistration.Inactive = Convert.ToBoolean(item["Inactive"]);
					// Convert.ToBoolean gives true for a bit of 1 or any nonzero number, and false
					// for 0.
					if(item["IsApproved"] != null && item["IsApproved"] != DBNull.Value)
						 view_HROvertimeRegistration.IsApproved = Convert.ToBoolean(item["IsApproved"]);
					if(item["EmployeeName"] != null && item["EmployeeName"] != DBNull.Value)
						 view_HROvertimeRegistration.EmployeeName = Convert.ToString(item["EmployeeName"]);
					if(item["EmployeeCode"] != null && item["EmployeeCode"] != DBNull.Value)
						 view_HROvertimeRegistration.EmployeeCode = Convert.ToString(item["EmployeeCode"]);
					if(item["ApproverName"] != null && item["ApproverName"] != DBNull.Value)
						 view_HROvertimeRegistration.ApproverName = Convert.ToString(item["ApproverName"]);
					if(item["FK_SubDepartmentID"] != null && item["FK_SubDepartmentID"] != DBNull.Value)
						 view_HROvertimeRegistration.FK_SubDepartmentID = (Guid) item["FK_SubDepartmentID"];
					if(item["SubDepartmentName"] != null && item["SubDepartmentName"] != DBNull.Value)
						 view_HROvertimeRegistration.SubDepartmentName = Convert.ToString(item["SubDepartmentName"]);
					if(item["CreateFullName"] != null && item["CreateFullName"] != DBNull.Value)
						 view_HROvertimeRegistration.CreateFullName = Convert.ToString(item["CreateFullName"]);
					if(item["ModifyFullName"] != null && item["ModifyFullName"] != DBNull.Value)
						 view_HROvertimeRegistration.ModifyFullName = Convert.ToString(item["ModifyFullName"]);

					// Rows are appended in the order the database returns them, which is fixed
					// only if the query includes an ORDER BY.
					objects.Add(view_HROvertimeRegistration);
				}

				return objects;
			}
			catch
			{
				throw;
			}
		}
		
		/// <summary>
		/// The view is aliased as A, so the condition can qualify columns, e.g. "WHERE
		/// A.FK_EmployeeID = ..." followed by a parameter placeholder.
		/// </summary>
		public List<view_HROvertimeRegistration> GetListObject(string schema, string condition, params object[] parameters)
		{
			try
			{
				DataTable data = _dataContext.GetData("SELECT A.* FROM "+ schema + ".[view_HROvertimeRegistration] A " + condition, parameters);

				List<view_HROvertimeRegistration> objects = new List<view_HROvertimeRegistration>();
				
				// Uses the same mapping as the overload without a condition. No matching rows
				// yields an empty list.
				foreach(DataRow item in data.Rows)
				{
					view_HROvertimeRegistration view_HROvertimeRegistration = new view_HROvertimeRegistration();
					if(item["OvertimeID"] != null && item["OvertimeID"] != DBNull.Value)
						 view_HROvertimeRegistration.OvertimeID = (Guid) item["OvertimeID"];
					if(item["FK_EmployeeID"] != null && item["FK_EmployeeID"] != DBNull.Value)
						 view_HROvertimeRegistration.FK_EmployeeID = (Guid) item["FK_EmployeeID"];
					if(item["FK_ApproverID"] != null && item["FK_ApproverID"] != DBNull.Value)
						 view_HROvertimeRegistration.FK_ApproverID = Convert.ToString(item["FK_ApproverID"]);
					if(item["OvertimeDate"] != null && item["OvertimeDate"] != DBNull.Value)
						 view_HROvertimeRegistration.OvertimeDate = Convert.ToDateTime(item["OvertimeDate"]);
					if(item["StartTime"] != null && item["StartTime"] != DBNull.Value)
						 view_HROvertimeRegistration.StartTime = Convert.ToDateTime(item["StartTime"]);
					if(item["EndTime"] != null && item["EndTime"] != DBNull.Value)
						 view_HROvertimeRegistration.EndTime = Convert.ToDateTime(item["EndTime"]);
					if(item["Description"] != null && item["Description"] != DBNull.Value)
						 view_HROvertimeRegistration.Description = Convert.ToString(item["Description"]);
					if(item["Inactive"] != null && item["Inactive"] != DBNull.Value)
						 view_HROvertimeRegistration.Inactive = Convert.ToBoolean(item["Inactive"]);
					if(item["IsApproved"] != null && item["IsApproved"] != DBNull.Value)
						 view_HROvertimeRegistration.IsApproved = Convert.ToBoolean(item["IsApproved"]);
					if(item["EmployeeName"] != null && item["EmployeeName"] != DBNull.Value)
						 view_HROvertimeRegistration.EmployeeName = Convert.ToString(item["EmployeeName"]);
					if(item["EmployeeCode"] != null && item["EmployeeCode"] != DBNull.Value)
						 view_HROvertimeRegistration.EmployeeCode = Convert.ToString(item["EmployeeCode"]);
					if(item["ApproverName"] != null && item["ApproverName"] != DBNull.Value)
						 view_HROvertimeRegistration.ApproverName = Convert.ToString(item["ApproverName"]);
					if(item["FK_SubDepartmentID"] != null && item["FK_SubDepartmentID"] != DBNull.Value)
						 view_HROvertimeRegistration.FK_SubDepartmentID = (Guid) item["FK_SubDepartmentID"];
					if(item["SubDepartmentName"] != null && item["SubDepartmentName"] != DBNull.Value)
						 view_HROvertimeRegistration.SubDepartmentName = Convert.ToString(item["SubDepartmentName"]);
					if(item["CreateFullName"] != null && item["CreateFullName"] != DBNull.Value)
						 view_HROvertimeRegistration.CreateFullName = Convert.ToString(item["CreateFullName"]);
					if(item["ModifyFullName"] != null && item["ModifyFullName"] != DBNull.Value)
						 view_HROvertimeRegistration.ModifyFullName = Convert.ToString(item["ModifyFullName"]);

					objects.Add(view_HROvertimeRegistration);
				}

				return objects;
			}
			catch
			{
				throw;
			}
		}
		
		/// <summary>
		/// Selects only the caller's column list and maps it with the ToList extension, so the
		/// hand-written column list is not required here.
		/// </summary>
		public List<view_HROvertimeRegistration> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
		{
			try
			{
				DataTable data;
				// Any take of zero or below reads all matching rows and ignores skip; take 0 with
				// skip 3 still returns everything.
				if (take <= 0 || (take == 0 && skip == 0) )
				{
					data = _dataContext.GetData("SELECT " + columns + " FROM "+ schema + ".[view_HROvertimeRegistration] A " + condition, parameters);
				}
				else
                {
					// GetDataRows takes skip first and take second, the reverse of this method's
					// order; take 25 and skip 50 are passed as 50 and then 25.
					data = _dataContext.GetDataRows("SELECT " + columns + " FROM "+ schema + ".[view_HROvertimeRegistration] A " + condition, skip, take, parameters);
				}
				// With a paged read, the result holds only the rows GetDataRows returned for that
				// page.
				return data.ToList<view_HROvertimeRegistration>();
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Gives the first row matching the condition as an object, or null if there is none.
		/// </summary>
		public view_HROvertimeRegistration GetObject(string schema, string condition, params object[] parameters)
		{
			try
			{
				DataTable data = _dataContext.GetData("SELECT A.* FROM "+ schema + ".[view_HROvertimeRegistration] A " + condition, parameters);
			
				
				if (data.Rows.Count > 0)
                {
					view_HROvertimeRegistration View_HROvertimeRegistration = new view_HROvertimeRegistration();
					// The break at the end of the body limits the loop to the first row,
					// data.Rows[0].
					foreach (DataRow item in data.Rows)
					{
						if(item["OvertimeID"] != null && item["OvertimeID"] != DBNull.Value)
							 View_HROvertimeRegistration.OvertimeID = (Guid) item["OvertimeID"];
						if(item["FK_EmployeeID"] != null && item["FK_EmployeeID"] != DBNull.Value)
							 View_HROvertimeRegistration.FK_EmployeeID = (Guid) item["FK_EmployeeID"];
						if(item["FK_ApproverID"] != null && item["FK_ApproverID"] != DBNull.Value)
							 View_HROvertimeRegistration.FK_ApproverID = Convert.ToString(item["FK_ApproverID"]);
						if(item["OvertimeDate"] != null && item["OvertimeDate"] != DBNull.Value)
							 View_HROvertimeRegistration.OvertimeDate = Convert.ToDateTime(item["OvertimeDate"]);
						if(item["StartTime"] != null && item["StartTime"] != DBNull.Value)
							 View_HROvertimeRegistration.StartTime = Convert.ToDateTime(item["StartTime"]);
						if(item["EndTime"] != null && item["EndTime"] != DBNull.Value)
							 View_HROvertimeRegistration.EndTime = Convert.ToDateTime(item["EndTime"]);
						if(item["Description"] != null && item["Description"] != DBNull.Value)
							 View_HROvertimeRegistration.Description = Convert.ToString(item["Description"]);
						if(item["Inactive"] != null && item["Inactive"] != DBNull.Value)
							 View_HROvertimeRegistration.Inactive = Convert.ToBoolean(item["Inactive"]);
						if(item["IsApproved"] != null && item["IsApproved"] != DBNull.Value)
							 View_HROvertimeRegistration.IsApproved = Convert.ToBoolean(item["IsApproved"]);
						if(item["EmployeeName"] != null && item["EmployeeName"] != DBNull.Value)
							 View_HROvertimeRegistration.EmployeeName = Convert.ToString(item["EmployeeName"]);
						if(item["EmployeeCode"] != null && item["EmployeeCode"] != DBNull.Value)
							 View_HROvertimeRegistration.EmployeeCode = Convert.ToString(item["EmployeeCode"]);
						if(item["ApproverName"] != null && item["ApproverName"] != DBNull.Value)
							 View_HROvertimeRegistration.ApproverName = Convert.ToString(item["ApproverName"]);
						if(item["FK_SubDepartmentID"] != null && item["FK_SubDepartmentID"] != DBNull.Value)
							 View_HROvertimeRegistration.FK_SubDepartmentID = (Guid) item["FK_SubDepartmentID"];
						if(item["SubDepartmentName"] != null && item["SubDepartmentName"] != DBNull.Value)
							 View_HROvertimeRegistration.SubDepartmentName = Convert.ToString(item["SubDepartmentName"]);
						if(item["CreateFullName"] != null && item["CreateFullName"] != DBNull.Value)
							 View_HROvertimeRegistration.CreateFullName = Convert.ToString(item["CreateFullName"]);
						if(item["ModifyFullName"] != null && item["ModifyFullName"] != DBNull.Value)
							 View_HROvertimeRegistration.ModifyFullName = Convert.ToString(item["ModifyFullName"]);

						// Stops here so later matching rows do not overwrite the object's fields.
						break;
					}
					return View_HROvertimeRegistration;
                }
				
				// Returned only when the query produced zero rows.
				return null;
			}
			catch
			{
				throw;
			}
		}
		
		/// <summary>
		/// Like GetObject but with a chosen column list. The Rows.Count check keeps an empty result
		/// as null instead of calling ToObject on an empty table.
		/// </summary>
		public view_HROvertimeRegistration GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
		{
			try
			{
				DataTable data = _dataContext.GetData("SELECT " + columns + " FROM "+ schema + ".[view_HROvertimeRegistration] A " + condition, parameters);
				
				return data.Rows.Count > 0 ? data.ToObject<view_HROvertimeRegistration>() : null;
			}
			catch
			{
				throw;
			}
		}
	}
}
