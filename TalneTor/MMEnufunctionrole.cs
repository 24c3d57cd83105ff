/*
 * Reads and writes rows of the MenuFunction_Role table, each pairing a role key with a
 * menu-function key and a creation date, through an injected IDataContext that runs every
 * statement. Each query builds its table name by prefixing the caller's schema, so "dbo" targets
 * dbo.[MenuFunction_Role]. Read methods either return the raw DataTable or copy rows into
 * MenuFunction_Role objects, leaving a property at its default when its column is DBNull. The list
 * methods InsertAllSubmit, UpdateAllSubmit and DeleteAllSubmit loop over the single-row methods,
 * issuing one statement per item.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace TalneTor
{
	/// <summary>
	/// Data access for the MenuFunction_Role table (screens granted to a role), keyed by the role and
	/// the screen.
	/// </summary>
	public class MMEnufunctionrole : IMEnufunctionrole
	{
 
		#region Default SQL Implementation
		/// <summary>
		/// Every method shares this context; the constructor stores it without a null check, so a
		/// null context fails only on the first query.
		/// </summary>
		private IDataContext _dataContext;
		public MMEnufunctionrole(IDataContext dataContext)
		{
			_dataContext = dataContext;
		}
 
		/// <summary>
		/// The catch block rethrows the original exception unchanged, as in every method here, so
		/// data-layer errors reach callers as they were raised.
		/// </summary>
		public DataTable GetDataTable(string schema)
		{
			try
			{
				return _dataContext.GetData("SELECT * FROM " + schema + ".[MenuFunction_Role]");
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
				return _dataContext.GetData("SELECT * FROM " + schema + ".[MenuFunction_Role] " + condition, parameters);
			}
			catch
			{
				throw;
			}
		}
 
		public List<MenuFunction_Role> GetListObject(string schema)
		{
			try
			{
				DataTable dt =  _dataContext.GetData("SELECT * FROM " + schema + ".[MenuFunction_Role]");
				List<MenuFunction_Role> lstMenuFunction_Role = new List<MenuFunction_Role>();
				foreach (DataRow dr in dt.Rows)
				{
					MenuFunction_Role objMenuFunction_Role = new MenuFunction_Role();
					// A column is copied only when it is not DBNull, so a NULL FK_Role or
					// CreateDate leaves that property at its default; a column missing from the
					// result would make the DataRow indexer throw.
					if (dr["FK_Role"] != null && dr["FK_Role"] != DBNull.Value)
					{
						objMenuFunction_Role.FK_Role = Convert.ToString(dr["FK_Role"]);
					}
					if (dr["FK_MenuFunction"] != null && dr["FK_MenuFunction"] != DBNull.Value)
					{
						objMenuFunction_Role.FK_MenuFunction = Convert.ToString(dr["FK_MenuFunction"]);
					}
					if (dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value)
					{
						objMenuFunction_Role.CreateDate = Convert.ToDateTime(dr["CreateDate"]);
					}
					lstMenuFunction_Role.Add(objMenuFunction_Role);
				}
				return lstMenuFunction_Role;
			}
			catch
			{
				throw;
			}
		}

		public List<MenuFunction_Role> GetListObject(string schema, string condition, params object[] parameters)
		{
			try
			{
				// Selecting A.* lets the condition join other tables through alias A while still
				// returning just the three columns the mapping below reads.
				DataTable dt =  _dataContext.GetData("SELECT A.* FROM " + schema + ".[MenuFunction_Role] A " + condition, parameters);
				List<MenuFunction_Role> lstMenuFunction_Role = new List<MenuFunction_Role>();
				foreach (DataRow dr in dt.Rows)
				{
					MenuFunction_Role objMenuFunction_Role = new MenuFunction_Role();
					if (dr["FK_Role"] != null && dr["FK_Role"] != DBNull.Value)
					{
						objMenuFunction_Role.FK_Role = Convert.ToString(dr["FK_Role"]);
					}
					if (dr["FK_MenuFunction"] != null && dr["FK_MenuFunction"] != DBNull.Value)
					{
						objMenuFunction_Role.FK_MenuFunction = Convert.ToString(dr["FK_MenuFunction"]);
					}
					if (dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value)
					{
						objMenuFunction_Role.CreateDate = Convert.ToDateTime(dr["CreateDate"]);
					}
					lstMenuFunction_Role.Add(objMenuFunction_Role);
				}
				return lstMenuFunction_Role;
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// The select list comes from the caller, and rows are converted by the ToList extension
		/// instead of the explicit column copying used above.
		/// </summary>
		public List<MenuFunction_Role> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
		{
			try
			{
				DataTable dt;
				// Any take of zero or less runs the unpaged query and ignores skip: take 0 with
				// skip 20 returns every matching row, while take 10 with skip 20 goes to
				// GetDataRows with skip passed before take.
				if (take <= 0 || take == 0 && skip == 0)
				{
					dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[MenuFunction_Role] A " + condition, parameters);
				}
				else
				{
					dt = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[MenuFunction_Role] A " + condition, skip, take, parameters);
				}
				return dt.ToList<MenuFunction_Role>();
			}
			catch
			{
				throw;
			}
		}
 
		public MenuFunction_Role GetObject(string schema, string FK_Role, string FK_MenuFunction)
		{
			try
			{
				DataTable dt = _dataContext.GetData("SELECT * FROM " + schema + ".[MenuFunction_Role] where FK_Role=@FK_Role and FK_MenuFunction=@FK_MenuFunction", "@FK_Role", FK_Role, "@FK_MenuFunction", FK_MenuFunction);
				if (dt.Rows.Count > 0)
				{
					MenuFunction_Role objMenuFunction_Role = new MenuFunction_Role();
					// The loop breaks after its first pass, so only the first row is mapped; when
					// no row matches, the method returns null rather than an empty object.
					foreach (DataRow dr in dt.Rows)
					{
						if (dr["FK_Role"] != null && dr["FK_Role"] != DBNull.Value)
						{
							objMenuFunction_Role.FK_Role = Convert.ToString(dr["FK_Role"]);
						}
						if (dr["FK_MenuFunction"] != null && dr["FK_MenuFunction"] != DBNull.Value)
						{
							objMenuFunction_Role.FK_MenuFunction = Convert.ToString(dr["FK_MenuFunction"]);
						}
						if (dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value)
						{
							objMenuFunction_Role.CreateDate = Convert.ToDateTime(dr["CreateDate"]);
						}
						break;
					}
					return objMenuFunction_Role;
				}
				return null;
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Returns the first row in whatever order the condition produces, or null when the
		/// condition matches nothing.
		/// </summary>
		public MenuFunction_Role GetObject(string schema, string condition, params object[] parameters)
		{
			try
			{
				DataTable dt = _dataContext.GetData("SELECT A.* FROM " + schema + ".[MenuFunction_Role] A " + condition, parameters);
				if (dt.Rows.Count > 0)
				{
					MenuFunction_Role objMenuFunction_Role = new MenuFunction_Role();
					foreach (DataRow dr in dt.Rows)
					{
						if (dr["FK_Role"] != null && dr["FK_Role"] != DBNull.Value)
						{
							objMenuFunction_Role.FK_Role = Convert.ToString(dr["FK_Role"]);
						}
						if (dr["FK_MenuFunction"] != null && dr["FK_MenuFunction"] != DBNull.Value)
						{
							objMenuFunction_Role.FK_MenuFunction = Convert.ToString(dr["FK_MenuFunction"]);
						}
						if (dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value)
						{
							objMenuFunction_Role.CreateDate = Convert.ToDateTime(dr["CreateDate"]);
						}
						break;
					}
					return objMenuFunction_Role;
				}
				return null;
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// When there is at least one row, the whole table is passed to the ToObject extension;
		/// when there are none, the method returns null without calling it.
		/// </summary>
		public MenuFunction_Role GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
		{
			try
			{
				DataTable dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[MenuFunction_Role] A " + condition, parameters);
				if (dt.Rows.Count > 0)
				{
					return dt.ToObject<MenuFunction_Role>();
				}
				return null;
			}
			catch
			{
				throw;
			}
		}
 
		/// <summary>
		/// Returns true once the statement runs; a failure surfaces as the rethrown exception, so
		/// this method never returns false. CreateDate goes through the context's ConvertDateString
		/// instead of being bound as a raw DateTime.
		/// </summary>
		public bool InsertOnSubmit(string schema, MenuFunction_Role _MenuFunction_Role)
		{
			try
			{
				_dataContext.ExecuteNonQuery("INSERT INTO " + schema + ".[MenuFunction_Role](FK_Role, FK_MenuFunction, CreateDate) VALUES(@FK_Role, @FK_MenuFunction, @CreateDate)", "@FK_Role", _MenuFunction_Role.FK_Role, "@FK_MenuFunction", _MenuFunction_Role.FK_MenuFunction, "@CreateDate", _dataContext.ConvertDateString(_MenuFunction_Role.CreateDate));
				return true;
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Inserts items in list order; an exception ends the loop, and this method does not undo
		/// the rows that earlier iterations already inserted.
		/// </summary>
		public void InsertAllSubmit(string schema, List<MenuFunction_Role> _MenuFunction_Roles)
		{
			foreach(MenuFunction_Role _MenuFunction_Role in _MenuFunction_Roles)
			{
				InsertOnSubmit(schema, _MenuFunction_Role);
			}
		}
 
		/// <summary>
		/// Only CreateDate can change, because both other columns form the WHERE key;
		/// ExecuteNonQuery's result is returned without being checked.
		/// </summary>
		public int Update(string schema, MenuFunction_Role _MenuFunction_Role)
		{
			try
			{
				return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[MenuFunction_Role] SET CreateDate=@CreateDate WHERE FK_Role=@FK_Role and FK_MenuFunction=@FK_MenuFunction", "@CreateDate", _dataContext.ConvertDateString(_MenuFunction_Role.CreateDate), "@FK_Role", _MenuFunction_Role.FK_Role, "@FK_MenuFunction", _MenuFunction_Role.FK_MenuFunction);
			}
			catch
			{
				throw;
			}
		}

		public void UpdateAllSubmit(string schema, List<MenuFunction_Role> _MenuFunction_Roles)
		{
			foreach (MenuFunction_Role _MenuFunction_Role in _MenuFunction_Roles)
			{
				Update(schema, _MenuFunction_Role);
			}
		}
 
		/// <summary>
		/// Writes both key columns and CreateDate into every row the condition selects; with an
		/// empty condition the UPDATE has no WHERE clause and applies to the whole table.
		/// </summary>
		public int Update(string schema, MenuFunction_Role _MenuFunction_Role, string condition)
		{
			try
			{
				return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[MenuFunction_Role] SET FK_Role=@FK_Role, FK_MenuFunction=@FK_MenuFunction, CreateDate=@CreateDate " + condition, "@FK_Role", _MenuFunction_Role.FK_Role, "@FK_MenuFunction", _MenuFunction_Role.FK_MenuFunction, "@CreateDate", _dataContext.ConvertDateString(_MenuFunction_Role.CreateDate));
			}
			catch
			{
				throw;
			}
		}
 
		public int DeleteOnSubmit(string schema, string FK_Role, string FK_MenuFunction)
		{
			try
			{
				return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[MenuFunction_Role] WHERE FK_Role=@FK_Role and FK_MenuFunction=@FK_MenuFunction", "@FK_Role", FK_Role, "@FK_MenuFunction", FK_MenuFunction);
			}
			catch
			{
				throw;
			}
		}

		public int DeleteOnSubmit(string schema, MenuFunction_Role _MenuFunction_Role)
		{
			try
			{
				return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[MenuFunction_Role] WHERE FK_Role=@FK_Role and FK_MenuFunction=@FK_MenuFunction", "@FK_Role", _MenuFunction_Role.FK_Role, "@FK_MenuFunction", _MenuFunction_Role.FK_MenuFunction);
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// With an empty condition the DELETE has no WHERE clause and removes every row in the
		/// table.
		/// </summary>
		public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
		{
			try
			{
				return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[MenuFunction_Role] " + condition, parameters);
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Deletes one item at a time by its two key values; the first exception stops the loop,
		/// and the deletions already made stay in place.
		/// </summary>
		public void DeleteAllSubmit(string schema, List<MenuFunction_Role> _MenuFunction_Roles)
		{
			foreach(MenuFunction_Role _MenuFunction_Role in _MenuFunction_Roles)
			{
				DeleteOnSubmit(schema, _MenuFunction_Role);
			}
		}
 
		#endregion
	}
}
