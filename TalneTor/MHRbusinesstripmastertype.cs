/*
 * Reads and writes rows of the HRBusinessTripMasterType table through an injected IDataContext,
 * which is the only state the class holds. Every statement is built by joining the caller's schema
 * name, the bracketed table name and, in some overloads, caller-written condition text such as a
 * WHERE or ORDER BY clause. Row values are bound as alternating parameter name and value
 * arguments. Reads map each DataRow to a model one column at a time, or hand mapping to
 * ToList/ToObject when only some columns are selected. The bulk methods loop over the single-row
 * methods.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using ElleDor;
namespace TalneTor
{
	public class MHRbusinesstripmastertype: IHRbusinesstripmastertype
	{
		/// <summary>
		/// Set once by the constructor and used by every method; nothing here checks it for null,
		/// so a null context fails on the first call.
		/// </summary>
		private IDataContext _dataContext;
		public MHRbusinesstripmastertype(IDataContext dataContext)
		{
			this._dataContext = dataContext;
		}
		/// <summary>
		/// Returns the raw table with no filter. The schema text is placed into the SQL unchanged,
		/// so it must already be a valid schema name.
		/// </summary>
		public DataTable GetDataTable(string schema)
		{
			try
			{
				return _dataContext.GetData("SELECT * FROM "+ schema + ".[HRBusinessTripMasterType]");
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// The condition is appended right after the table name with no alias, so here it must name
		/// columns directly rather than as A.Column. The parameters go to GetData unchanged.
		/// </summary>
		public DataTable GetDataTable(string schema, string condition, params object[] parameters)
		{
			try
			{
				return _dataContext.GetData("SELECT * FROM "+ schema + ".[HRBusinessTripMasterType] " + condition, parameters);
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// Builds one model per row. A column holding DBNull leaves that property at its default
		/// value instead of throwing in Convert.
		/// </summary>
		public List<HRBusinessTripMasterType> GetListObject(string schema)
		{
			try
			{
				DataTable dt = _dataContext.GetData("SELECT * FROM "+ schema + ".[HRBusinessTripMasterType]");
				List<HRBusinessTripMasterType> modelList = new List<HRBusinessTripMasterType>();
				foreach (DataRow dr in dt.Rows)
				{
					var model = new HRBusinessTripMasterType();
					// The null check comes before the DBNull check on every column, and the
					// indexer needs the column to exist, which SELECT * ensures.
					if(dr["BusinessMaterId"] != null && dr["BusinessMaterId"] != DBNull.Value)
					{
						model.BusinessMaterId = Convert.ToInt32(dr["BusinessMaterId"]);
					}
					if(dr["BusinessMasterName"] != null && dr["BusinessMasterName"] != DBNull.Value)
					{
						model.BusinessMasterName = Convert.ToString(dr["BusinessMasterName"]);
					}
					if(dr["Inactive"] != null && dr["Inactive"] != DBNull.Value)
					{
						model.Inactive = Convert.ToBoolean(dr["Inactive"]);
					}
					if(dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value)
					{
						model.CreateUser = Convert.ToString(dr["CreateUser"]);
					}
					if(dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value)
					{
						model.CreateDate = Convert.ToDateTime(dr["CreateDate"]);
					}
					if(dr["ModifyUser"] != null && dr["ModifyUser"] != DBNull.Value)
					{
						model.ModifyUser = Convert.ToString(dr["ModifyUser"]);
					}
					if(dr["ModifyDate"] != null && dr["ModifyDate"] != DBNull.Value)
					{
						model.ModifyDate = Convert.ToDateTime(dr["ModifyDate"]);
					}
					modelList.Add(model);
				}
				return modelList;
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// Same mapping as the unfiltered overload, but the table is aliased A, so the condition
		/// may use A.Column. An empty condition returns every row.
		/// </summary>
		public List<HRBusinessTripMasterType> GetListObject(string schema, string condition, params object[] parameters)
		{
			try
			{
				DataTable dt = _dataContext.GetData("SELECT A.* FROM "+ schema + ".[HRBusinessTripMasterType] A " + condition, parameters);
				List<HRBusinessTripMasterType> modelList = new List<HRBusinessTripMasterType>();
				foreach (DataRow dr in dt.Rows)
				{
					var model = new HRBusinessTripMasterType();
					if(dr["BusinessMaterId"] != null && dr["BusinessMaterId"] != DBNull.Value)
					{
						model.BusinessMaterId = Convert.ToInt32(dr["BusinessMaterId"]);
					}
					if(dr["BusinessMasterName"] != null && dr["BusinessMasterName"] != DBNull.Value)
					{
						model.BusinessMasterName = Convert.ToString(dr["BusinessMasterName"]);
					}
					if(dr["Inactive"] != null && dr["Inactive"] != DBNull.Value)
					{
						model.Inactive = Convert.ToBoolean(dr["Inactive"]);
					}
					if(dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value)
					{
						model.CreateUser = Convert.ToString(dr["CreateUser"]);
					}
					if(dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value)
					{
						model.CreateDate = Convert.ToDateTime(dr["CreateDate"]);
					}
					if(dr["ModifyUser"] != null && dr["ModifyUser"] != DBNull.Value)
					{
						model.ModifyUser = Convert.ToString(dr["ModifyUser"]);
					}
					if(dr["ModifyDate"] != null && dr["ModifyDate"] != DBNull.Value)
					{
						model.ModifyDate = Convert.ToDateTime(dr["ModifyDate"]);
					}
					modelList.Add(model);
				}
				return modelList;
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// Lets the caller choose the column list, so mapping goes through ToList rather than the
		/// per-column reads used elsewhere, which name all seven columns.
		/// </summary>
		public List<HRBusinessTripMasterType> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
		{
			try
			{
				DataTable dt;
				// Any take of zero or less fetches the whole result and ignores skip. For example,
				// take 0 with skip 20 returns all rows, while take 10 with skip 20 calls
				// GetDataRows with skip 20 and take 10.
				if(take <= 0 || (take == 0 && skip == 0))
				{
					dt = _dataContext.GetData("SELECT " + columns + " FROM "+ schema + ".[HRBusinessTripMasterType] A " + condition, parameters);
				}
				else
				{
					dt = _dataContext.GetDataRows("SELECT " + columns + " FROM "+ schema + ".[HRBusinessTripMasterType] A " + condition, skip, take, parameters);
				}
				return dt.ToList<HRBusinessTripMasterType>();
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// Looks up by key with a bound parameter and returns null when no row matches.
		/// </summary>
		public HRBusinessTripMasterType GetObject(string schema, int BusinessMaterId)
		{
			try
			{
				DataTable dt = _dataContext.GetData("SELECT * FROM "+ schema + ".[HRBusinessTripMasterType] where BusinessMaterId=@BusinessMaterId", "@BusinessMaterId", BusinessMaterId);
				if (dt.Rows.Count > 0)
				{
					var model = new HRBusinessTripMasterType();
					// Maps the first row only; the break ends the loop after one pass, so any
					// later rows are ignored.
					foreach (DataRow dr in dt.Rows)
					{
						if(dr["BusinessMaterId"] != null && dr["BusinessMaterId"] != DBNull.Value)
						{
							model.BusinessMaterId = Convert.ToInt32(dr["BusinessMaterId"]);
						}
						if(dr["BusinessMasterName"] != null && dr["BusinessMasterName"] != DBNull.Value)
						{
							model.BusinessMasterName = Convert.ToString(dr["BusinessMasterName"]);
						}
						if(dr["Inactive"] != null && dr["Inactive"] != DBNull.Value)
						{
							model.Inactive = Convert.ToBoolean(dr["Inactive"]);
						}
						if(dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value)
						{
							model.CreateUser = Convert.ToString(dr["CreateUser"]);
						}
						if(dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value)
						{
							model.CreateDate = Convert.ToDateTime(dr["CreateDate"]);
						}
						if(dr["ModifyUser"] != null && dr["ModifyUser"] != DBNull.Value)
						{
							model.ModifyUser = Convert.ToString(dr["ModifyUser"]);
						}
						if(dr["ModifyDate"] != null && dr["ModifyDate"] != DBNull.Value)
						{
							model.ModifyDate = Convert.ToDateTime(dr["ModifyDate"]);
						}
						break;
					}
					return model;
				}
				else
				{
					return null;
				}
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// Returns the first row matched by the caller's condition against alias A, or null when
		/// nothing matches. Which row comes first depends on the ordering the condition gives, if
		/// any.
		/// </summary>
		public HRBusinessTripMasterType GetObject(string schema, string condition, params object[] parameters)
		{
			try
			{
				DataTable dt = _dataContext.GetData("SELECT A.* FROM "+ schema + ".[HRBusinessTripMasterType] A " + condition, parameters);
				if (dt.Rows.Count > 0)
				{
					var model = new HRBusinessTripMasterType();
					foreach (DataRow dr in dt.Rows)
					{
						if(dr["BusinessMaterId"] != null && dr["BusinessMaterId"] != DBNull.Value)
						{
							model.BusinessMaterId = Convert.ToInt32(dr["BusinessMaterId"]);
						}
						if(dr["BusinessMasterName"] != null && dr["BusinessMasterName"] != DBNull.Value)
						{
							model.BusinessMasterName = Convert.ToString(dr["BusinessMasterName"]);
						}
						if(dr["Inactive"] != null && dr["Inactive"] != DBNull.Value)
						{
							model.Inactive = Convert.ToBoolean(dr["Inactive"]);
						}
						if(dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value)
						{
							model.CreateUser = Convert.ToString(dr["CreateUser"]);
						}
						if(dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value)
						{
							model.CreateDate = Convert.ToDateTime(dr["CreateDate"]);
						}
						if(dr["ModifyUser"] != null && dr["ModifyUser"] != DBNull.Value)
						{
							model.ModifyUser = Convert.ToString(dr["ModifyUser"]);
						}
						if(dr["ModifyDate"] != null && dr["ModifyDate"] != DBNull.Value)
						{
							model.ModifyDate = Convert.ToDateTime(dr["ModifyDate"]);
						}
						// Stops after the first row, as in the key-based lookup.
						break;
					}
					return model;
				}
				else
				{
					return null;
				}
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// Selects only the given columns, then maps the result with ToObject. The row-count check
		/// returns null before ToObject is reached.
		/// </summary>
		public HRBusinessTripMasterType GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
		{
			try
			{
				DataTable dt = _dataContext.GetData("SELECT " + columns + " FROM "+ schema + ".[HRBusinessTripMasterType] A " + condition, parameters);
				if (dt.Rows.Count > 0)
				{
					return dt.ToObject<HRBusinessTripMasterType>();
				}
				else
				{
					return null;
				}
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// Writes all seven columns, including the key, so the caller supplies BusinessMaterId. It
		/// returns true whenever ExecuteNonQuery returns; any failure comes out as an exception,
		/// never as false.
		/// </summary>
		public bool InsertOnSubmit(string schema, HRBusinessTripMasterType _HRBusinessTripMasterType)
		{
			try
			{
				_dataContext.ExecuteNonQuery("INSERT INTO "+ schema + ".[HRBusinessTripMasterType](BusinessMaterId, BusinessMasterName, Inactive, CreateUser, CreateDate, ModifyUser, ModifyDate) VALUES(@BusinessMaterId, @BusinessMasterName, @Inactive, @CreateUser, @CreateDate, @ModifyUser, @ModifyDate)",
					"@BusinessMaterId", _HRBusinessTripMasterType.BusinessMaterId,
					"@BusinessMasterName", _HRBusinessTripMasterType.BusinessMasterName,
					"@Inactive", _HRBusinessTripMasterType.Inactive,
					"@CreateUser", _HRBusinessTripMasterType.CreateUser,
					"@CreateDate", _dataContext.ConvertDateString(_HRBusinessTripMasterType.CreateDate),
					"@ModifyUser", _HRBusinessTripMasterType.ModifyUser,
					"@ModifyDate", _dataContext.ConvertDateString(_HRBusinessTripMasterType.ModifyDate));
				return true;
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// Inserts items one at a time in list order. An exception from any item stops the loop, so
		/// later items are not sent.
		/// </summary>
		public void InsertAllSubmit(string schema, List<HRBusinessTripMasterType> _HRBusinessTripMasterTypes)
		{
			foreach (var _HRBusinessTripMasterType in _HRBusinessTripMasterTypes)
			{
				this.InsertOnSubmit(schema, _HRBusinessTripMasterType);
			}
		}
		/// <summary>
		/// Matches on BusinessMaterId and rewrites the other six columns, so the key itself never
		/// changes here. The result is the affected-row count: 0 when no row has that key.
		/// </summary>
		public int Update(string schema, HRBusinessTripMasterType _HRBusinessTripMasterType)
		{
			try
			{
				return _dataContext.ExecuteNonQuery("UPDATE "+ schema + ".[HRBusinessTripMasterType] SET BusinessMasterName=@BusinessMasterName, Inactive=@Inactive, CreateUser=@CreateUser, CreateDate=@CreateDate, ModifyUser=@ModifyUser, ModifyDate=@ModifyDate WHERE BusinessMaterId=@BusinessMaterId",
					"@BusinessMasterName", _HRBusinessTripMasterType.BusinessMasterName,
					"@Inactive", _HRBusinessTripMasterType.Inactive,
					"@CreateUser", _HRBusinessTripMasterType.CreateUser,
					"@CreateDate", _dataContext.ConvertDateString(_HRBusinessTripMasterType.CreateDate),
					"@ModifyUser", _HRBusinessTripMasterType.ModifyUser,
					"@ModifyDate", _dataContext.ConvertDateString(_HRBusinessTripMasterType.ModifyDate),
					"@BusinessMaterId", _HRBusinessTripMasterType.BusinessMaterId);
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// The row counts from Update are discarded, so items that match no row are skipped
		/// silently. A throwing item ends the loop.
		/// </summary>
		public void UpdateAllSubmit(string schema, List<HRBusinessTripMasterType> _HRBusinessTripMasterTypes)
		{
			foreach (var _HRBusinessTripMasterType in _HRBusinessTripMasterTypes)
			{
				this.Update(schema, _HRBusinessTripMasterType);
			}
		}
		/// <summary>
		/// Sets all seven columns, the key included, on every row the condition matches. The table
		/// has no alias here. With an empty condition the UPDATE has no WHERE, so every row gets
		/// these values.
		/// </summary>
		public int Update(string schema, HRBusinessTripMasterType _HRBusinessTripMasterType, string condition)
		{
			try
			{
				return _dataContext.ExecuteNonQuery("UPDATE "+ schema + ".[HRBusinessTripMasterType] SET BusinessMaterId=@BusinessMaterId, BusinessMasterName=@BusinessMasterName, Inactive=@Inactive, CreateUser=@CreateUser, CreateDate=@CreateDate, ModifyUser=@ModifyUser, ModifyDate=@ModifyDate " + condition,
					"@BusinessMaterId", _HRBusinessTripMasterType.BusinessMaterId,
					"@BusinessMasterName", _HRBusinessTripMasterType.BusinessMasterName,
					"@Inactive", _HRBusinessTripMasterType.Inactive,
					"@CreateUser", _HRBusinessTripMasterType.CreateUser,
					"@CreateDate", _dataContext.ConvertDateString(_HRBusinessTripMasterType.CreateDate),
					"@ModifyUser", _HRBusinessTripMasterType.ModifyUser,
					"@ModifyDate", _dataContext.ConvertDateString(_HRBusinessTripMasterType.ModifyDate));
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// Deletes by key and returns the affected-row count, 0 when the key is absent.
		/// </summary>
		public int DeleteOnSubmit(string schema, int BusinessMaterId)
		{
			try
			{
				return _dataContext.ExecuteNonQuery("DELETE FROM "+ schema + ".[HRBusinessTripMasterType] WHERE BusinessMaterId=@BusinessMaterId", "@BusinessMaterId", BusinessMaterId);
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// Uses only the model's BusinessMaterId; the other properties play no part in which row is
		/// removed.
		/// </summary>
		public int DeleteOnSubmit(string schema, HRBusinessTripMasterType _HRBusinessTripMasterType)
		{
			try
			{
				return _dataContext.ExecuteNonQuery("DELETE FROM "+ schema + ".[HRBusinessTripMasterType] WHERE BusinessMaterId=@BusinessMaterId", "@BusinessMaterId", _HRBusinessTripMasterType.BusinessMaterId);
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// The condition is appended after the bare table name with no alias. With an empty
		/// condition the DELETE has no WHERE and removes every row.
		/// </summary>
		public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
		{
			try
			{
				return _dataContext.ExecuteNonQuery("DELETE FROM "+ schema + ".[HRBusinessTripMasterType] " + condition, parameters);
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// Deletes each item by its key, in list order. Counts are discarded, and an exception
		/// stops the loop before later items.
		/// </summary>
		public void DeleteAllSubmit(string schema, List<HRBusinessTripMasterType> _HRBusinessTripMasterTypes)
		{
			foreach (var _HRBusinessTripMasterType in _HRBusinessTripMasterTypes)
			{
				this.DeleteOnSubmit(schema, _HRBusinessTripMasterType);
			}
		}
	} 
}
