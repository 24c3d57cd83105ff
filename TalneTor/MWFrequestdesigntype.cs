/*
 * Reads and writes rows of the WFRequestDesignType table in a database schema that each call
 * names, through the IDataContext handed to the constructor, which is the only state the class
 * holds. Every method builds its SQL text by joining the schema, and any caller-supplied column
 * list or condition, onto a fixed statement. Values are passed as name/value pairs, and each query
 * runs through GetData, GetDataRows or ExecuteNonQuery. The read methods copy rows into
 * WFRequestDesignType objects, either with hand-written column checks or through
 * MapperExtensionClass. The bulk Insert, Update and Delete methods simply loop over the single-row
 * methods.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;
namespace TalneTor
{
	public class MWFrequestdesigntype : IWFrequestdesigntype
	{
		/// <summary>
		/// Set once by the constructor and used by every method. It is never checked for null, so a
		/// null context fails only when the first query runs.
		/// </summary>
		private IDataContext _dataContext;
		public MWFrequestdesigntype(IDataContext dataContext)
		{
			_dataContext = dataContext;
		}

		/// <summary>
		/// Get DataTable
		/// </summary>
		/// <param name="schema">schema</param>
		/// <returns>DataTable</returns>
		public DataTable GetDataTable(string schema)
		{
			try
			{
				// Returns the raw table with every column and every row, without mapping.
				// Exceptions from the data context reach the caller unchanged.
				return _dataContext.GetData("SELECT * FROM " + schema + ".[WFRequestDesignType]");
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// Get DataTable
		/// </summary>
		/// <param name="schema">schema</param>
		/// <param name="condition">Switch condition</param>
		/// <param name="parameters">Array paramters</param>
		/// <returns></returns>
		public DataTable GetDataTable(string schema, string condition, params object[] parameters)
		{
			try
			{
				// The condition is appended after the table name with no alias, so it must be a
				// full clause such as "WHERE ..." with unqualified column names. The parameters go
				// straight to GetData as alternating name and value.
				return _dataContext.GetData("SELECT * FROM " + schema + ".[WFRequestDesignType] " + condition, parameters);
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Get List Object
		/// </summary>
		/// <param name="schema">schema</param>
		/// <returns></returns>
		public List<WFRequestDesignType> GetListObject(string schema)
		{
			try
			{
				// Loads the whole table; the loop below turns each row into one object, so an
				// empty table yields an empty list, not null.
				DataTable dtb = _dataContext.GetData("SELECT * FROM " + schema + ".[WFRequestDesignType]");
				List<WFRequestDesignType> res = new List<WFRequestDesignType>();
				WFRequestDesignType _WFRequestDesignType;
				foreach (DataRow row in dtb.Rows)
				{
					
					// A fresh object per row keeps list entries independent; any column that is
					// DBNull leaves that property at the default given by the WFRequestDesignType
					// constructor.
					_WFRequestDesignType = new WFRequestDesignType();
					
					// row["Id"] throws if the result has no Id column. The (Guid) cast is an
					// unboxing, so it needs the stored value to already be a Guid; a string Id
					// would throw InvalidCastException.
					if (row["Id"] != null && row["Id"] != DBNull.Value)
						_WFRequestDesignType.Id = (Guid)row["Id"];
					
					if (row["RequestTypeName"] != null && row["RequestTypeName"] != DBNull.Value)
						_WFRequestDesignType.RequestTypeName = Convert.ToString(row["RequestTypeName"]);
					
					if (row["FK_RequestGroupType"] != null && row["FK_RequestGroupType"] != DBNull.Value)
						_WFRequestDesignType.FK_RequestGroupType = Convert.ToInt32(row["FK_RequestGroupType"]);
					
					if (row["CreateUser"] != null && row["CreateUser"] != DBNull.Value)
						_WFRequestDesignType.CreateUser = Convert.ToString(row["CreateUser"]);
					
					if (row["CreateDate"] != null && row["CreateDate"] != DBNull.Value)
						_WFRequestDesignType.CreateDate = Convert.ToDateTime(row["CreateDate"]);
					
					if (row["ModifyUser"] != null && row["ModifyUser"] != DBNull.Value)
						_WFRequestDesignType.ModifyUser = Convert.ToString(row["ModifyUser"]);
					
					if (row["ModifyDate"] != null && row["ModifyDate"] != DBNull.Value)
						_WFRequestDesignType.ModifyDate = Convert.ToDateTime(row["ModifyDate"]);
					
					if (row["Inactive"] != null && row["Inactive"] != DBNull.Value)
						_WFRequestDesignType.Inactive = Convert.ToBoolean(row["Inactive"]);
					
					if (row["DesignPoint"] != null && row["DesignPoint"] != DBNull.Value)
						_WFRequestDesignType.DesignPoint = Convert.ToInt32(row["DesignPoint"]);
					
					res.Add(_WFRequestDesignType);
				}
				return res;
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// Get List Object
		/// </summary>
		/// <param name="schema">schema</param>
		/// <param name="condition">Switch condition</param>
		/// <param name="parameters">Array paramters</param>
		/// <returns></returns>
		public List<WFRequestDesignType> GetListObject(string schema, string condition, params object[] parameters)
		{
			try
			{
				// The alias A lets the condition join or filter on other tables, while A.* still
				// returns only this table's columns, which is the set the mapping below reads.
				DataTable dtb = _dataContext.GetData("SELECT A.* FROM " + schema + ".[WFRequestDesignType] A " + condition, parameters);
				List<WFRequestDesignType> res = new List<WFRequestDesignType>();
				WFRequestDesignType _WFRequestDesignType;
				// This mapping is the same as in the overload without a condition, and again in
				// both GetObject overloads, so a new or renamed column must be changed in all four
				// places.
				foreach (DataRow row in dtb.Rows)
				{
					
					_WFRequestDesignType = new WFRequestDesignType();
					
					if (row["Id"] != null && row["Id"] != DBNull.Value)
						_WFRequestDesignType.Id = (Guid)row["Id"];
					
					if (row["RequestTypeName"] != null && row["RequestTypeName"] != DBNull.Value)
						_WFRequestDesignType.RequestTypeName = Convert.ToString(row["RequestTypeName"]);
					
					if (row["FK_RequestGroupType"] != null && row["FK_RequestGroupType"] != DBNull.Value)
						_WFRequestDesignType.FK_RequestGroupType = Convert.ToInt32(row["FK_RequestGroupType"]);
					
					if (row["CreateUser"] != null && row["CreateUser"] != DBNull.Value)
						_WFRequestDesignType.CreateUser = Convert.ToString(row["CreateUser"]);
					
					if (row["CreateDate"] != null && row["CreateDate"] != DBNull.Value)
						_WFRequestDesignType.CreateDate = Convert.ToDateTime(row["CreateDate"]);
					
					if (row["ModifyUser"] != null && row["ModifyUser"] != DBNull.Value)
						_WFRequestDesignType.ModifyUser = Convert.ToString(row["ModifyUser"]);
					
					if (row["ModifyDate"] != null && row["ModifyDate"] != DBNull.Value)
						_WFRequestDesignType.ModifyDate = Convert.ToDateTime(row["ModifyDate"]);
					
					if (row["Inactive"] != null && row["Inactive"] != DBNull.Value)
						_WFRequestDesignType.Inactive = Convert.ToBoolean(row["Inactive"]);
					
					if (row["DesignPoint"] != null && row["DesignPoint"] != DBNull.Value)
						_WFRequestDesignType.DesignPoint = Convert.ToInt32(row["DesignPoint"]);
					
					res.Add(_WFRequestDesignType);
				}
				return res;
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// Get List Object
		/// </summary>
		/// <param name="schema">schema</param>
		/// <param name="columns">select column</param>
		/// <param name="condition">Switch condition</param>
		/// <param name="take"></param>		
		/// <param name="skip"></param>
		/// <param name="parameters">Array paramters</param>
		/// <returns></returns>
		public List<WFRequestDesignType> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
		{
			try
			{
				DataTable dtb;
				// A take of zero or less runs the full query and ignores skip. For example, take 0
				// and skip 5 returns every matching row. Any positive take goes to GetDataRows,
				// which receives skip before take, the reverse of this method's own parameter
				// order.
				if (take <= 0 || (take == 0 && skip == 0))
					dtb = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[WFRequestDesignType] A " + condition, parameters);
				else
					dtb = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[WFRequestDesignType] A " + condition, skip, take, parameters);
				// Because columns may name only some fields, the mapping is left to
				// MapperExtensionClass instead of the fixed column checks used elsewhere, which
				// would throw on a missing column.
				return MapperExtensionClass.ToList<WFRequestDesignType>(dtb);
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// Get Object
		/// </summary>
		///<param name="schema">schema</param>
		/// <param name="Id"></param>
		/// <returns></returns>
		public WFRequestDesignType GetObject(string schema, Guid Id)
		{
			try
			{
				// The key travels as the "@Id" parameter pair rather than in the SQL text.
				DataTable dtb = _dataContext.GetData("SELECT * FROM " + schema + ".[WFRequestDesignType] where Id=@Id", "@Id", Id);
				// No match returns null, so callers must check before using the result.
				if (dtb.Rows.Count > 0)
				{
					WFRequestDesignType _WFRequestDesignType = new WFRequestDesignType();
					foreach (DataRow row in dtb.Rows)
					{
						
						if (row["Id"] != null && row["Id"] != DBNull.Value)
							_WFRequestDesignType.Id = (Guid)row["Id"];
						
						if (row["RequestTypeName"] != null && row["RequestTypeName"] != DBNull.Value)
							_WFRequestDesignType.RequestTypeName = Convert.ToString(row["RequestTypeName"]);
						
						if (row["FK_RequestGroupType"] != null && row["FK_RequestGroupType"] != DBNull.Value)
							_WFRequestDesignType.FK_RequestGroupType = Convert.ToInt32(row["FK_RequestGroupType"]);
						
						if (row["CreateUser"] != null && row["CreateUser"] != DBNull.Value)
							_WFRequestDesignType.CreateUser = Convert.ToString(row["CreateUser"]);
						
						if (row["CreateDate"] != null && row["CreateDate"] != DBNull.Value)
							_WFRequestDesignType.CreateDate = Convert.ToDateTime(row["CreateDate"]);
						
						if (row["ModifyUser"] != null && row["ModifyUser"] != DBNull.Value)
							_WFRequestDesignType.ModifyUser = Convert.ToString(row["ModifyUser"]);
						
						if (row["ModifyDate"] != null && row["ModifyDate"] != DBNull.Value)
							_WFRequestDesignType.ModifyDate = Convert.ToDateTime(row["ModifyDate"]);
						
						if (row["Inactive"] != null && row["Inactive"] != DBNull.Value)
							_WFRequestDesignType.Inactive = Convert.ToBoolean(row["Inactive"]);
						
						if (row["DesignPoint"] != null && row["DesignPoint"] != DBNull.Value)
							_WFRequestDesignType.DesignPoint = Convert.ToInt32(row["DesignPoint"]);
						
						// The break stops after the first row, so if several rows share the Id
						// only the first one is mapped.
						break;
					}
					return _WFRequestDesignType;
				}
				return null;
			}
			catch
			{
				throw;
			}

		}
		/// <summary>
		/// Get Object
		/// </summary>
		/// <param name="schema">schema</param>
		/// <param name="condition">Switch condition</param>
		/// <param name="parameters">Array paramters</param>
		/// <returns></returns>
		public WFRequestDesignType GetObject(string schema, string condition, params object[] parameters)
		{
			try
			{
				// Same alias A convention as GetListObject with a condition; when the condition
				// matches several rows, only the first is returned.
				DataTable dtb = _dataContext.GetData("SELECT A.* FROM " + schema + ".[WFRequestDesignType] A " + condition, parameters);
				if (dtb.Rows.Count > 0)
				{
					WFRequestDesignType _WFRequestDesignType = new WFRequestDesignType();
					foreach (DataRow row in dtb.Rows)
					{
						
						if (row["Id"] != null && row["Id"] != DBNull.Value)
							_WFRequestDesignType.Id = (Guid)row["Id"];
						
						if (row["RequestTypeName"] != null && row["RequestTypeName"] != DBNull.Value)
							_WFRequestDesignType.RequestTypeName = Convert.ToString(row["RequestTypeName"]);
						
						if (row["FK_RequestGroupType"] != null && row["FK_RequestGroupType"] != DBNull.Value)
							_WFRequestDesignType.FK_RequestGroupType = Convert.ToInt32(row["FK_RequestGroupType"]);
						
						if (row["CreateUser"] != null && row["CreateUser"] != DBNull.Value)
							_WFRequestDesignType.CreateUser = Convert.ToString(row["CreateUser"]);
						
						if (row["CreateDate"] != null && row["CreateDate"] != DBNull.Value)
							_WFRequestDesignType.CreateDate = Convert.ToDateTime(row["CreateDate"]);
						
						if (row["ModifyUser"] != null && row["ModifyUser"] != DBNull.Value)
							_WFRequestDesignType.ModifyUser = Convert.ToString(row["ModifyUser"]);
						
						if (row["ModifyDate"] != null && row["ModifyDate"] != DBNull.Value)
							_WFRequestDesignType.ModifyDate = Convert.ToDateTime(row["ModifyDate"]);
						
						if (row["Inactive"] != null && row["Inactive"] != DBNull.Value)
							_WFRequestDesignType.Inactive = Convert.ToBoolean(row["Inactive"]);
						
						if (row["DesignPoint"] != null && row["DesignPoint"] != DBNull.Value)
							_WFRequestDesignType.DesignPoint = Convert.ToInt32(row["DesignPoint"]);
						
						break;
					}
					return _WFRequestDesignType;
				}
				return null;
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// Get Object
		/// </summary>
		///<param name="schema">schema</param>
		/// <param name="columns">select Object</param>
		/// <param name="condition">Switch condition</param>
		/// <param name="parameters">Array paramters</param>
		/// <returns></returns>
		public WFRequestDesignType GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
		{
			try
			{
				DataTable dtb = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[WFRequestDesignType] A " + condition, parameters);
				if (dtb.Rows.Count > 0)
				{
					// The whole table goes to MapperExtensionClass.ToObject; which row it maps is
					// decided there.
					return MapperExtensionClass.ToObject<WFRequestDesignType>(dtb);
				}
				return null;
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// Insert
		/// </summary>
		/// <param name="schema">schema</param>
		/// <param name="_WFRequestDesignType"></param>
		/// <returns></returns>
		public bool InsertOnSubmit(string schema, WFRequestDesignType _WFRequestDesignType)
		{
			try
			{
				// The column list and VALUES list must stay in the same order. Id is taken from
				// the object as it is, since nothing here generates a key. Both dates pass through
				// ConvertDateString before they are sent.
				_dataContext.ExecuteNonQuery("INSERT INTO " + schema + ".[WFRequestDesignType](Id, RequestTypeName, FK_RequestGroupType, CreateUser, CreateDate, ModifyUser, ModifyDate, Inactive, DesignPoint) VALUES(@Id, @RequestTypeName, @FK_RequestGroupType, @CreateUser, @CreateDate, @ModifyUser, @ModifyDate, @Inactive, @DesignPoint)",
					"@Id", _WFRequestDesignType.Id,
					"@RequestTypeName", _WFRequestDesignType.RequestTypeName,
					"@FK_RequestGroupType", _WFRequestDesignType.FK_RequestGroupType,
					"@CreateUser", _WFRequestDesignType.CreateUser,
					"@CreateDate", _dataContext.ConvertDateString(_WFRequestDesignType.CreateDate),
					"@ModifyUser", _WFRequestDesignType.ModifyUser,
					"@ModifyDate", _dataContext.ConvertDateString(_WFRequestDesignType.ModifyDate),
					"@Inactive", _WFRequestDesignType.Inactive,
					"@DesignPoint", _WFRequestDesignType.DesignPoint);
				// Returns true whenever ExecuteNonQuery does not throw; the count of affected rows
				// it returns is discarded.
				return true;
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// Insert All
		/// </summary>
		/// <param name="schema">schema</param>
		/// <param name="_WFRequestDesignTypes"></param>
		public void InsertAllSubmit(string schema, List<WFRequestDesignType> _WFRequestDesignTypes)
		{
			// Each item is its own statement, run in list order. If one throws, the loop stops and
			// the items before it have already been executed. A null list throws before any insert
			// runs.
			foreach (WFRequestDesignType _WFRequestDesignType in _WFRequestDesignTypes)
			{
				InsertOnSubmit(schema, _WFRequestDesignType);			
			}
		}
		
		/// <summary>
		/// Update
		/// </summary>
		/// <param name="schema">schema</param>
		/// <param name="_WFRequestDesignType"></param>
		public int Update(string schema, WFRequestDesignType _WFRequestDesignType)
		{
			try
			{
				// Every column except Id is overwritten, including CreateUser and CreateDate. The
				// object must therefore carry the stored values for fields the caller does not
				// mean to change, or those fields are replaced. The result is whatever
				// ExecuteNonQuery returns.
				return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[WFRequestDesignType] SET RequestTypeName=@RequestTypeName, FK_RequestGroupType=@FK_RequestGroupType, CreateUser=@CreateUser, CreateDate=@CreateDate, ModifyUser=@ModifyUser, ModifyDate=@ModifyDate, Inactive=@Inactive, DesignPoint=@DesignPoint WHERE Id=@Id",
					"@RequestTypeName", _WFRequestDesignType.RequestTypeName,
					"@FK_RequestGroupType", _WFRequestDesignType.FK_RequestGroupType,
					"@CreateUser", _WFRequestDesignType.CreateUser,
					"@CreateDate", _dataContext.ConvertDateString(_WFRequestDesignType.CreateDate),
					"@ModifyUser", _WFRequestDesignType.ModifyUser,
					"@ModifyDate", _dataContext.ConvertDateString(_WFRequestDesignType.ModifyDate),
					"@Inactive", _WFRequestDesignType.Inactive,
					"@DesignPoint", _WFRequestDesignType.DesignPoint,
					"@Id", _WFRequestDesignType.Id);
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// UpdateAll
		/// </summary>
		/// <param name="schema">schema</param>
		/// <param name="_WFRequestDesignTypes"></param>
		public void UpdateAllSubmit(string schema, List<WFRequestDesignType> _WFRequestDesignTypes)
		{
			// The per-row results from Update are dropped, so a row whose Id matches nothing goes
			// unnoticed here.
			foreach (WFRequestDesignType _WFRequestDesignType in _WFRequestDesignTypes)
			{
				Update(schema, _WFRequestDesignType);			
			}		
		}
		/// <summary>
		/// Update
		/// </summary>
		/// <param name="schema">schema</param>
		/// <param name="_WFRequestDesignType"></param>
		/// <param name="condition">switch condition</param>
		public int Update(string schema, WFRequestDesignType _WFRequestDesignType, string condition)
		{
			try
			{
				// Unlike the other Update overload, this one also sets Id, and the condition alone
				// decides which rows change. A condition with no WHERE applies these same values,
				// including the same Id, to every row in the table.
				return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[WFRequestDesignType] SET Id=@Id, RequestTypeName=@RequestTypeName, FK_RequestGroupType=@FK_RequestGroupType, CreateUser=@CreateUser, CreateDate=@CreateDate, ModifyUser=@ModifyUser, ModifyDate=@ModifyDate, Inactive=@Inactive, DesignPoint=@DesignPoint " + condition,
					"@Id", _WFRequestDesignType.Id,
					"@RequestTypeName", _WFRequestDesignType.RequestTypeName,
					"@FK_RequestGroupType", _WFRequestDesignType.FK_RequestGroupType,
					"@CreateUser", _WFRequestDesignType.CreateUser,
					"@CreateDate", _dataContext.ConvertDateString(_WFRequestDesignType.CreateDate),
					"@ModifyUser", _WFRequestDesignType.ModifyUser,
					"@ModifyDate", _dataContext.ConvertDateString(_WFRequestDesignType.ModifyDate),
					"@Inactive", _WFRequestDesignType.Inactive,
					"@DesignPoint", _WFRequestDesignType.DesignPoint);
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// DeleteOnSubmit
		/// </summary>
		/// <param name="schema">schema</param>
		/// <param name="Id"></param>
		public int DeleteOnSubmit(string schema, Guid Id)
		{
			try
			{
				// Deletes by key; the result is the value ExecuteNonQuery returns for the
				// statement.
				return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[WFRequestDesignType] WHERE Id=@Id", "@Id", Id);
			}
			catch
			{
				throw;
			}

		}
		/// <summary>
		/// DeleteOnSubmit
		/// </summary>
		/// <param name="schema">schema</param>
		/// <param name="_WFRequestDesignType"></param>
		public int DeleteOnSubmit(string schema, WFRequestDesignType _WFRequestDesignType)
		{
			try
			{
				// Only the object's Id is read; its other fields play no part in which row is
				// deleted.
				return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[WFRequestDesignType] WHERE Id=@Id", "@Id", _WFRequestDesignType.Id);
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// DeleteOnSubmit
		/// </summary>
		/// <param name="schema">schema</param>
		/// <param name="condition">Switch Condition</param>
		/// <param name="parameters">Array paramters</param>
		public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
		{
			try
			{
				// No alias is declared here, so a condition written for the aliased queries above
				// (using A.) will not fit this statement.
				return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[WFRequestDesignType] " + condition, parameters);
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// DeleteAllSubmit
		/// </summary>
		/// <param name="schema">schema</param>
		/// <param name="_WFRequestDesignTypes"></param>
		public void DeleteAllSubmit(string schema, List<WFRequestDesignType> _WFRequestDesignTypes)
		{
			// Deletes one row per object by its Id, in list order; results are discarded, and an
			// exception stops the loop after the earlier deletes have run.
			foreach (WFRequestDesignType _WFRequestDesignType in _WFRequestDesignTypes)
			{
				DeleteOnSubmit(schema, _WFRequestDesignType);

			}

		}
	}
}
