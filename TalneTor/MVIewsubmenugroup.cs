/*
 * Reads the view_SubMenuGroup view through the IDataContext passed to the constructor and returns
 * the result as a DataTable, a list or a single view_SubMenuGroup. Each query is built by joining
 * the schema, the bracketed view name and an optional caller-written condition or column list,
 * with the parameters passed along unchanged. The Limit methods page through GetDataRows when
 * asked and leave the mapping to the ToList and ToObject extensions. Apart from the context field
 * the class holds no state, and the calls may come in any order.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace TalneTor
{
	/// <summary>
	/// Read-only data access for the view_SubMenuGroup view.
	/// </summary>
	public class MVIewsubmenugroup : IVIewsubmenugroup
	{
 
		#region Default SQL Implementation
		/// <summary>
		/// The only state, set once by the constructor and shared by every query.
		/// </summary>
		private IDataContext _dataContext;
		public MVIewsubmenugroup(IDataContext dataContext)
		{
			_dataContext = dataContext;
		}
 
		public DataTable GetDataTable(string schema)
		{
			try
			{
				return _dataContext.GetData("SELECT * FROM " + schema + ".[view_SubMenuGroup]");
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
				// No A alias in this overload, so conditions must use bare column names. The
				// condition is appended after a space and should start with WHERE, ORDER BY or a
				// similar clause.
				return _dataContext.GetData("SELECT * FROM " + schema + ".[view_SubMenuGroup] " + condition, parameters);
			}
			catch
			{
				throw;
			}
		}
 
		public List<view_SubMenuGroup> GetListObject(string schema)
		{
			try
			{
				DataTable dt =  _dataContext.GetData("SELECT * FROM " + schema + ".[view_SubMenuGroup]");
				List<view_SubMenuGroup> lstview_SubMenuGroup = new List<view_SubMenuGroup>();
				foreach (DataRow dr in dt.Rows)
				{
					view_SubMenuGroup objview_SubMenuGroup = new view_SubMenuGroup();
					lstview_SubMenuGroup.Add(objview_SubMenuGroup);
				}
				return lstview_SubMenuGroup;
			}
			catch
			{
				throw;
			}
		}

		public List<view_SubMenuGroup> GetListObject(string schema, string condition, params object[] parameters)
		{
			try
			{
				DataTable dt =  _dataContext.GetData("SELECT A.* FROM " + schema + ".[view_SubMenuGroup] A " + condition, parameters);
				List<view_SubMenuGroup> lstview_SubMenuGroup = new List<view_SubMenuGroup>();
				foreach (DataRow dr in dt.Rows)
				{
					view_SubMenuGroup objview_SubMenuGroup = new view_SubMenuGroup();
					lstview_SubMenuGroup.Add(objview_SubMenuGroup);
				}
				return lstview_SubMenuGroup;
			}
			catch
			{
				throw;
			}
		}

		public List<view_SubMenuGroup> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
		{
			try
			{
				DataTable dt;
				// A take of zero or less returns every matching row and skip is then ignored. For
				// example, take 0 with skip 3 reads all rows, while take 5 with skip 10 goes to
				// GetDataRows with skip 10 and take 5.
				if (take <= 0 || take == 0 && skip == 0)
				{
					dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_SubMenuGroup] A " + condition, parameters);
				}
				else
				{
					dt = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[view_SubMenuGroup] A " + condition, skip, take, parameters);
				}
				return dt.ToList<view_SubMenuGroup>();
			}
			catch
			{
				throw;
			}
		}
 
		public view_SubMenuGroup GetObject(string schema, string condition, params object[] parameters)
		{
			try
			{
				DataTable dt = _dataContext.GetData("SELECT A.* FROM " + schema + ".[view_SubMenuGroup] A " + condition, parameters);
				if (dt.Rows.Count > 0)
				{
					view_SubMenuGroup objview_SubMenuGroup = new view_SubMenuGroup();
					foreach (DataRow dr in dt.Rows)
					{
						break;
					}
					return objview_SubMenuGroup;
				}
				return null;
			}
			catch
			{
				throw;
			}
		}

		public view_SubMenuGroup GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
		{
			try
			{
				// No matching rows gives null; otherwise the table with the chosen columns goes to
				// ToObject.
				DataTable dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_SubMenuGroup] A " + condition, parameters);
				if (dt.Rows.Count > 0)
				{
					return dt.ToObject<view_SubMenuGroup>();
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
