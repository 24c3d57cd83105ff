/*
 * Reads and writes rows of a GLDeviceAlert table through an injected IDataContext, with the schema
 * name supplied on every call and placed before the table name. Read methods either build
 * GLDeviceAlert objects by hand from SELECT * results, copying each non-null column, or pass a
 * narrower column list to the ToList and ToObject helpers. Write methods each send one
 * parameterised statement, and the bulk variants loop over the single-item ones. Schema, column
 * lists and conditions go into the SQL text verbatim, while values travel in the params array as
 * alternating name and value entries.
 */
using System.Collections.Generic;
using System.Data;
using System;
using ElleDor;
namespace TalneTor
{
/// <summary>
/// Holds no state beyond the data context, so one instance can serve any schema. Every method
/// builds its statement afresh from its arguments.
/// </summary>
public class MGLdevicealert : IGLdevicealert
{
    /// <summary>
    /// Set once by the constructor and used by every query and command below. Nothing in this class
    /// opens, closes or replaces it.
    /// </summary>
    IDataContext _dataContext;
    public MGLdevicealert(IDataContext dataContext)
    {
        _dataContext = dataContext;
    }
    /// <summary>
    /// Returns the whole table as a raw DataTable with no mapping, for callers that want untyped
    /// rows.
    /// </summary>
    public DataTable GetDataTable(string schema)
    {
        // The catch only rethrows, which keeps the original stack trace, so exceptions from the
        // data context reach the caller unchanged. The same pattern repeats in every method here.
        try
        {
            return _dataContext.GetData("SELECT * FROM " + schema + ".[GLDeviceAlert]");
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
            return _dataContext.GetData("SELECT * FROM " + schema + ".[GLDeviceAlert] " + condition, parameters);
        }
        catch
        {
            throw;
        }
    }
	/// <summary>
	/// Maps every row of the table into a new GLDeviceAlert. An empty table gives an empty list,
	/// not null.
	/// </summary>
	public List<GLDeviceAlert> GetListObject(string schema)
	{
		try
		{
            DataTable dt = _dataContext.GetData("SELECT * FROM " + schema + ".[GLDeviceAlert]");
			List<GLDeviceAlert> lst = new List<GLDeviceAlert>();
			foreach(DataRow drw in  dt.Rows)
			{
				GLDeviceAlert _GLDeviceAlert = new GLDeviceAlert();
                        // Each column is copied only when it holds a value, so a NULL column
                        // leaves the property at whatever a new GLDeviceAlert starts with. AlertId
                        // is unboxed directly and must come back as a Guid, while the other
                        // columns go through Convert and accept any convertible type. Indexing by
                        // name throws if a column is absent, which the SELECT * rules out.
                        if(drw["AlertId"] != null && drw["AlertId"] != DBNull.Value)
            		         _GLDeviceAlert.AlertId = (Guid)drw["AlertId"];
                        if(drw["FK_DeviceId"] != null && drw["FK_DeviceId"] != DBNull.Value)
            		         _GLDeviceAlert.FK_DeviceId = Convert.ToInt32(drw["FK_DeviceId"]);
                        if(drw["FK_OrderId"] != null && drw["FK_OrderId"] != DBNull.Value)
            		         _GLDeviceAlert.FK_OrderId = Convert.ToInt32(drw["FK_OrderId"]);
                        if(drw["AlertCode"] != null && drw["AlertCode"] != DBNull.Value)
            		         _GLDeviceAlert.AlertCode = Convert.ToString(drw["AlertCode"]);
                        if(drw["Message"] != null && drw["Message"] != DBNull.Value)
            		         _GLDeviceAlert.Message = Convert.ToString(drw["Message"]);
                        if(drw["Severity"] != null && drw["Severity"] != DBNull.Value)
            		         _GLDeviceAlert.Severity = Convert.ToString(drw["Severity"]);
                        if(drw["Timestamp"] != null && drw["Timestamp"] != DBNull.Value)
            		         _GLDeviceAlert.Timestamp = Convert.ToDateTime(drw["Timestamp"]);
                        if(drw["IsResolved"] != null && drw["IsResolved"] != DBNull.Value)
            		         _GLDeviceAlert.IsResolved = Convert.ToBoolean(drw["IsResolved"]);
                        if(drw["ResolvedTime"] != null && drw["ResolvedTime"] != DBNull.Value)
            		         _GLDeviceAlert.ResolvedTime = Convert.ToDateTime(drw["ResolvedTime"]);
                        if(drw["ResolvedBy"] != null && drw["ResolvedBy"] != DBNull.Value)
            		         _GLDeviceAlert.ResolvedBy = Convert.ToString(drw["ResolvedBy"]);
				lst.Add(_GLDeviceAlert);
			}
			return lst;
		}
		catch 
		{
			throw;
		}
	}
	/// <summary>
	/// Uses the same mapping as the overload above, but the table is aliased A, so the condition
	/// can be a WHERE, JOIN or ORDER BY clause written against A. Selecting A.* keeps columns from
	/// any joined table out of the result, so the mapping sees only the alert columns.
	/// </summary>
	public List<GLDeviceAlert> GetListObject(string schema, string condition, params object[] parameters)
	{
		try
		{
            DataTable dt = _dataContext.GetData("SELECT A.* FROM " + schema + ".[GLDeviceAlert] A " + condition, parameters);
			List<GLDeviceAlert> lst = new List<GLDeviceAlert>();
			foreach(DataRow drw in  dt.Rows)
			{
				GLDeviceAlert _GLDeviceAlert = new GLDeviceAlert();
                        if(drw["AlertId"] != null && drw["AlertId"] != DBNull.Value)
            		         _GLDeviceAlert.AlertId = (Guid)drw["AlertId"];
                        if(drw["FK_DeviceId"] != null && drw["FK_DeviceId"] != DBNull.Value)
            		         _GLDeviceAlert.FK_DeviceId = Convert.ToInt32(drw["FK_DeviceId"]);
                        if(drw["FK_OrderId"] != null && drw["FK_OrderId"] != DBNull.Value)
            		         _GLDeviceAlert.FK_OrderId = Convert.ToInt32(drw["FK_OrderId"]);
                        if(drw["AlertCode"] != null && drw["AlertCode"] != DBNull.Value)
            		         _GLDeviceAlert.AlertCode = Convert.ToString(drw["AlertCode"]);
                        if(drw["Message"] != null && drw["Message"] != DBNull.Value)
            		         _GLDeviceAlert.Message = Convert.ToString(drw["Message"]);
                        if(drw["Severity"] != null && drw["Severity"] != DBNull.Value)
            		         _GLDeviceAlert.Severity = Convert.ToString(drw["Severity"]);
                        if(drw["Timestamp"] != null && drw["Timestamp"] != DBNull.Value)
            		         _GLDeviceAlert.Timestamp = Convert.ToDateTime(drw["Timestamp"]);
                        if(drw["IsResolved"] != null && drw["IsResolved"] != DBNull.Value)
            		         _GLDeviceAlert.IsResolved = Convert.ToBoolean(drw["IsResolved"]);
                        if(drw["ResolvedTime"] != null && drw["ResolvedTime"] != DBNull.Value)
            		         _GLDeviceAlert.ResolvedTime = Convert.ToDateTime(drw["ResolvedTime"]);
                        if(drw["ResolvedBy"] != null && drw["ResolvedBy"] != DBNull.Value)
            		         _GLDeviceAlert.ResolvedBy = Convert.ToString(drw["ResolvedBy"]);
				lst.Add(_GLDeviceAlert);
			}
			return lst;
		}
		catch 
		{
			throw;
		}
	}
	/// <summary>
	/// Selects only the named columns and lets the ToList extension build the objects instead of
	/// the hand-written mapping used above.
	/// </summary>
	public List<GLDeviceAlert> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
	{
		try
		{
            DataTable dt;
            // A take of zero or less fetches every matching row and ignores skip. Otherwise skip
            // and take go to GetDataRows. For example, take 20 and skip 40 pass 40 and 20 to fetch
            // one page of the result.
            if (take <= 0 || (take==0 && skip==0))
                dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[GLDeviceAlert] A " + condition, parameters);
            else
                dt = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[GLDeviceAlert] A " + condition, skip, take, parameters);
            return dt.ToList<GLDeviceAlert>();
		}
		catch 
		{
			throw;
		}
	}
    public GLDeviceAlert GetObject(string schema,System.Guid AlertId)
    {
        try
        {
            DataTable dt = _dataContext.GetData("SELECT * FROM " + schema + ".[GLDeviceAlert] where AlertId=@AlertId", "@AlertId",AlertId);
            if (dt.Rows.Count > 0)
            {
                GLDeviceAlert _GLDeviceAlert = new GLDeviceAlert();
                // The loop only ever reaches the first row and breaks after it. If several rows
                // come back, the rest are ignored.
                foreach (DataRow drw in dt.Rows)
                {
                            if(drw["AlertId"] != null && drw["AlertId"] != DBNull.Value)
            		        _GLDeviceAlert.AlertId = (Guid)drw["AlertId"];
                            if(drw["FK_DeviceId"] != null && drw["FK_DeviceId"] != DBNull.Value)
            		        _GLDeviceAlert.FK_DeviceId = Convert.ToInt32(drw["FK_DeviceId"]);
                            if(drw["FK_OrderId"] != null && drw["FK_OrderId"] != DBNull.Value)
            		        _GLDeviceAlert.FK_OrderId = Convert.ToInt32(drw["FK_OrderId"]);
                            if(drw["AlertCode"] != null && drw["AlertCode"] != DBNull.Value)
            		        _GLDeviceAlert.AlertCode = Convert.ToString(drw["AlertCode"]);
                            if(drw["Message"] != null && drw["Message"] != DBNull.Value)
            		        _GLDeviceAlert.Message = Convert.ToString(drw["Message"]);
                            if(drw["Severity"] != null && drw["Severity"] != DBNull.Value)
            		        _GLDeviceAlert.Severity = Convert.ToString(drw["Severity"]);
                            if(drw["Timestamp"] != null && drw["Timestamp"] != DBNull.Value)
            		        _GLDeviceAlert.Timestamp = Convert.ToDateTime(drw["Timestamp"]);
                            if(drw["IsResolved"] != null && drw["IsResolved"] != DBNull.Value)
            		        _GLDeviceAlert.IsResolved = Convert.ToBoolean(drw["IsResolved"]);
                            if(drw["ResolvedTime"] != null && drw["ResolvedTime"] != DBNull.Value)
            		        _GLDeviceAlert.ResolvedTime = Convert.ToDateTime(drw["ResolvedTime"]);
                            if(drw["ResolvedBy"] != null && drw["ResolvedBy"] != DBNull.Value)
            		        _GLDeviceAlert.ResolvedBy = Convert.ToString(drw["ResolvedBy"]);
                    break;
                }
                return _GLDeviceAlert;
            }
            return null;
        }
        catch
        {
            throw;
        }
    }
    /// <summary>
    /// Returns the first row produced by the aliased condition, or null when there is none. With
    /// several matches, the row that gets mapped depends on the order the condition produces.
    /// </summary>
    public GLDeviceAlert GetObject(string schema,string condition, params object[] parameters)
    {
        try
        {
            DataTable dt = _dataContext.GetData("SELECT A.* FROM " + schema + ".[GLDeviceAlert] A " + condition, parameters);
            if (dt.Rows.Count > 0)
            {
                GLDeviceAlert _GLDeviceAlert = new GLDeviceAlert();
                foreach (DataRow drw in dt.Rows)
                {
                            if(drw["AlertId"] != null && drw["AlertId"] != DBNull.Value)
            		        _GLDeviceAlert.AlertId = (Guid)drw["AlertId"];
                            if(drw["FK_DeviceId"] != null && drw["FK_DeviceId"] != DBNull.Value)
            		        _GLDeviceAlert.FK_DeviceId = Convert.ToInt32(drw["FK_DeviceId"]);
                            if(drw["FK_OrderId"] != null && drw["FK_OrderId"] != DBNull.Value)
            		        _GLDeviceAlert.FK_OrderId = Convert.ToInt32(drw["FK_OrderId"]);
                            if(drw["AlertCode"] != null && drw["AlertCode"] != DBNull.Value)
            		        _GLDeviceAlert.AlertCode = Convert.ToString(drw["AlertCode"]);
                            if(drw["Message"] != null && drw["Message"] != DBNull.Value)
            		        _GLDeviceAlert.Message = Convert.ToString(drw["Message"]);
                            if(drw["Severity"] != null && drw["Severity"] != DBNull.Value)
            		        _GLDeviceAlert.Severity = Convert.ToString(drw["Severity"]);
                            if(drw["Timestamp"] != null && drw["Timestamp"] != DBNull.Value)
            		        _GLDeviceAlert.Timestamp = Convert.ToDateTime(drw["Timestamp"]);
                            if(drw["IsResolved"] != null && drw["IsResolved"] != DBNull.Value)
            		        _GLDeviceAlert.IsResolved = Convert.ToBoolean(drw["IsResolved"]);
                            if(drw["ResolvedTime"] != null && drw["ResolvedTime"] != DBNull.Value)
            		        _GLDeviceAlert.ResolvedTime = Convert.ToDateTime(drw["ResolvedTime"]);
                            if(drw["ResolvedBy"] != null && drw["ResolvedBy"] != DBNull.Value)
            		        _GLDeviceAlert.ResolvedBy = Convert.ToString(drw["ResolvedBy"]);
                    break;
                }
                return _GLDeviceAlert;
            }
            return null;
        }
        catch
        {
            throw;
        }
    }
    /// <summary>
    /// Maps through the ToObject extension rather than by hand, so the columns argument can list
    /// fewer than all fields. An empty result returns null before ToObject is called.
    /// </summary>
    public GLDeviceAlert GetObjectLimit(string schema,string columns, string condition, params object[] parameters)
    {
        try
        {
            DataTable dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[GLDeviceAlert] A " + condition, parameters);
            if (dt.Rows.Count > 0)
            {
                return dt.ToObject<GLDeviceAlert>();
            }
            return null;
        }
        catch
        {
            throw;
        }
    }
	/// <summary>
	/// Writes all ten columns, and the key comes from the object's AlertId rather than from the
	/// database. Both dates pass through the data context's ConvertDateString before being bound.
	/// Returns true whenever ExecuteNonQuery completes, so a failure surfaces as an exception,
	/// never as false.
	/// </summary>
	public bool InsertOnSubmit(string schema, GLDeviceAlert _GLDeviceAlert)
	{
		try
		{
			_dataContext.ExecuteNonQuery("INSERT INTO " + schema + ".[GLDeviceAlert](AlertId, FK_DeviceId, FK_OrderId, AlertCode, Message, Severity, Timestamp, IsResolved, ResolvedTime, ResolvedBy) VALUES(@AlertId, @FK_DeviceId, @FK_OrderId, @AlertCode, @Message, @Severity, @Timestamp, @IsResolved, @ResolvedTime, @ResolvedBy)", "@AlertId", _GLDeviceAlert.AlertId, "@FK_DeviceId", _GLDeviceAlert.FK_DeviceId, "@FK_OrderId", _GLDeviceAlert.FK_OrderId, "@AlertCode", _GLDeviceAlert.AlertCode, "@Message", _GLDeviceAlert.Message, "@Severity", _GLDeviceAlert.Severity, "@Timestamp", _dataContext.ConvertDateString(_GLDeviceAlert.Timestamp), "@IsResolved", _GLDeviceAlert.IsResolved, "@ResolvedTime", _dataContext.ConvertDateString(_GLDeviceAlert.ResolvedTime), "@ResolvedBy", _GLDeviceAlert.ResolvedBy);
			return true;
		}
		catch 
		{
			throw;
		}
	}
	public void InsertAllSubmit(string schema, List<GLDeviceAlert>  _GLDeviceAlerts)
	{
        // Each alert is a separate insert. An exception stops the loop, and the alerts before it
        // have already been sent.
        foreach(GLDeviceAlert _GLDeviceAlert in _GLDeviceAlerts){
		   InsertOnSubmit(schema, _GLDeviceAlert);
        }
	}
	/// <summary>
	/// Overwrites every column except AlertId on the row whose AlertId matches the object's, and
	/// returns the value ExecuteNonQuery reports. The parameters are bound by name, so their order
	/// here differs from the SET list without effect.
	/// </summary>
	public int Update(string schema, GLDeviceAlert _GLDeviceAlert)
	{
		try
		{
			return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[GLDeviceAlert] SET FK_DeviceId=@FK_DeviceId, FK_OrderId=@FK_OrderId, AlertCode=@AlertCode, Message=@Message, Severity=@Severity, Timestamp=@Timestamp, IsResolved=@IsResolved, ResolvedTime=@ResolvedTime, ResolvedBy=@ResolvedBy WHERE AlertId=@AlertId", "@FK_DeviceId", _GLDeviceAlert.FK_DeviceId, "@FK_OrderId", _GLDeviceAlert.FK_OrderId, "@AlertCode", _GLDeviceAlert.AlertCode, "@Message", _GLDeviceAlert.Message, "@Severity", _GLDeviceAlert.Severity, "@Timestamp", _dataContext.ConvertDateString(_GLDeviceAlert.Timestamp), "@IsResolved", _GLDeviceAlert.IsResolved, "@ResolvedTime", _dataContext.ConvertDateString(_GLDeviceAlert.ResolvedTime), "@ResolvedBy", _GLDeviceAlert.ResolvedBy, "@AlertId", _GLDeviceAlert.AlertId);
		}
		catch 
		{
			throw;
		}
	}
	public void UpdateAllSubmit(string schema, List<GLDeviceAlert> _GLDeviceAlerts)
	{
		// The results of each Update are not collected. A caller that needs them must call Update
		// per item.
		foreach(GLDeviceAlert _GLDeviceAlert in _GLDeviceAlerts)
           Update(schema, _GLDeviceAlert);
	}
	/// <summary>
	/// This overload also sets AlertId. The condition follows the SET list directly with no alias,
	/// so it must begin with WHERE to limit the rows. An empty condition gives every row in the
	/// table the same values, key included.
	/// </summary>
	public int Update(string schema, GLDeviceAlert _GLDeviceAlert, string condition)
	{
		try
		{
			return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[GLDeviceAlert] SET AlertId=@AlertId, FK_DeviceId=@FK_DeviceId, FK_OrderId=@FK_OrderId, AlertCode=@AlertCode, Message=@Message, Severity=@Severity, Timestamp=@Timestamp, IsResolved=@IsResolved, ResolvedTime=@ResolvedTime, ResolvedBy=@ResolvedBy " + condition, "@AlertId", _GLDeviceAlert.AlertId, "@FK_DeviceId", _GLDeviceAlert.FK_DeviceId, "@FK_OrderId", _GLDeviceAlert.FK_OrderId, "@AlertCode", _GLDeviceAlert.AlertCode, "@Message", _GLDeviceAlert.Message, "@Severity", _GLDeviceAlert.Severity, "@Timestamp", _dataContext.ConvertDateString(_GLDeviceAlert.Timestamp), "@IsResolved", _GLDeviceAlert.IsResolved, "@ResolvedTime", _dataContext.ConvertDateString(_GLDeviceAlert.ResolvedTime), "@ResolvedBy", _GLDeviceAlert.ResolvedBy);
		}
		catch 
		{
			throw;
		}
	}
	/// <summary>
	/// Deletes by key alone. This overload and the next send the same statement and differ only in
	/// where AlertId comes from.
	/// </summary>
	public int DeleteOnSubmit(string schema, System.Guid AlertId)
	{
		try
		{
			return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[GLDeviceAlert] WHERE AlertId=@AlertId", "@AlertId",AlertId);
		}
		catch 
		{
			throw;
		}
	}
	/// <summary>
	/// Only the object's AlertId is read, and all its other properties are ignored.
	/// </summary>
	public int DeleteOnSubmit(string schema, GLDeviceAlert _GLDeviceAlert)
	{
		try
		{
			return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[GLDeviceAlert] WHERE AlertId=@AlertId", "@AlertId", _GLDeviceAlert.AlertId);
		}
		catch 
		{
			throw;
		}
	}
	/// <summary>
	/// Appends the condition with no alias after the table name, so it must begin with WHERE to
	/// narrow the delete. An empty condition removes every row.
	/// </summary>
	public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
	{
		try
		{
			return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[GLDeviceAlert] " + condition, parameters);
		}
		catch 
		{
			throw;
		}
	}
	/// <summary>
	/// Deletes one alert at a time by its key. As with the insert loop, an exception halts the
	/// remaining deletes after the earlier ones have already run.
	/// </summary>
	public void DeleteAllSubmit(string schema, List<GLDeviceAlert> _GLDeviceAlerts)
	{
		foreach(GLDeviceAlert _GLDeviceAlert in _GLDeviceAlerts)
           DeleteOnSubmit(schema, _GLDeviceAlert);
	}
}
}
