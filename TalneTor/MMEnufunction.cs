/*
 * Reads and writes rows of the MenuFunction table, keyed by a string Id, through an injected
 * IDataContext in a schema named by the caller. The hand-written readers copy each of the table's
 * columns into a new MenuFunction and skip any column that holds NULL. The Limit readers instead
 * let the caller pick the columns and pass the DataTable to the ToList or ToObject extensions.
 * Writes send every column as alternating parameter-name and value arguments, and only CreateDate
 * goes through ConvertDateString first. Batch methods loop over the single-row ones, so each item
 * costs one database call.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace TalneTor
{
	/// <summary>
	/// Data access for the MenuFunction table (menu screens), keyed by a string Id.
	/// </summary>
	public class MMEnufunction : IMEnufunction
	{
 
		#region Default SQL Implementation
		/// <summary>
		/// Set once by the constructor and used by every method. The class keeps no other state, so
		/// one instance can serve any schema passed to its methods.
		/// </summary>
		private IDataContext _dataContext;
		/// <summary>
		/// Takes the context as given without checking it. A null context only shows up when a
		/// method first runs a query.
		/// </summary>
		public MMEnufunction(IDataContext dataContext)
		{
			_dataContext = dataContext;
		}
 
		/// <summary>
		/// Returns the raw table, with all columns and rows, for callers that want to bind or
		/// inspect it without mapping to MenuFunction.
		/// </summary>
		public DataTable GetDataTable(string schema)
		{
			try
			{
				return _dataContext.GetData("SELECT * FROM " + schema + ".[MenuFunction]");
			}
			catch
			{
				// A bare throw rethrows the data context's exception unchanged, stack trace
				// included. The same holds for every catch block in this class.
				throw;
			}
		}

		public DataTable GetDataTable(string schema, string condition, params object[] parameters)
		{
			try
			{
				return _dataContext.GetData("SELECT * FROM " + schema + ".[MenuFunction] " + condition, parameters);
			}
			catch
			{
				throw;
			}
		}
 
		/// <summary>
		/// Maps every row to a MenuFunction, in the order the database returns them. An empty table
		/// gives an empty list rather than null.
		/// </summary>
		public List<MenuFunction> GetListObject(string schema)
		{
			try
			{
				DataTable dt =  _dataContext.GetData("SELECT * FROM " + schema + ".[MenuFunction]");
				List<MenuFunction> lstMenuFunction = new List<MenuFunction>();
				foreach (DataRow dr in dt.Rows)
				{
					MenuFunction objMenuFunction = new MenuFunction();
					// Every column is read by name, so the result must contain all 25 columns
					// named below. A column missing from the result makes the DataRow indexer
					// throw ArgumentException.
					if (dr["Id"] != null && dr["Id"] != DBNull.Value)
					{
						// The key is read as text through Convert.ToString, whatever type the
						// column has in the database.
						objMenuFunction.Id = Convert.ToString(dr["Id"]);
					}
					if (dr["Title"] != null && dr["Title"] != DBNull.Value)
					{
						objMenuFunction.Title = Convert.ToString(dr["Title"]);
					}
					if (dr["ControllerName"] != null && dr["ControllerName"] != DBNull.Value)
					{
						objMenuFunction.ControllerName = Convert.ToString(dr["ControllerName"]);
					}
					// AcctionName and AcctionNameApi are spelled the same way in the SQL, the
					// mapping and the properties. Renaming one of them means changing every SQL
					// statement and reader in this class.
					if (dr["AcctionName"] != null && dr["AcctionName"] != DBNull.Value)
					{
						objMenuFunction.AcctionName = Convert.ToString(dr["AcctionName"]);
					}
					if (dr["ControllerNameApi"] != null && dr["ControllerNameApi"] != DBNull.Value)
					{
						objMenuFunction.ControllerNameApi = Convert.ToString(dr["ControllerNameApi"]);
					}
					if (dr["AcctionNameApi"] != null && dr["AcctionNameApi"] != DBNull.Value)
					{
						objMenuFunction.AcctionNameApi = Convert.ToString(dr["AcctionNameApi"]);
					}
					if (dr["RouteId"] != null && dr["RouteId"] != DBNull.Value)
					{
						objMenuFunction.RouteId = Convert.ToString(dr["RouteId"]);
					}
					if (dr["IsMenu"] != null && dr["IsMenu"] != DBNull.Value)
					{
						// Convert.ToBoolean reads a bit column directly and turns any non-zero
						// number into true.
						objMenuFunction.IsMenu = Convert.ToBoolean(dr["IsMenu"]);
					}
					if (dr["IsPublic"] != null && dr["IsPublic"] != DBNull.Value)
					{
						objMenuFunction.IsPublic = Convert.ToBoolean(dr["IsPublic"]);
					}
					if (dr["Icon"] != null && dr["Icon"] != DBNull.Value)
					{
						objMenuFunction.Icon = Convert.ToString(dr["Icon"]);
					}
					if (dr["CssClass"] != null && dr["CssClass"] != DBNull.Value)
					{
						objMenuFunction.CssClass = Convert.ToString(dr["CssClass"]);
					}
					// Parrent is read as a plain string, like the key. The mapping does not check
					// that it names an existing entry.
					if (dr["Parrent"] != null && dr["Parrent"] != DBNull.Value)
					{
						objMenuFunction.Parrent = Convert.ToString(dr["Parrent"]);
					}
					if (dr["Status"] != null && dr["Status"] != DBNull.Value)
					{
						// Status, SortIndex, ProjectUsed, MenuWidth, FormShowType and PrivateIp
						// all go through Convert.ToInt32. It throws OverflowException for a stored
						// value beyond the Int32 range.
						objMenuFunction.Status = Convert.ToInt32(dr["Status"]);
					}
					if (dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value)
					{
						// A NULL CreateDate leaves the property at its default from the new object
						// rather than raising an error.
						objMenuFunction.CreateDate = Convert.ToDateTime(dr["CreateDate"]);
					}
					if (dr["SortIndex"] != null && dr["SortIndex"] != DBNull.Value)
					{
						objMenuFunction.SortIndex = Convert.ToInt32(dr["SortIndex"]);
					}
					if (dr["Note"] != null && dr["Note"] != DBNull.Value)
					{
						objMenuFunction.Note = Convert.ToString(dr["Note"]);
					}
					if (dr["ProjectUsed"] != null && dr["ProjectUsed"] != DBNull.Value)
					{
						// ProjectUsed, like the other integer columns, stays at its default when
						// NULL, so a zero can mean either a stored zero or a NULL.
						objMenuFunction.ProjectUsed = Convert.ToInt32(dr["ProjectUsed"]);
					}
					// FK_MenuGroup and FK_MenuImage are mapped as plain strings, with no lookup of
					// the rows they refer to.
					if (dr["FK_MenuGroup"] != null && dr["FK_MenuGroup"] != DBNull.Value)
					{
						objMenuFunction.FK_MenuGroup = Convert.ToString(dr["FK_MenuGroup"]);
					}
					if (dr["MenuWidth"] != null && dr["MenuWidth"] != DBNull.Value)
					{
						objMenuFunction.MenuWidth = Convert.ToInt32(dr["MenuWidth"]);
					}
					if (dr["MenuImageName"] != null && dr["MenuImageName"] != DBNull.Value)
					{
						objMenuFunction.MenuImageName = Convert.ToString(dr["MenuImageName"]);
					}
					if (dr["FK_MenuImage"] != null && dr["FK_MenuImage"] != DBNull.Value)
					{
						objMenuFunction.FK_MenuImage = Convert.ToString(dr["FK_MenuImage"]);
					}
					if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value)
					{
						objMenuFunction.CreateUser = Convert.ToString(dr["CreateUser"]);
					}
					if (dr["UpdateUser"] != null && dr["UpdateUser"] != DBNull.Value)
					{
						objMenuFunction.UpdateUser = Convert.ToString(dr["UpdateUser"]);
					}
					if (dr["FormShowType"] != null && dr["FormShowType"] != DBNull.Value)
					{
						objMenuFunction.FormShowType = Convert.ToInt32(dr["FormShowType"]);
					}
					if (dr["PrivateIp"] != null && dr["PrivateIp"] != DBNull.Value)
					{
						objMenuFunction.PrivateIp = Convert.ToInt32(dr["PrivateIp"]);
					}
					// The object is added even when every column was NULL, so the list always
					// holds one entry per row.
					lstMenuFunction.Add(objMenuFunction);
				}
				return lstMenuFunction;
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Aliases the table as A and selects only A.*. The condition can then join other tables or
		/// filter on them, while each row keeps exactly this table's columns for the mapping below.
		/// </summary>
		public List<MenuFunction> GetListObject(string schema, string condition, params object[] parameters)
		{
			try
			{
				// The schema and the condition are joined into the SQL text as given. Only the
				// values in parameters are bound.
				DataTable dt =  _dataContext.GetData("SELECT A.* FROM " + schema + ".[MenuFunction] A " + condition, parameters);
				List<MenuFunction> lstMenuFunction = new List<MenuFunction>();
				foreach (DataRow dr in dt.Rows)
				{
					MenuFunction objMenuFunction = new MenuFunction();
					// This is the same 25-column mapping as in GetListObject(schema). A change to
					// one column list must be repeated in every reader in this class.
					if (dr["Id"] != null && dr["Id"] != DBNull.Value)
					{
						objMenuFunction.Id = Convert.ToString(dr["Id"]);
					}
					if (dr["Title"] != null && dr["Title"] != DBNull.Value)
					{
						objMenuFunction.Title = Convert.ToString(dr["Title"]);
					}
					if (dr["ControllerName"] != null && dr["ControllerName"] != DBNull.Value)
					{
						objMenuFunction.ControllerName = Convert.ToString(dr["ControllerName"]);
					}
					if (dr["AcctionName"] != null && dr["AcctionName"] != DBNull.Value)
					{
						objMenuFunction.AcctionName = Convert.ToString(dr["AcctionName"]);
					}
					if (dr["ControllerNameApi"] != null && dr["ControllerNameApi"] != DBNull.Value)
					{
						objMenuFunction.ControllerNameApi = Convert.ToString(dr["ControllerNameApi"]);
					}
					if (dr["AcctionNameApi"] != null && dr["AcctionNameApi"] != DBNull.Value)
					{
						objMenuFunction.AcctionNameApi = Convert.ToString(dr["AcctionNameApi"]);
					}
					if (dr["RouteId"] != null && dr["RouteId"] != DBNull.Value)
					{
						objMenuFunction.RouteId = Convert.ToString(dr["RouteId"]);
					}
					if (dr["IsMenu"] != null && dr["IsMenu"] != DBNull.Value)
					{
						objMenuFunction.IsMenu = Convert.ToBoolean(dr["IsMenu"]);
					}
					if (dr["IsPublic"] != null && dr["IsPublic"] != DBNull.Value)
					{
						objMenuFunction.IsPublic = Convert.ToBoolean(dr["IsPublic"]);
					}
					if (dr["Icon"] != null && dr["Icon"] != DBNull.Value)
					{
						objMenuFunction.Icon = Convert.ToString(dr["Icon"]);
					}
					if (dr["CssClass"] != null && dr["CssClass"] != DBNull.Value)
					{
						objMenuFunction.CssClass = Convert.ToString(dr["CssClass"]);
					}
					if (dr["Parrent"] != null && dr["Parrent"] != DBNull.Value)
					{
						objMenuFunction.Parrent = Convert.ToString(dr["Parrent"]);
					}
					if (dr["Status"] != null && dr["Status"] != DBNull.Value)
					{
						objMenuFunction.Status = Convert.ToInt32(dr["Status"]);
					}
					if (dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value)
					{
						objMenuFunction.CreateDate = Convert.ToDateTime(dr["CreateDate"]);
					}
					if (dr["SortIndex"] != null && dr["SortIndex"] != DBNull.Value)
					{
						objMenuFunction.SortIndex = Convert.ToInt32(dr["SortIndex"]);
					}
					if (dr["Note"] != null && dr["Note"] != DBNull.Value)
					{
						objMenuFunction.Note = Convert.ToString(dr["Note"]);
					}
					if (dr["ProjectUsed"] != null && dr["ProjectUsed"] != DBNull.Value)
					{
						objMenuFunction.ProjectUsed = Convert.ToInt32(dr["ProjectUsed"]);
					}
					if (dr["FK_MenuGroup"] != null && dr["FK_MenuGroup"] != DBNull.Value)
					{
						objMenuFunction.FK_MenuGroup = Convert.ToString(dr["FK_MenuGroup"]);
					}
					if (dr["MenuWidth"] != null && dr["MenuWidth"] != DBNull.Value)
					{
						objMenuFunction.MenuWidth = Convert.ToInt32(dr["MenuWidth"]);
					}
					if (dr["MenuImageName"] != null && dr["MenuImageName"] != DBNull.Value)
					{
						objMenuFunction.MenuImageName = Convert.ToString(dr["MenuImageName"]);
					}
					if (dr["FK_MenuImage"] != null && dr["FK_MenuImage"] != DBNull.Value)
					{
						objMenuFunction.FK_MenuImage = Convert.ToString(dr["FK_MenuImage"]);
					}
					if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value)
					{
						objMenuFunction.CreateUser = Convert.ToString(dr["CreateUser"]);
					}
					if (dr["UpdateUser"] != null && dr["UpdateUser"] != DBNull.Value)
					{
						objMenuFunction.UpdateUser = Convert.ToString(dr["UpdateUser"]);
					}
					if (dr["FormShowType"] != null && dr["FormShowType"] != DBNull.Value)
					{
						objMenuFunction.FormShowType = Convert.ToInt32(dr["FormShowType"]);
					}
					if (dr["PrivateIp"] != null && dr["PrivateIp"] != DBNull.Value)
					{
						objMenuFunction.PrivateIp = Convert.ToInt32(dr["PrivateIp"]);
					}
					lstMenuFunction.Add(objMenuFunction);
				}
				return lstMenuFunction;
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Selects the caller's column list from the aliased table and pages the result. The
		/// mapping is left to the ToList extension.
		/// </summary>
		public List<MenuFunction> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
		{
			try
			{
				DataTable dt;
				// A take of zero or less turns paging off and ignores skip. For example, take 0
				// with skip 50 returns every matching row, while take 25 with skip 50 goes to
				// GetDataRows for the 25 rows after the first 50.
				if (take <= 0 || take == 0 && skip == 0)
				{
					dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[MenuFunction] A " + condition, parameters);
				}
				else
				{
					// GetDataRows receives skip before take, the reverse of this method's own
					// parameter order.
					dt = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[MenuFunction] A " + condition, skip, take, parameters);
				}
				// Properties for columns left out of the selection are handled by ToList, not by
				// the null checks used in GetListObject.
				return dt.ToList<MenuFunction>();
			}
			catch
			{
				throw;
			}
		}
 
		/// <summary>
		/// Finds the single menu entry with the given string key, or returns null when no row has
		/// it.
		/// </summary>
		public MenuFunction GetObject(string schema, string Id)
		{
			try
			{
				// The key value is passed as the "@Id" parameter rather than joined into the SQL
				// text.
				DataTable dt = _dataContext.GetData("SELECT * FROM " + schema + ".[MenuFunction] where Id=@Id", "@Id", Id);
				// The object is created only when a row exists, so callers must handle the null
				// return for an unknown Id.
				if (dt.Rows.Count > 0)
				{
					MenuFunction objMenuFunction = new MenuFunction();
					foreach (DataRow dr in dt.Rows)
					{
						if (dr["Id"] != null && dr["Id"] != DBNull.Value)
						{
							objMenuFunction.Id = Convert.ToString(dr["Id"]);
						}
						if (dr["Title"] != null && dr["Title"] != DBNull.Value)
						{
							objMenuFunction.Title = Convert.ToString(dr["Title"]);
						}
						if (dr["ControllerName"] != null && dr["ControllerName"] != DBNull.Value)
						{
							objMenuFunction.ControllerName = Convert.ToString(dr["ControllerName"]);
						}
						if (dr["AcctionName"] != null && dr["AcctionName"] != DBNull.Value)
						{
							objMenuFunction.AcctionName = Convert.ToString(dr["AcctionName"]);
						}
						if (dr["ControllerNameApi"] != null && dr["ControllerNameApi"] != DBNull.Value)
						{
							objMenuFunction.ControllerNameApi = Convert.ToString(dr["ControllerNameApi"]);
						}
						if (dr["AcctionNameApi"] != null && dr["AcctionNameApi"] != DBNull.Value)
						{
							objMenuFunction.AcctionNameApi = Convert.ToString(dr["AcctionNameApi"]);
						}
						if (dr["RouteId"] != null && dr["RouteId"] != DBNull.Value)
						{
							objMenuFunction.RouteId = Convert.ToString(dr["RouteId"]);
						}
						if (dr["IsMenu"] != null && dr["IsMenu"] != DBNull.Value)
						{
							objMenuFunction.IsMenu = Convert.ToBoolean(dr["IsMenu"]);
						}
						if (dr["IsPublic"] != null && dr["IsPublic"] != DBNull.Value)
						{
							objMenuFunction.IsPublic = Convert.ToBoolean(dr["IsPublic"]);
						}
						if (dr["Icon"] != null && dr["Icon"] != DBNull.Value)
						{
							objMenuFunction.Icon = Convert.ToString(dr["Icon"]);
						}
						if (dr["CssClass"] != null && dr["CssClass"] != DBNull.Value)
						{
							objMenuFunction.CssClass = Convert.ToString(dr["CssClass"]);
						}
						if (dr["Parrent"] != null && dr["Parrent"] != DBNull.Value)
						{
							objMenuFunction.Parrent = Convert.ToString(dr["Parrent"]);
						}
						if (dr["Status"] != null && dr["Status"] != DBNull.Value)
						{
							objMenuFunction.Status = Convert.ToInt32(dr["Status"]);
						}
						if (dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value)
						{
							objMenuFunction.CreateDate = Convert.ToDateTime(dr["CreateDate"]);
						}
						if (dr["SortIndex"] != null && dr["SortIndex"] != DBNull.Value)
						{
							objMenuFunction.SortIndex = Convert.ToInt32(dr["SortIndex"]);
						}
						if (dr["Note"] != null && dr["Note"] != DBNull.Value)
						{
							objMenuFunction.Note = Convert.ToString(dr["Note"]);
						}
						if (dr["ProjectUsed"] != null && dr["ProjectUsed"] != DBNull.Value)
						{
							objMenuFunction.ProjectUsed = Convert.ToInt32(dr["ProjectUsed"]);
						}
						if (dr["FK_MenuGroup"] != null && dr["FK_MenuGroup"] != DBNull.Value)
						{
							objMenuFunction.FK_MenuGroup = Convert.ToString(dr["FK_MenuGroup"]);
						}
						if (dr["MenuWidth"] != null && dr["MenuWidth"] != DBNull.Value)
						{
							objMenuFunction.MenuWidth = Convert.ToInt32(dr["MenuWidth"]);
						}
						if (dr["MenuImageName"] != null && dr["MenuImageName"] != DBNull.Value)
						{
							objMenuFunction.MenuImageName = Convert.ToString(dr["MenuImageName"]);
						}
						if (dr["FK_MenuImage"] != null && dr["FK_MenuImage"] != DBNull.Value)
						{
							objMenuFunction.FK_MenuImage = Convert.ToString(dr["FK_MenuImage"]);
						}
						if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value)
						{
							objMenuFunction.CreateUser = Convert.ToString(dr["CreateUser"]);
						}
						if (dr["UpdateUser"] != null && dr["UpdateUser"] != DBNull.Value)
						{
							objMenuFunction.UpdateUser = Convert.ToString(dr["UpdateUser"]);
						}
						if (dr["FormShowType"] != null && dr["FormShowType"] != DBNull.Value)
						{
							objMenuFunction.FormShowType = Convert.ToInt32(dr["FormShowType"]);
						}
						if (dr["PrivateIp"] != null && dr["PrivateIp"] != DBNull.Value)
						{
							objMenuFunction.PrivateIp = Convert.ToInt32(dr["PrivateIp"]);
						}
						// The loop exits after the first row. A lookup on the Id key is expected
						// to return only one row.
						break;
					}
					return objMenuFunction;
				}
				// No matching row gives null rather than an empty MenuFunction.
				return null;
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Returns the first row of the conditional query, mapped like GetObject, or null. When the
		/// condition can match several rows, any ORDER BY it contains decides which one comes
		/// first.
		/// </summary>
		public MenuFunction GetObject(string schema, string condition, params object[] parameters)
		{
			try
			{
				// As in GetListObject with a condition, A is the alias the condition should use
				// for this table's columns.
				DataTable dt = _dataContext.GetData("SELECT A.* FROM " + schema + ".[MenuFunction] A " + condition, parameters);
				if (dt.Rows.Count > 0)
				{
					MenuFunction objMenuFunction = new MenuFunction();
					foreach (DataRow dr in dt.Rows)
					{
						if (dr["Id"] != null && dr["Id"] != DBNull.Value)
						{
							objMenuFunction.Id = Convert.ToString(dr["Id"]);
						}
						if (dr["Title"] != null && dr["Title"] != DBNull.Value)
						{
							objMenuFunction.Title = Convert.ToString(dr["Title"]);
						}
						if (dr["ControllerName"] != null && dr["ControllerName"] != DBNull.Value)
						{
							objMenuFunction.ControllerName = Convert.ToString(dr["ControllerName"]);
						}
						if (dr["AcctionName"] != null && dr["AcctionName"] != DBNull.Value)
						{
							objMenuFunction.AcctionName = Convert.ToString(dr["AcctionName"]);
						}
						if (dr["ControllerNameApi"] != null && dr["ControllerNameApi"] != DBNull.Value)
						{
							objMenuFunction.ControllerNameApi = Convert.ToString(dr["ControllerNameApi"]);
						}
						if (dr["AcctionNameApi"] != null && dr["AcctionNameApi"] != DBNull.Value)
						{
							objMenuFunction.AcctionNameApi = Convert.ToString(dr["AcctionNameApi"]);
						}
						if (dr["RouteId"] != null && dr["RouteId"] != DBNull.Value)
						{
							objMenuFunction.RouteId = Convert.ToString(dr["RouteId"]);
						}
						if (dr["IsMenu"] != null && dr["IsMenu"] != DBNull.Value)
						{
							objMenuFunction.IsMenu = Convert.ToBoolean(dr["IsMenu"]);
						}
						if (dr["IsPublic"] != null && dr["IsPublic"] != DBNull.Value)
						{
							objMenuFunction.IsPublic = Convert.ToBoolean(dr["IsPublic"]);
						}
						if (dr["Icon"] != null && dr["Icon"] != DBNull.Value)
						{
							objMenuFunction.Icon = Convert.ToString(dr["Icon"]);
						}
						if (dr["CssClass"] != null && dr["CssClass"] != DBNull.Value)
						{
							objMenuFunction.CssClass = Convert.ToString(dr["CssClass"]);
						}
						if (dr["Parrent"] != null && dr["Parrent"] != DBNull.Value)
						{
							objMenuFunction.Parrent = Convert.ToString(dr["Parrent"]);
						}
						if (dr["Status"] != null && dr["Status"] != DBNull.Value)
						{
							objMenuFunction.Status = Convert.ToInt32(dr["Status"]);
						}
						if (dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value)
						{
							objMenuFunction.CreateDate = Convert.ToDateTime(dr["CreateDate"]);
						}
						if (dr["SortIndex"] != null && dr["SortIndex"] != DBNull.Value)
						{
							objMenuFunction.SortIndex = Convert.ToInt32(dr["SortIndex"]);
						}
						if (dr["Note"] != null && dr["Note"] != DBNull.Value)
						{
							objMenuFunction.Note = Convert.ToString(dr["Note"]);
						}
						if (dr["ProjectUsed"] != null && dr["ProjectUsed"] != DBNull.Value)
						{
							objMenuFunction.ProjectUsed = Convert.ToInt32(dr["ProjectUsed"]);
						}
						if (dr["FK_MenuGroup"] != null && dr["FK_MenuGroup"] != DBNull.Value)
						{
							objMenuFunction.FK_MenuGroup = Convert.ToString(dr["FK_MenuGroup"]);
						}
						if (dr["MenuWidth"] != null && dr["MenuWidth"] != DBNull.Value)
						{
							objMenuFunction.MenuWidth = Convert.ToInt32(dr["MenuWidth"]);
						}
						if (dr["MenuImageName"] != null && dr["MenuImageName"] != DBNull.Value)
						{
							objMenuFunction.MenuImageName = Convert.ToString(dr["MenuImageName"]);
						}
						if (dr["FK_MenuImage"] != null && dr["FK_MenuImage"] != DBNull.Value)
						{
							objMenuFunction.FK_MenuImage = Convert.ToString(dr["FK_MenuImage"]);
						}
						if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value)
						{
							objMenuFunction.CreateUser = Convert.ToString(dr["CreateUser"]);
						}
						if (dr["UpdateUser"] != null && dr["UpdateUser"] != DBNull.Value)
						{
							objMenuFunction.UpdateUser = Convert.ToString(dr["UpdateUser"]);
						}
						if (dr["FormShowType"] != null && dr["FormShowType"] != DBNull.Value)
						{
							objMenuFunction.FormShowType = Convert.ToInt32(dr["FormShowType"]);
						}
						if (dr["PrivateIp"] != null && dr["PrivateIp"] != DBNull.Value)
						{
							objMenuFunction.PrivateIp = Convert.ToInt32(dr["PrivateIp"]);
						}
						break;
					}
					return objMenuFunction;
				}
				return null;
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Reads part of one entry. The caller names the columns, for example "A.Id, A.Title", and
		/// gets null when nothing matches.
		/// </summary>
		public MenuFunction GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
		{
			try
			{
				DataTable dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[MenuFunction] A " + condition, parameters);
				if (dt.Rows.Count > 0)
				{
					// ToObject builds the result from the table; which row it uses is decided by
					// that extension.
					return dt.ToObject<MenuFunction>();
				}
				return null;
			}
			catch
			{
				throw;
			}
		}
 
		/// <summary>
		/// Writes all 25 columns with the caller's Id, so the key must be set on the object before
		/// the call.
		/// </summary>
		public bool InsertOnSubmit(string schema, MenuFunction _MenuFunction)
		{
			try
			{
				// Only CreateDate passes through ConvertDateString. The string, int and bool
				// properties are bound directly as their current values.
				_dataContext.ExecuteNonQuery("INSERT INTO " + schema + ".[MenuFunction](Id, Title, ControllerName, AcctionName, ControllerNameApi, AcctionNameApi, RouteId, IsMenu, IsPublic, Icon, CssClass, Parrent, Status, CreateDate, SortIndex, Note, ProjectUsed, FK_MenuGroup, MenuWidth, MenuImageName, FK_MenuImage, CreateUser, UpdateUser, FormShowType, PrivateIp) VALUES(@Id, @Title, @ControllerName, @AcctionName, @ControllerNameApi, @AcctionNameApi, @RouteId, @IsMenu, @IsPublic, @Icon, @CssClass, @Parrent, @Status, @CreateDate, @SortIndex, @Note, @ProjectUsed, @FK_MenuGroup, @MenuWidth, @MenuImageName, @FK_MenuImage, @CreateUser, @UpdateUser, @FormShowType, @PrivateIp)", "@Id", _MenuFunction.Id, "@Title", _MenuFunction.Title, "@ControllerName", _MenuFunction.ControllerName, "@AcctionName", _MenuFunction.AcctionName, "@ControllerNameApi", _MenuFunction.ControllerNameApi, "@AcctionNameApi", _MenuFunction.AcctionNameApi, "@RouteId", _MenuFunction.RouteId, "@IsMenu", _MenuFunction.IsMenu, "@IsPublic", _MenuFunction.IsPublic, "@Icon", _MenuFunction.Icon, "@CssClass", _MenuFunction.CssClass, "@Parrent", _MenuFunction.Parrent, "@Status", _MenuFunction.Status, "@CreateDate", _dataContext.ConvertDateString(_MenuFunction.CreateDate), "@SortIndex", _MenuFunction.SortIndex, "@Note", _MenuFunction.Note, "@ProjectUsed", _MenuFunction.ProjectUsed, "@FK_MenuGroup", _MenuFunction.FK_MenuGroup, "@MenuWidth", _MenuFunction.MenuWidth, "@MenuImageName", _MenuFunction.MenuImageName, "@FK_MenuImage", _MenuFunction.FK_MenuImage, "@CreateUser", _MenuFunction.CreateUser, "@UpdateUser", _MenuFunction.UpdateUser, "@FormShowType", _MenuFunction.FormShowType, "@PrivateIp", _MenuFunction.PrivateIp);
				// Returns true whenever ExecuteNonQuery completes; its result is not checked.
				return true;
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Inserts the items one at a time, in list order. An exception from one item stops the
		/// loop, and the earlier items are already written.
		/// </summary>
		public void InsertAllSubmit(string schema, List<MenuFunction> _MenuFunctions)
		{
			foreach(MenuFunction _MenuFunction in _MenuFunctions)
			{
				InsertOnSubmit(schema, _MenuFunction);
			}
		}
 
		/// <summary>
		/// Finds the row by the object's Id and overwrites the other 24 columns with the object's
		/// values.
		/// </summary>
		public int Update(string schema, MenuFunction _MenuFunction)
		{
			try
			{
				// CreateDate and CreateUser are written too. An object that was not loaded from
				// the stored row replaces them with whatever it holds, including default values.
				return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[MenuFunction] SET Title=@Title, ControllerName=@ControllerName, AcctionName=@AcctionName, ControllerNameApi=@ControllerNameApi, AcctionNameApi=@AcctionNameApi, RouteId=@RouteId, IsMenu=@IsMenu, IsPublic=@IsPublic, Icon=@Icon, CssClass=@CssClass, Parrent=@Parrent, Status=@Status, CreateDate=@CreateDate, SortIndex=@SortIndex, Note=@Note, ProjectUsed=@ProjectUsed, FK_MenuGroup=@FK_MenuGroup, MenuWidth=@MenuWidth, MenuImageName=@MenuImageName, FK_MenuImage=@FK_MenuImage, CreateUser=@CreateUser, UpdateUser=@UpdateUser, FormShowType=@FormShowType, PrivateIp=@PrivateIp WHERE Id=@Id", "@Title", _MenuFunction.Title, "@ControllerName", _MenuFunction.ControllerName, "@AcctionName", _MenuFunction.AcctionName, "@ControllerNameApi", _MenuFunction.ControllerNameApi, "@AcctionNameApi", _MenuFunction.AcctionNameApi, "@RouteId", _MenuFunction.RouteId, "@IsMenu", _MenuFunction.IsMenu, "@IsPublic", _MenuFunction.IsPublic, "@Icon", _MenuFunction.Icon, "@CssClass", _MenuFunction.CssClass, "@Parrent", _MenuFunction.Parrent, "@Status", _MenuFunction.Status, "@CreateDate", _dataContext.ConvertDateString(_MenuFunction.CreateDate), "@SortIndex", _MenuFunction.SortIndex, "@Note", _MenuFunction.Note, "@ProjectUsed", _MenuFunction.ProjectUsed, "@FK_MenuGroup", _MenuFunction.FK_MenuGroup, "@MenuWidth", _MenuFunction.MenuWidth, "@MenuImageName", _MenuFunction.MenuImageName, "@FK_MenuImage", _MenuFunction.FK_MenuImage, "@CreateUser", _MenuFunction.CreateUser, "@UpdateUser", _MenuFunction.UpdateUser, "@FormShowType", _MenuFunction.FormShowType, "@PrivateIp", _MenuFunction.PrivateIp, "@Id", _MenuFunction.Id);
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Calls Update once per item and discards each result, so an Id with no matching row goes
		/// unnoticed.
		/// </summary>
		public void UpdateAllSubmit(string schema, List<MenuFunction> _MenuFunctions)
		{
			foreach (MenuFunction _MenuFunction in _MenuFunctions)
			{
				Update(schema, _MenuFunction);
			}
		}
 
		/// <summary>
		/// Writes all 25 columns, Id included, to whichever rows the condition selects. The
		/// condition must supply the WHERE clause.
		/// </summary>
		public int Update(string schema, MenuFunction _MenuFunction, string condition)
		{
			try
			{
				// With an empty condition, this UPDATE has no WHERE and sets every row in the
				// table to the same values, key included.
				return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[MenuFunction] SET Id=@Id, Title=@Title, ControllerName=@ControllerName, AcctionName=@AcctionName, ControllerNameApi=@ControllerNameApi, AcctionNameApi=@AcctionNameApi, RouteId=@RouteId, IsMenu=@IsMenu, IsPublic=@IsPublic, Icon=@Icon, CssClass=@CssClass, Parrent=@Parrent, Status=@Status, CreateDate=@CreateDate, SortIndex=@SortIndex, Note=@Note, ProjectUsed=@ProjectUsed, FK_MenuGroup=@FK_MenuGroup, MenuWidth=@MenuWidth, MenuImageName=@MenuImageName, FK_MenuImage=@FK_MenuImage, CreateUser=@CreateUser, UpdateUser=@UpdateUser, FormShowType=@FormShowType, PrivateIp=@PrivateIp " + condition, "@Id", _MenuFunction.Id, "@Title", _MenuFunction.Title, "@ControllerName", _MenuFunction.ControllerName, "@AcctionName", _MenuFunction.AcctionName, "@ControllerNameApi", _MenuFunction.ControllerNameApi, "@AcctionNameApi", _MenuFunction.AcctionNameApi, "@RouteId", _MenuFunction.RouteId, "@IsMenu", _MenuFunction.IsMenu, "@IsPublic", _MenuFunction.IsPublic, "@Icon", _MenuFunction.Icon, "@CssClass", _MenuFunction.CssClass, "@Parrent", _MenuFunction.Parrent, "@Status", _MenuFunction.Status, "@CreateDate", _dataContext.ConvertDateString(_MenuFunction.CreateDate), "@SortIndex", _MenuFunction.SortIndex, "@Note", _MenuFunction.Note, "@ProjectUsed", _MenuFunction.ProjectUsed, "@FK_MenuGroup", _MenuFunction.FK_MenuGroup, "@MenuWidth", _MenuFunction.MenuWidth, "@MenuImageName", _MenuFunction.MenuImageName, "@FK_MenuImage", _MenuFunction.FK_MenuImage, "@CreateUser", _MenuFunction.CreateUser, "@UpdateUser", _MenuFunction.UpdateUser, "@FormShowType", _MenuFunction.FormShowType, "@PrivateIp", _MenuFunction.PrivateIp);
			}
			catch
			{
				throw;
			}
		}
 
		/// <summary>
		/// Removes the entry with the given key and returns ExecuteNonQuery's result unchanged.
		/// </summary>
		public int DeleteOnSubmit(string schema, string Id)
		{
			try
			{
				return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[MenuFunction] WHERE Id=@Id", "@Id", Id);
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Deletes by the object's Id alone; no other field is compared. A stale object therefore
		/// still removes the current row with that key.
		/// </summary>
		public int DeleteOnSubmit(string schema, MenuFunction _MenuFunction)
		{
			try
			{
				return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[MenuFunction] WHERE Id=@Id", "@Id", _MenuFunction.Id);
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// The condition is appended as the WHERE clause, and an empty string deletes every row of
		/// the table.
		/// </summary>
		public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
		{
			try
			{
				// Any parameter named in the condition must be supplied as a name and value pair.
				// For example, "WHERE Parrent=@p" needs "@p", parentId.
				return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[MenuFunction] " + condition, parameters);
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Deletes one item at a time through the object overload. A failure stops the loop, and
		/// the earlier deletions have already been sent.
		/// </summary>
		public void DeleteAllSubmit(string schema, List<MenuFunction> _MenuFunctions)
		{
			foreach(MenuFunction _MenuFunction in _MenuFunctions)
			{
				DeleteOnSubmit(schema, _MenuFunction);
			}
		}
 
		#endregion
	}
}
