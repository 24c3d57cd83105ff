/*
 * Reads and writes rows of the [DSStatus] table in a schema the caller names, mapping them to and
 * from DSStatus objects with ten columns, including Color, CanChange and SortIndex. Each method
 * concatenates the schema, the fixed table name and any column list or condition the caller
 * supplies. It then passes the text to the injected data context with parameters given as
 * alternating name and value pairs. The hand-written readers check every column for DBNull before
 * converting it, and the Limit readers use the ToList and ToObject extensions instead. List
 * operations repeat the single-row insert, update or delete per element, and all catch blocks
 * rethrow the original exception.
 */
using System;
using System.Linq;
using System.Data;
using System.Data.SqlTypes;
using ElleDor;
using System.Collections.Generic;
using System.Data.Common;
using System.Drawing;

namespace TalneTor
{
	public class MDSstatus : IDSstatus
	{
		/// <summary>
		/// The only state in the class, supplied once by the constructor and shared by every method
		/// for all database access.
		/// </summary>
		private IDataContext _dataContext;
		
		public MDSstatus(IDataContext dataContext)
		{
			_dataContext = dataContext;
		}               	
		
		/// <summary>
		/// Returns every row unmapped; the empty object array means no parameters are bound.
		/// </summary>
		public DataTable GetDataTable(string schema)
		{
			try
			{
				return _dataContext.GetData(@"SELECT * FROM " + schema + ".[DSStatus]", new object[] {});
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// The condition is joined to the unaliased table name after a space, so it must include
		/// its own WHERE or ORDER BY keyword and refer to columns without the alias A.
		/// </summary>
		public DataTable GetDataTable(string schema, string condition, params object[] parameters)
		{
			try
			{
				return _dataContext.GetData(@"SELECT * FROM " + schema + ".[DSStatus] " + condition, parameters);
			}
			catch
			{
				throw;
			}
		}			
		
		public List<DSStatus> GetListObject(string schema)
		{
			try
			{				
				var tb = _dataContext.GetData(@"SELECT * FROM " + schema + ".[DSStatus]", new object[] {});
				List<DSStatus> _DSStatuss = new List<DSStatus>();
				DSStatus _DSStatus;				
				// Builds one DSStatus per result row in the order the database returns them; no
				// rows yield an empty list rather than null.
				foreach (DataRow row in tb.Rows)
				{
					_DSStatus = new DSStatus();
					// Each property is set only when its column is neither null nor DBNull,
					// otherwise it stays at the value a new DSStatus holds. The Guid cast throws
					// InvalidCastException for any other stored type, and a missing column name
					// makes the DataRow indexer throw.
					if (row["Id"] != null && row["Id"] != DBNull.Value)
					{
						_DSStatus.Id = (Guid)row["Id"];
					}
											
					if (row["StatusName"] != null && row["StatusName"] != DBNull.Value)
					{
						_DSStatus.StatusName = Convert.ToString(row["StatusName"]);
					}
											
					if (row["CreateUser"] != null && row["CreateUser"] != DBNull.Value)
					{
						_DSStatus.CreateUser = Convert.ToString(row["CreateUser"]);
					}
											
					if (row["CreateDate"] != null && row["CreateDate"] != DBNull.Value)
					{
						_DSStatus.CreateDate = Convert.ToDateTime(row["CreateDate"]);
					}
											
					if (row["ModifyUser"] != null && row["ModifyUser"] != DBNull.Value)
					{
						_DSStatus.ModifyUser = Convert.ToString(row["ModifyUser"]);
					}
											
					if (row["ModifyDate"] != null && row["ModifyDate"] != DBNull.Value)
					{
						_DSStatus.ModifyDate = Convert.ToDateTime(row["ModifyDate"]);
					}
											
					if (row["Inactive"] != null && row["Inactive"] != DBNull.Value)
					{
						_DSStatus.Inactive = Convert.ToBoolean(row["Inactive"]);
					}
											
					if (row["Color"] != null && row["Color"] != DBNull.Value)
					{
						_DSStatus.Color = Convert.ToString(row["Color"]);
					}
											
					if (row["CanChange"] != null && row["CanChange"] != DBNull.Value)
					{
						_DSStatus.CanChange = Convert.ToBoolean(row["CanChange"]);
					}
											
					// Convert.ToInt32 accepts other numeric types and numeric strings, but throws
					// OverflowException for a value outside the Int32 range, for example
					// 3000000000 from a bigint column.
					if (row["SortIndex"] != null && row["SortIndex"] != DBNull.Value)
					{
						_DSStatus.SortIndex = Convert.ToInt32(row["SortIndex"]);
					}
					_DSStatuss.Add(_DSStatus);
				}				
				return _DSStatuss;
			}
			catch
			{
				throw;
			}
		}	

		/// <summary>
		/// Same per-column mapping as the unfiltered overload, but only the columns of the table
		/// aliased A are selected, so the condition can join other tables or filter on A-prefixed
		/// columns.
		/// </summary>
		public List<DSStatus> GetListObject(string schema, string condition, params object[] parameters)
		{
			try
			{				
				var tb = _dataContext.GetData(@"SELECT A.* FROM " + schema + ".[DSStatus] A " + condition, parameters);
				List<DSStatus> _DSStatuss = new List<DSStatus>();
				DSStatus _DSStatus;				
				foreach (DataRow row in tb.Rows)
				{
					_DSStatus = new DSStatus();
					if (row["Id"] != null && row["Id"] != DBNull.Value)
					{
						_DSStatus.Id = (Guid)row["Id"];
					}
											
					if (row["StatusName"] != null && row["StatusName"] != DBNull.Value)
					{
						_DSStatus.StatusName = Convert.ToString(row["StatusName"]);
					}
											
					if (row["CreateUser"] != null && row["CreateUser"] != DBNull.Value)
					{
						_DSStatus.CreateUser = Convert.ToString(row["CreateUser"]);
					}
											
					if (row["CreateDate"] != null && row["CreateDate"] != DBNull.Value)
					{
						_DSStatus.CreateDate = Convert.ToDateTime(row["CreateDate"]);
					}
											
					if (row["ModifyUser"] != null && row["ModifyUser"] != DBNull.Value)
					{
						_DSStatus.ModifyUser = Convert.ToString(row["ModifyUser"]);
					}
											
					if (row["ModifyDate"] != null && row["ModifyDate"] != DBNull.Value)
					{
						_DSStatus.ModifyDate = Convert.ToDateTime(row["ModifyDate"]);
					}
											
					if (row["Inactive"] != null && row["Inactive"] != DBNull.Value)
					{
						_DSStatus.Inactive = Convert.ToBoolean(row["Inactive"]);
					}
											
					if (row["Color"] != null && row["Color"] != DBNull.Value)
					{
						_DSStatus.Color = Convert.ToString(row["Color"]);
					}
											
					if (row["CanChange"] != null && row["CanChange"] != DBNull.Value)
					{
						_DSStatus.CanChange = Convert.ToBoolean(row["CanChange"]);
					}
											
					if (row["SortIndex"] != null && row["SortIndex"] != DBNull.Value)
					{
						_DSStatus.SortIndex = Convert.ToInt32(row["SortIndex"]);
					}
					_DSStatuss.Add(_DSStatus);
				}				
				return _DSStatuss;
			}
			catch
			{
				throw;
			}
		}	
		
		/// <summary>
		/// Lets the caller choose the selected columns, which may use the alias A, and leaves row
		/// mapping to the ToList extension.
		/// </summary>
		public List<DSStatus> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
		{
			try
			{	
				DataTable tb;			
				// A take of zero or less fetches all matching rows through GetData and ignores
				// skip. For example, take 5 with skip 10 sends skip 10 and take 5 to GetDataRows,
				// while take -1 with skip 10 returns every row.
				if ((take <= 0) || (take == 0 && skip == 0))
				{
					tb = _dataContext.GetData(@"SELECT " + columns + " FROM " + schema + ".[DSStatus] A " + condition, parameters);
				}
				else
				{
					tb = _dataContext.GetDataRows(@"SELECT " + columns + " FROM " + schema + ".[DSStatus] A " + condition, skip, take, parameters);
				}
				return tb.ToList<DSStatus>();
			}
			catch
			{
				throw;
			}
		}

		public DSStatus GetObject(string schema, Guid Id)
		{
			try
			{
				var tb = _dataContext.GetData(@"SELECT * FROM " + schema + ".[DSStatus] where Id=@Id", new object[] {
						"@Id", Id
				});
				if (tb.Rows.Count > 0)
				{
					DSStatus _DSStatus = new DSStatus();
					foreach (DataRow row in tb.Rows)
					{					
						if (row["Id"] != null && row["Id"] != DBNull.Value)
						{
							_DSStatus.Id = (Guid)row["Id"];
						}
												
						if (row["StatusName"] != null && row["StatusName"] != DBNull.Value)
						{
							_DSStatus.StatusName = Convert.ToString(row["StatusName"]);
						}
												
						if (row["CreateUser"] != null && row["CreateUser"] != DBNull.Value)
						{
							_DSStatus.CreateUser = Convert.ToString(row["CreateUser"]);
						}
												
						if (row["CreateDate"] != null && row["CreateDate"] != DBNull.Value)
						{
							_DSStatus.CreateDate = Convert.ToDateTime(row["CreateDate"]);
						}
												
						if (row["ModifyUser"] != null && row["ModifyUser"] != DBNull.Value)
						{
							_DSStatus.ModifyUser = Convert.ToString(row["ModifyUser"]);
						}
												
						if (row["ModifyDate"] != null && row["ModifyDate"] != DBNull.Value)
						{
							_DSStatus.ModifyDate = Convert.ToDateTime(row["ModifyDate"]);
						}
												
						if (row["Inactive"] != null && row["Inactive"] != DBNull.Value)
						{
							_DSStatus.Inactive = Convert.ToBoolean(row["Inactive"]);
						}
												
						if (row["Color"] != null && row["Color"] != DBNull.Value)
						{
							_DSStatus.Color = Convert.ToString(row["Color"]);
						}
												
						if (row["CanChange"] != null && row["CanChange"] != DBNull.Value)
						{
							_DSStatus.CanChange = Convert.ToBoolean(row["CanChange"]);
						}
												
						if (row["SortIndex"] != null && row["SortIndex"] != DBNull.Value)
						{
							_DSStatus.SortIndex = Convert.ToInt32(row["SortIndex"]);
						}
						// Leaves the loop after the first row, so only one row is ever mapped even
						// if the query returned several.
						break;
					}
					return _DSStatus;
				}
				return null;
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Returns the first row of the caller's filtered query, or null if nothing matches. Which
		/// row is first depends on any ORDER BY the condition supplies.
		/// </summary>
		public DSStatus GetObject(string schema, string condition, params object[] parameters)
		{
			try
			{
				var tb = _dataContext.GetData(@"SELECT A.* FROM " + schema + ".[DSStatus] A " + condition, parameters);
				if (tb.Rows.Count > 0)
				{
					DSStatus _DSStatus = new DSStatus();
					foreach (DataRow row in tb.Rows)
					{					
						if (row["Id"] != null && row["Id"] != DBNull.Value)
						{
							_DSStatus.Id = (Guid)row["Id"];
						}
												
						if (row["StatusName"] != null && row["StatusName"] != DBNull.Value)
						{
							_DSStatus.StatusName = Convert.ToString(row["StatusName"]);
						}
												
						if (row["CreateUser"] != null && row["CreateUser"] != DBNull.Value)
						{
							_DSStatus.CreateUser = Convert.ToString(row["CreateUser"]);
						}
												
						if (row["CreateDate"] != null && row["CreateDate"] != DBNull.Value)
						{
							_DSStatus.CreateDate = Convert.ToDateTime(row["CreateDate"]);
						}
												
						if (row["ModifyUser"] != null && row["ModifyUser"] != DBNull.Value)
						{
							_DSStatus.ModifyUser = Convert.ToString(row["ModifyUser"]);
						}
												
						if (row["ModifyDate"] != null && row["ModifyDate"] != DBNull.Value)
						{
							_DSStatus.ModifyDate = Convert.ToDateTime(row["ModifyDate"]);
						}
												
						if (row["Inactive"] != null && row["Inactive"] != DBNull.Value)
						{
							_DSStatus.Inactive = Convert.ToBoolean(row["Inactive"]);
						}
												
						if (row["Color"] != null && row["Color"] != DBNull.Value)
						{
							_DSStatus.Color = Convert.ToString(row["Color"]);
						}
												
						if (row["CanChange"] != null && row["CanChange"] != DBNull.Value)
						{
							_DSStatus.CanChange = Convert.ToBoolean(row["CanChange"]);
						}
												
						if (row["SortIndex"] != null && row["SortIndex"] != DBNull.Value)
						{
							_DSStatus.SortIndex = Convert.ToInt32(row["SortIndex"]);
						}
						break;
					}
					return _DSStatus;
				}
				return null;
			}
			catch
			{
				throw;
			}
		}
		
		public DSStatus GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
		{
			try
			{
				var tb = _dataContext.GetData(@"SELECT " + columns + " FROM " + schema + ".[DSStatus] A " + condition, parameters);
				// The row count is checked first, so ToObject is called only on a non-empty result
				// and an empty one returns null.
				if (tb.Rows.Count > 0)
				{
					return tb.ToObject<DSStatus>();
				}
				return null;
			}
			catch
			{
				throw;
			}
		}
        
		
		/// <summary>
		/// Inserts all ten columns, including the caller's Id. CreateDate and ModifyDate go through
		/// ConvertDateString, while every other value is bound directly. The method returns true
		/// once the command runs, and any failure surfaces as an exception, not false.
		/// </summary>
		public bool InsertOnSubmit(string schema, DSStatus _DSStatus)
		{
			try
			{
				_dataContext.ExecuteNonQuery(@"INSERT INTO " + schema + ".[DSStatus](Id, StatusName, CreateUser, CreateDate, ModifyUser, ModifyDate, Inactive, Color, CanChange, SortIndex) VALUES(@Id, @StatusName, @CreateUser, @CreateDate, @ModifyUser, @ModifyDate, @Inactive, @Color, @CanChange, @SortIndex)", new object[] {
						"@Id", _DSStatus.Id, "@StatusName", _DSStatus.StatusName, "@CreateUser", _DSStatus.CreateUser, "@CreateDate", _dataContext.ConvertDateString(_DSStatus.CreateDate), "@ModifyUser", _DSStatus.ModifyUser, "@ModifyDate", _dataContext.ConvertDateString(_DSStatus.ModifyDate), "@Inactive", _DSStatus.Inactive, "@Color", _DSStatus.Color, "@CanChange", _DSStatus.CanChange, "@SortIndex", _DSStatus.SortIndex
				});
				return true;
			}
			catch
			{
				throw;
			}
		}
       
		
		/// <summary>
		/// Inserts the list in order with one command per element, and an empty list does nothing.
		/// If one insert throws, the loop ends, and this method leaves earlier inserted rows in
		/// place.
		/// </summary>
		public void InsertAllSubmit(string schema, List<DSStatus> _DSStatuss)
		{
			try
			{
				foreach (DSStatus _DSStatus in _DSStatuss)
				{
					InsertOnSubmit(schema, _DSStatus);
				}
			}
			catch
			{
				throw;
			}
		}
        
		
		/// <summary>
		/// Updates every column except Id on the row with a matching Id. It returns the number of
		/// rows changed, which is 0 when that Id does not exist.
		/// </summary>
		public int Update(string schema, DSStatus _DSStatus)
		{
			try
			{
				return _dataContext.ExecuteNonQuery(@"UPDATE " + schema + ".[DSStatus] SET StatusName=@StatusName, CreateUser=@CreateUser, CreateDate=@CreateDate, ModifyUser=@ModifyUser, ModifyDate=@ModifyDate, Inactive=@Inactive, Color=@Color, CanChange=@CanChange, SortIndex=@SortIndex WHERE Id=@Id", new object[] {
						"@StatusName", _DSStatus.StatusName, "@CreateUser", _DSStatus.CreateUser, "@CreateDate", _dataContext.ConvertDateString(_DSStatus.CreateDate), "@ModifyUser", _DSStatus.ModifyUser, "@ModifyDate", _dataContext.ConvertDateString(_DSStatus.ModifyDate), "@Inactive", _DSStatus.Inactive, "@Color", _DSStatus.Color, "@CanChange", _DSStatus.CanChange, "@SortIndex", _DSStatus.SortIndex, "@Id", _DSStatus.Id
				});
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Ignores the count each Update returns, so elements with no matching row go unnoticed;
		/// the first exception stops the loop.
		/// </summary>
		public void UpdateAllSubmit(string schema, List<DSStatus> _DSStatuss)
		{
			try
			{
				foreach (DSStatus _DSStatus in _DSStatuss)
				{
					Update(schema, _DSStatus);
				}
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Writes Id as well as the other nine columns to every row the appended condition matches,
		/// so all of them receive the same Id. With an empty condition there is no WHERE clause,
		/// and every row in the table is overwritten.
		/// </summary>
		public int Update(string schema, DSStatus _DSStatus, string condition)
		{
			try
			{
				return _dataContext.ExecuteNonQuery(@"UPDATE " + schema + ".[DSStatus] SET Id=@Id, StatusName=@StatusName, CreateUser=@CreateUser, CreateDate=@CreateDate, ModifyUser=@ModifyUser, ModifyDate=@ModifyDate, Inactive=@Inactive, Color=@Color, CanChange=@CanChange, SortIndex=@SortIndex " + condition, new object[] {
						"@Id", _DSStatus.Id, "@StatusName", _DSStatus.StatusName, "@CreateUser", _DSStatus.CreateUser, "@CreateDate", _dataContext.ConvertDateString(_DSStatus.CreateDate), "@ModifyUser", _DSStatus.ModifyUser, "@ModifyDate", _dataContext.ConvertDateString(_DSStatus.ModifyDate), "@Inactive", _DSStatus.Inactive, "@Color", _DSStatus.Color, "@CanChange", _DSStatus.CanChange, "@SortIndex", _DSStatus.SortIndex
				});
			}
			catch
			{
				throw;
			}
		}
        
		/// <summary>
		/// Removes the row with this key and returns the number deleted, which is 0 when the Id is
		/// absent.
		/// </summary>
		public int DeleteOnSubmit(string schema, Guid Id)
		{
			try
			{
				return _dataContext.ExecuteNonQuery(@"DELETE FROM " + schema + ".[DSStatus] WHERE Id=@Id", new object[] {
						"@Id", Id
				});
			}
			catch
			{
				throw;
			}
		}		
        
		/// <summary>
		/// Deletes by the object's Id alone; its other property values are not compared.
		/// </summary>
		public int DeleteOnSubmit(string schema, DSStatus _DSStatus)
		{
			try
			{
				return _dataContext.ExecuteNonQuery(@"DELETE FROM " + schema + ".[DSStatus] WHERE Id=@Id", new object[] {
						"@Id", _DSStatus.Id
				});
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// The condition is appended to the unaliased table name and needs its own WHERE; an empty
		/// condition removes every row.
		/// </summary>
		public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
		{
			try
			{
				return _dataContext.ExecuteNonQuery(@"DELETE FROM " + schema + ".[DSStatus] " + condition, parameters);
			}
			catch
			{
				throw;
			}
		}
		
		/// <summary>
		/// Calls DeleteOnSubmit for each element's Id in list order and stops at the first
		/// exception.
		/// </summary>
		public void DeleteAllSubmit(string schema, List<DSStatus> _DSStatuss)
		{
			try
			{
				foreach (DSStatus _DSStatus in _DSStatuss)
				{
					DeleteOnSubmit(schema, _DSStatus);
				}
			}
			catch
			{
				throw;
			}
		}
	}
}
