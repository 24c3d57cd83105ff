/*
 * Reads and writes rows of the HRMeetingRoomStatus table in a schema chosen by the caller, through
 * an injected IDataContext. Each row is mapped to an HRMeetingRoomStatus entity with an integer
 * StatusId plus StatusName, IsFree and StatusColor. SQL text is built by joining the schema name,
 * and in some overloads a raw condition or column list, onto fixed statements, while values travel
 * as alternating name and value arguments. The list methods repeat the single-item calls, and
 * every catch block rethrows the original exception unchanged.
 */
#region Using Directives
using ElleDor;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Data;
#endregion

namespace TalneTor
{
	/// <summary>
	/// Class HRMeetingRoomStatus
	/// </summary>
	public class MHRmeetingroomstatus : IHRmeetingroomstatus
	{
		/// <summary>
		/// Assigned once by the constructor and shared by all queries; no other state is kept
		/// between calls.
		/// </summary>
		private IDataContext _dataContext;
		public MHRmeetingroomstatus(IDataContext dataContext)
		{
			_dataContext = dataContext;
		}

		#region Method HttpGet
		/// <summary>
		/// Returns the raw DataTable; for schema dbo the statement becomes SELECT * FROM
		/// dbo.[HRMeetingRoomStatus].
		/// </summary>
		public DataTable GetDataTable(string schema)
		{
			try
			{
				var sql = "SELECT * FROM " + schema + ".[HRMeetingRoomStatus]";
				var rs = _dataContext.GetData(sql);
				return rs;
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
				var sql = "SELECT * FROM " + schema + ".[HRMeetingRoomStatus] " + condition;
				var rs = _dataContext.GetData(sql, parameters);
				return rs;
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// Builds one entity per row; any column holding NULL is skipped, so that property keeps
		/// its default, such as 0 for StatusId or false for IsFree.
		/// </summary>
		public List<HRMeetingRoomStatus> GetListObject(string schema)
		{
			try
			{
				var sql = "SELECT * FROM " + schema + ".[HRMeetingRoomStatus]";
				var rs = _dataContext.GetData(sql);
				var _objects = new List<HRMeetingRoomStatus>();
				foreach (DataRow row in rs.Rows)
				{
					var entity = new HRMeetingRoomStatus();
                    if (row["StatusId"] != null && (row["StatusId"] != DBNull.Value))
					{
						// Convert.ToInt32 accepts any numeric column type, but a value outside the
						// Int32 range throws OverflowException.
						entity.StatusId = Convert.ToInt32(row["StatusId"]);
					}
                    if (row["StatusName"] != null && (row["StatusName"] != DBNull.Value))
					{
						entity.StatusName = Convert.ToString(row["StatusName"]);
					}
                    if (row["IsFree"] != null && (row["IsFree"] != DBNull.Value))
					{
						// A numeric IsFree column converts to true when nonzero, so 1 gives true
						// and 0 gives false.
						entity.IsFree = Convert.ToBoolean(row["IsFree"]);
					}
                    if (row["StatusColor"] != null && (row["StatusColor"] != DBNull.Value))
					{
						// StatusColor is copied as text, with no check on its format.
						entity.StatusColor = Convert.ToString(row["StatusColor"]);
					}
					_objects.Add(entity);
				}
				return _objects;
			}
			catch
			{
				throw;
			}
		}
		public List<HRMeetingRoomStatus> GetListObject(string schema, string condition, params object[] parameters)
		{
			try
			{
				// The table is aliased A here, so the condition may refer to columns such as
				// A.IsFree.
				var sql = "SELECT A.* FROM " + schema + ".[HRMeetingRoomStatus] A " + condition;
				var rs = _dataContext.GetData(sql, parameters);
				var _objects = new List<HRMeetingRoomStatus>();
				foreach (DataRow row in rs.Rows)
				{
					var entity = new HRMeetingRoomStatus();
                    if (row["StatusId"] != null && (row["StatusId"] != DBNull.Value))
					{
						entity.StatusId = Convert.ToInt32(row["StatusId"]);
					}
                    if (row["StatusName"] != null && (row["StatusName"] != DBNull.Value))
					{
						entity.StatusName = Convert.ToString(row["StatusName"]);
					}
                    if (row["IsFree"] != null && (row["IsFree"] != DBNull.Value))
					{
						entity.IsFree = Convert.ToBoolean(row["IsFree"]);
					}
                    if (row["StatusColor"] != null && (row["StatusColor"] != DBNull.Value))
					{
						entity.StatusColor = Convert.ToString(row["StatusColor"]);
					}
					_objects.Add(entity);
				}
				return _objects;
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// Selects only the requested columns and relies on the ToList extension to build entities,
		/// so properties for columns left out are not filled from the query.
		/// </summary>
		public List<HRMeetingRoomStatus> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
		{
			try
			{
				DataTable rs;
				// A take of zero or less disables paging and ignores skip, so the full result
				// comes from GetData. With take 5 and skip 15, the else branch passes skip 15 and
				// take 5 to GetDataRows.
				if (take <= 0 || (take == 0 && skip == 0))
				{
					var sql = "SELECT " + columns + " FROM " + schema + ".[HRMeetingRoomStatus] A " + condition;
					rs = this._dataContext.GetData(sql, parameters);
				}
				else
				{
					var sql = "SELECT " + columns + " FROM " + schema + ".[HRMeetingRoomStatus] A " + condition;
					rs = this._dataContext.GetDataRows(sql, skip, take, parameters);
				}
				return rs.ToList<HRMeetingRoomStatus>();
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// Looks up one status by its integer key through a named parameter and returns null when
		/// no row matches.
		/// </summary>
		public HRMeetingRoomStatus GetObject(string schema, int StatusId)
		{
			try
			{
				var sql = "SELECT * FROM " + schema + ".[HRMeetingRoomStatus] where StatusId=@StatusId";
				var rs = this._dataContext.GetData(sql, "@StatusId", StatusId);
				if (rs.Rows.Count > 0)
				{
					var entity = new HRMeetingRoomStatus();
					// The break stops after the first row, so at most one row is mapped even if
					// the key matches several.
					foreach (DataRow row in rs.Rows)
					{
						if (row["StatusId"] != null && (row["StatusId"] != DBNull.Value))
						{
							entity.StatusId = Convert.ToInt32(row["StatusId"]);
						}
						if (row["StatusName"] != null && (row["StatusName"] != DBNull.Value))
						{
							entity.StatusName = Convert.ToString(row["StatusName"]);
						}
						if (row["IsFree"] != null && (row["IsFree"] != DBNull.Value))
						{
							entity.IsFree = Convert.ToBoolean(row["IsFree"]);
						}
						if (row["StatusColor"] != null && (row["StatusColor"] != DBNull.Value))
						{
							entity.StatusColor = Convert.ToString(row["StatusColor"]);
						}
						break;
					}
					return entity;
				}
				return null;
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// Works like the key lookup but takes any condition against alias A; when several rows
		/// qualify, the first row returned wins.
		/// </summary>
		public HRMeetingRoomStatus GetObject(string schema, string condition, params object[] parameters)
		{
			try
			{
				var sql = "SELECT A.* FROM " + schema + ".[HRMeetingRoomStatus] A " + condition;
				var rs = this._dataContext.GetData(sql, parameters);
				if (rs.Rows.Count > 0)
				{
					var entity = new HRMeetingRoomStatus();
					foreach (DataRow row in rs.Rows)
					{
						if (row["StatusId"] != null && (row["StatusId"] != DBNull.Value))
						{
							entity.StatusId = Convert.ToInt32(row["StatusId"]);
						}
						if (row["StatusName"] != null && (row["StatusName"] != DBNull.Value))
						{
							entity.StatusName = Convert.ToString(row["StatusName"]);
						}
						if (row["IsFree"] != null && (row["IsFree"] != DBNull.Value))
						{
							entity.IsFree = Convert.ToBoolean(row["IsFree"]);
						}
						if (row["StatusColor"] != null && (row["StatusColor"] != DBNull.Value))
						{
							entity.StatusColor = Convert.ToString(row["StatusColor"]);
						}
						break;
					}
					return entity;
				}
				return null;
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// Returns null for no rows; otherwise ToObject builds the entity from the selected
		/// columns.
		/// </summary>
		public HRMeetingRoomStatus GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
		{
			try
			{
				var sql = "SELECT " + columns + " FROM " + schema + ".[HRMeetingRoomStatus] A " + condition;
				var rs = this._dataContext.GetData(sql, parameters);
				if (rs.Rows.Count > 0)
				{
					return rs.ToObject<HRMeetingRoomStatus>();
				}
				return null;
			}
			catch
			{
				throw;
			}
		}
		#endregion

		#region Method HttpPost
		public bool InsertOnSubmit(string schema, ElleDor.HRMeetingRoomStatus _HRMeetingRoomStatus)
		{
			try
			{
				// StatusId is written explicitly, so the caller supplies the key value.
				var sql = "INSERT INTO " + schema + ".[HRMeetingRoomStatus](StatusId, StatusName, IsFree, StatusColor) VALUES(@StatusId, @StatusName, @IsFree, @StatusColor)";
				this._dataContext.ExecuteNonQuery(sql
                     , "@StatusId", _HRMeetingRoomStatus.StatusId
                     , "@StatusName", _HRMeetingRoomStatus.StatusName
                     , "@IsFree", _HRMeetingRoomStatus.IsFree
                     , "@StatusColor", _HRMeetingRoomStatus.StatusColor
               );
				// Reached only when ExecuteNonQuery completes; failures surface as exceptions, so
				// this method never returns false.
				return true;
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// Inserts the statuses in list order; an exception from one item stops the loop, leaving
		/// the later items uninserted.
		/// </summary>
		public void InsertAllSubmit(string schema, System.Collections.Generic.List<ElleDor.HRMeetingRoomStatus> _HRMeetingRoomStatuss)
		{
			foreach (var item in _HRMeetingRoomStatuss)
			{
				InsertOnSubmit(schema, item);
			}
		}
		#endregion

		#region Method HttpPut
		/// <summary>
		/// Matches on StatusId and overwrites the three other columns without changing the key,
		/// then returns ExecuteNonQuery's result.
		/// </summary>
		public int Update(string schema, ElleDor.HRMeetingRoomStatus _HRMeetingRoomStatus)
		{
			try
			{
				string sql = "UPDATE " + schema + ".[HRMeetingRoomStatus] SET StatusName=@StatusName, IsFree=@IsFree, StatusColor=@StatusColor WHERE StatusId=@StatusId";
				var rs = this._dataContext.ExecuteNonQuery(sql
                     , "@StatusName", _HRMeetingRoomStatus.StatusName
                     , "@IsFree", _HRMeetingRoomStatus.IsFree
                     , "@StatusColor", _HRMeetingRoomStatus.StatusColor
                     , "@StatusId", _HRMeetingRoomStatus.StatusId
                 );
				return rs;
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// The count from each Update is dropped, so a status that matched no row is not reported.
		/// </summary>
		public void UpdateAllSubmit(string schema, System.Collections.Generic.List<ElleDor.HRMeetingRoomStatus> _HRMeetingRoomStatuss)
		{
			foreach (var item in _HRMeetingRoomStatuss)
			{
				Update(schema, item);
			}
		}
		#endregion

		#region Method HttpPatch
		/// <summary>
		/// Rewrites all four columns, StatusId included, on every row the condition selects; with
		/// an empty condition the statement has no WHERE clause and reaches every row.
		/// </summary>
		public int Update(string schema, ElleDor.HRMeetingRoomStatus _HRMeetingRoomStatus, string condition)
		{
			try
			{
				var sql = "UPDATE " + schema + ".[HRMeetingRoomStatus] SET StatusId=@StatusId, StatusName=@StatusName, IsFree=@IsFree, StatusColor=@StatusColor " + condition;
				var rs = this._dataContext.ExecuteNonQuery(sql
                     , "@StatusId", _HRMeetingRoomStatus.StatusId
                     , "@StatusName", _HRMeetingRoomStatus.StatusName
                     , "@IsFree", _HRMeetingRoomStatus.IsFree
                     , "@StatusColor", _HRMeetingRoomStatus.StatusColor
               );
				return rs;
			}
			catch
			{
				throw;
			}
		}
		#endregion

		#region Method HttpDelete
		/// <summary>
		/// Deletes the row whose StatusId equals the argument and returns ExecuteNonQuery's result.
		/// </summary>
		public int DeleteOnSubmit(string schema, int StatusId)
		{
			try
			{
				var sql = "DELETE FROM " + schema + ".[HRMeetingRoomStatus] WHERE StatusId=@StatusId";
				var rs = this._dataContext.ExecuteNonQuery(sql, "@StatusId", StatusId);
				return rs;
			}
			catch
			{
				throw;
			}
		}
		public int DeleteOnSubmit(string schema, ElleDor.HRMeetingRoomStatus _HRMeetingRoomStatus)
		{
			try
			{
				var sql = "DELETE FROM " + schema + ".[HRMeetingRoomStatus] WHERE StatusId=@StatusId";
				// Only the entity's StatusId takes part in the match; its other properties are
				// ignored.
				var rs = this._dataContext.ExecuteNonQuery(sql, "@StatusId", _HRMeetingRoomStatus.StatusId);
				return rs;
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// The condition is appended with no alias; if it is empty, the DELETE has no WHERE clause
		/// and clears the table.
		/// </summary>
		public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
		{
			try
			{
				var sql = "DELETE FROM " + schema + ".[HRMeetingRoomStatus] " + condition;
				var rs = this._dataContext.ExecuteNonQuery(sql, parameters);
				return rs;
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// Routes each item through the entity overload of DeleteOnSubmit; the first exception ends
		/// the loop.
		/// </summary>
		public void DeleteAllSubmit(string schema, System.Collections.Generic.List<ElleDor.HRMeetingRoomStatus> _HRMeetingRoomStatuss)
		{
			foreach (var item in _HRMeetingRoomStatuss)
			{
				DeleteOnSubmit(schema, item);
			}
		}
		#endregion
	}
}
