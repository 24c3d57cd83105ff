/*
 * Reads and writes rows of [SysFunctionGroupMaster], keyed by MasterID and holding a MasterName
 * and an integer SortIndex, in a schema the caller names through the injected IDataContext. Reads
 * return the raw DataTable, objects filled by hand from the three columns, or ToList/ToObject
 * results over a chosen column list. Writes bind the properties as named parameters; updates and
 * deletes return the ExecuteNonQuery count. MasterID is also a column name in SysFunctionGroup
 * rows, but nothing in this class checks or cascades between the two tables. Caller-written
 * conditions are appended after the table name or its alias A.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
	// MSSql Implementation
	public class MSYsfunctiongroupmaster : ISYsfunctiongroupmaster
	{
		/// <summary>
		/// Set once by the constructor and used by every method. A null context fails only when the
		/// first query runs.
		/// </summary>
		IDataContext _dataContext;

		public MSYsfunctiongroupmaster(IDataContext dataContext)
		{
			this._dataContext = dataContext;
		}

		/// <summary>
		/// The schema is inserted unbracketed, for example "dbo" gives
		/// dbo.[SysFunctionGroupMaster]. The catch blocks throughout rethrow the exception
		/// unchanged.
		/// </summary>
		public DataTable GetDataTable(string schema)
		{
			try
			{
				return _dataContext.GetData("SELECT * FROM " + schema + ".[SysFunctionGroupMaster]");
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// There is no alias in this query, so the condition names columns bare, such as "ORDER BY
		/// SortIndex".
		/// </summary>
		public DataTable GetDataTable(string schema, string condition, params object[] parameters)
		{
			try
			{
				return _dataContext.GetData("SELECT * FROM " + schema + ".[SysFunctionGroupMaster] " + condition + "", parameters);
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// The SELECT has no ORDER BY, so list order is whatever the database returns; callers
		/// wanting SortIndex order use the condition overload.
		/// </summary>
		public List<SysFunctionGroupMaster> GetListObject(string schema)
		{
			try
			{
				var listRows = _dataContext.GetData("SELECT * FROM " + schema + ".[SysFunctionGroupMaster]");
				var lst = new List<SysFunctionGroupMaster>();
				SysFunctionGroupMaster obj;
				foreach (DataRow r in listRows.Rows)
				{
					obj = new SysFunctionGroupMaster();
					if (r["MasterID"] != null && r["MasterID"] != DBNull.Value)
					{
						obj.MasterID = Convert.ToString(r["MasterID"]);
					}
					if (r["MasterName"] != null && r["MasterName"] != DBNull.Value)
					{
						obj.MasterName = Convert.ToString(r["MasterName"]);
					}
					// Convert.ToInt32 rounds a fractional value to the nearest even integer, so
					// 2.5 becomes 2. A value outside the int range throws OverflowException and
					// aborts the read.
					if (r["SortIndex"] != null && r["SortIndex"] != DBNull.Value)
					{
						obj.SortIndex = Convert.ToInt32(r["SortIndex"]);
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

		public List<SysFunctionGroupMaster> GetListObject(string schema, string condition, params object[] parameters)
		{
			try
			{
				// A.* keeps only this table's columns, so the MasterID, MasterName and SortIndex
				// lookups still work when the condition joins other tables.
				var listRows = _dataContext.GetData("SELECT A.* FROM " + schema + ".[SysFunctionGroupMaster] A " + condition + "", parameters);
				var lst = new List<SysFunctionGroupMaster>();
				SysFunctionGroupMaster obj;
				foreach (DataRow r in listRows.Rows)
				{
					obj = new SysFunctionGroupMaster();
					if (r["MasterID"] != null && r["MasterID"] != DBNull.Value)
					{
						obj.MasterID = Convert.ToString(r["MasterID"]);
					}
					if (r["MasterName"] != null && r["MasterName"] != DBNull.Value)
					{
						obj.MasterName = Convert.ToString(r["MasterName"]);
					}
					if (r["SortIndex"] != null && r["SortIndex"] != DBNull.Value)
					{
						obj.SortIndex = Convert.ToInt32(r["SortIndex"]);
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
		/// Columns are spliced in as written, and ToList maps them, so the DBNull checks of the
		/// other readers are not applied here.
		/// </summary>
		public List<SysFunctionGroupMaster> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
		{
			try
			{
				DataTable listRows;
				// A take of zero or less returns every row and ignores skip. Take 10 with skip 0
				// reads the first ten rows through GetDataRows.
				if (take <= 0 || take == 0 && skip == 0)
				{
					listRows = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[SysFunctionGroupMaster] A " + condition + "", parameters);
				}
				else
				{
					// GetDataRows takes skip before take.
					listRows = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[SysFunctionGroupMaster] A " + condition + "", skip, take, parameters);
				}
				return listRows.ToList<SysFunctionGroupMaster>();
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// MasterID is bound as a parameter. No match returns null.
		/// </summary>
		public SysFunctionGroupMaster GetObject(string schema, string MasterID)
		{
			try
			{
				var listRows = _dataContext.GetData("SELECT * FROM " + schema + ".[SysFunctionGroupMaster] where MasterID=@MasterID", "@MasterID", MasterID);
				if (listRows.Rows.Count > 0)
				{
					var obj = new SysFunctionGroupMaster();
					foreach (DataRow r in listRows.Rows)
					{
						if (r["MasterID"] != null && r["MasterID"] != DBNull.Value)
						{
							obj.MasterID = Convert.ToString(r["MasterID"]);
						}
						if (r["MasterName"] != null && r["MasterName"] != DBNull.Value)
						{
							obj.MasterName = Convert.ToString(r["MasterName"]);
						}
						if (r["SortIndex"] != null && r["SortIndex"] != DBNull.Value)
						{
							obj.SortIndex = Convert.ToInt32(r["SortIndex"]);
						}
						// Only the first matching row is copied.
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
		/// The condition follows alias A. Zero rows give null, and otherwise only the first row is
		/// mapped.
		/// </summary>
		public SysFunctionGroupMaster GetObject(string schema, string condition, params object[] parameters)
		{
			try
			{
				var listRows = _dataContext.GetData("SELECT A.* FROM " + schema + ".[SysFunctionGroupMaster] A " + condition + "", parameters);
				if (listRows.Rows.Count > 0)
				{
					var obj = new SysFunctionGroupMaster();
					foreach (DataRow r in listRows.Rows)
					{
						if (r["MasterID"] != null && r["MasterID"] != DBNull.Value)
						{
							obj.MasterID = Convert.ToString(r["MasterID"]);
						}
						if (r["MasterName"] != null && r["MasterName"] != DBNull.Value)
						{
							obj.MasterName = Convert.ToString(r["MasterName"]);
						}
						if (r["SortIndex"] != null && r["SortIndex"] != DBNull.Value)
						{
							obj.SortIndex = Convert.ToInt32(r["SortIndex"]);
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
		/// Returns null for zero rows; otherwise ToObject maps the selected columns into one
		/// object.
		/// </summary>
		public SysFunctionGroupMaster GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
		{
			try
			{
				var listRows = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[SysFunctionGroupMaster] A " + condition + "", parameters);
				if (listRows.Rows.Count > 0)
				{
					return listRows.ToObject<SysFunctionGroupMaster>();
				}
				return null;
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Returns true whenever ExecuteNonQuery completes; the row count it returns is not
		/// checked.
		/// </summary>
		public bool InsertOnSubmit(string schema, SysFunctionGroupMaster _SysFunctionGroupMaster)
		{
			try
			{
				var sqlCommand = "INSERT INTO " + schema + ".[SysFunctionGroupMaster](MasterID, MasterName, SortIndex) VALUES(@MasterID, @MasterName, @SortIndex)";
				_dataContext.ExecuteNonQuery(sqlCommand, "@MasterID", _SysFunctionGroupMaster.MasterID, "@MasterName", _SysFunctionGroupMaster.MasterName, "@SortIndex", _SysFunctionGroupMaster.SortIndex);
				return true;
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Inserts one item per call with no transaction here. An exception stops the loop after
		/// the earlier inserts were already sent.
		/// </summary>
		public void InsertAllSubmit(string schema, List<SysFunctionGroupMaster> _SysFunctionGroupMasters)
		{
			foreach (SysFunctionGroupMaster item in _SysFunctionGroupMasters)
			{
				InsertOnSubmit(schema, item);
			}
		}

		/// <summary>
		/// MasterName and SortIndex change while MasterID selects the row. Returns the affected
		/// count, 0 when the MasterID is absent.
		/// </summary>
		public int Update(string schema, SysFunctionGroupMaster _SysFunctionGroupMaster)
		{
			try
			{
				var sqlCommand = "UPDATE " + schema + ".[SysFunctionGroupMaster] SET MasterName=@MasterName, SortIndex=@SortIndex WHERE MasterID=@MasterID";
				int result = _dataContext.ExecuteNonQuery(sqlCommand, "@MasterName", _SysFunctionGroupMaster.MasterName, "@SortIndex", _SysFunctionGroupMaster.SortIndex, "@MasterID", _SysFunctionGroupMaster.MasterID);
				return result;
			}
			catch
			{
				throw;
			}
		}

		public void UpdateAllSubmit(string schema, List<SysFunctionGroupMaster> _SysFunctionGroupMasters)
		{
			foreach (SysFunctionGroupMaster item in _SysFunctionGroupMasters)
			{
				Update(schema, item);
			}
		}

		public int Update(string schema, SysFunctionGroupMaster _SysFunctionGroupMaster, string condition)
		{
			try
			{
				var sqlCommand = "UPDATE " + schema + ".[SysFunctionGroupMaster] SET MasterID=@MasterID, MasterName=@MasterName, SortIndex=@SortIndex " + condition + "";
				int result = _dataContext.ExecuteNonQuery(sqlCommand, "@MasterID", _SysFunctionGroupMaster.MasterID, "@MasterName", _SysFunctionGroupMaster.MasterName, "@SortIndex", _SysFunctionGroupMaster.SortIndex);
				return result;
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Returns the number of rows removed, 0 if the MasterID is absent.
		/// </summary>
		public int DeleteOnSubmit(string schema, string MasterID)
		{
			try
			{
				var sqlCommand = "DELETE FROM " + schema + ".[SysFunctionGroupMaster] WHERE MasterID=@MasterID";
				int result = _dataContext.ExecuteNonQuery(sqlCommand, "@MasterID", MasterID);
				return result;
			}
			catch
			{
				throw;
			}
		}

		public int DeleteOnSubmit(string schema, SysFunctionGroupMaster _SysFunctionGroupMaster)
		{
			try
			{
				var sqlCommand = "DELETE FROM " + schema + ".[SysFunctionGroupMaster] WHERE MasterID=@MasterID";
				int result = _dataContext.ExecuteNonQuery(sqlCommand, "@MasterID",_SysFunctionGroupMaster.MasterID);
				return result;
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// The condition has no alias here. An empty condition deletes every row of the table.
		/// </summary>
		public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
		{
			try
			{
				var sqlCommand = "DELETE FROM " + schema + ".[SysFunctionGroupMaster] " + condition + "";
				int result = _dataContext.ExecuteNonQuery(sqlCommand, parameters);
				return result;
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Removes each item by MasterID alone, one call per item, with no transaction around the
		/// list.
		/// </summary>
		public void DeleteAllSubmit(string schema, List<SysFunctionGroupMaster> _SysFunctionGroupMasters)
		{
			foreach (SysFunctionGroupMaster item in _SysFunctionGroupMasters)
			{
				DeleteOnSubmit(schema, item);
			}
		}
	}
}
