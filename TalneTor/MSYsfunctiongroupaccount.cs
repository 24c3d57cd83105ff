/*
 * Reads and writes rows of [SysFunctionGroupAccount], each keyed by the pair FK_group and
 * FK_AccountObject and carrying a JoinDate, in a schema the caller names through the injected
 * IDataContext. Read methods return the raw DataTable, objects filled by hand from the three
 * columns, or ToList/ToObject results over a chosen column list. Keyed lookups, updates and
 * deletes bind both key values as parameters, so a row is found only when both match. Writes pass
 * JoinDate through the context's ConvertDateString before binding, and hand-mapped reads turn it
 * back with Convert.ToDateTime. Caller-written conditions are appended after the table name, or
 * after the alias A in the list, object and Limit queries.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
	// MSSql Implementation
	public class MSYsfunctiongroupaccount : ISYsfunctiongroupaccount
	{
		/// <summary>
		/// Set once by the constructor and shared by every query. A null context only fails at the
		/// first call.
		/// </summary>
		IDataContext _dataContext;

		public MSYsfunctiongroupaccount(IDataContext dataContext)
		{
			this._dataContext = dataContext;
		}

		/// <summary>
		/// The schema is inserted unbracketed, so "dbo" gives dbo.[SysFunctionGroupAccount]. Each
		/// catch block rethrows the original exception unchanged.
		/// </summary>
		public DataTable GetDataTable(string schema)
		{
			try
			{
				return _dataContext.GetData("SELECT * FROM " + schema + ".[SysFunctionGroupAccount]");
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// The table has no alias in this query, so the condition must not refer to A.
		/// </summary>
		public DataTable GetDataTable(string schema, string condition, params object[] parameters)
		{
			try
			{
				return _dataContext.GetData("SELECT * FROM " + schema + ".[SysFunctionGroupAccount] " + condition + "", parameters);
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// DBNull leaves a property at its default, and a missing column makes the indexer throw. A
		/// JoinDate that Convert.ToDateTime cannot convert throws and aborts the whole list.
		/// </summary>
		public List<SysFunctionGroupAccount> GetListObject(string schema)
		{
			try
			{
				var listRows = _dataContext.GetData("SELECT * FROM " + schema + ".[SysFunctionGroupAccount]");
				var lst = new List<SysFunctionGroupAccount>();
				SysFunctionGroupAccount obj;
				foreach (DataRow r in listRows.Rows)
				{
					obj = new SysFunctionGroupAccount();
					if (r["FK_group"] != null && r["FK_group"] != DBNull.Value)
					{
						obj.FK_group = Convert.ToString(r["FK_group"]);
					}
					if (r["FK_AccountObject"] != null && r["FK_AccountObject"] != DBNull.Value)
					{
						obj.FK_AccountObject = Convert.ToString(r["FK_AccountObject"]);
					}
					if (r["JoinDate"] != null && r["JoinDate"] != DBNull.Value)
					{
						obj.JoinDate = Convert.ToDateTime(r["JoinDate"]);
					}
					lst.Add(obj);
				}
				return lst;
			}
			catch
			{
				throw;
			}
		}

		public List<SysFunctionGroupAccount> GetListObject(string schema, string condition, params object[] parameters)
		{
			try
			{
				// A.* returns only this table's columns when the condition joins other tables,
				// which the three column lookups below depend on.
				var listRows = _dataContext.GetData("SELECT A.* FROM " + schema + ".[SysFunctionGroupAccount] A " + condition + "", parameters);
				var lst = new List<SysFunctionGroupAccount>();
				SysFunctionGroupAccount obj;
				foreach (DataRow r in listRows.Rows)
				{
					obj = new SysFunctionGroupAccount();
					if (r["FK_group"] != null && r["FK_group"] != DBNull.Value)
					{
						obj.FK_group = Convert.ToString(r["FK_group"]);
					}
					if (r["FK_AccountObject"] != null && r["FK_AccountObject"] != DBNull.Value)
					{
						obj.FK_AccountObject = Convert.ToString(r["FK_AccountObject"]);
					}
					if (r["JoinDate"] != null && r["JoinDate"] != DBNull.Value)
					{
						obj.JoinDate = Convert.ToDateTime(r["JoinDate"]);
					}
					lst.Add(obj);
				}
				return lst;
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Columns and condition are spliced in as given, and ToList does the mapping, so the
		/// hand-written DBNull checks do not apply here.
		/// </summary>
		public List<SysFunctionGroupAccount> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
		{
			try
			{
				DataTable listRows;
				// A take of zero or less returns every row and ignores skip, so take 0 with skip 3
				// returns all. Take 5 with skip 10 pages through GetDataRows.
				if (take <= 0 || take == 0 && skip == 0)
				{
					listRows = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[SysFunctionGroupAccount] A " + condition + "", parameters);
				}
				else
				{
					// GetDataRows is called with skip first and then take.
					listRows = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[SysFunctionGroupAccount] A " + condition + "", skip, take, parameters);
				}
				return listRows.ToList<SysFunctionGroupAccount>();
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Both key parts are bound as parameters and must match. Null is returned when no row has
		/// that pair.
		/// </summary>
		public SysFunctionGroupAccount GetObject(string schema, string FK_group, string FK_AccountObject)
		{
			try
			{
				var listRows = _dataContext.GetData("SELECT * FROM " + schema + ".[SysFunctionGroupAccount] where FK_group=@FK_group and FK_AccountObject=@FK_AccountObject", "@FK_group", FK_group, "@FK_AccountObject", FK_AccountObject);
				if (listRows.Rows.Count > 0)
				{
					var obj = new SysFunctionGroupAccount();
					foreach (DataRow r in listRows.Rows)
					{
						if (r["FK_group"] != null && r["FK_group"] != DBNull.Value)
						{
							obj.FK_group = Convert.ToString(r["FK_group"]);
						}
						if (r["FK_AccountObject"] != null && r["FK_AccountObject"] != DBNull.Value)
						{
							obj.FK_AccountObject = Convert.ToString(r["FK_AccountObject"]);
						}
						if (r["JoinDate"] != null && r["JoinDate"] != DBNull.Value)
						{
							obj.JoinDate = Convert.ToDateTime(r["JoinDate"]);
						}
						// Only the first row is read; the loop exists only to reach it.
						break;
					}
					return obj;
				}
				return null;
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// The condition follows alias A. Zero rows give null, otherwise the first row is mapped as
		/// in the keyed overload.
		/// </summary>
		public SysFunctionGroupAccount GetObject(string schema, string condition, params object[] parameters)
		{
			try
			{
				var listRows = _dataContext.GetData("SELECT A.* FROM " + schema + ".[SysFunctionGroupAccount] A " + condition + "", parameters);
				if (listRows.Rows.Count > 0)
				{
					var obj = new SysFunctionGroupAccount();
					foreach (DataRow r in listRows.Rows)
					{
						if (r["FK_group"] != null && r["FK_group"] != DBNull.Value)
						{
							obj.FK_group = Convert.ToString(r["FK_group"]);
						}
						if (r["FK_AccountObject"] != null && r["FK_AccountObject"] != DBNull.Value)
						{
							obj.FK_AccountObject = Convert.ToString(r["FK_AccountObject"]);
						}
						if (r["JoinDate"] != null && r["JoinDate"] != DBNull.Value)
						{
							obj.JoinDate = Convert.ToDateTime(r["JoinDate"]);
						}
						break;
					}
					return obj;
				}
				return null;
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Returns null on an empty result; otherwise ToObject maps the selected columns.
		/// </summary>
		public SysFunctionGroupAccount GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
		{
			try
			{
				var listRows = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[SysFunctionGroupAccount] A " + condition + "", parameters);
				if (listRows.Rows.Count > 0)
				{
					return listRows.ToObject<SysFunctionGroupAccount>();
				}
				return null;
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// JoinDate is bound as the output of ConvertDateString, not as the raw DateTime. The
		/// method returns true whenever no exception occurs.
		/// </summary>
		public bool InsertOnSubmit(string schema, SysFunctionGroupAccount _SysFunctionGroupAccount)
		{
			try
			{
				var sqlCommand = "INSERT INTO " + schema + ".[SysFunctionGroupAccount](FK_group, FK_AccountObject, JoinDate) VALUES(@FK_group, @FK_AccountObject, @JoinDate)";
				_dataContext.ExecuteNonQuery(sqlCommand, "@FK_group", _SysFunctionGroupAccount.FK_group, "@FK_AccountObject", _SysFunctionGroupAccount.FK_AccountObject, "@JoinDate", _dataContext.ConvertDateString(_SysFunctionGroupAccount.JoinDate));
				return true;
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Each item is a separate insert with no transaction here. A failure stops the loop after
		/// the earlier items were already sent.
		/// </summary>
		public void InsertAllSubmit(string schema, List<SysFunctionGroupAccount> _SysFunctionGroupAccounts)
		{
			foreach (SysFunctionGroupAccount item in _SysFunctionGroupAccounts)
			{
				InsertOnSubmit(schema, item);
			}
		}

		/// <summary>
		/// Only JoinDate changes, and the key pair selects the row. Returns the affected-row count,
		/// 0 when the pair is absent, so moving a row to another group needs the condition
		/// overload.
		/// </summary>
		public int Update(string schema, SysFunctionGroupAccount _SysFunctionGroupAccount)
		{
			try
			{
				var sqlCommand = "UPDATE " + schema + ".[SysFunctionGroupAccount] SET JoinDate=@JoinDate WHERE FK_group=@FK_group and FK_AccountObject=@FK_AccountObject";
				int result = _dataContext.ExecuteNonQuery(sqlCommand, "@JoinDate", _dataContext.ConvertDateString(_SysFunctionGroupAccount.JoinDate), "@FK_group", _SysFunctionGroupAccount.FK_group, "@FK_AccountObject", _SysFunctionGroupAccount.FK_AccountObject);
				return result;
			}
			catch
			{
				throw;
			}
		}

		public void UpdateAllSubmit(string schema, List<SysFunctionGroupAccount> _SysFunctionGroupAccounts)
		{
			foreach (SysFunctionGroupAccount item in _SysFunctionGroupAccounts)
			{
				Update(schema, item);
			}
		}

		public int Update(string schema, SysFunctionGroupAccount _SysFunctionGroupAccount, string condition)
		{
			try
			{
				var sqlCommand = "UPDATE " + schema + ".[SysFunctionGroupAccount] SET FK_group=@FK_group, FK_AccountObject=@FK_AccountObject, JoinDate=@JoinDate " + condition + "";
				int result = _dataContext.ExecuteNonQuery(sqlCommand, "@FK_group", _SysFunctionGroupAccount.FK_group, "@FK_AccountObject", _SysFunctionGroupAccount.FK_AccountObject, "@JoinDate", _dataContext.ConvertDateString(_SysFunctionGroupAccount.JoinDate));
				return result;
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Both key parts must match. Returns the number of rows removed, or 0.
		/// </summary>
		public int DeleteOnSubmit(string schema, string FK_group, string FK_AccountObject)
		{
			try
			{
				var sqlCommand = "DELETE FROM " + schema + ".[SysFunctionGroupAccount] WHERE FK_group=@FK_group and FK_AccountObject=@FK_AccountObject";
				int result = _dataContext.ExecuteNonQuery(sqlCommand, "@FK_group", FK_group, "@FK_AccountObject", FK_AccountObject);
				return result;
			}
			catch
			{
				throw;
			}
		}

		public int DeleteOnSubmit(string schema, SysFunctionGroupAccount _SysFunctionGroupAccount)
		{
			try
			{
				var sqlCommand = "DELETE FROM " + schema + ".[SysFunctionGroupAccount] WHERE FK_group=@FK_group and FK_AccountObject=@FK_AccountObject";
				int result = _dataContext.ExecuteNonQuery(sqlCommand, "@FK_group",_SysFunctionGroupAccount.FK_group, "@FK_AccountObject",_SysFunctionGroupAccount.FK_AccountObject);
				return result;
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// The condition has no alias here, and an empty condition deletes every row.
		/// </summary>
		public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
		{
			try
			{
				var sqlCommand = "DELETE FROM " + schema + ".[SysFunctionGroupAccount] " + condition + "";
				int result = _dataContext.ExecuteNonQuery(sqlCommand, parameters);
				return result;
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Removes each item by its key pair alone, one call per item; other field values on the
		/// item are not compared.
		/// </summary>
		public void DeleteAllSubmit(string schema, List<SysFunctionGroupAccount> _SysFunctionGroupAccounts)
		{
			foreach (SysFunctionGroupAccount item in _SysFunctionGroupAccounts)
			{
				DeleteOnSubmit(schema, item);
			}
		}
	}
}
