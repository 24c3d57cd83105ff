/*
 * Reads rows of the view_HROrganization view from a caller-chosen schema through the injected
 * IDataContext and returns them as a raw DataTable or as view_HROrganization objects. Each method
 * builds its SELECT by joining the schema, the view name and an optional caller-supplied
 * condition, then passes the SQL and any parameters to GetData, or to GetDataRows for paged reads.
 * The GetListObject overloads and GetObject copy each column into a property by hand and skip SQL
 * NULLs. The Limit variants leave mapping to the ToList and ToObject extensions, so they can use a
 * partial column list. The only state is the data context set in the constructor, so calls need no
 * particular order.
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
	/// Each public method performs one read with no caching, so repeated calls query the database
	/// again.
	/// </summary>
	public class MVIewhrorganization : IVIewhrorganization
	{
		/// <summary>
		/// Assigned once in the constructor and used by every method; nothing replaces it
		/// afterwards.
		/// </summary>
		private IDataContext _dataContext{ get; set; }
		/// <summary>
		/// The context is stored as given with no null check, so a null context would only fail at
		/// the first query.
		/// </summary>
		public MVIewhrorganization(IDataContext dataContext)
		{
			_dataContext = dataContext;
		}

		/// <summary>
		/// Returns every row and column of the view; for schema "dbo" the statement is SELECT *
		/// FROM dbo.[view_HROrganization].
		/// </summary>
		public DataTable GetDataTable(string schema)
		{
			// The catch rethrows with a bare throw, so database and conversion exceptions reach
			// the caller with their original stack trace.
			try
			{
				return _dataContext.GetData("SELECT * FROM "+ schema + ".[view_HROrganization]");
			}
			catch
			{
				throw;
			}
		}
		
		/// <summary>
		/// The condition is appended verbatim after the view name with no alias. Unlike the other
		/// conditional overloads, it must name columns without an A. prefix, e.g. "WHERE Inactive =
		/// 0".
		/// </summary>
		public DataTable GetDataTable(string schema, string condition, params object[] parameters)
		{
			try
			{
				// The space after the bracket keeps the view name apart from the condition. An
				// empty condition leaves only a trailing space, which SQL Server ignores.
				return _dataContext.GetData("SELECT * FROM "+ schema + ".[view_HROrganization] " + condition, parameters);
			}
			catch
			{
				throw;
			}
		}
		
		/// <summary>
		/// Maps each row of the whole view into a view_HROrganization. With no rows the result is
		/// an empty list, not null.
		/// </summary>
		public List<view_HROrganization> GetListObject(string schema)
		{
			try
			{
				DataTable data = _dataContext.GetData("SELECT * FROM "+ schema + ".[view_HROrganization]");

				List<view_HROrganization> objects = new List<view_HROrganization>();
				
				// Every column is read by name, so the DataRow indexer throws ArgumentException if
				// the view lacks any column listed below. SELECT * keeps them all present.
				foreach(DataRow item in data.Rows)
				{
					view_HROrganization view_HROrganization = new view_HROrganization();
					// A SQL NULL arrives as DBNull.Value. In that case the property is not
					// assigned and keeps the value the new object starts with.
					if(item["OrganizationID"] != null && item["OrganizationID"] != DBNull.Value)
						 view_HROrganization.OrganizationID = (Guid) item["OrganizationID"];
					if(item["ShortCode"] != null && item["ShortCode"] != DBNull.Value)
						 view_HROrganization.ShortCode = Convert.ToString(item["ShortCode"]);
					if(item["ShortName"] != null && item["ShortName"] != DBNull.Value)
						 view_HROrganization.ShortName = Convert.ToString(item["ShortName"]);
					// The (Guid) cast is an unboxing, so it works only when the column holds a
					// uniqueidentifier; any other type throws InvalidCastException.
					if(item["FK_ParentOrganizationID"] != null && item["FK_ParentOrganizationID"] != DBNull.Value)
						 view_HROrganization.FK_ParentOrganizationID = (Guid) item["FK_ParentOrganizationID"];
					if(item["OrganizationName"] != null && item["OrganizationName"] != DBNull.Value)
						 view_HROrganization.OrganizationName = Convert.ToString(item["OrganizationName"]);
					if(item["Address"] != null && item["Address"] != DBNull.Value)
						 view_HROrganization.Address = Convert.ToString(item["Address"]);
					if(item["TaxCode"] != null && item["TaxCode"] != DBNull.Value)
						 view_HROrganization.TaxCode = Convert.ToString(item["TaxCode"]);
					if(item["Phone"] != null && item["Phone"] != DBNull.Value)
						 view_HROrganization.Phone = Convert.ToString(item["Phone"]);
					// Convert.ToDateTime takes a DateTime value directly or parses a string; a
					// string it cannot parse throws FormatException.
					if(item["CreatedDate"] != null && item["CreatedDate"] != DBNull.Value)
						 view_HROrganization.CreatedDate = Convert.ToDateTime(item["CreatedDate"]);
					if(item["CreateUser"] != null && item["CreateUser"] != DBNull.Value)
						 view_HROrganization.CreateUser = Convert.ToString(item["CreateUser"]);
					if(item["LastModifyDate"] != null && item["LastModifyDate"] != DBNull.Value)
						 view_HROrganization.LastModifyDate = Convert.ToDateTime(item["LastModifyDate"]);
					if(item["LastModifyUser"] != null && item["LastModifyUser"] != DBNull.Value)
						 view_HROrganization.LastModifyUser = Convert.ToString(item["LastModifyUser"]);
					// Convert.ToBoolean turns a bit value into a bool and a numeric value into
					// true when it is nonzero, so 1 gives true and 0 gives false.
					if(item["Inactive"] != null && item["Inactive"] != DBNull.Value)
						 view_HROrganization.Inactive = Convert.ToBoolean(item["Inactive"]);
					// The cast is a reference conversion, so the object refers to the same byte
					// array that the DataRow holds.
					if(item["RowVersion"] != null && item["RowVersion"] != DBNull.Value)
						 view_HROrganization.RowVersion = (Byte[]) item["RowVersion"];
					if(item["OrganizationNameEN"] != null && item["OrganizationNameEN"] != DBNull.Value)
						 view_HROrganization.OrganizationNameEN = Convert.ToString(item["OrganizationNameEN"]);
					if(item["Website"] != null && item["Website"] != DBNull.Value)
						 view_HROrganization.Website = Convert.ToString(item["Website"]);
					if(item["Logo"] != null && item["Logo"] != DBNull.Value)
						 view_HROrganization.Logo = Convert.ToString(item["Logo"]);
					if(item["Manager"] != null && item["Manager"] != DBNull.Value)
						 view_HROrganization.Manager = Convert.ToString(item["Manager"]);
					if(item["ParrentName"] != null && item["ParrentName"] != DBNull.Value)
						 view_HROrganization.ParrentName = Convert.ToString(item["ParrentName"]);
					if(item["FullName"] != null && item["FullName"] != DBNull.Value)
						 view_HROrganization.FullName = Convert.ToString(item["FullName"]);
					if(item["ModifyUserFullName"] != null && item["ModifyUserFullName"] != DBNull.Value)
						 view_HROrganization.ModifyUserFullName = Convert.ToString(item["ModifyUserFullName"]);
					if(item["Fax"] != null && item["Fax"] != DBNull.Value)
						 view_HROrganization.Fax = Convert.ToString(item["Fax"]);
					if(item["Hotline"] != null && item["Hotline"] != DBNull.Value)
						 view_HROrganization.Hotline = Convert.ToString(item["Hotline"]);
					if(item["Email"] != null && item["Email"] != DBNull.Value)
						 view_HROrganization.Email = Convert.ToString(item["Email"]);

					// Objects are added in the order the rows come back. Without an ORDER BY in
					// the query, that order is whatever the database returns.
					objects.Add(view_HROrganization);
				}

				return objects;
			}
			catch
			{
				throw;
			}
		}
		
		/// <summary>
		/// The view is aliased as A and all its columns are selected, so the condition may qualify
		/// columns, e.g. "WHERE A.Inactive = 0".
		/// </summary>
		public List<view_HROrganization> GetListObject(string schema, string condition, params object[] parameters)
		{
			try
			{
				DataTable data = _dataContext.GetData("SELECT A.* FROM "+ schema + ".[view_HROrganization] A " + condition, parameters);

				List<view_HROrganization> objects = new List<view_HROrganization>();
				
				// Uses the same per-column mapping as the overload without a condition. A
				// condition that matches nothing yields an empty list.
				foreach(DataRow item in data.Rows)
				{
					view_HROrganization view_HROrganization = new view_HROrganization();
					if(item["OrganizationID"] != null && item["OrganizationID"] != DBNull.Value)
						 view_HROrganization.OrganizationID = (Guid) item["OrganizationID"];
					if(item["ShortCode"] != null && item["ShortCode"] != DBNull.Value)
						 view_HROrganization.ShortCode = Convert.ToString(item["ShortCode"]);
					if(item["ShortName"] != null && item["ShortName"] != DBNull.Value)
						 view_HROrganization.ShortName = Convert.ToString(item["ShortName"]);
					if(item["FK_ParentOrganizationID"] != null && item["FK_ParentOrganizationID"] != DBNull.Value)
						 view_HROrganization.FK_ParentOrganizationID = (Guid) item["FK_ParentOrganizationID"];
					if(item["OrganizationName"] != null && item["OrganizationName"] != DBNull.Value)
						 view_HROrganization.OrganizationName = Convert.ToString(item["OrganizationName"]);
					if(item["Address"] != null && item["Address"] != DBNull.Value)
						 view_HROrganization.Address = Convert.ToString(item["Address"]);
					if(item["TaxCode"] != null && item["TaxCode"] != DBNull.Value)
						 view_HROrganization.TaxCode = Convert.ToString(item["TaxCode"]);
					if(item["Phone"] != null && item["Phone"] != DBNull.Value)
						 view_HROrganization.Phone = Convert.ToString(item["Phone"]);
					if(item["CreatedDate"] != null && item["CreatedDate"] != DBNull.Value)
						 view_HROrganization.CreatedDate = Convert.ToDateTime(item["CreatedDate"]);
					if(item["CreateUser"] != null && item["CreateUser"] != DBNull.Value)
						 view_HROrganization.CreateUser = Convert.ToString(item["CreateUser"]);
					if(item["LastModifyDate"] != null && item["LastModifyDate"] != DBNull.Value)
						 view_HROrganization.LastModifyDate = Convert.ToDateTime(item["LastModifyDate"]);
					if(item["LastModifyUser"] != null && item["LastModifyUser"] != DBNull.Value)
						 view_HROrganization.LastModifyUser = Convert.ToString(item["LastModifyUser"]);
					if(item["Inactive"] != null && item["Inactive"] != DBNull.Value)
						 view_HROrganization.Inactive = Convert.ToBoolean(item["Inactive"]);
					if(item["RowVersion"] != null && item["RowVersion"] != DBNull.Value)
						 view_HROrganization.RowVersion = (Byte[]) item["RowVersion"];
					if(item["OrganizationNameEN"] != null && item["OrganizationNameEN"] != DBNull.Value)
						 view_HROrganization.OrganizationNameEN = Convert.ToString(item["OrganizationNameEN"]);
					if(item["Website"] != null && item["Website"] != DBNull.Value)
						 view_HROrganization.Website = Convert.ToString(item["Website"]);
					if(item["Logo"] != null && item["Logo"] != DBNull.Value)
						 view_HROrganization.Logo = Convert.ToString(item["Logo"]);
					if(item["Manager"] != null && item["Manager"] != DBNull.Value)
						 view_HROrganization.Manager = Convert.ToString(item["Manager"]);
					if(item["ParrentName"] != null && item["ParrentName"] != DBNull.Value)
						 view_HROrganization.ParrentName = Convert.ToString(item["ParrentName"]);
					if(item["FullName"] != null && item["FullName"] != DBNull.Value)
						 view_HROrganization.FullName = Convert.ToString(item["FullName"]);
					if(item["ModifyUserFullName"] != null && item["ModifyUserFullName"] != DBNull.Value)
						 view_HROrganization.ModifyUserFullName = Convert.ToString(item["ModifyUserFullName"]);
					if(item["Fax"] != null && item["Fax"] != DBNull.Value)
						 view_HROrganization.Fax = Convert.ToString(item["Fax"]);
					if(item["Hotline"] != null && item["Hotline"] != DBNull.Value)
						 view_HROrganization.Hotline = Convert.ToString(item["Hotline"]);
					if(item["Email"] != null && item["Email"] != DBNull.Value)
						 view_HROrganization.Email = Convert.ToString(item["Email"]);

					objects.Add(view_HROrganization);
				}

				return objects;
			}
			catch
			{
				throw;
			}
		}
		
		/// <summary>
		/// Selects only the columns the caller lists, e.g. "A.OrganizationID, A.OrganizationName".
		/// The result is mapped by the ToList extension instead of the hand-written assignments, so
		/// the fixed column list above does not apply.
		/// </summary>
		public List<view_HROrganization> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
		{
			try
			{
				DataTable data;
				// Any take of zero or less reads every matching row and ignores skip, so take 0
				// with skip 5 still returns all rows. The second clause covers no case that take
				// <= 0 does not already cover.
				if (take <= 0 || (take == 0 && skip == 0) )
				{
					data = _dataContext.GetData("SELECT " + columns + " FROM "+ schema + ".[view_HROrganization] A " + condition, parameters);
				}
				else
                {
					// GetDataRows receives skip before take, the reverse of this method's
					// parameter order. Take 10 and skip 20 are passed as 20 and then 10.
					data = _dataContext.GetDataRows("SELECT " + columns + " FROM "+ schema + ".[view_HROrganization] A " + condition, skip, take, parameters);
				}
				return data.ToList<view_HROrganization>();
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Returns the first matching row as an object, or null when nothing matches. Any further
		/// rows are fetched but ignored.
		/// </summary>
		public view_HROrganization GetObject(string schema, string condition, params object[] parameters)
		{
			try
			{
				DataTable data = _dataContext.GetData("SELECT A.* FROM "+ schema + ".[view_HROrganization] A " + condition, parameters);
			
				
				if (data.Rows.Count > 0)
                {
					view_HROrganization View_HROrganization = new view_HROrganization();
					// Because of the break at the end of the body, the loop runs at most once and
					// so reads only data.Rows[0].
					foreach (DataRow item in data.Rows)
					{
						if(item["OrganizationID"] != null && item["OrganizationID"] != DBNull.Value)
							 View_HROrganization.OrganizationID = (Guid) item["OrganizationID"];
						if(item["ShortCode"] != null && item["ShortCode"] != DBNull.Value)
							 View_HROrganization.ShortCode = Convert.ToString(item["ShortCode"]);
						if(item["ShortName"] != null && item["ShortName"] != DBNull.Value)
							 View_HROrganization.ShortName = Convert.ToString(item["ShortName"]);
						if(item["FK_ParentOrganizationID"] != null && item["FK_ParentOrganizationID"] != DBNull.Value)
							 View_HROrganization.FK_ParentOrganizationID = (Guid) item["FK_ParentOrganizationID"];
						if(item["OrganizationName"] != null && item["OrganizationName"] != DBNull.Value)
							 View_HROrganization.OrganizationName = Convert.ToString(item["OrganizationName"]);
						if(item["Address"] != null && item["Address"] != DBNull.Value)
							 View_HROrganization.Address = Convert.ToString(item["Address"]);
						if(item["TaxCode"] != null && item["TaxCode"] != DBNull.Value)
							 View_HROrganization.TaxCode = Convert.ToString(item["TaxCode"]);
						if(item["Phone"] != null && item["Phone"] != DBNull.Value)
							 View_HROrganization.Phone = Convert.ToString(item["Phone"]);
						if(item["CreatedDate"] != null && item["CreatedDate"] != DBNull.Value)
							 View_HROrganization.CreatedDate = Convert.ToDateTime(item["CreatedDate"]);
						if(item["CreateUser"] != null && item["CreateUser"] != DBNull.Value)
							 View_HROrganization.CreateUser = Convert.ToString(item["CreateUser"]);
						if(item["LastModifyDate"] != null && item["LastModifyDate"] != DBNull.Value)
							 View_HROrganization.LastModifyDate = Convert.ToDateTime(item["LastModifyDate"]);
						if(item["LastModifyUser"] != null && item["LastModifyUser"] != DBNull.Value)
							 View_HROrganization.LastModifyUser = Convert.ToString(item["LastModifyUser"]);
						if(item["Inactive"] != null && item["Inactive"] != DBNull.Value)
							 View_HROrganization.Inactive = Convert.ToBoolean(item["Inactive"]);
						if(item["RowVersion"] != null && item["RowVersion"] != DBNull.Value)
							 View_HROrganization.RowVersion = (Byte[]) item["RowVersion"];
						if(item["OrganizationNameEN"] != null && item["OrganizationNameEN"] != DBNull.Value)
							 View_HROrganization.OrganizationNameEN = Convert.ToString(item["OrganizationNameEN"]);
						if(item["Website"] != null && item["Website"] != DBNull.Value)
							 View_HROrganization.Website = Convert.ToString(item["Website"]);
						if(item["Logo"] != null && item["Logo"] != DBNull.Value)
							 View_HROrganization.Logo = Convert.ToString(item["Logo"]);
						if(item["Manager"] != null && item["Manager"] != DBNull.Value)
							 View_HROrganization.Manager = Convert.ToString(item["Manager"]);
						if(item["ParrentName"] != null && item["ParrentName"] != DBNull.Value)
							 View_HROrganization.ParrentName = Convert.ToString(item["ParrentName"]);
						if(item["FullName"] != null && item["FullName"] != DBNull.Value)
							 View_HROrganization.FullName = Convert.ToString(item["FullName"]);
						if(item["ModifyUserFullName"] != null && item["ModifyUserFullName"] != DBNull.Value)
							 View_HROrganization.ModifyUserFullName = Convert.ToString(item["ModifyUserFullName"]);
						if(item["Fax"] != null && item["Fax"] != DBNull.Value)
							 View_HROrganization.Fax = Convert.ToString(item["Fax"]);
						if(item["Hotline"] != null && item["Hotline"] != DBNull.Value)
							 View_HROrganization.Hotline = Convert.ToString(item["Hotline"]);
						if(item["Email"] != null && item["Email"] != DBNull.Value)
							 View_HROrganization.Email = Convert.ToString(item["Email"]);

						// Leaves after the first row so later rows cannot overwrite the fields
						// just set.
						break;
					}
					return View_HROrganization;
                }
				
				// Reached only when the query returned no rows.
				return null;
			}
			catch
			{
				throw;
			}
		}
		
		/// <summary>
		/// Works like GetObject but with a caller-chosen column list and the ToObject extension.
		/// The Rows.Count check returns null for an empty result instead of passing an empty table
		/// to ToObject.
		/// </summary>
		public view_HROrganization GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
		{
			try
			{
				DataTable data = _dataContext.GetData("SELECT " + columns + " FROM "+ schema + ".[view_HROrganization] A " + condition, parameters);
				
				return data.Rows.Count > 0 ? data.ToObject<view_HROrganization>() : null;
			}
			catch
			{
				throw;
			}
		}
	}
}
