/*
 * Reads and writes rows of the GExpWMenuRoleAccount table, which has no single Id: a row is
 * identified by the FK_Role and FK_Account pair, and Allow is its only other column. All queries
 * go through the IDataContext passed to the constructor, with the schema name and any condition
 * text joined into the SQL string and values passed as named parameters. Reads fill
 * GExpWMenuRoleAccount objects by converting FK_Role and FK_Account to strings and Allow to a
 * boolean, skipping DBNull cells. Updates and deletes by object match on both key columns, and the
 * All methods call the single-item method once per list entry.
 */
using System;
using System.Data;
using ElleDor;
using System.Collections.Generic;
using TalneTor;

namespace TalneTor
{
    public class MGExpwmenuroleaccount: IGExpwmenuroleaccount
    {
		/// <summary>
		/// Set by the constructor and shared by all queries; nothing here replaces it later.
		/// </summary>
		private IDataContext _dataContext;

		public MGExpwmenuroleaccount(IDataContext dataContext)
        {
			_dataContext = dataContext;
        }

		/// <summary>
		/// Returns every column, including both key columns and Allow, with no filter.
		/// </summary>
		public DataTable GetDataTable(string schema)
		{
			try
            {
				string query = "SELECT * FROM " + schema + ".[GExpWMenuRoleAccount]";
				return _dataContext.GetData(query);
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
				string query = "SELECT * FROM " + schema + ".[GExpWMenuRoleAccount] " + condition;
				return _dataContext.GetData(query, parameters);
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// One object per row; a table with no rows gives an empty list, never null.
		/// </summary>
		public List<GExpWMenuRoleAccount> GetListObject(string schema)
        {
			try
			{
				string query = "SELECT * FROM " + schema + ".[GExpWMenuRoleAccount]";
				DataTable data = _dataContext.GetData(query);

				List<GExpWMenuRoleAccount> lst = new List<GExpWMenuRoleAccount>();
				GExpWMenuRoleAccount _GExpWMenuRoleAccount;

				foreach (DataRow row in data.Rows)
				{
					_GExpWMenuRoleAccount = new GExpWMenuRoleAccount();

				    if (row["FK_Role"] != null && row["FK_Role"] != DBNull.Value)
                    {
						_GExpWMenuRoleAccount.FK_Role = Convert.ToString(row["FK_Role"]);
					}

				    if (row["FK_Account"] != null && row["FK_Account"] != DBNull.Value)
                    {
						_GExpWMenuRoleAccount.FK_Account = Convert.ToString(row["FK_Account"]);
					}

				    if (row["Allow"] != null && row["Allow"] != DBNull.Value)
                    {
						// Convert.ToBoolean maps a bit column straight through and turns an
						// integer 0 into false and any other integer into true; a DBNull Allow
						// leaves the property as a new object sets it.
						_GExpWMenuRoleAccount.Allow = Convert.ToBoolean(row["Allow"]);
					}

				    lst.Add(_GExpWMenuRoleAccount);
				}
                return lst;
			}
			catch
			{
				throw;
			}
		}
		
		/// <summary>
		/// The alias A lets condition filter on A.FK_Account or join a role or account table
		/// against A.
		/// </summary>
		public List<GExpWMenuRoleAccount> GetListObject(string schema, string condition, params object[] parameters)
        {
			try
			{
				string query = "SELECT A.* FROM " + schema + ".[GExpWMenuRoleAccount] A " + condition;
				DataTable data = _dataContext.GetData(query, parameters);
				
				List<GExpWMenuRoleAccount> lst = new List<GExpWMenuRoleAccount>();
				GExpWMenuRoleAccount _GExpWMenuRoleAccount;
				
				foreach (DataRow row in data.Rows)
				{
					_GExpWMenuRoleAccount = new GExpWMenuRoleAccount();
				
				    if (row["FK_Role"] != null && row["FK_Role"] != DBNull.Value)
                    {
						_GExpWMenuRoleAccount.FK_Role = Convert.ToString(row["FK_Role"]);
					}
				
				    if (row["FK_Account"] != null && row["FK_Account"] != DBNull.Value)
                    {
						_GExpWMenuRoleAccount.FK_Account = Convert.ToString(row["FK_Account"]);
					}
				
				    if (row["Allow"] != null && row["Allow"] != DBNull.Value)
                    {
						_GExpWMenuRoleAccount.Allow = Convert.ToBoolean(row["Allow"]);
					}
				
				    lst.Add(_GExpWMenuRoleAccount);
				}
                return lst;
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Paging only happens for a positive take, as below; the rows are then mapped by ToList.
		/// </summary>
		public List<GExpWMenuRoleAccount> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
		{
			try
			{
				DataTable data;

				// For take 0 and skip 5, or take -1, the first branch runs and returns every
				// matching row; for take 20 and skip 40 the second branch asks GetDataRows for
				// that page.
				if (take <= 0 || (take == 0 && skip == 0))
				{
					string query = "SELECT " + columns + " FROM " + schema + ".[GExpWMenuRoleAccount] A " + condition;
					data = _dataContext.GetData(query, parameters);
				}
				else
				{
					string query = "SELECT " + columns + " FROM " + schema + ".[GExpWMenuRoleAccount] A " + condition;
				    data = _dataContext.GetDataRows(query, skip, take, parameters);
				}

				return data.ToList<GExpWMenuRoleAccount>();
			}
			catch
			{
				throw;
			}
		}
		
		/// <summary>
		/// Both key parts are required; a row matches only when FK_Role and FK_Account are both
		/// equal, and null comes back when none does.
		/// </summary>
		public GExpWMenuRoleAccount GetObject(string schema, string FK_Role, string FK_Account)
		{
			try
			{
				string query = "SELECT * FROM " + schema + ".[GExpWMenuRoleAccount] where FK_Role=@FK_Role and FK_Account=@FK_Account";
				DataTable data = _dataContext.GetData(query, "@FK_Role", FK_Role, "@FK_Account", FK_Account);
				
				if (data.Rows.Count > 0)
                {
					GExpWMenuRoleAccount  _GExpWMenuRoleAccount = new GExpWMenuRoleAccount();
					foreach (DataRow row in data.Rows)
					{
				
				    if (row["FK_Role"] != null && row["FK_Role"] != DBNull.Value)
                    {
						_GExpWMenuRoleAccount.FK_Role = Convert.ToString(row["FK_Role"]);
					}
				
				    if (row["FK_Account"] != null && row["FK_Account"] != DBNull.Value)
                    {
						_GExpWMenuRoleAccount.FK_Account = Convert.ToString(row["FK_Account"]);
					}
				
				    if (row["Allow"] != null && row["Allow"] != DBNull.Value)
                    {
						_GExpWMenuRoleAccount.Allow = Convert.ToBoolean(row["Allow"]);
					}
				
						// Stops after the first row; with both key columns fixed, any further rows
						// are ignored.
						break;
					}
                    return _GExpWMenuRoleAccount;
				}
				return null;
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Only the first row from condition is mapped, so its ORDER BY, if any, chooses the
		/// record; null on an empty result.
		/// </summary>
		public GExpWMenuRoleAccount GetObject(string schema, string condition, params object[] parameters)
        {
			try
			{
				string query = "SELECT A.* FROM " + schema + ".[GExpWMenuRoleAccount] A " + condition;
				DataTable data = _dataContext.GetData(query, parameters);
				
				if (data.Rows.Count > 0)
                {
					GExpWMenuRoleAccount  _GExpWMenuRoleAccount = new GExpWMenuRoleAccount();
					foreach (DataRow row in data.Rows)
					{
				
				    if (row["FK_Role"] != null && row["FK_Role"] != DBNull.Value)
                    {
						_GExpWMenuRoleAccount.FK_Role = Convert.ToString(row["FK_Role"]);
					}
				
				    if (row["FK_Account"] != null && row["FK_Account"] != DBNull.Value)
                    {
						_GExpWMenuRoleAccount.FK_Account = Convert.ToString(row["FK_Account"]);
					}
				
				    if (row["Allow"] != null && row["Allow"] != DBNull.Value)
                    {
						_GExpWMenuRoleAccount.Allow = Convert.ToBoolean(row["Allow"]);
					}
				
						break;
					}
                    return _GExpWMenuRoleAccount;
				}
				return null;
			}
			catch
			{
				throw;
			}
		}
		
		/// <summary>
		/// Returns null for no rows; otherwise ToObject builds the result from the chosen columns.
		/// </summary>
		public GExpWMenuRoleAccount GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
		{
			try
			{
				string query = "SELECT " + columns + " FROM " + schema + ".[GExpWMenuRoleAccount] A " + condition;
				DataTable data = _dataContext.GetData(query, parameters);
				
				if (data.Rows.Count > 0)
                {
					return data.ToObject<GExpWMenuRoleAccount>();
				}
				return null;
			}
			catch 
			{
				throw;
			}
		}
		
		/// <summary>
		/// Writes all three columns; Allow is passed as the object's boolean. Returns true once
		/// ExecuteNonQuery completes, and any error is thrown.
		/// </summary>
		public bool InsertOnSubmit(string schema, GExpWMenuRoleAccount _GExpWMenuRoleAccount)
		{
			try
			{
			    string query = "INSERT INTO " + schema + ".[GExpWMenuRoleAccount](FK_Role, FK_Account, Allow) VALUES(@FK_Role, @FK_Account, @Allow)";
			    _dataContext.ExecuteNonQuery(query, "@FK_Role", _GExpWMenuRoleAccount.FK_Role, "@FK_Account", _GExpWMenuRoleAccount.FK_Account, "@Allow", _GExpWMenuRoleAccount.Allow);
			    return true;
			}
			catch 
			{
				throw;
			}
		}
		
		/// <summary>
		/// One INSERT per entry with no transaction opened here; a thrown exception stops the loop,
		/// so later entries are not written.
		/// </summary>
		public void InsertAllSubmit(string schema, List<GExpWMenuRoleAccount> _GExpWMenuRoleAccounts)
		{
			foreach (GExpWMenuRoleAccount _GExpWMenuRoleAccount in _GExpWMenuRoleAccounts)
			{
				InsertOnSubmit(schema, _GExpWMenuRoleAccount);
			}
		}
		
		/// <summary>
		/// Changes Allow only; the key pair picks the row and cannot be changed through this
		/// overload.
		/// </summary>
		public int Update(string schema, GExpWMenuRoleAccount _GExpWMenuRoleAccount)
		{
			try
			{
			    string query = "UPDATE " + schema + ".[GExpWMenuRoleAccount] SET Allow=@Allow WHERE FK_Role=@FK_Role and FK_Account=@FK_Account";
			  return _dataContext.ExecuteNonQuery(query, "@Allow", _GExpWMenuRoleAccount.Allow, "@FK_Role", _GExpWMenuRoleAccount.FK_Role, "@FK_Account", _GExpWMenuRoleAccount.FK_Account);
			}
			catch 
			{
				throw;
			}
		}
		
		/// <summary>
		/// The counts returned by each Update are dropped.
		/// </summary>
		public void UpdateAllSubmit(string schema, List<GExpWMenuRoleAccount> _GExpWMenuRoleAccounts)
		{
			foreach (GExpWMenuRoleAccount _GExpWMenuRoleAccount in _GExpWMenuRoleAccounts)
			{
				Update(schema, _GExpWMenuRoleAccount);
			}
		}
		
		/// <summary>
		/// This overload can rewrite the key pair itself, so condition must select the rows; an
		/// empty condition gives every row the same FK_Role, FK_Account and Allow.
		/// </summary>
		public int Update(string schema, GExpWMenuRoleAccount _GExpWMenuRoleAccount, string condition)
		{
			try
			{
				string query = "UPDATE " + schema + ".[GExpWMenuRoleAccount] SET FK_Role=@FK_Role, FK_Account=@FK_Account, Allow=@Allow " + condition;
				return _dataContext.ExecuteNonQuery(query, "@FK_Role", _GExpWMenuRoleAccount.FK_Role, "@FK_Account", _GExpWMenuRoleAccount.FK_Account, "@Allow", _GExpWMenuRoleAccount.Allow);
			}
			catch 
			{
				throw;
			}
		}
		
		/// <summary>
		/// Removes the row whose key matches both FK_Role and FK_Account; a match on only one part
		/// removes nothing.
		/// </summary>
		public int DeleteOnSubmit(string schema, string FK_Role, string FK_Account)
		{
			try
			{
				string query = "DELETE FROM " + schema + ".[GExpWMenuRoleAccount] WHERE FK_Role=@FK_Role and FK_Account=@FK_Account";
				return _dataContext.ExecuteNonQuery(query, "@FK_Role", FK_Role, "@FK_Account", FK_Account);
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Takes the key pair from the object; its Allow value is not used.
		/// </summary>
		public int DeleteOnSubmit(string schema, GExpWMenuRoleAccount _GExpWMenuRoleAccount)
		{
			try
			{
				string query = "DELETE FROM " + schema + ".[GExpWMenuRoleAccount] WHERE FK_Role=@FK_Role and FK_Account=@FK_Account";
				return _dataContext.ExecuteNonQuery(query, "@FK_Role", _GExpWMenuRoleAccount.FK_Role, "@FK_Account", _GExpWMenuRoleAccount.FK_Account);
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
				// An empty condition leaves a DELETE with no WHERE, removing every row in the
				// table.
				string query = "DELETE FROM " + schema + ".[GExpWMenuRoleAccount] " + condition;
				return _dataContext.ExecuteNonQuery(query, parameters);
			}
			catch
			{
				throw;
			}
		}
		
		/// <summary>
		/// Deletes each entry by its key pair in list order; if one delete throws, the entries
		/// after it are not deleted.
		/// </summary>
		public void DeleteAllSubmit(string schema, List<GExpWMenuRoleAccount> _GExpWMenuRoleAccounts)
		{
			foreach (GExpWMenuRoleAccount _GExpWMenuRoleAccount in _GExpWMenuRoleAccounts)
			{
				DeleteOnSubmit(schema, _GExpWMenuRoleAccount);
			}
		}
	}
}
