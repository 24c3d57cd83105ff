/*
 * Reads and writes rows of the RCInterviewStatus table in a schema named on each call, running
 * every statement through the shared IDataContext. The SQL text is built from the schema, the
 * bracketed table name and, where given, a caller's condition string, while column values are
 * bound as named parameters. Reads return a DataTable, typed ElleDor.RCInterviewStatus objects or
 * a single object. The list methods call the single-row methods once per item, in list order.
 */
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using Dapper;
using ElleDor;
namespace TalneTor
{
	public class MRCinterviewstatus : IRCinterviewstatus
	{
		/// <summary>
		/// Assigned only in the constructor and used by every method; the class keeps no other
		/// state.
		/// </summary>
		private IDataContext _dataContext;
		public MRCinterviewstatus(IDataContext dataContext)
		{
			_dataContext = dataContext;
		}
		
		#region [DataTable]
		/// <summary>
		/// With schema "dbo" this runs SELECT * FROM dbo.[RCInterviewStatus]. The schema is
		/// inserted unquoted, so it must already be valid SQL as written.
		/// </summary>
		public DataTable GetDataTable(string schema)
		{
			try
			{
				return _dataContext.GetData("SELECT * FROM " + schema + ".[RCInterviewStatus]");
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// The condition follows a single space and the table has no alias. It must therefore bring
		/// its own keyword, such as WHERE or ORDER BY, and cannot refer to A. The parameters reach
		/// GetData unchanged.
		/// </summary>
		public DataTable GetDataTable(string schema, string condition, params object[] parameters)
		{
			try
			{
				return _dataContext.GetData("SELECT * FROM " + schema + ".[RCInterviewStatus] " + condition, parameters);
			}
			catch
			{
				throw;
			}
		}

		#endregion

		
		#region [LIST]
		public List<ElleDor.RCInterviewStatus> GetListObject(string schema)
		{
			try
			{
				var sqlCommand = @"SELECT A.* FROM " + schema + ".[RCInterviewStatus] A";
				return _dataContext.Query<ElleDor.RCInterviewStatus>(sqlCommand).ToList();
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// Here the table carries alias A, so a condition may name columns as A.Column. The
		/// parameters pass through SqlParamBuilder.Build before Query receives them.
		/// </summary>
		public List<ElleDor.RCInterviewStatus> GetListObject(string schema, string condition, params object[] parameters)
		{
			try
			{
				var sqlCommand = @"SELECT A.* FROM " + schema + ".[RCInterviewStatus] A " + condition;
				return _dataContext.Query<ElleDor.RCInterviewStatus>(sqlCommand, SqlParamBuilder.Build(parameters)).ToList();
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// columns is a raw select list such as A.InterviewStatusName. When take is zero or
		/// negative, every matching row comes from GetData and skip is ignored. Otherwise
		/// GetDataRows receives skip before take, so take=10, skip=20 asks for 10 rows after the
		/// first 20.
		/// </summary>
		public List<ElleDor.RCInterviewStatus> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
		{
			try
			{
				var data = (take <= 0 || (take == 0 && skip == 0)) ? _dataContext.GetData(@"SELECT " + columns + " FROM " + schema + ".[RCInterviewStatus] A " + condition, parameters) : _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[RCInterviewStatus] A " + condition, skip, take, parameters);
				return data.ToList<ElleDor.RCInterviewStatus>();
			}
			catch
			{
				throw;
			}
		}
		#endregion

		#region [OBJECT]

		public ElleDor.RCInterviewStatus GetObject(string schema, int InterviewStatusId)
		{
			try
			{
				var sqlCommand = @"SELECT A.* FROM " + schema + ".[RCInterviewStatus] A WHERE InterviewStatusId=@InterviewStatusId ";
				return _dataContext.QuerySingle<ElleDor.RCInterviewStatus>(sqlCommand, new { InterviewStatusId} );
			}
			catch
			{
				throw;
			}
		}
		public ElleDor.RCInterviewStatus GetObject(string schema, string condition, params object[] parameters)
		{
			try
			{
				var sqlCommand = @"SELECT A.* FROM " + schema + ".[RCInterviewStatus] A " + condition;
				return _dataContext.QuerySingle<ElleDor.RCInterviewStatus>(sqlCommand, SqlParamBuilder.Build(parameters));
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// An empty result returns null without calling ToObject; otherwise the whole DataTable is
		/// handed to ToObject.
		/// </summary>
		public ElleDor.RCInterviewStatus GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
		{
			try
			{
				var data = _dataContext.GetData(@"SELECT " + columns + " FROM " + schema + ".[RCInterviewStatus] A " + condition, parameters);
				if (data.Rows.Count > 0)
				{
					return data.ToObject<ElleDor.RCInterviewStatus>();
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
		/// <summary>
		/// Values go in as alternating name/value arguments, so each placeholder name must sit
		/// directly before its value. The key is inserted as supplied. true comes back whenever
		/// ExecuteNonQuery returns, whatever count it reports; a failure shows up only as an
		/// exception.
		/// </summary>
		public bool InsertOnSubmit(string schema, ElleDor.RCInterviewStatus _RCInterviewStatus)
		{
			try
			{
				_dataContext.ExecuteNonQuery("INSERT INTO " + schema + ".[RCInterviewStatus](InterviewStatusId, InterviewStatusName, InterviewStatusColor) VALUES(@InterviewStatusId, @InterviewStatusName, @InterviewStatusColor)", 
				"@InterviewStatusId", _RCInterviewStatus.InterviewStatusId,
				"@InterviewStatusName", _RCInterviewStatus.InterviewStatusName,
				"@InterviewStatusColor", _RCInterviewStatus.InterviewStatusColor);
				return true;
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// The first exception ends the loop, so later items are not attempted. A null list throws
		/// at the foreach.
		/// </summary>
		public void InsertAllSubmit(string schema, List<ElleDor.RCInterviewStatus> _RCInterviewStatuss)
		{
			foreach (var _RCInterviewStatus in _RCInterviewStatuss)
			{
				InsertOnSubmit(schema, _RCInterviewStatus);
			}
		}
		#endregion
		
		#region [UPDATE]
		/// <summary>
		/// The key only selects the row and is never rewritten. The returned count is 0 when no row
		/// has that key.
		/// </summary>
		public int Update(string schema, ElleDor.RCInterviewStatus _RCInterviewStatus)
		{
			try
			{
				return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[RCInterviewStatus] SET InterviewStatusName=@InterviewStatusName, InterviewStatusColor=@InterviewStatusColor WHERE InterviewStatusId=@InterviewStatusId",
				"@InterviewStatusName", _RCInterviewStatus.InterviewStatusName,
				"@InterviewStatusColor", _RCInterviewStatus.InterviewStatusColor,
				"@InterviewStatusId", _RCInterviewStatus.InterviewStatusId);
			}
			catch
			{
				throw;
			}
		}

		public void UpdateAllSubmit(string schema, List<ElleDor.RCInterviewStatus> _RCInterviewStatuss)
		{
			foreach (var _RCInterviewStatus in _RCInterviewStatuss)
			{
				Update(schema, _RCInterviewStatus);
			}
		}
		/// <summary>
		/// Unlike the key-based Update, this one also sets InterviewStatusId and relies only on
		/// condition to choose rows. An empty condition leaves the UPDATE without WHERE, so every
		/// row receives these three values.
		/// </summary>
		public int Update(string schema, ElleDor.RCInterviewStatus _RCInterviewStatus, string condition)
		{
			try
			{
				return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[RCInterviewStatus] SET InterviewStatusId=@InterviewStatusId, InterviewStatusName=@InterviewStatusName, InterviewStatusColor=@InterviewStatusColor " + condition,
				"@InterviewStatusId", _RCInterviewStatus.InterviewStatusId,
				"@InterviewStatusName", _RCInterviewStatus.InterviewStatusName,
				"@InterviewStatusColor", _RCInterviewStatus.InterviewStatusColor);
			}
			catch
			{
				throw;
			}
		}
		#endregion

		#region [DELETE]
		public int DeleteOnSubmit(string schema, int InterviewStatusId)
		{
			try
			{
				return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[RCInterviewStatus] WHERE InterviewStatusId=@InterviewStatusId", "@InterviewStatusId", InterviewStatusId);
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// Only InterviewStatusId is read from the object; a null object throws before any SQL
		/// runs.
		/// </summary>
		public int DeleteOnSubmit(string schema, ElleDor.RCInterviewStatus _RCInterviewStatus)
		{
			try
			{
				return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[RCInterviewStatus] WHERE InterviewStatusId=@InterviewStatusId", "@InterviewStatusId", _RCInterviewStatus.InterviewStatusId);
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// An empty condition leaves the DELETE without WHERE, so every row is removed. The
		/// parameters go to ExecuteNonQuery unchanged, in the same name/value layout the other
		/// write calls use.
		/// </summary>
		public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
		{
			try
			{
				return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[RCInterviewStatus] " + condition, parameters);
			}
			catch
			{
				throw;
			}
		}

		public void DeleteAllSubmit(string schema, List<ElleDor.RCInterviewStatus> _RCInterviewStatuss)
		{
			foreach (var _RCInterviewStatus in _RCInterviewStatuss)
			{
				DeleteOnSubmit(schema, _RCInterviewStatus);
			}
		}
		#endregion
		
	}
}
