/*
 * Does the same table-to-object work for IVAssemblyType in a caller-chosen schema, with an integer
 * key AssemblyTypeId and two text columns, TypeName and TextColor. Read paths build SQL around the
 * optional columns and condition strings and run it through the injected IDataContext. Each row is
 * then copied into a new ElleDor.IVAssemblyType. Write paths send INSERT, UPDATE or DELETE with
 * values bound as name-value parameter pairs. Every catch only rethrows, and the list methods loop
 * over the single-row calls in list order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using ElleDor;
namespace TalneTor
{
	public class MIVassemblytype : IIVassemblytype
	{
		/// <summary>
		/// Shared by every method; the class keeps no other state.
		/// </summary>
		private IDataContext _dataContext;
		public MIVassemblytype(IDataContext dataContext)
		{
			_dataContext = dataContext;
		}
		public DataTable GetDataTable(string schema)
		{
			try
			{
				return _dataContext.GetData("SELECT * FROM " + schema + ".[IVAssemblyType]");
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// There is no alias here, so the condition names columns bare, unlike the A-aliased
		/// queries below.
		/// </summary>
		public DataTable GetDataTable(string schema, string condition, params object[] parameters)
		{
			try
			{
				return _dataContext.GetData("SELECT * FROM " + schema + ".[IVAssemblyType] " + condition, parameters);
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// Returns an empty list, not null, when the table has no rows.
		/// </summary>
		public List<ElleDor.IVAssemblyType> GetListObject(string schema)
		{
			try
			{
				var dt = _dataContext.GetData("SELECT * FROM " + schema + ".[IVAssemblyType]");
				List<ElleDor.IVAssemblyType> list = new List<ElleDor.IVAssemblyType>();
				foreach (DataRow dataRow in dt.Rows)
				{
					ElleDor.IVAssemblyType obj = new ElleDor.IVAssemblyType();
					// SQL NULL arrives as DBNull.Value and is skipped, leaving the property as the
					// new object sets it.
					if (dataRow["AssemblyTypeId"] != null && dataRow["AssemblyTypeId"] != DBNull.Value)
					{
						// Convert.ToInt32 accepts any numeric column type whose value fits in an
						// int, so a smallint 3 becomes 3.
						obj.AssemblyTypeId = Convert.ToInt32(dataRow["AssemblyTypeId"]);
					}
					if (dataRow["TypeName"] != null && dataRow["TypeName"] != DBNull.Value )
					{
						obj.TypeName = Convert.ToString(dataRow["TypeName"]);
					}
					if (dataRow["TextColor"] != null && dataRow["TextColor"] != DBNull.Value )
					{
						obj.TextColor = Convert.ToString(dataRow["TextColor"]);
					}
					list.Add(obj);
				}
				return list;
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// The table is aliased A, so the condition may refer to A.TypeName and the like. SELECT
		/// A.* keeps the column set that the mapping below reads.
		/// </summary>
		public List<ElleDor.IVAssemblyType> GetListObject(string schema, string condition, params object[] parameters)
		{
			try
			{
				var dt = _dataContext.GetData("SELECT A.* FROM " + schema + ".[IVAssemblyType] A " + condition, parameters);
				List<ElleDor.IVAssemblyType> list = new List<ElleDor.IVAssemblyType>();
				foreach (DataRow dataRow in dt.Rows)
				{
					ElleDor.IVAssemblyType obj = new ElleDor.IVAssemblyType();
					if (dataRow["AssemblyTypeId"] != null && dataRow["AssemblyTypeId"] != DBNull.Value)
					{
						obj.AssemblyTypeId = Convert.ToInt32(dataRow["AssemblyTypeId"]);
					}
					if (dataRow["TypeName"] != null && dataRow["TypeName"] != DBNull.Value )
					{
						obj.TypeName = Convert.ToString(dataRow["TypeName"]);
					}
					if (dataRow["TextColor"] != null && dataRow["TextColor"] != DBNull.Value )
					{
						obj.TextColor = Convert.ToString(dataRow["TextColor"]);
					}
					list.Add(obj);
				}
				return list;
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// Mapping of the chosen columns goes to the ToList extension, so columns may list only
		/// some of the fields.
		/// </summary>
		public List<ElleDor.IVAssemblyType> GetListObjectLimit(string schema, string columns,string condition, int take, int skip, params object[] parameters)
		{
			try
			{
				DataTable dataTable;
				// A take of zero or less returns the whole result whatever skip is. A positive
				// take pages through GetDataRows, which receives skip and then take.
				if(take<=0 || (take==0 && skip==0))
				{
					dataTable = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[IVAssemblyType] A " + condition, parameters);
				}
				else
				{
					dataTable = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[IVAssemblyType] A " + condition, skip, take, parameters);
				}
				return dataTable.ToList<ElleDor.IVAssemblyType>();
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// Returns null when no row has this AssemblyTypeId.
		/// </summary>
		public ElleDor.IVAssemblyType GetObject(string schema, int AssemblyTypeId)
		{
			try
			{
				var dt = _dataContext.GetData("SELECT * FROM " + schema + ".[IVAssemblyType] where AssemblyTypeId=@AssemblyTypeId", "@AssemblyTypeId", AssemblyTypeId);
				if (dt.Rows.Count > 0)
				{
					ElleDor.IVAssemblyType obj = new ElleDor.IVAssemblyType();
					foreach (DataRow dataRow in dt.Rows)
					{
						if (dataRow["AssemblyTypeId"] != null && dataRow["AssemblyTypeId"] != DBNull.Value)
						{
							obj.AssemblyTypeId = Convert.ToInt32(dataRow["AssemblyTypeId"]);
						}
						if (dataRow["TypeName"] != null && dataRow["TypeName"] != DBNull.Value )
						{
							obj.TypeName = Convert.ToString(dataRow["TypeName"]);
						}
						if (dataRow["TextColor"] != null && dataRow["TextColor"] != DBNull.Value )
						{
							obj.TextColor = Convert.ToString(dataRow["TextColor"]);
						}
						// Only the first row is mapped; any others are ignored.
						break;
					}
					return obj;
				}
				return null;
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// Returns the first matching row or null. The condition decides which row comes first when
		/// several match.
		/// </summary>
		public ElleDor.IVAssemblyType GetObject(string schema, string condition, params object[] parameters)
		{
			try
			{
				var dt = _dataContext.GetData("SELECT A.* FROM " + schema + ".[IVAssemblyType] A " + condition, parameters);
				if (dt.Rows.Count > 0)
				{
					ElleDor.IVAssemblyType obj = new ElleDor.IVAssemblyType();
					foreach (DataRow dataRow in dt.Rows)
					{
						if (dataRow["AssemblyTypeId"] != null && dataRow["AssemblyTypeId"] != DBNull.Value)
						{
							obj.AssemblyTypeId = Convert.ToInt32(dataRow["AssemblyTypeId"]);
						}
						if (dataRow["TypeName"] != null && dataRow["TypeName"] != DBNull.Value )
						{
							obj.TypeName = Convert.ToString(dataRow["TypeName"]);
						}
						if (dataRow["TextColor"] != null && dataRow["TextColor"] != DBNull.Value )
						{
							obj.TextColor = Convert.ToString(dataRow["TextColor"]);
						}
						break;
					}
					return obj;
				}
				return null;
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// Returns null when no rows come back; otherwise mapping is left to ToObject.
		/// </summary>
		public ElleDor.IVAssemblyType GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
		{
			try
			{
				var dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[IVAssemblyType] A " + condition, parameters);
				if (dt.Rows.Count > 0)
				{
					return dt.ToObject<ElleDor.IVAssemblyType>();
				}
				return null;
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// The key is written from the object, so the caller supplies AssemblyTypeId. Returns true
		/// whenever the insert does not throw.
		/// </summary>
		public bool InsertOnSubmit(string schema, ElleDor.IVAssemblyType _IVAssemblyType)
		{
			try
			{
				_dataContext.ExecuteNonQuery("INSERT INTO " + schema + ".[IVAssemblyType](AssemblyTypeId, TypeName, TextColor) VALUES(@AssemblyTypeId, @TypeName, @TextColor)", "@AssemblyTypeId", _IVAssemblyType.AssemblyTypeId, "@TypeName", _IVAssemblyType.TypeName, "@TextColor", _IVAssemblyType.TextColor);
				return true;
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// Inserts in list order and stops at the first item that throws; earlier items have
		/// already been sent.
		/// </summary>
		public void InsertAllSubmit(string schema, List<ElleDor.IVAssemblyType> _IVAssemblyTypes)
		{
			foreach(ElleDor.IVAssemblyType _IVAssemblyType in _IVAssemblyTypes)
			{
				InsertOnSubmit(schema, _IVAssemblyType);
			}
		}
		/// <summary>
		/// Matches on AssemblyTypeId and rewrites both text columns. Returns the affected-row
		/// count, which is 0 for an unknown key.
		/// </summary>
		public int Update(string schema, ElleDor.IVAssemblyType _IVAssemblyType)
		{
			try
			{
				return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[IVAssemblyType] SET TypeName=@TypeName, TextColor=@TextColor WHERE AssemblyTypeId=@AssemblyTypeId", "@TypeName", _IVAssemblyType.TypeName, "@TextColor", _IVAssemblyType.TextColor, "@AssemblyTypeId", _IVAssemblyType.AssemblyTypeId);
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// Each Update's row count is discarded, so keys that match nothing pass silently.
		/// </summary>
		public void UpdateAllSubmit(string schema, List<ElleDor.IVAssemblyType> _IVAssemblyTypes)
		{
			foreach(ElleDor.IVAssemblyType _IVAssemblyType in _IVAssemblyTypes)
			{
				Update(schema, _IVAssemblyType);
			}
		}
		/// <summary>
		/// Sets the key too, and the condition alone supplies the WHERE clause, with no extra
		/// parameters. An empty condition updates every row to the same values.
		/// </summary>
		public int Update(string schema, ElleDor.IVAssemblyType _IVAssemblyType, string condition)
		{
			try
			{
				return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[IVAssemblyType] SET AssemblyTypeId=@AssemblyTypeId, TypeName=@TypeName, TextColor=@TextColor "+condition, "@AssemblyTypeId", _IVAssemblyType.AssemblyTypeId, "@TypeName", _IVAssemblyType.TypeName, "@TextColor", _IVAssemblyType.TextColor);
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// Returns the number of rows deleted, which is 0 when the key is absent.
		/// </summary>
		public int DeleteOnSubmit(string schema, int AssemblyTypeId)
		{
			try
			{
				return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[IVAssemblyType] WHERE AssemblyTypeId=@AssemblyTypeId", "@AssemblyTypeId", AssemblyTypeId);
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// Only the object's AssemblyTypeId decides which row is removed.
		/// </summary>
		public int DeleteOnSubmit(string schema, ElleDor.IVAssemblyType _IVAssemblyType)
		{
			try
			{
				return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[IVAssemblyType] WHERE AssemblyTypeId=@AssemblyTypeId", "@AssemblyTypeId", _IVAssemblyType.AssemblyTypeId);
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// The condition is appended with no alias; an empty condition deletes every row in the
		/// table.
		/// </summary>
		public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
		{
			try
			{
				return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[IVAssemblyType] "+condition, parameters);
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// Deletes by key in list order and stops at the first item that throws; earlier deletions
		/// have already been sent.
		/// </summary>
		public void DeleteAllSubmit(string schema, List<ElleDor.IVAssemblyType> _IVAssemblyTypes)
		{
			foreach(ElleDor.IVAssemblyType _IVAssemblyType in _IVAssemblyTypes)
			{
				DeleteOnSubmit(schema, _IVAssemblyType);
			}
		}
	}
}
