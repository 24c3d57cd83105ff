/*
 * Reads and writes rows of the HREquipmentStatus table inside a schema the caller chooses, sending
 * every query and command through the injected IDataContext. Read methods take one of three paths:
 * they return the raw DataTable, map each row by hand onto HREquipmentStatus objects, or pass a
 * column-limited table to the ToList/ToObject extensions. Write methods bind field values as
 * alternating "@Name", value parameter pairs. The batch methods loop over the single-row versions.
 * The only state is the data context, set once in the constructor and shared by every call.
 */
using ElleDor;
using System;
using System.Data;
using System.Collections.Generic;

namespace TalneTor
{
	public class MHRequipmentstatus : IHRequipmentstatus
	{
		/// <summary>
		/// Shared by every method and never reassigned after construction; the class holds no other
		/// state between calls.
		/// </summary>
		private IDataContext _dataContext;
		public MHRequipmentstatus(IDataContext dataContext)
		{
			_dataContext = dataContext;
		}

		/// <summary>
		/// Returns every row and column unmapped. The schema is concatenated straight into the
		/// table name, so it must be a valid schema identifier.
		/// </summary>
		public DataTable GetDataTable(string schema)
		{
			try
			{
				return _dataContext.GetData("SELECT * FROM " + schema + ".[HREquipmentStatus]");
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
				return _dataContext.GetData("SELECT * FROM " + schema + ".[HREquipmentStatus] " + condition, parameters);
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Maps every row field by field. A column holding DBNull leaves that property at the
		/// default of a new HREquipmentStatus instead of throwing. An empty table gives an empty
		/// list, not null.
		/// </summary>
		public List<HREquipmentStatus> GetListObject(string schema)
		{
			try
			{
				DataTable dt = _dataContext.GetData("SELECT * FROM " + schema + ".[HREquipmentStatus]");
				List<HREquipmentStatus> _HREquipmentStatuss = new List<HREquipmentStatus>();
				foreach (DataRow _HREquipmentStatusRow in dt.Rows)
				{
					HREquipmentStatus _HREquipmentStatus = new HREquipmentStatus();
					// EquipmentStatusID is cast rather than converted, so the column must really
					// hold a Guid. Any other type raises InvalidCastException, which reaches the
					// caller through the rethrow.
					if(_HREquipmentStatusRow["EquipmentStatusID"] != null && _HREquipmentStatusRow["EquipmentStatusID"] != System.DBNull.Value)
					{
						_HREquipmentStatus.EquipmentStatusID = (Guid)_HREquipmentStatusRow["EquipmentStatusID"];
					}
					if(_HREquipmentStatusRow["ShortCode"] != null && _HREquipmentStatusRow["ShortCode"] != System.DBNull.Value)
					{
						_HREquipmentStatus.ShortCode = Convert.ToString(_HREquipmentStatusRow["ShortCode"]);
					}
					if(_HREquipmentStatusRow["StatusName"] != null && _HREquipmentStatusRow["StatusName"] != System.DBNull.Value)
					{
						_HREquipmentStatus.StatusName = Convert.ToString(_HREquipmentStatusRow["StatusName"]);
					}
					// Convert.ToInt32 accepts any numeric value or numeric string. A non-numeric
					// string throws FormatException.
					if(_HREquipmentStatusRow["TypeStatus"] != null && _HREquipmentStatusRow["TypeStatus"] != System.DBNull.Value)
					{
						_HREquipmentStatus.TypeStatus = Convert.ToInt32(_HREquipmentStatusRow["TypeStatus"]);
					}
					if(_HREquipmentStatusRow["CreatedDate"] != null && _HREquipmentStatusRow["CreatedDate"] != System.DBNull.Value)
					{
						_HREquipmentStatus.CreatedDate = Convert.ToDateTime(_HREquipmentStatusRow["CreatedDate"]);
					}
					if(_HREquipmentStatusRow["CreateUser"] != null && _HREquipmentStatusRow["CreateUser"] != System.DBNull.Value)
					{
						_HREquipmentStatus.CreateUser = Convert.ToString(_HREquipmentStatusRow["CreateUser"]);
					}
					if(_HREquipmentStatusRow["LastModifyDate"] != null && _HREquipmentStatusRow["LastModifyDate"] != System.DBNull.Value)
					{
						_HREquipmentStatus.LastModifyDate = Convert.ToDateTime(_HREquipmentStatusRow["LastModifyDate"]);
					}
					if(_HREquipmentStatusRow["LastModifyUser"] != null && _HREquipmentStatusRow["LastModifyUser"] != System.DBNull.Value)
					{
						_HREquipmentStatus.LastModifyUser = Convert.ToString(_HREquipmentStatusRow["LastModifyUser"]);
					}
					if(_HREquipmentStatusRow["Inactive"] != null && _HREquipmentStatusRow["Inactive"] != System.DBNull.Value)
					{
						_HREquipmentStatus.Inactive = Convert.ToBoolean(_HREquipmentStatusRow["Inactive"]);
					}
					// RowVersion is read back as a raw byte array here, but none of the insert or
					// update methods below write it.
					if(_HREquipmentStatusRow["RowVersion"] != null && _HREquipmentStatusRow["RowVersion"] != System.DBNull.Value)
					{
						_HREquipmentStatus.RowVersion = (byte[])_HREquipmentStatusRow["RowVersion"];
					}
					_HREquipmentStatuss.Add(_HREquipmentStatus);
				}

				return _HREquipmentStatuss;
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Uses the same hand mapping as the unfiltered overload. The table is aliased A, so the
		/// condition may qualify columns as A.Column as well as using plain names. No match gives
		/// an empty list.
		/// </summary>
		public List<HREquipmentStatus> GetListObject(string schema, string condition, params object[] parameters)
		{
			try
			{
				DataTable dt = _dataContext.GetData("SELECT A.* FROM " + schema + ".[HREquipmentStatus] A " + condition, parameters);
				List<HREquipmentStatus> _HREquipmentStatuss = new List<HREquipmentStatus>();
				foreach (DataRow _HREquipmentStatusRow in dt.Rows)
				{
					HREquipmentStatus _HREquipmentStatus = new HREquipmentStatus();
					if(_HREquipmentStatusRow["EquipmentStatusID"] != null && _HREquipmentStatusRow["EquipmentStatusID"] != System.DBNull.Value)
					{
						_HREquipmentStatus.EquipmentStatusID = (Guid)_HREquipmentStatusRow["EquipmentStatusID"];
					}
					if(_HREquipmentStatusRow["ShortCode"] != null && _HREquipmentStatusRow["ShortCode"] != System.DBNull.Value)
					{
						_HREquipmentStatus.ShortCode = Convert.ToString(_HREquipmentStatusRow["ShortCode"]);
					}
					if(_HREquipmentStatusRow["StatusName"] != null && _HREquipmentStatusRow["StatusName"] != System.DBNull.Value)
					{
						_HREquipmentStatus.StatusName = Convert.ToString(_HREquipmentStatusRow["StatusName"]);
					}
					if(_HREquipmentStatusRow["TypeStatus"] != null && _HREquipmentStatusRow["TypeStatus"] != System.DBNull.Value)
					{
						_HREquipmentStatus.TypeStatus = Convert.ToInt32(_HREquipmentStatusRow["TypeStatus"]);
					}
					if(_HREquipmentStatusRow["CreatedDate"] != null && _HREquipmentStatusRow["CreatedDate"] != System.DBNull.Value)
					{
						_HREquipmentStatus.CreatedDate = Convert.ToDateTime(_HREquipmentStatusRow["CreatedDate"]);
					}
					if(_HREquipmentStatusRow["CreateUser"] != null && _HREquipmentStatusRow["CreateUser"] != System.DBNull.Value)
					{
						_HREquipmentStatus.CreateUser = Convert.ToString(_HREquipmentStatusRow["CreateUser"]);
					}
					if(_HREquipmentStatusRow["LastModifyDate"] != null && _HREquipmentStatusRow["LastModifyDate"] != System.DBNull.Value)
					{
						_HREquipmentStatus.LastModifyDate = Convert.ToDateTime(_HREquipmentStatusRow["LastModifyDate"]);
					}
					if(_HREquipmentStatusRow["LastModifyUser"] != null && _HREquipmentStatusRow["LastModifyUser"] != System.DBNull.Value)
					{
						_HREquipmentStatus.LastModifyUser = Convert.ToString(_HREquipmentStatusRow["LastModifyUser"]);
					}
					if(_HREquipmentStatusRow["Inactive"] != null && _HREquipmentStatusRow["Inactive"] != System.DBNull.Value)
					{
						_HREquipmentStatus.Inactive = Convert.ToBoolean(_HREquipmentStatusRow["Inactive"]);
					}
					if(_HREquipmentStatusRow["RowVersion"] != null && _HREquipmentStatusRow["RowVersion"] != System.DBNull.Value)
					{
						_HREquipmentStatus.RowVersion = (byte[])_HREquipmentStatusRow["RowVersion"];
					}
					_HREquipmentStatuss.Add(_HREquipmentStatus);
				}

				return _HREquipmentStatuss;
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Selects only the listed columns, with the table aliased A. It converts through the
		/// ToList extension instead of the hand-written mapping, so only columns named in columns
		/// can reach the returned objects.
		/// </summary>
		public List<HREquipmentStatus> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
		{
			try
			{
				DataTable dt;
				// Any take of zero or less fetches every matching row and ignores skip. A positive
				// take goes through GetDataRows; for example, take 10 and skip 20 pass skip 20 and
				// take 10 to it.
				if (take <= 0 || (take == 0 && skip == 0))
				{
					dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[HREquipmentStatus] A " + condition, parameters);
				}
				else
				{
					dt = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[HREquipmentStatus] A " + condition, skip, take, parameters);
				}

				return dt.ToList<HREquipmentStatus>();
			}
			catch
			{
				throw;
			}
		}
		public HREquipmentStatus GetObject(string schema, Guid EquipmentStatusID)
		{
			try
			{
				DataTable dt = _dataContext.GetData("SELECT * FROM " + schema + ".[HREquipmentStatus] where EquipmentStatusID=@EquipmentStatusID", "@EquipmentStatusID", EquipmentStatusID);
				if (dt.Rows.Count > 0)
				{
					HREquipmentStatus _HREquipmentStatus = new HREquipmentStatus();
					// The loop ends with break, so only the first row is mapped even if several
					// rows came back.
					foreach (DataRow _HREquipmentStatusRow in dt.Rows)
					{
						if(_HREquipmentStatusRow["EquipmentStatusID"] != null && _HREquipmentStatusRow["EquipmentStatusID"] != System.DBNull.Value)
						{
							_HREquipmentStatus.EquipmentStatusID = (Guid)_HREquipmentStatusRow["EquipmentStatusID"];
						}
						if(_HREquipmentStatusRow["ShortCode"] != null && _HREquipmentStatusRow["ShortCode"] != System.DBNull.Value)
						{
							_HREquipmentStatus.ShortCode = Convert.ToString(_HREquipmentStatusRow["ShortCode"]);
						}
						if(_HREquipmentStatusRow["StatusName"] != null && _HREquipmentStatusRow["StatusName"] != System.DBNull.Value)
						{
							_HREquipmentStatus.StatusName = Convert.ToString(_HREquipmentStatusRow["StatusName"]);
						}
						if(_HREquipmentStatusRow["TypeStatus"] != null && _HREquipmentStatusRow["TypeStatus"] != System.DBNull.Value)
						{
							_HREquipmentStatus.TypeStatus = Convert.ToInt32(_HREquipmentStatusRow["TypeStatus"]);
						}
						if(_HREquipmentStatusRow["CreatedDate"] != null && _HREquipmentStatusRow["CreatedDate"] != System.DBNull.Value)
						{
							_HREquipmentStatus.CreatedDate = Convert.ToDateTime(_HREquipmentStatusRow["CreatedDate"]);
						}
						if(_HREquipmentStatusRow["CreateUser"] != null && _HREquipmentStatusRow["CreateUser"] != System.DBNull.Value)
						{
							_HREquipmentStatus.CreateUser = Convert.ToString(_HREquipmentStatusRow["CreateUser"]);
						}
						if(_HREquipmentStatusRow["LastModifyDate"] != null && _HREquipmentStatusRow["LastModifyDate"] != System.DBNull.Value)
						{
							_HREquipmentStatus.LastModifyDate = Convert.ToDateTime(_HREquipmentStatusRow["LastModifyDate"]);
						}
						if(_HREquipmentStatusRow["LastModifyUser"] != null && _HREquipmentStatusRow["LastModifyUser"] != System.DBNull.Value)
						{
							_HREquipmentStatus.LastModifyUser = Convert.ToString(_HREquipmentStatusRow["LastModifyUser"]);
						}
						if(_HREquipmentStatusRow["Inactive"] != null && _HREquipmentStatusRow["Inactive"] != System.DBNull.Value)
						{
							_HREquipmentStatus.Inactive = Convert.ToBoolean(_HREquipmentStatusRow["Inactive"]);
						}
						if(_HREquipmentStatusRow["RowVersion"] != null && _HREquipmentStatusRow["RowVersion"] != System.DBNull.Value)
						{
							_HREquipmentStatus.RowVersion = (byte[])_HREquipmentStatusRow["RowVersion"];
						}
						break;
					}
					return _HREquipmentStatus;
				}

				return null;
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Works like the key lookup but with a caller-supplied condition on alias A. When several
		/// rows match, only the first one the query returns is mapped, so any ORDER BY in the
		/// condition decides which row that is. Returns null on no match.
		/// </summary>
		public HREquipmentStatus GetObject(string schema, string condition, params object[] parameters)
		{
			try
			{
				DataTable dt = _dataContext.GetData("SELECT A.* FROM " + schema + ".[HREquipmentStatus] A " + condition, parameters);
				if (dt.Rows.Count > 0)
				{
					HREquipmentStatus _HREquipmentStatus = new HREquipmentStatus();
					foreach (DataRow _HREquipmentStatusRow in dt.Rows)
					{
						if(_HREquipmentStatusRow["EquipmentStatusID"] != null && _HREquipmentStatusRow["EquipmentStatusID"] != System.DBNull.Value)
						{
							_HREquipmentStatus.EquipmentStatusID = (Guid)_HREquipmentStatusRow["EquipmentStatusID"];
						}
						if(_HREquipmentStatusRow["ShortCode"] != null && _HREquipmentStatusRow["ShortCode"] != System.DBNull.Value)
						{
							_HREquipmentStatus.ShortCode = Convert.ToString(_HREquipmentStatusRow["ShortCode"]);
						}
						if(_HREquipmentStatusRow["StatusName"] != null && _HREquipmentStatusRow["StatusName"] != System.DBNull.Value)
						{
							_HREquipmentStatus.StatusName = Convert.ToString(_HREquipmentStatusRow["StatusName"]);
						}
						if(_HREquipmentStatusRow["TypeStatus"] != null && _HREquipmentStatusRow["TypeStatus"] != System.DBNull.Value)
						{
							_HREquipmentStatus.TypeStatus = Convert.ToInt32(_HREquipmentStatusRow["TypeStatus"]);
						}
						if(_HREquipmentStatusRow["CreatedDate"] != null && _HREquipmentStatusRow["CreatedDate"] != System.DBNull.Value)
						{
							_HREquipmentStatus.CreatedDate = Convert.ToDateTime(_HREquipmentStatusRow["CreatedDate"]);
						}
						if(_HREquipmentStatusRow["CreateUser"] != null && _HREquipmentStatusRow["CreateUser"] != System.DBNull.Value)
						{
							_HREquipmentStatus.CreateUser = Convert.ToString(_HREquipmentStatusRow["CreateUser"]);
						}
						if(_HREquipmentStatusRow["LastModifyDate"] != null && _HREquipmentStatusRow["LastModifyDate"] != System.DBNull.Value)
						{
							_HREquipmentStatus.LastModifyDate = Convert.ToDateTime(_HREquipmentStatusRow["LastModifyDate"]);
						}
						if(_HREquipmentStatusRow["LastModifyUser"] != null && _HREquipmentStatusRow["LastModifyUser"] != System.DBNull.Value)
						{
							_HREquipmentStatus.LastModifyUser = Convert.ToString(_HREquipmentStatusRow["LastModifyUser"]);
						}
						if(_HREquipmentStatusRow["Inactive"] != null && _HREquipmentStatusRow["Inactive"] != System.DBNull.Value)
						{
							_HREquipmentStatus.Inactive = Convert.ToBoolean(_HREquipmentStatusRow["Inactive"]);
						}
						if(_HREquipmentStatusRow["RowVersion"] != null && _HREquipmentStatusRow["RowVersion"] != System.DBNull.Value)
						{
							_HREquipmentStatus.RowVersion = (byte[])_HREquipmentStatusRow["RowVersion"];
						}
						break;
					}
					return _HREquipmentStatus;
				}

				return null;
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// Fetches only the given columns and lets ToObject build the result. The row-count check
		/// means ToObject is called only when at least one row exists; otherwise the method returns
		/// null.
		/// </summary>
		public HREquipmentStatus GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
		{
			try
			{
				DataTable dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[HREquipmentStatus] A " + condition, parameters);
				if (dt.Rows.Count > 0)
				{
					return dt.ToObject<HREquipmentStatus>();
				}

				return null;
			}
			catch
			{
				throw;
			}
		}      

		/// <summary>
		/// Writes nine columns, and RowVersion is not among them. Both dates pass through the
		/// context's ConvertDateString before binding instead of going in as DateTime values.
		/// Returns true whenever ExecuteNonQuery does not throw, whatever the affected count;
		/// exceptions propagate.
		/// </summary>
		public bool InsertOnSubmit(string schema, HREquipmentStatus _HREquipmentStatus)
		{
			try
			{
				_dataContext.ExecuteNonQuery("INSERT INTO " + schema + ".[HREquipmentStatus](EquipmentStatusID, ShortCode, StatusName, TypeStatus, CreatedDate, CreateUser, LastModifyDate, LastModifyUser, Inactive) VALUES(@EquipmentStatusID, @ShortCode, @StatusName, @TypeStatus, @CreatedDate, @CreateUser, @LastModifyDate, @LastModifyUser, @Inactive)", "@EquipmentStatusID", _HREquipmentStatus.EquipmentStatusID, "@ShortCode", _HREquipmentStatus.ShortCode, "@StatusName", _HREquipmentStatus.StatusName, "@TypeStatus", _HREquipmentStatus.TypeStatus, "@CreatedDate", _dataContext.ConvertDateString(_HREquipmentStatus.CreatedDate), "@CreateUser", _HREquipmentStatus.CreateUser, "@LastModifyDate", _dataContext.ConvertDateString(_HREquipmentStatus.LastModifyDate), "@LastModifyUser", _HREquipmentStatus.LastModifyUser, "@Inactive", _HREquipmentStatus.Inactive);
				return true;
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Inserts one item at a time, and no transaction is opened here. An exception partway
		/// through leaves the earlier rows inserted and skips the rest. An empty list does nothing,
		/// and a null list throws when foreach starts.
		/// </summary>
		public void InsertAllSubmit(string schema, List<HREquipmentStatus> _HREquipmentStatuss)
		{
			foreach (HREquipmentStatus _HREquipmentStatus in _HREquipmentStatuss)
			{
				InsertOnSubmit(schema, _HREquipmentStatus);
			}
		}

		/// <summary>
		/// Runs the same insert as InsertOnSubmit but returns the affected-row count reported by
		/// ExecuteNonQuery. It catches every exception and returns -1 instead, so callers must test
		/// for -1 rather than catch.
		/// </summary>
		public int InsertReturnAutonumber(string schema, HREquipmentStatus _HREquipmentStatus)
		{
			try
			{
                int affected = _dataContext.ExecuteNonQuery("INSERT INTO " + schema + ".[HREquipmentStatus](EquipmentStatusID, ShortCode, StatusName, TypeStatus, CreatedDate, CreateUser, LastModifyDate, LastModifyUser, Inactive) VALUES(@EquipmentStatusID, @ShortCode, @StatusName, @TypeStatus, @CreatedDate, @CreateUser, @LastModifyDate, @LastModifyUser, @Inactive)", "@EquipmentStatusID", _HREquipmentStatus.EquipmentStatusID, "@ShortCode", _HREquipmentStatus.ShortCode, "@StatusName", _HREquipmentStatus.StatusName, "@TypeStatus", _HREquipmentStatus.TypeStatus, "@CreatedDate", _dataContext.ConvertDateString(_HREquipmentStatus.CreatedDate), "@CreateUser", _HREquipmentStatus.CreateUser, "@LastModifyDate", _dataContext.ConvertDateString(_HREquipmentStatus.LastModifyDate), "@LastModifyUser", _HREquipmentStatus.LastModifyUser, "@Inactive", _HREquipmentStatus.Inactive);
				return affected;
			}
			catch
			{
				return -1;
			}
		}

		/// <summary>
		/// Updates every column except the key and RowVersion, matching on EquipmentStatusID. The
		/// return is the affected-row count, so 0 means no row had that key.
		/// </summary>
		public int Update(string schema, HREquipmentStatus _HREquipmentStatus)
		{
			try
			{
				return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[HREquipmentStatus] SET ShortCode=@ShortCode, StatusName=@StatusName, TypeStatus=@TypeStatus, CreatedDate=@CreatedDate, CreateUser=@CreateUser, LastModifyDate=@LastModifyDate, LastModifyUser=@LastModifyUser, Inactive=@Inactive WHERE EquipmentStatusID=@EquipmentStatusID", "@ShortCode", _HREquipmentStatus.ShortCode, "@StatusName", _HREquipmentStatus.StatusName, "@TypeStatus", _HREquipmentStatus.TypeStatus, "@CreatedDate", _dataContext.ConvertDateString(_HREquipmentStatus.CreatedDate), "@CreateUser", _HREquipmentStatus.CreateUser, "@LastModifyDate", _dataContext.ConvertDateString(_HREquipmentStatus.LastModifyDate), "@LastModifyUser", _HREquipmentStatus.LastModifyUser, "@Inactive", _HREquipmentStatus.Inactive, "@EquipmentStatusID", _HREquipmentStatus.EquipmentStatusID);
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Discards each Update's count, so items whose key is absent are skipped silently. An
		/// exception stops the loop with the earlier updates already applied.
		/// </summary>
		public void UpdateAllSubmit(string schema, List<HREquipmentStatus> _HREquipmentStatuss)
		{
			foreach (HREquipmentStatus _HREquipmentStatus in _HREquipmentStatuss)
			{
				Update(schema, _HREquipmentStatus);
			}
		}
        
		/// <summary>
		/// Also overwrites EquipmentStatusID, and the condition supplies the WHERE clause with no
		/// alias A. This overload passes no extra parameters, so the condition can reference only
		/// the nine @-named field parameters or literals. A condition without WHERE gives every row
		/// in the table the same values.
		/// </summary>
		public int Update(string schema, HREquipmentStatus _HREquipmentStatus, string condition)
		{
			try
			{
				return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[HREquipmentStatus] SET EquipmentStatusID=@EquipmentStatusID, ShortCode=@ShortCode, StatusName=@StatusName, TypeStatus=@TypeStatus, CreatedDate=@CreatedDate, CreateUser=@CreateUser, LastModifyDate=@LastModifyDate, LastModifyUser=@LastModifyUser, Inactive=@Inactive " + condition, "@EquipmentStatusID", _HREquipmentStatus.EquipmentStatusID, "@ShortCode", _HREquipmentStatus.ShortCode, "@StatusName", _HREquipmentStatus.StatusName, "@TypeStatus", _HREquipmentStatus.TypeStatus, "@CreatedDate", _dataContext.ConvertDateString(_HREquipmentStatus.CreatedDate), "@CreateUser", _HREquipmentStatus.CreateUser, "@LastModifyDate", _dataContext.ConvertDateString(_HREquipmentStatus.LastModifyDate), "@LastModifyUser", _HREquipmentStatus.LastModifyUser, "@Inactive", _HREquipmentStatus.Inactive);
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Deletes by key and returns the number of rows removed, which is 0 when the key is
		/// absent.
		/// </summary>
		public int DeleteOnSubmit(string schema, Guid EquipmentStatusID)
		{
			try
			{
				return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[HREquipmentStatus] WHERE EquipmentStatusID=@EquipmentStatusID", "@EquipmentStatusID", EquipmentStatusID);
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Uses only the object's EquipmentStatusID; its other fields play no part in matching.
		/// </summary>
		public int DeleteOnSubmit(string schema, HREquipmentStatus _HREquipmentStatus)
		{
			try
			{
				return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[HREquipmentStatus] WHERE EquipmentStatusID=@EquipmentStatusID", "@EquipmentStatusID", _HREquipmentStatus.EquipmentStatusID);
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// The condition is appended with no alias. An empty condition makes this a DELETE with no
		/// WHERE, which removes every row in the table.
		/// </summary>
		public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
		{
			try
			{
				return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[HREquipmentStatus] " + condition, parameters);
			}
			catch
			{
				throw;
			}
		}
        
		/// <summary>
		/// Deletes each item by its key through the object overload. Counts are discarded, and an
		/// exception stops the loop after the earlier deletes have run.
		/// </summary>
		public void DeleteAllSubmit(string schema, List<HREquipmentStatus> _HREquipmentStatuss)
		{
			foreach (HREquipmentStatus _HREquipmentStatus in _HREquipmentStatuss)
			{
				DeleteOnSubmit(schema, _HREquipmentStatus);
			}
		}
	}
}
