/*
 * Reads and writes rows of the [SysFunctionGroup] table in a schema the caller names, passing
 * every statement through the injected IDataContext. Reads come back in one of three forms: the
 * raw DataTable, objects filled by hand from the Id, GroupName and MasterID columns, or, for the
 * Limit variants, ToList/ToObject results over a column list the caller chooses. Inserts bind all
 * three properties as named parameters and report success as true. Updates and deletes return the
 * affected-row count from ExecuteNonQuery. Several overloads append caller-written SQL right after
 * the table name or its alias A, and the *AllSubmit methods repeat the single-row calls once per
 * list item.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
	// MSSql Implementation
	public class MSYsfunctiongroup : ISYsfunctiongroup
	{
		/// <summary>
		/// Set once by the constructor and used by every method; a null context is not rejected
		/// here and only fails with a NullReferenceException at the first call.
		/// </summary>
		IDataContext _dataContext;

		public MSYsfunctiongroup(IDataContext dataContext)
		{
			this._dataContext = dataContext;
		}

		/// <summary>
		/// The schema is pasted in unbracketed, so "dbo" gives SELECT * FROM
		/// dbo.[SysFunctionGroup]. The bare catch-and-throw here and in every method passes the
		/// original exception on unchanged.
		/// </summary>
		public DataTable GetDataTable(string schema)
		{
			try
			{
				return _dataContext.GetData("SELECT * FROM " + schema + ".[SysFunctionGroup]");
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
				return _dataContext.GetData("SELECT * FROM " + schema + ".[SysFunctionGroup] " + condition + "", parameters);
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Each row yields a new object. A column holding DBNull leaves that property at its
		/// default, while a column missing from the result makes the DataRow indexer throw, so all
		/// three columns must be selected.
		/// </summary>
		public List<SysFunctionGroup> GetListObject(string schema)
		{
			try
			{
				var listRows = _dataContext.GetData("SELECT * FROM " + schema + ".[SysFunctionGroup]");
				var lst = new List<SysFunctionGroup>();
				SysFunctionGroup obj;
				foreach (DataRow r in listRows.Rows)
				{
					obj = new SysFunctionGroup();
					if (r["Id"] != null && r["Id"] != DBNull.Value)
					{
						obj.Id = Convert.ToString(r["Id"]);
					}
					if (r["GroupName"] != null && r["GroupName"] != DBNull.Value)
					{
						obj.GroupName = Convert.ToString(r["GroupName"]);
					}
					if (r["MasterID"] != null && r["MasterID"] != DBNull.Value)
					{
						obj.MasterID = Convert.ToString(r["MasterID"]);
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

		public List<SysFunctionGroup> GetListObject(string schema, string condition, params object[] parameters)
		{
			try
			{
				// Selecting A.* keeps only this table's columns even when the condition adds
				// joins, so the Id, GroupName and MasterID lookups below still find their columns.
				var listRows = _dataContext.GetData("SELECT A.* FROM " + schema + ".[SysFunctionGroup] A " + condition + "", parameters);
				var lst = new List<SysFunctionGroup>();
				SysFunctionGroup obj;
				foreach (DataRow r in listRows.Rows)
				{
					obj = new SysFunctionGroup();
					if (r["Id"] != null && r["Id"] != DBNull.Value)
					{
						obj.Id = Convert.ToString(r["Id"]);
					}
					if (r["GroupName"] != null && r["GroupName"] != DBNull.Value)
					{
						obj.GroupName = Convert.ToString(r["GroupName"]);
					}
					if (r["MasterID"] != null && r["MasterID"] != DBNull.Value)
					{
						obj.MasterID = Convert.ToString(r["MasterID"]);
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
		/// Columns are spliced in verbatim and mapping is left to ToList, so only the chosen
		/// columns need to exist; the condition may refer to the alias A.
		/// </summary>
		public List<SysFunctionGroup> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
		{
			try
			{
				DataTable listRows;
				// Any take of zero or less reads the whole result and ignores skip, so take 0 with
				// skip 5 still returns every row. Take 10 with skip 20 goes to GetDataRows
				// instead.
				if (take <= 0 || take == 0 && skip == 0)
				{
					listRows = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[SysFunctionGroup] A " + condition + "", parameters);
				}
				else
				{
					// GetDataRows receives skip before take, the reverse of this method's
					// parameter order, so the call above passes 20 and then 10.
					listRows = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[SysFunctionGroup] A " + condition + "", skip, take, parameters);
				}
				return listRows.ToList<SysFunctionGroup>();
			}
			catch
			{
				throw;
			}
		}

		public SysFunctionGroup GetObject(string schema, string Id)
		{
			try
			{
				var listRows = _dataContext.GetData("SELECT * FROM " + schema + ".[SysFunctionGroup] where Id=@Id", "@Id", Id);
				if (listRows.Rows.Count > 0)
				{
					var obj = new SysFunctionGroup();
					foreach (DataRow r in listRows.Rows)
					{
						if (r["Id"] != null && r["Id"] != DBNull.Value)
						{
							obj.Id = Convert.ToString(r["Id"]);
						}
						if (r["GroupName"] != null && r["GroupName"] != DBNull.Value)
						{
							obj.GroupName = Convert.ToString(r["GroupName"]);
						}
						if (r["MasterID"] != null && r["MasterID"] != DBNull.Value)
						{
							obj.MasterID = Convert.ToString(r["MasterID"]);
						}
						// Only the first row is copied and the rest are ignored; without an ORDER
						// BY, which row comes first is up to the database.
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
		/// The condition follows the alias A. An empty result returns null, otherwise the first row
		/// is mapped exactly as in the keyed overload.
		/// </summary>
		public SysFunctionGroup GetObject(string schema, string condition, params object[] parameters)
		{
			try
			{
				var listRows = _dataContext.GetData("SELECT A.* FROM " + schema + ".[SysFunctionGroup] A " + condition + "", parameters);
				if (listRows.Rows.Count > 0)
				{
					var obj = new SysFunctionGroup();
					foreach (DataRow r in listRows.Rows)
					{
						if (r["Id"] != null && r["Id"] != DBNull.Value)
						{
							obj.Id = Convert.ToString(r["Id"]);
						}
						if (r["GroupName"] != null && r["GroupName"] != DBNull.Value)
						{
							obj.GroupName = Convert.ToString(r["GroupName"]);
						}
						if (r["MasterID"] != null && r["MasterID"] != DBNull.Value)
						{
							obj.MasterID = Convert.ToString(r["MasterID"]);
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
		/// Zero rows give null; otherwise ToObject builds the single result from whatever columns
		/// were selected.
		/// </summary>
		public SysFunctionGroup GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
		{
			try
			{
				var listRows = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[SysFunctionGroup] A " + condition + "", parameters);
				if (listRows.Rows.Count > 0)
				{
					return listRows.ToObject<SysFunctionGroup>();
				}
				return null;
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Returns true whenever ExecuteNonQuery does not throw; the affected-row count is not
		/// examined.
		/// </summary>
		public bool InsertOnSubmit(string schema, SysFunctionGroup _SysFunctionGroup)
		{
			try
			{
				var sqlCommand = "INSERT INTO " + schema + ".[SysFunctionGroup](Id, GroupName, MasterID) VALUES(@Id, @GroupName, @MasterID)";
				_dataContext.ExecuteNonQuery(sqlCommand, "@Id", _SysFunctionGroup.Id, "@GroupName", _SysFunctionGroup.GroupName, "@MasterID", _SysFunctionGroup.MasterID);
				return true;
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// No transaction is opened here: items are inserted one call at a time, so an exception
		/// ends the loop after the earlier inserts were already sent.
		/// </summary>
		public void InsertAllSubmit(string schema, List<SysFunctionGroup> _SysFunctionGroups)
		{
			foreach (SysFunctionGroup item in _SysFunctionGroups)
			{
				InsertOnSubmit(schema, item);
			}
		}

		/// <summary>
		/// Matches on Id and leaves Id itself unchanged. Returns the affected-row count, which is 0
		/// when no row has that Id.
		/// </summary>
		public int Update(string schema, SysFunctionGroup _SysFunctionGroup)
		{
			try
			{
				var sqlCommand = "UPDATE " + schema + ".[SysFunctionGroup] SET GroupName=@GroupName, MasterID=@MasterID WHERE Id=@Id";
				int result = _dataContext.ExecuteNonQuery(sqlCommand, "@GroupName", _SysFunctionGroup.GroupName, "@MasterID", _SysFunctionGroup.MasterID, "@Id", _SysFunctionGroup.Id);
				return result;
			}
			catch
			{
				throw;
			}
		}

		public void UpdateAllSubmit(string schema, List<SysFunctionGroup> _SysFunctionGroups)
		{
			foreach (SysFunctionGroup item in _SysFunctionGroups)
			{
				Update(schema, item);
			}
		}

		public int Update(string schema, SysFunctionGroup _SysFunctionGroup, string condition)
		{
			try
			{
				var sqlCommand = "UPDATE " + schema + ".[SysFunctionGroup] SET Id=@Id, GroupName=@GroupName, MasterID=@MasterID " + condition + "";
				int result = _dataContext.ExecuteNonQuery(sqlCommand, "@Id", _SysFunctionGroup.Id, "@GroupName", _SysFunctionGroup.GroupName, "@MasterID", _SysFunctionGroup.MasterID);
				return result;
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Returns the number of rows removed, which is 0 when the Id is not present.
		/// </summary>
		public int DeleteOnSubmit(string schema, string Id)
		{
			try
			{
				var sqlCommand = "DELETE FROM " + schema + ".[SysFunctionGroup] WHERE Id=@Id";
				int result = _dataContext.ExecuteNonQuery(sqlCommand, "@Id", Id);
				return result;
			}
			catch
			{
				throw;
			}
		}

		public int DeleteOnSubmit(string schema, SysFunctionGroup _SysFunctionGroup)
		{
			try
			{
				var sqlCommand = "DELETE FROM " + schema + ".[SysFunctionGroup] WHERE Id=@Id";
				int result = _dataContext.ExecuteNonQuery(sqlCommand, "@Id",_SysFunctionGroup.Id);
				return result;
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// The condition has no alias here. An empty condition deletes every row in the table.
		/// </summary>
		public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
		{
			try
			{
				var sqlCommand = "DELETE FROM " + schema + ".[SysFunctionGroup] " + condition + "";
				int result = _dataContext.ExecuteNonQuery(sqlCommand, parameters);
				return result;
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Deletes by each item's Id only, one call per item, with no transaction spanning the
		/// list.
		/// </summary>
		public void DeleteAllSubmit(string schema, List<SysFunctionGroup> _SysFunctionGroups)
		{
			foreach (SysFunctionGroup item in _SysFunctionGroups)
			{
				DeleteOnSubmit(schema, item);
			}
		}
	}
}
