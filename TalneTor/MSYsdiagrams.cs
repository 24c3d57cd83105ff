/*
 * Reads and writes rows of the sysdiagrams table in a caller-named schema, passing SQL text and
 * alternating parameter names and values to the injected IDataContext. Readers return raw
 * DataTables, objects filled field by field, or column-limited and optionally paged lists mapped
 * by ToList and ToObject. Writers insert, update and delete single rows, or loop over a list in
 * order. Keyed operations match on diagram_id. Each call stands alone, with no shared state beyond
 * the data context.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace TalneTor
{
	/// <summary>
	/// Data access for the sysdiagrams table, keyed by the int diagram_id, which the server numbers, so
	/// it is neither inserted nor updated.
	/// </summary>
	public class MSYsdiagrams : ISYsdiagrams
	{
 
		#region Default SQL Implementation
		/// <summary>
		/// The sole dependency, set once by the constructor and used by every query.
		/// </summary>
		private IDataContext _dataContext;
		public MSYsdiagrams(IDataContext dataContext)
		{
			_dataContext = dataContext;
		}
 
		/// <summary>
		/// schema is concatenated into the SQL, so it must already be a valid schema name.
		/// </summary>
		public DataTable GetDataTable(string schema)
		{
			try
			{
				return _dataContext.GetData("SELECT * FROM " + schema + ".[sysdiagrams]");
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// condition follows the bare table name with no alias and must bring its own WHERE or
		/// ORDER BY.
		/// </summary>
		public DataTable GetDataTable(string schema, string condition, params object[] parameters)
		{
			try
			{
				return _dataContext.GetData("SELECT * FROM " + schema + ".[sysdiagrams] " + condition, parameters);
			}
			catch
			{
				throw;
			}
		}
 
		/// <summary>
		/// Fills one sysdiagrams object per row. NULL columns leave the matching field at its
		/// default.
		/// </summary>
		public List<sysdiagrams> GetListObject(string schema)
		{
			try
			{
				DataTable dt =  _dataContext.GetData("SELECT * FROM " + schema + ".[sysdiagrams]");
				List<sysdiagrams> lstsysdiagrams = new List<sysdiagrams>();
				foreach (DataRow dr in dt.Rows)
				{
					sysdiagrams objsysdiagrams = new sysdiagrams();
					if (dr["name"] != null && dr["name"] != DBNull.Value)
					{
						objsysdiagrams.name = Convert.ToString(dr["name"]);
					}
					if (dr["principal_id"] != null && dr["principal_id"] != DBNull.Value)
					{
						// Convert.ToInt32 throws OverflowException if the stored value lies
						// outside the int range.
						objsysdiagrams.principal_id = Convert.ToInt32(dr["principal_id"]);
					}
					if (dr["diagram_id"] != null && dr["diagram_id"] != DBNull.Value)
					{
						objsysdiagrams.diagram_id = Convert.ToInt32(dr["diagram_id"]);
					}
					if (dr["version"] != null && dr["version"] != DBNull.Value)
					{
						objsysdiagrams.version = Convert.ToInt32(dr["version"]);
					}
					if (dr["definition"] != null && dr["definition"] != DBNull.Value)
					{
						// definition is cast straight to byte[], so the column must come back as
						// binary data.
						objsysdiagrams.definition = (byte[])dr["definition"];
					}
					lstsysdiagrams.Add(objsysdiagrams);
				}
				return lstsysdiagrams;
			}
			catch
			{
				throw;
			}
		}

		public List<sysdiagrams> GetListObject(string schema, string condition, params object[] parameters)
		{
			try
			{
				// The table carries alias A here, so conditions may use A.name or A.principal_id.
				DataTable dt =  _dataContext.GetData("SELECT A.* FROM " + schema + ".[sysdiagrams] A " + condition, parameters);
				List<sysdiagrams> lstsysdiagrams = new List<sysdiagrams>();
				foreach (DataRow dr in dt.Rows)
				{
					sysdiagrams objsysdiagrams = new sysdiagrams();
					if (dr["name"] != null && dr["name"] != DBNull.Value)
					{
						objsysdiagrams.name = Convert.ToString(dr["name"]);
					}
					if (dr["principal_id"] != null && dr["principal_id"] != DBNull.Value)
					{
						objsysdiagrams.principal_id = Convert.ToInt32(dr["principal_id"]);
					}
					if (dr["diagram_id"] != null && dr["diagram_id"] != DBNull.Value)
					{
						objsysdiagrams.diagram_id = Convert.ToInt32(dr["diagram_id"]);
					}
					if (dr["version"] != null && dr["version"] != DBNull.Value)
					{
						objsysdiagrams.version = Convert.ToInt32(dr["version"]);
					}
					if (dr["definition"] != null && dr["definition"] != DBNull.Value)
					{
						objsysdiagrams.definition = (byte[])dr["definition"];
					}
					lstsysdiagrams.Add(objsysdiagrams);
				}
				return lstsysdiagrams;
			}
			catch
			{
				throw;
			}
		}

		public List<sysdiagrams> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
		{
			try
			{
				DataTable dt;
				// A take of zero or less means no paging, and skip is ignored. For take=5,
				// skip=10, the query goes to GetDataRows asking it to skip 10 rows and return 5.
				if (take <= 0 || take == 0 && skip == 0)
				{
					dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[sysdiagrams] A " + condition, parameters);
				}
				else
				{
					dt = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[sysdiagrams] A " + condition, skip, take, parameters);
				}
				return dt.ToList<sysdiagrams>();
			}
			catch
			{
				throw;
			}
		}
 
		public sysdiagrams GetObject(string schema, int diagram_id)
		{
			try
			{
				// Looks up by key, with diagram_id passed as the @diagram_id parameter. A missing
				// id gives null.
				DataTable dt = _dataContext.GetData("SELECT * FROM " + schema + ".[sysdiagrams] where diagram_id=@diagram_id", "@diagram_id", diagram_id);
				if (dt.Rows.Count > 0)
				{
					sysdiagrams objsysdiagrams = new sysdiagrams();
					foreach (DataRow dr in dt.Rows)
					{
						if (dr["name"] != null && dr["name"] != DBNull.Value)
						{
							objsysdiagrams.name = Convert.ToString(dr["name"]);
						}
						if (dr["principal_id"] != null && dr["principal_id"] != DBNull.Value)
						{
							objsysdiagrams.principal_id = Convert.ToInt32(dr["principal_id"]);
						}
						if (dr["diagram_id"] != null && dr["diagram_id"] != DBNull.Value)
						{
							objsysdiagrams.diagram_id = Convert.ToInt32(dr["diagram_id"]);
						}
						if (dr["version"] != null && dr["version"] != DBNull.Value)
						{
							objsysdiagrams.version = Convert.ToInt32(dr["version"]);
						}
						if (dr["definition"] != null && dr["definition"] != DBNull.Value)
						{
							objsysdiagrams.definition = (byte[])dr["definition"];
						}
						// Only the first row is mapped.
						break;
					}
					return objsysdiagrams;
				}
				return null;
			}
			catch
			{
				throw;
			}
		}

		public sysdiagrams GetObject(string schema, string condition, params object[] parameters)
		{
			try
			{
				// Returns the first row of the conditioned result, or null. The condition decides
				// which row comes first.
				DataTable dt = _dataContext.GetData("SELECT A.* FROM " + schema + ".[sysdiagrams] A " + condition, parameters);
				if (dt.Rows.Count > 0)
				{
					sysdiagrams objsysdiagrams = new sysdiagrams();
					foreach (DataRow dr in dt.Rows)
					{
						if (dr["name"] != null && dr["name"] != DBNull.Value)
						{
							objsysdiagrams.name = Convert.ToString(dr["name"]);
						}
						if (dr["principal_id"] != null && dr["principal_id"] != DBNull.Value)
						{
							objsysdiagrams.principal_id = Convert.ToInt32(dr["principal_id"]);
						}
						if (dr["diagram_id"] != null && dr["diagram_id"] != DBNull.Value)
						{
							objsysdiagrams.diagram_id = Convert.ToInt32(dr["diagram_id"]);
						}
						if (dr["version"] != null && dr["version"] != DBNull.Value)
						{
							objsysdiagrams.version = Convert.ToInt32(dr["version"]);
						}
						if (dr["definition"] != null && dr["definition"] != DBNull.Value)
						{
							objsysdiagrams.definition = (byte[])dr["definition"];
						}
						break;
					}
					return objsysdiagrams;
				}
				return null;
			}
			catch
			{
				throw;
			}
		}

		public sysdiagrams GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
		{
			try
			{
				DataTable dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[sysdiagrams] A " + condition, parameters);
				if (dt.Rows.Count > 0)
				{
					// ToObject receives the table only after the row check, so an empty result
					// yields null instead.
					return dt.ToObject<sysdiagrams>();
				}
				return null;
			}
			catch
			{
				throw;
			}
		}
 
		public bool InsertOnSubmit(string schema, sysdiagrams _sysdiagrams)
		{
			try
			{
				// The returned true carries no id, and the object's diagram_id is left as it was.
				// Reading the new key takes a separate query.
				_dataContext.ExecuteNonQuery("INSERT INTO " + schema + ".[sysdiagrams](name, principal_id, version, definition) VALUES(@name, @principal_id, @version, @definition)", "@name", _sysdiagrams.name, "@principal_id", _sysdiagrams.principal_id, "@version", _sysdiagrams.version, "@definition", _sysdiagrams.definition);
				return true;
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Calls InsertOnSubmit once per item, in list order. The first exception stops the loop.
		/// </summary>
		public void InsertAllSubmit(string schema, List<sysdiagrams> _sysdiagramss)
		{
			foreach(sysdiagrams _sysdiagrams in _sysdiagramss)
			{
				InsertOnSubmit(schema, _sysdiagrams);
			}
		}
 
		public int Update(string schema, sysdiagrams _sysdiagrams)
		{
			try
			{
				// Finds the row by diagram_id and rewrites all four data columns from the object.
				// The count from ExecuteNonQuery is returned unchanged.
				return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[sysdiagrams] SET name=@name, principal_id=@principal_id, version=@version, definition=@definition WHERE diagram_id=@diagram_id", "@name", _sysdiagrams.name, "@principal_id", _sysdiagrams.principal_id, "@version", _sysdiagrams.version, "@definition", _sysdiagrams.definition, "@diagram_id", _sysdiagrams.diagram_id);
			}
			catch
			{
				throw;
			}
		}

		public void UpdateAllSubmit(string schema, List<sysdiagrams> _sysdiagramss)
		{
			foreach (sysdiagrams _sysdiagrams in _sysdiagramss)
			{
				Update(schema, _sysdiagrams);
			}
		}
 
		public int Update(string schema, sysdiagrams _sysdiagrams, string condition)
		{
			try
			{
				return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[sysdiagrams] SET name=@name, principal_id=@principal_id, version=@version, definition=@definition " + condition, "@name", _sysdiagrams.name, "@principal_id", _sysdiagrams.principal_id, "@version", _sysdiagrams.version, "@definition", _sysdiagrams.definition);
			}
			catch
			{
				throw;
			}
		}
 
		public int DeleteOnSubmit(string schema, int diagram_id)
		{
			try
			{
				// Deletes by key alone. The returned count comes straight from ExecuteNonQuery.
				return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[sysdiagrams] WHERE diagram_id=@diagram_id", "@diagram_id", diagram_id);
			}
			catch
			{
				throw;
			}
		}

		public int DeleteOnSubmit(string schema, sysdiagrams _sysdiagrams)
		{
			try
			{
				return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[sysdiagrams] WHERE diagram_id=@diagram_id", "@diagram_id", _sysdiagrams.diagram_id);
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// condition is added after the bare table name. Left empty, it deletes all rows.
		/// </summary>
		public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
		{
			try
			{
				return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[sysdiagrams] " + condition, parameters);
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Loops through DeleteOnSubmit by each item's diagram_id. The per-row counts are dropped.
		/// </summary>
		public void DeleteAllSubmit(string schema, List<sysdiagrams> _sysdiagramss)
		{
			foreach(sysdiagrams _sysdiagrams in _sysdiagramss)
			{
				DeleteOnSubmit(schema, _sysdiagrams);
			}
		}
 
		#endregion
	}
}
