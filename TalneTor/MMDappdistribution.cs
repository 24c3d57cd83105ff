/*
 * Reads and writes MDAppDistribution rows through one IDataContext given to the constructor,
 * splicing the caller's schema, and where taken a column list or trailing condition, into fixed
 * SQL text. The plain list and single-object reads convert each DataRow field by field and skip
 * DBNull values. They cast the three Guid columns directly and convert the three time columns with
 * Convert.ToDateTime, while the Limit reads leave mapping to ToList and ToObject. On every write
 * the three DateTime values pass through ConvertDateString before binding. The list-based writes
 * call the single-row methods once per element, and each catch rethrows unchanged.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace TalneTor
{
	/// <summary>
	/// Data access for the MDAppDistribution table (one app per device), keyed by a Guid Id.
	/// </summary>
	public class MMDappdistribution : IMDappdistribution
	{
 
		#region Default SQL Implementation
		/// <summary>
		/// Sole state, set in the constructor and read by every method.
		/// </summary>
		private IDataContext _dataContext;
		/// <summary>
		/// Stored without a null check; a null context fails at the first data call.
		/// </summary>
		public MMDappdistribution(IDataContext dataContext)
		{
			_dataContext = dataContext;
		}
 
		public DataTable GetDataTable(string schema)
		{
			try
			{
				// Schema "dbo" gives SELECT * FROM dbo.[MDAppDistribution]; the schema is not
				// quoted.
				return _dataContext.GetData("SELECT * FROM " + schema + ".[MDAppDistribution]");
			}
			catch
			{
				// Bare throw rethrows with the original stack, as in every catch here.
				throw;
			}
		}

		public DataTable GetDataTable(string schema, string condition, params object[] parameters)
		{
			try
			{
				// This query has no alias A, unlike the other condition-taking reads, so A.column
				// names fail here.
				return _dataContext.GetData("SELECT * FROM " + schema + ".[MDAppDistribution] " + condition, parameters);
			}
			catch
			{
				throw;
			}
		}
 
		public List<MDAppDistribution> GetListObject(string schema)
		{
			try
			{
				DataTable dt =  _dataContext.GetData("SELECT * FROM " + schema + ".[MDAppDistribution]");
				List<MDAppDistribution> lstMDAppDistribution = new List<MDAppDistribution>();
				foreach (DataRow dr in dt.Rows)
				{
					MDAppDistribution objMDAppDistribution = new MDAppDistribution();
					// A database NULL arrives as DBNull, so this check leaves the property at its
					// default; a column absent from the result makes the indexer throw.
					if (dr["Id"] != null && dr["Id"] != DBNull.Value)
					{
						objMDAppDistribution.Id = (System.Guid)dr["Id"];
					}
					if (dr["FK_MDDevice"] != null && dr["FK_MDDevice"] != DBNull.Value)
					{
						// Foreign keys are cast straight to Guid, so a column of another type
						// throws InvalidCastException.
						objMDAppDistribution.FK_MDDevice = (System.Guid)dr["FK_MDDevice"];
					}
					if (dr["FK_MDApp"] != null && dr["FK_MDApp"] != DBNull.Value)
					{
						objMDAppDistribution.FK_MDApp = (System.Guid)dr["FK_MDApp"];
					}
					if (dr["StartTime"] != null && dr["StartTime"] != DBNull.Value)
					{
						// Convert.ToDateTime returns a DateTime value as is and parses a string
						// using the current culture.
						objMDAppDistribution.StartTime = Convert.ToDateTime(dr["StartTime"]);
					}
					if (dr["EndTime"] != null && dr["EndTime"] != DBNull.Value)
					{
						objMDAppDistribution.EndTime = Convert.ToDateTime(dr["EndTime"]);
					}
					if (dr["IsUsing"] != null && dr["IsUsing"] != DBNull.Value)
					{
						// Convert.ToBoolean maps a bit value to bool.
						objMDAppDistribution.IsUsing = Convert.ToBoolean(dr["IsUsing"]);
					}
					if (dr["LastUpdate"] != null && dr["LastUpdate"] != DBNull.Value)
					{
						objMDAppDistribution.LastUpdate = Convert.ToDateTime(dr["LastUpdate"]);
					}
					lstMDAppDistribution.Add(objMDAppDistribution);
				}
				// An empty table gives an empty list, not null.
				return lstMDAppDistribution;
			}
			catch
			{
				throw;
			}
		}

		public List<MDAppDistribution> GetListObject(string schema, string condition, params object[] parameters)
		{
			try
			{
				// The alias A allows the condition to use A.column names.
				DataTable dt =  _dataContext.GetData("SELECT A.* FROM " + schema + ".[MDAppDistribution] A " + condition, parameters);
				List<MDAppDistribution> lstMDAppDistribution = new List<MDAppDistribution>();
				foreach (DataRow dr in dt.Rows)
				{
					MDAppDistribution objMDAppDistribution = new MDAppDistribution();
					// Mapping identical to the unfiltered read; all four copies in this class must
					// change together.
					if (dr["Id"] != null && dr["Id"] != DBNull.Value)
					{
						objMDAppDistribution.Id = (System.Guid)dr["Id"];
					}
					if (dr["FK_MDDevice"] != null && dr["FK_MDDevice"] != DBNull.Value)
					{
						objMDAppDistribution.FK_MDDevice = (System.Guid)dr["FK_MDDevice"];
					}
					if (dr["FK_MDApp"] != null && dr["FK_MDApp"] != DBNull.Value)
					{
						objMDAppDistribution.FK_MDApp = (System.Guid)dr["FK_MDApp"];
					}
					if (dr["StartTime"] != null && dr["StartTime"] != DBNull.Value)
					{
						objMDAppDistribution.StartTime = Convert.ToDateTime(dr["StartTime"]);
					}
					if (dr["EndTime"] != null && dr["EndTime"] != DBNull.Value)
					{
						objMDAppDistribution.EndTime = Convert.ToDateTime(dr["EndTime"]);
					}
					if (dr["IsUsing"] != null && dr["IsUsing"] != DBNull.Value)
					{
						objMDAppDistribution.IsUsing = Convert.ToBoolean(dr["IsUsing"]);
					}
					if (dr["LastUpdate"] != null && dr["LastUpdate"] != DBNull.Value)
					{
						objMDAppDistribution.LastUpdate = Convert.ToDateTime(dr["LastUpdate"]);
					}
					lstMDAppDistribution.Add(objMDAppDistribution);
				}
				return lstMDAppDistribution;
			}
			catch
			{
				throw;
			}
		}

		public List<MDAppDistribution> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
		{
			try
			{
				DataTable dt;
				// && binds before ||, so any take of zero or less reads every matching row through
				// GetData and ignores skip. A call with take 20 and skip 40 asks GetDataRows for
				// 20 rows after skipping 40.
				if (take <= 0 || take == 0 && skip == 0)
				{
					dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[MDAppDistribution] A " + condition, parameters);
				}
				else
				{
					dt = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[MDAppDistribution] A " + condition, skip, take, parameters);
				}
				// Only columns named in the columns string exist in the table handed to ToList.
				return dt.ToList<MDAppDistribution>();
			}
			catch
			{
				throw;
			}
		}
 
		public MDAppDistribution GetObject(string schema, Guid Id)
		{
			try
			{
				// Placeholder name and Guid value go to GetData as two separate params arguments.
				DataTable dt = _dataContext.GetData("SELECT * FROM " + schema + ".[MDAppDistribution] where Id=@Id", "@Id", Id);
				if (dt.Rows.Count > 0)
				{
					MDAppDistribution objMDAppDistribution = new MDAppDistribution();
					// The break at the end of the body stops after the first row, so at most one
					// row is mapped.
					foreach (DataRow dr in dt.Rows)
					{
						if (dr["Id"] != null && dr["Id"] != DBNull.Value)
						{
							objMDAppDistribution.Id = (System.Guid)dr["Id"];
						}
						if (dr["FK_MDDevice"] != null && dr["FK_MDDevice"] != DBNull.Value)
						{
							objMDAppDistribution.FK_MDDevice = (System.Guid)dr["FK_MDDevice"];
						}
						if (dr["FK_MDApp"] != null && dr["FK_MDApp"] != DBNull.Value)
						{
							objMDAppDistribution.FK_MDApp = (System.Guid)dr["FK_MDApp"];
						}
						if (dr["StartTime"] != null && dr["StartTime"] != DBNull.Value)
						{
							objMDAppDistribution.StartTime = Convert.ToDateTime(dr["StartTime"]);
						}
						if (dr["EndTime"] != null && dr["EndTime"] != DBNull.Value)
						{
							objMDAppDistribution.EndTime = Convert.ToDateTime(dr["EndTime"]);
						}
						if (dr["IsUsing"] != null && dr["IsUsing"] != DBNull.Value)
						{
							objMDAppDistribution.IsUsing = Convert.ToBoolean(dr["IsUsing"]);
						}
						if (dr["LastUpdate"] != null && dr["LastUpdate"] != DBNull.Value)
						{
							objMDAppDistribution.LastUpdate = Convert.ToDateTime(dr["LastUpdate"]);
						}
						break;
					}
					return objMDAppDistribution;
				}
				// No matching row returns null.
				return null;
			}
			catch
			{
				throw;
			}
		}

		public MDAppDistribution GetObject(string schema, string condition, params object[] parameters)
		{
			try
			{
				DataTable dt = _dataContext.GetData("SELECT A.* FROM " + schema + ".[MDAppDistribution] A " + condition, parameters);
				// Several rows can match the condition; only the first, in the order the query
				// returns them, is mapped.
				if (dt.Rows.Count > 0)
				{
					MDAppDistribution objMDAppDistribution = new MDAppDistribution();
					foreach (DataRow dr in dt.Rows)
					{
						if (dr["Id"] != null && dr["Id"] != DBNull.Value)
						{
							objMDAppDistribution.Id = (System.Guid)dr["Id"];
						}
						if (dr["FK_MDDevice"] != null && dr["FK_MDDevice"] != DBNull.Value)
						{
							objMDAppDistribution.FK_MDDevice = (System.Guid)dr["FK_MDDevice"];
						}
						if (dr["FK_MDApp"] != null && dr["FK_MDApp"] != DBNull.Value)
						{
							objMDAppDistribution.FK_MDApp = (System.Guid)dr["FK_MDApp"];
						}
						if (dr["StartTime"] != null && dr["StartTime"] != DBNull.Value)
						{
							objMDAppDistribution.StartTime = Convert.ToDateTime(dr["StartTime"]);
						}
						if (dr["EndTime"] != null && dr["EndTime"] != DBNull.Value)
						{
							objMDAppDistribution.EndTime = Convert.ToDateTime(dr["EndTime"]);
						}
						if (dr["IsUsing"] != null && dr["IsUsing"] != DBNull.Value)
						{
							objMDAppDistribution.IsUsing = Convert.ToBoolean(dr["IsUsing"]);
						}
						if (dr["LastUpdate"] != null && dr["LastUpdate"] != DBNull.Value)
						{
							objMDAppDistribution.LastUpdate = Convert.ToDateTime(dr["LastUpdate"]);
						}
						break;
					}
					return objMDAppDistribution;
				}
				return null;
			}
			catch
			{
				throw;
			}
		}

		public MDAppDistribution GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
		{
			try
			{
				DataTable dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[MDAppDistribution] A " + condition, parameters);
				if (dt.Rows.Count > 0)
				{
					// ToObject runs only when at least one row came back; otherwise null is
					// returned.
					return dt.ToObject<MDAppDistribution>();
				}
				return null;
			}
			catch
			{
				throw;
			}
		}
 
		public bool InsertOnSubmit(string schema, MDAppDistribution _MDAppDistribution)
		{
			try
			{
				// Seven name/value pairs, one per listed column. StartTime, EndTime and LastUpdate
				// go through ConvertDateString, and the Guid and bool values go in unchanged.
				_dataContext.ExecuteNonQuery("INSERT INTO " + schema + ".[MDAppDistribution](Id, FK_MDDevice, FK_MDApp, StartTime, EndTime, IsUsing, LastUpdate) VALUES(@Id, @FK_MDDevice, @FK_MDApp, @StartTime, @EndTime, @IsUsing, @LastUpdate)", "@Id", _MDAppDistribution.Id, "@FK_MDDevice", _MDAppDistribution.FK_MDDevice, "@FK_MDApp", _MDAppDistribution.FK_MDApp, "@StartTime", _dataContext.ConvertDateString(_MDAppDistribution.StartTime), "@EndTime", _dataContext.ConvertDateString(_MDAppDistribution.EndTime), "@IsUsing", _MDAppDistribution.IsUsing, "@LastUpdate", _dataContext.ConvertDateString(_MDAppDistribution.LastUpdate));
				// True whenever ExecuteNonQuery does not throw; the affected count is ignored.
				return true;
			}
			catch
			{
				throw;
			}
		}

		public void InsertAllSubmit(string schema, List<MDAppDistribution> _MDAppDistributions)
		{
			// One INSERT per element in list order; an exception stops the loop before later
			// elements.
			foreach(MDAppDistribution _MDAppDistribution in _MDAppDistributions)
			{
				InsertOnSubmit(schema, _MDAppDistribution);
			}
		}
 
		public int Update(string schema, MDAppDistribution _MDAppDistribution)
		{
			try
			{
				// Overwrites every column but Id, which picks the row, converting the dates the
				// same way as the insert; returns ExecuteNonQuery's result.
				return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[MDAppDistribution] SET FK_MDDevice=@FK_MDDevice, FK_MDApp=@FK_MDApp, StartTime=@StartTime, EndTime=@EndTime, IsUsing=@IsUsing, LastUpdate=@LastUpdate WHERE Id=@Id", "@FK_MDDevice", _MDAppDistribution.FK_MDDevice, "@FK_MDApp", _MDAppDistribution.FK_MDApp, "@StartTime", _dataContext.ConvertDateString(_MDAppDistribution.StartTime), "@EndTime", _dataContext.ConvertDateString(_MDAppDistribution.EndTime), "@IsUsing", _MDAppDistribution.IsUsing, "@LastUpdate", _dataContext.ConvertDateString(_MDAppDistribution.LastUpdate), "@Id", _MDAppDistribution.Id);
			}
			catch
			{
				throw;
			}
		}

		public void UpdateAllSubmit(string schema, List<MDAppDistribution> _MDAppDistributions)
		{
			foreach (MDAppDistribution _MDAppDistribution in _MDAppDistributions)
			{
				// Per-row results are discarded, so no count of updated rows reaches the caller.
				Update(schema, _MDAppDistribution);
			}
		}
 
		public int Update(string schema, MDAppDistribution _MDAppDistribution, string condition)
		{
			try
			{
				// This overload also sets Id, so every matching row gets the same Id; an empty
				// condition has no WHERE and rewrites the whole table.
				return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[MDAppDistribution] SET Id=@Id, FK_MDDevice=@FK_MDDevice, FK_MDApp=@FK_MDApp, StartTime=@StartTime, EndTime=@EndTime, IsUsing=@IsUsing, LastUpdate=@LastUpdate " + condition, "@Id", _MDAppDistribution.Id, "@FK_MDDevice", _MDAppDistribution.FK_MDDevice, "@FK_MDApp", _MDAppDistribution.FK_MDApp, "@StartTime", _dataContext.ConvertDateString(_MDAppDistribution.StartTime), "@EndTime", _dataContext.ConvertDateString(_MDAppDistribution.EndTime), "@IsUsing", _MDAppDistribution.IsUsing, "@LastUpdate", _dataContext.ConvertDateString(_MDAppDistribution.LastUpdate));
			}
			catch
			{
				throw;
			}
		}
 
		public int DeleteOnSubmit(string schema, Guid Id)
		{
			try
			{
				// Deletes by key and returns ExecuteNonQuery's result.
				return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[MDAppDistribution] WHERE Id=@Id", "@Id", Id);
			}
			catch
			{
				throw;
			}
		}

		public int DeleteOnSubmit(string schema, MDAppDistribution _MDAppDistribution)
		{
			try
			{
				// Only Id is read from the object.
				return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[MDAppDistribution] WHERE Id=@Id", "@Id", _MDAppDistribution.Id);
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
				// An empty condition leaves no WHERE and removes every row.
				return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[MDAppDistribution] " + condition, parameters);
			}
			catch
			{
				throw;
			}
		}

		public void DeleteAllSubmit(string schema, List<MDAppDistribution> _MDAppDistributions)
		{
			foreach(MDAppDistribution _MDAppDistribution in _MDAppDistributions)
			{
				// Each element is deleted by its Id through the object overload; an exception
				// stops the loop.
				DeleteOnSubmit(schema, _MDAppDistribution);
			}
		}
 
		#endregion
	}
}
