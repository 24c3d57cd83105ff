/*
 * Reads and writes rows of the AttLog table in a caller-named schema through one shared
 * IDataContext, finding each row by its Guid id column. Reads return the raw DataTable, copy rows
 * field by field into AttLog objects with a conversion per column, or hand the table to
 * MapperExtensionClass when the caller picks the columns. Writes pass every value as a named
 * parameter, and dateTimeRecord always goes through the context's ConvertDateString before it is
 * sent. The batch methods loop over the single-row insert, update and delete.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using ElleDor;

namespace TalneTor
{
	/// <summary>
	/// Schema and condition strings are joined straight into the SQL text, so a condition must
	/// carry its own WHERE or ORDER BY keyword.
	/// </summary>
	public class MATtlog : IATtlog
	{
		#region IATtlog Members
	    /// <summary>
	    /// Injected once in the constructor and shared by all queries and commands.
	    /// </summary>
	    private IDataContext _dataContext;

        public MATtlog(IDataContext dataContext)
	    {
	        _dataContext = dataContext;
	    }
		public DataTable GetDataTable(string schema)
		{
			try
			{
				return _dataContext.GetData("SELECT * FROM " + schema + ".[AttLog]");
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
				// This query declares no alias, so the condition cannot use the A. prefix that the
				// list and object overloads allow.
				return _dataContext.GetData("SELECT * FROM " + schema + ".[AttLog] " + condition, parameters);
			}
			catch
			{
				throw;
			}
		}
		
		public List<AttLog> GetListObject(string schema)
		{
			try
			{
				DataTable dt = _dataContext.GetData("SELECT * FROM " + schema + ".[AttLog]");
                List<AttLog> ls = new List<AttLog>();
				AttLog _AttLog;
				foreach( DataRow dr in dt.Rows) 
				{
					_AttLog = new AttLog();
					// id is unboxed with a direct cast, so the column must hold a Guid or an
					// InvalidCastException is thrown. The other columns go through Convert and
					// accept compatible types; for example, a machineID stored as the string "7"
					// becomes 7.
					if (dr["id"] != null && dr["id"] != DBNull.Value)
					{
						_AttLog.id = (Guid) dr["id"];
					}
					if (dr["ipAddress"] != null && dr["ipAddress"] != DBNull.Value)
					{
						_AttLog.ipAddress = Convert.ToString(dr["ipAddress"]);
					}
					if (dr["userID"] != null && dr["userID"] != DBNull.Value)
					{
						_AttLog.userID = Convert.ToString(dr["userID"]);
					}
					// A DBNull dateTimeRecord leaves the property at whatever a new AttLog starts
					// with, the same as for the other skipped columns.
					if (dr["dateTimeRecord"] != null && dr["dateTimeRecord"] != DBNull.Value)
					{
						_AttLog.dateTimeRecord = Convert.ToDateTime(dr["dateTimeRecord"]);
					}
					if (dr["machineID"] != null && dr["machineID"] != DBNull.Value)
					{
						_AttLog.machineID = Convert.ToInt32(dr["machineID"]);
					}
					if (dr["InActive"] != null && dr["InActive"] != DBNull.Value)
					{
						_AttLog.InActive = Convert.ToBoolean(dr["InActive"]);
					}
					ls.Add(_AttLog);
				}
				return ls;
			}
			catch
			{
				throw;
			}
		}
		
		public List<AttLog> GetListObject(string schema, string condition, params object[] parameters)
		{
			try
			{
				// The alias A lets the condition write A.userID and similar, and the parameters go
				// to GetData unchanged.
				DataTable dt = _dataContext.GetData("SELECT A.* FROM " + schema + ".[AttLog] A " + condition, parameters);
                List<AttLog> ls = new List<AttLog>();
				AttLog _AttLog;
				foreach( DataRow dr in dt.Rows) 
				{
					_AttLog = new AttLog();
					if (dr["id"] != null && dr["id"] != DBNull.Value)
					{
						_AttLog.id = (Guid) dr["id"];
					}
					if (dr["ipAddress"] != null && dr["ipAddress"] != DBNull.Value)
					{
						_AttLog.ipAddress = Convert.ToString(dr["ipAddress"]);
					}
					if (dr["userID"] != null && dr["userID"] != DBNull.Value)
					{
						_AttLog.userID = Convert.ToString(dr["userID"]);
					}
					if (dr["dateTimeRecord"] != null && dr["dateTimeRecord"] != DBNull.Value)
					{
						_AttLog.dateTimeRecord = Convert.ToDateTime(dr["dateTimeRecord"]);
					}
					if (dr["machineID"] != null && dr["machineID"] != DBNull.Value)
					{
						_AttLog.machineID = Convert.ToInt32(dr["machineID"]);
					}
					if (dr["InActive"] != null && dr["InActive"] != DBNull.Value)
					{
						_AttLog.InActive = Convert.ToBoolean(dr["InActive"]);
					}
					ls.Add(_AttLog);
				}
				return ls;
			}
			catch
			{
				throw;
			}
		}
		
		public List<AttLog> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
		{
			try
			{
				DataTable dt;
				// A take of zero or below reads every matching row and ignores skip, so take 0
				// with skip 100 still returns all rows. Only a positive take goes to GetDataRows,
				// which receives skip before take.
				if (take <= 0 || (take == 0 && skip == 0))
				{
					dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[AttLog] A " + condition, parameters);
				}
				else
				{
					dt = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[AttLog] A " + condition, skip, take, parameters);
				}
                // Columns may be a subset of the table, so the mapper is used here. The
                // field-by-field copy indexes all six columns by name and would throw if one were
                // missing.
                return MapperExtensionClass.ToList<AttLog>(dt);
			}
			catch
			{
				throw;
			}
        }
			public AttLog GetObject(string schema, Guid id)
		{
			try
			{
				DataTable dt = _dataContext.GetData("SELECT * FROM " + schema + ".[AttLog] where id=@id", "@id",id);
				if (dt.Rows.Count > 0)
				{
					AttLog _AttLog = new AttLog();
					// The loop copies the first row and then breaks, so any further rows with the
					// same id are ignored.
					foreach( DataRow dr in dt.Rows) 
					{
						if (dr["id"] != null && dr["id"] != DBNull.Value)
						{
							_AttLog.id = (Guid) dr["id"];
						}
						if (dr["ipAddress"] != null && dr["ipAddress"] != DBNull.Value)
						{
							_AttLog.ipAddress = Convert.ToString(dr["ipAddress"]);
						}
						if (dr["userID"] != null && dr["userID"] != DBNull.Value)
						{
							_AttLog.userID = Convert.ToString(dr["userID"]);
						}
						if (dr["dateTimeRecord"] != null && dr["dateTimeRecord"] != DBNull.Value)
						{
							_AttLog.dateTimeRecord = Convert.ToDateTime(dr["dateTimeRecord"]);
						}
						if (dr["machineID"] != null && dr["machineID"] != DBNull.Value)
						{
							_AttLog.machineID = Convert.ToInt32(dr["machineID"]);
						}
						if (dr["InActive"] != null && dr["InActive"] != DBNull.Value)
						{
							_AttLog.InActive = Convert.ToBoolean(dr["InActive"]);
						}
						break;
					}
					return _AttLog;
				}
				// A missing id returns null, not an empty AttLog.
				return null;
			}
			catch
			{
				throw;
			}
		}
		
		public AttLog GetObject(string schema, string condition, params object[] parameters)
		{
			try
			{
				// With several matching rows only the first is used, so ordering in the condition
				// decides which one is returned.
				DataTable dt = _dataContext.GetData("SELECT A.* FROM " + schema + ".[AttLog] A " + condition, parameters);
				if (dt.Rows.Count > 0)
				{
					AttLog _AttLog = new AttLog();
					foreach( DataRow dr in dt.Rows) 
					{
						if (dr["id"] != null && dr["id"] != DBNull.Value)
						{
							_AttLog.id = (Guid) dr["id"];
						}
						if (dr["ipAddress"] != null && dr["ipAddress"] != DBNull.Value)
						{
							_AttLog.ipAddress = Convert.ToString(dr["ipAddress"]);
						}
						if (dr["userID"] != null && dr["userID"] != DBNull.Value)
						{
							_AttLog.userID = Convert.ToString(dr["userID"]);
						}
						if (dr["dateTimeRecord"] != null && dr["dateTimeRecord"] != DBNull.Value)
						{
							_AttLog.dateTimeRecord = Convert.ToDateTime(dr["dateTimeRecord"]);
						}
						if (dr["machineID"] != null && dr["machineID"] != DBNull.Value)
						{
							_AttLog.machineID = Convert.ToInt32(dr["machineID"]);
						}
						if (dr["InActive"] != null && dr["InActive"] != DBNull.Value)
						{
							_AttLog.InActive = Convert.ToBoolean(dr["InActive"]);
						}
						break;
					}
					return _AttLog;
				}
				return null;
			}
			catch
			{
				throw;
			}
		}
		
		public AttLog GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
		{
			try
			{
				DataTable dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[AttLog] A " + condition, parameters);
				if (dt.Rows.Count > 0)
				{
					// The mapper is reached only when at least one row exists; otherwise the
					// method returns null.
					return MapperExtensionClass.ToObject<AttLog>(dt);
				}
				return null;
			}
			catch
			{
				throw;
			}
		}

		public bool InsertOnSubmit(string schema, AttLog _AttLog)
		{
			try
			{
			    // dateTimeRecord is sent as the result of ConvertDateString rather than as the
			    // DateTime itself, so the stored value depends on that conversion. The method
			    // returns true on success, and failures surface as the rethrown exception.
			    _dataContext.ExecuteNonQuery("INSERT INTO " + schema + ".[AttLog](id, ipAddress, userID, dateTimeRecord, machineID, InActive) VALUES(@id, @ipAddress, @userID, @dateTimeRecord, @machineID, @InActive)", "@id", _AttLog.id, "@ipAddress", _AttLog.ipAddress, "@userID", _AttLog.userID, "@dateTimeRecord", _dataContext.ConvertDateString(_AttLog.dateTimeRecord), "@machineID", _AttLog.machineID, "@InActive", _AttLog.InActive);
				return true;
			}
			catch
			{
				throw;
			}
		}
		
		public void InsertAllSubmit(string schema, List<AttLog> _AttLogs)
		{
			// Inserts run one at a time in list order. An exception ends the loop, and this method
			// leaves the earlier inserts in place.
			foreach(AttLog _AttLog in _AttLogs)
			{
				InsertOnSubmit(schema, _AttLog);
			}
		}


		public int Update(string schema, AttLog _AttLog)
		{
			try
			{
                // Every column except id is written, and id only selects the row, so this overload
                // cannot change an id. The count from ExecuteNonQuery is returned.
                return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[AttLog] SET ipAddress=@ipAddress, userID=@userID, dateTimeRecord=@dateTimeRecord, machineID=@machineID, InActive=@InActive WHERE id=@id", "@ipAddress", _AttLog.ipAddress, "@userID", _AttLog.userID, "@dateTimeRecord", _dataContext.ConvertDateString(_AttLog.dateTimeRecord), "@machineID", _AttLog.machineID, "@InActive", _AttLog.InActive, "@id", _AttLog.id);
			}
			catch
			{
				throw;
			}
		}
		
		public void UpdateAllSubmit(string schema, List<AttLog> _AttLogs)
		{
			foreach(AttLog _AttLog in _AttLogs)
			{
				Update(schema, _AttLog);
			}
		}
		
		public int Update(string schema, AttLog _AttLog, string condition)
		{
			try
			{
                // id is overwritten too, on every row the condition selects, and an empty
                // condition applies these values to the whole table. No extra parameters are
                // accepted, so the condition can only use the six bound names.
                return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[AttLog] SET id=@id, ipAddress=@ipAddress, userID=@userID, dateTimeRecord=@dateTimeRecord, machineID=@machineID, InActive=@InActive " + condition, "@id", _AttLog.id, "@ipAddress", _AttLog.ipAddress, "@userID", _AttLog.userID, "@dateTimeRecord", _dataContext.ConvertDateString(_AttLog.dateTimeRecord), "@machineID", _AttLog.machineID, "@InActive", _AttLog.InActive);
			}
			catch
			{
				throw;
			}
		}

		public int DeleteOnSubmit(string schema, Guid id)
		{
			try
			{
				return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[AttLog] WHERE id=@id", "@id", id);
			}
			catch
			{
				throw;
			}
		}

		public int DeleteOnSubmit(string schema, AttLog _AttLog)
		{
			try
			{
				// Only _AttLog.id is read; the object's other fields play no part in choosing the
				// row.
				return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[AttLog] WHERE id=@id", "@id", _AttLog.id);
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
				// The condition follows the table name without an alias, so an empty one deletes
				// every row.
				return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[AttLog] " + condition, parameters);
			}
			catch
			{
				throw;
			}
		}
		
		public void DeleteAllSubmit(string schema, List<AttLog> _AttLogs)
		{
			foreach(AttLog _AttLog in _AttLogs)
			{
				// Each item is deleted by its id through the object overload, one statement per
				// item.
				DeleteOnSubmit(schema, _AttLog);
			}
		}
		#endregion
	}
}
