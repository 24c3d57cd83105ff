/*
 * Reads and writes rows of the [DSPriority] table in a schema the caller names, turning result
 * rows into DSPriority objects and objects back into SQL parameters. Each method builds its SQL by
 * joining the schema, the fixed table name and, where given, a caller's column list or condition.
 * It then hands that SQL to the injected data context's GetData, GetDataRows or ExecuteNonQuery,
 * with parameters laid out as alternating name and value pairs. The plain readers map columns by
 * hand and skip DBNull, while the Limit readers leave mapping to the ToList and ToObject
 * extensions. The batch methods loop over the single-row insert, update and delete, and every
 * catch block rethrows, so each exception reaches the caller unchanged.
 */
using System;
using System.Linq;
using System.Data;
using System.Data.SqlTypes;
using ElleDor;
using System.Collections.Generic;
using System.Data.Common;

namespace TalneTor
{
	public class MDSpriority : IDSpriority
	{
		/// <summary>
		/// Set once by the constructor; every query and command in the class goes through it, and
		/// the class keeps no other state.
		/// </summary>
		private IDataContext _dataContext;
		
		public MDSpriority(IDataContext dataContext)
		{
			_dataContext = dataContext;
		}               	
		
		/// <summary>
		/// Returns the whole table unmapped; the empty array means the statement binds no
		/// parameters.
		/// </summary>
		public DataTable GetDataTable(string schema)
		{
			try
			{
				return _dataContext.GetData(@"SELECT * FROM " + schema + ".[DSPriority]", new object[] {});
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// The condition is appended after a space with no table alias, so it must name columns
		/// plainly and bring its own WHERE or ORDER BY keyword; the parameters go to GetData
		/// unchanged.
		/// </summary>
		public DataTable GetDataTable(string schema, string condition, params object[] parameters)
		{
			try
			{
				return _dataContext.GetData(@"SELECT * FROM " + schema + ".[DSPriority] " + condition, parameters);
			}
			catch
			{
				throw;
			}
		}			
		
		public List<DSPriority> GetListObject(string schema)
		{
			try
			{				
				var tb = _dataContext.GetData(@"SELECT * FROM " + schema + ".[DSPriority]", new object[] {});
				List<DSPriority> _DSPrioritys = new List<DSPriority>();
				DSPriority _DSPriority;				
				// One object is built per row in result order, so an empty table gives an empty
				// list, never null.
				foreach (DataRow row in tb.Rows)
				{
					_DSPriority = new DSPriority();
					// A column is copied only when it holds a value; on DBNull the property keeps
					// what a new DSPriority starts with. The unboxing cast needs a Guid in the
					// column and throws InvalidCastException otherwise, while the Convert calls
					// accept any convertible value. A result without one of these column names
					// makes the DataRow indexer throw.
					if (row["Id"] != null && row["Id"] != DBNull.Value)
					{
						_DSPriority.Id = (Guid)row["Id"];
					}
											
					if (row["PriorityName"] != null && row["PriorityName"] != DBNull.Value)
					{
						_DSPriority.PriorityName = Convert.ToString(row["PriorityName"]);
					}
											
					if (row["CreateUser"] != null && row["CreateUser"] != DBNull.Value)
					{
						_DSPriority.CreateUser = Convert.ToString(row["CreateUser"]);
					}
											
					if (row["CreateDate"] != null && row["CreateDate"] != DBNull.Value)
					{
						_DSPriority.CreateDate = Convert.ToDateTime(row["CreateDate"]);
					}
											
					if (row["ModifyUser"] != null && row["ModifyUser"] != DBNull.Value)
					{
						_DSPriority.ModifyUser = Convert.ToString(row["ModifyUser"]);
					}
											
					if (row["ModifyDate"] != null && row["ModifyDate"] != DBNull.Value)
					{
						_DSPriority.ModifyDate = Convert.ToDateTime(row["ModifyDate"]);
					}
											
					if (row["Inactive"] != null && row["Inactive"] != DBNull.Value)
					{
						_DSPriority.Inactive = Convert.ToBoolean(row["Inactive"]);
					}
											
					if (row["PriorityColor"] != null && row["PriorityColor"] != DBNull.Value)
					{
						_DSPriority.PriorityColor = Convert.ToString(row["PriorityColor"]);
					}
					_DSPrioritys.Add(_DSPriority);
				}				
				return _DSPrioritys;
			}
			catch
			{
				throw;
			}
		}	

		/// <summary>
		/// Maps rows the same way as the unfiltered overload. The table is aliased A and only A.*
		/// is selected, so the condition may join other tables or use A-prefixed columns without
		/// the joined columns reaching the mapping.
		/// </summary>
		public List<DSPriority> GetListObject(string schema, string condition, params object[] parameters)
		{
			try
			{				
				var tb = _dataContext.GetData(@"SELECT A.* FROM " + schema + ".[DSPriority] A " + condition, parameters);
				List<DSPriority> _DSPrioritys = new List<DSPriority>();
				DSPriority _DSPriority;				
				foreach (DataRow row in tb.Rows)
				{
					_DSPriority = new DSPriority();
					if (row["Id"] != null && row["Id"] != DBNull.Value)
					{
						_DSPriority.Id = (Guid)row["Id"];
					}
											
					if (row["PriorityName"] != null && row["PriorityName"] != DBNull.Value)
					{
						_DSPriority.PriorityName = Convert.ToString(row["PriorityName"]);
					}
											
					if (row["CreateUser"] != null && row["CreateUser"] != DBNull.Value)
					{
						_DSPriority.CreateUser = Convert.ToString(row["CreateUser"]);
					}
											
					if (row["CreateDate"] != null && row["CreateDate"] != DBNull.Value)
					{
						_DSPriority.CreateDate = Convert.ToDateTime(row["CreateDate"]);
					}
											
					if (row["ModifyUser"] != null && row["ModifyUser"] != DBNull.Value)
					{
						_DSPriority.ModifyUser = Convert.ToString(row["ModifyUser"]);
					}
											
					if (row["ModifyDate"] != null && row["ModifyDate"] != DBNull.Value)
					{
						_DSPriority.ModifyDate = Convert.ToDateTime(row["ModifyDate"]);
					}
											
					if (row["Inactive"] != null && row["Inactive"] != DBNull.Value)
					{
						_DSPriority.Inactive = Convert.ToBoolean(row["Inactive"]);
					}
											
					if (row["PriorityColor"] != null && row["PriorityColor"] != DBNull.Value)
					{
						_DSPriority.PriorityColor = Convert.ToString(row["PriorityColor"]);
					}
					_DSPrioritys.Add(_DSPriority);
				}				
				return _DSPrioritys;
			}
			catch
			{
				throw;
			}
		}	
		
		/// <summary>
		/// Selects the caller's column list, which may use the alias A, and maps rows with the
		/// ToList extension instead of the per-column checks used above.
		/// </summary>
		public List<DSPriority> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
		{
			try
			{	
				DataTable tb;			
				// A take of zero or less reads every matching row through GetData, and skip is
				// then ignored. For example, take 0 with skip 20 returns all rows, while take 10
				// with skip 20 passes skip 20 and take 10 to GetDataRows.
				if ((take <= 0) || (take == 0 && skip == 0))
				{
					tb = _dataContext.GetData(@"SELECT " + columns + " FROM " + schema + ".[DSPriority] A " + condition, parameters);
				}
				else
				{
					tb = _dataContext.GetDataRows(@"SELECT " + columns + " FROM " + schema + ".[DSPriority] A " + condition, skip, take, parameters);
				}
				return tb.ToList<DSPriority>();
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Looks up one row by key through a named parameter and returns null when no row matches.
		/// </summary>
		public DSPriority GetObject(string schema, Guid Id)
		{
			try
			{
				var tb = _dataContext.GetData(@"SELECT * FROM " + schema + ".[DSPriority] where Id=@Id", new object[] {
						"@Id", Id
				});
				if (tb.Rows.Count > 0)
				{
					DSPriority _DSPriority = new DSPriority();
					foreach (DataRow row in tb.Rows)
					{					
						if (row["Id"] != null && row["Id"] != DBNull.Value)
						{
							_DSPriority.Id = (Guid)row["Id"];
						}
												
						if (row["PriorityName"] != null && row["PriorityName"] != DBNull.Value)
						{
							_DSPriority.PriorityName = Convert.ToString(row["PriorityName"]);
						}
												
						if (row["CreateUser"] != null && row["CreateUser"] != DBNull.Value)
						{
							_DSPriority.CreateUser = Convert.ToString(row["CreateUser"]);
						}
												
						if (row["CreateDate"] != null && row["CreateDate"] != DBNull.Value)
						{
							_DSPriority.CreateDate = Convert.ToDateTime(row["CreateDate"]);
						}
												
						if (row["ModifyUser"] != null && row["ModifyUser"] != DBNull.Value)
						{
							_DSPriority.ModifyUser = Convert.ToString(row["ModifyUser"]);
						}
												
						if (row["ModifyDate"] != null && row["ModifyDate"] != DBNull.Value)
						{
							_DSPriority.ModifyDate = Convert.ToDateTime(row["ModifyDate"]);
						}
												
						if (row["Inactive"] != null && row["Inactive"] != DBNull.Value)
						{
							_DSPriority.Inactive = Convert.ToBoolean(row["Inactive"]);
						}
												
						if (row["PriorityColor"] != null && row["PriorityColor"] != DBNull.Value)
						{
							_DSPriority.PriorityColor = Convert.ToString(row["PriorityColor"]);
						}
						// The break ends the loop after the first row, so only that row is mapped
						// and any others are ignored.
						break;
					}
					return _DSPriority;
				}
				return null;
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Returns the row the caller's condition yields first, or null when there is none. Without
		/// an ORDER BY in the condition, the database decides which row comes first.
		/// </summary>
		public DSPriority GetObject(string schema, string condition, params object[] parameters)
		{
			try
			{
				var tb = _dataContext.GetData(@"SELECT A.* FROM " + schema + ".[DSPriority] A " + condition, parameters);
				if (tb.Rows.Count > 0)
				{
					DSPriority _DSPriority = new DSPriority();
					foreach (DataRow row in tb.Rows)
					{					
						if (row["Id"] != null && row["Id"] != DBNull.Value)
						{
							_DSPriority.Id = (Guid)row["Id"];
						}
												
						if (row["PriorityName"] != null && row["PriorityName"] != DBNull.Value)
						{
							_DSPriority.PriorityName = Convert.ToString(row["PriorityName"]);
						}
												
						if (row["CreateUser"] != null && row["CreateUser"] != DBNull.Value)
						{
							_DSPriority.CreateUser = Convert.ToString(row["CreateUser"]);
						}
												
						if (row["CreateDate"] != null && row["CreateDate"] != DBNull.Value)
						{
							_DSPriority.CreateDate = Convert.ToDateTime(row["CreateDate"]);
						}
												
						if (row["ModifyUser"] != null && row["ModifyUser"] != DBNull.Value)
						{
							_DSPriority.ModifyUser = Convert.ToString(row["ModifyUser"]);
						}
												
						if (row["ModifyDate"] != null && row["ModifyDate"] != DBNull.Value)
						{
							_DSPriority.ModifyDate = Convert.ToDateTime(row["ModifyDate"]);
						}
												
						if (row["Inactive"] != null && row["Inactive"] != DBNull.Value)
						{
							_DSPriority.Inactive = Convert.ToBoolean(row["Inactive"]);
						}
												
						if (row["PriorityColor"] != null && row["PriorityColor"] != DBNull.Value)
						{
							_DSPriority.PriorityColor = Convert.ToString(row["PriorityColor"]);
						}
						break;
					}
					return _DSPriority;
				}
				return null;
			}
			catch
			{
				throw;
			}
		}
		
		public DSPriority GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
		{
			try
			{
				var tb = _dataContext.GetData(@"SELECT " + columns + " FROM " + schema + ".[DSPriority] A " + condition, parameters);
				// ToObject runs only when at least one row came back, so an empty result gives
				// null rather than reaching the extension.
				if (tb.Rows.Count > 0)
				{
					return tb.ToObject<DSPriority>();
				}
				return null;
			}
			catch
			{
				throw;
			}
		}
        
		
		/// <summary>
		/// Writes all eight columns, including the caller's Id. Both dates are passed through the
		/// data context's ConvertDateString, while every other value is bound as it is. The method
		/// returns true after the command runs; a failure throws rather than returning false.
		/// </summary>
		public bool InsertOnSubmit(string schema, DSPriority _DSPriority)
		{
			try
			{
				_dataContext.ExecuteNonQuery(@"INSERT INTO " + schema + ".[DSPriority](Id, PriorityName, CreateUser, CreateDate, ModifyUser, ModifyDate, Inactive, PriorityColor) VALUES(@Id, @PriorityName, @CreateUser, @CreateDate, @ModifyUser, @ModifyDate, @Inactive, @PriorityColor)", new object[] {
						"@Id", _DSPriority.Id, "@PriorityName", _DSPriority.PriorityName, "@CreateUser", _DSPriority.CreateUser, "@CreateDate", _dataContext.ConvertDateString(_DSPriority.CreateDate), "@ModifyUser", _DSPriority.ModifyUser, "@ModifyDate", _dataContext.ConvertDateString(_DSPriority.ModifyDate), "@Inactive", _DSPriority.Inactive, "@PriorityColor", _DSPriority.PriorityColor
				});
				return true;
			}
			catch
			{
				throw;
			}
		}
       
		
		/// <summary>
		/// Inserts the elements in list order, one command each, and an empty list runs nothing. If
		/// an insert throws, the loop stops, and this method does nothing to remove rows inserted
		/// before it.
		/// </summary>
		public void InsertAllSubmit(string schema, List<DSPriority> _DSPrioritys)
		{
			try
			{
				foreach (DSPriority _DSPriority in _DSPrioritys)
				{
					InsertOnSubmit(schema, _DSPriority);
				}
			}
			catch
			{
				throw;
			}
		}
        
		
		/// <summary>
		/// Overwrites every column except Id on the row whose Id matches. It returns the affected
		/// row count, which is 0 when no row has that Id.
		/// </summary>
		public int Update(string schema, DSPriority _DSPriority)
		{
			try
			{
				return _dataContext.ExecuteNonQuery(@"UPDATE " + schema + ".[DSPriority] SET PriorityName=@PriorityName, CreateUser=@CreateUser, CreateDate=@CreateDate, ModifyUser=@ModifyUser, ModifyDate=@ModifyDate, Inactive=@Inactive, PriorityColor=@PriorityColor WHERE Id=@Id", new object[] {
						"@PriorityName", _DSPriority.PriorityName, "@CreateUser", _DSPriority.CreateUser, "@CreateDate", _dataContext.ConvertDateString(_DSPriority.CreateDate), "@ModifyUser", _DSPriority.ModifyUser, "@ModifyDate", _dataContext.ConvertDateString(_DSPriority.ModifyDate), "@Inactive", _DSPriority.Inactive, "@PriorityColor", _DSPriority.PriorityColor, "@Id", _DSPriority.Id
				});
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Each count from Update is discarded, so an element with no matching row passes without
		/// notice; the first exception stops the loop.
		/// </summary>
		public void UpdateAllSubmit(string schema, List<DSPriority> _DSPrioritys)
		{
			try
			{
				foreach (DSPriority _DSPriority in _DSPrioritys)
				{
					Update(schema, _DSPriority);
				}
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// This overload also sets Id, and it applies the values to every row the appended
		/// condition matches, so each matched row receives the same Id. An empty condition leaves
		/// no WHERE clause, and every row in the table is overwritten.
		/// </summary>
		public int Update(string schema, DSPriority _DSPriority, string condition)
		{
			try
			{
				return _dataContext.ExecuteNonQuery(@"UPDATE " + schema + ".[DSPriority] SET Id=@Id, PriorityName=@PriorityName, CreateUser=@CreateUser, CreateDate=@CreateDate, ModifyUser=@ModifyUser, ModifyDate=@ModifyDate, Inactive=@Inactive, PriorityColor=@PriorityColor " + condition, new object[] {
						"@Id", _DSPriority.Id, "@PriorityName", _DSPriority.PriorityName, "@CreateUser", _DSPriority.CreateUser, "@CreateDate", _dataContext.ConvertDateString(_DSPriority.CreateDate), "@ModifyUser", _DSPriority.ModifyUser, "@ModifyDate", _dataContext.ConvertDateString(_DSPriority.ModifyDate), "@Inactive", _DSPriority.Inactive, "@PriorityColor", _DSPriority.PriorityColor
				});
			}
			catch
			{
				throw;
			}
		}
        
		/// <summary>
		/// Deletes by key and returns the number of rows removed, which is 0 if the Id is absent.
		/// </summary>
		public int DeleteOnSubmit(string schema, Guid Id)
		{
			try
			{
				return _dataContext.ExecuteNonQuery(@"DELETE FROM " + schema + ".[DSPriority] WHERE Id=@Id", new object[] {
						"@Id", Id
				});
			}
			catch
			{
				throw;
			}
		}		
        
		/// <summary>
		/// Only the object's Id is used; none of its other properties play a part in the match.
		/// </summary>
		public int DeleteOnSubmit(string schema, DSPriority _DSPriority)
		{
			try
			{
				return _dataContext.ExecuteNonQuery(@"DELETE FROM " + schema + ".[DSPriority] WHERE Id=@Id", new object[] {
						"@Id", _DSPriority.Id
				});
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// The condition follows the table name with no alias and must carry its own WHERE; an
		/// empty condition deletes every row in the table.
		/// </summary>
		public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
		{
			try
			{
				return _dataContext.ExecuteNonQuery(@"DELETE FROM " + schema + ".[DSPriority] " + condition, parameters);
			}
			catch
			{
				throw;
			}
		}
		
		/// <summary>
		/// Deletes each element by its Id through DeleteOnSubmit, in list order, and stops at the
		/// first exception.
		/// </summary>
		public void DeleteAllSubmit(string schema, List<DSPriority> _DSPrioritys)
		{
			try
			{
				foreach (DSPriority _DSPriority in _DSPrioritys)
				{
					DeleteOnSubmit(schema, _DSPriority);
				}
			}
			catch
			{
				throw;
			}
		}
	}
}
