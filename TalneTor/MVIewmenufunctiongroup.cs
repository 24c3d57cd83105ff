/*
 * Reads the view_MenuFunctionGroup view from a caller-chosen schema and returns it as a DataTable,
 * a list of view_MenuFunctionGroup objects, or a single object. Every query string goes to the
 * injected IDataContext together with the caller's parameter values. The full-column methods map
 * eleven named columns by hand and skip database NULLs, while the Limit methods let the ToList and
 * ToObject extensions map a caller-chosen column list.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace TalneTor
{
	/// <summary>
	/// Read-only data access for the view_MenuFunctionGroup view.
	/// </summary>
	public class MVIewmenufunctiongroup : IVIewmenufunctiongroup
	{
 
		#region Default SQL Implementation
		/// <summary>
		/// The only field. It is not null-checked, so a missing context fails on the first query
		/// rather than at construction.
		/// </summary>
		private IDataContext _dataContext;
		public MVIewmenufunctiongroup(IDataContext dataContext)
		{
			_dataContext = dataContext;
		}
 
		/// <summary>
		/// schema is joined to the bracketed view name as given, so "dbo" produces
		/// dbo.[view_MenuFunctionGroup].
		/// </summary>
		public DataTable GetDataTable(string schema)
		{
			try
			{
				return _dataContext.GetData("SELECT * FROM " + schema + ".[view_MenuFunctionGroup]");
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// No alias is declared here, so the condition must name the view's columns directly rather
		/// than through A.
		/// </summary>
		public DataTable GetDataTable(string schema, string condition, params object[] parameters)
		{
			try
			{
				return _dataContext.GetData("SELECT * FROM " + schema + ".[view_MenuFunctionGroup] " + condition, parameters);
			}
			catch
			{
				throw;
			}
		}
 
		/// <summary>
		/// Returns one object per row in query order. With no rows the list is empty, not null.
		/// </summary>
		public List<view_MenuFunctionGroup> GetListObject(string schema)
		{
			try
			{
				DataTable dt =  _dataContext.GetData("SELECT * FROM " + schema + ".[view_MenuFunctionGroup]");
				List<view_MenuFunctionGroup> lstview_MenuFunctionGroup = new List<view_MenuFunctionGroup>();
				foreach (DataRow dr in dt.Rows)
				{
					view_MenuFunctionGroup objview_MenuFunctionGroup = new view_MenuFunctionGroup();
					// Comparing against the shared DBNull.Value instance leaves a NULL column at
					// the property's default. A column missing from the result makes the DataRow
					// indexer throw.
					if (dr["Id"] != null && dr["Id"] != DBNull.Value)
					{
						objview_MenuFunctionGroup.Id = Convert.ToString(dr["Id"]);
					}
					if (dr["GroupName"] != null && dr["GroupName"] != DBNull.Value)
					{
						objview_MenuFunctionGroup.GroupName = Convert.ToString(dr["GroupName"]);
					}
					if (dr["SortIndex"] != null && dr["SortIndex"] != DBNull.Value)
					{
						// Convert.ToInt32 throws for values that do not fit an int, and that
						// exception reaches the caller unchanged.
						objview_MenuFunctionGroup.SortIndex = Convert.ToInt32(dr["SortIndex"]);
					}
					if (dr["Icon"] != null && dr["Icon"] != DBNull.Value)
					{
						objview_MenuFunctionGroup.Icon = Convert.ToString(dr["Icon"]);
					}
					if (dr["CssClass"] != null && dr["CssClass"] != DBNull.Value)
					{
						objview_MenuFunctionGroup.CssClass = Convert.ToString(dr["CssClass"]);
					}
					if (dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value)
					{
						// Convert.ToDateTime returns a DateTime column as is; text would be parsed
						// with the current culture.
						objview_MenuFunctionGroup.CreateDate = Convert.ToDateTime(dr["CreateDate"]);
					}
					if (dr["Status"] != null && dr["Status"] != DBNull.Value)
					{
						objview_MenuFunctionGroup.Status = Convert.ToInt32(dr["Status"]);
					}
					// FK_MenuGroup is stored as a string whatever its column type.
					if (dr["FK_MenuGroup"] != null && dr["FK_MenuGroup"] != DBNull.Value)
					{
						objview_MenuFunctionGroup.FK_MenuGroup = Convert.ToString(dr["FK_MenuGroup"]);
					}
					if (dr["ProjectUsed"] != null && dr["ProjectUsed"] != DBNull.Value)
					{
						objview_MenuFunctionGroup.ProjectUsed = Convert.ToInt32(dr["ProjectUsed"]);
					}
					if (dr["ProgramGroup"] != null && dr["ProgramGroup"] != DBNull.Value)
					{
						objview_MenuFunctionGroup.ProgramGroup = Convert.ToString(dr["ProgramGroup"]);
					}
					if (dr["MIcon"] != null && dr["MIcon"] != DBNull.Value)
					{
						objview_MenuFunctionGroup.MIcon = Convert.ToString(dr["MIcon"]);
					}
					lstview_MenuFunctionGroup.Add(objview_MenuFunctionGroup);
				}
				return lstview_MenuFunctionGroup;
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Selecting only A.* keeps exactly the view's columns even if the condition joins other
		/// tables, which the mapper needs because it reads every column by name.
		/// </summary>
		public List<view_MenuFunctionGroup> GetListObject(string schema, string condition, params object[] parameters)
		{
			try
			{
				DataTable dt =  _dataContext.GetData("SELECT A.* FROM " + schema + ".[view_MenuFunctionGroup] A " + condition, parameters);
				List<view_MenuFunctionGroup> lstview_MenuFunctionGroup = new List<view_MenuFunctionGroup>();
				foreach (DataRow dr in dt.Rows)
				{
					view_MenuFunctionGroup objview_MenuFunctionGroup = new view_MenuFunctionGroup();
					if (dr["Id"] != null && dr["Id"] != DBNull.Value)
					{
						objview_MenuFunctionGroup.Id = Convert.ToString(dr["Id"]);
					}
					if (dr["GroupName"] != null && dr["GroupName"] != DBNull.Value)
					{
						objview_MenuFunctionGroup.GroupName = Convert.ToString(dr["GroupName"]);
					}
					if (dr["SortIndex"] != null && dr["SortIndex"] != DBNull.Value)
					{
						objview_MenuFunctionGroup.SortIndex = Convert.ToInt32(dr["SortIndex"]);
					}
					if (dr["Icon"] != null && dr["Icon"] != DBNull.Value)
					{
						objview_MenuFunctionGroup.Icon = Convert.ToString(dr["Icon"]);
					}
					if (dr["CssClass"] != null && dr["CssClass"] != DBNull.Value)
					{
						objview_MenuFunctionGroup.CssClass = Convert.ToString(dr["CssClass"]);
					}
					if (dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value)
					{
						objview_MenuFunctionGroup.CreateDate = Convert.ToDateTime(dr["CreateDate"]);
					}
					if (dr["Status"] != null && dr["Status"] != DBNull.Value)
					{
						objview_MenuFunctionGroup.Status = Convert.ToInt32(dr["Status"]);
					}
					if (dr["FK_MenuGroup"] != null && dr["FK_MenuGroup"] != DBNull.Value)
					{
						objview_MenuFunctionGroup.FK_MenuGroup = Convert.ToString(dr["FK_MenuGroup"]);
					}
					if (dr["ProjectUsed"] != null && dr["ProjectUsed"] != DBNull.Value)
					{
						objview_MenuFunctionGroup.ProjectUsed = Convert.ToInt32(dr["ProjectUsed"]);
					}
					if (dr["ProgramGroup"] != null && dr["ProgramGroup"] != DBNull.Value)
					{
						objview_MenuFunctionGroup.ProgramGroup = Convert.ToString(dr["ProgramGroup"]);
					}
					if (dr["MIcon"] != null && dr["MIcon"] != DBNull.Value)
					{
						objview_MenuFunctionGroup.MIcon = Convert.ToString(dr["MIcon"]);
					}
					lstview_MenuFunctionGroup.Add(objview_MenuFunctionGroup);
				}
				return lstview_MenuFunctionGroup;
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Pages through rows with a chosen column list. Any take of zero or below returns every
		/// matching row and ignores skip.
		/// </summary>
		public List<view_MenuFunctionGroup> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
		{
			try
			{
				DataTable dt;
				if (take <= 0 || take == 0 && skip == 0)
				{
					dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_MenuFunctionGroup] A " + condition, parameters);
				}
				else
				{
					// For take 25 with skip 50, this calls GetDataRows(sql, 50, 25, parameters):
					// skip comes before take.
					dt = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[view_MenuFunctionGroup] A " + condition, skip, take, parameters);
				}
				// ToList maps the table, so a partial column list such as "A.Id, A.GroupName"
				// works here where the hand-written mapper would throw.
				return dt.ToList<view_MenuFunctionGroup>();
			}
			catch
			{
				throw;
			}
		}
 
		/// <summary>
		/// Returns the first matching row, or null when none match.
		/// </summary>
		public view_MenuFunctionGroup GetObject(string schema, string condition, params object[] parameters)
		{
			try
			{
				DataTable dt = _dataContext.GetData("SELECT A.* FROM " + schema + ".[view_MenuFunctionGroup] A " + condition, parameters);
				if (dt.Rows.Count > 0)
				{
					view_MenuFunctionGroup objview_MenuFunctionGroup = new view_MenuFunctionGroup();
					// The break below stops this loop after one row, so the condition's ordering
					// decides which match is returned.
					foreach (DataRow dr in dt.Rows)
					{
						if (dr["Id"] != null && dr["Id"] != DBNull.Value)
						{
							objview_MenuFunctionGroup.Id = Convert.ToString(dr["Id"]);
						}
						if (dr["GroupName"] != null && dr["GroupName"] != DBNull.Value)
						{
							objview_MenuFunctionGroup.GroupName = Convert.ToString(dr["GroupName"]);
						}
						if (dr["SortIndex"] != null && dr["SortIndex"] != DBNull.Value)
						{
							objview_MenuFunctionGroup.SortIndex = Convert.ToInt32(dr["SortIndex"]);
						}
						if (dr["Icon"] != null && dr["Icon"] != DBNull.Value)
						{
							objview_MenuFunctionGroup.Icon = Convert.ToString(dr["Icon"]);
						}
						if (dr["CssClass"] != null && dr["CssClass"] != DBNull.Value)
						{
							objview_MenuFunctionGroup.CssClass = Convert.ToString(dr["CssClass"]);
						}
						if (dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value)
						{
							objview_MenuFunctionGroup.CreateDate = Convert.ToDateTime(dr["CreateDate"]);
						}
						if (dr["Status"] != null && dr["Status"] != DBNull.Value)
						{
							objview_MenuFunctionGroup.Status = Convert.ToInt32(dr["Status"]);
						}
						if (dr["FK_MenuGroup"] != null && dr["FK_MenuGroup"] != DBNull.Value)
						{
							objview_MenuFunctionGroup.FK_MenuGroup = Convert.ToString(dr["FK_MenuGroup"]);
						}
						if (dr["ProjectUsed"] != null && dr["ProjectUsed"] != DBNull.Value)
						{
							objview_MenuFunctionGroup.ProjectUsed = Convert.ToInt32(dr["ProjectUsed"]);
						}
						if (dr["ProgramGroup"] != null && dr["ProgramGroup"] != DBNull.Value)
						{
							objview_MenuFunctionGroup.ProgramGroup = Convert.ToString(dr["ProgramGroup"]);
						}
						if (dr["MIcon"] != null && dr["MIcon"] != DBNull.Value)
						{
							objview_MenuFunctionGroup.MIcon = Convert.ToString(dr["MIcon"]);
						}
						break;
					}
					return objview_MenuFunctionGroup;
				}
				return null;
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Returns null for an empty result without calling ToObject; otherwise ToObject receives
		/// the whole table.
		/// </summary>
		public view_MenuFunctionGroup GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
		{
			try
			{
				DataTable dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_MenuFunctionGroup] A " + condition, parameters);
				if (dt.Rows.Count > 0)
				{
					return dt.ToObject<view_MenuFunctionGroup>();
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
