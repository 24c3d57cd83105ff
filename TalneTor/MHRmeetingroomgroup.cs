/*
 * Reads and writes rows of the HRMeetingRoomGroup table in a schema chosen by the caller, through
 * an injected IDataContext, and maps each row to an HRMeetingRoomGroup entity with
 * MeetingRoomGroupId, GroupName and Inactive. Every method builds its SQL text by joining the
 * schema name, and in some overloads a raw condition or column list, onto a fixed statement.
 * Values are passed to the data context as alternating name and value arguments. The bulk methods
 * loop over the single-item methods, and every catch block rethrows the original exception
 * unchanged.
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
	/// Class HRMeetingRoomGroup
	/// </summary>
	public class MHRmeetingroomgroup : IHRmeetingroomgroup
	{
		/// <summary>
		/// Assigned once in the constructor and used by every query; the class keeps no other state
		/// between calls.
		/// </summary>
		private IDataContext _dataContext;
		public MHRmeetingroomgroup(IDataContext dataContext)
		{
			_dataContext = dataContext;
		}

		#region Method HttpGet
		/// <summary>
		/// The schema is placed verbatim before the bracketed table name, so for schema dbo the
		/// statement reads SELECT * FROM dbo.[HRMeetingRoomGroup].
		/// </summary>
		public DataTable GetDataTable(string schema)
		{
			try
			{
				var sql = "SELECT * FROM " + schema + ".[HRMeetingRoomGroup]";
				var rs = _dataContext.GetData(sql);
				return rs;
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// The condition is appended as-is with no table alias, so it must be complete SQL such as
		/// a WHERE clause and cannot refer to A; the parameters fill its placeholders.
		/// </summary>
		public DataTable GetDataTable(string schema, string condition, params object[] parameters)
		{
			try
			{
				var sql = "SELECT * FROM " + schema + ".[HRMeetingRoomGroup] " + condition;
				var rs = _dataContext.GetData(sql, parameters);
				return rs;
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// Maps each row by hand; a column holding NULL is skipped, so the entity keeps that
		/// property's default value.
		/// </summary>
		public List<HRMeetingRoomGroup> GetListObject(string schema)
		{
			try
			{
				var sql = "SELECT * FROM " + schema + ".[HRMeetingRoomGroup]";
				var rs = _dataContext.GetData(sql);
				var _objects = new List<HRMeetingRoomGroup>();
				foreach (DataRow row in rs.Rows)
				{
					var entity = new HRMeetingRoomGroup();
                    if (row["MeetingRoomGroupId"] != null && (row["MeetingRoomGroupId"] != DBNull.Value))
					{
						// This is a direct cast, so the column must hold a Guid; any other stored
						// type throws InvalidCastException.
						entity.MeetingRoomGroupId = (Guid)row["MeetingRoomGroupId"];
					}
                    if (row["GroupName"] != null && (row["GroupName"] != DBNull.Value))
					{
						entity.GroupName = Convert.ToString(row["GroupName"]);
					}
                    if (row["Inactive"] != null && (row["Inactive"] != DBNull.Value))
					{
						// Convert.ToBoolean maps numeric values to true when they are nonzero, so
						// 1 gives true and 0 gives false.
						entity.Inactive = Convert.ToBoolean(row["Inactive"]);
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
		public List<HRMeetingRoomGroup> GetListObject(string schema, string condition, params object[] parameters)
		{
			try
			{
				// Here the table is aliased A, so the condition may use names such as A.GroupName;
				// the per-row mapping is the same as in the overload above.
				var sql = "SELECT A.* FROM " + schema + ".[HRMeetingRoomGroup] A " + condition;
				var rs = _dataContext.GetData(sql, parameters);
				var _objects = new List<HRMeetingRoomGroup>();
				foreach (DataRow row in rs.Rows)
				{
					var entity = new HRMeetingRoomGroup();
                    if (row["MeetingRoomGroupId"] != null && (row["MeetingRoomGroupId"] != DBNull.Value))
					{
						entity.MeetingRoomGroupId = (Guid)row["MeetingRoomGroupId"];
					}
                    if (row["GroupName"] != null && (row["GroupName"] != DBNull.Value))
					{
						entity.GroupName = Convert.ToString(row["GroupName"]);
					}
                    if (row["Inactive"] != null && (row["Inactive"] != DBNull.Value))
					{
						entity.Inactive = Convert.ToBoolean(row["Inactive"]);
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
		/// Selects only the given columns and builds entities with the ToList extension rather than
		/// mapping by hand, so the column list need not cover every property.
		/// </summary>
		public List<HRMeetingRoomGroup> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
		{
			try
			{
				DataTable rs;
				// Any take of zero or less turns paging off: the whole result comes from GetData
				// and skip is ignored. With take 10 and skip 20, the else branch passes skip 20
				// and take 10 to GetDataRows.
				if (take <= 0 || (take == 0 && skip == 0))
				{
					var sql = "SELECT " + columns + " FROM " + schema + ".[HRMeetingRoomGroup] A " + condition;
					rs = this._dataContext.GetData(sql, parameters);
				}
				else
				{
					var sql = "SELECT " + columns + " FROM " + schema + ".[HRMeetingRoomGroup] A " + condition;
					rs = this._dataContext.GetDataRows(sql, skip, take, parameters);
				}
				return rs.ToList<HRMeetingRoomGroup>();
			}
			catch
			{
				throw;
			}
		}
		public HRMeetingRoomGroup GetObject(string schema, System.Guid MeetingRoomGroupId)
		{
			try
			{
				var sql = "SELECT * FROM " + schema + ".[HRMeetingRoomGroup] where MeetingRoomGroupId=@MeetingRoomGroupId";
				var rs = this._dataContext.GetData(sql, "@MeetingRoomGroupId", MeetingRoomGroupId);
				if (rs.Rows.Count > 0)
				{
					var entity = new HRMeetingRoomGroup();
					// Only the first row is mapped, because the break leaves the loop after it;
					// this method returns null when no row matches the key.
					foreach (DataRow row in rs.Rows)
					{
						if (row["MeetingRoomGroupId"] != null && (row["MeetingRoomGroupId"] != DBNull.Value))
						{
							entity.MeetingRoomGroupId = (Guid)row["MeetingRoomGroupId"];
						}
						if (row["GroupName"] != null && (row["GroupName"] != DBNull.Value))
						{
							entity.GroupName = Convert.ToString(row["GroupName"]);
						}
						if (row["Inactive"] != null && (row["Inactive"] != DBNull.Value))
						{
							entity.Inactive = Convert.ToBoolean(row["Inactive"]);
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
		/// Gives the same single-entity result as the key lookup, but for any condition against
		/// alias A; when several rows match, the first row wins.
		/// </summary>
		public HRMeetingRoomGroup GetObject(string schema, string condition, params object[] parameters)
		{
			try
			{
				var sql = "SELECT A.* FROM " + schema + ".[HRMeetingRoomGroup] A " + condition;
				var rs = this._dataContext.GetData(sql, parameters);
				if (rs.Rows.Count > 0)
				{
					var entity = new HRMeetingRoomGroup();
					foreach (DataRow row in rs.Rows)
					{
						if (row["MeetingRoomGroupId"] != null && (row["MeetingRoomGroupId"] != DBNull.Value))
						{
							entity.MeetingRoomGroupId = (Guid)row["MeetingRoomGroupId"];
						}
						if (row["GroupName"] != null && (row["GroupName"] != DBNull.Value))
						{
							entity.GroupName = Convert.ToString(row["GroupName"]);
						}
						if (row["Inactive"] != null && (row["Inactive"] != DBNull.Value))
						{
							entity.Inactive = Convert.ToBoolean(row["Inactive"]);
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
		/// Returns null for an empty result; otherwise ToObject builds the entity from whichever
		/// columns were selected.
		/// </summary>
		public HRMeetingRoomGroup GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
		{
			try
			{
				var sql = "SELECT " + columns + " FROM " + schema + ".[HRMeetingRoomGroup] A " + condition;
				var rs = this._dataContext.GetData(sql, parameters);
				if (rs.Rows.Count > 0)
				{
					return rs.ToObject<HRMeetingRoomGroup>();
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
		/// <summary>
		/// All three columns are written, including the key, so the caller must supply
		/// MeetingRoomGroupId. The method returns true once the statement completes; a database
		/// error surfaces as an exception, not as false.
		/// </summary>
		public bool InsertOnSubmit(string schema, ElleDor.HRMeetingRoomGroup _HRMeetingRoomGroup)
		{
			try
			{
				var sql = "INSERT INTO " + schema + ".[HRMeetingRoomGroup](MeetingRoomGroupId, GroupName, Inactive) VALUES(@MeetingRoomGroupId, @GroupName, @Inactive)";
				this._dataContext.ExecuteNonQuery(sql
                     , "@MeetingRoomGroupId", _HRMeetingRoomGroup.MeetingRoomGroupId
                     , "@GroupName", _HRMeetingRoomGroup.GroupName
                     , "@Inactive", _HRMeetingRoomGroup.Inactive
               );
				return true;
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// Inserts the items one at a time in list order. An exception from any item ends the loop,
		/// so the items after it are not inserted; an empty list does nothing.
		/// </summary>
		public void InsertAllSubmit(string schema, System.Collections.Generic.List<ElleDor.HRMeetingRoomGroup> _HRMeetingRoomGroups)
		{
			foreach (var item in _HRMeetingRoomGroups)
			{
				InsertOnSubmit(schema, item);
			}
		}
		#endregion

		#region Method HttpPut
		/// <summary>
		/// Matches on MeetingRoomGroupId and overwrites GroupName and Inactive, leaving the key
		/// unchanged. It returns whatever ExecuteNonQuery returns.
		/// </summary>
		public int Update(string schema, ElleDor.HRMeetingRoomGroup _HRMeetingRoomGroup)
		{
			try
			{
				string sql = "UPDATE " + schema + ".[HRMeetingRoomGroup] SET GroupName=@GroupName, Inactive=@Inactive WHERE MeetingRoomGroupId=@MeetingRoomGroupId";
				var rs = this._dataContext.ExecuteNonQuery(sql
                     , "@GroupName", _HRMeetingRoomGroup.GroupName
                     , "@Inactive", _HRMeetingRoomGroup.Inactive
                     , "@MeetingRoomGroupId", _HRMeetingRoomGroup.MeetingRoomGroupId
                 );
				return rs;
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// The result of each Update is discarded, so items that matched no row go unreported.
		/// </summary>
		public void UpdateAllSubmit(string schema, System.Collections.Generic.List<ElleDor.HRMeetingRoomGroup> _HRMeetingRoomGroups)
		{
			foreach (var item in _HRMeetingRoomGroups)
			{
				Update(schema, item);
			}
		}
		#endregion

		#region Method HttpPatch
		/// <summary>
		/// Sets all three columns, the key included, on every row the condition selects. With an
		/// empty condition the UPDATE has no WHERE clause and changes every row in the table.
		/// </summary>
		public int Update(string schema, ElleDor.HRMeetingRoomGroup _HRMeetingRoomGroup, string condition)
		{
			try
			{
				var sql = "UPDATE " + schema + ".[HRMeetingRoomGroup] SET MeetingRoomGroupId=@MeetingRoomGroupId, GroupName=@GroupName, Inactive=@Inactive " + condition;
				var rs = this._dataContext.ExecuteNonQuery(sql
                     , "@MeetingRoomGroupId", _HRMeetingRoomGroup.MeetingRoomGroupId
                     , "@GroupName", _HRMeetingRoomGroup.GroupName
                     , "@Inactive", _HRMeetingRoomGroup.Inactive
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
		public int DeleteOnSubmit(string schema, System.Guid MeetingRoomGroupId)
		{
			try
			{
				var sql = "DELETE FROM " + schema + ".[HRMeetingRoomGroup] WHERE MeetingRoomGroupId=@MeetingRoomGroupId";
				var rs = this._dataContext.ExecuteNonQuery(sql, "@MeetingRoomGroupId", MeetingRoomGroupId);
				return rs;
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// Only the entity's MeetingRoomGroupId is used in the match.
		/// </summary>
		public int DeleteOnSubmit(string schema, ElleDor.HRMeetingRoomGroup _HRMeetingRoomGroup)
		{
			try
			{
				var sql = "DELETE FROM " + schema + ".[HRMeetingRoomGroup] WHERE MeetingRoomGroupId=@MeetingRoomGroupId";
				var rs = this._dataContext.ExecuteNonQuery(sql, "@MeetingRoomGroupId", _HRMeetingRoomGroup.MeetingRoomGroupId);
				return rs;
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// The condition follows the table name with no alias. An empty condition leaves DELETE
		/// FROM with no WHERE clause, which removes every row.
		/// </summary>
		public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
		{
			try
			{
				var sql = "DELETE FROM " + schema + ".[HRMeetingRoomGroup] " + condition;
				var rs = this._dataContext.ExecuteNonQuery(sql, parameters);
				return rs;
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// Each item goes through the entity overload; the first exception stops the remaining
		/// deletes.
		/// </summary>
		public void DeleteAllSubmit(string schema, System.Collections.Generic.List<ElleDor.HRMeetingRoomGroup> _HRMeetingRoomGroups)
		{
			foreach (var item in _HRMeetingRoomGroups)
			{
				DeleteOnSubmit(schema, item);
			}
		}
		#endregion
	}
}
