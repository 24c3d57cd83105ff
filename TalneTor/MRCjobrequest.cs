/*
 * Stores and fetches rows of the RCJobRequest table in a schema chosen per call, with every
 * statement executed by the IDataContext given to the constructor. Rows are keyed by a Guid
 * RequestId. The insert and update statements bind all 22 columns by name. The four date columns
 * (RequestDate, ApproveDate, CreateDate, ModifyDate) pass through the data context's
 * ConvertDateString first, while all other values are bound as the object holds them. Reads return
 * a DataTable, mapped ElleDor.RCJobRequest objects or one object. The list methods repeat the
 * single-row insert, update or delete for each item in order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using Dapper;
using ElleDor;
namespace TalneTor
{
	public class MRCjobrequest : IRCjobrequest
	{
		/// <summary>
		/// Set only by the constructor and shared by every method; no other state is kept between
		/// calls.
		/// </summary>
		private IDataContext _dataContext;
		public MRCjobrequest(IDataContext dataContext)
		{
			_dataContext = dataContext;
		}
		
		#region [DataTable]
		/// <summary>
		/// With schema "dbo" this runs SELECT * FROM dbo.[RCJobRequest]. The schema text is
		/// inserted without brackets, so it must be valid SQL exactly as passed.
		/// </summary>
		public DataTable GetDataTable(string schema)
		{
			try
			{
				return _dataContext.GetData("SELECT * FROM " + schema + ".[RCJobRequest]");
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// No alias is declared here, so the condition must include its own keyword, such as WHERE,
		/// and name columns without A. The parameters are handed to GetData as they are.
		/// </summary>
		public DataTable GetDataTable(string schema, string condition, params object[] parameters)
		{
			try
			{
				return _dataContext.GetData("SELECT * FROM " + schema + ".[RCJobRequest] " + condition, parameters);
			}
			catch
			{
				throw;
			}
		}

		#endregion

		
		#region [LIST]
		public List<ElleDor.RCJobRequest> GetListObject(string schema)
		{
			try
			{
				var sqlCommand = @"SELECT A.* FROM " + schema + ".[RCJobRequest] A";
				return _dataContext.Query<ElleDor.RCJobRequest>(sqlCommand).ToList();
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// The table is aliased A, so the condition may use A.RequestCode and similar. The
		/// parameters are run through SqlParamBuilder.Build before reaching Query, unlike the
		/// DataTable and delete paths, which pass them straight on.
		/// </summary>
		public List<ElleDor.RCJobRequest> GetListObject(string schema, string condition, params object[] parameters)
		{
			try
			{
				var sqlCommand = @"SELECT A.* FROM " + schema + ".[RCJobRequest] A " + condition;
				return _dataContext.Query<ElleDor.RCJobRequest>(sqlCommand, SqlParamBuilder.Build(parameters)).ToList();
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// columns is inserted verbatim as the select list. If take is 0 or negative, GetData
		/// returns every matching row and skip has no effect. Otherwise GetDataRows is called with
		/// skip first and take second, so take=25, skip=50 reads 25 rows after the first 50. ToList
		/// then maps either table to objects.
		/// </summary>
		public List<ElleDor.RCJobRequest> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
		{
			try
			{
				var data = (take <= 0 || (take == 0 && skip == 0)) ? _dataContext.GetData(@"SELECT " + columns + " FROM " + schema + ".[RCJobRequest] A " + condition, parameters) : _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[RCJobRequest] A " + condition, skip, take, parameters);
				return data.ToList<ElleDor.RCJobRequest>();
			}
			catch
			{
				throw;
			}
		}
		#endregion

		#region [OBJECT]

		public ElleDor.RCJobRequest GetObject(string schema, Guid RequestId)
		{
			try
			{
				var sqlCommand = @"SELECT A.* FROM " + schema + ".[RCJobRequest] A WHERE RequestId=@RequestId ";
				return _dataContext.QuerySingle<ElleDor.RCJobRequest>(sqlCommand, new { RequestId} );
			}
			catch
			{
				throw;
			}
		}
		public ElleDor.RCJobRequest GetObject(string schema, string condition, params object[] parameters)
		{
			try
			{
				var sqlCommand = @"SELECT A.* FROM " + schema + ".[RCJobRequest] A " + condition;
				return _dataContext.QuerySingle<ElleDor.RCJobRequest>(sqlCommand, SqlParamBuilder.Build(parameters));
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// A result with no rows gives null. With one or more rows, the whole DataTable goes to
		/// ToObject.
		/// </summary>
		public ElleDor.RCJobRequest GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
		{
			try
			{
				var data = _dataContext.GetData(@"SELECT " + columns + " FROM " + schema + ".[RCJobRequest] A " + condition, parameters);
				if (data.Rows.Count > 0)
				{
					return data.ToObject<ElleDor.RCJobRequest>();
				}
				return null;
			}
			catch
			{
				throw;
			}
		}
		#endregion

		#region [INSERT]
		public bool InsertOnSubmit(string schema, ElleDor.RCJobRequest _RCJobRequest)
		{
			try
			{
				// The column list, the VALUES list and the name/value argument pairs must stay in
				// step: a new column has to be added in all three places, and each name must
				// directly precede its value. RequestId is inserted as supplied; no key is
				// generated here.
				_dataContext.ExecuteNonQuery("INSERT INTO " + schema + ".[RCJobRequest](RequestId, RequestCode, FK_Department, FK_Position, Quantity, JobDescription, Requirements, Reason, Salary, SalaryRangeMin, SalaryRangeMax, RequestUser, RequestDate, ApproveUser, ApproveDate, ApproveNote, FK_Status, CreateUser, CreateDate, ModifyUser, ModifyDate, Inactive) VALUES(@RequestId, @RequestCode, @FK_Department, @FK_Position, @Quantity, @JobDescription, @Requirements, @Reason, @Salary, @SalaryRangeMin, @SalaryRangeMax, @RequestUser, @RequestDate, @ApproveUser, @ApproveDate, @ApproveNote, @FK_Status, @CreateUser, @CreateDate, @ModifyUser, @ModifyDate, @Inactive)", 
				"@RequestId", _RCJobRequest.RequestId,
				"@RequestCode", _RCJobRequest.RequestCode,
				"@FK_Department", _RCJobRequest.FK_Department,
				"@FK_Position", _RCJobRequest.FK_Position,
				"@Quantity", _RCJobRequest.Quantity,
				"@JobDescription", _RCJobRequest.JobDescription,
				"@Requirements", _RCJobRequest.Requirements,
				"@Reason", _RCJobRequest.Reason,
				"@Salary", _RCJobRequest.Salary,
				"@SalaryRangeMin", _RCJobRequest.SalaryRangeMin,
				"@SalaryRangeMax", _RCJobRequest.SalaryRangeMax,
				"@RequestUser", _RCJobRequest.RequestUser,
				"@RequestDate", _dataContext.ConvertDateString(_RCJobRequest.RequestDate),
				"@ApproveUser", _RCJobRequest.ApproveUser,
				"@ApproveDate", _dataContext.ConvertDateString(_RCJobRequest.ApproveDate),
				"@ApproveNote", _RCJobRequest.ApproveNote,
				"@FK_Status", _RCJobRequest.FK_Status,
				"@CreateUser", _RCJobRequest.CreateUser,
				"@CreateDate", _dataContext.ConvertDateString(_RCJobRequest.CreateDate),
				"@ModifyUser", _RCJobRequest.ModifyUser,
				"@ModifyDate", _dataContext.ConvertDateString(_RCJobRequest.ModifyDate),
				"@Inactive", _RCJobRequest.Inactive);
				// Returned whenever ExecuteNonQuery completes, regardless of the affected count;
				// failures reach the caller only as exceptions.
				return true;
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Items are inserted one call at a time. The first exception stops the loop, leaving later
		/// items unattempted, and a null list throws at the foreach.
		/// </summary>
		public void InsertAllSubmit(string schema, List<ElleDor.RCJobRequest> _RCJobRequests)
		{
			foreach (var _RCJobRequest in _RCJobRequests)
			{
				InsertOnSubmit(schema, _RCJobRequest);
			}
		}
		#endregion
		
		#region [UPDATE]
		public int Update(string schema, ElleDor.RCJobRequest _RCJobRequest)
		{
			try
			{
				// Every column except RequestId is overwritten, including CreateUser and
				// CreateDate. The object must therefore carry the stored values of those fields,
				// or they change too. RequestId only selects the row.
				return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[RCJobRequest] SET RequestCode=@RequestCode, FK_Department=@FK_Department, FK_Position=@FK_Position, Quantity=@Quantity, JobDescription=@JobDescription, Requirements=@Requirements, Reason=@Reason, Salary=@Salary, SalaryRangeMin=@SalaryRangeMin, SalaryRangeMax=@SalaryRangeMax, RequestUser=@RequestUser, RequestDate=@RequestDate, ApproveUser=@ApproveUser, ApproveDate=@ApproveDate, ApproveNote=@ApproveNote, FK_Status=@FK_Status, CreateUser=@CreateUser, CreateDate=@CreateDate, ModifyUser=@ModifyUser, ModifyDate=@ModifyDate, Inactive=@Inactive WHERE RequestId=@RequestId",
				"@RequestCode", _RCJobRequest.RequestCode,
				"@FK_Department", _RCJobRequest.FK_Department,
				"@FK_Position", _RCJobRequest.FK_Position,
				"@Quantity", _RCJobRequest.Quantity,
				"@JobDescription", _RCJobRequest.JobDescription,
				"@Requirements", _RCJobRequest.Requirements,
				"@Reason", _RCJobRequest.Reason,
				"@Salary", _RCJobRequest.Salary,
				"@SalaryRangeMin", _RCJobRequest.SalaryRangeMin,
				"@SalaryRangeMax", _RCJobRequest.SalaryRangeMax,
				"@RequestUser", _RCJobRequest.RequestUser,
				"@RequestDate", _dataContext.ConvertDateString(_RCJobRequest.RequestDate),
				"@ApproveUser", _RCJobRequest.ApproveUser,
				"@ApproveDate", _dataContext.ConvertDateString(_RCJobRequest.ApproveDate),
				"@ApproveNote", _RCJobRequest.ApproveNote,
				"@FK_Status", _RCJobRequest.FK_Status,
				"@CreateUser", _RCJobRequest.CreateUser,
				"@CreateDate", _dataContext.ConvertDateString(_RCJobRequest.CreateDate),
				"@ModifyUser", _RCJobRequest.ModifyUser,
				"@ModifyDate", _dataContext.ConvertDateString(_RCJobRequest.ModifyDate),
				"@Inactive", _RCJobRequest.Inactive,
				"@RequestId", _RCJobRequest.RequestId);
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// The affected counts from Update are discarded, so the caller cannot see which items
		/// matched no row.
		/// </summary>
		public void UpdateAllSubmit(string schema, List<ElleDor.RCJobRequest> _RCJobRequests)
		{
			foreach (var _RCJobRequest in _RCJobRequests)
			{
				Update(schema, _RCJobRequest);
			}
		}
		public int Update(string schema, ElleDor.RCJobRequest _RCJobRequest, string condition)
		{
			try
			{
				// This form also writes RequestId and leaves row selection entirely to condition.
				// With an empty condition there is no WHERE, and every row in the table receives
				// these 22 values.
				return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[RCJobRequest] SET RequestId=@RequestId, RequestCode=@RequestCode, FK_Department=@FK_Department, FK_Position=@FK_Position, Quantity=@Quantity, JobDescription=@JobDescription, Requirements=@Requirements, Reason=@Reason, Salary=@Salary, SalaryRangeMin=@SalaryRangeMin, SalaryRangeMax=@SalaryRangeMax, RequestUser=@RequestUser, RequestDate=@RequestDate, ApproveUser=@ApproveUser, ApproveDate=@ApproveDate, ApproveNote=@ApproveNote, FK_Status=@FK_Status, CreateUser=@CreateUser, CreateDate=@CreateDate, ModifyUser=@ModifyUser, ModifyDate=@ModifyDate, Inactive=@Inactive " + condition,
				"@RequestId", _RCJobRequest.RequestId,
				"@RequestCode", _RCJobRequest.RequestCode,
				"@FK_Department", _RCJobRequest.FK_Department,
				"@FK_Position", _RCJobRequest.FK_Position,
				"@Quantity", _RCJobRequest.Quantity,
				"@JobDescription", _RCJobRequest.JobDescription,
				"@Requirements", _RCJobRequest.Requirements,
				"@Reason", _RCJobRequest.Reason,
				"@Salary", _RCJobRequest.Salary,
				"@SalaryRangeMin", _RCJobRequest.SalaryRangeMin,
				"@SalaryRangeMax", _RCJobRequest.SalaryRangeMax,
				"@RequestUser", _RCJobRequest.RequestUser,
				"@RequestDate", _dataContext.ConvertDateString(_RCJobRequest.RequestDate),
				"@ApproveUser", _RCJobRequest.ApproveUser,
				"@ApproveDate", _dataContext.ConvertDateString(_RCJobRequest.ApproveDate),
				"@ApproveNote", _RCJobRequest.ApproveNote,
				"@FK_Status", _RCJobRequest.FK_Status,
				"@CreateUser", _RCJobRequest.CreateUser,
				"@CreateDate", _dataContext.ConvertDateString(_RCJobRequest.CreateDate),
				"@ModifyUser", _RCJobRequest.ModifyUser,
				"@ModifyDate", _dataContext.ConvertDateString(_RCJobRequest.ModifyDate),
				"@Inactive", _RCJobRequest.Inactive);
			}
			catch
			{
				throw;
			}
		}
		#endregion

		#region [DELETE]
		/// <summary>
		/// Returns the number of rows deleted, which is 0 when no row has this RequestId.
		/// </summary>
		public int DeleteOnSubmit(string schema, Guid RequestId)
		{
			try
			{
				return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[RCJobRequest] WHERE RequestId=@RequestId", "@RequestId", RequestId);
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// Only RequestId is read from the object, so the other fields need not match the stored
		/// row. A null object throws before any SQL is sent.
		/// </summary>
		public int DeleteOnSubmit(string schema, ElleDor.RCJobRequest _RCJobRequest)
		{
			try
			{
				return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[RCJobRequest] WHERE RequestId=@RequestId", "@RequestId", _RCJobRequest.RequestId);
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
				// The condition follows the table name with no alias, and the parameters reach
				// ExecuteNonQuery unchanged. An empty condition removes every row.
				return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[RCJobRequest] " + condition, parameters);
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Deletes through the entity overload in list order, stopping at the first exception.
		/// </summary>
		public void DeleteAllSubmit(string schema, List<ElleDor.RCJobRequest> _RCJobRequests)
		{
			foreach (var _RCJobRequest in _RCJobRequests)
			{
				DeleteOnSubmit(schema, _RCJobRequest);
			}
		}
		#endregion
		
	}
}
