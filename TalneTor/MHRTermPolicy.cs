/*
 * Reads and writes rows of the HRTermPolicy table in a schema given on each call, through the
 * IDataContext received by the constructor. Each query joins the schema name, the table name and
 * any caller condition into one SQL string, and values travel as name/value parameter pairs. Reads
 * return the raw DataTable, copy the five columns into HRTermPolicy objects by hand, or hand the
 * table to ToList or ToObject. The list methods for insert, update and delete call the single-row
 * method once per item, and exceptions pass to the caller unchanged.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ElleDor;
namespace  TalneTor
{
	public class MHRtermpolicy : IHRtermpolicy
	{
		/// <summary>
		/// Set once in the constructor and used by every method.
		/// </summary>
		IDataContext _dataContext;
		public MHRtermpolicy(IDataContext dataContext)
		{
			this._dataContext = dataContext;
		}
		public DataTable GetDataTable(string schema)
		{
			try
			{
				return this._dataContext.GetData("SELECT * FROM " + schema + ".[HRTermPolicy]");
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// The condition is appended with no table alias, so columns are named directly.
		/// </summary>
		public DataTable GetDataTable(string schema, string condition, params object[] parameters)
		{
			try
			{
				return this._dataContext.GetData("SELECT * FROM " + schema + ".[HRTermPolicy] " + condition, parameters);
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// Builds one HRTermPolicy per row, in the DataTable's row order.
		/// </summary>
		public List<HRTermPolicy> GetListObject(string schema)
		{
			try
			{
				DataTable dt = this._dataContext.GetData("SELECT * FROM " + schema + ".[HRTermPolicy]");
				List<HRTermPolicy> _HRTermPolicys = new List<HRTermPolicy>();
				foreach (DataRow dr in dt.Rows)
				{
					var _HRTermPolicy = new HRTermPolicy();
					// A DBNull column leaves the matching property as new HRTermPolicy() holds it.
					// TermContent and TermType go through Convert.ToInt32, so other numeric or
					// text columns are converted, and a value that cannot fit an Int32 throws.
					if (dr["Id"] != null && dr["Id"] != DBNull.Value)
					{
						_HRTermPolicy.Id = (System.Guid)dr["Id"];
					}
					if (dr["GroupName"] != null && dr["GroupName"] != DBNull.Value)
					{
						_HRTermPolicy.GroupName = Convert.ToString(dr["GroupName"]);
					}
					if (dr["TermContent"] != null && dr["TermContent"] != DBNull.Value)
					{
						_HRTermPolicy.TermContent = Convert.ToInt32(dr["TermContent"]);
					}
					if (dr["Inactive"] != null && dr["Inactive"] != DBNull.Value)
					{
						_HRTermPolicy.Inactive = Convert.ToBoolean(dr["Inactive"]);
					}
					if (dr["TermType"] != null && dr["TermType"] != DBNull.Value)
					{
						_HRTermPolicy.TermType = Convert.ToInt32(dr["TermType"]);
					}
					_HRTermPolicys.Add(_HRTermPolicy);
				}
				return _HRTermPolicys;
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// The alias A lets the condition use A.GroupName and similar, or join other tables, while
		/// only A's columns are selected.
		/// </summary>
		public List<HRTermPolicy> GetListObject(string schema, string condition, params object[] parameters)
		{
			try
			{
				DataTable dt = this._dataContext.GetData("SELECT A.* FROM " + schema + ".[HRTermPolicy] A " + condition, parameters);
				List<HRTermPolicy> _HRTermPolicys = new List<HRTermPolicy>();
				foreach (DataRow dr in dt.Rows)
				{
					var _HRTermPolicy = new HRTermPolicy();
					if (dr["Id"] != null && dr["Id"] != DBNull.Value)
					{
						_HRTermPolicy.Id = (System.Guid)dr["Id"];
					}
					if (dr["GroupName"] != null && dr["GroupName"] != DBNull.Value)
					{
						_HRTermPolicy.GroupName = Convert.ToString(dr["GroupName"]);
					}
					if (dr["TermContent"] != null && dr["TermContent"] != DBNull.Value)
					{
						_HRTermPolicy.TermContent = Convert.ToInt32(dr["TermContent"]);
					}
					if (dr["Inactive"] != null && dr["Inactive"] != DBNull.Value)
					{
						_HRTermPolicy.Inactive = Convert.ToBoolean(dr["Inactive"]);
					}
					if (dr["TermType"] != null && dr["TermType"] != DBNull.Value)
					{
						_HRTermPolicy.TermType = Convert.ToInt32(dr["TermType"]);
					}
					_HRTermPolicys.Add(_HRTermPolicy);
				}
				return _HRTermPolicys;
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// A take of zero or less returns every matching row and skip has no effect. A positive
		/// take calls GetDataRows with skip first: take 10, skip 0 asks for the first ten rows.
		/// Mapping is left to ToList over the caller's column list.
		/// </summary>
		public List<HRTermPolicy> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
		{
			try
			{
				DataTable dt;
				if (take <= 0 || (take == 0 && skip == 0))
				{
					dt = this._dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[HRTermPolicy] A " + condition, parameters);
				}
				else
				{
					dt = this._dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[HRTermPolicy] A " + condition, skip, take, parameters);
				}
				return dt.ToList<HRTermPolicy>();
			}
			catch
			{
				throw;
			}
		}
		public HRTermPolicy GetObject(string schema, System.Guid Id)
		{
			try
			{
				DataTable dt = this._dataContext.GetData("SELECT * FROM " + schema + ".[HRTermPolicy] where Id=@Id", "@Id", Id);
				if (dt.Rows.Count > 0)
				{
					var _HRTermPolicy = new HRTermPolicy();
					// Only the first row is copied, because the break ends the loop after one
					// pass.
					foreach (DataRow dr in dt.Rows)
					{
						if (dr["Id"] != null && dr["Id"] != DBNull.Value)
						{
							_HRTermPolicy.Id = (System.Guid)dr["Id"];
						}
						if (dr["GroupName"] != null && dr["GroupName"] != DBNull.Value)
						{
							_HRTermPolicy.GroupName = Convert.ToString(dr["GroupName"]);
						}
						if (dr["TermContent"] != null && dr["TermContent"] != DBNull.Value)
						{
							_HRTermPolicy.TermContent = Convert.ToInt32(dr["TermContent"]);
						}
						if (dr["Inactive"] != null && dr["Inactive"] != DBNull.Value)
						{
							_HRTermPolicy.Inactive = Convert.ToBoolean(dr["Inactive"]);
						}
						if (dr["TermType"] != null && dr["TermType"] != DBNull.Value)
						{
							_HRTermPolicy.TermType = Convert.ToInt32(dr["TermType"]);
						}
						break;
					}
					return _HRTermPolicy;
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
		/// Maps the first row the conditioned query returns, or returns null for none. Which row
		/// comes first depends on any ordering the condition sets.
		/// </summary>
		public HRTermPolicy GetObject(string schema, string condition, params object[] parameters)
		{
			try
			{
				DataTable dt = this._dataContext.GetData("SELECT A.* FROM " + schema + ".[HRTermPolicy] A " + condition, parameters);
				if (dt.Rows.Count > 0)
				{
					var _HRTermPolicy = new HRTermPolicy();
					foreach (DataRow dr in dt.Rows)
					{
						if (dr["Id"] != null && dr["Id"] != DBNull.Value)
						{
							_HRTermPolicy.Id = (System.Guid)dr["Id"];
						}
						if (dr["GroupName"] != null && dr["GroupName"] != DBNull.Value)
						{
							_HRTermPolicy.GroupName = Convert.ToString(dr["GroupName"]);
						}
						if (dr["TermContent"] != null && dr["TermContent"] != DBNull.Value)
						{
							_HRTermPolicy.TermContent = Convert.ToInt32(dr["TermContent"]);
						}
						if (dr["Inactive"] != null && dr["Inactive"] != DBNull.Value)
						{
							_HRTermPolicy.Inactive = Convert.ToBoolean(dr["Inactive"]);
						}
						if (dr["TermType"] != null && dr["TermType"] != DBNull.Value)
						{
							_HRTermPolicy.TermType = Convert.ToInt32(dr["TermType"]);
						}
						break;
					}
					return _HRTermPolicy;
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
		/// The selected columns come from the caller; a non-empty result goes whole to ToObject.
		/// </summary>
		public HRTermPolicy GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
		{
			try
			{
				DataTable dt = this._dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[HRTermPolicy] A " + condition, parameters);
				if (dt.Rows.Count > 0)
				{
					return dt.ToObject<HRTermPolicy>();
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
		/// Inserts all five columns including Id, which the caller must set. It returns true, since
		/// any failure surfaces as an exception instead.
		/// </summary>
		public bool InsertOnSubmit(string schema, HRTermPolicy _HRTermPolicy)
		{
			try
			{
				this._dataContext.ExecuteNonQuery("INSERT INTO " + schema + ".[HRTermPolicy](Id, GroupName, TermContent, Inactive, TermType) VALUES(@Id, @GroupName, @TermContent, @Inactive, @TermType)", "@Id", _HRTermPolicy.Id, "@GroupName", _HRTermPolicy.GroupName, "@TermContent", _HRTermPolicy.TermContent, "@Inactive", _HRTermPolicy.Inactive, "@TermType", _HRTermPolicy.TermType);
				return true;
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// Inserts in list order; the first throw stops the loop and earlier inserts stay.
		/// </summary>
		public void InsertAllSubmit(string schema, List<HRTermPolicy> _HRTermPolicys)
		{
			foreach (var item in _HRTermPolicys)
			{
				this.InsertOnSubmit(schema, item);
			}
		}
		/// <summary>
		/// Finds the row by Id and overwrites the other four columns, returning the value
		/// ExecuteNonQuery reports.
		/// </summary>
		public int Update(string schema, HRTermPolicy _HRTermPolicy)
		{
			try
			{
				return this._dataContext.ExecuteNonQuery("UPDATE " + schema + ".[HRTermPolicy] SET GroupName=@GroupName, TermContent=@TermContent, Inactive=@Inactive, TermType=@TermType WHERE Id=@Id", "@GroupName", _HRTermPolicy.GroupName, "@TermContent", _HRTermPolicy.TermContent, "@Inactive", _HRTermPolicy.Inactive, "@TermType", _HRTermPolicy.TermType, "@Id", _HRTermPolicy.Id);
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// Updates each item by its Id in order, discarding the per-row results.
		/// </summary>
		public void UpdateAllSubmit(string schema, List<HRTermPolicy> _HRTermPolicys)
		{
			foreach (var item in _HRTermPolicys)
			{
				this.Update(schema, item);
			}
		}
		/// <summary>
		/// Also rewrites Id on every row the condition selects. An empty condition gives no WHERE
		/// clause, so all rows in the table are changed.
		/// </summary>
		public int Update(string schema, HRTermPolicy _HRTermPolicy, string condition)
		{
			try
			{
				return this._dataContext.ExecuteNonQuery("UPDATE " + schema + ".[HRTermPolicy] SET Id=@Id, GroupName=@GroupName, TermContent=@TermContent, Inactive=@Inactive, TermType=@TermType " + condition, "@Id", _HRTermPolicy.Id, "@GroupName", _HRTermPolicy.GroupName, "@TermContent", _HRTermPolicy.TermContent, "@Inactive", _HRTermPolicy.Inactive, "@TermType", _HRTermPolicy.TermType);
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// Deletes by key and returns the value ExecuteNonQuery reports.
		/// </summary>
		public int DeleteOnSubmit(string schema, System.Guid Id)
		{
			try
			{
				return this._dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[HRTermPolicy] WHERE Id=@Id", "@Id", Id);
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// Only the object's Id is used.
		/// </summary>
		public int DeleteOnSubmit(string schema, HRTermPolicy _HRTermPolicy)
		{
			try
			{
				return this._dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[HRTermPolicy] WHERE Id=@Id", "@Id", _HRTermPolicy.Id);
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// Unlike the conditioned reads there is no alias here, so the condition names columns
		/// directly. An empty condition deletes every row.
		/// </summary>
		public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
		{
			try
			{
				return this._dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[HRTermPolicy] "+ condition, parameters);
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// Deletes each item by Id in order, stopping at the first throw.
		/// </summary>
		public void DeleteAllSubmit(string schema, List<HRTermPolicy> _HRTermPolicys)
		{
			foreach (var item in _HRTermPolicys)
			{
				this.DeleteOnSubmit(schema, item);
			}
		}
	}
}
