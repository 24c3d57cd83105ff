/*
 * Reads and writes rows of the MenuFunction_Account table through an injected IDataContext. Each
 * statement is built by putting the caller's schema name into fixed SQL text, and for some methods
 * a caller's SQL tail or column list as well. Read methods return the raw DataTable, copy the five
 * known columns by hand into new MenuFunction_Account objects, or hand a partial column selection
 * to the ToList and ToObject extensions. Writes pass values as alternating name and value
 * arguments, and the list methods loop over the single-row methods. The context is the only state
 * kept, so the methods can be called in any order.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace TalneTor
{
	/// <summary>
	/// Data access for the MenuFunction_Account table (screens granted to an account), keyed by the
	/// account and the screen.
	/// </summary>
	public class MMEnufunctionaccount : IMEnufunctionaccount
	{
 
		#region Default SQL Implementation
		/// <summary>
		/// The only state; every method runs its SQL through this context, which is set once by the
		/// constructor.
		/// </summary>
		private IDataContext _dataContext;
		public MMEnufunctionaccount(IDataContext dataContext)
		{
			// No null check is made, so a null context only fails later, as a
			// NullReferenceException at the first query.
			_dataContext = dataContext;
		}
 
		/// <summary>
		/// Returns every row with the table's own columns; the schema is inserted as text, so
		/// schema "dbo" gives "SELECT * FROM dbo.[MenuFunction_Account]".
		/// </summary>
		public DataTable GetDataTable(string schema)
		{
			try
			{
				return _dataContext.GetData("SELECT * FROM " + schema + ".[MenuFunction_Account]");
			}
			catch
			{
				// A bare throw rethrows the caught exception with its stack trace kept, so this
				// and every matching catch in the class pass failures to the caller unchanged.
				throw;
			}
		}

		/// <summary>
		/// The condition follows the table name with no alias, so it must bring its own WHERE or
		/// ORDER BY keyword and can't use the A prefix that the mapped reads accept.
		/// </summary>
		public DataTable GetDataTable(string schema, string condition, params object[] parameters)
		{
			try
			{
				return _dataContext.GetData("SELECT * FROM " + schema + ".[MenuFunction_Account] " + condition, parameters);
			}
			catch
			{
				throw;
			}
		}
 
		/// <summary>
		/// Builds one object per row by reading all five columns by name; SELECT * matters here
		/// because DataRow's name indexer throws ArgumentException when a column is absent.
		/// </summary>
		public List<MenuFunction_Account> GetListObject(string schema)
		{
			try
			{
				DataTable dt =  _dataContext.GetData("SELECT * FROM " + schema + ".[MenuFunction_Account]");
				List<MenuFunction_Account> lstMenuFunction_Account = new List<MenuFunction_Account>();
				foreach (DataRow dr in dt.Rows)
				{
					MenuFunction_Account objMenuFunction_Account = new MenuFunction_Account();
					// A DBNull column is skipped, so that property keeps whatever value a newly
					// constructed MenuFunction_Account gives it.
					if (dr["FK_AccountObject"] != null && dr["FK_AccountObject"] != DBNull.Value)
					{
						objMenuFunction_Account.FK_AccountObject = Convert.ToString(dr["FK_AccountObject"]);
					}
					if (dr["FK_MenuFunction"] != null && dr["FK_MenuFunction"] != DBNull.Value)
					{
						objMenuFunction_Account.FK_MenuFunction = Convert.ToString(dr["FK_MenuFunction"]);
					}
					if (dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value)
					{
						objMenuFunction_Account.CreateDate = Convert.ToDateTime(dr["CreateDate"]);
					}
					if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value)
					{
						objMenuFunction_Account.CreateUser = Convert.ToString(dr["CreateUser"]);
					}
					if (dr["PermissionValue"] != null && dr["PermissionValue"] != DBNull.Value)
					{
						// Convert.ToInt32 throws OverflowException when the stored number lies
						// outside the int range.
						objMenuFunction_Account.PermissionValue = Convert.ToInt32(dr["PermissionValue"]);
					}
					// Rows are added in the order GetData returns them, and an empty table yields
					// an empty list rather than null.
					lstMenuFunction_Account.Add(objMenuFunction_Account);
				}
				return lstMenuFunction_Account;
			}
			catch
			{
				throw;
			}
		}

		public List<MenuFunction_Account> GetListObject(string schema, string condition, params object[] parameters)
		{
			try
			{
				DataTable dt =  _dataContext.GetData("SELECT A.* FROM " + schema + ".[MenuFunction_Account] A " + condition, parameters);
				List<MenuFunction_Account> lstMenuFunction_Account = new List<MenuFunction_Account>();
				foreach (DataRow dr in dt.Rows)
				{
					MenuFunction_Account objMenuFunction_Account = new MenuFunction_Account();
					if (dr["FK_AccountObject"] != null && dr["FK_AccountObject"] != DBNull.Value)
					{
						objMenuFunction_Account.FK_AccountObject = Convert.ToString(dr["FK_AccountObject"]);
					}
					if (dr["FK_MenuFunction"] != null && dr["FK_MenuFunction"] != DBNull.Value)
					{
						objMenuFunction_Account.FK_MenuFunction = Convert.ToString(dr["FK_MenuFunction"]);
					}
					if (dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value)
					{
						objMenuFunction_Account.CreateDate = Convert.ToDateTime(dr["CreateDate"]);
					}
					if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value)
					{
						objMenuFunction_Account.CreateUser = Convert.ToString(dr["CreateUser"]);
					}
					if (dr["PermissionValue"] != null && dr["PermissionValue"] != DBNull.Value)
					{
						objMenuFunction_Account.PermissionValue = Convert.ToInt32(dr["PermissionValue"]);
					}
					lstMenuFunction_Account.Add(objMenuFunction_Account);
				}
				return lstMenuFunction_Account;
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// The caller chooses the columns, and the mapping is left to the ToList extension instead
		/// of the by-name reads used above.
		/// </summary>
		public List<MenuFunction_Account> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
		{
			try
			{
				DataTable dt;
				// Example: take 10 with skip 20 goes to GetDataRows with skip 20 and take 10,
				// while take 0 or any negative take reads every matching row and ignores skip.
				if (take <= 0 || take == 0 && skip == 0)
				{
					dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[MenuFunction_Account] A " + condition, parameters);
				}
				else
				{
					// GetDataRows receives skip before take, the reverse of this method's
					// parameter order.
					dt = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[MenuFunction_Account] A " + condition, skip, take, parameters);
				}
				return dt.ToList<MenuFunction_Account>();
			}
			catch
			{
				throw;
			}
		}
 
		/// <summary>
		/// Returns null when no row has this key pair.
		/// </summary>
		public MenuFunction_Account GetObject(string schema, string FK_AccountObject, string FK_MenuFunction)
		{
			try
			{
				// The key values travel as @-named parameters in name and value pairs, unlike the
				// schema, which is inserted as text.
				DataTable dt = _dataContext.GetData("SELECT * FROM " + schema + ".[MenuFunction_Account] where FK_AccountObject=@FK_AccountObject and FK_MenuFunction=@FK_MenuFunction", "@FK_AccountObject", FK_AccountObject, "@FK_MenuFunction", FK_MenuFunction);
				if (dt.Rows.Count > 0)
				{
					MenuFunction_Account objMenuFunction_Account = new MenuFunction_Account();
					foreach (DataRow dr in dt.Rows)
					{
						if (dr["FK_AccountObject"] != null && dr["FK_AccountObject"] != DBNull.Value)
						{
							objMenuFunction_Account.FK_AccountObject = Convert.ToString(dr["FK_AccountObject"]);
						}
						if (dr["FK_MenuFunction"] != null && dr["FK_MenuFunction"] != DBNull.Value)
						{
							objMenuFunction_Account.FK_MenuFunction = Convert.ToString(dr["FK_MenuFunction"]);
						}
						if (dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value)
						{
							objMenuFunction_Account.CreateDate = Convert.ToDateTime(dr["CreateDate"]);
						}
						if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value)
						{
							objMenuFunction_Account.CreateUser = Convert.ToString(dr["CreateUser"]);
						}
						if (dr["PermissionValue"] != null && dr["PermissionValue"] != DBNull.Value)
						{
							objMenuFunction_Account.PermissionValue = Convert.ToInt32(dr["PermissionValue"]);
						}
						// The break leaves the loop after the first row, so if several rows match,
						// only one object is returned and the others are ignored.
						break;
					}
					return objMenuFunction_Account;
				}
				return null;
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// The condition is the whole tail after alias A; when several rows match, the first in the
		/// returned order wins, and no match gives null.
		/// </summary>
		public MenuFunction_Account GetObject(string schema, string condition, params object[] parameters)
		{
			try
			{
				DataTable dt = _dataContext.GetData("SELECT A.* FROM " + schema + ".[MenuFunction_Account] A " + condition, parameters);
				if (dt.Rows.Count > 0)
				{
					MenuFunction_Account objMenuFunction_Account = new MenuFunction_Account();
					foreach (DataRow dr in dt.Rows)
					{
						if (dr["FK_AccountObject"] != null && dr["FK_AccountObject"] != DBNull.Value)
						{
							objMenuFunction_Account.FK_AccountObject = Convert.ToString(dr["FK_AccountObject"]);
						}
						if (dr["FK_MenuFunction"] != null && dr["FK_MenuFunction"] != DBNull.Value)
						{
							objMenuFunction_Account.FK_MenuFunction = Convert.ToString(dr["FK_MenuFunction"]);
						}
						if (dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value)
						{
							objMenuFunction_Account.CreateDate = Convert.ToDateTime(dr["CreateDate"]);
						}
						if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value)
						{
							objMenuFunction_Account.CreateUser = Convert.ToString(dr["CreateUser"]);
						}
						if (dr["PermissionValue"] != null && dr["PermissionValue"] != DBNull.Value)
						{
							objMenuFunction_Account.PermissionValue = Convert.ToInt32(dr["PermissionValue"]);
						}
						break;
					}
					return objMenuFunction_Account;
				}
				return null;
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Reads only the requested columns and returns null before ToObject is reached when no row
		/// comes back.
		/// </summary>
		public MenuFunction_Account GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
		{
			try
			{
				DataTable dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[MenuFunction_Account] A " + condition, parameters);
				if (dt.Rows.Count > 0)
				{
					return dt.ToObject<MenuFunction_Account>();
				}
				return null;
			}
			catch
			{
				throw;
			}
		}
 
		/// <summary>
		/// Returns true whenever ExecuteNonQuery finishes without throwing, and the affected row
		/// count is not checked; CreateDate is passed through the context's ConvertDateString
		/// rather than as the raw DateTime.
		/// </summary>
		public bool InsertOnSubmit(string schema, MenuFunction_Account _MenuFunction_Account)
		{
			try
			{
				_dataContext.ExecuteNonQuery("INSERT INTO " + schema + ".[MenuFunction_Account](FK_AccountObject, FK_MenuFunction, CreateDate, CreateUser, PermissionValue) VALUES(@FK_AccountObject, @FK_MenuFunction, @CreateDate, @CreateUser, @PermissionValue)", "@FK_AccountObject", _MenuFunction_Account.FK_AccountObject, "@FK_MenuFunction", _MenuFunction_Account.FK_MenuFunction, "@CreateDate", _dataContext.ConvertDateString(_MenuFunction_Account.CreateDate), "@CreateUser", _MenuFunction_Account.CreateUser, "@PermissionValue", _MenuFunction_Account.PermissionValue);
				return true;
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Inserts one row per statement in list order, and no transaction is opened here; an
		/// exception stops the loop, leaving the earlier rows already written.
		/// </summary>
		public void InsertAllSubmit(string schema, List<MenuFunction_Account> _MenuFunction_Accounts)
		{
			foreach(MenuFunction_Account _MenuFunction_Account in _MenuFunction_Accounts)
			{
				InsertOnSubmit(schema, _MenuFunction_Account);
			}
		}
 
		/// <summary>
		/// Matches on both key columns and rewrites only the other three, so the key pair can't
		/// change here; returns the affected row count, which is 0 when the pair doesn't exist.
		/// </summary>
		public int Update(string schema, MenuFunction_Account _MenuFunction_Account)
		{
			try
			{
				return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[MenuFunction_Account] SET CreateDate=@CreateDate, CreateUser=@CreateUser, PermissionValue=@PermissionValue WHERE FK_AccountObject=@FK_AccountObject and FK_MenuFunction=@FK_MenuFunction", "@CreateDate", _dataContext.ConvertDateString(_MenuFunction_Account.CreateDate), "@CreateUser", _MenuFunction_Account.CreateUser, "@PermissionValue", _MenuFunction_Account.PermissionValue, "@FK_AccountObject", _MenuFunction_Account.FK_AccountObject, "@FK_MenuFunction", _MenuFunction_Account.FK_MenuFunction);
			}
			catch
			{
				throw;
			}
		}

		public void UpdateAllSubmit(string schema, List<MenuFunction_Account> _MenuFunction_Accounts)
		{
			// The count from each Update is discarded, so an item that matched no row is not
			// reported.
			foreach (MenuFunction_Account _MenuFunction_Account in _MenuFunction_Accounts)
			{
				Update(schema, _MenuFunction_Account);
			}
		}
 
		/// <summary>
		/// Sets all five columns, keys included, on every row the condition selects; the condition
		/// is unaliased, and with an empty condition there is no WHERE, so every row in the table
		/// receives these values.
		/// </summary>
		public int Update(string schema, MenuFunction_Account _MenuFunction_Account, string condition)
		{
			try
			{
				// The only parameters sent are the five named here, so the condition can refer to
				// those names or to literals.
				return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[MenuFunction_Account] SET FK_AccountObject=@FK_AccountObject, FK_MenuFunction=@FK_MenuFunction, CreateDate=@CreateDate, CreateUser=@CreateUser, PermissionValue=@PermissionValue " + condition, "@FK_AccountObject", _MenuFunction_Account.FK_AccountObject, "@FK_MenuFunction", _MenuFunction_Account.FK_MenuFunction, "@CreateDate", _dataContext.ConvertDateString(_MenuFunction_Account.CreateDate), "@CreateUser", _MenuFunction_Account.CreateUser, "@PermissionValue", _MenuFunction_Account.PermissionValue);
			}
			catch
			{
				throw;
			}
		}
 
		/// <summary>
		/// Deletes by key pair and returns the number of rows removed, which is 0 when none match.
		/// </summary>
		public int DeleteOnSubmit(string schema, string FK_AccountObject, string FK_MenuFunction)
		{
			try
			{
				return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[MenuFunction_Account] WHERE FK_AccountObject=@FK_AccountObject and FK_MenuFunction=@FK_MenuFunction", "@FK_AccountObject", FK_AccountObject, "@FK_MenuFunction", FK_MenuFunction);
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Only the object's two key properties decide which row is deleted; its other values play
		/// no part.
		/// </summary>
		public int DeleteOnSubmit(string schema, MenuFunction_Account _MenuFunction_Account)
		{
			try
			{
				return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[MenuFunction_Account] WHERE FK_AccountObject=@FK_AccountObject and FK_MenuFunction=@FK_MenuFunction", "@FK_AccountObject", _MenuFunction_Account.FK_AccountObject, "@FK_MenuFunction", _MenuFunction_Account.FK_MenuFunction);
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// The condition follows the table name without an alias, and an empty condition produces a
		/// DELETE with no WHERE that removes every row in the table.
		/// </summary>
		public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
		{
			try
			{
				return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[MenuFunction_Account] " + condition, parameters);
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Deletes each item by its key pair in turn; the counts are dropped, and an exception
		/// stops the loop with the earlier deletes already done.
		/// </summary>
		public void DeleteAllSubmit(string schema, List<MenuFunction_Account> _MenuFunction_Accounts)
		{
			foreach(MenuFunction_Account _MenuFunction_Account in _MenuFunction_Accounts)
			{
				DeleteOnSubmit(schema, _MenuFunction_Account);
			}
		}
 
		#endregion
	}
}
