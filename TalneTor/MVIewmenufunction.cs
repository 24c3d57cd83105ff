/*
 * Reads rows of the view_MenuFunction view in a caller-named schema through the injected
 * IDataContext; there are no insert, update or delete methods. Results come as raw DataTables, as
 * view_MenuFunction objects filled column by column, or as column-limited and optionally paged
 * results mapped by ToList and ToObject. Single-object reads work only through a caller-supplied
 * condition, since there is no key overload. The hand-written mapping converts each non-NULL
 * column with Convert.ToString, ToInt32, ToBoolean or ToDateTime. NULL columns are left at the
 * object's defaults.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace TalneTor
{
	/// <summary>
	/// Read-only data access for the view_MenuFunction view.
	/// </summary>
	public class MVIewmenufunction : IVIewmenufunction
	{
 
		#region Default SQL Implementation
		/// <summary>
		/// The only state held. It is set by the constructor and read by every method, so instances
		/// carry nothing between calls.
		/// </summary>
		private IDataContext _dataContext;
		public MVIewmenufunction(IDataContext dataContext)
		{
			_dataContext = dataContext;
		}
 
		/// <summary>
		/// The schema text is joined into the SQL, so it has to be a valid schema identifier.
		/// </summary>
		public DataTable GetDataTable(string schema)
		{
			try
			{
				return _dataContext.GetData("SELECT * FROM " + schema + ".[view_MenuFunction]");
			}
			catch
			{
				// Rethrows without wrapping, keeping the original stack. Every method here follows
				// this pattern.
				throw;
			}
		}

		/// <summary>
		/// condition is placed after the unaliased view name, so it carries its own clause keyword
		/// and uses bare column names. The parameters alternate names and values.
		/// </summary>
		public DataTable GetDataTable(string schema, string condition, params object[] parameters)
		{
			try
			{
				return _dataContext.GetData("SELECT * FROM " + schema + ".[view_MenuFunction] " + condition, parameters);
			}
			catch
			{
				throw;
			}
		}
 
		/// <summary>
		/// Every column the mapping names must exist in the result, because the DataRow indexer
		/// throws for an unknown column name. SELECT * satisfies this as long as the view keeps all
		/// 25 of them.
		/// </summary>
		public List<view_MenuFunction> GetListObject(string schema)
		{
			try
			{
				// All rows are loaded into one DataTable before mapping starts, so the whole
				// result sits in memory as rows and then again as objects.
				DataTable dt =  _dataContext.GetData("SELECT * FROM " + schema + ".[view_MenuFunction]");
				List<view_MenuFunction> lstview_MenuFunction = new List<view_MenuFunction>();
				foreach (DataRow dr in dt.Rows)
				{
					view_MenuFunction objview_MenuFunction = new view_MenuFunction();
					// Each column is tested against DBNull.Value before conversion, so a NULL
					// column leaves its property untouched. Without the test, Convert.ToInt32 and
					// ToBoolean would throw on DBNull.
					if (dr["Id"] != null && dr["Id"] != DBNull.Value)
					{
						objview_MenuFunction.Id = Convert.ToString(dr["Id"]);
					}
					if (dr["Title"] != null && dr["Title"] != DBNull.Value)
					{
						objview_MenuFunction.Title = Convert.ToString(dr["Title"]);
					}
					if (dr["ControllerName"] != null && dr["ControllerName"] != DBNull.Value)
					{
						objview_MenuFunction.ControllerName = Convert.ToString(dr["ControllerName"]);
					}
					if (dr["AcctionName"] != null && dr["AcctionName"] != DBNull.Value)
					{
						objview_MenuFunction.AcctionName = Convert.ToString(dr["AcctionName"]);
					}
					if (dr["ControllerNameApi"] != null && dr["ControllerNameApi"] != DBNull.Value)
					{
						objview_MenuFunction.ControllerNameApi = Convert.ToString(dr["ControllerNameApi"]);
					}
					if (dr["AcctionNameApi"] != null && dr["AcctionNameApi"] != DBNull.Value)
					{
						objview_MenuFunction.AcctionNameApi = Convert.ToString(dr["AcctionNameApi"]);
					}
					if (dr["RouteId"] != null && dr["RouteId"] != DBNull.Value)
					{
						objview_MenuFunction.RouteId = Convert.ToString(dr["RouteId"]);
					}
					if (dr["IsMenu"] != null && dr["IsMenu"] != DBNull.Value)
					{
						// Convert.ToBoolean accepts a bit column or a number, and any non-zero
						// value becomes true: 2 gives true and 0 gives false.
						objview_MenuFunction.IsMenu = Convert.ToBoolean(dr["IsMenu"]);
					}
					if (dr["IsPublic"] != null && dr["IsPublic"] != DBNull.Value)
					{
						objview_MenuFunction.IsPublic = Convert.ToBoolean(dr["IsPublic"]);
					}
					if (dr["Icon"] != null && dr["Icon"] != DBNull.Value)
					{
						objview_MenuFunction.Icon = Convert.ToString(dr["Icon"]);
					}
					if (dr["CssClass"] != null && dr["CssClass"] != DBNull.Value)
					{
						objview_MenuFunction.CssClass = Convert.ToString(dr["CssClass"]);
					}
					if (dr["Parrent"] != null && dr["Parrent"] != DBNull.Value)
					{
						objview_MenuFunction.Parrent = Convert.ToString(dr["Parrent"]);
					}
					if (dr["Status"] != null && dr["Status"] != DBNull.Value)
					{
						// Status, SortIndex, ProjectUsed, MenuWidth, FormShowType and PrivateIp
						// all go through Convert.ToInt32. It throws OverflowException for stored
						// values beyond the int range.
						objview_MenuFunction.Status = Convert.ToInt32(dr["Status"]);
					}
					if (dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value)
					{
						// CreateDate is the one date column. Convert.ToDateTime keeps a DateTime
						// as it is and would parse a string using the current culture.
						objview_MenuFunction.CreateDate = Convert.ToDateTime(dr["CreateDate"]);
					}
					if (dr["SortIndex"] != null && dr["SortIndex"] != DBNull.Value)
					{
						objview_MenuFunction.SortIndex = Convert.ToInt32(dr["SortIndex"]);
					}
					if (dr["Note"] != null && dr["Note"] != DBNull.Value)
					{
						objview_MenuFunction.Note = Convert.ToString(dr["Note"]);
					}
					if (dr["ProjectUsed"] != null && dr["ProjectUsed"] != DBNull.Value)
					{
						objview_MenuFunction.ProjectUsed = Convert.ToInt32(dr["ProjectUsed"]);
					}
					if (dr["FK_MenuGroup"] != null && dr["FK_MenuGroup"] != DBNull.Value)
					{
						objview_MenuFunction.FK_MenuGroup = Convert.ToString(dr["FK_MenuGroup"]);
					}
					if (dr["MenuWidth"] != null && dr["MenuWidth"] != DBNull.Value)
					{
						objview_MenuFunction.MenuWidth = Convert.ToInt32(dr["MenuWidth"]);
					}
					if (dr["MenuImageName"] != null && dr["MenuImageName"] != DBNull.Value)
					{
						objview_MenuFunction.MenuImageName = Convert.ToString(dr["MenuImageName"]);
					}
					if (dr["FK_MenuImage"] != null && dr["FK_MenuImage"] != DBNull.Value)
					{
						objview_MenuFunction.FK_MenuImage = Convert.ToString(dr["FK_MenuImage"]);
					}
					if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value)
					{
						objview_MenuFunction.CreateUser = Convert.ToString(dr["CreateUser"]);
					}
					if (dr["UpdateUser"] != null && dr["UpdateUser"] != DBNull.Value)
					{
						objview_MenuFunction.UpdateUser = Convert.ToString(dr["UpdateUser"]);
					}
					if (dr["FormShowType"] != null && dr["FormShowType"] != DBNull.Value)
					{
						objview_MenuFunction.FormShowType = Convert.ToInt32(dr["FormShowType"]);
					}
					if (dr["PrivateIp"] != null && dr["PrivateIp"] != DBNull.Value)
					{
						objview_MenuFunction.PrivateIp = Convert.ToInt32(dr["PrivateIp"]);
					}
					lstview_MenuFunction.Add(objview_MenuFunction);
				}
				// An empty view yields an empty list, never null.
				return lstview_MenuFunction;
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// condition and parameters are passed through untouched, and the same 25-column mapping as
		/// the unconditioned overload follows.
		/// </summary>
		public List<view_MenuFunction> GetListObject(string schema, string condition, params object[] parameters)
		{
			try
			{
				// This overload aliases the view as A, so conditions can be written as WHERE
				// A.IsMenu=1 ORDER BY A.SortIndex.
				DataTable dt =  _dataContext.GetData("SELECT A.* FROM " + schema + ".[view_MenuFunction] A " + condition, parameters);
				List<view_MenuFunction> lstview_MenuFunction = new List<view_MenuFunction>();
				foreach (DataRow dr in dt.Rows)
				{
					view_MenuFunction objview_MenuFunction = new view_MenuFunction();
					if (dr["Id"] != null && dr["Id"] != DBNull.Value)
					{
						objview_MenuFunction.Id = Convert.ToString(dr["Id"]);
					}
					if (dr["Title"] != null && dr["Title"] != DBNull.Value)
					{
						objview_MenuFunction.Title = Convert.ToString(dr["Title"]);
					}
					if (dr["ControllerName"] != null && dr["ControllerName"] != DBNull.Value)
					{
						objview_MenuFunction.ControllerName = Convert.ToString(dr["ControllerName"]);
					}
					if (dr["AcctionName"] != null && dr["AcctionName"] != DBNull.Value)
					{
						objview_MenuFunction.AcctionName = Convert.ToString(dr["AcctionName"]);
					}
					if (dr["ControllerNameApi"] != null && dr["ControllerNameApi"] != DBNull.Value)
					{
						objview_MenuFunction.ControllerNameApi = Convert.ToString(dr["ControllerNameApi"]);
					}
					if (dr["AcctionNameApi"] != null && dr["AcctionNameApi"] != DBNull.Value)
					{
						objview_MenuFunction.AcctionNameApi = Convert.ToString(dr["AcctionNameApi"]);
					}
					if (dr["RouteId"] != null && dr["RouteId"] != DBNull.Value)
					{
						objview_MenuFunction.RouteId = Convert.ToString(dr["RouteId"]);
					}
					if (dr["IsMenu"] != null && dr["IsMenu"] != DBNull.Value)
					{
						objview_MenuFunction.IsMenu = Convert.ToBoolean(dr["IsMenu"]);
					}
					if (dr["IsPublic"] != null && dr["IsPublic"] != DBNull.Value)
					{
						objview_MenuFunction.IsPublic = Convert.ToBoolean(dr["IsPublic"]);
					}
					if (dr["Icon"] != null && dr["Icon"] != DBNull.Value)
					{
						objview_MenuFunction.Icon = Convert.ToString(dr["Icon"]);
					}
					if (dr["CssClass"] != null && dr["CssClass"] != DBNull.Value)
					{
						objview_MenuFunction.CssClass = Convert.ToString(dr["CssClass"]);
					}
					if (dr["Parrent"] != null && dr["Parrent"] != DBNull.Value)
					{
						objview_MenuFunction.Parrent = Convert.ToString(dr["Parrent"]);
					}
					if (dr["Status"] != null && dr["Status"] != DBNull.Value)
					{
						objview_MenuFunction.Status = Convert.ToInt32(dr["Status"]);
					}
					if (dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value)
					{
						objview_MenuFunction.CreateDate = Convert.ToDateTime(dr["CreateDate"]);
					}
					if (dr["SortIndex"] != null && dr["SortIndex"] != DBNull.Value)
					{
						objview_MenuFunction.SortIndex = Convert.ToInt32(dr["SortIndex"]);
					}
					if (dr["Note"] != null && dr["Note"] != DBNull.Value)
					{
						objview_MenuFunction.Note = Convert.ToString(dr["Note"]);
					}
					if (dr["ProjectUsed"] != null && dr["ProjectUsed"] != DBNull.Value)
					{
						objview_MenuFunction.ProjectUsed = Convert.ToInt32(dr["ProjectUsed"]);
					}
					if (dr["FK_MenuGroup"] != null && dr["FK_MenuGroup"] != DBNull.Value)
					{
						objview_MenuFunction.FK_MenuGroup = Convert.ToString(dr["FK_MenuGroup"]);
					}
					if (dr["MenuWidth"] != null && dr["MenuWidth"] != DBNull.Value)
					{
						objview_MenuFunction.MenuWidth = Convert.ToInt32(dr["MenuWidth"]);
					}
					if (dr["MenuImageName"] != null && dr["MenuImageName"] != DBNull.Value)
					{
						objview_MenuFunction.MenuImageName = Convert.ToString(dr["MenuImageName"]);
					}
					if (dr["FK_MenuImage"] != null && dr["FK_MenuImage"] != DBNull.Value)
					{
						objview_MenuFunction.FK_MenuImage = Convert.ToString(dr["FK_MenuImage"]);
					}
					if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value)
					{
						objview_MenuFunction.CreateUser = Convert.ToString(dr["CreateUser"]);
					}
					if (dr["UpdateUser"] != null && dr["UpdateUser"] != DBNull.Value)
					{
						objview_MenuFunction.UpdateUser = Convert.ToString(dr["UpdateUser"]);
					}
					if (dr["FormShowType"] != null && dr["FormShowType"] != DBNull.Value)
					{
						objview_MenuFunction.FormShowType = Convert.ToInt32(dr["FormShowType"]);
					}
					if (dr["PrivateIp"] != null && dr["PrivateIp"] != DBNull.Value)
					{
						objview_MenuFunction.PrivateIp = Convert.ToInt32(dr["PrivateIp"]);
					}
					// Each row becomes its own object, and row order is kept as the query returns
					// it.
					lstview_MenuFunction.Add(objview_MenuFunction);
				}
				return lstview_MenuFunction;
			}
			catch
			{
				throw;
			}
		}

		public List<view_MenuFunction> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
		{
			try
			{
				DataTable dt;
				// Paging applies only for a positive take. For example, take=0 with skip=40 reads
				// the whole result, while take=20 with skip=40 calls GetDataRows with skip 40 and
				// take 20.
				if (take <= 0 || take == 0 && skip == 0)
				{
					// columns replaces * and is used as written, for example A.Id, A.Title. ToList
					// then maps whatever columns came back.
					dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_MenuFunction] A " + condition, parameters);
				}
				else
				{
					// GetDataRows receives skip before take, the reverse of this method's
					// parameter order.
					dt = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[view_MenuFunction] A " + condition, skip, take, parameters);
				}
				// ToList receives the table whether it came from GetData or GetDataRows, so both
				// paths share one mapping.
				return dt.ToList<view_MenuFunction>();
			}
			catch
			{
				throw;
			}
		}
 
		public view_MenuFunction GetObject(string schema, string condition, params object[] parameters)
		{
			try
			{
				// With no key overload, a lookup by Id goes through here. For example, pass the
				// condition WHERE A.Id=@Id with parameters "@Id" and the id value; zero rows give
				// null.
				DataTable dt = _dataContext.GetData("SELECT A.* FROM " + schema + ".[view_MenuFunction] A " + condition, parameters);
				// An empty result returns null rather than an empty object, so callers must test
				// for null.
				if (dt.Rows.Count > 0)
				{
					view_MenuFunction objview_MenuFunction = new view_MenuFunction();
					foreach (DataRow dr in dt.Rows)
					{
						if (dr["Id"] != null && dr["Id"] != DBNull.Value)
						{
							objview_MenuFunction.Id = Convert.ToString(dr["Id"]);
						}
						if (dr["Title"] != null && dr["Title"] != DBNull.Value)
						{
							objview_MenuFunction.Title = Convert.ToString(dr["Title"]);
						}
						if (dr["ControllerName"] != null && dr["ControllerName"] != DBNull.Value)
						{
							objview_MenuFunction.ControllerName = Convert.ToString(dr["ControllerName"]);
						}
						if (dr["AcctionName"] != null && dr["AcctionName"] != DBNull.Value)
						{
							objview_MenuFunction.AcctionName = Convert.ToString(dr["AcctionName"]);
						}
						if (dr["ControllerNameApi"] != null && dr["ControllerNameApi"] != DBNull.Value)
						{
							objview_MenuFunction.ControllerNameApi = Convert.ToString(dr["ControllerNameApi"]);
						}
						if (dr["AcctionNameApi"] != null && dr["AcctionNameApi"] != DBNull.Value)
						{
							objview_MenuFunction.AcctionNameApi = Convert.ToString(dr["AcctionNameApi"]);
						}
						if (dr["RouteId"] != null && dr["RouteId"] != DBNull.Value)
						{
							objview_MenuFunction.RouteId = Convert.ToString(dr["RouteId"]);
						}
						if (dr["IsMenu"] != null && dr["IsMenu"] != DBNull.Value)
						{
							objview_MenuFunction.IsMenu = Convert.ToBoolean(dr["IsMenu"]);
						}
						if (dr["IsPublic"] != null && dr["IsPublic"] != DBNull.Value)
						{
							objview_MenuFunction.IsPublic = Convert.ToBoolean(dr["IsPublic"]);
						}
						if (dr["Icon"] != null && dr["Icon"] != DBNull.Value)
						{
							objview_MenuFunction.Icon = Convert.ToString(dr["Icon"]);
						}
						if (dr["CssClass"] != null && dr["CssClass"] != DBNull.Value)
						{
							objview_MenuFunction.CssClass = Convert.ToString(dr["CssClass"]);
						}
						if (dr["Parrent"] != null && dr["Parrent"] != DBNull.Value)
						{
							objview_MenuFunction.Parrent = Convert.ToString(dr["Parrent"]);
						}
						if (dr["Status"] != null && dr["Status"] != DBNull.Value)
						{
							objview_MenuFunction.Status = Convert.ToInt32(dr["Status"]);
						}
						if (dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value)
						{
							objview_MenuFunction.CreateDate = Convert.ToDateTime(dr["CreateDate"]);
						}
						if (dr["SortIndex"] != null && dr["SortIndex"] != DBNull.Value)
						{
							objview_MenuFunction.SortIndex = Convert.ToInt32(dr["SortIndex"]);
						}
						if (dr["Note"] != null && dr["Note"] != DBNull.Value)
						{
							objview_MenuFunction.Note = Convert.ToString(dr["Note"]);
						}
						if (dr["ProjectUsed"] != null && dr["ProjectUsed"] != DBNull.Value)
						{
							objview_MenuFunction.ProjectUsed = Convert.ToInt32(dr["ProjectUsed"]);
						}
						if (dr["FK_MenuGroup"] != null && dr["FK_MenuGroup"] != DBNull.Value)
						{
							objview_MenuFunction.FK_MenuGroup = Convert.ToString(dr["FK_MenuGroup"]);
						}
						if (dr["MenuWidth"] != null && dr["MenuWidth"] != DBNull.Value)
						{
							objview_MenuFunction.MenuWidth = Convert.ToInt32(dr["MenuWidth"]);
						}
						if (dr["MenuImageName"] != null && dr["MenuImageName"] != DBNull.Value)
						{
							objview_MenuFunction.MenuImageName = Convert.ToString(dr["MenuImageName"]);
						}
						if (dr["FK_MenuImage"] != null && dr["FK_MenuImage"] != DBNull.Value)
						{
							objview_MenuFunction.FK_MenuImage = Convert.ToString(dr["FK_MenuImage"]);
						}
						if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value)
						{
							objview_MenuFunction.CreateUser = Convert.ToString(dr["CreateUser"]);
						}
						if (dr["UpdateUser"] != null && dr["UpdateUser"] != DBNull.Value)
						{
							objview_MenuFunction.UpdateUser = Convert.ToString(dr["UpdateUser"]);
						}
						if (dr["FormShowType"] != null && dr["FormShowType"] != DBNull.Value)
						{
							objview_MenuFunction.FormShowType = Convert.ToInt32(dr["FormShowType"]);
						}
						if (dr["PrivateIp"] != null && dr["PrivateIp"] != DBNull.Value)
						{
							objview_MenuFunction.PrivateIp = Convert.ToInt32(dr["PrivateIp"]);
						}
						// Only the first row is mapped and further matches are ignored, so the
						// condition's ORDER BY, if any, decides which row wins.
						break;
					}
					return objview_MenuFunction;
				}
				return null;
			}
			catch
			{
				throw;
			}
		}

		public view_MenuFunction GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
		{
			try
			{
				// Uses the same alias A as GetObject, so columns and condition share one naming.
				// ToObject is called only when a row exists, and an empty result returns null.
				DataTable dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_MenuFunction] A " + condition, parameters);
				if (dt.Rows.Count > 0)
				{
					return dt.ToObject<view_MenuFunction>();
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
