/*
 * Maps the HRTeam table in a caller-chosen schema to HRTeam objects and back, through an injected
 * IDataContext. Each method builds one SQL string by putting the schema name before .[HRTeam]. It
 * passes that string, with any name/value parameter pairs, to the data context. It then returns
 * the result as is, or copies DataTable rows into HRTeam instances field by field. The batch
 * methods loop over the single-row methods, so each item becomes its own statement, and exceptions
 * from the data context reach the caller unchanged.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ElleDor;
namespace  TalneTor
{
	public class MHRteam : IHRteam
	{
		/// <summary>
		/// Shared by every query and command in this class; it is set once by the constructor.
		/// </summary>
		IDataContext _dataContext;
		public MHRteam(IDataContext dataContext)
		{
			this._dataContext = dataContext;
		}
		/// <summary>
		/// Returns every row and column of the table as the data context gives it, with no mapping.
		/// </summary>
		public DataTable GetDataTable(string schema)
		{
			try
			{
				return this._dataContext.GetData("SELECT * FROM " + schema + ".[HRTeam]");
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
				return this._dataContext.GetData("SELECT * FROM " + schema + ".[HRTeam] " + condition, parameters);
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// Reads all rows and copies each into a new HRTeam; the list keeps the row order of the
		/// DataTable.
		/// </summary>
		public List<HRTeam> GetListObject(string schema)
		{
			try
			{
				DataTable dt = this._dataContext.GetData("SELECT * FROM " + schema + ".[HRTeam]");
				List<HRTeam> _HRTeams = new List<HRTeam>();
				foreach (DataRow dr in dt.Rows)
				{
					var _HRTeam = new HRTeam();
					// A column is copied only when it holds a value, so a DBNull column leaves the
					// property as a new HRTeam holds it. Guid columns are cast directly, so a
					// column holding another type makes the cast throw.
					if (dr["TeamId"] != null && dr["TeamId"] != DBNull.Value)
					{
						_HRTeam.TeamId = (System.Guid)dr["TeamId"];
					}
					if (dr["ShortCode"] != null && dr["ShortCode"] != DBNull.Value)
					{
						_HRTeam.ShortCode = Convert.ToString(dr["ShortCode"]);
					}
					if (dr["TeamName"] != null && dr["TeamName"] != DBNull.Value)
					{
						_HRTeam.TeamName = Convert.ToString(dr["TeamName"]);
					}
					if (dr["FK_SubDepartment"] != null && dr["FK_SubDepartment"] != DBNull.Value)
					{
						_HRTeam.FK_SubDepartment = (System.Guid)dr["FK_SubDepartment"];
					}
					if (dr["Inactive"] != null && dr["Inactive"] != DBNull.Value)
					{
						_HRTeam.Inactive = Convert.ToBoolean(dr["Inactive"]);
					}
					if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value)
					{
						_HRTeam.CreateUser = Convert.ToString(dr["CreateUser"]);
					}
					if (dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value)
					{
						_HRTeam.CreateDate = Convert.ToDateTime(dr["CreateDate"]);
					}
					if (dr["ModifyUser"] != null && dr["ModifyUser"] != DBNull.Value)
					{
						_HRTeam.ModifyUser = Convert.ToString(dr["ModifyUser"]);
					}
					if (dr["ModifyDate"] != null && dr["ModifyDate"] != DBNull.Value)
					{
						_HRTeam.ModifyDate = Convert.ToDateTime(dr["ModifyDate"]);
					}
					_HRTeams.Add(_HRTeam);
				}
				return _HRTeams;
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// Same mapping as the one-argument overload, but the table is aliased A. The condition can
		/// therefore refer to A.TeamName and similar, or join other tables while only A's columns
		/// are selected.
		/// </summary>
		public List<HRTeam> GetListObject(string schema, string condition, params object[] parameters)
		{
			try
			{
				DataTable dt = this._dataContext.GetData("SELECT A.* FROM " + schema + ".[HRTeam] A " + condition, parameters);
				List<HRTeam> _HRTeams = new List<HRTeam>();
				foreach (DataRow dr in dt.Rows)
				{
					var _HRTeam = new HRTeam();
					if (dr["TeamId"] != null && dr["TeamId"] != DBNull.Value)
					{
						_HRTeam.TeamId = (System.Guid)dr["TeamId"];
					}
					if (dr["ShortCode"] != null && dr["ShortCode"] != DBNull.Value)
					{
						_HRTeam.ShortCode = Convert.ToString(dr["ShortCode"]);
					}
					if (dr["TeamName"] != null && dr["TeamName"] != DBNull.Value)
					{
						_HRTeam.TeamName = Convert.ToString(dr["TeamName"]);
					}
					if (dr["FK_SubDepartment"] != null && dr["FK_SubDepartment"] != DBNull.Value)
					{
						_HRTeam.FK_SubDepartment = (System.Guid)dr["FK_SubDepartment"];
					}
					if (dr["Inactive"] != null && dr["Inactive"] != DBNull.Value)
					{
						_HRTeam.Inactive = Convert.ToBoolean(dr["Inactive"]);
					}
					if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value)
					{
						_HRTeam.CreateUser = Convert.ToString(dr["CreateUser"]);
					}
					if (dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value)
					{
						_HRTeam.CreateDate = Convert.ToDateTime(dr["CreateDate"]);
					}
					if (dr["ModifyUser"] != null && dr["ModifyUser"] != DBNull.Value)
					{
						_HRTeam.ModifyUser = Convert.ToString(dr["ModifyUser"]);
					}
					if (dr["ModifyDate"] != null && dr["ModifyDate"] != DBNull.Value)
					{
						_HRTeam.ModifyDate = Convert.ToDateTime(dr["ModifyDate"]);
					}
					_HRTeams.Add(_HRTeam);
				}
				return _HRTeams;
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// Selects only the caller's column list and maps through ToList instead of the
		/// hand-written copying used elsewhere. Any take of zero or less reads every matching row
		/// and ignores skip. Otherwise GetDataRows receives skip before take: take 20, skip 40
		/// passes 40 then 20, asking for the third page of twenty.
		/// </summary>
		public List<HRTeam> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
		{
			try
			{
				DataTable dt;
				if (take <= 0 || (take == 0 && skip == 0))
				{
					dt = this._dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[HRTeam] A " + condition, parameters);
				}
				else
				{
					dt = this._dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[HRTeam] A " + condition, skip, take, parameters);
				}
				return dt.ToList<HRTeam>();
			}
			catch
			{
				throw;
			}
		}
		public HRTeam GetObject(string schema, System.Guid TeamId)
		{
			try
			{
				DataTable dt = this._dataContext.GetData("SELECT * FROM " + schema + ".[HRTeam] where TeamId=@TeamId", "@TeamId", TeamId);
				if (dt.Rows.Count > 0)
				{
					var _HRTeam = new HRTeam();
					// The loop breaks after its first pass, so only the first row is copied even
					// if more rows come back.
					foreach (DataRow dr in dt.Rows)
					{
						if (dr["TeamId"] != null && dr["TeamId"] != DBNull.Value)
						{
							_HRTeam.TeamId = (System.Guid)dr["TeamId"];
						}
						if (dr["ShortCode"] != null && dr["ShortCode"] != DBNull.Value)
						{
							_HRTeam.ShortCode = Convert.ToString(dr["ShortCode"]);
						}
						if (dr["TeamName"] != null && dr["TeamName"] != DBNull.Value)
						{
							_HRTeam.TeamName = Convert.ToString(dr["TeamName"]);
						}
						if (dr["FK_SubDepartment"] != null && dr["FK_SubDepartment"] != DBNull.Value)
						{
							_HRTeam.FK_SubDepartment = (System.Guid)dr["FK_SubDepartment"];
						}
						if (dr["Inactive"] != null && dr["Inactive"] != DBNull.Value)
						{
							_HRTeam.Inactive = Convert.ToBoolean(dr["Inactive"]);
						}
						if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value)
						{
							_HRTeam.CreateUser = Convert.ToString(dr["CreateUser"]);
						}
						if (dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value)
						{
							_HRTeam.CreateDate = Convert.ToDateTime(dr["CreateDate"]);
						}
						if (dr["ModifyUser"] != null && dr["ModifyUser"] != DBNull.Value)
						{
							_HRTeam.ModifyUser = Convert.ToString(dr["ModifyUser"]);
						}
						if (dr["ModifyDate"] != null && dr["ModifyDate"] != DBNull.Value)
						{
							_HRTeam.ModifyDate = Convert.ToDateTime(dr["ModifyDate"]);
						}
						break;
					}
					return _HRTeam;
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
		/// Like the key lookup, but rows come from the alias-A query with the caller's condition.
		/// When several rows match, only the first is mapped, and which row that is depends on any
		/// ORDER BY the condition supplies.
		/// </summary>
		public HRTeam GetObject(string schema, string condition, params object[] parameters)
		{
			try
			{
				DataTable dt = this._dataContext.GetData("SELECT A.* FROM " + schema + ".[HRTeam] A " + condition, parameters);
				if (dt.Rows.Count > 0)
				{
					var _HRTeam = new HRTeam();
					foreach (DataRow dr in dt.Rows)
					{
						if (dr["TeamId"] != null && dr["TeamId"] != DBNull.Value)
						{
							_HRTeam.TeamId = (System.Guid)dr["TeamId"];
						}
						if (dr["ShortCode"] != null && dr["ShortCode"] != DBNull.Value)
						{
							_HRTeam.ShortCode = Convert.ToString(dr["ShortCode"]);
						}
						if (dr["TeamName"] != null && dr["TeamName"] != DBNull.Value)
						{
							_HRTeam.TeamName = Convert.ToString(dr["TeamName"]);
						}
						if (dr["FK_SubDepartment"] != null && dr["FK_SubDepartment"] != DBNull.Value)
						{
							_HRTeam.FK_SubDepartment = (System.Guid)dr["FK_SubDepartment"];
						}
						if (dr["Inactive"] != null && dr["Inactive"] != DBNull.Value)
						{
							_HRTeam.Inactive = Convert.ToBoolean(dr["Inactive"]);
						}
						if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value)
						{
							_HRTeam.CreateUser = Convert.ToString(dr["CreateUser"]);
						}
						if (dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value)
						{
							_HRTeam.CreateDate = Convert.ToDateTime(dr["CreateDate"]);
						}
						if (dr["ModifyUser"] != null && dr["ModifyUser"] != DBNull.Value)
						{
							_HRTeam.ModifyUser = Convert.ToString(dr["ModifyUser"]);
						}
						if (dr["ModifyDate"] != null && dr["ModifyDate"] != DBNull.Value)
						{
							_HRTeam.ModifyDate = Convert.ToDateTime(dr["ModifyDate"]);
						}
						break;
					}
					return _HRTeam;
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
		/// Returns null for no rows; otherwise the whole DataTable, holding the caller's chosen
		/// columns, goes to ToObject.
		/// </summary>
		public HRTeam GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
		{
			try
			{
				DataTable dt = this._dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[HRTeam] A " + condition, parameters);
				if (dt.Rows.Count > 0)
				{
					return dt.ToObject<HRTeam>();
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
		/// Writes all nine columns including TeamId, so the caller must set the key first. Both
		/// dates pass through ConvertDateString rather than going in as DateTime values. The method
		/// returns true, and any failure leaves as an exception, so it never returns false.
		/// </summary>
		public bool InsertOnSubmit(string schema, HRTeam _HRTeam)
		{
			try
			{
				this._dataContext.ExecuteNonQuery("INSERT INTO " + schema + ".[HRTeam](TeamId, ShortCode, TeamName, FK_SubDepartment, Inactive, CreateUser, CreateDate, ModifyUser, ModifyDate) VALUES(@TeamId, @ShortCode, @TeamName, @FK_SubDepartment, @Inactive, @CreateUser, @CreateDate, @ModifyUser, @ModifyDate)", "@TeamId", _HRTeam.TeamId, "@ShortCode", _HRTeam.ShortCode, "@TeamName", _HRTeam.TeamName, "@FK_SubDepartment", _HRTeam.FK_SubDepartment, "@Inactive", _HRTeam.Inactive, "@CreateUser", _HRTeam.CreateUser, "@CreateDate", this._dataContext.ConvertDateString(_HRTeam.CreateDate), "@ModifyUser", _HRTeam.ModifyUser, "@ModifyDate", this._dataContext.ConvertDateString(_HRTeam.ModifyDate));
				return true;
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// Inserts one by one in list order; if an insert throws, the loop stops and rows inserted
		/// before it are not undone here.
		/// </summary>
		public void InsertAllSubmit(string schema, List<HRTeam> _HRTeams)
		{
			foreach (var item in _HRTeams)
			{
				this.InsertOnSubmit(schema, item);
			}
		}
		/// <summary>
		/// Matches the row by TeamId and overwrites every other column from the object, CreateUser
		/// and CreateDate included. It returns the value ExecuteNonQuery reports.
		/// </summary>
		public int Update(string schema, HRTeam _HRTeam)
		{
			try
			{
				return this._dataContext.ExecuteNonQuery("UPDATE " + schema + ".[HRTeam] SET ShortCode=@ShortCode, TeamName=@TeamName, FK_SubDepartment=@FK_SubDepartment, Inactive=@Inactive, CreateUser=@CreateUser, CreateDate=@CreateDate, ModifyUser=@ModifyUser, ModifyDate=@ModifyDate WHERE TeamId=@TeamId", "@ShortCode", _HRTeam.ShortCode, "@TeamName", _HRTeam.TeamName, "@FK_SubDepartment", _HRTeam.FK_SubDepartment, "@Inactive", _HRTeam.Inactive, "@CreateUser", _HRTeam.CreateUser, "@CreateDate", this._dataContext.ConvertDateString(_HRTeam.CreateDate), "@ModifyUser", _HRTeam.ModifyUser, "@ModifyDate", this._dataContext.ConvertDateString(_HRTeam.ModifyDate), "@TeamId", _HRTeam.TeamId);
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// Updates each item in order and discards the per-row results; a throw stops the loop and
		/// earlier updates are kept.
		/// </summary>
		public void UpdateAllSubmit(string schema, List<HRTeam> _HRTeams)
		{
			foreach (var item in _HRTeams)
			{
				this.Update(schema, item);
			}
		}
		/// <summary>
		/// Also sets TeamId, on whatever rows the condition selects. With an empty condition the
		/// statement has no WHERE clause, so every row in the table gets these values.
		/// </summary>
		public int Update(string schema, HRTeam _HRTeam, string condition)
		{
			try
			{
				return this._dataContext.ExecuteNonQuery("UPDATE " + schema + ".[HRTeam] SET TeamId=@TeamId, ShortCode=@ShortCode, TeamName=@TeamName, FK_SubDepartment=@FK_SubDepartment, Inactive=@Inactive, CreateUser=@CreateUser, CreateDate=@CreateDate, ModifyUser=@ModifyUser, ModifyDate=@ModifyDate " + condition, "@TeamId", _HRTeam.TeamId, "@ShortCode", _HRTeam.ShortCode, "@TeamName", _HRTeam.TeamName, "@FK_SubDepartment", _HRTeam.FK_SubDepartment, "@Inactive", _HRTeam.Inactive, "@CreateUser", _HRTeam.CreateUser, "@CreateDate", this._dataContext.ConvertDateString(_HRTeam.CreateDate), "@ModifyUser", _HRTeam.ModifyUser, "@ModifyDate", this._dataContext.ConvertDateString(_HRTeam.ModifyDate));
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// Deletes by key and returns the value ExecuteNonQuery reports.
		/// </summary>
		public int DeleteOnSubmit(string schema, System.Guid TeamId)
		{
			try
			{
				return this._dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[HRTeam] WHERE TeamId=@TeamId", "@TeamId", TeamId);
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// Uses only the object's TeamId; its other fields are ignored.
		/// </summary>
		public int DeleteOnSubmit(string schema, HRTeam _HRTeam)
		{
			try
			{
				return this._dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[HRTeam] WHERE TeamId=@TeamId", "@TeamId", _HRTeam.TeamId);
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// The condition follows the table name with no alias. An empty condition leaves the DELETE
		/// without a WHERE clause, which removes every row.
		/// </summary>
		public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
		{
			try
			{
				return this._dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[HRTeam] "+ condition, parameters);
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// Deletes each listed object by its TeamId in order; a throw stops the loop.
		/// </summary>
		public void DeleteAllSubmit(string schema, List<HRTeam> _HRTeams)
		{
			foreach (var item in _HRTeams)
			{
				this.DeleteOnSubmit(schema, item);
			}
		}
	}
}
