/*
 * Reads and writes rows of the Setting table in a schema chosen per call, sending SQL text and
 * alternating parameter names and values through the injected IDataContext. Reads come in three
 * shapes: raw DataTable results, Setting objects filled column by column, and column-limited or
 * paged results mapped by the ToList and ToObject helpers. Writes cover single and list inserts,
 * updates keyed on Id or on a caller's condition, and deletes by Id, object or condition. The list
 * forms loop over the single-row methods in list order. No state is kept between calls besides the
 * data context.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace TalneTor
{
	/// <summary>
	/// Data access for the Setting table, keyed by the setting name (string Id). RowVersion is set by
	/// the server, so it is read but never written.
	/// </summary>
	public class MSEtting : ISEtting
	{
 
		#region Default SQL Implementation
		/// <summary>
		/// The only shared dependency. Every method goes through it and nothing else is cached, so
		/// calls can come in any order.
		/// </summary>
		private IDataContext _dataContext;
		public MSEtting(IDataContext dataContext)
		{
			_dataContext = dataContext;
		}
 
		/// <summary>
		/// The schema name is joined straight into the SQL text rather than sent as a parameter, so
		/// it must be a valid schema identifier such as dbo.
		/// </summary>
		public DataTable GetDataTable(string schema)
		{
			try
			{
				return _dataContext.GetData("SELECT * FROM " + schema + ".[Setting]");
			}
			catch
			{
				// The bare throw hands any exception from the data context to the caller with its
				// original stack. The same pattern recurs in every method below.
				throw;
			}
		}

		/// <summary>
		/// The condition is appended verbatim after the unaliased table name. It must carry its own
		/// WHERE or ORDER BY keyword and use bare column names. The parameters follow the
		/// alternating name, value layout seen in GetObject.
		/// </summary>
		public DataTable GetDataTable(string schema, string condition, params object[] parameters)
		{
			try
			{
				return _dataContext.GetData("SELECT * FROM " + schema + ".[Setting] " + condition, parameters);
			}
			catch
			{
				throw;
			}
		}
 
		/// <summary>
		/// Builds each Setting by hand from every row. A column holding NULL leaves its property at
		/// the Setting default instead of throwing.
		/// </summary>
		public List<Setting> GetListObject(string schema)
		{
			try
			{
				DataTable dt =  _dataContext.GetData("SELECT * FROM " + schema + ".[Setting]");
				List<Setting> lstSetting = new List<Setting>();
				foreach (DataRow dr in dt.Rows)
				{
					Setting objSetting = new Setting();
					// DBNull.Value is a single shared instance, so this reference comparison is
					// what catches database NULLs; the null check alone would not.
					if (dr["Id"] != null && dr["Id"] != DBNull.Value)
					{
						objSetting.Id = Convert.ToString(dr["Id"]);
					}
					if (dr["Value"] != null && dr["Value"] != DBNull.Value)
					{
						objSetting.Value = Convert.ToString(dr["Value"]);
					}
					if (dr["Description"] != null && dr["Description"] != DBNull.Value)
					{
						objSetting.Description = Convert.ToString(dr["Description"]);
					}
					if (dr["IsManual"] != null && dr["IsManual"] != DBNull.Value)
					{
						objSetting.IsManual = Convert.ToBoolean(dr["IsManual"]);
					}
					if (dr["GroupName"] != null && dr["GroupName"] != DBNull.Value)
					{
						objSetting.GroupName = Convert.ToString(dr["GroupName"]);
					}
					if (dr["RowVersion"] != null && dr["RowVersion"] != DBNull.Value)
					{
						// This is a direct cast rather than a Convert call, so the column must
						// come back as a byte array.
						objSetting.RowVersion = (byte[])dr["RowVersion"];
					}
					if (dr["ImageSlug"] != null && dr["ImageSlug"] != DBNull.Value)
					{
						objSetting.ImageSlug = Convert.ToString(dr["ImageSlug"]);
					}
					lstSetting.Add(objSetting);
				}
				return lstSetting;
			}
			catch
			{
				throw;
			}
		}

		public List<Setting> GetListObject(string schema, string condition, params object[] parameters)
		{
			try
			{
				DataTable dt =  _dataContext.GetData("SELECT A.* FROM " + schema + ".[Setting] A " + condition, parameters);
				List<Setting> lstSetting = new List<Setting>();
				foreach (DataRow dr in dt.Rows)
				{
					Setting objSetting = new Setting();
					if (dr["Id"] != null && dr["Id"] != DBNull.Value)
					{
						objSetting.Id = Convert.ToString(dr["Id"]);
					}
					if (dr["Value"] != null && dr["Value"] != DBNull.Value)
					{
						objSetting.Value = Convert.ToString(dr["Value"]);
					}
					if (dr["Description"] != null && dr["Description"] != DBNull.Value)
					{
						objSetting.Description = Convert.ToString(dr["Description"]);
					}
					if (dr["IsManual"] != null && dr["IsManual"] != DBNull.Value)
					{
						objSetting.IsManual = Convert.ToBoolean(dr["IsManual"]);
					}
					if (dr["GroupName"] != null && dr["GroupName"] != DBNull.Value)
					{
						objSetting.GroupName = Convert.ToString(dr["GroupName"]);
					}
					if (dr["RowVersion"] != null && dr["RowVersion"] != DBNull.Value)
					{
						objSetting.RowVersion = (byte[])dr["RowVersion"];
					}
					if (dr["ImageSlug"] != null && dr["ImageSlug"] != DBNull.Value)
					{
						objSetting.ImageSlug = Convert.ToString(dr["ImageSlug"]);
					}
					lstSetting.Add(objSetting);
				}
				return lstSetting;
			}
			catch
			{
				throw;
			}
		}

		public List<Setting> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
		{
			try
			{
				DataTable dt;
				// Any take of zero or below loads the whole result and ignores skip. For example,
				// take=0, skip=20 reads every row, while take=10, skip=20 goes to GetDataRows with
				// skip 20 and take 10.
				if (take <= 0 || take == 0 && skip == 0)
				{
					// columns is inserted as written, such as * or A.Id, A.Value. Only the
					// selected columns reach ToList.
					dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[Setting] A " + condition, parameters);
				}
				else
				{
					// GetDataRows takes skip before take, which is the reverse of this method's
					// parameter order.
					dt = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[Setting] A " + condition, skip, take, parameters);
				}
				return dt.ToList<Setting>();
			}
			catch
			{
				throw;
			}
		}
 
		public Setting GetObject(string schema, string Id)
		{
			try
			{
				// Looks up by the string key, with the Id value sent as the @Id parameter rather
				// than in the SQL text.
				DataTable dt = _dataContext.GetData("SELECT * FROM " + schema + ".[Setting] where Id=@Id", "@Id", Id);
				if (dt.Rows.Count > 0)
				{
					Setting objSetting = new Setting();
					foreach (DataRow dr in dt.Rows)
					{
						if (dr["Id"] != null && dr["Id"] != DBNull.Value)
						{
							objSetting.Id = Convert.ToString(dr["Id"]);
						}
						if (dr["Value"] != null && dr["Value"] != DBNull.Value)
						{
							objSetting.Value = Convert.ToString(dr["Value"]);
						}
						if (dr["Description"] != null && dr["Description"] != DBNull.Value)
						{
							objSetting.Description = Convert.ToString(dr["Description"]);
						}
						if (dr["IsManual"] != null && dr["IsManual"] != DBNull.Value)
						{
							objSetting.IsManual = Convert.ToBoolean(dr["IsManual"]);
						}
						if (dr["GroupName"] != null && dr["GroupName"] != DBNull.Value)
						{
							objSetting.GroupName = Convert.ToString(dr["GroupName"]);
						}
						if (dr["RowVersion"] != null && dr["RowVersion"] != DBNull.Value)
						{
							objSetting.RowVersion = (byte[])dr["RowVersion"];
						}
						if (dr["ImageSlug"] != null && dr["ImageSlug"] != DBNull.Value)
						{
							objSetting.ImageSlug = Convert.ToString(dr["ImageSlug"]);
						}
						// Only the first row is mapped; the break ends the loop. A result with
						// zero rows returns null below.
						break;
					}
					return objSetting;
				}
				return null;
			}
			catch
			{
				throw;
			}
		}

		public Setting GetObject(string schema, string condition, params object[] parameters)
		{
			try
			{
				// Returns the first row matching the caller's condition, or null when none match.
				// With several matches, the row order the query yields decides the result.
				DataTable dt = _dataContext.GetData("SELECT A.* FROM " + schema + ".[Setting] A " + condition, parameters);
				if (dt.Rows.Count > 0)
				{
					Setting objSetting = new Setting();
					foreach (DataRow dr in dt.Rows)
					{
						if (dr["Id"] != null && dr["Id"] != DBNull.Value)
						{
							objSetting.Id = Convert.ToString(dr["Id"]);
						}
						if (dr["Value"] != null && dr["Value"] != DBNull.Value)
						{
							objSetting.Value = Convert.ToString(dr["Value"]);
						}
						if (dr["Description"] != null && dr["Description"] != DBNull.Value)
						{
							objSetting.Description = Convert.ToString(dr["Description"]);
						}
						if (dr["IsManual"] != null && dr["IsManual"] != DBNull.Value)
						{
							objSetting.IsManual = Convert.ToBoolean(dr["IsManual"]);
						}
						if (dr["GroupName"] != null && dr["GroupName"] != DBNull.Value)
						{
							objSetting.GroupName = Convert.ToString(dr["GroupName"]);
						}
						if (dr["RowVersion"] != null && dr["RowVersion"] != DBNull.Value)
						{
							objSetting.RowVersion = (byte[])dr["RowVersion"];
						}
						if (dr["ImageSlug"] != null && dr["ImageSlug"] != DBNull.Value)
						{
							objSetting.ImageSlug = Convert.ToString(dr["ImageSlug"]);
						}
						break;
					}
					return objSetting;
				}
				return null;
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Passes the table to ToObject only once at least one row exists, and returns null for an
		/// empty result.
		/// </summary>
		public Setting GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
		{
			try
			{
				DataTable dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[Setting] A " + condition, parameters);
				if (dt.Rows.Count > 0)
				{
					return dt.ToObject<Setting>();
				}
				return null;
			}
			catch
			{
				throw;
			}
		}
 
		public bool InsertOnSubmit(string schema, Setting _Setting)
		{
			try
			{
				// RowVersion is left out of the column list. The method returns true on success
				// and otherwise throws, so it never returns false.
				_dataContext.ExecuteNonQuery("INSERT INTO " + schema + ".[Setting](Id, Value, Description, IsManual, GroupName, ImageSlug) VALUES(@Id, @Value, @Description, @IsManual, @GroupName, @ImageSlug)", "@Id", _Setting.Id, "@Value", _Setting.Value, "@Description", _Setting.Description, "@IsManual", _Setting.IsManual, "@GroupName", _Setting.GroupName, "@ImageSlug", _Setting.ImageSlug);
				return true;
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Makes one insert call per item in list order. An exception stops the loop at the failing
		/// item and propagates.
		/// </summary>
		public void InsertAllSubmit(string schema, List<Setting> _Settings)
		{
			foreach(Setting _Setting in _Settings)
			{
				InsertOnSubmit(schema, _Setting);
			}
		}
 
		public int Update(string schema, Setting _Setting)
		{
			try
			{
				// Matches on Id alone and rewrites every other writable column from the object.
				// The count from ExecuteNonQuery is returned unchanged.
				return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[Setting] SET Value=@Value, Description=@Description, IsManual=@IsManual, GroupName=@GroupName, ImageSlug=@ImageSlug WHERE Id=@Id", "@Value", _Setting.Value, "@Description", _Setting.Description, "@IsManual", _Setting.IsManual, "@GroupName", _Setting.GroupName, "@ImageSlug", _Setting.ImageSlug, "@Id", _Setting.Id);
			}
			catch
			{
				throw;
			}
		}

		public void UpdateAllSubmit(string schema, List<Setting> _Settings)
		{
			foreach (Setting _Setting in _Settings)
			{
				Update(schema, _Setting);
			}
		}
 
		/// <summary>
		/// Id is in the SET list, so this overload can change a key. Only the six field parameters
		/// are sent, so the condition can refer to them but to no others. An empty condition leaves
		/// no WHERE clause, so every row takes these values.
		/// </summary>
		public int Update(string schema, Setting _Setting, string condition)
		{
			try
			{
				return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[Setting] SET Id=@Id, Value=@Value, Description=@Description, IsManual=@IsManual, GroupName=@GroupName, ImageSlug=@ImageSlug " + condition, "@Id", _Setting.Id, "@Value", _Setting.Value, "@Description", _Setting.Description, "@IsManual", _Setting.IsManual, "@GroupName", _Setting.GroupName, "@ImageSlug", _Setting.ImageSlug);
			}
			catch
			{
				throw;
			}
		}
 
		public int DeleteOnSubmit(string schema, string Id)
		{
			try
			{
				return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[Setting] WHERE Id=@Id", "@Id", Id);
			}
			catch
			{
				throw;
			}
		}

		public int DeleteOnSubmit(string schema, Setting _Setting)
		{
			try
			{
				return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[Setting] WHERE Id=@Id", "@Id", _Setting.Id);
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
				// There is no alias and no built-in WHERE, so an empty condition deletes every row
				// in the table.
				return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[Setting] " + condition, parameters);
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Deletes by each item's Id in list order through DeleteOnSubmit and discards the per-row
		/// counts.
		/// </summary>
		public void DeleteAllSubmit(string schema, List<Setting> _Settings)
		{
			foreach(Setting _Setting in _Settings)
			{
				DeleteOnSubmit(schema, _Setting);
			}
		}
 
		#endregion
	}
}
