/*
 * Reads and writes rows of the CRProformaType table in a caller-chosen schema through an injected
 * IDataContext. Each statement is built by putting the schema name in front of the table and, in
 * some methods, appending a caller-written condition. Values are passed as a flat array of
 * alternating parameter names and values. Most read methods map each column by hand into
 * CRProformaType objects, skipping null and DBNull. The two Limit methods take a caller-chosen
 * column list and pass the DataTable to MapperExtensionClass instead. Write methods bind every
 * field, routing both dates through ConvertDateString, and the batch methods loop over the
 * single-row versions.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using ElleDor;
namespace TalneTor
{
	/// <summary>
	/// Holds no state besides the data context, so each call issues its own independent statement.
	/// </summary>
	public class MCRproformatype : ICRproformatype
	{
		/// <summary>
		/// Assigned once in the constructor; every query and command in this class goes through it.
		/// </summary>
		private IDataContext _dataContext;
		/// <summary>
		/// The context is stored as given, so a null one fails with NullReferenceException on the
		/// first method that queries.
		/// </summary>
		public MCRproformatype(IDataContext dataContext)
		{
			this._dataContext = dataContext;
		}
		/// <summary>
		/// Returns the whole table unfiltered with all columns; for example, schema "dbo" yields
		/// SELECT * FROM dbo.[CRProformaType].
		/// </summary>
		public DataTable GetDataTable(string schema)
		{
			try
			{
				DataTable dataTable = this._dataContext.GetData("SELECT * FROM " + schema + ".[CRProformaType]", new object[0]);
				return dataTable;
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
				DataTable dataTable = this._dataContext.GetData("SELECT * FROM " + schema + ".[CRProformaType] " + condition, parameters);
				return dataTable;
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// Maps every row of the full table into a new CRProformaType; a column holding DBNull
		/// leaves that property at its default instead of being converted.
		/// </summary>
		public List<CRProformaType> GetListObject(string schema)
		{
			try
			{
				DataTable data = this._dataContext.GetData("SELECT * FROM " + schema + ".[CRProformaType]", new object[0]);
				List<CRProformaType> list = new List<CRProformaType>();
				foreach (DataRow dataRow in data.Rows)
				{
					CRProformaType cRProformaType = new CRProformaType();
					if (dataRow["ProformaTypeId"] != null && dataRow["ProformaTypeId"] != DBNull.Value)
					{
						// This is a direct cast, unlike the Convert calls below, so the stored
						// value must already be a Guid or an InvalidCastException is raised.
						cRProformaType.ProformaTypeId = (Guid)dataRow["ProformaTypeId"];
					}
					if (dataRow["ProformaTypeCode"] != null && dataRow["ProformaTypeCode"] != DBNull.Value)
					{
						cRProformaType.ProformaTypeCode = Convert.ToString(dataRow["ProformaTypeCode"]);
					}
					if (dataRow["ProformaTypeName"] != null && dataRow["ProformaTypeName"] != DBNull.Value)
					{
						cRProformaType.ProformaTypeName = Convert.ToString(dataRow["ProformaTypeName"]);
					}
					if (dataRow["CreateUser"] != null && dataRow["CreateUser"] != DBNull.Value)
					{
						cRProformaType.CreateUser = Convert.ToString(dataRow["CreateUser"]);
					}
					if (dataRow["CreateDate"] != null && dataRow["CreateDate"] != DBNull.Value)
					{
						cRProformaType.CreateDate = Convert.ToDateTime(dataRow["CreateDate"]);
					}
					if (dataRow["ModifyUser"] != null && dataRow["ModifyUser"] != DBNull.Value)
					{
						cRProformaType.ModifyUser = Convert.ToString(dataRow["ModifyUser"]);
					}
					if (dataRow["ModifyDate"] != null && dataRow["ModifyDate"] != DBNull.Value)
					{
						cRProformaType.ModifyDate = Convert.ToDateTime(dataRow["ModifyDate"]);
					}
					if (dataRow["Inactive"] != null && dataRow["Inactive"] != DBNull.Value)
					{
						cRProformaType.Inactive = Convert.ToBoolean(dataRow["Inactive"]);
					}
					list.Add(cRProformaType);
				}
				return list;
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// Uses the same mapping as the unfiltered overload, but the table is aliased A, so the
		/// condition may qualify columns as A.Column or join other tables while only A's columns
		/// are returned.
		/// </summary>
		public List<CRProformaType> GetListObject(string schema, string condition, params object[] parameters)
		{
			try
			{
				DataTable data = this._dataContext.GetData("SELECT A.* FROM " + schema + ".[CRProformaType] A " + condition, parameters);
				List<CRProformaType> list = new List<CRProformaType>();
				foreach (DataRow dataRow in data.Rows)
				{
					CRProformaType cRProformaType = new CRProformaType();
					if (dataRow["ProformaTypeId"] != null && dataRow["ProformaTypeId"] != DBNull.Value)
					{
						cRProformaType.ProformaTypeId = (Guid)dataRow["ProformaTypeId"];
					}
					if (dataRow["ProformaTypeCode"] != null && dataRow["ProformaTypeCode"] != DBNull.Value)
					{
						cRProformaType.ProformaTypeCode = Convert.ToString(dataRow["ProformaTypeCode"]);
					}
					if (dataRow["ProformaTypeName"] != null && dataRow["ProformaTypeName"] != DBNull.Value)
					{
						cRProformaType.ProformaTypeName = Convert.ToString(dataRow["ProformaTypeName"]);
					}
					if (dataRow["CreateUser"] != null && dataRow["CreateUser"] != DBNull.Value)
					{
						cRProformaType.CreateUser = Convert.ToString(dataRow["CreateUser"]);
					}
					if (dataRow["CreateDate"] != null && dataRow["CreateDate"] != DBNull.Value)
					{
						cRProformaType.CreateDate = Convert.ToDateTime(dataRow["CreateDate"]);
					}
					if (dataRow["ModifyUser"] != null && dataRow["ModifyUser"] != DBNull.Value)
					{
						cRProformaType.ModifyUser = Convert.ToString(dataRow["ModifyUser"]);
					}
					if (dataRow["ModifyDate"] != null && dataRow["ModifyDate"] != DBNull.Value)
					{
						cRProformaType.ModifyDate = Convert.ToDateTime(dataRow["ModifyDate"]);
					}
					if (dataRow["Inactive"] != null && dataRow["Inactive"] != DBNull.Value)
					{
						cRProformaType.Inactive = Convert.ToBoolean(dataRow["Inactive"]);
					}
					list.Add(cRProformaType);
				}
				return list;
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// Lets the caller pick the column list and delegates mapping to
		/// MapperExtensionClass.ToList, so only the listed columns come back from the database.
		/// </summary>
		public List<CRProformaType> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
		{
			try
			{
				DataTable data;
				// Any take of zero or less reads every matching row and ignores skip, so take 0
				// with skip 20 still returns the full result. The take == 0 case is already caught
				// by take <= 0.
				if (take <= 0 || (take == 0 && skip == 0))
				{
					data = this._dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[CRProformaType] A " + condition, parameters);
				}
				else
				{
					// Only a positive take reaches GetDataRows, which receives skip before take;
					// take 10 with skip 20 passes (20, 10).
					data = this._dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[CRProformaType] A " + condition, skip, take, parameters);
				}
				List<CRProformaType> result = MapperExtensionClass.ToList<CRProformaType>(data);
				return result;
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// Looks up one record by key with the id bound as a parameter, and returns null when no
		/// row matches.
		/// </summary>
		public CRProformaType GetObject(string schema, Guid ProformaTypeId)
		{
			try
			{
				DataTable data = this._dataContext.GetData("SELECT * FROM " + schema + ".[CRProformaType] where ProformaTypeId=@ProformaTypeId", new object[]
				{
					"@ProformaTypeId",
					ProformaTypeId
				});
				if (data.Rows.Count <= 0)
				{
					return null;
				}
				CRProformaType cRProformaType = new CRProformaType();
				// The loop body runs at most once because of the break at its end, so only the
				// first returned row is mapped.
				foreach (DataRow dataRow in data.Rows)
				{
					if (dataRow["ProformaTypeId"] != null && dataRow["ProformaTypeId"] != DBNull.Value)
					{
						cRProformaType.ProformaTypeId = (Guid)dataRow["ProformaTypeId"];
					}
					if (dataRow["ProformaTypeCode"] != null && dataRow["ProformaTypeCode"] != DBNull.Value)
					{
						cRProformaType.ProformaTypeCode = Convert.ToString(dataRow["ProformaTypeCode"]);
					}
					if (dataRow["ProformaTypeName"] != null && dataRow["ProformaTypeName"] != DBNull.Value)
					{
						cRProformaType.ProformaTypeName = Convert.ToString(dataRow["ProformaTypeName"]);
					}
					if (dataRow["CreateUser"] != null && dataRow["CreateUser"] != DBNull.Value)
					{
						cRProformaType.CreateUser = Convert.ToString(dataRow["CreateUser"]);
					}
					if (dataRow["CreateDate"] != null && dataRow["CreateDate"] != DBNull.Value)
					{
						cRProformaType.CreateDate = Convert.ToDateTime(dataRow["CreateDate"]);
					}
					if (dataRow["ModifyUser"] != null && dataRow["ModifyUser"] != DBNull.Value)
					{
						cRProformaType.ModifyUser = Convert.ToString(dataRow["ModifyUser"]);
					}
					if (dataRow["ModifyDate"] != null && dataRow["ModifyDate"] != DBNull.Value)
					{
						cRProformaType.ModifyDate = Convert.ToDateTime(dataRow["ModifyDate"]);
					}
					if (dataRow["Inactive"] != null && dataRow["Inactive"] != DBNull.Value)
					{
						cRProformaType.Inactive = Convert.ToBoolean(dataRow["Inactive"]);
					}
					break;
				}
				return cRProformaType;
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// Returns the first row matched by the caller's condition on alias A, or null when none
		/// match. When several rows match the rest are dropped, so any ordering in the condition
		/// decides which one is returned.
		/// </summary>
		public CRProformaType GetObject(string schema, string condition, params object[] parameters)
		{
			try
			{
				DataTable data = this._dataContext.GetData("SELECT A.* FROM " + schema + ".[CRProformaType] A " + condition, parameters);
				if (data.Rows.Count <= 0)
				{
					return null;
				}
				CRProformaType cRProformaType = new CRProformaType();
				foreach (DataRow dataRow in data.Rows)
				{
					if (dataRow["ProformaTypeId"] != null && dataRow["ProformaTypeId"] != DBNull.Value)
					{
						cRProformaType.ProformaTypeId = (Guid)dataRow["ProformaTypeId"];
					}
					if (dataRow["ProformaTypeCode"] != null && dataRow["ProformaTypeCode"] != DBNull.Value)
					{
						cRProformaType.ProformaTypeCode = Convert.ToString(dataRow["ProformaTypeCode"]);
					}
					if (dataRow["ProformaTypeName"] != null && dataRow["ProformaTypeName"] != DBNull.Value)
					{
						cRProformaType.ProformaTypeName = Convert.ToString(dataRow["ProformaTypeName"]);
					}
					if (dataRow["CreateUser"] != null && dataRow["CreateUser"] != DBNull.Value)
					{
						cRProformaType.CreateUser = Convert.ToString(dataRow["CreateUser"]);
					}
					if (dataRow["CreateDate"] != null && dataRow["CreateDate"] != DBNull.Value)
					{
						cRProformaType.CreateDate = Convert.ToDateTime(dataRow["CreateDate"]);
					}
					if (dataRow["ModifyUser"] != null && dataRow["ModifyUser"] != DBNull.Value)
					{
						cRProformaType.ModifyUser = Convert.ToString(dataRow["ModifyUser"]);
					}
					if (dataRow["ModifyDate"] != null && dataRow["ModifyDate"] != DBNull.Value)
					{
						cRProformaType.ModifyDate = Convert.ToDateTime(dataRow["ModifyDate"]);
					}
					if (dataRow["Inactive"] != null && dataRow["Inactive"] != DBNull.Value)
					{
						cRProformaType.Inactive = Convert.ToBoolean(dataRow["Inactive"]);
					}
					break;
				}
				return cRProformaType;
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// Works like GetObject with a condition, but selects only the listed columns and builds
		/// the result with MapperExtensionClass.ToObject. The row-count check means the mapper is
		/// called only when the table has at least one row.
		/// </summary>
		public CRProformaType GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
		{
			try
			{
				DataTable dataTable = this._dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[CRProformaType] A " + condition, parameters);
				CRProformaType result;
				if (dataTable.Rows.Count > 0)
				{
					result = MapperExtensionClass.ToObject<CRProformaType>(dataTable);
				}
				else
				{
					result = null;
				}
				return result;
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// Binds all eight properties including the key, so the caller must supply ProformaTypeId
		/// because no id is generated here. Returns true whenever ExecuteNonQuery completes,
		/// whatever it returns; a failure surfaces only as the rethrown exception.
		/// </summary>
		public bool InsertOnSubmit(string schema, CRProformaType _CRProformaType)
		{
			try
			{
				this._dataContext.ExecuteNonQuery("INSERT INTO " + schema + ".[CRProformaType](ProformaTypeId, ProformaTypeCode, ProformaTypeName, CreateUser, CreateDate, ModifyUser, ModifyDate, Inactive) VALUES(@ProformaTypeId, @ProformaTypeCode, @ProformaTypeName, @CreateUser, @CreateDate, @ModifyUser, @ModifyDate, @Inactive)", new object[]
				{
					"@ProformaTypeId",
					_CRProformaType.ProformaTypeId,
					"@ProformaTypeCode",
					_CRProformaType.ProformaTypeCode,
					"@ProformaTypeName",
					_CRProformaType.ProformaTypeName,
					"@CreateUser",
					_CRProformaType.CreateUser,
					"@CreateDate",
					this._dataContext.ConvertDateString(_CRProformaType.CreateDate),
					"@ModifyUser",
					_CRProformaType.ModifyUser,
					"@ModifyDate",
					this._dataContext.ConvertDateString(_CRProformaType.ModifyDate),
					"@Inactive",
					_CRProformaType.Inactive
				});
				return true;
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// Inserts items one at a time in list order. An exception from one item ends the loop, so
		/// later items are skipped and this method does not undo earlier inserts. A null list
		/// throws when the foreach starts.
		/// </summary>
		public void InsertAllSubmit(string schema, List<CRProformaType> _CRProformaTypes)
		{
			foreach (CRProformaType current in _CRProformaTypes)
			{
				this.InsertOnSubmit(schema, current);
			}
		}
		/// <summary>
		/// Rewrites every non-key column of the row whose ProformaTypeId equals the object's id and
		/// returns the value ExecuteNonQuery gives back. The key appears only in the WHERE clause,
		/// so this overload cannot change an id.
		/// </summary>
		public int Update(string schema, CRProformaType _CRProformaType)
		{
			int result;
			try
			{
				result = this._dataContext.ExecuteNonQuery("UPDATE " + schema + ".[CRProformaType] SET ProformaTypeCode=@ProformaTypeCode, ProformaTypeName=@ProformaTypeName, CreateUser=@CreateUser, CreateDate=@CreateDate, ModifyUser=@ModifyUser, ModifyDate=@ModifyDate, Inactive=@Inactive WHERE ProformaTypeId=@ProformaTypeId", new object[]
				{
					"@ProformaTypeCode",
					_CRProformaType.ProformaTypeCode,
					"@ProformaTypeName",
					_CRProformaType.ProformaTypeName,
					"@CreateUser",
					_CRProformaType.CreateUser,
					"@CreateDate",
					this._dataContext.ConvertDateString(_CRProformaType.CreateDate),
					"@ModifyUser",
					_CRProformaType.ModifyUser,
					"@ModifyDate",
					this._dataContext.ConvertDateString(_CRProformaType.ModifyDate),
					"@Inactive",
					_CRProformaType.Inactive,
					"@ProformaTypeId",
					_CRProformaType.ProformaTypeId
				});
			}
			catch
			{
				throw;
			}
			return result;
		}
		/// <summary>
		/// Calls Update for each item in order and discards each returned value, so callers cannot
		/// tell from this method whether any row matched.
		/// </summary>
		public void UpdateAllSubmit(string schema, List<CRProformaType> _CRProformaTypes)
		{
			foreach (CRProformaType current in _CRProformaTypes)
			{
				this.Update(schema, current);
			}
		}
		public int Update(string schema, CRProformaType _CRProformaType, string condition)
		{
			int result;
			try
			{
				result = this._dataContext.ExecuteNonQuery("UPDATE " + schema + ".[CRProformaType] SET ProformaTypeId=@ProformaTypeId, ProformaTypeCode=@ProformaTypeCode, ProformaTypeName=@ProformaTypeName, CreateUser=@CreateUser, CreateDate=@CreateDate, ModifyUser=@ModifyUser, ModifyDate=@ModifyDate, Inactive=@Inactive " + condition, new object[]
				{
					"@ProformaTypeId",
					_CRProformaType.ProformaTypeId,
					"@ProformaTypeCode",
					_CRProformaType.ProformaTypeCode,
					"@ProformaTypeName",
					_CRProformaType.ProformaTypeName,
					"@CreateUser",
					_CRProformaType.CreateUser,
					"@CreateDate",
					this._dataContext.ConvertDateString(_CRProformaType.CreateDate),
					"@ModifyUser",
					_CRProformaType.ModifyUser,
					"@ModifyDate",
					this._dataContext.ConvertDateString(_CRProformaType.ModifyDate),
					"@Inactive",
					_CRProformaType.Inactive
				});
			}
			catch
			{
				throw;
			}
			return result;
		}
		/// <summary>
		/// Deletes by key and returns the value ExecuteNonQuery gives back.
		/// </summary>
		public int DeleteOnSubmit(string schema, Guid ProformaTypeId)
		{
			int result;
			try
			{
				result = this._dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[CRProformaType] WHERE ProformaTypeId=@ProformaTypeId", new object[]
				{
					"@ProformaTypeId",
					ProformaTypeId
				});
			}
			catch
			{
				throw;
			}
			return result;
		}
		/// <summary>
		/// Uses only ProformaTypeId of the passed object and ignores its other properties, so an
		/// outdated copy still deletes the row with that id.
		/// </summary>
		public int DeleteOnSubmit(string schema, CRProformaType _CRProformaType)
		{
			int result;
			try
			{
				result = this._dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[CRProformaType] WHERE ProformaTypeId=@ProformaTypeId", new object[]
				{
					"@ProformaTypeId",
					_CRProformaType.ProformaTypeId
				});
			}
			catch
			{
				throw;
			}
			return result;
		}
		/// <summary>
		/// The condition follows the bare table name with no alias A, unlike the filtered read
		/// methods, and an empty condition deletes every row.
		/// </summary>
		public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
		{
			int result;
			try
			{
				result = this._dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[CRProformaType] " + condition, parameters);
			}
			catch
			{
				throw;
			}
			return result;
		}
		/// <summary>
		/// Deletes each item by its id in list order and ignores the returned values. An exception
		/// stops the loop, and earlier deletions are not undone by this method.
		/// </summary>
		public void DeleteAllSubmit(string schema, List<CRProformaType> _CRProformaTypes)
		{
			foreach (CRProformaType current in _CRProformaTypes)
			{
				this.DeleteOnSubmit(schema, current);
			}
		}
	}
}
