/*
 * Maintains rows of the RCJobRequestStatus table (StatusId, StatusName, StatusColor, Note) in a
 * schema given per call, running every statement through the injected IDataContext. Statements are
 * concatenated from the schema, the bracketed table name and any caller condition, with column
 * values bound as named parameters. Reads yield a DataTable, mapped ElleDor.RCJobRequestStatus
 * objects or one object. The list methods repeat a single-row write for each item in order.
 */
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using Dapper;
using ElleDor;
namespace TalneTor
{
	public class MRCjobrequeststatus : IRCjobrequeststatus
	{
		/// <summary>
		/// Assigned once in the constructor and used by all methods.
		/// </summary>
		private IDataContext _dataContext;
		public MRCjobrequeststatus(IDataContext dataContext)
		{
			_dataContext = dataContext;
		}
		
		#region [DataTable]
		/// <summary>
		/// Schema "dbo" gives SELECT * FROM dbo.[RCJobRequestStatus]; the schema is used unquoted.
		/// </summary>
		public DataTable GetDataTable(string schema)
		{
			try
			{
				return _dataContext.GetData("SELECT * FROM " + schema + ".[RCJobRequestStatus]");
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// No alias here, so the condition supplies its own keyword and cannot refer to A. The
		/// parameters go to GetData unchanged.
		/// </summary>
		public DataTable GetDataTable(string schema, string condition, params object[] parameters)
		{
			try
			{
				return _dataContext.GetData("SELECT * FROM " + schema + ".[RCJobRequestStatus] " + condition, parameters);
			}
			catch
			{
				throw;
			}
		}

		#endregion

		
		#region [LIST]
		public List<ElleDor.RCJobRequestStatus> GetListObject(string schema)
		{
			try
			{
				var sqlCommand = @"SELECT A.* FROM " + schema + ".[RCJobRequestStatus] A";
				return _dataContext.Query<ElleDor.RCJobRequestStatus>(sqlCommand).ToList();
			}
			catch
			{
				throw;
			}
		}
		public List<ElleDor.RCJobRequestStatus> GetListObject(string schema, string condition, params object[] parameters)
		{
			try
			{
				// With alias A in place, conditions may say A.StatusName. The parameters are
				// passed through SqlParamBuilder.Build first.
				var sqlCommand = @"SELECT A.* FROM " + schema + ".[RCJobRequestStatus] A " + condition;
				return _dataContext.Query<ElleDor.RCJobRequestStatus>(sqlCommand, SqlParamBuilder.Build(parameters)).ToList();
			}
			catch
			{
				throw;
			}
		}
		public List<ElleDor.RCJobRequestStatus> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
		{
			try
			{
				// When take is 0 or less, all matching rows are read and skip is ignored.
				// Otherwise GetDataRows takes skip before take, so take=5, skip=15 yields rows 16
				// to 20.
				var data = (take <= 0 || (take == 0 && skip == 0)) ? _dataContext.GetData(@"SELECT " + columns + " FROM " + schema + ".[RCJobRequestStatus] A " + condition, parameters) : _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[RCJobRequestStatus] A " + condition, skip, take, parameters);
				return data.ToList<ElleDor.RCJobRequestStatus>();
			}
			catch
			{
				throw;
			}
		}
		#endregion

		#region [OBJECT]

		public ElleDor.RCJobRequestStatus GetObject(string schema, int StatusId)
		{
			try
			{
				var sqlCommand = @"SELECT A.* FROM " + schema + ".[RCJobRequestStatus] A WHERE StatusId=@StatusId ";
				// The anonymous member name comes from the StatusId parameter and must match the
				// @StatusId placeholder.
				return _dataContext.QuerySingle<ElleDor.RCJobRequestStatus>(sqlCommand, new { StatusId} );
			}
			catch
			{
				throw;
			}
		}
		public ElleDor.RCJobRequestStatus GetObject(string schema, string condition, params object[] parameters)
		{
			try
			{
				var sqlCommand = @"SELECT A.* FROM " + schema + ".[RCJobRequestStatus] A " + condition;
				return _dataContext.QuerySingle<ElleDor.RCJobRequestStatus>(sqlCommand, SqlParamBuilder.Build(parameters));
			}
			catch
			{
				throw;
			}
		}
		public ElleDor.RCJobRequestStatus GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
		{
			try
			{
				// Null is returned for an empty result. Any rows at all send the full DataTable to
				// ToObject.
				var data = _dataContext.GetData(@"SELECT " + columns + " FROM " + schema + ".[RCJobRequestStatus] A " + condition, parameters);
				if (data.Rows.Count > 0)
				{
					return data.ToObject<ElleDor.RCJobRequestStatus>();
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
		public bool InsertOnSubmit(string schema, ElleDor.RCJobRequestStatus _RCJobRequestStatus)
		{
			try
			{
				// Name/value arguments alternate, each name right before its value, and StatusId
				// is inserted as given. The method answers true whenever ExecuteNonQuery returns.
				_dataContext.ExecuteNonQuery("INSERT INTO " + schema + ".[RCJobRequestStatus](StatusId, StatusName, StatusColor, Note) VALUES(@StatusId, @StatusName, @StatusColor, @Note)", 
				"@StatusId", _RCJobRequestStatus.StatusId,
				"@StatusName", _RCJobRequestStatus.StatusName,
				"@StatusColor", _RCJobRequestStatus.StatusColor,
				"@Note", _RCJobRequestStatus.Note);
				return true;
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Stops at the first exception; items after it are not inserted.
		/// </summary>
		public void InsertAllSubmit(string schema, List<ElleDor.RCJobRequestStatus> _RCJobRequestStatuss)
		{
			foreach (var _RCJobRequestStatus in _RCJobRequestStatuss)
			{
				InsertOnSubmit(schema, _RCJobRequestStatus);
			}
		}
		#endregion
		
		#region [UPDATE]
		public int Update(string schema, ElleDor.RCJobRequestStatus _RCJobRequestStatus)
		{
			try
			{
				// StatusId picks the row and stays unchanged. A return of 0 means no row had that
				// StatusId.
				return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[RCJobRequestStatus] SET StatusName=@StatusName, StatusColor=@StatusColor, Note=@Note WHERE StatusId=@StatusId",
				"@StatusName", _RCJobRequestStatus.StatusName,
				"@StatusColor", _RCJobRequestStatus.StatusColor,
				"@Note", _RCJobRequestStatus.Note,
				"@StatusId", _RCJobRequestStatus.StatusId);
			}
			catch
			{
				throw;
			}
		}

		public void UpdateAllSubmit(string schema, List<ElleDor.RCJobRequestStatus> _RCJobRequestStatuss)
		{
			foreach (var _RCJobRequestStatus in _RCJobRequestStatuss)
			{
				Update(schema, _RCJobRequestStatus);
			}
		}
		public int Update(string schema, ElleDor.RCJobRequestStatus _RCJobRequestStatus, string condition)
		{
			try
			{
				// This version also sets StatusId and relies on condition alone to pick rows. An
				// empty condition applies the four values to every row.
				return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[RCJobRequestStatus] SET StatusId=@StatusId, StatusName=@StatusName, StatusColor=@StatusColor, Note=@Note " + condition,
				"@StatusId", _RCJobRequestStatus.StatusId,
				"@StatusName", _RCJobRequestStatus.StatusName,
				"@StatusColor", _RCJobRequestStatus.StatusColor,
				"@Note", _RCJobRequestStatus.Note);
			}
			catch
			{
				throw;
			}
		}
		#endregion

		#region [DELETE]
		public int DeleteOnSubmit(string schema, int StatusId)
		{
			try
			{
				return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[RCJobRequestStatus] WHERE StatusId=@StatusId", "@StatusId", StatusId);
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// Reads only StatusId from the object; a null object throws before the delete runs.
		/// </summary>
		public int DeleteOnSubmit(string schema, ElleDor.RCJobRequestStatus _RCJobRequestStatus)
		{
			try
			{
				return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[RCJobRequestStatus] WHERE StatusId=@StatusId", "@StatusId", _RCJobRequestStatus.StatusId);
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
				// An empty condition deletes the whole table. The parameters are passed on as
				// received.
				return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[RCJobRequestStatus] " + condition, parameters);
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Deletes each item through the entity overload until one throws.
		/// </summary>
		public void DeleteAllSubmit(string schema, List<ElleDor.RCJobRequestStatus> _RCJobRequestStatuss)
		{
			foreach (var _RCJobRequestStatus in _RCJobRequestStatuss)
			{
				DeleteOnSubmit(schema, _RCJobRequestStatus);
			}
		}
		#endregion
		
	}
}
