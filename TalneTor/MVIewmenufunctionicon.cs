/*
 * Reads the view_MenuFunctionIcon view from a caller-chosen schema, returning a DataTable, a list
 * of view_MenuFunctionIcon objects, or one object. Each method hands its SELECT and parameter
 * values to the injected IDataContext. Full-column reads map five columns by name and skip NULLs,
 * while the Limit reads leave mapping to the ToList and ToObject extensions.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace TalneTor
{
	/// <summary>
	/// Read-only data access for the view_MenuFunctionIcon view.
	/// </summary>
	public class MVIewmenufunctionicon : IVIewmenufunctionicon
	{
 
		#region Default SQL Implementation
		/// <summary>
		/// Set by the constructor and shared by every query; it is never checked for null.
		/// </summary>
		private IDataContext _dataContext;
		public MVIewmenufunctionicon(IDataContext dataContext)
		{
			_dataContext = dataContext;
		}
 
		public DataTable GetDataTable(string schema)
		{
			try
			{
				// The schema string is placed directly in front of [view_MenuFunctionIcon], for
				// example dbo.[view_MenuFunctionIcon].
				return _dataContext.GetData("SELECT * FROM " + schema + ".[view_MenuFunctionIcon]");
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
				// There is no alias here, so the condition cannot refer to A.
				return _dataContext.GetData("SELECT * FROM " + schema + ".[view_MenuFunctionIcon] " + condition, parameters);
			}
			catch
			{
				throw;
			}
		}
 
		public List<view_MenuFunctionIcon> GetListObject(string schema)
		{
			try
			{
				DataTable dt =  _dataContext.GetData("SELECT * FROM " + schema + ".[view_MenuFunctionIcon]");
				List<view_MenuFunctionIcon> lstview_MenuFunctionIcon = new List<view_MenuFunctionIcon>();
				// Each row becomes a new object in query order. No rows gives an empty list.
				foreach (DataRow dr in dt.Rows)
				{
					view_MenuFunctionIcon objview_MenuFunctionIcon = new view_MenuFunctionIcon();
					// A NULL column matches the shared DBNull.Value and is skipped, leaving the
					// property's default. A column the result lacks makes the indexer throw.
					if (dr["Id"] != null && dr["Id"] != DBNull.Value)
					{
						objview_MenuFunctionIcon.Id = Convert.ToString(dr["Id"]);
					}
					if (dr["Title"] != null && dr["Title"] != DBNull.Value)
					{
						objview_MenuFunctionIcon.Title = Convert.ToString(dr["Title"]);
					}
					if (dr["ControllerName"] != null && dr["ControllerName"] != DBNull.Value)
					{
						objview_MenuFunctionIcon.ControllerName = Convert.ToString(dr["ControllerName"]);
					}
					if (dr["AcctionName"] != null && dr["AcctionName"] != DBNull.Value)
					{
						objview_MenuFunctionIcon.AcctionName = Convert.ToString(dr["AcctionName"]);
					}
					if (dr["ImageString"] != null && dr["ImageString"] != DBNull.Value)
					{
						// ImageString is copied as text through Convert.ToString.
						objview_MenuFunctionIcon.ImageString = Convert.ToString(dr["ImageString"]);
					}
					lstview_MenuFunctionIcon.Add(objview_MenuFunctionIcon);
				}
				return lstview_MenuFunctionIcon;
			}
			catch
			{
				throw;
			}
		}

		public List<view_MenuFunctionIcon> GetListObject(string schema, string condition, params object[] parameters)
		{
			try
			{
				// Because only A.* is selected, a condition with joins still returns just the five
				// columns mapped below.
				DataTable dt =  _dataContext.GetData("SELECT A.* FROM " + schema + ".[view_MenuFunctionIcon] A " + condition, parameters);
				List<view_MenuFunctionIcon> lstview_MenuFunctionIcon = new List<view_MenuFunctionIcon>();
				foreach (DataRow dr in dt.Rows)
				{
					view_MenuFunctionIcon objview_MenuFunctionIcon = new view_MenuFunctionIcon();
					if (dr["Id"] != null && dr["Id"] != DBNull.Value)
					{
						objview_MenuFunctionIcon.Id = Convert.ToString(dr["Id"]);
					}
					if (dr["Title"] != null && dr["Title"] != DBNull.Value)
					{
						objview_MenuFunctionIcon.Title = Convert.ToString(dr["Title"]);
					}
					if (dr["ControllerName"] != null && dr["ControllerName"] != DBNull.Value)
					{
						objview_MenuFunctionIcon.ControllerName = Convert.ToString(dr["ControllerName"]);
					}
					if (dr["AcctionName"] != null && dr["AcctionName"] != DBNull.Value)
					{
						objview_MenuFunctionIcon.AcctionName = Convert.ToString(dr["AcctionName"]);
					}
					if (dr["ImageString"] != null && dr["ImageString"] != DBNull.Value)
					{
						objview_MenuFunctionIcon.ImageString = Convert.ToString(dr["ImageString"]);
					}
					lstview_MenuFunctionIcon.Add(objview_MenuFunctionIcon);
				}
				return lstview_MenuFunctionIcon;
			}
			catch
			{
				throw;
			}
		}

		public List<view_MenuFunctionIcon> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
		{
			try
			{
				DataTable dt;
				// A take of zero or less returns every matching row and ignores skip; a positive
				// take pages the rows.
				if (take <= 0 || take == 0 && skip == 0)
				{
					dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_MenuFunctionIcon] A " + condition, parameters);
				}
				else
				{
					// skip is passed before take, so take 10 with skip 30 calls GetDataRows(sql,
					// 30, 10, parameters).
					dt = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[view_MenuFunctionIcon] A " + condition, skip, take, parameters);
				}
				return dt.ToList<view_MenuFunctionIcon>();
			}
			catch
			{
				throw;
			}
		}
 
		/// <summary>
		/// Returns the first matching row, or null when the query returns no rows.
		/// </summary>
		public view_MenuFunctionIcon GetObject(string schema, string condition, params object[] parameters)
		{
			try
			{
				DataTable dt = _dataContext.GetData("SELECT A.* FROM " + schema + ".[view_MenuFunctionIcon] A " + condition, parameters);
				if (dt.Rows.Count > 0)
				{
					view_MenuFunctionIcon objview_MenuFunctionIcon = new view_MenuFunctionIcon();
					foreach (DataRow dr in dt.Rows)
					{
						if (dr["Id"] != null && dr["Id"] != DBNull.Value)
						{
							objview_MenuFunctionIcon.Id = Convert.ToString(dr["Id"]);
						}
						if (dr["Title"] != null && dr["Title"] != DBNull.Value)
						{
							objview_MenuFunctionIcon.Title = Convert.ToString(dr["Title"]);
						}
						if (dr["ControllerName"] != null && dr["ControllerName"] != DBNull.Value)
						{
							objview_MenuFunctionIcon.ControllerName = Convert.ToString(dr["ControllerName"]);
						}
						if (dr["AcctionName"] != null && dr["AcctionName"] != DBNull.Value)
						{
							objview_MenuFunctionIcon.AcctionName = Convert.ToString(dr["AcctionName"]);
						}
						if (dr["ImageString"] != null && dr["ImageString"] != DBNull.Value)
						{
							objview_MenuFunctionIcon.ImageString = Convert.ToString(dr["ImageString"]);
						}
						// Stops after the first row, so the condition's ordering decides which
						// match is kept.
						break;
					}
					return objview_MenuFunctionIcon;
				}
				return null;
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Returns null for an empty result; otherwise ToObject builds the result from the
		/// caller-chosen columns.
		/// </summary>
		public view_MenuFunctionIcon GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
		{
			try
			{
				DataTable dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_MenuFunctionIcon] A " + condition, parameters);
				if (dt.Rows.Count > 0)
				{
					return dt.ToObject<view_MenuFunctionIcon>();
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
