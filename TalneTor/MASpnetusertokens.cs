/*
 * Reads and writes rows of the AspNetUserTokens table in a schema the caller names, through the
 * one injected IDataContext that every method shares. Reads return one of three things: the raw
 * DataTable, AspNetUserTokens objects filled field by field, or objects built by
 * MapperExtensionClass when the caller picks the columns. The key-based methods find a row by
 * UserId, LoginProvider and Name together and pass those values as named parameters. The batch
 * methods loop over the single-row insert, update and delete.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using ElleDor;

namespace TalneTor
{
	/// <summary>
	/// Each method puts the schema string directly before the bracketed table name, so it must be
	/// given as it should appear in SQL. Condition strings are appended after the table, so they
	/// must begin with their own keyword, such as WHERE or ORDER BY.
	/// </summary>
	public class MASpnetusertokens : IASpnetusertokens
	{
		#region IASpnetusertokens Members
	    /// <summary>
	    /// Set once by the constructor and used by every query and command; no method replaces it.
	    /// </summary>
	    private IDataContext _dataContext;

        public MASpnetusertokens(IDataContext dataContext)
	    {
	        _dataContext = dataContext;
	    }
		public DataTable GetDataTable(string schema)
		{
			try
			{
				return _dataContext.GetData("SELECT * FROM " + schema + ".[AspNetUserTokens]");
			}
			catch
			{
				throw;
			}
		}
		
		/// <summary>
		/// This query declares no alias A, so the condition must name columns without the A. prefix
		/// that the list and object overloads allow.
		/// </summary>
		public DataTable GetDataTable(string schema, string condition, params object[] parameters)
		{
			try
			{
				return _dataContext.GetData("SELECT * FROM " + schema + ".[AspNetUserTokens] " + condition, parameters);
			}
			catch
			{
				throw;
			}
		}
		
		public List<AspNetUserTokens> GetListObject(string schema)
		{
			try
			{
				DataTable dt = _dataContext.GetData("SELECT * FROM " + schema + ".[AspNetUserTokens]");
                List<AspNetUserTokens> ls = new List<AspNetUserTokens>();
				AspNetUserTokens _AspNetUserTokens;
				foreach( DataRow dr in dt.Rows) 
				{
					_AspNetUserTokens = new AspNetUserTokens();
					// Each column is copied only when it holds a value, so a DBNull leaves the
					// property at whatever a new AspNetUserTokens starts with.
					if (dr["UserId"] != null && dr["UserId"] != DBNull.Value)
					{
						_AspNetUserTokens.UserId = Convert.ToString(dr["UserId"]);
					}
					if (dr["LoginProvider"] != null && dr["LoginProvider"] != DBNull.Value)
					{
						_AspNetUserTokens.LoginProvider = Convert.ToString(dr["LoginProvider"]);
					}
					if (dr["Name"] != null && dr["Name"] != DBNull.Value)
					{
						_AspNetUserTokens.Name = Convert.ToString(dr["Name"]);
					}
					if (dr["Value"] != null && dr["Value"] != DBNull.Value)
					{
						_AspNetUserTokens.Value = Convert.ToString(dr["Value"]);
					}
					ls.Add(_AspNetUserTokens);
				}
				return ls;
			}
			catch
			{
				throw;
			}
		}
		
		public List<AspNetUserTokens> GetListObject(string schema, string condition, params object[] parameters)
		{
			try
			{
				// The alias A lets the condition refer to columns such as A.UserId, and the
				// parameters array goes to GetData unchanged.
				DataTable dt = _dataContext.GetData("SELECT A.* FROM " + schema + ".[AspNetUserTokens] A " + condition, parameters);
                List<AspNetUserTokens> ls = new List<AspNetUserTokens>();
				AspNetUserTokens _AspNetUserTokens;
				foreach( DataRow dr in dt.Rows) 
				{
					_AspNetUserTokens = new AspNetUserTokens();
					if (dr["UserId"] != null && dr["UserId"] != DBNull.Value)
					{
						_AspNetUserTokens.UserId = Convert.ToString(dr["UserId"]);
					}
					if (dr["LoginProvider"] != null && dr["LoginProvider"] != DBNull.Value)
					{
						_AspNetUserTokens.LoginProvider = Convert.ToString(dr["LoginProvider"]);
					}
					if (dr["Name"] != null && dr["Name"] != DBNull.Value)
					{
						_AspNetUserTokens.Name = Convert.ToString(dr["Name"]);
					}
					if (dr["Value"] != null && dr["Value"] != DBNull.Value)
					{
						_AspNetUserTokens.Value = Convert.ToString(dr["Value"]);
					}
					ls.Add(_AspNetUserTokens);
				}
				return ls;
			}
			catch
			{
				throw;
			}
		}
		
		public List<AspNetUserTokens> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
		{
			try
			{
				DataTable dt;
				// A take of zero or below reads every matching row and ignores skip, so take 0
				// with skip 40 still returns all rows. Only a positive take goes to GetDataRows,
				// which receives skip before take.
				if (take <= 0 || (take == 0 && skip == 0))
				{
					dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[AspNetUserTokens] A " + condition, parameters);
				}
				else
				{
					dt = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[AspNetUserTokens] A " + condition, skip, take, parameters);
				}
                // Columns may name only part of the table, so the mapper is used here. The
                // field-by-field copy elsewhere indexes all four columns by name and would throw
                // on a narrower column list.
                return MapperExtensionClass.ToList<AspNetUserTokens>(dt);
			}
			catch
			{
				throw;
			}
        }
			public AspNetUserTokens GetObject(string schema, string UserId, string LoginProvider, string Name)
		{
			try
			{
				// The three key values are passed as alternating name and value arguments, and a
				// row must match all three.
				DataTable dt = _dataContext.GetData("SELECT * FROM " + schema + ".[AspNetUserTokens] where UserId=@UserId and LoginProvider=@LoginProvider and Name=@Name", "@UserId",UserId, "@LoginProvider",LoginProvider, "@Name",Name);
				if (dt.Rows.Count > 0)
				{
					AspNetUserTokens _AspNetUserTokens = new AspNetUserTokens();
					// The loop body runs once and then breaks, so only the first row is copied and
					// any further matching rows are ignored.
					foreach( DataRow dr in dt.Rows) 
					{
						if (dr["UserId"] != null && dr["UserId"] != DBNull.Value)
						{
							_AspNetUserTokens.UserId = Convert.ToString(dr["UserId"]);
						}
						if (dr["LoginProvider"] != null && dr["LoginProvider"] != DBNull.Value)
						{
							_AspNetUserTokens.LoginProvider = Convert.ToString(dr["LoginProvider"]);
						}
						if (dr["Name"] != null && dr["Name"] != DBNull.Value)
						{
							_AspNetUserTokens.Name = Convert.ToString(dr["Name"]);
						}
						if (dr["Value"] != null && dr["Value"] != DBNull.Value)
						{
							_AspNetUserTokens.Value = Convert.ToString(dr["Value"]);
						}
						break;
					}
					return _AspNetUserTokens;
				}
				// When no row matches, the method returns null rather than an empty object, so
				// callers must check for null.
				return null;
			}
			catch
			{
				throw;
			}
		}
		
		public AspNetUserTokens GetObject(string schema, string condition, params object[] parameters)
		{
			try
			{
				// Only the first row of this result is used below, so an ORDER BY inside the
				// condition decides which row is returned.
				DataTable dt = _dataContext.GetData("SELECT A.* FROM " + schema + ".[AspNetUserTokens] A " + condition, parameters);
				if (dt.Rows.Count > 0)
				{
					AspNetUserTokens _AspNetUserTokens = new AspNetUserTokens();
					foreach( DataRow dr in dt.Rows) 
					{
						if (dr["UserId"] != null && dr["UserId"] != DBNull.Value)
						{
							_AspNetUserTokens.UserId = Convert.ToString(dr["UserId"]);
						}
						if (dr["LoginProvider"] != null && dr["LoginProvider"] != DBNull.Value)
						{
							_AspNetUserTokens.LoginProvider = Convert.ToString(dr["LoginProvider"]);
						}
						if (dr["Name"] != null && dr["Name"] != DBNull.Value)
						{
							_AspNetUserTokens.Name = Convert.ToString(dr["Name"]);
						}
						if (dr["Value"] != null && dr["Value"] != DBNull.Value)
						{
							_AspNetUserTokens.Value = Convert.ToString(dr["Value"]);
						}
						break;
					}
					return _AspNetUserTokens;
				}
				return null;
			}
			catch
			{
				throw;
			}
		}
		
		public AspNetUserTokens GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
		{
			try
			{
				DataTable dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[AspNetUserTokens] A " + condition, parameters);
				if (dt.Rows.Count > 0)
				{
					// The mapper is called only when at least one row came back; an empty result
					// returns null without calling it.
					return MapperExtensionClass.ToObject<AspNetUserTokens>(dt);
				}
				return null;
			}
			catch
			{
				throw;
			}
		}

		public bool InsertOnSubmit(string schema, AspNetUserTokens _AspNetUserTokens)
		{
			try
			{
				// The count from ExecuteNonQuery is discarded. Success is signalled by returning
				// true, and failure by the exception rethrown below.
				_dataContext.ExecuteNonQuery("INSERT INTO " + schema + ".[AspNetUserTokens](UserId, LoginProvider, Name, Value) VALUES(@UserId, @LoginProvider, @Name, @Value)", "@UserId", _AspNetUserTokens.UserId, "@LoginProvider", _AspNetUserTokens.LoginProvider, "@Name", _AspNetUserTokens.Name, "@Value", _AspNetUserTokens.Value);
				return true;
			}
			catch
			{
				throw;
			}
		}
		
		public void InsertAllSubmit(string schema, List<AspNetUserTokens> _AspNetUserTokenss)
		{
			// Items are inserted one call at a time in list order. An exception from one item ends
			// the loop, and this method does nothing to undo the items already inserted.
			foreach(AspNetUserTokens _AspNetUserTokens in _AspNetUserTokenss)
			{
				InsertOnSubmit(schema, _AspNetUserTokens);
			}
		}


		public int Update(string schema, AspNetUserTokens _AspNetUserTokens)
		{
			try
			{
				// Only Value is written; the three key columns appear only in the WHERE clause, so
				// this overload cannot change a key. It returns the count that ExecuteNonQuery
				// reports.
				return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[AspNetUserTokens] SET Value=@Value WHERE UserId=@UserId and LoginProvider=@LoginProvider and Name=@Name", "@Value", _AspNetUserTokens.Value, "@UserId", _AspNetUserTokens.UserId, "@LoginProvider", _AspNetUserTokens.LoginProvider, "@Name", _AspNetUserTokens.Name);
			}
			catch
			{
				throw;
			}
		}
		
		public void UpdateAllSubmit(string schema, List<AspNetUserTokens> _AspNetUserTokenss)
		{
			foreach(AspNetUserTokens _AspNetUserTokens in _AspNetUserTokenss)
			{
				Update(schema, _AspNetUserTokens);
			}
		}
		
		public int Update(string schema, AspNetUserTokens _AspNetUserTokens, string condition)
		{
			try
			{
				// All four columns, keys included, are overwritten on every row the condition
				// selects, and an empty condition applies the update to the whole table. No extra
				// parameters are accepted, so the condition can only reference the four bound
				// names.
				return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[AspNetUserTokens] SET UserId=@UserId, LoginProvider=@LoginProvider, Name=@Name, Value=@Value " + condition, "@UserId", _AspNetUserTokens.UserId, "@LoginProvider", _AspNetUserTokens.LoginProvider, "@Name", _AspNetUserTokens.Name, "@Value", _AspNetUserTokens.Value);
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Deletes by the full three-column key, so a row that matches only on UserId is left in
		/// place.
		/// </summary>
		public int DeleteOnSubmit(string schema, string UserId, string LoginProvider, string Name)
		{
			try
			{
				return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[AspNetUserTokens] WHERE UserId=@UserId and LoginProvider=@LoginProvider and Name=@Name", "@UserId", UserId, "@LoginProvider", LoginProvider, "@Name", Name);
			}
			catch
			{
				throw;
			}
		}

		public int DeleteOnSubmit(string schema, AspNetUserTokens _AspNetUserTokens)
		{
			try
			{
				// Only the three key properties of the object are read; its Value plays no part.
				return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[AspNetUserTokens] WHERE UserId=@UserId and LoginProvider=@LoginProvider and Name=@Name", "@UserId", _AspNetUserTokens.UserId, "@LoginProvider", _AspNetUserTokens.LoginProvider, "@Name", _AspNetUserTokens.Name);
			}
			catch
			{
				throw;
			}
		}

		
		public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
		{
			try
			{
				// The condition follows the table name directly, so an empty one deletes every row
				// of the table in that schema.
				return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[AspNetUserTokens] " + condition, parameters);
			}
			catch
			{
				throw;
			}
		}
		
		public void DeleteAllSubmit(string schema, List<AspNetUserTokens> _AspNetUserTokenss)
		{
			// Each item goes through the object-based delete, one statement per item in list
			// order.
			foreach(AspNetUserTokens _AspNetUserTokens in _AspNetUserTokenss)
			{
				DeleteOnSubmit(schema, _AspNetUserTokens);
			}
		}
		#endregion
	}
}
