/*
 * Maps the QRGateRequest table to and from QRGateRequest objects through an injected IDataContext.
 * Each row holds a Guid RequestId, request and employee identifiers, type, reason and status
 * codes, planned out and in times, audit fields and an Inactive flag. Each call names the schema,
 * which is placed before the bracketed table name. Reads return a DataTable, objects built column
 * by column, or column-limited objects from the ToList and ToObject extensions, and single-object
 * reads keep only the first row. Writes bind values as name-value pairs and pass every DateTime
 * through the context's ConvertDateString, while the batch methods repeat the single-row write for
 * each list item.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace TalneTor
{
	/// <summary>
	/// Data access for the QRGateRequest table, keyed by a Guid RequestId.
	/// </summary>
	public class MQRgaterequest : IQRgaterequest
	{
 
		#region Default SQL Implementation
		/// <summary>
		/// Every query and command in the class goes through this context; no other state is shared
		/// between calls.
		/// </summary>
		private IDataContext _dataContext;
		/// <summary>
		/// Stores the context without checking it, so a null argument surfaces only when a method
		/// first uses it.
		/// </summary>
		public MQRgaterequest(IDataContext dataContext)
		{
			_dataContext = dataContext;
		}
 
		/// <summary>
		/// Returns all rows and columns unfiltered; schema is concatenated as given, so "dbo"
		/// produces dbo.[QRGateRequest].
		/// </summary>
		public DataTable GetDataTable(string schema)
		{
			try
			{
				return _dataContext.GetData("SELECT * FROM " + schema + ".[QRGateRequest]");
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// The condition is appended after one space with no table alias, so it must refer to
		/// columns by bare name; parameters travel with it to GetData.
		/// </summary>
		public DataTable GetDataTable(string schema, string condition, params object[] parameters)
		{
			try
			{
				return _dataContext.GetData("SELECT * FROM " + schema + ".[QRGateRequest] " + condition, parameters);
			}
			catch
			{
				throw;
			}
		}
 
		/// <summary>
		/// Reads the whole table and maps every row into a new QRGateRequest; no rows gives an
		/// empty list rather than null.
		/// </summary>
		public List<QRGateRequest> GetListObject(string schema)
		{
			try
			{
				DataTable dt =  _dataContext.GetData("SELECT * FROM " + schema + ".[QRGateRequest]");
				List<QRGateRequest> lstQRGateRequest = new List<QRGateRequest>();
				foreach (DataRow dr in dt.Rows)
				{
					QRGateRequest objQRGateRequest = new QRGateRequest();
					// RequestId is cast directly instead of converted, so the column must come
					// back as a Guid; a value of any other type throws InvalidCastException and
					// ends the load.
					if (dr["RequestId"] != null && dr["RequestId"] != DBNull.Value)
					{
						objQRGateRequest.RequestId = (System.Guid)dr["RequestId"];
					}
					if (dr["RequestCode"] != null && dr["RequestCode"] != DBNull.Value)
					{
						objQRGateRequest.RequestCode = Convert.ToString(dr["RequestCode"]);
					}
					if (dr["RequesterId"] != null && dr["RequesterId"] != DBNull.Value)
					{
						objQRGateRequest.RequesterId = Convert.ToString(dr["RequesterId"]);
					}
					if (dr["EmployeeCode"] != null && dr["EmployeeCode"] != DBNull.Value)
					{
						objQRGateRequest.EmployeeCode = Convert.ToString(dr["EmployeeCode"]);
					}
					if (dr["FK_QRRequestType"] != null && dr["FK_QRRequestType"] != DBNull.Value)
					{
						// The request type, reason type and status codes are read with
						// Convert.ToInt32, so a value that is not numeric throws instead of being
						// skipped.
						objQRGateRequest.FK_QRRequestType = Convert.ToInt32(dr["FK_QRRequestType"]);
					}
					if (dr["RequestDate"] != null && dr["RequestDate"] != DBNull.Value)
					{
						objQRGateRequest.RequestDate = Convert.ToDateTime(dr["RequestDate"]);
					}
					if (dr["PlannedOutTime"] != null && dr["PlannedOutTime"] != DBNull.Value)
					{
						// PlannedOutTime and PlannedInTime are copied independently, so a NULL in
						// either one leaves only that property at its default.
						objQRGateRequest.PlannedOutTime = Convert.ToDateTime(dr["PlannedOutTime"]);
					}
					if (dr["PlannedInTime"] != null && dr["PlannedInTime"] != DBNull.Value)
					{
						objQRGateRequest.PlannedInTime = Convert.ToDateTime(dr["PlannedInTime"]);
					}
					if (dr["FK_QRReasonType"] != null && dr["FK_QRReasonType"] != DBNull.Value)
					{
						objQRGateRequest.FK_QRReasonType = Convert.ToInt32(dr["FK_QRReasonType"]);
					}
					if (dr["ReasonDetail"] != null && dr["ReasonDetail"] != DBNull.Value)
					{
						objQRGateRequest.ReasonDetail = Convert.ToString(dr["ReasonDetail"]);
					}
					if (dr["FK_QRRequestStatus"] != null && dr["FK_QRRequestStatus"] != DBNull.Value)
					{
						objQRGateRequest.FK_QRRequestStatus = Convert.ToInt32(dr["FK_QRRequestStatus"]);
					}
					if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value)
					{
						objQRGateRequest.CreateUser = Convert.ToString(dr["CreateUser"]);
					}
					if (dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value)
					{
						objQRGateRequest.CreateDate = Convert.ToDateTime(dr["CreateDate"]);
					}
					if (dr["ModifyUser"] != null && dr["ModifyUser"] != DBNull.Value)
					{
						objQRGateRequest.ModifyUser = Convert.ToString(dr["ModifyUser"]);
					}
					if (dr["ModifyDate"] != null && dr["ModifyDate"] != DBNull.Value)
					{
						objQRGateRequest.ModifyDate = Convert.ToDateTime(dr["ModifyDate"]);
					}
					if (dr["Inactive"] != null && dr["Inactive"] != DBNull.Value)
					{
						// Inactive is read with Convert.ToBoolean; a bit column arrives as a bool,
						// and a numeric value maps nonzero to true and zero to false.
						objQRGateRequest.Inactive = Convert.ToBoolean(dr["Inactive"]);
					}
					lstQRGateRequest.Add(objQRGateRequest);
				}
				return lstQRGateRequest;
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Uses alias A so the condition can qualify columns as A.RequestCode or join other tables,
		/// yet only A's columns are returned and mapped.
		/// </summary>
		public List<QRGateRequest> GetListObject(string schema, string condition, params object[] parameters)
		{
			try
			{
				DataTable dt =  _dataContext.GetData("SELECT A.* FROM " + schema + ".[QRGateRequest] A " + condition, parameters);
				List<QRGateRequest> lstQRGateRequest = new List<QRGateRequest>();
				foreach (DataRow dr in dt.Rows)
				{
					QRGateRequest objQRGateRequest = new QRGateRequest();
					if (dr["RequestId"] != null && dr["RequestId"] != DBNull.Value)
					{
						objQRGateRequest.RequestId = (System.Guid)dr["RequestId"];
					}
					if (dr["RequestCode"] != null && dr["RequestCode"] != DBNull.Value)
					{
						objQRGateRequest.RequestCode = Convert.ToString(dr["RequestCode"]);
					}
					if (dr["RequesterId"] != null && dr["RequesterId"] != DBNull.Value)
					{
						objQRGateRequest.RequesterId = Convert.ToString(dr["RequesterId"]);
					}
					if (dr["EmployeeCode"] != null && dr["EmployeeCode"] != DBNull.Value)
					{
						objQRGateRequest.EmployeeCode = Convert.ToString(dr["EmployeeCode"]);
					}
					if (dr["FK_QRRequestType"] != null && dr["FK_QRRequestType"] != DBNull.Value)
					{
						objQRGateRequest.FK_QRRequestType = Convert.ToInt32(dr["FK_QRRequestType"]);
					}
					if (dr["RequestDate"] != null && dr["RequestDate"] != DBNull.Value)
					{
						objQRGateRequest.RequestDate = Convert.ToDateTime(dr["RequestDate"]);
					}
					if (dr["PlannedOutTime"] != null && dr["PlannedOutTime"] != DBNull.Value)
					{
						objQRGateRequest.PlannedOutTime = Convert.ToDateTime(dr["PlannedOutTime"]);
					}
					if (dr["PlannedInTime"] != null && dr["PlannedInTime"] != DBNull.Value)
					{
						objQRGateRequest.PlannedInTime = Convert.ToDateTime(dr["PlannedInTime"]);
					}
					if (dr["FK_QRReasonType"] != null && dr["FK_QRReasonType"] != DBNull.Value)
					{
						objQRGateRequest.FK_QRReasonType = Convert.ToInt32(dr["FK_QRReasonType"]);
					}
					if (dr["ReasonDetail"] != null && dr["ReasonDetail"] != DBNull.Value)
					{
						objQRGateRequest.ReasonDetail = Convert.ToString(dr["ReasonDetail"]);
					}
					if (dr["FK_QRRequestStatus"] != null && dr["FK_QRRequestStatus"] != DBNull.Value)
					{
						objQRGateRequest.FK_QRRequestStatus = Convert.ToInt32(dr["FK_QRRequestStatus"]);
					}
					if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value)
					{
						objQRGateRequest.CreateUser = Convert.ToString(dr["CreateUser"]);
					}
					if (dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value)
					{
						objQRGateRequest.CreateDate = Convert.ToDateTime(dr["CreateDate"]);
					}
					if (dr["ModifyUser"] != null && dr["ModifyUser"] != DBNull.Value)
					{
						objQRGateRequest.ModifyUser = Convert.ToString(dr["ModifyUser"]);
					}
					if (dr["ModifyDate"] != null && dr["ModifyDate"] != DBNull.Value)
					{
						objQRGateRequest.ModifyDate = Convert.ToDateTime(dr["ModifyDate"]);
					}
					if (dr["Inactive"] != null && dr["Inactive"] != DBNull.Value)
					{
						objQRGateRequest.Inactive = Convert.ToBoolean(dr["Inactive"]);
					}
					lstQRGateRequest.Add(objQRGateRequest);
				}
				return lstQRGateRequest;
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Selects just the listed columns and maps them with the ToList extension, so properties
		/// for columns not selected are not filled from the data.
		/// </summary>
		public List<QRGateRequest> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
		{
			try
			{
				DataTable dt;
				// Any take of zero or less returns every matching row regardless of skip; take 25
				// with skip 50 instead asks GetDataRows for rows after the first 50, up to 25 of
				// them.
				if (take <= 0 || take == 0 && skip == 0)
				{
					dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[QRGateRequest] A " + condition, parameters);
				}
				else
				{
					// Note the argument order: skip is passed before take here, reversed from this
					// method's signature.
					dt = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[QRGateRequest] A " + condition, skip, take, parameters);
				}
				return dt.ToList<QRGateRequest>();
			}
			catch
			{
				throw;
			}
		}
 
		/// <summary>
		/// Finds one request by its Guid key, bound as a parameter, and returns null when none
		/// exists.
		/// </summary>
		public QRGateRequest GetObject(string schema, Guid RequestId)
		{
			try
			{
				DataTable dt = _dataContext.GetData("SELECT * FROM " + schema + ".[QRGateRequest] where RequestId=@RequestId", "@RequestId", RequestId);
				if (dt.Rows.Count > 0)
				{
					QRGateRequest objQRGateRequest = new QRGateRequest();
					// Only the first row is copied, because the break ends the loop after one
					// pass; later rows are never read.
					foreach (DataRow dr in dt.Rows)
					{
						if (dr["RequestId"] != null && dr["RequestId"] != DBNull.Value)
						{
							objQRGateRequest.RequestId = (System.Guid)dr["RequestId"];
						}
						if (dr["RequestCode"] != null && dr["RequestCode"] != DBNull.Value)
						{
							objQRGateRequest.RequestCode = Convert.ToString(dr["RequestCode"]);
						}
						if (dr["RequesterId"] != null && dr["RequesterId"] != DBNull.Value)
						{
							objQRGateRequest.RequesterId = Convert.ToString(dr["RequesterId"]);
						}
						if (dr["EmployeeCode"] != null && dr["EmployeeCode"] != DBNull.Value)
						{
							objQRGateRequest.EmployeeCode = Convert.ToString(dr["EmployeeCode"]);
						}
						if (dr["FK_QRRequestType"] != null && dr["FK_QRRequestType"] != DBNull.Value)
						{
							objQRGateRequest.FK_QRRequestType = Convert.ToInt32(dr["FK_QRRequestType"]);
						}
						if (dr["RequestDate"] != null && dr["RequestDate"] != DBNull.Value)
						{
							objQRGateRequest.RequestDate = Convert.ToDateTime(dr["RequestDate"]);
						}
						if (dr["PlannedOutTime"] != null && dr["PlannedOutTime"] != DBNull.Value)
						{
							objQRGateRequest.PlannedOutTime = Convert.ToDateTime(dr["PlannedOutTime"]);
						}
						if (dr["PlannedInTime"] != null && dr["PlannedInTime"] != DBNull.Value)
						{
							objQRGateRequest.PlannedInTime = Convert.ToDateTime(dr["PlannedInTime"]);
						}
						if (dr["FK_QRReasonType"] != null && dr["FK_QRReasonType"] != DBNull.Value)
						{
							objQRGateRequest.FK_QRReasonType = Convert.ToInt32(dr["FK_QRReasonType"]);
						}
						if (dr["ReasonDetail"] != null && dr["ReasonDetail"] != DBNull.Value)
						{
							objQRGateRequest.ReasonDetail = Convert.ToString(dr["ReasonDetail"]);
						}
						if (dr["FK_QRRequestStatus"] != null && dr["FK_QRRequestStatus"] != DBNull.Value)
						{
							objQRGateRequest.FK_QRRequestStatus = Convert.ToInt32(dr["FK_QRRequestStatus"]);
						}
						if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value)
						{
							objQRGateRequest.CreateUser = Convert.ToString(dr["CreateUser"]);
						}
						if (dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value)
						{
							objQRGateRequest.CreateDate = Convert.ToDateTime(dr["CreateDate"]);
						}
						if (dr["ModifyUser"] != null && dr["ModifyUser"] != DBNull.Value)
						{
							objQRGateRequest.ModifyUser = Convert.ToString(dr["ModifyUser"]);
						}
						if (dr["ModifyDate"] != null && dr["ModifyDate"] != DBNull.Value)
						{
							objQRGateRequest.ModifyDate = Convert.ToDateTime(dr["ModifyDate"]);
						}
						if (dr["Inactive"] != null && dr["Inactive"] != DBNull.Value)
						{
							objQRGateRequest.Inactive = Convert.ToBoolean(dr["Inactive"]);
						}
						break;
					}
					return objQRGateRequest;
				}
				return null;
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Returns the first row matched by the condition against alias A, or null for no match; an
		/// ORDER BY in the condition decides which row is first.
		/// </summary>
		public QRGateRequest GetObject(string schema, string condition, params object[] parameters)
		{
			try
			{
				DataTable dt = _dataContext.GetData("SELECT A.* FROM " + schema + ".[QRGateRequest] A " + condition, parameters);
				if (dt.Rows.Count > 0)
				{
					QRGateRequest objQRGateRequest = new QRGateRequest();
					foreach (DataRow dr in dt.Rows)
					{
						if (dr["RequestId"] != null && dr["RequestId"] != DBNull.Value)
						{
							objQRGateRequest.RequestId = (System.Guid)dr["RequestId"];
						}
						if (dr["RequestCode"] != null && dr["RequestCode"] != DBNull.Value)
						{
							objQRGateRequest.RequestCode = Convert.ToString(dr["RequestCode"]);
						}
						if (dr["RequesterId"] != null && dr["RequesterId"] != DBNull.Value)
						{
							objQRGateRequest.RequesterId = Convert.ToString(dr["RequesterId"]);
						}
						if (dr["EmployeeCode"] != null && dr["EmployeeCode"] != DBNull.Value)
						{
							objQRGateRequest.EmployeeCode = Convert.ToString(dr["EmployeeCode"]);
						}
						if (dr["FK_QRRequestType"] != null && dr["FK_QRRequestType"] != DBNull.Value)
						{
							objQRGateRequest.FK_QRRequestType = Convert.ToInt32(dr["FK_QRRequestType"]);
						}
						if (dr["RequestDate"] != null && dr["RequestDate"] != DBNull.Value)
						{
							objQRGateRequest.RequestDate = Convert.ToDateTime(dr["RequestDate"]);
						}
						if (dr["PlannedOutTime"] != null && dr["PlannedOutTime"] != DBNull.Value)
						{
							objQRGateRequest.PlannedOutTime = Convert.ToDateTime(dr["PlannedOutTime"]);
						}
						if (dr["PlannedInTime"] != null && dr["PlannedInTime"] != DBNull.Value)
						{
							objQRGateRequest.PlannedInTime = Convert.ToDateTime(dr["PlannedInTime"]);
						}
						if (dr["FK_QRReasonType"] != null && dr["FK_QRReasonType"] != DBNull.Value)
						{
							objQRGateRequest.FK_QRReasonType = Convert.ToInt32(dr["FK_QRReasonType"]);
						}
						if (dr["ReasonDetail"] != null && dr["ReasonDetail"] != DBNull.Value)
						{
							objQRGateRequest.ReasonDetail = Convert.ToString(dr["ReasonDetail"]);
						}
						if (dr["FK_QRRequestStatus"] != null && dr["FK_QRRequestStatus"] != DBNull.Value)
						{
							objQRGateRequest.FK_QRRequestStatus = Convert.ToInt32(dr["FK_QRRequestStatus"]);
						}
						if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value)
						{
							objQRGateRequest.CreateUser = Convert.ToString(dr["CreateUser"]);
						}
						if (dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value)
						{
							objQRGateRequest.CreateDate = Convert.ToDateTime(dr["CreateDate"]);
						}
						if (dr["ModifyUser"] != null && dr["ModifyUser"] != DBNull.Value)
						{
							objQRGateRequest.ModifyUser = Convert.ToString(dr["ModifyUser"]);
						}
						if (dr["ModifyDate"] != null && dr["ModifyDate"] != DBNull.Value)
						{
							objQRGateRequest.ModifyDate = Convert.ToDateTime(dr["ModifyDate"]);
						}
						if (dr["Inactive"] != null && dr["Inactive"] != DBNull.Value)
						{
							objQRGateRequest.Inactive = Convert.ToBoolean(dr["Inactive"]);
						}
						break;
					}
					return objQRGateRequest;
				}
				return null;
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Selects only the given columns and maps them with ToObject; checking the row count first
		/// makes an empty result return null.
		/// </summary>
		public QRGateRequest GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
		{
			try
			{
				DataTable dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[QRGateRequest] A " + condition, parameters);
				if (dt.Rows.Count > 0)
				{
					return dt.ToObject<QRGateRequest>();
				}
				return null;
			}
			catch
			{
				throw;
			}
		}
 
		/// <summary>
		/// Inserts all sixteen columns, taking RequestId from the object rather than generating one
		/// here, so the caller assigns the key beforehand; returns true whenever ExecuteNonQuery
		/// does not throw.
		/// </summary>
		public bool InsertOnSubmit(string schema, QRGateRequest _QRGateRequest)
		{
			try
			{
				// All five DateTime values pass through ConvertDateString before binding, while
				// the Guid, codes, text and flag are bound as they are; each name precedes its
				// value.
				_dataContext.ExecuteNonQuery("INSERT INTO " + schema + ".[QRGateRequest](RequestId, RequestCode, RequesterId, EmployeeCode, FK_QRRequestType, RequestDate, PlannedOutTime, PlannedInTime, FK_QRReasonType, ReasonDetail, FK_QRRequestStatus, CreateUser, CreateDate, ModifyUser, ModifyDate, Inactive) VALUES(@RequestId, @RequestCode, @RequesterId, @EmployeeCode, @FK_QRRequestType, @RequestDate, @PlannedOutTime, @PlannedInTime, @FK_QRReasonType, @ReasonDetail, @FK_QRRequestStatus, @CreateUser, @CreateDate, @ModifyUser, @ModifyDate, @Inactive)", "@RequestId", _QRGateRequest.RequestId, "@RequestCode", _QRGateRequest.RequestCode, "@RequesterId", _QRGateRequest.RequesterId, "@EmployeeCode", _QRGateRequest.EmployeeCode, "@FK_QRRequestType", _QRGateRequest.FK_QRRequestType, "@RequestDate", _dataContext.ConvertDateString(_QRGateRequest.RequestDate), "@PlannedOutTime", _dataContext.ConvertDateString(_QRGateRequest.PlannedOutTime), "@PlannedInTime", _dataContext.ConvertDateString(_QRGateRequest.PlannedInTime), "@FK_QRReasonType", _QRGateRequest.FK_QRReasonType, "@ReasonDetail", _QRGateRequest.ReasonDetail, "@FK_QRRequestStatus", _QRGateRequest.FK_QRRequestStatus, "@CreateUser", _QRGateRequest.CreateUser, "@CreateDate", _dataContext.ConvertDateString(_QRGateRequest.CreateDate), "@ModifyUser", _QRGateRequest.ModifyUser, "@ModifyDate", _dataContext.ConvertDateString(_QRGateRequest.ModifyDate), "@Inactive", _QRGateRequest.Inactive);
				return true;
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Inserts each request separately in list order; an exception stops the loop, and rows
		/// already written stay written as far as this method is concerned.
		/// </summary>
		public void InsertAllSubmit(string schema, List<QRGateRequest> _QRGateRequests)
		{
			foreach(QRGateRequest _QRGateRequest in _QRGateRequests)
			{
				InsertOnSubmit(schema, _QRGateRequest);
			}
		}
 
		/// <summary>
		/// Overwrites every non-key column of the row whose RequestId equals the object's;
		/// RequestId itself is only used to find the row, and the returned count is 0 when no such
		/// row exists.
		/// </summary>
		public int Update(string schema, QRGateRequest _QRGateRequest)
		{
			try
			{
				return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[QRGateRequest] SET RequestCode=@RequestCode, RequesterId=@RequesterId, EmployeeCode=@EmployeeCode, FK_QRRequestType=@FK_QRRequestType, RequestDate=@RequestDate, PlannedOutTime=@PlannedOutTime, PlannedInTime=@PlannedInTime, FK_QRReasonType=@FK_QRReasonType, ReasonDetail=@ReasonDetail, FK_QRRequestStatus=@FK_QRRequestStatus, CreateUser=@CreateUser, CreateDate=@CreateDate, ModifyUser=@ModifyUser, ModifyDate=@ModifyDate, Inactive=@Inactive WHERE RequestId=@RequestId", "@RequestCode", _QRGateRequest.RequestCode, "@RequesterId", _QRGateRequest.RequesterId, "@EmployeeCode", _QRGateRequest.EmployeeCode, "@FK_QRRequestType", _QRGateRequest.FK_QRRequestType, "@RequestDate", _dataContext.ConvertDateString(_QRGateRequest.RequestDate), "@PlannedOutTime", _dataContext.ConvertDateString(_QRGateRequest.PlannedOutTime), "@PlannedInTime", _dataContext.ConvertDateString(_QRGateRequest.PlannedInTime), "@FK_QRReasonType", _QRGateRequest.FK_QRReasonType, "@ReasonDetail", _QRGateRequest.ReasonDetail, "@FK_QRRequestStatus", _QRGateRequest.FK_QRRequestStatus, "@CreateUser", _QRGateRequest.CreateUser, "@CreateDate", _dataContext.ConvertDateString(_QRGateRequest.CreateDate), "@ModifyUser", _QRGateRequest.ModifyUser, "@ModifyDate", _dataContext.ConvertDateString(_QRGateRequest.ModifyDate), "@Inactive", _QRGateRequest.Inactive, "@RequestId", _QRGateRequest.RequestId);
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Applies the keyed update to each object in turn and returns nothing, so the affected
		/// counts are lost; a failure leaves later objects unprocessed.
		/// </summary>
		public void UpdateAllSubmit(string schema, List<QRGateRequest> _QRGateRequests)
		{
			foreach (QRGateRequest _QRGateRequest in _QRGateRequests)
			{
				Update(schema, _QRGateRequest);
			}
		}
 
		/// <summary>
		/// Sets all columns, RequestId included, on every row the condition matches, so a condition
		/// matching several rows writes the same RequestId into each. The condition follows the SET
		/// list and needs its own WHERE; an empty one updates the whole table.
		/// </summary>
		public int Update(string schema, QRGateRequest _QRGateRequest, string condition)
		{
			try
			{
				return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[QRGateRequest] SET RequestId=@RequestId, RequestCode=@RequestCode, RequesterId=@RequesterId, EmployeeCode=@EmployeeCode, FK_QRRequestType=@FK_QRRequestType, RequestDate=@RequestDate, PlannedOutTime=@PlannedOutTime, PlannedInTime=@PlannedInTime, FK_QRReasonType=@FK_QRReasonType, ReasonDetail=@ReasonDetail, FK_QRRequestStatus=@FK_QRRequestStatus, CreateUser=@CreateUser, CreateDate=@CreateDate, ModifyUser=@ModifyUser, ModifyDate=@ModifyDate, Inactive=@Inactive " + condition, "@RequestId", _QRGateRequest.RequestId, "@RequestCode", _QRGateRequest.RequestCode, "@RequesterId", _QRGateRequest.RequesterId, "@EmployeeCode", _QRGateRequest.EmployeeCode, "@FK_QRRequestType", _QRGateRequest.FK_QRRequestType, "@RequestDate", _dataContext.ConvertDateString(_QRGateRequest.RequestDate), "@PlannedOutTime", _dataContext.ConvertDateString(_QRGateRequest.PlannedOutTime), "@PlannedInTime", _dataContext.ConvertDateString(_QRGateRequest.PlannedInTime), "@FK_QRReasonType", _QRGateRequest.FK_QRReasonType, "@ReasonDetail", _QRGateRequest.ReasonDetail, "@FK_QRRequestStatus", _QRGateRequest.FK_QRRequestStatus, "@CreateUser", _QRGateRequest.CreateUser, "@CreateDate", _dataContext.ConvertDateString(_QRGateRequest.CreateDate), "@ModifyUser", _QRGateRequest.ModifyUser, "@ModifyDate", _dataContext.ConvertDateString(_QRGateRequest.ModifyDate), "@Inactive", _QRGateRequest.Inactive);
			}
			catch
			{
				throw;
			}
		}
 
		/// <summary>
		/// Deletes by Guid key and returns the number of rows ExecuteNonQuery reports, 0 when the
		/// key is absent.
		/// </summary>
		public int DeleteOnSubmit(string schema, Guid RequestId)
		{
			try
			{
				return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[QRGateRequest] WHERE RequestId=@RequestId", "@RequestId", RequestId);
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Uses only the object's RequestId to choose the row; its other properties are ignored.
		/// </summary>
		public int DeleteOnSubmit(string schema, QRGateRequest _QRGateRequest)
		{
			try
			{
				return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[QRGateRequest] WHERE RequestId=@RequestId", "@RequestId", _QRGateRequest.RequestId);
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// The condition is appended after the table name without an alias; an empty condition
		/// removes every row.
		/// </summary>
		public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
		{
			try
			{
				return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[QRGateRequest] " + condition, parameters);
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Deletes each request by key in list order; an exception ends the loop with earlier
		/// deletions already executed.
		/// </summary>
		public void DeleteAllSubmit(string schema, List<QRGateRequest> _QRGateRequests)
		{
			foreach(QRGateRequest _QRGateRequest in _QRGateRequests)
			{
				DeleteOnSubmit(schema, _QRGateRequest);
			}
		}
 
		#endregion
	}
}
