/*
 * Reads and writes MDApp rows through one IDataContext given to the constructor, concatenating the
 * caller's schema, and where taken a column list or trailing condition, into fixed SQL text. The
 * two list reads and the two single-object reads turn DataRows into MDApp objects by hand, column
 * by column, leaving a property at its default when the column holds DBNull. The Limit reads hand
 * the table to ToList or ToObject instead. Parameters reach GetData and ExecuteNonQuery as
 * alternating name and value arguments, the list-based writes repeat the single-row call per
 * element, and every catch rethrows unchanged.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace TalneTor
{
	/// <summary>
	/// Data access for the MDApp table, keyed by a Guid AppId. Every method takes the schema name and
	/// splices it into the SQL text.
	/// </summary>
	public class MMDapp : IMDapp
	{
 
		#region Default SQL Implementation
		/// <summary>
		/// The only state; set once in the constructor and shared by every method.
		/// </summary>
		private IDataContext _dataContext;
		/// <summary>
		/// No null check, so a null context fails at the first data call.
		/// </summary>
		public MMDapp(IDataContext dataContext)
		{
			_dataContext = dataContext;
		}
 
		public DataTable GetDataTable(string schema)
		{
			try
			{
				// Schema goes unquoted before the bracketed table name, so schema "dbo" gives
				// SELECT * FROM dbo.[MDApp].
				return _dataContext.GetData("SELECT * FROM " + schema + ".[MDApp]");
			}
			catch
			{
				// Bare throw keeps the original exception and stack; every catch in this class
				// does the same.
				throw;
			}
		}

		public DataTable GetDataTable(string schema, string condition, params object[] parameters)
		{
			try
			{
				// No alias A here, so the condition must name columns plainly or by table name.
				return _dataContext.GetData("SELECT * FROM " + schema + ".[MDApp] " + condition, parameters);
			}
			catch
			{
				throw;
			}
		}
 
		public List<MDApp> GetListObject(string schema)
		{
			try
			{
				// Reads the whole table with no parameters; the loop below builds one MDApp per
				// row in the order GetData returns them.
				DataTable dt =  _dataContext.GetData("SELECT * FROM " + schema + ".[MDApp]");
				List<MDApp> lstMDApp = new List<MDApp>();
				foreach (DataRow dr in dt.Rows)
				{
					MDApp objMDApp = new MDApp();
					// A DataRow indexer on an existing column returns DBNull rather than null for
					// a database NULL, so the DBNull test leaves the property at its default. A
					// column missing from the result makes the indexer throw, so every column read
					// here must be in the SELECT.
					if (dr["AppId"] != null && dr["AppId"] != DBNull.Value)
					{
						// The direct cast requires the column to arrive as a Guid; any other
						// stored type throws InvalidCastException.
						objMDApp.AppId = (System.Guid)dr["AppId"];
					}
					if (dr["AppName"] != null && dr["AppName"] != DBNull.Value)
					{
						objMDApp.AppName = Convert.ToString(dr["AppName"]);
					}
					if (dr["BundleId"] != null && dr["BundleId"] != DBNull.Value)
					{
						objMDApp.BundleId = Convert.ToString(dr["BundleId"]);
					}
					if (dr["BundleIdentifier"] != null && dr["BundleIdentifier"] != DBNull.Value)
					{
						objMDApp.BundleIdentifier = Convert.ToString(dr["BundleIdentifier"]);
					}
					if (dr["Version"] != null && dr["Version"] != DBNull.Value)
					{
						objMDApp.Version = Convert.ToString(dr["Version"]);
					}
					if (dr["DownloadLink"] != null && dr["DownloadLink"] != DBNull.Value)
					{
						objMDApp.DownloadLink = Convert.ToString(dr["DownloadLink"]);
					}
					if (dr["StoreLink"] != null && dr["StoreLink"] != DBNull.Value)
					{
						objMDApp.StoreLink = Convert.ToString(dr["StoreLink"]);
					}
					if (dr["License"] != null && dr["License"] != DBNull.Value)
					{
						objMDApp.License = Convert.ToString(dr["License"]);
					}
					if (dr["FK_MDPlatformType"] != null && dr["FK_MDPlatformType"] != DBNull.Value)
					{
						// Convert.ToInt32 accepts numeric or numeric-string values but throws
						// OverflowException outside the int range.
						objMDApp.FK_MDPlatformType = Convert.ToInt32(dr["FK_MDPlatformType"]);
					}
					if (dr["FK_MDAppType"] != null && dr["FK_MDAppType"] != DBNull.Value)
					{
						objMDApp.FK_MDAppType = Convert.ToInt32(dr["FK_MDAppType"]);
					}
					if (dr["Inactive"] != null && dr["Inactive"] != DBNull.Value)
					{
						// Convert.ToBoolean turns a bit value into bool and also parses the
						// strings "True" and "False".
						objMDApp.Inactive = Convert.ToBoolean(dr["Inactive"]);
					}
					lstMDApp.Add(objMDApp);
				}
				// An empty table yields an empty list, not null.
				return lstMDApp;
			}
			catch
			{
				throw;
			}
		}

		public List<MDApp> GetListObject(string schema, string condition, params object[] parameters)
		{
			try
			{
				// The alias A lets the condition reference columns as A.column.
				DataTable dt =  _dataContext.GetData("SELECT A.* FROM " + schema + ".[MDApp] A " + condition, parameters);
				List<MDApp> lstMDApp = new List<MDApp>();
				foreach (DataRow dr in dt.Rows)
				{
					MDApp objMDApp = new MDApp();
					// Same mapping as the unfiltered read; the four hand-written copies in this
					// class must be changed together when MDApp columns change.
					if (dr["AppId"] != null && dr["AppId"] != DBNull.Value)
					{
						objMDApp.AppId = (System.Guid)dr["AppId"];
					}
					if (dr["AppName"] != null && dr["AppName"] != DBNull.Value)
					{
						objMDApp.AppName = Convert.ToString(dr["AppName"]);
					}
					if (dr["BundleId"] != null && dr["BundleId"] != DBNull.Value)
					{
						objMDApp.BundleId = Convert.ToString(dr["BundleId"]);
					}
					if (dr["BundleIdentifier"] != null && dr["BundleIdentifier"] != DBNull.Value)
					{
						objMDApp.BundleIdentifier = Convert.ToString(dr["BundleIdentifier"]);
					}
					if (dr["Version"] != null && dr["Version"] != DBNull.Value)
					{
						objMDApp.Version = Convert.ToString(dr["Version"]);
					}
					if (dr["DownloadLink"] != null && dr["DownloadLink"] != DBNull.Value)
					{
						objMDApp.DownloadLink = Convert.ToString(dr["DownloadLink"]);
					}
					if (dr["StoreLink"] != null && dr["StoreLink"] != DBNull.Value)
					{
						objMDApp.StoreLink = Convert.ToString(dr["StoreLink"]);
					}
					if (dr["License"] != null && dr["License"] != DBNull.Value)
					{
						objMDApp.License = Convert.ToString(dr["License"]);
					}
					if (dr["FK_MDPlatformType"] != null && dr["FK_MDPlatformType"] != DBNull.Value)
					{
						objMDApp.FK_MDPlatformType = Convert.ToInt32(dr["FK_MDPlatformType"]);
					}
					if (dr["FK_MDAppType"] != null && dr["FK_MDAppType"] != DBNull.Value)
					{
						objMDApp.FK_MDAppType = Convert.ToInt32(dr["FK_MDAppType"]);
					}
					if (dr["Inactive"] != null && dr["Inactive"] != DBNull.Value)
					{
						objMDApp.Inactive = Convert.ToBoolean(dr["Inactive"]);
					}
					lstMDApp.Add(objMDApp);
				}
				return lstMDApp;
			}
			catch
			{
				throw;
			}
		}

		public List<MDApp> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
		{
			try
			{
				DataTable dt;
				// && binds tighter than ||, so this reads take <= 0 || (take == 0 && skip == 0),
				// and any take of zero or less fetches every matching row and ignores skip. A call
				// with take 5 and skip 10 goes to GetDataRows for 5 rows after the first 10.
				if (take <= 0 || take == 0 && skip == 0)
				{
					dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[MDApp] A " + condition, parameters);
				}
				else
				{
					dt = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[MDApp] A " + condition, skip, take, parameters);
				}
				// Mapping here is left to ToList, so only the columns named in the columns string
				// exist in the table it maps.
				return dt.ToList<MDApp>();
			}
			catch
			{
				throw;
			}
		}
 
		public MDApp GetObject(string schema, Guid AppId)
		{
			try
			{
				// The placeholder name and its value are passed as two separate arguments that
				// GetData receives through its params array.
				DataTable dt = _dataContext.GetData("SELECT * FROM " + schema + ".[MDApp] where AppId=@AppId", "@AppId", AppId);
				// No match falls through to return null rather than an empty object.
				if (dt.Rows.Count > 0)
				{
					MDApp objMDApp = new MDApp();
					// The break at the end of the body stops after the first row, so only one row
					// is ever mapped.
					foreach (DataRow dr in dt.Rows)
					{
						if (dr["AppId"] != null && dr["AppId"] != DBNull.Value)
						{
							objMDApp.AppId = (System.Guid)dr["AppId"];
						}
						if (dr["AppName"] != null && dr["AppName"] != DBNull.Value)
						{
							objMDApp.AppName = Convert.ToString(dr["AppName"]);
						}
						if (dr["BundleId"] != null && dr["BundleId"] != DBNull.Value)
						{
							objMDApp.BundleId = Convert.ToString(dr["BundleId"]);
						}
						if (dr["BundleIdentifier"] != null && dr["BundleIdentifier"] != DBNull.Value)
						{
							objMDApp.BundleIdentifier = Convert.ToString(dr["BundleIdentifier"]);
						}
						if (dr["Version"] != null && dr["Version"] != DBNull.Value)
						{
							objMDApp.Version = Convert.ToString(dr["Version"]);
						}
						if (dr["DownloadLink"] != null && dr["DownloadLink"] != DBNull.Value)
						{
							objMDApp.DownloadLink = Convert.ToString(dr["DownloadLink"]);
						}
						if (dr["StoreLink"] != null && dr["StoreLink"] != DBNull.Value)
						{
							objMDApp.StoreLink = Convert.ToString(dr["StoreLink"]);
						}
						if (dr["License"] != null && dr["License"] != DBNull.Value)
						{
							objMDApp.License = Convert.ToString(dr["License"]);
						}
						if (dr["FK_MDPlatformType"] != null && dr["FK_MDPlatformType"] != DBNull.Value)
						{
							objMDApp.FK_MDPlatformType = Convert.ToInt32(dr["FK_MDPlatformType"]);
						}
						if (dr["FK_MDAppType"] != null && dr["FK_MDAppType"] != DBNull.Value)
						{
							objMDApp.FK_MDAppType = Convert.ToInt32(dr["FK_MDAppType"]);
						}
						if (dr["Inactive"] != null && dr["Inactive"] != DBNull.Value)
						{
							objMDApp.Inactive = Convert.ToBoolean(dr["Inactive"]);
						}
						break;
					}
					return objMDApp;
				}
				return null;
			}
			catch
			{
				throw;
			}
		}

		public MDApp GetObject(string schema, string condition, params object[] parameters)
		{
			try
			{
				// The condition may match several rows; only the first is mapped, so callers that
				// care which row comes back should put an ORDER BY in the condition.
				DataTable dt = _dataContext.GetData("SELECT A.* FROM " + schema + ".[MDApp] A " + condition, parameters);
				if (dt.Rows.Count > 0)
				{
					MDApp objMDApp = new MDApp();
					foreach (DataRow dr in dt.Rows)
					{
						if (dr["AppId"] != null && dr["AppId"] != DBNull.Value)
						{
							objMDApp.AppId = (System.Guid)dr["AppId"];
						}
						if (dr["AppName"] != null && dr["AppName"] != DBNull.Value)
						{
							objMDApp.AppName = Convert.ToString(dr["AppName"]);
						}
						if (dr["BundleId"] != null && dr["BundleId"] != DBNull.Value)
						{
							objMDApp.BundleId = Convert.ToString(dr["BundleId"]);
						}
						if (dr["BundleIdentifier"] != null && dr["BundleIdentifier"] != DBNull.Value)
						{
							objMDApp.BundleIdentifier = Convert.ToString(dr["BundleIdentifier"]);
						}
						if (dr["Version"] != null && dr["Version"] != DBNull.Value)
						{
							objMDApp.Version = Convert.ToString(dr["Version"]);
						}
						if (dr["DownloadLink"] != null && dr["DownloadLink"] != DBNull.Value)
						{
							objMDApp.DownloadLink = Convert.ToString(dr["DownloadLink"]);
						}
						if (dr["StoreLink"] != null && dr["StoreLink"] != DBNull.Value)
						{
							objMDApp.StoreLink = Convert.ToString(dr["StoreLink"]);
						}
						if (dr["License"] != null && dr["License"] != DBNull.Value)
						{
							objMDApp.License = Convert.ToString(dr["License"]);
						}
						if (dr["FK_MDPlatformType"] != null && dr["FK_MDPlatformType"] != DBNull.Value)
						{
							objMDApp.FK_MDPlatformType = Convert.ToInt32(dr["FK_MDPlatformType"]);
						}
						if (dr["FK_MDAppType"] != null && dr["FK_MDAppType"] != DBNull.Value)
						{
							objMDApp.FK_MDAppType = Convert.ToInt32(dr["FK_MDAppType"]);
						}
						if (dr["Inactive"] != null && dr["Inactive"] != DBNull.Value)
						{
							objMDApp.Inactive = Convert.ToBoolean(dr["Inactive"]);
						}
						break;
					}
					return objMDApp;
				}
				return null;
			}
			catch
			{
				throw;
			}
		}

		public MDApp GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
		{
			try
			{
				DataTable dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[MDApp] A " + condition, parameters);
				if (dt.Rows.Count > 0)
				{
					// ToObject builds the result only once at least one row exists; an empty
					// result returns null.
					return dt.ToObject<MDApp>();
				}
				return null;
			}
			catch
			{
				throw;
			}
		}
 
		public bool InsertOnSubmit(string schema, MDApp _MDApp)
		{
			try
			{
				// Eleven name/value pairs follow the SQL, one per listed column. None of MDApp's
				// columns is a date, so no value goes through ConvertDateString.
				_dataContext.ExecuteNonQuery("INSERT INTO " + schema + ".[MDApp](AppId, AppName, BundleId, BundleIdentifier, Version, DownloadLink, StoreLink, License, FK_MDPlatformType, FK_MDAppType, Inactive) VALUES(@AppId, @AppName, @BundleId, @BundleIdentifier, @Version, @DownloadLink, @StoreLink, @License, @FK_MDPlatformType, @FK_MDAppType, @Inactive)", "@AppId", _MDApp.AppId, "@AppName", _MDApp.AppName, "@BundleId", _MDApp.BundleId, "@BundleIdentifier", _MDApp.BundleIdentifier, "@Version", _MDApp.Version, "@DownloadLink", _MDApp.DownloadLink, "@StoreLink", _MDApp.StoreLink, "@License", _MDApp.License, "@FK_MDPlatformType", _MDApp.FK_MDPlatformType, "@FK_MDAppType", _MDApp.FK_MDAppType, "@Inactive", _MDApp.Inactive);
				// True whenever ExecuteNonQuery does not throw; the affected count is not read.
				return true;
			}
			catch
			{
				throw;
			}
		}

		public void InsertAllSubmit(string schema, List<MDApp> _MDApps)
		{
			// One INSERT per element in list order; an exception ends the loop and later elements
			// are not attempted.
			foreach(MDApp _MDApp in _MDApps)
			{
				InsertOnSubmit(schema, _MDApp);
			}
		}
 
		public int Update(string schema, MDApp _MDApp)
		{
			try
			{
				// Every column except AppId is overwritten from the object, and AppId selects the
				// row; ExecuteNonQuery's result is returned as is.
				return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[MDApp] SET AppName=@AppName, BundleId=@BundleId, BundleIdentifier=@BundleIdentifier, Version=@Version, DownloadLink=@DownloadLink, StoreLink=@StoreLink, License=@License, FK_MDPlatformType=@FK_MDPlatformType, FK_MDAppType=@FK_MDAppType, Inactive=@Inactive WHERE AppId=@AppId", "@AppName", _MDApp.AppName, "@BundleId", _MDApp.BundleId, "@BundleIdentifier", _MDApp.BundleIdentifier, "@Version", _MDApp.Version, "@DownloadLink", _MDApp.DownloadLink, "@StoreLink", _MDApp.StoreLink, "@License", _MDApp.License, "@FK_MDPlatformType", _MDApp.FK_MDPlatformType, "@FK_MDAppType", _MDApp.FK_MDAppType, "@Inactive", _MDApp.Inactive, "@AppId", _MDApp.AppId);
			}
			catch
			{
				throw;
			}
		}

		public void UpdateAllSubmit(string schema, List<MDApp> _MDApps)
		{
			foreach (MDApp _MDApp in _MDApps)
			{
				// Return values are dropped, so the caller gets no count of rows changed.
				Update(schema, _MDApp);
			}
		}
 
		public int Update(string schema, MDApp _MDApp, string condition)
		{
			try
			{
				// This overload also sets AppId, so every row the condition matches gets the
				// object's AppId. An empty condition has no WHERE and rewrites the whole table.
				return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[MDApp] SET AppId=@AppId, AppName=@AppName, BundleId=@BundleId, BundleIdentifier=@BundleIdentifier, Version=@Version, DownloadLink=@DownloadLink, StoreLink=@StoreLink, License=@License, FK_MDPlatformType=@FK_MDPlatformType, FK_MDAppType=@FK_MDAppType, Inactive=@Inactive " + condition, "@AppId", _MDApp.AppId, "@AppName", _MDApp.AppName, "@BundleId", _MDApp.BundleId, "@BundleIdentifier", _MDApp.BundleIdentifier, "@Version", _MDApp.Version, "@DownloadLink", _MDApp.DownloadLink, "@StoreLink", _MDApp.StoreLink, "@License", _MDApp.License, "@FK_MDPlatformType", _MDApp.FK_MDPlatformType, "@FK_MDAppType", _MDApp.FK_MDAppType, "@Inactive", _MDApp.Inactive);
			}
			catch
			{
				throw;
			}
		}
 
		public int DeleteOnSubmit(string schema, Guid AppId)
		{
			try
			{
				// Deletes by key and returns ExecuteNonQuery's result.
				return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[MDApp] WHERE AppId=@AppId", "@AppId", AppId);
			}
			catch
			{
				throw;
			}
		}

		public int DeleteOnSubmit(string schema, MDApp _MDApp)
		{
			try
			{
				// Only AppId is read from the object.
				return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[MDApp] WHERE AppId=@AppId", "@AppId", _MDApp.AppId);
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
				// An empty condition leaves the DELETE without a WHERE and removes every row.
				return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[MDApp] " + condition, parameters);
			}
			catch
			{
				throw;
			}
		}

		public void DeleteAllSubmit(string schema, List<MDApp> _MDApps)
		{
			foreach(MDApp _MDApp in _MDApps)
			{
				// Each element is deleted by its AppId alone through the object overload; an
				// exception stops the loop.
				DeleteOnSubmit(schema, _MDApp);
			}
		}
 
		#endregion
	}
}
