/*
 * Reads and writes rows of the CPComplaintPriority table in a schema the caller names, running
 * every statement through the IDataContext given to the constructor. Reads either return the raw
 * DataTable or copy each row into a CPComplaintPriority by hand. When a column holds DBNull, the
 * hand-written mapping leaves that property as the new object set it. The Limit variants hand the
 * table to MapperExtensionClass instead. Writes bind values as flat name-then-value pairs, and the
 * list methods call the single-row insert, update or delete once per item. Schema, column and
 * condition text are joined into the SQL exactly as given, so a condition must be complete SQL
 * such as a WHERE or ORDER BY clause.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ElleDor;
using System.Data;
using System.Data.SqlClient;
namespace TalneTor
{
public class MCPcomplaintpriority : ICPcomplaintpriority
    {
    /// <summary>
    /// Every method runs its SQL through this context; it is set once in the constructor and never
    /// reassigned.
    /// </summary>
    private IDataContext _dataContext;
    public MCPcomplaintpriority(IDataContext dataContext)
            {
        _dataContext = dataContext;
    }
	public DataTable GetDataTable(string schema)
	{
		try
		{
            // Fetches every row and column of the table with no filter or ordering.
            return _dataContext.GetData("SELECT * FROM " + schema + ".[CPComplaintPriority]");
		}
		catch
		{
			// The bare throw rethrows the caught exception with its original stack trace, as every
			// try block in this class does.
			throw;
		}
	}
	public DataTable GetDataTable(string schema, string condition, params object[] parameters)
	{
        try
        {
            // The table gets no alias A here, unlike the other condition overloads, so the
            // condition must name columns without an A. prefix; parameters pass to GetData
            // unchanged.
            return _dataContext.GetData("SELECT * FROM " + schema + ".[CPComplaintPriority] " + condition, parameters);
        }
        catch
        {
            throw;
        }
    }
	public List<CPComplaintPriority> GetListObject(string schema)
	{
		try
		{
            DataTable dt = _dataContext.GetData("SELECT * FROM " + schema + ".[CPComplaintPriority]");
			List<CPComplaintPriority> collection = new List<CPComplaintPriority>();
			CPComplaintPriority item;
			// Each DataRow becomes a new object, so the list has one entry per row, in table
			// order, and is empty when no row is returned.
			foreach(DataRow dr in dt.Rows)
			{
				item = new CPComplaintPriority();
				// The DBNull test matters because Convert.ToInt32 throws on DBNull; a column
				// absent from the result makes the DataRow indexer throw.
				if (dr["PriorityID"] != null && dr["PriorityID"] != DBNull.Value)
				{
					item.PriorityID = Convert.ToInt32(dr["PriorityID"]);
				}
				if (dr["PriorityName"] != null && dr["PriorityName"] != DBNull.Value)
				{
					// Skipping DBNull keeps a NULL name as the object's own value, where
					// Convert.ToString would have produced an empty string.
					item.PriorityName = Convert.ToString(dr["PriorityName"]);
				}
				if (dr["ColorCode"] != null && dr["ColorCode"] != DBNull.Value)
				{
					item.ColorCode = Convert.ToString(dr["ColorCode"]);
				}
				if (dr["SLA_Hours"] != null && dr["SLA_Hours"] != DBNull.Value)
				{
					item.SLA_Hours = Convert.ToInt32(dr["SLA_Hours"]);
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
	public List<CPComplaintPriority> GetListObject(string schema, string condition, params object[] parameters)
	{
		try
		{
			// The alias A lets the condition qualify columns. For example, "WHERE A.IsActive=@a"
			// with parameters {"@a", true} returns only the active priorities.
			DataTable dt = _dataContext.GetData("SELECT A.* FROM " + schema + ".[CPComplaintPriority] A " + condition, parameters);
			List<CPComplaintPriority> collection = new List<CPComplaintPriority>();
			CPComplaintPriority item;
			foreach(DataRow dr in dt.Rows)
			{
				item = new CPComplaintPriority();
				if (dr["PriorityID"] != null && dr["PriorityID"] != DBNull.Value)
				{
					item.PriorityID = Convert.ToInt32(dr["PriorityID"]);
				}
				if (dr["PriorityName"] != null && dr["PriorityName"] != DBNull.Value)
				{
					item.PriorityName = Convert.ToString(dr["PriorityName"]);
				}
				if (dr["ColorCode"] != null && dr["ColorCode"] != DBNull.Value)
				{
					item.ColorCode = Convert.ToString(dr["ColorCode"]);
				}
				if (dr["SLA_Hours"] != null && dr["SLA_Hours"] != DBNull.Value)
				{
					item.SLA_Hours = Convert.ToInt32(dr["SLA_Hours"]);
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
	public List<CPComplaintPriority> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
	{
		try
		{
			DataTable dt; 
			// A take of zero or below fetches every matching row and ignores skip. For example,
			// take 10 with skip 20 goes to GetDataRows, while take 0 with skip 20 returns all
			// rows.
			if (take <= 0 || (take == 0 && skip == 0))
			{
                dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[CPComplaintPriority] A " + condition, parameters);
			}
			else
			{
                // GetDataRows receives skip before take; how it pages the rows is up to the data
                // context.
                dt = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[CPComplaintPriority] A " + condition, skip, take, parameters);
			}
			// Columns left out of the columns text are not filled here; how missing columns are
			// treated depends on MapperExtensionClass.
			return MapperExtensionClass.ToList<CPComplaintPriority>(dt);
		}
		catch
		{
			throw;
		}
	}
	public CPComplaintPriority GetObject(string schema, int PriorityID)
	{
		try
		{
			// The key is bound as @PriorityID, passed as a name followed by its value.
			DataTable dt = _dataContext.GetData("SELECT * FROM " + schema + ".[CPComplaintPriority] where PriorityID=@PriorityID",  new Object[]{"@PriorityID", PriorityID});
			// No matching row returns null rather than an empty object.
			if (dt.Rows.Count > 0)
			{
				CPComplaintPriority item = new CPComplaintPriority();
				foreach(DataRow dr in dt.Rows)
				{
					if (dr["PriorityID"] != null && dr["PriorityID"] != DBNull.Value)
					{
						item.PriorityID = Convert.ToInt32(dr["PriorityID"]);
					}
					if (dr["PriorityName"] != null && dr["PriorityName"] != DBNull.Value)
					{
						item.PriorityName = Convert.ToString(dr["PriorityName"]);
					}
					if (dr["ColorCode"] != null && dr["ColorCode"] != DBNull.Value)
					{
						item.ColorCode = Convert.ToString(dr["ColorCode"]);
					}
					if (dr["SLA_Hours"] != null && dr["SLA_Hours"] != DBNull.Value)
					{
						item.SLA_Hours = Convert.ToInt32(dr["SLA_Hours"]);
					}
					if (dr["IsActive"] != null && dr["IsActive"] != DBNull.Value)
					{
						item.IsActive = Convert.ToBoolean(dr["IsActive"]);
					}
					// The break means only the first row is mapped, even if several are returned.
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
	public CPComplaintPriority GetObject(string schema, string condition, params object[] parameters)
	{
		try
		{
			// When the condition matches several rows, only the first in returned order is mapped,
			// so an ORDER BY in the condition decides which one wins.
			DataTable dt = _dataContext.GetData("SELECT A.* FROM " + schema + ".[CPComplaintPriority] A " + condition, parameters);
			if (dt.Rows.Count > 0)
			{
				CPComplaintPriority item = new CPComplaintPriority();
				foreach(DataRow dr in dt.Rows)
				{
					if (dr["PriorityID"] != null && dr["PriorityID"] != DBNull.Value)
					{
						item.PriorityID = Convert.ToInt32(dr["PriorityID"]);
					}
					if (dr["PriorityName"] != null && dr["PriorityName"] != DBNull.Value)
					{
						item.PriorityName = Convert.ToString(dr["PriorityName"]);
					}
					if (dr["ColorCode"] != null && dr["ColorCode"] != DBNull.Value)
					{
						item.ColorCode = Convert.ToString(dr["ColorCode"]);
					}
					if (dr["SLA_Hours"] != null && dr["SLA_Hours"] != DBNull.Value)
					{
						item.SLA_Hours = Convert.ToInt32(dr["SLA_Hours"]);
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
	public CPComplaintPriority GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
	{
		try
		{
			DataTable dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[CPComplaintPriority] A " + condition, parameters);
			if (dt.Rows.Count > 0)
			{
				// Runs only when at least one row came back, so an empty result always yields null
				// here.
				return MapperExtensionClass.ToObject<CPComplaintPriority>(dt);
			}
			return null;
		}
		catch
		{
			throw;
		}
	}
	public bool InsertOnSubmit(string schema, CPComplaintPriority _CPComplaintPriority)
	{
		try
		{
            // PriorityID is inserted explicitly, so the caller must supply the key value.
            _dataContext.ExecuteNonQuery("INSERT INTO " + schema + ".[CPComplaintPriority](PriorityID, PriorityName, ColorCode, SLA_Hours, IsActive) VALUES(@PriorityID, @PriorityName, @ColorCode, @SLA_Hours, @IsActive)",     new Object[]{"@PriorityID", _CPComplaintPriority.PriorityID, "@PriorityName", _CPComplaintPriority.PriorityName, "@ColorCode", _CPComplaintPriority.ColorCode, "@SLA_Hours", _CPComplaintPriority.SLA_Hours, "@IsActive", _CPComplaintPriority.IsActive});
			// The affected-row count is discarded; the method either returns true or throws.
			return true;
		}
		catch
		{
			throw;
		}
	}
	public void InsertAllSubmit(string schema, List<CPComplaintPriority> _CPComplaintPrioritys)
	{
		// Items are inserted one at a time in list order; an exception stops the loop, so later
		// items are not inserted.
		foreach(CPComplaintPriority _CPComplaintPriority in _CPComplaintPrioritys)
		{
			InsertOnSubmit(schema, _CPComplaintPriority);
		}
	}
	public int Update(string schema, CPComplaintPriority _CPComplaintPriority)
	{
		try
		{
            // PriorityID only locates the row and is not changed; the result is the affected-row
            // count, 0 when no row has that ID.
            return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[CPComplaintPriority] SET PriorityName=@PriorityName, ColorCode=@ColorCode, SLA_Hours=@SLA_Hours, IsActive=@IsActive WHERE PriorityID=@PriorityID",     new Object[]{ "@PriorityName", _CPComplaintPriority.PriorityName, "@ColorCode", _CPComplaintPriority.ColorCode, "@SLA_Hours", _CPComplaintPriority.SLA_Hours, "@IsActive", _CPComplaintPriority.IsActive, "@PriorityID", _CPComplaintPriority.PriorityID});
		}
		catch
		{
			throw;
		}
	}
	public void UpdateAllSubmit(string schema, List<CPComplaintPriority> _CPComplaintPrioritys)
	{
		foreach(CPComplaintPriority _CPComplaintPriority in _CPComplaintPrioritys)
		{
			Update(schema, _CPComplaintPriority);
		}
	}
	public int Update(string schema, CPComplaintPriority _CPComplaintPriority, string condition)
	{
		try
		{
            // Unlike the keyed overload, this also rewrites PriorityID and applies the condition
            // as given. An empty condition leaves the UPDATE without WHERE, so every row gets
            // these values. Only these five parameters are bound.
            return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[CPComplaintPriority] SET PriorityID=@PriorityID, PriorityName=@PriorityName, ColorCode=@ColorCode, SLA_Hours=@SLA_Hours, IsActive=@IsActive " + condition,     new Object[]{"@PriorityID", _CPComplaintPriority.PriorityID, "@PriorityName", _CPComplaintPriority.PriorityName, "@ColorCode", _CPComplaintPriority.ColorCode, "@SLA_Hours", _CPComplaintPriority.SLA_Hours, "@IsActive", _CPComplaintPriority.IsActive});
		}
		catch
		{
			throw;
		}
	}
	public int DeleteOnSubmit(string schema, int PriorityID)
	{
		try
		{
            // Returns the number of rows deleted, which is 0 when the ID is absent.
            return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[CPComplaintPriority] WHERE PriorityID=@PriorityID",  new Object[]{"@PriorityID", PriorityID});
		}
		catch
		{
			throw;
		}
	}
	public int DeleteOnSubmit(string schema, CPComplaintPriority _CPComplaintPriority)
	{
		try
		{
            // Only the object's PriorityID is read; its other properties play no part in choosing
            // the row.
            return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[CPComplaintPriority] WHERE PriorityID=@PriorityID",  new Object[]{"@PriorityID", _CPComplaintPriority.PriorityID});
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
            // No alias A is defined here, and an empty condition deletes every row in the table.
            return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[CPComplaintPriority] " + condition, parameters);
		}
		catch
		{
			throw;
		}
	}
	public void DeleteAllSubmit(string schema, List<CPComplaintPriority> _CPComplaintPrioritys)
	{
		foreach(CPComplaintPriority _CPComplaintPriority in _CPComplaintPrioritys)
		{
			// A zero count for a missing row does not stop the loop, but an exception from any
			// delete does.
			DeleteOnSubmit(schema, _CPComplaintPriority);
		}
	}
	}
}
