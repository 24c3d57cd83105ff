/*
 * Reads and writes rows of the HRTimekeepingRecord table through an IDataContext, in a schema the
 * caller names on every call. Select methods return the raw DataTable, copy rows column by column
 * into HRTimekeepingRecord objects, or pass the table to the ToList and ToObject extensions when
 * the caller picks the columns. Insert, update and delete methods send statements whose values go
 * as name and value pairs, and the batch methods loop over the single-record ones. The only shared
 * state is the data context. Every method lets exceptions reach the caller except
 * InsertReturnAutonumber.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ElleDor;


namespace TalneTor
{
	public class MHRtimekeepingrecord : IHRtimekeepingrecord
	{
		/// <summary>
		/// The one dependency, stored once and used by every method. The constructor does not check
		/// it, so a null context first shows up as a NullReferenceException on the first call.
		/// </summary>
		private IDataContext _dataContext;
		
		public MHRtimekeepingrecord(IDataContext dataContext)
		{
			_dataContext=dataContext;
		}	
		/// <summary>
		/// Returns the whole table with every column. The schema text is placed into the SQL as it
		/// is, so it must already be a usable schema name such as dbo.
		/// </summary>
		public DataTable GetDataTable(string schema)
		{
			try
			{
				return _dataContext.GetData("SELECT * FROM " + schema + ".[HRTimekeepingRecord]");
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
				return _dataContext.GetData("SELECT * FROM " + schema + ".[HRTimekeepingRecord] " + condition, parameters);
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// Loads every row and maps it by hand into new HRTimekeepingRecord objects, in the order
		/// of dt.Rows. An empty table gives an empty list, not null.
		/// </summary>
		public List<HRTimekeepingRecord> GetListObject(string schema)
		{
			try 
			{
				DataTable dt = _dataContext.GetData("SELECT * FROM " + schema + ".[HRTimekeepingRecord]");	
				List<HRTimekeepingRecord> lst=new List<HRTimekeepingRecord>();
				HRTimekeepingRecord _HRTimekeepingRecord;				
				foreach (DataRow r in dt.Rows)
				{
					_HRTimekeepingRecord=new HRTimekeepingRecord();
					// Each column is copied only when it is neither null nor DBNull, so a NULL in
					// the database leaves that property as the new object starts it. Every column
					// named here must be in the result, because the DataRow indexer throws
					// ArgumentException for an unknown column name.
					if(r["RecordID"]!=null && r["RecordID"]!=DBNull.Value)  {        
						// RecordID is unboxed straight to Guid, and the two FK columns to Guid?,
						// so these columns must hold Guids. Any other stored type throws
						// InvalidCastException instead of being converted.
						_HRTimekeepingRecord.RecordID=(Guid)r["RecordID"];
					}                                   
					if(r["FK_EmployeeID"]!=null && r["FK_EmployeeID"]!=DBNull.Value)  {        
						_HRTimekeepingRecord.FK_EmployeeID=(Guid?)r["FK_EmployeeID"];
					}                                   
					if(r["FK_MachineID"]!=null && r["FK_MachineID"]!=DBNull.Value)  {        
						_HRTimekeepingRecord.FK_MachineID=(Guid?)r["FK_MachineID"];
					}                                   
					if(r["CheckInTime"]!=null && r["CheckInTime"]!=DBNull.Value)  {        
						// Dates and text go through Convert, which accepts any convertible value,
						// such as a date held as a string, rather than requiring the exact type.
						_HRTimekeepingRecord.CheckInTime=Convert.ToDateTime(r["CheckInTime"]);
					}                                   
					if(r["CheckOutTime"]!=null && r["CheckOutTime"]!=DBNull.Value)  {        
						_HRTimekeepingRecord.CheckOutTime=Convert.ToDateTime(r["CheckOutTime"]);
					}                                   
					if(r["WorkDate"]!=null && r["WorkDate"]!=DBNull.Value)  {        
						_HRTimekeepingRecord.WorkDate=Convert.ToDateTime(r["WorkDate"]);
					}                                   
					if(r["Status"]!=null && r["Status"]!=DBNull.Value)  {        
						_HRTimekeepingRecord.Status=Convert.ToString(r["Status"]);
					}                                   
					if(r["CreatedDate"]!=null && r["CreatedDate"]!=DBNull.Value)  {        
						_HRTimekeepingRecord.CreatedDate=Convert.ToDateTime(r["CreatedDate"]);
					}                                   
					if(r["CreateUser"]!=null && r["CreateUser"]!=DBNull.Value)  {        
						_HRTimekeepingRecord.CreateUser=Convert.ToString(r["CreateUser"]);
					}                                   
					if(r["LastModifyDate"]!=null && r["LastModifyDate"]!=DBNull.Value)  {        
						_HRTimekeepingRecord.LastModifyDate=Convert.ToDateTime(r["LastModifyDate"]);
					}                                   
					if(r["LastModifyUser"]!=null && r["LastModifyUser"]!=DBNull.Value)  {        
						_HRTimekeepingRecord.LastModifyUser=Convert.ToString(r["LastModifyUser"]);
					}                                   
					if(r["Inactive"]!=null && r["Inactive"]!=DBNull.Value)  {        
						// Convert.ToBoolean takes a bit column as bool, and turns a numeric value
						// into true when it is nonzero.
						_HRTimekeepingRecord.Inactive=Convert.ToBoolean(r["Inactive"]);
					}                                   
					if(r["RowVersion"]!=null && r["RowVersion"]!=DBNull.Value)  {        
						// RowVersion is read here, but none of the insert or update statements
						// below writes it.
						_HRTimekeepingRecord.RowVersion=(byte[])r["RowVersion"];
					}                                   
					lst.Add(_HRTimekeepingRecord);
				}		
				return lst;
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// Uses the same mapping as the overload above, but aliases the table as A and selects only
		/// A.*. The condition can therefore join other tables, e.g. a JOIN on A.FK_EmployeeID
		/// followed by a WHERE, without their columns reaching the mapping.
		/// </summary>
		public List<HRTimekeepingRecord> GetListObject(string schema, string condition, params object[] parameters)
		{
			try 
			{
				DataTable dt = _dataContext.GetData("SELECT A.* FROM " + schema + ".[HRTimekeepingRecord] A " + condition, parameters);	
				List<HRTimekeepingRecord> lst=new List<HRTimekeepingRecord>();
				HRTimekeepingRecord _HRTimekeepingRecord;				
				foreach (DataRow r in dt.Rows)
				{
					_HRTimekeepingRecord=new HRTimekeepingRecord();
					// This per-column copy is repeated in GetListObject and both GetObject
					// overloads. A new column has to be added to all four.
					if(r["RecordID"]!=null && r["RecordID"]!=DBNull.Value)  {        
						_HRTimekeepingRecord.RecordID=(Guid)r["RecordID"];
					}                                   
					if(r["FK_EmployeeID"]!=null && r["FK_EmployeeID"]!=DBNull.Value)  {        
						_HRTimekeepingRecord.FK_EmployeeID=(Guid?)r["FK_EmployeeID"];
					}                                   
					if(r["FK_MachineID"]!=null && r["FK_MachineID"]!=DBNull.Value)  {        
						_HRTimekeepingRecord.FK_MachineID=(Guid?)r["FK_MachineID"];
					}                                   
					if(r["CheckInTime"]!=null && r["CheckInTime"]!=DBNull.Value)  {        
						_HRTimekeepingRecord.CheckInTime=Convert.ToDateTime(r["CheckInTime"]);
					}                                   
					if(r["CheckOutTime"]!=null && r["CheckOutTime"]!=DBNull.Value)  {        
						_HRTimekeepingRecord.CheckOutTime=Convert.ToDateTime(r["CheckOutTime"]);
					}                                   
					if(r["WorkDate"]!=null && r["WorkDate"]!=DBNull.Value)  {        
						_HRTimekeepingRecord.WorkDate=Convert.ToDateTime(r["WorkDate"]);
					}                                   
					if(r["Status"]!=null && r["Status"]!=DBNull.Value)  {        
						_HRTimekeepingRecord.Status=Convert.ToString(r["Status"]);
					}                                   
					if(r["CreatedDate"]!=null && r["CreatedDate"]!=DBNull.Value)  {        
						_HRTimekeepingRecord.CreatedDate=Convert.ToDateTime(r["CreatedDate"]);
					}                                   
					if(r["CreateUser"]!=null && r["CreateUser"]!=DBNull.Value)  {        
						_HRTimekeepingRecord.CreateUser=Convert.ToString(r["CreateUser"]);
					}                                   
					if(r["LastModifyDate"]!=null && r["LastModifyDate"]!=DBNull.Value)  {        
						_HRTimekeepingRecord.LastModifyDate=Convert.ToDateTime(r["LastModifyDate"]);
					}                                   
					if(r["LastModifyUser"]!=null && r["LastModifyUser"]!=DBNull.Value)  {        
						_HRTimekeepingRecord.LastModifyUser=Convert.ToString(r["LastModifyUser"]);
					}                                   
					if(r["Inactive"]!=null && r["Inactive"]!=DBNull.Value)  {        
						_HRTimekeepingRecord.Inactive=Convert.ToBoolean(r["Inactive"]);
					}                                   
					if(r["RowVersion"]!=null && r["RowVersion"]!=DBNull.Value)  {        
						_HRTimekeepingRecord.RowVersion=(byte[])r["RowVersion"];
					}                                   
					lst.Add(_HRTimekeepingRecord);
				}		
				return lst;
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// Lets the caller choose the columns and page the result. columns becomes the SELECT list
		/// as written, e.g. "A.RecordID, A.WorkDate", and may use the alias A.
		/// </summary>
		public List<HRTimekeepingRecord> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
		{
			try 
			{
				DataTable dt;
				// Any take of zero or less fetches every matching row and ignores skip. For
				// example, take=0 and skip=20 returns all rows, while take=10 and skip=20 asks
				// GetDataRows for the ten rows after the first 20. GetDataRows receives skip
				// before take.
				if (take <= 0 || ((take == 0 && skip == 0)))
				{
					dt = _dataContext.GetData("SELECT " + columns +" FROM " + schema + ".[HRTimekeepingRecord] A " + condition, parameters);	
				}				
				else
				{
					dt = _dataContext.GetDataRows("SELECT " + columns +" FROM " + schema + ".[HRTimekeepingRecord] A " + condition, skip, take, parameters);	
				}				
				// Mapping is left to the ToList extension instead of the hand-written copy, so
				// columns left out of the SELECT list are never indexed here.
				return dt.ToList<HRTimekeepingRecord>();
			}
			catch
			{
				throw;
			}
		}		
		public HRTimekeepingRecord GetObject(string schema, Guid RecordID)
		{
			try 
			{
				var dt=_dataContext.GetData("SELECT * FROM " + schema + ".[HRTimekeepingRecord] where RecordID=@RecordID"
					,"@RecordID",RecordID
					);					
				if(dt.Rows.Count > 0)
				{
					var _HRTimekeepingRecord = new HRTimekeepingRecord();				
					// The break means the body runs at most once, so if several rows came back
					// only the first is mapped.
					foreach (DataRow r in dt.Rows)
					{
						if(r["RecordID"]!=null && r["RecordID"]!=DBNull.Value)  {        
							_HRTimekeepingRecord.RecordID=(Guid)r["RecordID"];
						}   
						if(r["FK_EmployeeID"]!=null && r["FK_EmployeeID"]!=DBNull.Value)  {        
							_HRTimekeepingRecord.FK_EmployeeID=(Guid?)r["FK_EmployeeID"];
						}   
						if(r["FK_MachineID"]!=null && r["FK_MachineID"]!=DBNull.Value)  {        
							_HRTimekeepingRecord.FK_MachineID=(Guid?)r["FK_MachineID"];
						}   
						if(r["CheckInTime"]!=null && r["CheckInTime"]!=DBNull.Value)  {        
							_HRTimekeepingRecord.CheckInTime=Convert.ToDateTime(r["CheckInTime"]);
						}   
						if(r["CheckOutTime"]!=null && r["CheckOutTime"]!=DBNull.Value)  {        
							_HRTimekeepingRecord.CheckOutTime=Convert.ToDateTime(r["CheckOutTime"]);
						}   
						if(r["WorkDate"]!=null && r["WorkDate"]!=DBNull.Value)  {        
							_HRTimekeepingRecord.WorkDate=Convert.ToDateTime(r["WorkDate"]);
						}   
						if(r["Status"]!=null && r["Status"]!=DBNull.Value)  {        
							_HRTimekeepingRecord.Status=Convert.ToString(r["Status"]);
						}   
						if(r["CreatedDate"]!=null && r["CreatedDate"]!=DBNull.Value)  {        
							_HRTimekeepingRecord.CreatedDate=Convert.ToDateTime(r["CreatedDate"]);
						}   
						if(r["CreateUser"]!=null && r["CreateUser"]!=DBNull.Value)  {        
							_HRTimekeepingRecord.CreateUser=Convert.ToString(r["CreateUser"]);
						}   
						if(r["LastModifyDate"]!=null && r["LastModifyDate"]!=DBNull.Value)  {        
							_HRTimekeepingRecord.LastModifyDate=Convert.ToDateTime(r["LastModifyDate"]);
						}   
						if(r["LastModifyUser"]!=null && r["LastModifyUser"]!=DBNull.Value)  {        
							_HRTimekeepingRecord.LastModifyUser=Convert.ToString(r["LastModifyUser"]);
						}   
						if(r["Inactive"]!=null && r["Inactive"]!=DBNull.Value)  {        
							_HRTimekeepingRecord.Inactive=Convert.ToBoolean(r["Inactive"]);
						}   
						if(r["RowVersion"]!=null && r["RowVersion"]!=DBNull.Value)  {        
							_HRTimekeepingRecord.RowVersion=(byte[])r["RowVersion"];
						}   
						break;
					}
					return _HRTimekeepingRecord;
				}
				return null;				
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// Uses the same single-row mapping for any condition over alias A. When the condition
		/// matches several rows the first in result order wins, so an ORDER BY in the condition
		/// decides which one is returned.
		/// </summary>
		public HRTimekeepingRecord GetObject(string schema, string condition, params object[] parameters)
		{
			try 
			{
				var dt=_dataContext.GetData("SELECT A.* FROM " + schema + ".[HRTimekeepingRecord] A " + condition, parameters);
				if(dt.Rows.Count > 0)
				{
					var _HRTimekeepingRecord = new HRTimekeepingRecord();				
					foreach (DataRow r in dt.Rows)
					{
						if(r["RecordID"]!=null && r["RecordID"]!=DBNull.Value)  {        
							_HRTimekeepingRecord.RecordID=(Guid)r["RecordID"];
						}   
						if(r["FK_EmployeeID"]!=null && r["FK_EmployeeID"]!=DBNull.Value)  {        
							_HRTimekeepingRecord.FK_EmployeeID=(Guid?)r["FK_EmployeeID"];
						}   
						if(r["FK_MachineID"]!=null && r["FK_MachineID"]!=DBNull.Value)  {        
							_HRTimekeepingRecord.FK_MachineID=(Guid?)r["FK_MachineID"];
						}   
						if(r["CheckInTime"]!=null && r["CheckInTime"]!=DBNull.Value)  {        
							_HRTimekeepingRecord.CheckInTime=Convert.ToDateTime(r["CheckInTime"]);
						}   
						if(r["CheckOutTime"]!=null && r["CheckOutTime"]!=DBNull.Value)  {        
							_HRTimekeepingRecord.CheckOutTime=Convert.ToDateTime(r["CheckOutTime"]);
						}   
						if(r["WorkDate"]!=null && r["WorkDate"]!=DBNull.Value)  {        
							_HRTimekeepingRecord.WorkDate=Convert.ToDateTime(r["WorkDate"]);
						}   
						if(r["Status"]!=null && r["Status"]!=DBNull.Value)  {        
							_HRTimekeepingRecord.Status=Convert.ToString(r["Status"]);
						}   
						if(r["CreatedDate"]!=null && r["CreatedDate"]!=DBNull.Value)  {        
							_HRTimekeepingRecord.CreatedDate=Convert.ToDateTime(r["CreatedDate"]);
						}   
						if(r["CreateUser"]!=null && r["CreateUser"]!=DBNull.Value)  {        
							_HRTimekeepingRecord.CreateUser=Convert.ToString(r["CreateUser"]);
						}   
						if(r["LastModifyDate"]!=null && r["LastModifyDate"]!=DBNull.Value)  {        
							_HRTimekeepingRecord.LastModifyDate=Convert.ToDateTime(r["LastModifyDate"]);
						}   
						if(r["LastModifyUser"]!=null && r["LastModifyUser"]!=DBNull.Value)  {        
							_HRTimekeepingRecord.LastModifyUser=Convert.ToString(r["LastModifyUser"]);
						}   
						if(r["Inactive"]!=null && r["Inactive"]!=DBNull.Value)  {        
							_HRTimekeepingRecord.Inactive=Convert.ToBoolean(r["Inactive"]);
						}   
						if(r["RowVersion"]!=null && r["RowVersion"]!=DBNull.Value)  {        
							_HRTimekeepingRecord.RowVersion=(byte[])r["RowVersion"];
						}   
						break;
					}
					return _HRTimekeepingRecord;
				}
				return null;				
			}
			catch
			{
				throw;
			}			
		}
		/// <summary>
		/// Returns null on an empty result. Otherwise ToObject builds the record from the table,
		/// and only the chosen columns are available to it.
		/// </summary>
		public HRTimekeepingRecord GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
		{
			try 
			{
				var dt=_dataContext.GetData("SELECT " + columns +" FROM " + schema + ".[HRTimekeepingRecord] A " + condition,parameters);					
				if(dt.Rows.Count>0)
				{
					var _HRTimekeepingRecord=dt.ToObject<HRTimekeepingRecord>();
					return _HRTimekeepingRecord;	
				}
				return null;				
			}
			catch
			{
				throw;
			}			
		}		
		/// <summary>
		/// Inserts twelve columns. RowVersion is not among them, so any value the record holds
		/// there is not sent. Returns true whenever ExecuteNonQuery finishes without throwing,
		/// whatever count it reports. A failure is thrown, never returned as false.
		/// </summary>
		public bool InsertOnSubmit(string schema, HRTimekeepingRecord _HRTimekeepingRecord)
		{
			try
			{												   	
				_dataContext.ExecuteNonQuery("INSERT INTO " + schema + ".[HRTimekeepingRecord](RecordID, FK_EmployeeID, FK_MachineID, CheckInTime, CheckOutTime, WorkDate, Status, CreatedDate, CreateUser, LastModifyDate, LastModifyUser, Inactive) VALUES(@RecordID, @FK_EmployeeID, @FK_MachineID, @CheckInTime, @CheckOutTime, @WorkDate, @Status, @CreatedDate, @CreateUser, @LastModifyDate, @LastModifyUser, @Inactive)"
				,"@RecordID",_HRTimekeepingRecord.RecordID
				,"@FK_EmployeeID",_HRTimekeepingRecord.FK_EmployeeID
				,"@FK_MachineID",_HRTimekeepingRecord.FK_MachineID
				,"@CheckInTime",_dataContext.ConvertDateString(_HRTimekeepingRecord.CheckInTime)
				,"@CheckOutTime",_dataContext.ConvertDateString(_HRTimekeepingRecord.CheckOutTime)
				,"@WorkDate",_dataContext.ConvertDateString(_HRTimekeepingRecord.WorkDate)
				,"@Status",_HRTimekeepingRecord.Status
				,"@CreatedDate",_dataContext.ConvertDateString(_HRTimekeepingRecord.CreatedDate)
				,"@CreateUser",_HRTimekeepingRecord.CreateUser
				,"@LastModifyDate",_dataContext.ConvertDateString(_HRTimekeepingRecord.LastModifyDate)
				,"@LastModifyUser",_HRTimekeepingRecord.LastModifyUser
				,"@Inactive",_HRTimekeepingRecord.Inactive);
				return true;
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// Inserts one record at a time with no error handling in the loop. An exception from one
		/// insert stops the loop, the remaining records are not tried, and nothing here undoes the
		/// ones already inserted. An empty list does nothing, and a null list throws at the
		/// foreach.
		/// </summary>
		public void InsertAllSubmit(string schema, List<HRTimekeepingRecord> _HRTimekeepingRecords)
		{
			foreach(var _HRTimekeepingRecord in _HRTimekeepingRecords)
			{
				InsertOnSubmit(schema, _HRTimekeepingRecord);
			}
		}	
		/// <summary>
		/// Any exception from the insert is caught and turned into -1. Callers must check for -1
		/// because no exception reaches them.
		/// </summary>
		public int InsertReturnAutonumber(string schema, HRTimekeepingRecord _HRTimekeepingRecord)
		{
			try
			{									   	
				// The statement and its pairs match InsertOnSubmit and must be kept in step with
				// it.
				int affected=_dataContext.ExecuteNonQuery("INSERT INTO " + schema + ".[HRTimekeepingRecord](RecordID, FK_EmployeeID, FK_MachineID, CheckInTime, CheckOutTime, WorkDate, Status, CreatedDate, CreateUser, LastModifyDate, LastModifyUser, Inactive) VALUES(@RecordID, @FK_EmployeeID, @FK_MachineID, @CheckInTime, @CheckOutTime, @WorkDate, @Status, @CreatedDate, @CreateUser, @LastModifyDate, @LastModifyUser, @Inactive)"
				,"@RecordID",_HRTimekeepingRecord.RecordID
				,"@FK_EmployeeID",_HRTimekeepingRecord.FK_EmployeeID
				,"@FK_MachineID",_HRTimekeepingRecord.FK_MachineID
				,"@CheckInTime",_dataContext.ConvertDateString(_HRTimekeepingRecord.CheckInTime)
				,"@CheckOutTime",_dataContext.ConvertDateString(_HRTimekeepingRecord.CheckOutTime)
				,"@WorkDate",_dataContext.ConvertDateString(_HRTimekeepingRecord.WorkDate)
				,"@Status",_HRTimekeepingRecord.Status
				,"@CreatedDate",_dataContext.ConvertDateString(_HRTimekeepingRecord.CreatedDate)
				,"@CreateUser",_HRTimekeepingRecord.CreateUser
				,"@LastModifyDate",_dataContext.ConvertDateString(_HRTimekeepingRecord.LastModifyDate)
				,"@LastModifyUser",_HRTimekeepingRecord.LastModifyUser
				,"@Inactive",_HRTimekeepingRecord.Inactive
				 
				);
				// The table has no integer autonumber column, so the return value is the affected
				// row count.
				return affected;
			}
			catch 
			{
				return -1;
			}
		}
	
				
		/// <summary>
		/// Writes every column except RecordID, which only selects the row. Returns the affected
		/// count, so 0 means no row had that key. RowVersion plays no part in the statement.
		/// </summary>
		public int Update(string schema, HRTimekeepingRecord _HRTimekeepingRecord)
		{
			try
			{
				return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[HRTimekeepingRecord] SET FK_EmployeeID=@FK_EmployeeID, FK_MachineID=@FK_MachineID, CheckInTime=@CheckInTime, CheckOutTime=@CheckOutTime, WorkDate=@WorkDate, Status=@Status, CreatedDate=@CreatedDate, CreateUser=@CreateUser, LastModifyDate=@LastModifyDate, LastModifyUser=@LastModifyUser, Inactive=@Inactive WHERE RecordID=@RecordID"
				,"@FK_EmployeeID",_HRTimekeepingRecord.FK_EmployeeID
				,"@FK_MachineID",_HRTimekeepingRecord.FK_MachineID
				,"@CheckInTime",_dataContext.ConvertDateString(_HRTimekeepingRecord.CheckInTime)
				,"@CheckOutTime",_dataContext.ConvertDateString(_HRTimekeepingRecord.CheckOutTime)
				,"@WorkDate",_dataContext.ConvertDateString(_HRTimekeepingRecord.WorkDate)
				,"@Status",_HRTimekeepingRecord.Status
				,"@CreatedDate",_dataContext.ConvertDateString(_HRTimekeepingRecord.CreatedDate)
				,"@CreateUser",_HRTimekeepingRecord.CreateUser
				,"@LastModifyDate",_dataContext.ConvertDateString(_HRTimekeepingRecord.LastModifyDate)
				,"@LastModifyUser",_HRTimekeepingRecord.LastModifyUser
				,"@Inactive",_HRTimekeepingRecord.Inactive
				,"@RecordID",_HRTimekeepingRecord.RecordID

				);			
		}
		catch 
		{
			throw;
		}
	}
	/// <summary>
	/// Calls Update for each record and throws away the counts, so a record whose key matches no
	/// row is skipped without notice.
	/// </summary>
	public void UpdateAllSubmit(string schema, List<HRTimekeepingRecord> _HRTimekeepingRecords)
	{
			foreach(var _HRTimekeepingRecord in _HRTimekeepingRecords)
			{
			Update(schema, _HRTimekeepingRecord);
			}
	}	
		public int Update(string schema, HRTimekeepingRecord _HRTimekeepingRecord, string condition)
		{
			try
			{
				return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[HRTimekeepingRecord] SET RecordID=@RecordID, FK_EmployeeID=@FK_EmployeeID, FK_MachineID=@FK_MachineID, CheckInTime=@CheckInTime, CheckOutTime=@CheckOutTime, WorkDate=@WorkDate, Status=@Status, CreatedDate=@CreatedDate, CreateUser=@CreateUser, LastModifyDate=@LastModifyDate, LastModifyUser=@LastModifyUser, Inactive=@Inactive " + condition
				,"@RecordID",_HRTimekeepingRecord.RecordID
				,"@FK_EmployeeID",_HRTimekeepingRecord.FK_EmployeeID
				,"@FK_MachineID",_HRTimekeepingRecord.FK_MachineID
				,"@CheckInTime",_dataContext.ConvertDateString(_HRTimekeepingRecord.CheckInTime)
				,"@CheckOutTime",_dataContext.ConvertDateString(_HRTimekeepingRecord.CheckOutTime)
				,"@WorkDate",_dataContext.ConvertDateString(_HRTimekeepingRecord.WorkDate)
				,"@Status",_HRTimekeepingRecord.Status
				,"@CreatedDate",_dataContext.ConvertDateString(_HRTimekeepingRecord.CreatedDate)
				,"@CreateUser",_HRTimekeepingRecord.CreateUser
				,"@LastModifyDate",_dataContext.ConvertDateString(_HRTimekeepingRecord.LastModifyDate)
				,"@LastModifyUser",_HRTimekeepingRecord.LastModifyUser
				,"@Inactive",_HRTimekeepingRecord.Inactive
				 );		
			}
			catch 
			{
				throw;
			}
		}

		/// <summary>
		/// Deletes by key and returns the number of rows removed, 0 when no row had that key.
		/// </summary>
		public int DeleteOnSubmit(string schema, Guid RecordID)
		{
			try
			{
				return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[HRTimekeepingRecord] WHERE RecordID=@RecordID"
				,"@RecordID",RecordID
				);					
			}
			catch 
			{
				throw;
			}
		}

		/// <summary>
		/// Only the record's RecordID is used and its other properties are ignored. A null record
		/// throws NullReferenceException before any SQL is sent.
		/// </summary>
		public int DeleteOnSubmit(string schema, HRTimekeepingRecord _HRTimekeepingRecord)
		{
			try
			{
				return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[HRTimekeepingRecord] WHERE RecordID=@RecordID"
				,"@RecordID",_HRTimekeepingRecord.RecordID
				);					
			}
			catch 
			{
				throw;
			}
		}
		/// <summary>
		/// The condition follows the table name with no alias, so it cannot use A, and parameters
		/// are passed through unchanged. An empty condition produces a DELETE with no WHERE clause,
		/// which removes every row.
		/// </summary>
		public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
		{
			try
			{
				return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[HRTimekeepingRecord] " + condition 
				,parameters);					
			}
			catch 
			{
				throw;
			}
		}	
		/// <summary>
		/// Deletes each record by its RecordID in list order and throws away the counts. An
		/// exception ends the loop, and the deletes already sent are not undone here.
		/// </summary>
		public void DeleteAllSubmit(string schema, List<HRTimekeepingRecord> _HRTimekeepingRecords)
		{
			foreach(var _HRTimekeepingRecord in _HRTimekeepingRecords)
			{
				DeleteOnSubmit(schema, _HRTimekeepingRecord);
			}
		}		

	}
}
