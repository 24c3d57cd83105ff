/*
 * Reads and writes MenuFunctionGroup rows through an injected IDataContext. The caller's schema,
 * and in several methods a caller's SQL tail or column list, is inserted as text into fixed
 * statements, while values travel as @-named parameters. Full-row reads copy eleven columns one by
 * one into new MenuFunctionGroup objects and skip DBNull values, while partial reads pass the
 * chosen columns to the ToList and ToObject extensions. Keyed updates and deletes use Id, and the
 * list methods loop over the single-row methods one statement at a time. The context is the only
 * shared state, so the methods can be called in any order.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace TalneTor
{
	/// <summary>
	/// Data access for the MenuFunctionGroup table, keyed by a string Id.
	/// </summary>
	public class MMEnufunctiongroup : IMEnufunctiongroup
	{
 
		#region Default SQL Implementation
		/// <summary>
		/// Set once in the constructor and used by every method; all SQL goes through it.
		/// </summary>
		private IDataContext _dataContext;
		public MMEnufunctiongroup(IDataContext dataContext)
		{
			// Stored as given; a null context fails only later, with a NullReferenceException at
			// the first query.
			_dataContext = dataContext;
		}
 
		/// <summary>
		/// Returns the table's own columns for every row, so schema "dbo" reads "SELECT * FROM
		/// dbo.[MenuFunctionGroup]"; no sort order is requested.
		/// </summary>
		public DataTable GetDataTable(string schema)
		{
			try
			{
				return _dataContext.GetData("SELECT * FROM " + schema + ".[MenuFunctionGroup]");
			}
			catch
			{
				// The bare throw rethrows with the original stack trace, so this and every
				// matching catch in the class leave what callers see unchanged.
				throw;
			}
		}

		/// <summary>
		/// There is no alias here, so the condition can't use the A prefix that the mapped reads
		/// accept, and it must supply its own WHERE or ORDER BY keyword.
		/// </summary>
		public DataTable GetDataTable(string schema, string condition, params object[] parameters)
		{
			try
			{
				return _dataContext.GetData("SELECT * FROM " + schema + ".[MenuFunctionGroup] " + condition, parameters);
			}
			catch
			{
				throw;
			}
		}
 
		/// <summary>
		/// Reads all eleven columns by name, which is why SELECT * is used: a missing column makes
		/// DataRow's indexer throw ArgumentException.
		/// </summary>
		public List<MenuFunctionGroup> GetListObject(string schema)
		{
			try
			{
				DataTable dt =  _dataContext.GetData("SELECT * FROM " + schema + ".[MenuFunctionGroup]");
				List<MenuFunctionGroup> lstMenuFunctionGroup = new List<MenuFunctionGroup>();
				foreach (DataRow dr in dt.Rows)
				{
					MenuFunctionGroup objMenuFunctionGroup = new MenuFunctionGroup();
					// DBNull is how the DataTable shows a SQL NULL; for any such column the
					// property keeps the value a fresh MenuFunctionGroup gives it.
					if (dr["Id"] != null && dr["Id"] != DBNull.Value)
					{
						objMenuFunctionGroup.Id = Convert.ToString(dr["Id"]);
					}
					if (dr["GroupName"] != null && dr["GroupName"] != DBNull.Value)
					{
						objMenuFunctionGroup.GroupName = Convert.ToString(dr["GroupName"]);
					}
					if (dr["SortIndex"] != null && dr["SortIndex"] != DBNull.Value)
					{
						// SortIndex, Status and ProjectUsed go through Convert.ToInt32, which
						// throws OverflowException beyond the int range and rounds a fractional
						// value to the nearest even number, so 2.5 becomes 2.
						objMenuFunctionGroup.SortIndex = Convert.ToInt32(dr["SortIndex"]);
					}
					if (dr["Icon"] != null && dr["Icon"] != DBNull.Value)
					{
						objMenuFunctionGroup.Icon = Convert.ToString(dr["Icon"]);
					}
					if (dr["CssClass"] != null && dr["CssClass"] != DBNull.Value)
					{
						objMenuFunctionGroup.CssClass = Convert.ToString(dr["CssClass"]);
					}
					if (dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value)
					{
						// Convert.ToDateTime takes a DateTime value as is, but a string value
						// would be parsed using the current culture.
						objMenuFunctionGroup.CreateDate = Convert.ToDateTime(dr["CreateDate"]);
					}
					if (dr["Status"] != null && dr["Status"] != DBNull.Value)
					{
						objMenuFunctionGroup.Status = Convert.ToInt32(dr["Status"]);
					}
					if (dr["FK_MenuGroup"] != null && dr["FK_MenuGroup"] != DBNull.Value)
					{
						objMenuFunctionGroup.FK_MenuGroup = Convert.ToString(dr["FK_MenuGroup"]);
					}
					if (dr["ProjectUsed"] != null && dr["ProjectUsed"] != DBNull.Value)
					{
						objMenuFunctionGroup.ProjectUsed = Convert.ToInt32(dr["ProjectUsed"]);
					}
					if (dr["ProgramGroup"] != null && dr["ProgramGroup"] != DBNull.Value)
					{
						objMenuFunctionGroup.ProgramGroup = Convert.ToString(dr["ProgramGroup"]);
					}
					if (dr["MIcon"] != null && dr["MIcon"] != DBNull.Value)
					{
						objMenuFunctionGroup.MIcon = Convert.ToString(dr["MIcon"]);
					}
					// Each row yields one object in the order GetData returns the rows, and an
					// empty table gives an empty list, not null.
					lstMenuFunctionGroup.Add(objMenuFunctionGroup);
				}
				return lstMenuFunctionGroup;
			}
			catch
			{
				throw;
			}
		}

		public List<MenuFunctionGroup> GetListObject(string schema, string condition, params object[] parameters)
		{
			try
			{
				DataTable dt =  _dataContext.GetData("SELECT A.* FROM " + schema + ".[MenuFunctionGroup] A " + condition, parameters);
				List<MenuFunctionGroup> lstMenuFunctionGroup = new List<MenuFunctionGroup>();
				foreach (DataRow dr in dt.Rows)
				{
					MenuFunctionGroup objMenuFunctionGroup = new MenuFunctionGroup();
					if (dr["Id"] != null && dr["Id"] != DBNull.Value)
					{
						objMenuFunctionGroup.Id = Convert.ToString(dr["Id"]);
					}
					if (dr["GroupName"] != null && dr["GroupName"] != DBNull.Value)
					{
						objMenuFunctionGroup.GroupName = Convert.ToString(dr["GroupName"]);
					}
					if (dr["SortIndex"] != null && dr["SortIndex"] != DBNull.Value)
					{
						objMenuFunctionGroup.SortIndex = Convert.ToInt32(dr["SortIndex"]);
					}
					if (dr["Icon"] != null && dr["Icon"] != DBNull.Value)
					{
						objMenuFunctionGroup.Icon = Convert.ToString(dr["Icon"]);
					}
					if (dr["CssClass"] != null && dr["CssClass"] != DBNull.Value)
					{
						objMenuFunctionGroup.CssClass = Convert.ToString(dr["CssClass"]);
					}
					if (dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value)
					{
						objMenuFunctionGroup.CreateDate = Convert.ToDateTime(dr["CreateDate"]);
					}
					if (dr["Status"] != null && dr["Status"] != DBNull.Value)
					{
						objMenuFunctionGroup.Status = Convert.ToInt32(dr["Status"]);
					}
					if (dr["FK_MenuGroup"] != null && dr["FK_MenuGroup"] != DBNull.Value)
					{
						objMenuFunctionGroup.FK_MenuGroup = Convert.ToString(dr["FK_MenuGroup"]);
					}
					if (dr["ProjectUsed"] != null && dr["ProjectUsed"] != DBNull.Value)
					{
						objMenuFunctionGroup.ProjectUsed = Convert.ToInt32(dr["ProjectUsed"]);
					}
					if (dr["ProgramGroup"] != null && dr["ProgramGroup"] != DBNull.Value)
					{
						objMenuFunctionGroup.ProgramGroup = Convert.ToString(dr["ProgramGroup"]);
					}
					if (dr["MIcon"] != null && dr["MIcon"] != DBNull.Value)
					{
						objMenuFunctionGroup.MIcon = Convert.ToString(dr["MIcon"]);
					}
					lstMenuFunctionGroup.Add(objMenuFunctionGroup);
				}
				return lstMenuFunctionGroup;
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Reads a caller-chosen column list, optionally paged, and leaves the mapping to the
		/// ToList extension instead of the eleven by-name checks above.
		/// </summary>
		public List<MenuFunctionGroup> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
		{
			try
			{
				DataTable dt;
				// Example: take 20 with skip 40 goes to GetDataRows with skip 40 and take 20,
				// while take 0 or any negative take reads every matching row whatever skip is.
				if (take <= 0 || take == 0 && skip == 0)
				{
					dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[MenuFunctionGroup] A " + condition, parameters);
				}
				else
				{
					// GetDataRows receives skip before take, the reverse of this method's
					// parameter order, so swapping them here would change which rows come back.
					dt = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[MenuFunctionGroup] A " + condition, skip, take, parameters);
				}
				return dt.ToList<MenuFunctionGroup>();
			}
			catch
			{
				throw;
			}
		}
 
		/// <summary>
		/// Returns null when no row has this Id; otherwise the object is built from the first
		/// returned row.
		/// </summary>
		public MenuFunctionGroup GetObject(string schema, string Id)
		{
			try
			{
				// Id is sent as the @Id parameter, not as text in the statement.
				DataTable dt = _dataContext.GetData("SELECT * FROM " + schema + ".[MenuFunctionGroup] where Id=@Id", "@Id", Id);
				if (dt.Rows.Count > 0)
				{
					MenuFunctionGroup objMenuFunctionGroup = new MenuFunctionGroup();
					foreach (DataRow dr in dt.Rows)
					{
						if (dr["Id"] != null && dr["Id"] != DBNull.Value)
						{
							objMenuFunctionGroup.Id = Convert.ToString(dr["Id"]);
						}
						if (dr["GroupName"] != null && dr["GroupName"] != DBNull.Value)
						{
							objMenuFunctionGroup.GroupName = Convert.ToString(dr["GroupName"]);
						}
						if (dr["SortIndex"] != null && dr["SortIndex"] != DBNull.Value)
						{
							objMenuFunctionGroup.SortIndex = Convert.ToInt32(dr["SortIndex"]);
						}
						if (dr["Icon"] != null && dr["Icon"] != DBNull.Value)
						{
							objMenuFunctionGroup.Icon = Convert.ToString(dr["Icon"]);
						}
						if (dr["CssClass"] != null && dr["CssClass"] != DBNull.Value)
						{
							objMenuFunctionGroup.CssClass = Convert.ToString(dr["CssClass"]);
						}
						if (dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value)
						{
							objMenuFunctionGroup.CreateDate = Convert.ToDateTime(dr["CreateDate"]);
						}
						if (dr["Status"] != null && dr["Status"] != DBNull.Value)
						{
							objMenuFunctionGroup.Status = Convert.ToInt32(dr["Status"]);
						}
						if (dr["FK_MenuGroup"] != null && dr["FK_MenuGroup"] != DBNull.Value)
						{
							objMenuFunctionGroup.FK_MenuGroup = Convert.ToString(dr["FK_MenuGroup"]);
						}
						if (dr["ProjectUsed"] != null && dr["ProjectUsed"] != DBNull.Value)
						{
							objMenuFunctionGroup.ProjectUsed = Convert.ToInt32(dr["ProjectUsed"]);
						}
						if (dr["ProgramGroup"] != null && dr["ProgramGroup"] != DBNull.Value)
						{
							objMenuFunctionGroup.ProgramGroup = Convert.ToString(dr["ProgramGroup"]);
						}
						if (dr["MIcon"] != null && dr["MIcon"] != DBNull.Value)
						{
							objMenuFunctionGroup.MIcon = Convert.ToString(dr["MIcon"]);
						}
						// The break stops after the first row, so duplicate Ids would go unnoticed
						// and only one object comes back.
						break;
					}
					return objMenuFunctionGroup;
				}
				return null;
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Uses the same mapping as the Id lookup but filters by the caller's tail after alias A;
		/// with several matches, the first row in the returned order wins.
		/// </summary>
		public MenuFunctionGroup GetObject(string schema, string condition, params object[] parameters)
		{
			try
			{
				DataTable dt = _dataContext.GetData("SELECT A.* FROM " + schema + ".[MenuFunctionGroup] A " + condition, parameters);
				if (dt.Rows.Count > 0)
				{
					MenuFunctionGroup objMenuFunctionGroup = new MenuFunctionGroup();
					foreach (DataRow dr in dt.Rows)
					{
						if (dr["Id"] != null && dr["Id"] != DBNull.Value)
						{
							objMenuFunctionGroup.Id = Convert.ToString(dr["Id"]);
						}
						if (dr["GroupName"] != null && dr["GroupName"] != DBNull.Value)
						{
							objMenuFunctionGroup.GroupName = Convert.ToString(dr["GroupName"]);
						}
						if (dr["SortIndex"] != null && dr["SortIndex"] != DBNull.Value)
						{
							objMenuFunctionGroup.SortIndex = Convert.ToInt32(dr["SortIndex"]);
						}
						if (dr["Icon"] != null && dr["Icon"] != DBNull.Value)
						{
							objMenuFunctionGroup.Icon = Convert.ToString(dr["Icon"]);
						}
						if (dr["CssClass"] != null && dr["CssClass"] != DBNull.Value)
						{
							objMenuFunctionGroup.CssClass = Convert.ToString(dr["CssClass"]);
						}
						if (dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value)
						{
							objMenuFunctionGroup.CreateDate = Convert.ToDateTime(dr["CreateDate"]);
						}
						if (dr["Status"] != null && dr["Status"] != DBNull.Value)
						{
							objMenuFunctionGroup.Status = Convert.ToInt32(dr["Status"]);
						}
						if (dr["FK_MenuGroup"] != null && dr["FK_MenuGroup"] != DBNull.Value)
						{
							objMenuFunctionGroup.FK_MenuGroup = Convert.ToString(dr["FK_MenuGroup"]);
						}
						if (dr["ProjectUsed"] != null && dr["ProjectUsed"] != DBNull.Value)
						{
							objMenuFunctionGroup.ProjectUsed = Convert.ToInt32(dr["ProjectUsed"]);
						}
						if (dr["ProgramGroup"] != null && dr["ProgramGroup"] != DBNull.Value)
						{
							objMenuFunctionGroup.ProgramGroup = Convert.ToString(dr["ProgramGroup"]);
						}
						if (dr["MIcon"] != null && dr["MIcon"] != DBNull.Value)
						{
							objMenuFunctionGroup.MIcon = Convert.ToString(dr["MIcon"]);
						}
						break;
					}
					return objMenuFunctionGroup;
				}
				return null;
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Only the requested columns are read, and no rows gives null before ToObject is reached.
		/// </summary>
		public MenuFunctionGroup GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
		{
			try
			{
				DataTable dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[MenuFunctionGroup] A " + condition, parameters);
				if (dt.Rows.Count > 0)
				{
					return dt.ToObject<MenuFunctionGroup>();
				}
				return null;
			}
			catch
			{
				throw;
			}
		}
 
		/// <summary>
		/// Writes all eleven columns, including the caller-supplied Id, which this code doesn't
		/// generate; returns true whenever ExecuteNonQuery doesn't throw, regardless of the rows
		/// affected.
		/// </summary>
		public bool InsertOnSubmit(string schema, MenuFunctionGroup _MenuFunctionGroup)
		{
			try
			{
				// CreateDate passes through the context's ConvertDateString instead of as the
				// DateTime itself, while every other value is sent as is.
				_dataContext.ExecuteNonQuery("INSERT INTO " + schema + ".[MenuFunctionGroup](Id, GroupName, SortIndex, Icon, CssClass, CreateDate, Status, FK_MenuGroup, ProjectUsed, ProgramGroup, MIcon) VALUES(@Id, @GroupName, @SortIndex, @Icon, @CssClass, @CreateDate, @Status, @FK_MenuGroup, @ProjectUsed, @ProgramGroup, @MIcon)", "@Id", _MenuFunctionGroup.Id, "@GroupName", _MenuFunctionGroup.GroupName, "@SortIndex", _MenuFunctionGroup.SortIndex, "@Icon", _MenuFunctionGroup.Icon, "@CssClass", _MenuFunctionGroup.CssClass, "@CreateDate", _dataContext.ConvertDateString(_MenuFunctionGroup.CreateDate), "@Status", _MenuFunctionGroup.Status, "@FK_MenuGroup", _MenuFunctionGroup.FK_MenuGroup, "@ProjectUsed", _MenuFunctionGroup.ProjectUsed, "@ProgramGroup", _MenuFunctionGroup.ProgramGroup, "@MIcon", _MenuFunctionGroup.MIcon);
				return true;
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Runs one INSERT per item in list order, and no transaction is opened here; a failure on
		/// the third item, say, leaves the first two inserted and skips the rest.
		/// </summary>
		public void InsertAllSubmit(string schema, List<MenuFunctionGroup> _MenuFunctionGroups)
		{
			foreach(MenuFunctionGroup _MenuFunctionGroup in _MenuFunctionGroups)
			{
				InsertOnSubmit(schema, _MenuFunctionGroup);
			}
		}
 
		/// <summary>
		/// Rewrites the ten non-key columns of the row with this Id; Id sits only in the WHERE, so
		/// it can't change here, and the result is the affected count, which is 0 when the Id
		/// doesn't exist.
		/// </summary>
		public int Update(string schema, MenuFunctionGroup _MenuFunctionGroup)
		{
			try
			{
				return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[MenuFunctionGroup] SET GroupName=@GroupName, SortIndex=@SortIndex, Icon=@Icon, CssClass=@CssClass, CreateDate=@CreateDate, Status=@Status, FK_MenuGroup=@FK_MenuGroup, ProjectUsed=@ProjectUsed, ProgramGroup=@ProgramGroup, MIcon=@MIcon WHERE Id=@Id", "@GroupName", _MenuFunctionGroup.GroupName, "@SortIndex", _MenuFunctionGroup.SortIndex, "@Icon", _MenuFunctionGroup.Icon, "@CssClass", _MenuFunctionGroup.CssClass, "@CreateDate", _dataContext.ConvertDateString(_MenuFunctionGroup.CreateDate), "@Status", _MenuFunctionGroup.Status, "@FK_MenuGroup", _MenuFunctionGroup.FK_MenuGroup, "@ProjectUsed", _MenuFunctionGroup.ProjectUsed, "@ProgramGroup", _MenuFunctionGroup.ProgramGroup, "@MIcon", _MenuFunctionGroup.MIcon, "@Id", _MenuFunctionGroup.Id);
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Update's counts are thrown away, so items whose Id matched nothing are skipped without
		/// notice, and an exception ends the loop with the earlier updates already applied.
		/// </summary>
		public void UpdateAllSubmit(string schema, List<MenuFunctionGroup> _MenuFunctionGroups)
		{
			foreach (MenuFunctionGroup _MenuFunctionGroup in _MenuFunctionGroups)
			{
				Update(schema, _MenuFunctionGroup);
			}
		}
 
		/// <summary>
		/// Sets Id too, on every row the condition picks; the condition is unaliased and only the
		/// eleven parameters below are sent with it, so an empty condition leaves no WHERE and
		/// every row receives these values, Id included.
		/// </summary>
		public int Update(string schema, MenuFunctionGroup _MenuFunctionGroup, string condition)
		{
			try
			{
				return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[MenuFunctionGroup] SET Id=@Id, GroupName=@GroupName, SortIndex=@SortIndex, Icon=@Icon, CssClass=@CssClass, CreateDate=@CreateDate, Status=@Status, FK_MenuGroup=@FK_MenuGroup, ProjectUsed=@ProjectUsed, ProgramGroup=@ProgramGroup, MIcon=@MIcon " + condition, "@Id", _MenuFunctionGroup.Id, "@GroupName", _MenuFunctionGroup.GroupName, "@SortIndex", _MenuFunctionGroup.SortIndex, "@Icon", _MenuFunctionGroup.Icon, "@CssClass", _MenuFunctionGroup.CssClass, "@CreateDate", _dataContext.ConvertDateString(_MenuFunctionGroup.CreateDate), "@Status", _MenuFunctionGroup.Status, "@FK_MenuGroup", _MenuFunctionGroup.FK_MenuGroup, "@ProjectUsed", _MenuFunctionGroup.ProjectUsed, "@ProgramGroup", _MenuFunctionGroup.ProgramGroup, "@MIcon", _MenuFunctionGroup.MIcon);
			}
			catch
			{
				throw;
			}
		}
 
		/// <summary>
		/// Deletes by Id and returns the number of rows removed, which is 0 when none match.
		/// </summary>
		public int DeleteOnSubmit(string schema, string Id)
		{
			try
			{
				return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[MenuFunctionGroup] WHERE Id=@Id", "@Id", Id);
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Only the object's Id is used; its other properties play no part in which row is deleted.
		/// </summary>
		public int DeleteOnSubmit(string schema, MenuFunctionGroup _MenuFunctionGroup)
		{
			try
			{
				return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[MenuFunctionGroup] WHERE Id=@Id", "@Id", _MenuFunctionGroup.Id);
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// The condition follows the table name without an alias, and an empty condition yields a
		/// DELETE with no WHERE that removes every row in the table.
		/// </summary>
		public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
		{
			try
			{
				return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[MenuFunctionGroup] " + condition, parameters);
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Deletes each item by Id in turn; the counts are dropped, and an exception stops the loop
		/// partway with the earlier deletes kept.
		/// </summary>
		public void DeleteAllSubmit(string schema, List<MenuFunctionGroup> _MenuFunctionGroups)
		{
			foreach(MenuFunctionGroup _MenuFunctionGroup in _MenuFunctionGroups)
			{
				DeleteOnSubmit(schema, _MenuFunctionGroup);
			}
		}
 
		#endregion
	}
}
