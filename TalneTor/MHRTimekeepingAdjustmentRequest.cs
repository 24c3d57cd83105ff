/*
 * Reads and writes rows of the HRTimekeepingAdjustmentRequest table through the IDataContext given
 * to the constructor, which is the only state the class holds. Each SQL statement is built by
 * putting the caller's schema name in front of the bracketed table name. Readers return the raw
 * DataTable, copy each row column by column into HRTimekeepingAdjustmentRequest objects, or, in
 * the Limit variants, hand mapping to the ToList and ToObject extensions. Writers pass values as
 * one flat array of alternating parameter names and values, and date fields go through the
 * context's ConvertDateString first. The batch methods loop over the single-row insert, update and
 * delete.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ElleDor;
namespace TalneTor
{
	/// <summary>
	/// Implements IHRtimekeepingadjustmentrequest for one table, and every method needs the schema
	/// name so one instance can serve several schemas.
	/// </summary>
	public class MHRtimekeepingadjustmentrequest:IHRtimekeepingadjustmentrequest
	{
		/// <summary>
		/// Set once by the constructor and used by every query, and nothing here checks it for
		/// null, so a null context fails only when the first query runs.
		/// </summary>
		IDataContext _dataContext;

		public MHRtimekeepingadjustmentrequest(IDataContext dataContext){
			_dataContext=dataContext;
		}
		/// <summary>
		/// Returns every row and every column of the table unmapped. For example, schema "dbo"
		/// produces SELECT * FROM dbo.[HRTimekeepingAdjustmentRequest].
		/// </summary>
		public DataTable GetDataTable(string schema)
		{
			try
			{
				return _dataContext.GetData(("SELECT * FROM "+schema+".[HRTimekeepingAdjustmentRequest]"));
			}
			catch
			{
				// A bare throw rethrows the same exception with its stack intact, so this catch
				// does not change how failures reach the caller. The same pattern recurs in the
				// try blocks below, except the one in InsertReturnAutonumber.
				throw;
			}
		}

		public DataTable GetDataTable(string schema, string condition, params object[] parameters)
		{
			try
			{
				return _dataContext.GetData(("SELECT * FROM "+schema+".[HRTimekeepingAdjustmentRequest] "+condition),parameters);
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// Loads the whole table and copies each row into a new object field by field, so the list
		/// keeps the database's row order.
		/// </summary>
		public List<HRTimekeepingAdjustmentRequest> GetListObject(string schema)
		{
			try
			{
				DataTable result=_dataContext.GetData(("SELECT * FROM "+schema+".[HRTimekeepingAdjustmentRequest]"));
				List<HRTimekeepingAdjustmentRequest> _HRTimekeepingAdjustmentRequests=new List<HRTimekeepingAdjustmentRequest>();
				HRTimekeepingAdjustmentRequest _HRTimekeepingAdjustmentRequest;
				// An empty table yields an empty list rather than null.
				foreach(DataRow dr in result.Rows)
				{
					// A fresh object for each row keeps rows from sharing property values.
					_HRTimekeepingAdjustmentRequest=new HRTimekeepingAdjustmentRequest();
					// Each column gets the same guard: a null or DBNull value skips the assignment
					// and leaves the property at its default. Reading a column name the table
					// lacks makes the DataRow indexer throw.
					if(dr["AdjustmentRequestID"]!=null && dr["AdjustmentRequestID"]!=DBNull.Value)
					{
						// A direct cast unboxes the value, so the column must hold a Guid, and any
						// other stored type throws InvalidCastException.
						_HRTimekeepingAdjustmentRequest.AdjustmentRequestID=(Guid)dr["AdjustmentRequestID"];
					}
					if(dr["FK_EmployeeID"]!=null && dr["FK_EmployeeID"]!=DBNull.Value)
					{
						_HRTimekeepingAdjustmentRequest.FK_EmployeeID=(Guid)dr["FK_EmployeeID"];
					}
					if(dr["FK_TimekeepingRecordID"]!=null && dr["FK_TimekeepingRecordID"]!=DBNull.Value)
					{
						_HRTimekeepingAdjustmentRequest.FK_TimekeepingRecordID=(Guid)dr["FK_TimekeepingRecordID"];
					}
					if(dr["WorkDate"]!=null && dr["WorkDate"]!=DBNull.Value)
					{
						// Convert.ToDateTime accepts a stored DateTime and also a string it can
						// parse as a date.
						_HRTimekeepingAdjustmentRequest.WorkDate=Convert.ToDateTime(dr["WorkDate"]);
					}
					if(dr["RequestedCheckInTime"]!=null && dr["RequestedCheckInTime"]!=DBNull.Value)
					{
						_HRTimekeepingAdjustmentRequest.RequestedCheckInTime=Convert.ToDateTime(dr["RequestedCheckInTime"]);
					}
					if(dr["RequestedCheckOutTime"]!=null && dr["RequestedCheckOutTime"]!=DBNull.Value)
					{
						_HRTimekeepingAdjustmentRequest.RequestedCheckOutTime=Convert.ToDateTime(dr["RequestedCheckOutTime"]);
					}
					if(dr["Reason"]!=null && dr["Reason"]!=DBNull.Value)
					{
						_HRTimekeepingAdjustmentRequest.Reason=Convert.ToString(dr["Reason"]);
					}
					if(dr["Status"]!=null && dr["Status"]!=DBNull.Value)
					{
						_HRTimekeepingAdjustmentRequest.Status=Convert.ToString(dr["Status"]);
					}
					if(dr["FK_ApprovedByID"]!=null && dr["FK_ApprovedByID"]!=DBNull.Value)
					{
						_HRTimekeepingAdjustmentRequest.FK_ApprovedByID=(Guid)dr["FK_ApprovedByID"];
					}
					if(dr["ApprovalDate"]!=null && dr["ApprovalDate"]!=DBNull.Value)
					{
						_HRTimekeepingAdjustmentRequest.ApprovalDate=Convert.ToDateTime(dr["ApprovalDate"]);
					}
					if(dr["ApprovalNote"]!=null && dr["ApprovalNote"]!=DBNull.Value)
					{
						_HRTimekeepingAdjustmentRequest.ApprovalNote=Convert.ToString(dr["ApprovalNote"]);
					}
					if(dr["CreatedDate"]!=null && dr["CreatedDate"]!=DBNull.Value)
					{
						_HRTimekeepingAdjustmentRequest.CreatedDate=Convert.ToDateTime(dr["CreatedDate"]);
					}
					if(dr["CreateUser"]!=null && dr["CreateUser"]!=DBNull.Value)
					{
						_HRTimekeepingAdjustmentRequest.CreateUser=Convert.ToString(dr["CreateUser"]);
					}
					if(dr["LastModifyDate"]!=null && dr["LastModifyDate"]!=DBNull.Value)
					{
						_HRTimekeepingAdjustmentRequest.LastModifyDate=Convert.ToDateTime(dr["LastModifyDate"]);
					}
					if(dr["LastModifyUser"]!=null && dr["LastModifyUser"]!=DBNull.Value)
					{
						_HRTimekeepingAdjustmentRequest.LastModifyUser=Convert.ToString(dr["LastModifyUser"]);
					}
					if(dr["Inactive"]!=null && dr["Inactive"]!=DBNull.Value)
					{
						// Convert.ToBoolean turns a numeric value into true when it is nonzero, so
						// a stored 1 becomes true.
						_HRTimekeepingAdjustmentRequest.Inactive=Convert.ToBoolean(dr["Inactive"]);
					}
					if(dr["RowVersion"]!=null && dr["RowVersion"]!=DBNull.Value)
					{
						// The cast assigns the row's own array reference, and no copy of the bytes
						// is made here.
						_HRTimekeepingAdjustmentRequest.RowVersion=(byte[])dr["RowVersion"];
					}
					// The object is added even if every column was DBNull, so the list always has
					// one entry per row.
					_HRTimekeepingAdjustmentRequests.Add(_HRTimekeepingAdjustmentRequest);
				}
				return _HRTimekeepingAdjustmentRequests;
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Same mapping as the overload above, but the table is aliased A, so condition may say
		/// A.Status or join other tables on A. Only A's columns are selected, which keeps the
		/// column-by-column copy from meeting unexpected names.
		/// </summary>
		public List<HRTimekeepingAdjustmentRequest> GetListObject(string schema, string condition,params object[] parameters)
		{
			try
			{
				// SELECT A.* limits the result to this table's columns even when condition adds
				// joins.
				DataTable result=_dataContext.GetData(("SELECT A.* FROM "+schema+".[HRTimekeepingAdjustmentRequest] A "+condition),parameters);
				List<HRTimekeepingAdjustmentRequest> _HRTimekeepingAdjustmentRequests=new List<HRTimekeepingAdjustmentRequest>();
				HRTimekeepingAdjustmentRequest _HRTimekeepingAdjustmentRequest;
				foreach(DataRow dr in result.Rows)
				{
					_HRTimekeepingAdjustmentRequest=new HRTimekeepingAdjustmentRequest();
					if(dr["AdjustmentRequestID"]!=null && dr["AdjustmentRequestID"]!=DBNull.Value)
					{
						_HRTimekeepingAdjustmentRequest.AdjustmentRequestID=(Guid)dr["AdjustmentRequestID"];
					}
					if(dr["FK_EmployeeID"]!=null && dr["FK_EmployeeID"]!=DBNull.Value)
					{
						_HRTimekeepingAdjustmentRequest.FK_EmployeeID=(Guid)dr["FK_EmployeeID"];
					}
					if(dr["FK_TimekeepingRecordID"]!=null && dr["FK_TimekeepingRecordID"]!=DBNull.Value)
					{
						_HRTimekeepingAdjustmentRequest.FK_TimekeepingRecordID=(Guid)dr["FK_TimekeepingRecordID"];
					}
					if(dr["WorkDate"]!=null && dr["WorkDate"]!=DBNull.Value)
					{
						_HRTimekeepingAdjustmentRequest.WorkDate=Convert.ToDateTime(dr["WorkDate"]);
					}
					if(dr["RequestedCheckInTime"]!=null && dr["RequestedCheckInTime"]!=DBNull.Value)
					{
						_HRTimekeepingAdjustmentRequest.RequestedCheckInTime=Convert.ToDateTime(dr["RequestedCheckInTime"]);
					}
					if(dr["RequestedCheckOutTime"]!=null && dr["RequestedCheckOutTime"]!=DBNull.Value)
					{
						_HRTimekeepingAdjustmentRequest.RequestedCheckOutTime=Convert.ToDateTime(dr["RequestedCheckOutTime"]);
					}
					if(dr["Reason"]!=null && dr["Reason"]!=DBNull.Value)
					{
						_HRTimekeepingAdjustmentRequest.Reason=Convert.ToString(dr["Reason"]);
					}
					if(dr["Status"]!=null && dr["Status"]!=DBNull.Value)
					{
						_HRTimekeepingAdjustmentRequest.Status=Convert.ToString(dr["Status"]);
					}
					if(dr["FK_ApprovedByID"]!=null && dr["FK_ApprovedByID"]!=DBNull.Value)
					{
						_HRTimekeepingAdjustmentRequest.FK_ApprovedByID=(Guid)dr["FK_ApprovedByID"];
					}
					if(dr["ApprovalDate"]!=null && dr["ApprovalDate"]!=DBNull.Value)
					{
						_HRTimekeepingAdjustmentRequest.ApprovalDate=Convert.ToDateTime(dr["ApprovalDate"]);
					}
					if(dr["ApprovalNote"]!=null && dr["ApprovalNote"]!=DBNull.Value)
					{
						_HRTimekeepingAdjustmentRequest.ApprovalNote=Convert.ToString(dr["ApprovalNote"]);
					}
					if(dr["CreatedDate"]!=null && dr["CreatedDate"]!=DBNull.Value)
					{
						_HRTimekeepingAdjustmentRequest.CreatedDate=Convert.ToDateTime(dr["CreatedDate"]);
					}
					if(dr["CreateUser"]!=null && dr["CreateUser"]!=DBNull.Value)
					{
						_HRTimekeepingAdjustmentRequest.CreateUser=Convert.ToString(dr["CreateUser"]);
					}
					if(dr["LastModifyDate"]!=null && dr["LastModifyDate"]!=DBNull.Value)
					{
						_HRTimekeepingAdjustmentRequest.LastModifyDate=Convert.ToDateTime(dr["LastModifyDate"]);
					}
					if(dr["LastModifyUser"]!=null && dr["LastModifyUser"]!=DBNull.Value)
					{
						_HRTimekeepingAdjustmentRequest.LastModifyUser=Convert.ToString(dr["LastModifyUser"]);
					}
					if(dr["Inactive"]!=null && dr["Inactive"]!=DBNull.Value)
					{
						_HRTimekeepingAdjustmentRequest.Inactive=Convert.ToBoolean(dr["Inactive"]);
					}
					if(dr["RowVersion"]!=null && dr["RowVersion"]!=DBNull.Value)
					{
						_HRTimekeepingAdjustmentRequest.RowVersion=(byte[])dr["RowVersion"];
					}
					_HRTimekeepingAdjustmentRequests.Add(_HRTimekeepingAdjustmentRequest);
				}
				return _HRTimekeepingAdjustmentRequests;
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// Selects only the columns the caller names, with the table aliased A, and pages the
		/// result when take is positive.
		/// </summary>
		public List<HRTimekeepingAdjustmentRequest> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
		{
			try
			{
				DataTable result;
				// take decides the branch. With take=0 and skip=20 the first branch runs the full
				// query and ignores skip. With take=10 and skip=20, GetDataRows receives skip=20
				// and take=10.
				if(take<=0 || (take==0 && skip==0))
				{
					result=_dataContext.GetData(("SELECT "+columns+" FROM "+schema+".[HRTimekeepingAdjustmentRequest] A "+condition),parameters);
				}
				else
				{
					// GetDataRows takes skip before take, which is the reverse of this method's
					// own parameter order.
					result=_dataContext.GetDataRows(("SELECT "+columns+" FROM "+schema+".[HRTimekeepingAdjustmentRequest] A "+condition),skip,take,parameters);
				}
				// Mapping goes to the ToList extension instead of the copy used above. That copy
				// would throw for any column left out of columns, because the DataRow indexer
				// rejects unknown names.
				return result.ToList<HRTimekeepingAdjustmentRequest>();
			}
			catch
			{
				throw;
			}
		}


		/// <summary>
		/// Looks up one request by its key. The key is passed as a parameter rather than
		/// concatenated, and the method returns null when no row has that key.
		/// </summary>
		public HRTimekeepingAdjustmentRequest GetObject(string schema, Guid AdjustmentRequestID)
		{
			try
			{
				DataTable result=_dataContext.GetData(("SELECT * FROM "+schema+".[HRTimekeepingAdjustmentRequest] where AdjustmentRequestID=@AdjustmentRequestID"),new object[] { "@AdjustmentRequestID",AdjustmentRequestID});
				// An empty result skips mapping and reaches the null return below.
				if(result.Rows.Count>0)
				{
					HRTimekeepingAdjustmentRequest _HRTimekeepingAdjustmentRequest=new HRTimekeepingAdjustmentRequest();
					// The loop body ends in a return, so only the first row is ever mapped.
					foreach(DataRow dr in result.Rows)
					{
						if(dr["AdjustmentRequestID"]!=null && dr["AdjustmentRequestID"]!=DBNull.Value)
						{
							_HRTimekeepingAdjustmentRequest.AdjustmentRequestID=(Guid)dr["AdjustmentRequestID"];
						}
						if(dr["FK_EmployeeID"]!=null && dr["FK_EmployeeID"]!=DBNull.Value)
						{
							_HRTimekeepingAdjustmentRequest.FK_EmployeeID=(Guid)dr["FK_EmployeeID"];
						}
						if(dr["FK_TimekeepingRecordID"]!=null && dr["FK_TimekeepingRecordID"]!=DBNull.Value)
						{
							_HRTimekeepingAdjustmentRequest.FK_TimekeepingRecordID=(Guid)dr["FK_TimekeepingRecordID"];
						}
						if(dr["WorkDate"]!=null && dr["WorkDate"]!=DBNull.Value)
						{
							_HRTimekeepingAdjustmentRequest.WorkDate=Convert.ToDateTime(dr["WorkDate"]);
						}
						if(dr["RequestedCheckInTime"]!=null && dr["RequestedCheckInTime"]!=DBNull.Value)
						{
							_HRTimekeepingAdjustmentRequest.RequestedCheckInTime=Convert.ToDateTime(dr["RequestedCheckInTime"]);
						}
						if(dr["RequestedCheckOutTime"]!=null && dr["RequestedCheckOutTime"]!=DBNull.Value)
						{
							_HRTimekeepingAdjustmentRequest.RequestedCheckOutTime=Convert.ToDateTime(dr["RequestedCheckOutTime"]);
						}
						if(dr["Reason"]!=null && dr["Reason"]!=DBNull.Value)
						{
							_HRTimekeepingAdjustmentRequest.Reason=Convert.ToString(dr["Reason"]);
						}
						if(dr["Status"]!=null && dr["Status"]!=DBNull.Value)
						{
							_HRTimekeepingAdjustmentRequest.Status=Convert.ToString(dr["Status"]);
						}
						if(dr["FK_ApprovedByID"]!=null && dr["FK_ApprovedByID"]!=DBNull.Value)
						{
							_HRTimekeepingAdjustmentRequest.FK_ApprovedByID=(Guid)dr["FK_ApprovedByID"];
						}
						if(dr["ApprovalDate"]!=null && dr["ApprovalDate"]!=DBNull.Value)
						{
							_HRTimekeepingAdjustmentRequest.ApprovalDate=Convert.ToDateTime(dr["ApprovalDate"]);
						}
						if(dr["ApprovalNote"]!=null && dr["ApprovalNote"]!=DBNull.Value)
						{
							_HRTimekeepingAdjustmentRequest.ApprovalNote=Convert.ToString(dr["ApprovalNote"]);
						}
						if(dr["CreatedDate"]!=null && dr["CreatedDate"]!=DBNull.Value)
						{
							_HRTimekeepingAdjustmentRequest.CreatedDate=Convert.ToDateTime(dr["CreatedDate"]);
						}
						if(dr["CreateUser"]!=null && dr["CreateUser"]!=DBNull.Value)
						{
							_HRTimekeepingAdjustmentRequest.CreateUser=Convert.ToString(dr["CreateUser"]);
						}
						if(dr["LastModifyDate"]!=null && dr["LastModifyDate"]!=DBNull.Value)
						{
							_HRTimekeepingAdjustmentRequest.LastModifyDate=Convert.ToDateTime(dr["LastModifyDate"]);
						}
						if(dr["LastModifyUser"]!=null && dr["LastModifyUser"]!=DBNull.Value)
						{
							_HRTimekeepingAdjustmentRequest.LastModifyUser=Convert.ToString(dr["LastModifyUser"]);
						}
						if(dr["Inactive"]!=null && dr["Inactive"]!=DBNull.Value)
						{
							_HRTimekeepingAdjustmentRequest.Inactive=Convert.ToBoolean(dr["Inactive"]);
						}
						if(dr["RowVersion"]!=null && dr["RowVersion"]!=DBNull.Value)
						{
							_HRTimekeepingAdjustmentRequest.RowVersion=(byte[])dr["RowVersion"];
						}
						// Returning inside the loop makes the method yield the first row and
						// ignore any others.
						return _HRTimekeepingAdjustmentRequest;
					}
				}
				// Reached only when the query returned no rows.
				return null;
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// Returns the first row matching condition, or null when none match. With several matches,
		/// the one returned depends on the query's row order, so an ORDER BY in condition fixes
		/// which one comes back.
		/// </summary>
		public HRTimekeepingAdjustmentRequest GetObject(string schema, string condition, params object[] parameters)
		{
			try
			{
				// The alias A lets condition use the same column references as the list overload
				// with a condition.
				DataTable result=_dataContext.GetData(("SELECT A.* FROM "+schema+".[HRTimekeepingAdjustmentRequest] A "+condition),parameters);
				if(result.Rows.Count>0)
				{
					HRTimekeepingAdjustmentRequest _HRTimekeepingAdjustmentRequest=new HRTimekeepingAdjustmentRequest();
					foreach(DataRow dr in result.Rows)
					{
						if(dr["AdjustmentRequestID"]!=null && dr["AdjustmentRequestID"]!=DBNull.Value)
						{
							_HRTimekeepingAdjustmentRequest.AdjustmentRequestID=(Guid)dr["AdjustmentRequestID"];
						}
						if(dr["FK_EmployeeID"]!=null && dr["FK_EmployeeID"]!=DBNull.Value)
						{
							_HRTimekeepingAdjustmentRequest.FK_EmployeeID=(Guid)dr["FK_EmployeeID"];
						}
						if(dr["FK_TimekeepingRecordID"]!=null && dr["FK_TimekeepingRecordID"]!=DBNull.Value)
						{
							_HRTimekeepingAdjustmentRequest.FK_TimekeepingRecordID=(Guid)dr["FK_TimekeepingRecordID"];
						}
						if(dr["WorkDate"]!=null && dr["WorkDate"]!=DBNull.Value)
						{
							_HRTimekeepingAdjustmentRequest.WorkDate=Convert.ToDateTime(dr["WorkDate"]);
						}
						if(dr["RequestedCheckInTime"]!=null && dr["RequestedCheckInTime"]!=DBNull.Value)
						{
							_HRTimekeepingAdjustmentRequest.RequestedCheckInTime=Convert.ToDateTime(dr["RequestedCheckInTime"]);
						}
						if(dr["RequestedCheckOutTime"]!=null && dr["RequestedCheckOutTime"]!=DBNull.Value)
						{
							_HRTimekeepingAdjustmentRequest.RequestedCheckOutTime=Convert.ToDateTime(dr["RequestedCheckOutTime"]);
						}
						if(dr["Reason"]!=null && dr["Reason"]!=DBNull.Value)
						{
							_HRTimekeepingAdjustmentRequest.Reason=Convert.ToString(dr["Reason"]);
						}
						if(dr["Status"]!=null && dr["Status"]!=DBNull.Value)
						{
							_HRTimekeepingAdjustmentRequest.Status=Convert.ToString(dr["Status"]);
						}
						if(dr["FK_ApprovedByID"]!=null && dr["FK_ApprovedByID"]!=DBNull.Value)
						{
							_HRTimekeepingAdjustmentRequest.FK_ApprovedByID=(Guid)dr["FK_ApprovedByID"];
						}
						if(dr["ApprovalDate"]!=null && dr["ApprovalDate"]!=DBNull.Value)
						{
							_HRTimekeepingAdjustmentRequest.ApprovalDate=Convert.ToDateTime(dr["ApprovalDate"]);
						}
						if(dr["ApprovalNote"]!=null && dr["ApprovalNote"]!=DBNull.Value)
						{
							_HRTimekeepingAdjustmentRequest.ApprovalNote=Convert.ToString(dr["ApprovalNote"]);
						}
						if(dr["CreatedDate"]!=null && dr["CreatedDate"]!=DBNull.Value)
						{
							_HRTimekeepingAdjustmentRequest.CreatedDate=Convert.ToDateTime(dr["CreatedDate"]);
						}
						if(dr["CreateUser"]!=null && dr["CreateUser"]!=DBNull.Value)
						{
							_HRTimekeepingAdjustmentRequest.CreateUser=Convert.ToString(dr["CreateUser"]);
						}
						if(dr["LastModifyDate"]!=null && dr["LastModifyDate"]!=DBNull.Value)
						{
							_HRTimekeepingAdjustmentRequest.LastModifyDate=Convert.ToDateTime(dr["LastModifyDate"]);
						}
						if(dr["LastModifyUser"]!=null && dr["LastModifyUser"]!=DBNull.Value)
						{
							_HRTimekeepingAdjustmentRequest.LastModifyUser=Convert.ToString(dr["LastModifyUser"]);
						}
						if(dr["Inactive"]!=null && dr["Inactive"]!=DBNull.Value)
						{
							_HRTimekeepingAdjustmentRequest.Inactive=Convert.ToBoolean(dr["Inactive"]);
						}
						if(dr["RowVersion"]!=null && dr["RowVersion"]!=DBNull.Value)
						{
							_HRTimekeepingAdjustmentRequest.RowVersion=(byte[])dr["RowVersion"];
						}
						return _HRTimekeepingAdjustmentRequest;
					}
				}
				return null;
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// Selects only the named columns with alias A, returns null for an empty result, and
		/// otherwise hands the table to the ToObject extension.
		/// </summary>
		public HRTimekeepingAdjustmentRequest GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
		{
			try
			{
				DataTable result=_dataContext.GetData(("SELECT "+columns+" FROM "+schema+".[HRTimekeepingAdjustmentRequest] A "+condition),parameters);
				if(result.Rows.Count>0)
				{
					return result.ToObject<HRTimekeepingAdjustmentRequest>();
				}
				return null;
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Inserts one row with the key taken from the object, so the caller must set
		/// AdjustmentRequestID first, and whether a duplicate key is rejected is left to the
		/// database. The method returns true or throws, and it never returns false.
		/// </summary>
		public bool InsertOnSubmit(string schema, HRTimekeepingAdjustmentRequest _HRTimekeepingAdjustmentRequest)
		{
			try
			{
				// The column list has no RowVersion. Each of the six date fields goes through
				// ConvertDateString, while Guids, strings and the Inactive flag go in as they are.
				_dataContext.ExecuteNonQuery("INSERT INTO "+schema+".[HRTimekeepingAdjustmentRequest](AdjustmentRequestID, FK_EmployeeID, FK_TimekeepingRecordID, WorkDate, RequestedCheckInTime, RequestedCheckOutTime, Reason, Status, FK_ApprovedByID, ApprovalDate, ApprovalNote, CreatedDate, CreateUser, LastModifyDate, LastModifyUser, Inactive) VALUES(@AdjustmentRequestID, @FK_EmployeeID, @FK_TimekeepingRecordID, @WorkDate, @RequestedCheckInTime, @RequestedCheckOutTime, @Reason, @Status, @FK_ApprovedByID, @ApprovalDate, @ApprovalNote, @CreatedDate, @CreateUser, @LastModifyDate, @LastModifyUser, @Inactive)",new object[] { "@AdjustmentRequestID",_HRTimekeepingAdjustmentRequest.AdjustmentRequestID,"@FK_EmployeeID",_HRTimekeepingAdjustmentRequest.FK_EmployeeID,"@FK_TimekeepingRecordID",_HRTimekeepingAdjustmentRequest.FK_TimekeepingRecordID,"@WorkDate",_dataContext.ConvertDateString(_HRTimekeepingAdjustmentRequest.WorkDate),"@RequestedCheckInTime",_dataContext.ConvertDateString(_HRTimekeepingAdjustmentRequest.RequestedCheckInTime),"@RequestedCheckOutTime",_dataContext.ConvertDateString(_HRTimekeepingAdjustmentRequest.RequestedCheckOutTime),"@Reason",_HRTimekeepingAdjustmentRequest.Reason,"@Status",_HRTimekeepingAdjustmentRequest.Status,"@FK_ApprovedByID",_HRTimekeepingAdjustmentRequest.FK_ApprovedByID,"@ApprovalDate",_dataContext.ConvertDateString(_HRTimekeepingAdjustmentRequest.ApprovalDate),"@ApprovalNote",_HRTimekeepingAdjustmentRequest.ApprovalNote,"@CreatedDate",_dataContext.ConvertDateString(_HRTimekeepingAdjustmentRequest.CreatedDate),"@CreateUser",_HRTimekeepingAdjustmentRequest.CreateUser,"@LastModifyDate",_dataContext.ConvertDateString(_HRTimekeepingAdjustmentRequest.LastModifyDate),"@LastModifyUser",_HRTimekeepingAdjustmentRequest.LastModifyUser,"@Inactive",_HRTimekeepingAdjustmentRequest.Inactive});
				return true;
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// Inserts each item with its own InsertOnSubmit call and no try block, so the first
		/// failure ends the loop. Items inserted before it are not undone here. A null list throws
		/// at the foreach, and each true result is discarded.
		/// </summary>
		public void InsertAllSubmit(string schema, List<HRTimekeepingAdjustmentRequest> _HRTimekeepingAdjustmentRequests)
		{
			foreach(HRTimekeepingAdjustmentRequest _HRTimekeepingAdjustmentRequest in _HRTimekeepingAdjustmentRequests)
			{
				InsertOnSubmit(schema,_HRTimekeepingAdjustmentRequest);
			}
		}

		/// <summary>
		/// Runs the same INSERT as InsertOnSubmit. It differs only in what it returns and in how it
		/// handles failure.
		/// </summary>
		public int InsertReturnAutonumber(string schema, HRTimekeepingAdjustmentRequest _HRTimekeepingAdjustmentRequest)
		{
			try
			{
				// RowVersion is in neither the column list nor the parameters, so the object's
				// RowVersion value is never written.
				int affected=_dataContext.ExecuteNonQuery("INSERT INTO "+schema+".[HRTimekeepingAdjustmentRequest](AdjustmentRequestID, FK_EmployeeID, FK_TimekeepingRecordID, WorkDate, RequestedCheckInTime, RequestedCheckOutTime, Reason, Status, FK_ApprovedByID, ApprovalDate, ApprovalNote, CreatedDate, CreateUser, LastModifyDate, LastModifyUser, Inactive) VALUES(@AdjustmentRequestID, @FK_EmployeeID, @FK_TimekeepingRecordID, @WorkDate, @RequestedCheckInTime, @RequestedCheckOutTime, @Reason, @Status, @FK_ApprovedByID, @ApprovalDate, @ApprovalNote, @CreatedDate, @CreateUser, @LastModifyDate, @LastModifyUser, @Inactive)",new object[] { "@AdjustmentRequestID",_HRTimekeepingAdjustmentRequest.AdjustmentRequestID,"@FK_EmployeeID",_HRTimekeepingAdjustmentRequest.FK_EmployeeID,"@FK_TimekeepingRecordID",_HRTimekeepingAdjustmentRequest.FK_TimekeepingRecordID,"@WorkDate",_dataContext.ConvertDateString(_HRTimekeepingAdjustmentRequest.WorkDate),"@RequestedCheckInTime",_dataContext.ConvertDateString(_HRTimekeepingAdjustmentRequest.RequestedCheckInTime),"@RequestedCheckOutTime",_dataContext.ConvertDateString(_HRTimekeepingAdjustmentRequest.RequestedCheckOutTime),"@Reason",_HRTimekeepingAdjustmentRequest.Reason,"@Status",_HRTimekeepingAdjustmentRequest.Status,"@FK_ApprovedByID",_HRTimekeepingAdjustmentRequest.FK_ApprovedByID,"@ApprovalDate",_dataContext.ConvertDateString(_HRTimekeepingAdjustmentRequest.ApprovalDate),"@ApprovalNote",_HRTimekeepingAdjustmentRequest.ApprovalNote,"@CreatedDate",_dataContext.ConvertDateString(_HRTimekeepingAdjustmentRequest.CreatedDate),"@CreateUser",_HRTimekeepingAdjustmentRequest.CreateUser,"@LastModifyDate",_dataContext.ConvertDateString(_HRTimekeepingAdjustmentRequest.LastModifyDate),"@LastModifyUser",_HRTimekeepingAdjustmentRequest.LastModifyUser,"@Inactive",_HRTimekeepingAdjustmentRequest.Inactive});
				// The table has no integer key, so the affected row count is returned.
				return affected;
			}
			catch
			{
				// Unlike every other method here, this one swallows all failures and reports them
				// as -1. Callers must test for -1, because no exception reaches them.
				return -1;
			}
		}

		/// <summary>
		/// Updates the row whose AdjustmentRequestID matches the object's key, and returns the
		/// ExecuteNonQuery result. Every other column is overwritten, CreatedDate and CreateUser
		/// included, so the object should carry the values it was loaded with. RowVersion is
		/// neither set nor compared.
		/// </summary>
		public int Update(string schema, HRTimekeepingAdjustmentRequest _HRTimekeepingAdjustmentRequest)
		{
			try
			{
				// The key is in the WHERE clause and left out of SET, so this overload can never
				// change a row's key.
				return _dataContext.ExecuteNonQuery("UPDATE "+schema+".[HRTimekeepingAdjustmentRequest] SET FK_EmployeeID=@FK_EmployeeID, FK_TimekeepingRecordID=@FK_TimekeepingRecordID, WorkDate=@WorkDate, RequestedCheckInTime=@RequestedCheckInTime, RequestedCheckOutTime=@RequestedCheckOutTime, Reason=@Reason, Status=@Status, FK_ApprovedByID=@FK_ApprovedByID, ApprovalDate=@ApprovalDate, ApprovalNote=@ApprovalNote, CreatedDate=@CreatedDate, CreateUser=@CreateUser, LastModifyDate=@LastModifyDate, LastModifyUser=@LastModifyUser, Inactive=@Inactive WHERE AdjustmentRequestID=@AdjustmentRequestID",new object[] { "@FK_EmployeeID",_HRTimekeepingAdjustmentRequest.FK_EmployeeID,"@FK_TimekeepingRecordID",_HRTimekeepingAdjustmentRequest.FK_TimekeepingRecordID,"@WorkDate",_dataContext.ConvertDateString(_HRTimekeepingAdjustmentRequest.WorkDate),"@RequestedCheckInTime",_dataContext.ConvertDateString(_HRTimekeepingAdjustmentRequest.RequestedCheckInTime),"@RequestedCheckOutTime",_dataContext.ConvertDateString(_HRTimekeepingAdjustmentRequest.RequestedCheckOutTime),"@Reason",_HRTimekeepingAdjustmentRequest.Reason,"@Status",_HRTimekeepingAdjustmentRequest.Status,"@FK_ApprovedByID",_HRTimekeepingAdjustmentRequest.FK_ApprovedByID,"@ApprovalDate",_dataContext.ConvertDateString(_HRTimekeepingAdjustmentRequest.ApprovalDate),"@ApprovalNote",_HRTimekeepingAdjustmentRequest.ApprovalNote,"@CreatedDate",_dataContext.ConvertDateString(_HRTimekeepingAdjustmentRequest.CreatedDate),"@CreateUser",_HRTimekeepingAdjustmentRequest.CreateUser,"@LastModifyDate",_dataContext.ConvertDateString(_HRTimekeepingAdjustmentRequest.LastModifyDate),"@LastModifyUser",_HRTimekeepingAdjustmentRequest.LastModifyUser,"@Inactive",_HRTimekeepingAdjustmentRequest.Inactive,"@AdjustmentRequestID",_HRTimekeepingAdjustmentRequest.AdjustmentRequestID});
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// Calls the key-based Update once per item, discards each count and has no try block. The
		/// first failure ends the loop, and earlier updates are not undone here.
		/// </summary>
		public void UpdateAllSubmit(string schema, List<HRTimekeepingAdjustmentRequest> _HRTimekeepingAdjustmentRequests)
		{
			foreach(HRTimekeepingAdjustmentRequest _HRTimekeepingAdjustmentRequest in _HRTimekeepingAdjustmentRequests)
			{
				Update(schema,_HRTimekeepingAdjustmentRequest);
			}
		}

		/// <summary>
		/// Unlike the key-based overload, this one also sets AdjustmentRequestID, and every row
		/// matched by condition gets the same values, the key included. An empty condition leaves
		/// the UPDATE unfiltered, so it touches the whole table.
		/// </summary>
		public int Update(string schema, HRTimekeepingAdjustmentRequest _HRTimekeepingAdjustmentRequest, string condition)
		{
			try
			{
				// Only the object's own values are passed as parameters, so condition can refer
				// only to these @ names and has no alias A to use.
				return _dataContext.ExecuteNonQuery("UPDATE "+schema+".[HRTimekeepingAdjustmentRequest] SET AdjustmentRequestID=@AdjustmentRequestID, FK_EmployeeID=@FK_EmployeeID, FK_TimekeepingRecordID=@FK_TimekeepingRecordID, WorkDate=@WorkDate, RequestedCheckInTime=@RequestedCheckInTime, RequestedCheckOutTime=@RequestedCheckOutTime, Reason=@Reason, Status=@Status, FK_ApprovedByID=@FK_ApprovedByID, ApprovalDate=@ApprovalDate, ApprovalNote=@ApprovalNote, CreatedDate=@CreatedDate, CreateUser=@CreateUser, LastModifyDate=@LastModifyDate, LastModifyUser=@LastModifyUser, Inactive=@Inactive "+condition+"",new object[] { "@AdjustmentRequestID",_HRTimekeepingAdjustmentRequest.AdjustmentRequestID,"@FK_EmployeeID",_HRTimekeepingAdjustmentRequest.FK_EmployeeID,"@FK_TimekeepingRecordID",_HRTimekeepingAdjustmentRequest.FK_TimekeepingRecordID,"@WorkDate",_dataContext.ConvertDateString(_HRTimekeepingAdjustmentRequest.WorkDate),"@RequestedCheckInTime",_dataContext.ConvertDateString(_HRTimekeepingAdjustmentRequest.RequestedCheckInTime),"@RequestedCheckOutTime",_dataContext.ConvertDateString(_HRTimekeepingAdjustmentRequest.RequestedCheckOutTime),"@Reason",_HRTimekeepingAdjustmentRequest.Reason,"@Status",_HRTimekeepingAdjustmentRequest.Status,"@FK_ApprovedByID",_HRTimekeepingAdjustmentRequest.FK_ApprovedByID,"@ApprovalDate",_dataContext.ConvertDateString(_HRTimekeepingAdjustmentRequest.ApprovalDate),"@ApprovalNote",_HRTimekeepingAdjustmentRequest.ApprovalNote,"@CreatedDate",_dataContext.ConvertDateString(_HRTimekeepingAdjustmentRequest.CreatedDate),"@CreateUser",_HRTimekeepingAdjustmentRequest.CreateUser,"@LastModifyDate",_dataContext.ConvertDateString(_HRTimekeepingAdjustmentRequest.LastModifyDate),"@LastModifyUser",_HRTimekeepingAdjustmentRequest.LastModifyUser,"@Inactive",_HRTimekeepingAdjustmentRequest.Inactive});
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// Deletes by key and returns the ExecuteNonQuery result. A key that matches no row deletes
		/// nothing.
		/// </summary>
		public int DeleteOnSubmit(string schema, Guid AdjustmentRequestID)
		{
			try
			{
				return _dataContext.ExecuteNonQuery("DELETE FROM "+schema+".[HRTimekeepingAdjustmentRequest] WHERE AdjustmentRequestID=@AdjustmentRequestID",new object[] { "@AdjustmentRequestID",AdjustmentRequestID});
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// Uses only the object's AdjustmentRequestID, so other fields of the object have no effect
		/// on which row is deleted.
		/// </summary>
		public int DeleteOnSubmit(string schema, HRTimekeepingAdjustmentRequest _HRTimekeepingAdjustmentRequest)
		{
			try
			{
				return _dataContext.ExecuteNonQuery("DELETE FROM "+schema+".[HRTimekeepingAdjustmentRequest] WHERE AdjustmentRequestID=@AdjustmentRequestID",new object[] { "@AdjustmentRequestID",_HRTimekeepingAdjustmentRequest.AdjustmentRequestID});
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// Appends condition with no alias. An empty condition produces a DELETE with no filter,
		/// which removes every row in the table.
		/// </summary>
		public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
		{
			try
			{
				return _dataContext.ExecuteNonQuery("DELETE FROM "+schema+".[HRTimekeepingAdjustmentRequest] "+condition+"",parameters);
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// Calls the object-based DeleteOnSubmit once per item and discards the counts. With no try
		/// block, the first failure ends the loop, and earlier deletes are not undone here.
		/// </summary>
		public void DeleteAllSubmit(string schema, List<HRTimekeepingAdjustmentRequest> _HRTimekeepingAdjustmentRequests)
		{
			foreach(HRTimekeepingAdjustmentRequest _HRTimekeepingAdjustmentRequest in _HRTimekeepingAdjustmentRequests)
			{
				DeleteOnSubmit(schema,_HRTimekeepingAdjustmentRequest);
			}
		}
	}
}
