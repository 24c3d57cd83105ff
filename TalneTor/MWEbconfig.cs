/*
 * Reads and writes the WebConfig table through the IDataContext passed to the constructor, with Id
 * as the key used by the Id-based GetObject, Update and DeleteOnSubmit. Each statement is built by
 * joining the schema and table name with fixed SQL or a caller's condition, and values are passed
 * as parameters in name and value pairs. Readers copy Id, KeyConfig, Value, ConfigGroup and
 * BranchCode by hand, or leave the mapping to ToList and ToObject in the Limit methods. The
 * AllSubmit methods loop over the single-row methods, so each item is its own statement.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace TalneTor
{
	/// <summary>
	/// Data access for the WebConfig table (settings kept in the database), keyed by a string Id.
	/// </summary>
	public class MWEbconfig : IWEbconfig
	{
 
		#region Default SQL Implementation
		/// <summary>
		/// The only state, set once by the constructor and used by every read and write.
		/// </summary>
		private IDataContext _dataContext;
		public MWEbconfig(IDataContext dataContext)
		{
			_dataContext = dataContext;
		}
 
		public DataTable GetDataTable(string schema)
		{
			try
			{
				return _dataContext.GetData("SELECT * FROM " + schema + ".[WebConfig]");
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
				// This overload does not alias the table as A, unlike the list, object and
				// delete-by-condition methods that follow, so the condition must use bare column
				// names.
				return _dataContext.GetData("SELECT * FROM " + schema + ".[WebConfig] " + condition, parameters);
			}
			catch
			{
				throw;
			}
		}
 
		public List<WebConfig> GetListObject(string schema)
		{
			try
			{
				DataTable dt =  _dataContext.GetData("SELECT * FROM " + schema + ".[WebConfig]");
				List<WebConfig> lstWebConfig = new List<WebConfig>();
				foreach (DataRow dr in dt.Rows)
				{
					WebConfig objWebConfig = new WebConfig();
					// A DBNull column leaves its property at the default, so a row whose
					// BranchCode is NULL keeps BranchCode null. A column absent from the result
					// makes the DataRow indexer throw.
					if (dr["Id"] != null && dr["Id"] != DBNull.Value)
					{
						objWebConfig.Id = Convert.ToString(dr["Id"]);
					}
					if (dr["KeyConfig"] != null && dr["KeyConfig"] != DBNull.Value)
					{
						objWebConfig.KeyConfig = Convert.ToString(dr["KeyConfig"]);
					}
					if (dr["Value"] != null && dr["Value"] != DBNull.Value)
					{
						objWebConfig.Value = Convert.ToString(dr["Value"]);
					}
					if (dr["ConfigGroup"] != null && dr["ConfigGroup"] != DBNull.Value)
					{
						objWebConfig.ConfigGroup = Convert.ToString(dr["ConfigGroup"]);
					}
					if (dr["BranchCode"] != null && dr["BranchCode"] != DBNull.Value)
					{
						objWebConfig.BranchCode = Convert.ToString(dr["BranchCode"]);
					}
					lstWebConfig.Add(objWebConfig);
				}
				return lstWebConfig;
			}
			catch
			{
				throw;
			}
		}

		public List<WebConfig> GetListObject(string schema, string condition, params object[] parameters)
		{
			try
			{
				DataTable dt =  _dataContext.GetData("SELECT A.* FROM " + schema + ".[WebConfig] A " + condition, parameters);
				List<WebConfig> lstWebConfig = new List<WebConfig>();
				foreach (DataRow dr in dt.Rows)
				{
					WebConfig objWebConfig = new WebConfig();
					if (dr["Id"] != null && dr["Id"] != DBNull.Value)
					{
						objWebConfig.Id = Convert.ToString(dr["Id"]);
					}
					if (dr["KeyConfig"] != null && dr["KeyConfig"] != DBNull.Value)
					{
						objWebConfig.KeyConfig = Convert.ToString(dr["KeyConfig"]);
					}
					if (dr["Value"] != null && dr["Value"] != DBNull.Value)
					{
						objWebConfig.Value = Convert.ToString(dr["Value"]);
					}
					if (dr["ConfigGroup"] != null && dr["ConfigGroup"] != DBNull.Value)
					{
						objWebConfig.ConfigGroup = Convert.ToString(dr["ConfigGroup"]);
					}
					if (dr["BranchCode"] != null && dr["BranchCode"] != DBNull.Value)
					{
						objWebConfig.BranchCode = Convert.ToString(dr["BranchCode"]);
					}
					lstWebConfig.Add(objWebConfig);
				}
				return lstWebConfig;
			}
			catch
			{
				throw;
			}
		}

		public List<WebConfig> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
		{
			try
			{
				DataTable dt;
				// Only a positive take pages the result: take 20 with skip 40 passes skip 40 and
				// take 20 to GetDataRows. Zero or a negative take returns all rows and ignores
				// skip.
				if (take <= 0 || take == 0 && skip == 0)
				{
					dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[WebConfig] A " + condition, parameters);
				}
				else
				{
					dt = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[WebConfig] A " + condition, skip, take, parameters);
				}
				return dt.ToList<WebConfig>();
			}
			catch
			{
				throw;
			}
		}
 
		/// <summary>
		/// A call with just a schema and one string binds to this overload rather than the
		/// condition overload below, since C# prefers the form without params. So GetObject(schema,
		/// "WHERE ...") looks the text up as an Id; the condition form needs at least one
		/// parameter.
		/// </summary>
		public WebConfig GetObject(string schema, string Id)
		{
			try
			{
				// The parameters follow the pattern the data context expects throughout this file:
				// a name, then its value, repeated.
				DataTable dt = _dataContext.GetData("SELECT * FROM " + schema + ".[WebConfig] where Id=@Id", "@Id", Id);
				if (dt.Rows.Count > 0)
				{
					WebConfig objWebConfig = new WebConfig();
					foreach (DataRow dr in dt.Rows)
					{
						if (dr["Id"] != null && dr["Id"] != DBNull.Value)
						{
							objWebConfig.Id = Convert.ToString(dr["Id"]);
						}
						if (dr["KeyConfig"] != null && dr["KeyConfig"] != DBNull.Value)
						{
							objWebConfig.KeyConfig = Convert.ToString(dr["KeyConfig"]);
						}
						if (dr["Value"] != null && dr["Value"] != DBNull.Value)
						{
							objWebConfig.Value = Convert.ToString(dr["Value"]);
						}
						if (dr["ConfigGroup"] != null && dr["ConfigGroup"] != DBNull.Value)
						{
							objWebConfig.ConfigGroup = Convert.ToString(dr["ConfigGroup"]);
						}
						if (dr["BranchCode"] != null && dr["BranchCode"] != DBNull.Value)
						{
							objWebConfig.BranchCode = Convert.ToString(dr["BranchCode"]);
						}
						// The break keeps only the first row, so if several rows share an Id only
						// one is returned. No rows gives null.
						break;
					}
					return objWebConfig;
				}
				return null;
			}
			catch
			{
				throw;
			}
		}

		public WebConfig GetObject(string schema, string condition, params object[] parameters)
		{
			try
			{
				// Aliased A, so the condition may refer to A.KeyConfig and the like. The first row
				// wins, and an empty result gives null.
				DataTable dt = _dataContext.GetData("SELECT A.* FROM " + schema + ".[WebConfig] A " + condition, parameters);
				if (dt.Rows.Count > 0)
				{
					WebConfig objWebConfig = new WebConfig();
					foreach (DataRow dr in dt.Rows)
					{
						if (dr["Id"] != null && dr["Id"] != DBNull.Value)
						{
							objWebConfig.Id = Convert.ToString(dr["Id"]);
						}
						if (dr["KeyConfig"] != null && dr["KeyConfig"] != DBNull.Value)
						{
							objWebConfig.KeyConfig = Convert.ToString(dr["KeyConfig"]);
						}
						if (dr["Value"] != null && dr["Value"] != DBNull.Value)
						{
							objWebConfig.Value = Convert.ToString(dr["Value"]);
						}
						if (dr["ConfigGroup"] != null && dr["ConfigGroup"] != DBNull.Value)
						{
							objWebConfig.ConfigGroup = Convert.ToString(dr["ConfigGroup"]);
						}
						if (dr["BranchCode"] != null && dr["BranchCode"] != DBNull.Value)
						{
							objWebConfig.BranchCode = Convert.ToString(dr["BranchCode"]);
						}
						break;
					}
					return objWebConfig;
				}
				return null;
			}
			catch
			{
				throw;
			}
		}

		public WebConfig GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
		{
			try
			{
				// Returns null on no rows; otherwise ToObject receives the table holding only the
				// columns listed.
				DataTable dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[WebConfig] A " + condition, parameters);
				if (dt.Rows.Count > 0)
				{
					return dt.ToObject<WebConfig>();
				}
				return null;
			}
			catch
			{
				throw;
			}
		}
 
		public bool InsertOnSubmit(string schema, WebConfig _WebConfig)
		{
			try
			{
				// Success gives true. A failure, such as a duplicate Id if the table enforces one,
				// comes back as an exception, never as false.
				_dataContext.ExecuteNonQuery("INSERT INTO " + schema + ".[WebConfig](Id, KeyConfig, Value, ConfigGroup, BranchCode) VALUES(@Id, @KeyConfig, @Value, @ConfigGroup, @BranchCode)", "@Id", _WebConfig.Id, "@KeyConfig", _WebConfig.KeyConfig, "@Value", _WebConfig.Value, "@ConfigGroup", _WebConfig.ConfigGroup, "@BranchCode", _WebConfig.BranchCode);
				return true;
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// One INSERT per item in list order. The first exception stops the loop, so items after it
		/// are not sent, while those before it have already been executed.
		/// </summary>
		public void InsertAllSubmit(string schema, List<WebConfig> _WebConfigs)
		{
			foreach(WebConfig _WebConfig in _WebConfigs)
			{
				InsertOnSubmit(schema, _WebConfig);
			}
		}
 
		public int Update(string schema, WebConfig _WebConfig)
		{
			try
			{
				// Finds the row by Id and rewrites the other four columns; the Id itself cannot
				// change here. The result is the affected-row count, 0 when no row has that Id.
				return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[WebConfig] SET KeyConfig=@KeyConfig, Value=@Value, ConfigGroup=@ConfigGroup, BranchCode=@BranchCode WHERE Id=@Id", "@KeyConfig", _WebConfig.KeyConfig, "@Value", _WebConfig.Value, "@ConfigGroup", _WebConfig.ConfigGroup, "@BranchCode", _WebConfig.BranchCode, "@Id", _WebConfig.Id);
			}
			catch
			{
				throw;
			}
		}

		public void UpdateAllSubmit(string schema, List<WebConfig> _WebConfigs)
		{
			foreach (WebConfig _WebConfig in _WebConfigs)
			{
				// The per-item counts are discarded, so an item whose Id matches no row passes
				// without notice.
				Update(schema, _WebConfig);
			}
		}
 
		public int Update(string schema, WebConfig _WebConfig, string condition)
		{
			try
			{
				// Every row matched by the condition gets the same five values, Id included. An
				// empty condition updates the whole table. Only these five parameter names are
				// bound, so the condition can use @Id, @KeyConfig, @Value, @ConfigGroup and
				// @BranchCode but no others.
				return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[WebConfig] SET Id=@Id, KeyConfig=@KeyConfig, Value=@Value, ConfigGroup=@ConfigGroup, BranchCode=@BranchCode " + condition, "@Id", _WebConfig.Id, "@KeyConfig", _WebConfig.KeyConfig, "@Value", _WebConfig.Value, "@ConfigGroup", _WebConfig.ConfigGroup, "@BranchCode", _WebConfig.BranchCode);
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
				// Returns the number of rows removed, 0 for an unknown Id. A call with only a
				// schema and one string binds here, not to the condition overload.
				return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[WebConfig] WHERE Id=@Id", "@Id", Id);
			}
			catch
			{
				throw;
			}
		}

		public int DeleteOnSubmit(string schema, WebConfig _WebConfig)
		{
			try
			{
				return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[WebConfig] WHERE Id=@Id", "@Id", _WebConfig.Id);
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
				// The condition goes in as written, so an empty one deletes every row. Pass at
				// least one parameter to reach this overload rather than the delete-by-Id one.
				return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[WebConfig] " + condition, parameters);
			}
			catch
			{
				throw;
			}
		}

		public void DeleteAllSubmit(string schema, List<WebConfig> _WebConfigs)
		{
			foreach(WebConfig _WebConfig in _WebConfigs)
			{
				// Deletes by each item's Id, one statement per item. The counts are ignored, and
				// the first exception stops the loop.
				DeleteOnSubmit(schema, _WebConfig);
			}
		}
 
		#endregion
	}
}
