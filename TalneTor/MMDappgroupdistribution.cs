/*
 * Reads and writes rows of the MDAppGroupDistribution table through an injected IDataContext, in a
 * schema the caller names on each call. Reads return one of three things: a raw DataTable, objects
 * filled column by column with NULL columns left at their defaults, or objects built by the ToList
 * and ToObject extensions when the caller picks the columns. Writes build INSERT, UPDATE and
 * DELETE text by joining the schema and any condition string into the SQL. Field values are sent
 * as alternating parameter-name and value arguments. The batch methods loop over the single-row
 * methods, making one database call per item.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace TalneTor
{
	/// <summary>
	/// Data access for the MDAppGroupDistribution table (one app per device group), keyed by a Guid Id.
	/// </summary>
	public class MMDappgroupdistribution : IMDappgroupdistribution
	{
 
		#region Default SQL Implementation
		/// <summary>
		/// This is the only state the class holds. It is set once in the constructor, and every
		/// query and command below goes through it.
		/// </summary>
		private IDataContext _dataContext;
		/// <summary>
		/// Stores the given context as is. A null context is not checked here and only fails at the
		/// first query.
		/// </summary>
		public MMDappgroupdistribution(IDataContext dataContext)
		{
			_dataContext = dataContext;
		}
 
		/// <summary>
		/// Returns every row and column of the table in the given schema. The schema string is
		/// placed straight into the SQL text, so it must already be a valid schema name.
		/// </summary>
		public DataTable GetDataTable(string schema)
		{
			try
			{
				return _dataContext.GetData("SELECT * FROM " + schema + ".[MDAppGroupDistribution]");
			}
			catch
			{
				// A bare throw rethrows the same exception with its stack trace intact, so callers
				// see the data context's error directly.
				throw;
			}
		}

		public DataTable GetDataTable(string schema, string condition, params object[] parameters)
		{
			try
			{
				return _dataContext.GetData("SELECT * FROM " + schema + ".[MDAppGroupDistribution] " + condition, parameters);
			}
			catch
			{
				throw;
			}
		}
 
		/// <summary>
		/// Builds one object per returned row, in row order. An empty table gives an empty list,
		/// not null.
		/// </summary>
		public List<MDAppGroupDistribution> GetListObject(string schema)
		{
			try
			{
				DataTable dt =  _dataContext.GetData("SELECT * FROM " + schema + ".[MDAppGroupDistribution]");
				List<MDAppGroupDistribution> lstMDAppGroupDistribution = new List<MDAppGroupDistribution>();
				foreach (DataRow dr in dt.Rows)
				{
					MDAppGroupDistribution objMDAppGroupDistribution = new MDAppGroupDistribution();
					// Both checks are needed because a NULL database value arrives as
					// DBNull.Value. When a value is skipped, the property keeps the default it has
					// on a new object.
					if (dr["Id"] != null && dr["Id"] != DBNull.Value)
					{
						// The direct cast requires the column to arrive as a Guid. Any other
						// stored type throws InvalidCastException and aborts the whole list.
						objMDAppGroupDistribution.Id = (System.Guid)dr["Id"];
					}
					if (dr["FK_MDApp"] != null && dr["FK_MDApp"] != DBNull.Value)
					{
						objMDAppGroupDistribution.FK_MDApp = (System.Guid)dr["FK_MDApp"];
					}
					if (dr["FK_MDDeviceGroup"] != null && dr["FK_MDDeviceGroup"] != DBNull.Value)
					{
						// Convert.ToInt32 accepts any numeric column type, but a value outside the
						// Int32 range throws OverflowException.
						objMDAppGroupDistribution.FK_MDDeviceGroup = Convert.ToInt32(dr["FK_MDDeviceGroup"]);
					}
					if (dr["StartTime"] != null && dr["StartTime"] != DBNull.Value)
					{
						objMDAppGroupDistribution.StartTime = Convert.ToDateTime(dr["StartTime"]);
					}
					if (dr["EndTime"] != null && dr["EndTime"] != DBNull.Value)
					{
						objMDAppGroupDistribution.EndTime = Convert.ToDateTime(dr["EndTime"]);
					}
					if (dr["IsUsing"] != null && dr["IsUsing"] != DBNull.Value)
					{
						objMDAppGroupDistribution.IsUsing = Convert.ToBoolean(dr["IsUsing"]);
					}
					if (dr["LastUpdate"] != null && dr["LastUpdate"] != DBNull.Value)
					{
						objMDAppGroupDistribution.LastUpdate = Convert.ToDateTime(dr["LastUpdate"]);
					}
					lstMDAppGroupDistribution.Add(objMDAppGroupDistribution);
				}
				return lstMDAppGroupDistribution;
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// The mapping matches the overload above, but the table is aliased A and only A's columns
		/// are selected. The condition can therefore join other tables and filter on them, while
		/// the result still has exactly this table's columns.
		/// </summary>
		public List<MDAppGroupDistribution> GetListObject(string schema, string condition, params object[] parameters)
		{
			try
			{
				DataTable dt =  _dataContext.GetData("SELECT A.* FROM " + schema + ".[MDAppGroupDistribution] A " + condition, parameters);
				List<MDAppGroupDistribution> lstMDAppGroupDistribution = new List<MDAppGroupDistribution>();
				foreach (DataRow dr in dt.Rows)
				{
					MDAppGroupDistribution objMDAppGroupDistribution = new MDAppGroupDistribution();
					if (dr["Id"] != null && dr["Id"] != DBNull.Value)
					{
						objMDAppGroupDistribution.Id = (System.Guid)dr["Id"];
					}
					if (dr["FK_MDApp"] != null && dr["FK_MDApp"] != DBNull.Value)
					{
						objMDAppGroupDistribution.FK_MDApp = (System.Guid)dr["FK_MDApp"];
					}
					if (dr["FK_MDDeviceGroup"] != null && dr["FK_MDDeviceGroup"] != DBNull.Value)
					{
						objMDAppGroupDistribution.FK_MDDeviceGroup = Convert.ToInt32(dr["FK_MDDeviceGroup"]);
					}
					if (dr["StartTime"] != null && dr["StartTime"] != DBNull.Value)
					{
						objMDAppGroupDistribution.StartTime = Convert.ToDateTime(dr["StartTime"]);
					}
					if (dr["EndTime"] != null && dr["EndTime"] != DBNull.Value)
					{
						objMDAppGroupDistribution.EndTime = Convert.ToDateTime(dr["EndTime"]);
					}
					if (dr["IsUsing"] != null && dr["IsUsing"] != DBNull.Value)
					{
						objMDAppGroupDistribution.IsUsing = Convert.ToBoolean(dr["IsUsing"]);
					}
					if (dr["LastUpdate"] != null && dr["LastUpdate"] != DBNull.Value)
					{
						objMDAppGroupDistribution.LastUpdate = Convert.ToDateTime(dr["LastUpdate"]);
					}
					lstMDAppGroupDistribution.Add(objMDAppGroupDistribution);
				}
				return lstMDAppGroupDistribution;
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Lets the caller choose the selected columns and page the result. The columns text is
		/// inserted verbatim and must name columns that the ToList mapping can match.
		/// </summary>
		public List<MDAppGroupDistribution> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
		{
			try
			{
				DataTable dt;
				// A take of zero or below reads all matching rows and ignores skip. For example,
				// take 0 with skip 20 returns everything, while take 10 with skip 20 asks
				// GetDataRows for ten rows after the first twenty.
				if (take <= 0 || take == 0 && skip == 0)
				{
					dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[MDAppGroupDistribution] A " + condition, parameters);
				}
				else
				{
					dt = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[MDAppGroupDistribution] A " + condition, skip, take, parameters);
				}
				// Unlike GetListObject, this path does no per-column null handling; the mapping is
				// left entirely to the ToList extension.
				return dt.ToList<MDAppGroupDistribution>();
			}
			catch
			{
				throw;
			}
		}
 
		public MDAppGroupDistribution GetObject(string schema, Guid Id)
		{
			try
			{
				DataTable dt = _dataContext.GetData("SELECT * FROM " + schema + ".[MDAppGroupDistribution] where Id=@Id", "@Id", Id);
				if (dt.Rows.Count > 0)
				{
					MDAppGroupDistribution objMDAppGroupDistribution = new MDAppGroupDistribution();
					foreach (DataRow dr in dt.Rows)
					{
						if (dr["Id"] != null && dr["Id"] != DBNull.Value)
						{
							objMDAppGroupDistribution.Id = (System.Guid)dr["Id"];
						}
						if (dr["FK_MDApp"] != null && dr["FK_MDApp"] != DBNull.Value)
						{
							objMDAppGroupDistribution.FK_MDApp = (System.Guid)dr["FK_MDApp"];
						}
						if (dr["FK_MDDeviceGroup"] != null && dr["FK_MDDeviceGroup"] != DBNull.Value)
						{
							objMDAppGroupDistribution.FK_MDDeviceGroup = Convert.ToInt32(dr["FK_MDDeviceGroup"]);
						}
						if (dr["StartTime"] != null && dr["StartTime"] != DBNull.Value)
						{
							objMDAppGroupDistribution.StartTime = Convert.ToDateTime(dr["StartTime"]);
						}
						if (dr["EndTime"] != null && dr["EndTime"] != DBNull.Value)
						{
							objMDAppGroupDistribution.EndTime = Convert.ToDateTime(dr["EndTime"]);
						}
						if (dr["IsUsing"] != null && dr["IsUsing"] != DBNull.Value)
						{
							objMDAppGroupDistribution.IsUsing = Convert.ToBoolean(dr["IsUsing"]);
						}
						if (dr["LastUpdate"] != null && dr["LastUpdate"] != DBNull.Value)
						{
							objMDAppGroupDistribution.LastUpdate = Convert.ToDateTime(dr["LastUpdate"]);
						}
						// Only the first row is mapped. If the query returns several rows, the
						// rest are ignored.
						break;
					}
					return objMDAppGroupDistribution;
				}
				return null;
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Returns the first row the condition yields, in whatever order the database returns it,
		/// or null when none match. When more than one row can match, an ORDER BY in the condition
		/// decides which one is returned.
		/// </summary>
		public MDAppGroupDistribution GetObject(string schema, string condition, params object[] parameters)
		{
			try
			{
				DataTable dt = _dataContext.GetData("SELECT A.* FROM " + schema + ".[MDAppGroupDistribution] A " + condition, parameters);
				if (dt.Rows.Count > 0)
				{
					MDAppGroupDistribution objMDAppGroupDistribution = new MDAppGroupDistribution();
					foreach (DataRow dr in dt.Rows)
					{
						if (dr["Id"] != null && dr["Id"] != DBNull.Value)
						{
							objMDAppGroupDistribution.Id = (System.Guid)dr["Id"];
						}
						if (dr["FK_MDApp"] != null && dr["FK_MDApp"] != DBNull.Value)
						{
							objMDAppGroupDistribution.FK_MDApp = (System.Guid)dr["FK_MDApp"];
						}
						if (dr["FK_MDDeviceGroup"] != null && dr["FK_MDDeviceGroup"] != DBNull.Value)
						{
							objMDAppGroupDistribution.FK_MDDeviceGroup = Convert.ToInt32(dr["FK_MDDeviceGroup"]);
						}
						if (dr["StartTime"] != null && dr["StartTime"] != DBNull.Value)
						{
							objMDAppGroupDistribution.StartTime = Convert.ToDateTime(dr["StartTime"]);
						}
						if (dr["EndTime"] != null && dr["EndTime"] != DBNull.Value)
						{
							objMDAppGroupDistribution.EndTime = Convert.ToDateTime(dr["EndTime"]);
						}
						if (dr["IsUsing"] != null && dr["IsUsing"] != DBNull.Value)
						{
							objMDAppGroupDistribution.IsUsing = Convert.ToBoolean(dr["IsUsing"]);
						}
						if (dr["LastUpdate"] != null && dr["LastUpdate"] != DBNull.Value)
						{
							objMDAppGroupDistribution.LastUpdate = Convert.ToDateTime(dr["LastUpdate"]);
						}
						break;
					}
					return objMDAppGroupDistribution;
				}
				return null;
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Returns null when no row matches. Otherwise ToObject builds the result from the table,
		/// using only the columns the caller selected.
		/// </summary>
		public MDAppGroupDistribution GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
		{
			try
			{
				DataTable dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[MDAppGroupDistribution] A " + condition, parameters);
				if (dt.Rows.Count > 0)
				{
					return dt.ToObject<MDAppGroupDistribution>();
				}
				return null;
			}
			catch
			{
				throw;
			}
		}
 
		/// <summary>
		/// Writes all seven columns, including the caller-supplied Id, so the object must already
		/// carry its key. Returns true whenever ExecuteNonQuery does not throw, whatever its
		/// result.
		/// </summary>
		public bool InsertOnSubmit(string schema, MDAppGroupDistribution _MDAppGroupDistribution)
		{
			try
			{
				// The three date fields pass through ConvertDateString before binding. The Guid,
				// int and bool fields are bound as they are.
				_dataContext.ExecuteNonQuery("INSERT INTO " + schema + ".[MDAppGroupDistribution](Id, FK_MDApp, FK_MDDeviceGroup, StartTime, EndTime, IsUsing, LastUpdate) VALUES(@Id, @FK_MDApp, @FK_MDDeviceGroup, @StartTime, @EndTime, @IsUsing, @LastUpdate)", "@Id", _MDAppGroupDistribution.Id, "@FK_MDApp", _MDAppGroupDistribution.FK_MDApp, "@FK_MDDeviceGroup", _MDAppGroupDistribution.FK_MDDeviceGroup, "@StartTime", _dataContext.ConvertDateString(_MDAppGroupDistribution.StartTime), "@EndTime", _dataContext.ConvertDateString(_MDAppGroupDistribution.EndTime), "@IsUsing", _MDAppGroupDistribution.IsUsing, "@LastUpdate", _dataContext.ConvertDateString(_MDAppGroupDistribution.LastUpdate));
				return true;
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Calls InsertOnSubmit once per item, in list order. An exception stops the loop, and the
		/// items before it have already been written.
		/// </summary>
		public void InsertAllSubmit(string schema, List<MDAppGroupDistribution> _MDAppGroupDistributions)
		{
			foreach(MDAppGroupDistribution _MDAppGroupDistribution in _MDAppGroupDistributions)
			{
				InsertOnSubmit(schema, _MDAppGroupDistribution);
			}
		}
 
		/// <summary>
		/// For the row whose Id matches the object's, overwrites every column except Id. Returns
		/// ExecuteNonQuery's result unchanged.
		/// </summary>
		public int Update(string schema, MDAppGroupDistribution _MDAppGroupDistribution)
		{
			try
			{
				return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[MDAppGroupDistribution] SET FK_MDApp=@FK_MDApp, FK_MDDeviceGroup=@FK_MDDeviceGroup, StartTime=@StartTime, EndTime=@EndTime, IsUsing=@IsUsing, LastUpdate=@LastUpdate WHERE Id=@Id", "@FK_MDApp", _MDAppGroupDistribution.FK_MDApp, "@FK_MDDeviceGroup", _MDAppGroupDistribution.FK_MDDeviceGroup, "@StartTime", _dataContext.ConvertDateString(_MDAppGroupDistribution.StartTime), "@EndTime", _dataContext.ConvertDateString(_MDAppGroupDistribution.EndTime), "@IsUsing", _MDAppGroupDistribution.IsUsing, "@LastUpdate", _dataContext.ConvertDateString(_MDAppGroupDistribution.LastUpdate), "@Id", _MDAppGroupDistribution.Id);
			}
			catch
			{
				throw;
			}
		}

		public void UpdateAllSubmit(string schema, List<MDAppGroupDistribution> _MDAppGroupDistributions)
		{
			foreach (MDAppGroupDistribution _MDAppGroupDistribution in _MDAppGroupDistributions)
			{
				// Each item's result is discarded, so callers cannot tell from this method whether
				// any row matched.
				Update(schema, _MDAppGroupDistribution);
			}
		}
 
		/// <summary>
		/// This overload also rewrites Id, and the condition supplies the WHERE clause. With an
		/// empty condition, the same values, key included, are applied to every row in the table.
		/// </summary>
		public int Update(string schema, MDAppGroupDistribution _MDAppGroupDistribution, string condition)
		{
			try
			{
				return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[MDAppGroupDistribution] SET Id=@Id, FK_MDApp=@FK_MDApp, FK_MDDeviceGroup=@FK_MDDeviceGroup, StartTime=@StartTime, EndTime=@EndTime, IsUsing=@IsUsing, LastUpdate=@LastUpdate " + condition, "@Id", _MDAppGroupDistribution.Id, "@FK_MDApp", _MDAppGroupDistribution.FK_MDApp, "@FK_MDDeviceGroup", _MDAppGroupDistribution.FK_MDDeviceGroup, "@StartTime", _dataContext.ConvertDateString(_MDAppGroupDistribution.StartTime), "@EndTime", _dataContext.ConvertDateString(_MDAppGroupDistribution.EndTime), "@IsUsing", _MDAppGroupDistribution.IsUsing, "@LastUpdate", _dataContext.ConvertDateString(_MDAppGroupDistribution.LastUpdate));
			}
			catch
			{
				throw;
			}
		}
 
		/// <summary>
		/// Deletes by key and returns ExecuteNonQuery's result.
		/// </summary>
		public int DeleteOnSubmit(string schema, Guid Id)
		{
			try
			{
				return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[MDAppGroupDistribution] WHERE Id=@Id", "@Id", Id);
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Only the object's Id decides which row is removed; its other fields play no part.
		/// </summary>
		public int DeleteOnSubmit(string schema, MDAppGroupDistribution _MDAppGroupDistribution)
		{
			try
			{
				return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[MDAppGroupDistribution] WHERE Id=@Id", "@Id", _MDAppGroupDistribution.Id);
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// As with the conditional update, an empty condition makes this a DELETE of the whole
		/// table.
		/// </summary>
		public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
		{
			try
			{
				return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[MDAppGroupDistribution] " + condition, parameters);
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Deletes one item at a time by Id, in list order. An exception stops the loop, and
		/// earlier deletes have already been sent.
		/// </summary>
		public void DeleteAllSubmit(string schema, List<MDAppGroupDistribution> _MDAppGroupDistributions)
		{
			foreach(MDAppGroupDistribution _MDAppGroupDistribution in _MDAppGroupDistributions)
			{
				DeleteOnSubmit(schema, _MDAppGroupDistribution);
			}
		}
 
		#endregion
	}
}
