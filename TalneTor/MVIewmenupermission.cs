/*
 * Reads the view_MenuPermission view through the IDataContext passed to the constructor and
 * returns the rows as a raw DataTable, as a list of view_MenuPermission objects or as a single
 * object. Every method builds its SQL by joining the schema, the bracketed view name and, where
 * given, a caller-written condition or column list, and hands the parameters on to GetData or
 * GetDataRows. GetListObject and GetObject copy FK_WMenu, FK_Account and Allow by hand. The Limit
 * methods select the caller's columns and leave the mapping to the ToList and ToObject extensions.
 * The context field is the only state.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace TalneTor
{
	/// <summary>
	/// Read-only data access for the view_MenuPermission view.
	/// </summary>
	public class MVIewmenupermission : IVIewmenupermission
	{
 
		#region Default SQL Implementation
		/// <summary>
		/// Set once by the constructor and used by every method, so each call runs a fresh query
		/// through the same context and nothing is cached between calls.
		/// </summary>
		private IDataContext _dataContext;
		public MVIewmenupermission(IDataContext dataContext)
		{
			_dataContext = dataContext;
		}
 
		public DataTable GetDataTable(string schema)
		{
			try
			{
				return _dataContext.GetData("SELECT * FROM " + schema + ".[view_MenuPermission]");
			}
			catch
			{
				// A bare throw passes the exception on unchanged with its original stack trace, so
				// callers see the data context's own error; every method below does the same.
				throw;
			}
		}

		public DataTable GetDataTable(string schema, string condition, params object[] parameters)
		{
			try
			{
				// This overload does not alias the view as A, so a condition here must name
				// columns without the A. prefix. The condition is appended after a space, so it
				// should begin with a clause such as WHERE or ORDER BY.
				return _dataContext.GetData("SELECT * FROM " + schema + ".[view_MenuPermission] " + condition, parameters);
			}
			catch
			{
				throw;
			}
		}
 
		public List<view_MenuPermission> GetListObject(string schema)
		{
			try
			{
				DataTable dt =  _dataContext.GetData("SELECT * FROM " + schema + ".[view_MenuPermission]");
				List<view_MenuPermission> lstview_MenuPermission = new List<view_MenuPermission>();
				foreach (DataRow dr in dt.Rows)
				{
					view_MenuPermission objview_MenuPermission = new view_MenuPermission();
					// A DBNull column leaves that property at its default, so a row with no
					// account keeps FK_Account unset rather than an empty string. A column missing
					// from the result makes the DataRow indexer throw, so the query must return
					// all three columns.
					if (dr["FK_WMenu"] != null && dr["FK_WMenu"] != DBNull.Value)
					{
						objview_MenuPermission.FK_WMenu = Convert.ToString(dr["FK_WMenu"]);
					}
					if (dr["FK_Account"] != null && dr["FK_Account"] != DBNull.Value)
					{
						objview_MenuPermission.FK_Account = Convert.ToString(dr["FK_Account"]);
					}
					if (dr["Allow"] != null && dr["Allow"] != DBNull.Value)
					{
						objview_MenuPermission.Allow = Convert.ToBoolean(dr["Allow"]);
					}
					lstview_MenuPermission.Add(objview_MenuPermission);
				}
				return lstview_MenuPermission;
			}
			catch
			{
				throw;
			}
		}

		public List<view_MenuPermission> GetListObject(string schema, string condition, params object[] parameters)
		{
			try
			{
				// The view is aliased A here, so the condition may say "WHERE A.FK_Account=@Acc"
				// with parameters "@Acc", accountId, given as name and value pairs.
				DataTable dt =  _dataContext.GetData("SELECT A.* FROM " + schema + ".[view_MenuPermission] A " + condition, parameters);
				List<view_MenuPermission> lstview_MenuPermission = new List<view_MenuPermission>();
				foreach (DataRow dr in dt.Rows)
				{
					view_MenuPermission objview_MenuPermission = new view_MenuPermission();
					if (dr["FK_WMenu"] != null && dr["FK_WMenu"] != DBNull.Value)
					{
						objview_MenuPermission.FK_WMenu = Convert.ToString(dr["FK_WMenu"]);
					}
					if (dr["FK_Account"] != null && dr["FK_Account"] != DBNull.Value)
					{
						objview_MenuPermission.FK_Account = Convert.ToString(dr["FK_Account"]);
					}
					if (dr["Allow"] != null && dr["Allow"] != DBNull.Value)
					{
						objview_MenuPermission.Allow = Convert.ToBoolean(dr["Allow"]);
					}
					lstview_MenuPermission.Add(objview_MenuPermission);
				}
				return lstview_MenuPermission;
			}
			catch
			{
				throw;
			}
		}

		public List<view_MenuPermission> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
		{
			try
			{
				DataTable dt;
				// Any take of zero or below reads every matching row and ignores skip: take 0 with
				// skip 5 returns the full result. Only a positive take pages, so take 10 with skip
				// 20 passes skip 20 and take 10 to GetDataRows.
				if (take <= 0 || take == 0 && skip == 0)
				{
					dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_MenuPermission] A " + condition, parameters);
				}
				else
				{
					dt = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[view_MenuPermission] A " + condition, skip, take, parameters);
				}
				// The mapping here comes from the ToList extension, not the hand-written copy in
				// GetListObject, and it gets only the columns the caller put in columns.
				return dt.ToList<view_MenuPermission>();
			}
			catch
			{
				throw;
			}
		}
 
		public view_MenuPermission GetObject(string schema, string condition, params object[] parameters)
		{
			try
			{
				DataTable dt = _dataContext.GetData("SELECT A.* FROM " + schema + ".[view_MenuPermission] A " + condition, parameters);
				// Only the first row is copied because the loop breaks after one pass, so extra
				// matches are dropped. The condition should single out one row or carry an ORDER
				// BY. No rows gives null rather than an empty object.
				if (dt.Rows.Count > 0)
				{
					view_MenuPermission objview_MenuPermission = new view_MenuPermission();
					foreach (DataRow dr in dt.Rows)
					{
						if (dr["FK_WMenu"] != null && dr["FK_WMenu"] != DBNull.Value)
						{
							objview_MenuPermission.FK_WMenu = Convert.ToString(dr["FK_WMenu"]);
						}
						if (dr["FK_Account"] != null && dr["FK_Account"] != DBNull.Value)
						{
							objview_MenuPermission.FK_Account = Convert.ToString(dr["FK_Account"]);
						}
						if (dr["Allow"] != null && dr["Allow"] != DBNull.Value)
						{
							objview_MenuPermission.Allow = Convert.ToBoolean(dr["Allow"]);
						}
						break;
					}
					return objview_MenuPermission;
				}
				return null;
			}
			catch
			{
				throw;
			}
		}

		public view_MenuPermission GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
		{
			try
			{
				// No rows gives null; otherwise the whole table, holding only the selected
				// columns, goes to ToObject.
				DataTable dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_MenuPermission] A " + condition, parameters);
				if (dt.Rows.Count > 0)
				{
					return dt.ToObject<view_MenuPermission>();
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
