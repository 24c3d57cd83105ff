/*
 * Reads and writes rows of the TKTicketStatus table in a schema chosen by the caller, through the
 * IDataContext given to the constructor, and turns rows into TKTicketStatus objects. Each
 * statement is built by putting the schema before the table name and, where a method takes one,
 * adding the caller's condition text after the table name or its alias A. Values travel as one
 * flat array that alternates parameter names and values. The hand-written readers copy columns one
 * by one and skip DBNull, while the Limit variants leave the mapping to ToList and ToObject. The
 * batch methods loop over the single-row methods, and every method except the constructor rethrows
 * any exception unchanged.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ElleDor;

namespace TalneTor
{
	/// <summary>
	/// Works on one table only; the schema is passed into every call instead of being stored, so
	/// one instance can serve several schemas.
	/// </summary>
	public class MTKticketstatus : ITKticketstatus
	{
		/// <summary>
		/// Set once in the constructor and used by every method; this class never replaces it or
		/// checks it for null.
		/// </summary>
		private IDataContext _dataContext;
		public MTKticketstatus(IDataContext dataContext)
		{
			_dataContext = dataContext;
		}

		/// <summary>
		/// Returns every row and column of the table as a raw DataTable, with no filter and no
		/// mapping.
		/// </summary>
		public DataTable GetDataTable(string schema)
		{			
			try
			{
				return _dataContext.GetData("SELECT * FROM " + schema + ".[TKTicketStatus]");
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// The condition is added right after the table name with no alias, so it must name columns
		/// directly; a condition written for the aliased readers below, such as "WHERE
		/// A.Inactive=0", would not resolve here.
		/// </summary>
		public DataTable GetDataTable(string schema, string condition, params object[] parameters)
		{			
			try
			{
				return _dataContext.GetData("SELECT * FROM " + schema + ".[TKTicketStatus] " + condition, parameters);
			}
			catch
			{
				throw;
			}
		}
		
		/// <summary>
		/// Builds one object per row, in the order the rows come back; an empty table gives an
		/// empty list, not null.
		/// </summary>
		public List<TKTicketStatus> GetListObject(string schema)
		{
			try
			{
                DataTable dt = _dataContext.GetData("SELECT * FROM " + schema + ".[TKTicketStatus]");
                List<TKTicketStatus> objectList = new List<TKTicketStatus>();
                foreach (DataRow row in dt.Rows)
                {
                    var _TKTicketStatus = new TKTicketStatus();
                    // The DataRow indexer throws if the column is missing from the result, so the
                    // table must supply every one of these eleven columns; a DBNull value leaves
                    // the property at its default instead.
                    if (row["StatusId"] != null && row["StatusId"] != System.DBNull.Value)
                        _TKTicketStatus.StatusId = (System.Guid)row["StatusId"];

                    if (row["StatusName"] != null && row["StatusName"] != System.DBNull.Value)
                        _TKTicketStatus.StatusName = Convert.ToString(row["StatusName"]);

                    if (row["TextColor"] != null && row["TextColor"] != System.DBNull.Value)
                        _TKTicketStatus.TextColor = Convert.ToString(row["TextColor"]);

                    if (row["BackColor"] != null && row["BackColor"] != System.DBNull.Value)
                        _TKTicketStatus.BackColor = Convert.ToString(row["BackColor"]);

                    if (row["CreateUser"] != null && row["CreateUser"] != System.DBNull.Value)
                        _TKTicketStatus.CreateUser = Convert.ToString(row["CreateUser"]);

                    if (row["CreateDate"] != null && row["CreateDate"] != System.DBNull.Value)
                        _TKTicketStatus.CreateDate = Convert.ToDateTime(row["CreateDate"]);

                    if (row["ModifyUser"] != null && row["ModifyUser"] != System.DBNull.Value)
                        _TKTicketStatus.ModifyUser = Convert.ToString(row["ModifyUser"]);

                    if (row["ModifyDate"] != null && row["ModifyDate"] != System.DBNull.Value)
                        _TKTicketStatus.ModifyDate = Convert.ToDateTime(row["ModifyDate"]);

                    if (row["Inactive"] != null && row["Inactive"] != System.DBNull.Value)
                        _TKTicketStatus.Inactive = Convert.ToBoolean(row["Inactive"]);

                    if (row["CanChange"] != null && row["CanChange"] != System.DBNull.Value)
                        _TKTicketStatus.CanChange = Convert.ToBoolean(row["CanChange"]);

                    if (row["SortIndex"] != null && row["SortIndex"] != System.DBNull.Value)
                        _TKTicketStatus.SortIndex = Convert.ToInt32(row["SortIndex"]);

                    objectList.Add(_TKTicketStatus);
                }
                return objectList; ;
			}
			catch
			{
				throw;
			}
		}		
		
		public List<TKTicketStatus> GetListObject(string schema, string condition, params object[] parameters)
		{			
			try
			{
                // Only A.* is selected, so columns from a join in the condition are left out of
                // the result and cannot clash with these names.
                DataTable dt = _dataContext.GetData("SELECT A.* FROM " + schema + ".[TKTicketStatus] A " + condition, parameters);
                List<TKTicketStatus> objectList = new List<TKTicketStatus>();
                foreach (DataRow row in dt.Rows)
                {
                    var _TKTicketStatus = new TKTicketStatus();
                    if (row["StatusId"] != null && row["StatusId"] != System.DBNull.Value)
                        _TKTicketStatus.StatusId = (System.Guid)row["StatusId"];

                    if (row["StatusName"] != null && row["StatusName"] != System.DBNull.Value)
                        _TKTicketStatus.StatusName = Convert.ToString(row["StatusName"]);

                    if (row["TextColor"] != null && row["TextColor"] != System.DBNull.Value)
                        _TKTicketStatus.TextColor = Convert.ToString(row["TextColor"]);

                    if (row["BackColor"] != null && row["BackColor"] != System.DBNull.Value)
                        _TKTicketStatus.BackColor = Convert.ToString(row["BackColor"]);

                    if (row["CreateUser"] != null && row["CreateUser"] != System.DBNull.Value)
                        _TKTicketStatus.CreateUser = Convert.ToString(row["CreateUser"]);

                    if (row["CreateDate"] != null && row["CreateDate"] != System.DBNull.Value)
                        _TKTicketStatus.CreateDate = Convert.ToDateTime(row["CreateDate"]);

                    if (row["ModifyUser"] != null && row["ModifyUser"] != System.DBNull.Value)
                        _TKTicketStatus.ModifyUser = Convert.ToString(row["ModifyUser"]);

                    if (row["ModifyDate"] != null && row["ModifyDate"] != System.DBNull.Value)
                        _TKTicketStatus.ModifyDate = Convert.ToDateTime(row["ModifyDate"]);

                    if (row["Inactive"] != null && row["Inactive"] != System.DBNull.Value)
                        _TKTicketStatus.Inactive = Convert.ToBoolean(row["Inactive"]);

                    if (row["CanChange"] != null && row["CanChange"] != System.DBNull.Value)
                        _TKTicketStatus.CanChange = Convert.ToBoolean(row["CanChange"]);

                    if (row["SortIndex"] != null && row["SortIndex"] != System.DBNull.Value)
                        _TKTicketStatus.SortIndex = Convert.ToInt32(row["SortIndex"]);

                    objectList.Add(_TKTicketStatus);
                }
                return objectList;
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// The caller picks the columns, which must be valid against alias A; mapping by ToList
		/// means columns that are not selected are not read by this method's own code.
		/// </summary>
		public List<TKTicketStatus> GetListObjectLimit(string schema,string columns, string condition, int take, int skip, params object[] parameters)
		{
			try
			{
				DataTable dt;
				// Any take of zero or less reads every matching row and ignores skip. For example,
				// take 0 with skip 20 still returns all rows, while take 10 with skip 20 goes to
				// GetDataRows.
				if (take <= 0 || (take == 0 && skip == 0))
				{
					dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[TKTicketStatus] A " + condition, parameters);
				}
				else
				{
					// skip and take are passed to GetDataRows in that order; the condition should
					// supply any ORDER BY the caller relies on.
					dt = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[TKTicketStatus] A " + condition, skip, take, parameters);
				}
				return dt.ToList<TKTicketStatus>();
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Looks a status up by key, using a parameter so the Guid is never put into the SQL text;
		/// returns null when no row matches.
		/// </summary>
		public TKTicketStatus GetObject(string schema, System.Guid StatusId)
		{			
			try
			{
                // The parameter array holds one name and value pair; its name must match @StatusId
                // in the query.
                DataTable dt = _dataContext.GetData("SELECT * FROM " + schema + ".[TKTicketStatus] where StatusId=@StatusId", new object[] { "@StatusId", StatusId });
                if (dt.Rows.Count > 0)
                {
                    var _TKTicketStatus = new TKTicketStatus();

                    // Only the first row is mapped, since the loop ends with break after one pass;
                    // if several rows came back, the rest would be ignored.
                    foreach (DataRow row in dt.Rows)
                    {
                        if (row["StatusId"] != null && row["StatusId"] != System.DBNull.Value)
                            _TKTicketStatus.StatusId = (System.Guid)((System.Guid)row["StatusId"]);

                        if (row["StatusName"] != null && row["StatusName"] != System.DBNull.Value)
                            _TKTicketStatus.StatusName = Convert.ToString(row["StatusName"]);

                        if (row["TextColor"] != null && row["TextColor"] != System.DBNull.Value)
                            _TKTicketStatus.TextColor = Convert.ToString(row["TextColor"]);

                        if (row["BackColor"] != null && row["BackColor"] != System.DBNull.Value)
                            _TKTicketStatus.BackColor = Convert.ToString(row["BackColor"]);

                        if (row["CreateUser"] != null && row["CreateUser"] != System.DBNull.Value)
                            _TKTicketStatus.CreateUser = Convert.ToString(row["CreateUser"]);

                        if (row["CreateDate"] != null && row["CreateDate"] != System.DBNull.Value)
                            _TKTicketStatus.CreateDate = Convert.ToDateTime(row["CreateDate"]);

                        if (row["ModifyUser"] != null && row["ModifyUser"] != System.DBNull.Value)
                            _TKTicketStatus.ModifyUser = Convert.ToString(row["ModifyUser"]);

                        if (row["ModifyDate"] != null && row["ModifyDate"] != System.DBNull.Value)
                            _TKTicketStatus.ModifyDate = Convert.ToDateTime(row["ModifyDate"]);

                        if (row["Inactive"] != null && row["Inactive"] != System.DBNull.Value)
                            _TKTicketStatus.Inactive = Convert.ToBoolean(row["Inactive"]);

                        if (row["CanChange"] != null && row["CanChange"] != System.DBNull.Value)
                            _TKTicketStatus.CanChange = Convert.ToBoolean(row["CanChange"]);

                        if (row["SortIndex"] != null && row["SortIndex"] != System.DBNull.Value)
                            _TKTicketStatus.SortIndex = Convert.ToInt32(row["SortIndex"]);

                        break;
                    }
                    return _TKTicketStatus;
                }
                else
                {
                    // No row is reported as null rather than as an exception, so callers must test
                    // the result before using it.
                    return null;
                }
			}
			catch
			{
				throw;
			}
		}	
		
		/// <summary>
		/// Returns the first row matched by the caller's condition against alias A, or null. With
		/// no ORDER BY in the condition, which row counts as first is up to the database.
		/// </summary>
		public TKTicketStatus GetObject(string schema, string condition, params object[] parameters)
		{			
			try
			{
                DataTable dt = _dataContext.GetData("SELECT A.* FROM " + schema + ".[TKTicketStatus] A " + condition, parameters);
                if (dt.Rows.Count > 0)
                {
                    var _TKTicketStatus = new TKTicketStatus();

                    foreach (DataRow row in dt.Rows)
                    {
                        if (row["StatusId"] != null && row["StatusId"] != System.DBNull.Value)
                            _TKTicketStatus.StatusId = (System.Guid)((System.Guid)row["StatusId"]);

                        if (row["StatusName"] != null && row["StatusName"] != System.DBNull.Value)
                            _TKTicketStatus.StatusName = Convert.ToString(row["StatusName"]);

                        if (row["TextColor"] != null && row["TextColor"] != System.DBNull.Value)
                            _TKTicketStatus.TextColor = Convert.ToString(row["TextColor"]);

                        if (row["BackColor"] != null && row["BackColor"] != System.DBNull.Value)
                            _TKTicketStatus.BackColor = Convert.ToString(row["BackColor"]);

                        if (row["CreateUser"] != null && row["CreateUser"] != System.DBNull.Value)
                            _TKTicketStatus.CreateUser = Convert.ToString(row["CreateUser"]);

                        if (row["CreateDate"] != null && row["CreateDate"] != System.DBNull.Value)
                            _TKTicketStatus.CreateDate = Convert.ToDateTime(row["CreateDate"]);

                        if (row["ModifyUser"] != null && row["ModifyUser"] != System.DBNull.Value)
                            _TKTicketStatus.ModifyUser = Convert.ToString(row["ModifyUser"]);

                        if (row["ModifyDate"] != null && row["ModifyDate"] != System.DBNull.Value)
                            _TKTicketStatus.ModifyDate = Convert.ToDateTime(row["ModifyDate"]);

                        if (row["Inactive"] != null && row["Inactive"] != System.DBNull.Value)
                            _TKTicketStatus.Inactive = Convert.ToBoolean(row["Inactive"]);

                        if (row["CanChange"] != null && row["CanChange"] != System.DBNull.Value)
                            _TKTicketStatus.CanChange = Convert.ToBoolean(row["CanChange"]);

                        if (row["SortIndex"] != null && row["SortIndex"] != System.DBNull.Value)
                            _TKTicketStatus.SortIndex = Convert.ToInt32(row["SortIndex"]);

                        // Leaves after the first row, the same as the key lookup above.
                        break;
                    }
                    return _TKTicketStatus;
                }
                else
                {
                    return null;
                }
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// The single-row form of GetObjectLimit; the empty check comes before ToObject, so an
		/// empty result gives null and ToObject is never called on it.
		/// </summary>
		public TKTicketStatus GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
		{			
			try
			{
				DataTable dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[TKTicketStatus] A " + condition, parameters);
				if (dt.Rows.Count > 0)
				{
					return dt.ToObject<TKTicketStatus>();
				}
				else
				{
					return null;
				}
			}
			catch
			{
				throw;
			}
		}
		
		/// <summary>
		/// Writes all eleven columns, including StatusId, so the caller must set the key before
		/// calling. On success the result is always true; a failure comes back as an exception,
		/// never as false.
		/// </summary>
		public bool InsertOnSubmit(string schema, TKTicketStatus _TKTicketStatus)
		{			
			try
			{
				// The two dates go through _dataContext.ConvertDateString before being bound,
				// while all other values are bound as they are.
				_dataContext.ExecuteNonQuery("INSERT INTO " + schema + ".[TKTicketStatus](StatusId, StatusName, TextColor, BackColor, CreateUser, CreateDate, ModifyUser, ModifyDate, Inactive, CanChange, SortIndex) VALUES(@StatusId, @StatusName, @TextColor, @BackColor, @CreateUser, @CreateDate, @ModifyUser, @ModifyDate, @Inactive, @CanChange, @SortIndex)", 
						new object[] 					
						{ 
							"@StatusId", _TKTicketStatus.StatusId,							"@StatusName", _TKTicketStatus.StatusName,							"@TextColor", _TKTicketStatus.TextColor,							"@BackColor", _TKTicketStatus.BackColor,							"@CreateUser", _TKTicketStatus.CreateUser,							"@CreateDate", _dataContext.ConvertDateString(_TKTicketStatus.CreateDate),							"@ModifyUser", _TKTicketStatus.ModifyUser,							"@ModifyDate", _dataContext.ConvertDateString(_TKTicketStatus.ModifyDate),							"@Inactive", _TKTicketStatus.Inactive,							"@CanChange", _TKTicketStatus.CanChange,							"@SortIndex", _TKTicketStatus.SortIndex						}
						);
				return true;
			}
			catch
			{
				throw;
			}
		}		
		
		/// <summary>
		/// Runs one INSERT per item in list order. If one fails, the loop stops there and the rows
		/// already written by earlier calls are not removed here. An empty list does nothing, and a
		/// null list throws when foreach starts.
		/// </summary>
		public void InsertAllSubmit(string schema, List<TKTicketStatus> _TKTicketStatuss)
		{			
			try
			{
				foreach (var _TKTicketStatus in _TKTicketStatuss)
				{
					InsertOnSubmit(schema, _TKTicketStatus);
				}
			}
			catch
			{
				throw;
			}
		}
		
		/// <summary>
		/// Matches the row by StatusId and overwrites every other column, including CreateUser and
		/// CreateDate, so a caller holding a partly filled object will write defaults over the
		/// stored values.
		/// </summary>
		public int Update(string schema, TKTicketStatus _TKTicketStatus)
		{			
			try
			{
				// @StatusId is listed last in the array to match its place in the WHERE clause;
				// the names and values are passed as pairs either way.
				return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[TKTicketStatus] SET StatusName=@StatusName, TextColor=@TextColor, BackColor=@BackColor, CreateUser=@CreateUser, CreateDate=@CreateDate, ModifyUser=@ModifyUser, ModifyDate=@ModifyDate, Inactive=@Inactive, CanChange=@CanChange, SortIndex=@SortIndex WHERE StatusId=@StatusId", 
						new object[] 					
						{ 
							"@StatusName", _TKTicketStatus.StatusName,							"@TextColor", _TKTicketStatus.TextColor,							"@BackColor", _TKTicketStatus.BackColor,							"@CreateUser", _TKTicketStatus.CreateUser,							"@CreateDate", _dataContext.ConvertDateString(_TKTicketStatus.CreateDate),							"@ModifyUser", _TKTicketStatus.ModifyUser,							"@ModifyDate", _dataContext.ConvertDateString(_TKTicketStatus.ModifyDate),							"@Inactive", _TKTicketStatus.Inactive,							"@CanChange", _TKTicketStatus.CanChange,							"@SortIndex", _TKTicketStatus.SortIndex,							"@StatusId", _TKTicketStatus.StatusId						}
						);
			}
			catch
			{
				throw;
			}
		}
		
		/// <summary>
		/// Calls Update once per item and throws away each returned count, so an item whose
		/// StatusId matches no row passes without any sign.
		/// </summary>
		public void UpdateAllSubmit(string schema, List<TKTicketStatus> _TKTicketStatuss)
		{			
			try
			{
				foreach (var _TKTicketStatus in _TKTicketStatuss)
				{
					Update(schema, _TKTicketStatus);
				}
			}
			catch
			{
				throw;
			}
		}		
		/// <summary>
		/// Unlike the keyed Update, this also sets StatusId, and the rows touched depend only on
		/// the condition text, which must include its own WHERE. An empty condition gives an UPDATE
		/// with no WHERE, which sets every row of the table to these values.
		/// </summary>
		public int Update(string schema, TKTicketStatus _TKTicketStatus, string condition)
		{			
			try
			{
				// No alias is declared here, so the condition must name columns directly, as in
				// "WHERE StatusId=@OldId", and it can reuse the parameter names already in the
				// array.
				return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[TKTicketStatus] SET StatusId=@StatusId, StatusName=@StatusName, TextColor=@TextColor, BackColor=@BackColor, CreateUser=@CreateUser, CreateDate=@CreateDate, ModifyUser=@ModifyUser, ModifyDate=@ModifyDate, Inactive=@Inactive, CanChange=@CanChange, SortIndex=@SortIndex " + condition, 
						new object[] 					
						{ 
							"@StatusId", _TKTicketStatus.StatusId,							"@StatusName", _TKTicketStatus.StatusName,							"@TextColor", _TKTicketStatus.TextColor,							"@BackColor", _TKTicketStatus.BackColor,							"@CreateUser", _TKTicketStatus.CreateUser,							"@CreateDate", _dataContext.ConvertDateString(_TKTicketStatus.CreateDate),							"@ModifyUser", _TKTicketStatus.ModifyUser,							"@ModifyDate", _dataContext.ConvertDateString(_TKTicketStatus.ModifyDate),							"@Inactive", _TKTicketStatus.Inactive,							"@CanChange", _TKTicketStatus.CanChange,							"@SortIndex", _TKTicketStatus.SortIndex						}
						);
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Deletes by key and returns what ExecuteNonQuery reports, which gives zero or one here if
		/// StatusId is the table's unique key.
		/// </summary>
		public int DeleteOnSubmit(string schema, System.Guid StatusId)
		{			
			try
			{
				return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[TKTicketStatus] WHERE StatusId=@StatusId", 
						new object[] 					
						{ 
							"@StatusId", StatusId						}
						);
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Only StatusId is read from the object; every other field is ignored.
		/// </summary>
		public int DeleteOnSubmit(string schema, TKTicketStatus _TKTicketStatus)
		{			
			try
			{
				return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[TKTicketStatus] WHERE StatusId=@StatusId", 
						new object[] 					
						{ 
							"@StatusId", _TKTicketStatus.StatusId						}
						);
			}
			catch
			{
				throw;
			}
		}		
		
		/// <summary>
		/// Passes the caller's parameters straight through. As with the conditional Update, the
		/// condition must carry its own WHERE, and there is no alias A for it to use.
		/// </summary>
		public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
		{			
			try
			{
				return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[TKTicketStatus] " + condition, parameters);
			}
			catch
			{
				throw;
			}
		}
		
		/// <summary>
		/// Deletes item by item through the object overload, so each item is matched only by its
		/// StatusId. It stops at the first exception and leaves earlier deletions in place.
		/// </summary>
		public void DeleteAllSubmit(string schema, List<TKTicketStatus> _TKTicketStatuss)
		{			
			try
			{
				foreach (var _TKTicketStatus in _TKTicketStatuss)
				{
					DeleteOnSubmit(schema, _TKTicketStatus);
				}				
			}
			catch
			{
				throw;
			}
		}

	}
}
