/*
 * Reads and writes rows of the CPComplaintStatus table in a caller-named schema through the
 * IDataContext passed to the constructor. Reads return the raw DataTable, a list of
 * CPComplaintStatus objects mapped column by column, or one object taken from the first row.
 * Writes bind values as flat name-then-value pairs. The list methods call the single-row insert,
 * update or delete once per item. Schema, columns and condition are joined into the SQL verbatim,
 * so any condition must be complete SQL such as a WHERE or ORDER BY clause.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ElleDor;
using System.Data;
using System.Data.SqlClient;
namespace TalneTor
{
public class MCPcomplaintstatus : ICPcomplaintstatus
    {
    /// <summary>
    /// This is the only way the class reaches the database; every method uses this one instance.
    /// </summary>
    private IDataContext _dataContext;
    public MCPcomplaintstatus(IDataContext dataContext)
            {
        _dataContext = dataContext;
    }
	public DataTable GetDataTable(string schema)
	{
		try
		{
            // Fetches the whole table with no filter, alias or ordering.
            return _dataContext.GetData("SELECT * FROM " + schema + ".[CPComplaintStatus]");
		}
		catch
		{
			// The bare throw rethrows the exception with its original stack trace; each try block
			// here does the same.
			throw;
		}
	}
	public DataTable GetDataTable(string schema, string condition, params object[] parameters)
	{
        try
        {
            // There is no alias A here, so the condition must name columns without an A. prefix,
            // unlike the GetListObject and GetObject overloads.
            return _dataContext.GetData("SELECT * FROM " + schema + ".[CPComplaintStatus] " + condition, parameters);
        }
        catch
        {
            throw;
        }
    }
	public List<CPComplaintStatus> GetListObject(string schema)
	{
		try
		{
            DataTable dt = _dataContext.GetData("SELECT * FROM " + schema + ".[CPComplaintStatus]");
			List<CPComplaintStatus> collection = new List<CPComplaintStatus>();
			CPComplaintStatus item;
			// Each row yields one new object; an empty table gives an empty list, never null.
			foreach(DataRow dr in dt.Rows)
			{
				item = new CPComplaintStatus();
				// Columns holding DBNull are skipped, so Convert.ToInt32 never sees DBNull, which
				// it would reject with an exception.
				if (dr["StatusID"] != null && dr["StatusID"] != DBNull.Value)
				{
					item.StatusID = Convert.ToInt32(dr["StatusID"]);
				}
				// Skipping DBNull keeps a NULL code unset, instead of the empty string
				// Convert.ToString would give.
				if (dr["StatusCode"] != null && dr["StatusCode"] != DBNull.Value)
				{
					item.StatusCode = Convert.ToString(dr["StatusCode"]);
				}
				if (dr["StatusName"] != null && dr["StatusName"] != DBNull.Value)
				{
					item.StatusName = Convert.ToString(dr["StatusName"]);
				}
				if (dr["ColorCode"] != null && dr["ColorCode"] != DBNull.Value)
				{
					item.ColorCode = Convert.ToString(dr["ColorCode"]);
				}
				// Convert.ToBoolean turns the IsActive column value into a bool; a NULL leaves
				// IsActive as the object had it.
				if (dr["IsActive"] != null && dr["IsActive"] != DBNull.Value)
				{
					item.IsActive = Convert.ToBoolean(dr["IsActive"]);
				}
				collection.Add(item);
			}
			return collection;
		}
		catch
		{
			throw;
		}
	}
	public List<CPComplaintStatus> GetListObject(string schema, string condition, params object[] parameters)
	{
		try
		{
			// The alias A lets conditions such as "WHERE A.StatusCode=@c", with parameters {"@c",
			// value}, filter on qualified columns.
			DataTable dt = _dataContext.GetData("SELECT A.* FROM " + schema + ".[CPComplaintStatus] A " + condition, parameters);
			List<CPComplaintStatus> collection = new List<CPComplaintStatus>();
			CPComplaintStatus item;
			foreach(DataRow dr in dt.Rows)
			{
				item = new CPComplaintStatus();
				if (dr["StatusID"] != null && dr["StatusID"] != DBNull.Value)
				{
					item.StatusID = Convert.ToInt32(dr["StatusID"]);
				}
				if (dr["StatusCode"] != null && dr["StatusCode"] != DBNull.Value)
				{
					item.StatusCode = Convert.ToString(dr["StatusCode"]);
				}
				if (dr["StatusName"] != null && dr["StatusName"] != DBNull.Value)
				{
					item.StatusName = Convert.ToString(dr["StatusName"]);
				}
				if (dr["ColorCode"] != null && dr["ColorCode"] != DBNull.Value)
				{
					item.ColorCode = Convert.ToString(dr["ColorCode"]);
				}
				if (dr["IsActive"] != null && dr["IsActive"] != DBNull.Value)
				{
					item.IsActive = Convert.ToBoolean(dr["IsActive"]);
				}
				collection.Add(item);
			}
			return collection;
		}
		catch
		{
			throw;
		}
	}
	public List<CPComplaintStatus> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
	{
		try
		{
			DataTable dt; 
			// Any take of zero or less loads every matching row and ignores skip. With take 5 and
			// skip 10, the query instead goes to GetDataRows.
			if (take <= 0 || (take == 0 && skip == 0))
			{
                dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[CPComplaintStatus] A " + condition, parameters);
			}
			else
			{
                // skip is passed before take; paging is carried out inside the data context.
                dt = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[CPComplaintStatus] A " + condition, skip, take, parameters);
			}
			// Only the selected columns are available for MapperExtensionClass to map.
			return MapperExtensionClass.ToList<CPComplaintStatus>(dt);
		}
		catch
		{
			throw;
		}
	}
	public CPComplaintStatus GetObject(string schema, int StatusID)
	{
		try
		{
			// The key is bound as @StatusID, given as a name followed by its value.
			DataTable dt = _dataContext.GetData("SELECT * FROM " + schema + ".[CPComplaintStatus] where StatusID=@StatusID",  new Object[]{"@StatusID", StatusID});
			// An empty result returns null, so callers must check before use.
			if (dt.Rows.Count > 0)
			{
				CPComplaintStatus item = new CPComplaintStatus();
				foreach(DataRow dr in dt.Rows)
				{
					if (dr["StatusID"] != null && dr["StatusID"] != DBNull.Value)
					{
						item.StatusID = Convert.ToInt32(dr["StatusID"]);
					}
					if (dr["StatusCode"] != null && dr["StatusCode"] != DBNull.Value)
					{
						item.StatusCode = Convert.ToString(dr["StatusCode"]);
					}
					if (dr["StatusName"] != null && dr["StatusName"] != DBNull.Value)
					{
						item.StatusName = Convert.ToString(dr["StatusName"]);
					}
					if (dr["ColorCode"] != null && dr["ColorCode"] != DBNull.Value)
					{
						item.ColorCode = Convert.ToString(dr["ColorCode"]);
					}
					if (dr["IsActive"] != null && dr["IsActive"] != DBNull.Value)
					{
						item.IsActive = Convert.ToBoolean(dr["IsActive"]);
					}
					// The break leaves any further rows unread; only the first is mapped.
					break;
				}
				return item;
			}
			return null;
		}
		catch
		{
			throw;
		}
	}
	public CPComplaintStatus GetObject(string schema, string condition, params object[] parameters)
	{
		try
		{
			// When several rows match, the first in returned order wins, so an ORDER BY in the
			// condition controls which status is returned.
			DataTable dt = _dataContext.GetData("SELECT A.* FROM " + schema + ".[CPComplaintStatus] A " + condition, parameters);
			if (dt.Rows.Count > 0)
			{
				CPComplaintStatus item = new CPComplaintStatus();
				foreach(DataRow dr in dt.Rows)
				{
					if (dr["StatusID"] != null && dr["StatusID"] != DBNull.Value)
					{
						item.StatusID = Convert.ToInt32(dr["StatusID"]);
					}
					if (dr["StatusCode"] != null && dr["StatusCode"] != DBNull.Value)
					{
						item.StatusCode = Convert.ToString(dr["StatusCode"]);
					}
					if (dr["StatusName"] != null && dr["StatusName"] != DBNull.Value)
					{
						item.StatusName = Convert.ToString(dr["StatusName"]);
					}
					if (dr["ColorCode"] != null && dr["ColorCode"] != DBNull.Value)
					{
						item.ColorCode = Convert.ToString(dr["ColorCode"]);
					}
					if (dr["IsActive"] != null && dr["IsActive"] != DBNull.Value)
					{
						item.IsActive = Convert.ToBoolean(dr["IsActive"]);
					}
					break;
				}
				return item;
			}
			return null;
		}
		catch
		{
			throw;
		}
	}
	public CPComplaintStatus GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
	{
		try
		{
			DataTable dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[CPComplaintStatus] A " + condition, parameters);
			if (dt.Rows.Count > 0)
			{
				// Reached only when rows exist, so this method returns null for an empty result.
				return MapperExtensionClass.ToObject<CPComplaintStatus>(dt);
			}
			return null;
		}
		catch
		{
			throw;
		}
	}
	public bool InsertOnSubmit(string schema, CPComplaintStatus _CPComplaintStatus)
	{
		try
		{
            // StatusID is written by the caller, so the key must be set on the object before
            // insert.
            _dataContext.ExecuteNonQuery("INSERT INTO " + schema + ".[CPComplaintStatus](StatusID, StatusCode, StatusName, ColorCode, IsActive) VALUES(@StatusID, @StatusCode, @StatusName, @ColorCode, @IsActive)",     new Object[]{"@StatusID", _CPComplaintStatus.StatusID, "@StatusCode", _CPComplaintStatus.StatusCode, "@StatusName", _CPComplaintStatus.StatusName, "@ColorCode", _CPComplaintStatus.ColorCode, "@IsActive", _CPComplaintStatus.IsActive});
			// The row count from ExecuteNonQuery is ignored; success is reported as true, failure
			// as an exception.
			return true;
		}
		catch
		{
			throw;
		}
	}
	public void InsertAllSubmit(string schema, List<CPComplaintStatus> _CPComplaintStatuss)
	{
		// Inserts run in list order, and the first exception ends the loop with the remaining
		// items not inserted.
		foreach(CPComplaintStatus _CPComplaintStatus in _CPComplaintStatuss)
		{
			InsertOnSubmit(schema, _CPComplaintStatus);
		}
	}
	public int Update(string schema, CPComplaintStatus _CPComplaintStatus)
	{
		try
		{
            // StatusID only selects the row; the result is the affected-row count, 0 when the ID
            // does not exist.
            return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[CPComplaintStatus] SET StatusCode=@StatusCode, StatusName=@StatusName, ColorCode=@ColorCode, IsActive=@IsActive WHERE StatusID=@StatusID",     new Object[]{ "@StatusCode", _CPComplaintStatus.StatusCode, "@StatusName", _CPComplaintStatus.StatusName, "@ColorCode", _CPComplaintStatus.ColorCode, "@IsActive", _CPComplaintStatus.IsActive, "@StatusID", _CPComplaintStatus.StatusID});
		}
		catch
		{
			throw;
		}
	}
	public void UpdateAllSubmit(string schema, List<CPComplaintStatus> _CPComplaintStatuss)
	{
		foreach(CPComplaintStatus _CPComplaintStatus in _CPComplaintStatuss)
		{
			Update(schema, _CPComplaintStatus);
		}
	}
	public int Update(string schema, CPComplaintStatus _CPComplaintStatus, string condition)
	{
		try
		{
            // StatusID is rewritten along with the other columns. The condition is appended as
            // given, so an empty one updates every row, and only these five parameters are bound.
            return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[CPComplaintStatus] SET StatusID=@StatusID, StatusCode=@StatusCode, StatusName=@StatusName, ColorCode=@ColorCode, IsActive=@IsActive " + condition,     new Object[]{"@StatusID", _CPComplaintStatus.StatusID, "@StatusCode", _CPComplaintStatus.StatusCode, "@StatusName", _CPComplaintStatus.StatusName, "@ColorCode", _CPComplaintStatus.ColorCode, "@IsActive", _CPComplaintStatus.IsActive});
		}
		catch
		{
			throw;
		}
	}
	public int DeleteOnSubmit(string schema, int StatusID)
	{
		try
		{
            // Returns the number of deleted rows, 0 when no row has this ID.
            return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[CPComplaintStatus] WHERE StatusID=@StatusID",  new Object[]{"@StatusID", StatusID});
		}
		catch
		{
			throw;
		}
	}
	public int DeleteOnSubmit(string schema, CPComplaintStatus _CPComplaintStatus)
	{
		try
		{
            // Only StatusID is read from the object to pick the row.
            return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[CPComplaintStatus] WHERE StatusID=@StatusID",  new Object[]{"@StatusID", _CPComplaintStatus.StatusID});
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
            // There is no alias here, and an empty condition removes every row in the table.
            return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[CPComplaintStatus] " + condition, parameters);
		}
		catch
		{
			throw;
		}
	}
	public void DeleteAllSubmit(string schema, List<CPComplaintStatus> _CPComplaintStatuss)
	{
		foreach(CPComplaintStatus _CPComplaintStatus in _CPComplaintStatuss)
		{
			// Missing rows just give a zero count, but an exception from any delete halts the
			// loop.
			DeleteOnSubmit(schema, _CPComplaintStatus);
		}
	}
	}
}
