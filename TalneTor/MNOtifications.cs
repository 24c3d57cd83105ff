/*
 * Reads and writes rows of the Notifications table in a schema the caller names, building SQL text
 * and executing it through the shared IDataContext. Readers return DataTables or
 * ElleDor.Notifications objects; writers bind each column from a flat array of alternating names
 * and values. Id is the key for lookup, key-based update and delete. ReadAt and CreateAt are the
 * only values passed through ConvertDateString before binding. The list methods repeat the
 * single-row writers and stop at the first exception.
 */
using Dapper;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace TalneTor
{
	public class MNOtifications : INOtifications
	{
		/// <summary>
		/// Set once in the constructor and used by every method to run SQL.
		/// </summary>
		private IDataContext _dataContext;
		public MNOtifications(IDataContext dataContext)
		{
			_dataContext = dataContext;
		}
		/// <summary>
		/// Returns all rows unaliased as a DataTable.
		/// </summary>
		public DataTable GetDataTable(string schema)
		{
			try
			{
				string sql;
				sql = "";
				sql = sql + "SELECT * FROM" + " " + schema + ".[Notifications]";
				var dt = _dataContext.GetData(sql);
				return dt;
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
				string sql;
				sql = "";
				sql = sql + "SELECT * FROM" + " " + schema + ".[Notifications]" + " " + condition;
				var dt = _dataContext.GetData(sql, parameters);
				return dt;
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// Aliases the table as A and maps every row to ElleDor.Notifications through Query.
		/// </summary>
		public List<ElleDor.Notifications> GetListObject(string schema)
		{
			try
			{
				string sql;
				sql = "";
				sql = sql + "SELECT A.* FROM" + " " + schema + ".[Notifications]" + " A";
				var lst = _dataContext.Query<ElleDor.Notifications>(sql, null);
				return lst.ToList();
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// The condition can use the A prefix; the flat parameter array is converted by
		/// SqlParamBuilder.Build before Query.
		/// </summary>
		public List<ElleDor.Notifications> GetListObject(string schema, string condition, params object[] parameters)
		{
			try
			{
				string sql;
				sql = "";
				sql = sql + "SELECT A.* FROM" + " " + schema + ".[Notifications]" + " A" + " " + condition;
				var lst = _dataContext.Query<ElleDor.Notifications>(sql, SqlParamBuilder.Build(parameters));
				return lst.ToList();
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// Caller-chosen columns against alias A, converted from a DataTable with ToList.
		/// </summary>
		public List<ElleDor.Notifications> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
		{
			try
			{
				string sql;
				sql = "";
				sql = sql + "SELECT " + columns + " FROM " + schema + ".[Notifications]" + " A" + " " + condition;
				// True for any take of zero or less, whatever skip holds, because && groups before
				// ||. Take 0 returns every match, while take 20 with skip 40 asks GetDataRows for
				// that page.
				if (take <= 0 || take == 0 && skip == 0)
				{
					var dt0 = _dataContext.GetData(sql, parameters);
					return dt0.ToList<ElleDor.Notifications>();
				}
				else
				{
					var dt1 = _dataContext.GetDataRows(sql, skip, take, parameters);
					return dt1.ToList<ElleDor.Notifications>();
				}
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// Looks up one notification by Id through QuerySingle, with an anonymous parameter object.
		/// </summary>
		public ElleDor.Notifications GetObject(string schema, Guid Id)
		{
			try
			{
				string sql;
				sql = "";
				sql = sql + "SELECT A.* FROM" + " " + schema + ".[Notifications]" + " A" + " " + "WHERE Id=@Id ";
				var obj = _dataContext.QuerySingle<ElleDor.Notifications>(sql, new { Id = Id });
				return obj;
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// Conditional single-row read through QuerySingle, using the same aliased statement and
		/// converted parameters as the conditional list.
		/// </summary>
		public ElleDor.Notifications GetObject(string schema, string condition, params object[] parameters)
		{
			try
			{
				string sql;
				sql = "";
				sql = sql + "SELECT A.* FROM" + " " + schema + ".[Notifications]" + " A" + " " + condition;
				var obj = _dataContext.QuerySingle<ElleDor.Notifications>(sql, SqlParamBuilder.Build(parameters));
				return obj;
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// Yields null when no row matches; otherwise the DataTable goes to ToObject.
		/// </summary>
		public ElleDor.Notifications GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
		{
			try
			{
				string sql;
				sql = "";
				sql = sql + "SELECT " + columns + " FROM " + schema + ".[Notifications]" + " A" + " " + condition;
				var dt = _dataContext.GetData(sql, parameters);
				if (dt.Rows.Count > 0)
					return dt.ToObject<ElleDor.Notifications>();
				else
					return null;
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// Binds all ten columns, including Id, so the caller supplies the key; IsRead and ReadAt
		/// are stored as given. The return is true whenever no exception is raised, whatever the
		/// ExecuteNonQuery count.
		/// </summary>
		public bool InsertOnSubmit(string schema, ElleDor.Notifications _Notifications)
		{
			try
			{
				string sql;
				sql = "";
				sql = sql + "INSERT INTO" + " " + schema + ".[Notifications]" + "(Id, UserId, Title, Content, NotifyType, RefId, IsRead, ReadAt, CreateAt, TriggerUserId) " + "VALUES(@Id, @UserId, @Title, @Content, @NotifyType, @RefId, @IsRead, @ReadAt, @CreateAt, @TriggerUserId)";
				_dataContext.ExecuteNonQuery(sql, new object[]{"@Id", _Notifications.Id,
				"@UserId", _Notifications.UserId,
				"@Title", _Notifications.Title,
				"@Content", _Notifications.Content,
				"@NotifyType", _Notifications.NotifyType,
				"@RefId", _Notifications.RefId,
				"@IsRead", _Notifications.IsRead,
				"@ReadAt", _dataContext.ConvertDateString(_Notifications.ReadAt),
				"@CreateAt", _dataContext.ConvertDateString(_Notifications.CreateAt),
				"@TriggerUserId", _Notifications.TriggerUserId});
				return true;
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// Inserts each notification in order; a failure stops the loop after the earlier inserts
		/// have run.
		/// </summary>
		public void InsertAllSubmit(string schema, List<ElleDor.Notifications> _Notificationss)
		{
			foreach (var _Notifications in _Notificationss)
			{
				InsertOnSubmit(schema, _Notifications);
			}
		}
		/// <summary>
		/// Overwrites every column but Id, so marking a notification read means setting IsRead and
		/// ReadAt on the object and passing it back whole.
		/// </summary>
		public int Update(string schema, ElleDor.Notifications _Notifications)
		{
			try
			{
				string sql;
				sql = "";
				sql = sql + "UPDATE" + " " + schema + ".[Notifications]" + " " + "SET UserId=@UserId, Title=@Title, Content=@Content, NotifyType=@NotifyType, RefId=@RefId, IsRead=@IsRead, ReadAt=@ReadAt, CreateAt=@CreateAt, TriggerUserId=@TriggerUserId " + "WHERE Id=@Id";
				// @Id serves only the WHERE clause; the return value is the ExecuteNonQuery count.
				return _dataContext.ExecuteNonQuery(sql, new object[]{"@UserId", _Notifications.UserId,
				"@Title", _Notifications.Title,
				"@Content", _Notifications.Content,
				"@NotifyType", _Notifications.NotifyType,
				"@RefId", _Notifications.RefId,
				"@IsRead", _Notifications.IsRead,
				"@ReadAt", _dataContext.ConvertDateString(_Notifications.ReadAt),
				"@CreateAt", _dataContext.ConvertDateString(_Notifications.CreateAt),
				"@TriggerUserId", _Notifications.TriggerUserId,
				"@Id", _Notifications.Id});
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// Runs the key-based update for each item; individual counts are not returned.
		/// </summary>
		public void UpdateAllSubmit(string schema, List<ElleDor.Notifications> _Notificationss)
		{
			foreach (var _Notifications in _Notificationss)
			{
				Update(schema, _Notifications);
			}
		}
		/// <summary>
		/// Also writes Id, and the WHERE clause comes only from condition, which may use just the
		/// ten bound names; an empty condition leaves no WHERE clause.
		/// </summary>
		public int Update(string schema, ElleDor.Notifications _Notifications, string condition)
		{
			try
			{
				string sql;
				sql = "";
				sql = sql + "UPDATE" + " " + schema + ".[Notifications]" + " " + "SET Id=@Id, UserId=@UserId, Title=@Title, Content=@Content, NotifyType=@NotifyType, RefId=@RefId, IsRead=@IsRead, ReadAt=@ReadAt, CreateAt=@CreateAt, TriggerUserId=@TriggerUserId " + condition;
				return _dataContext.ExecuteNonQuery(sql, new object[]{"@Id", _Notifications.Id,
				"@UserId", _Notifications.UserId,
				"@Title", _Notifications.Title,
				"@Content", _Notifications.Content,
				"@NotifyType", _Notifications.NotifyType,
				"@RefId", _Notifications.RefId,
				"@IsRead", _Notifications.IsRead,
				"@ReadAt", _dataContext.ConvertDateString(_Notifications.ReadAt),
				"@CreateAt", _dataContext.ConvertDateString(_Notifications.CreateAt),
				"@TriggerUserId", _Notifications.TriggerUserId});
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// Deletes one notification by Id and returns the ExecuteNonQuery count.
		/// </summary>
		public int DeleteOnSubmit(string schema, Guid Id)
		{
			try
			{
				string sql;
				sql = "";
				sql = sql + "DELETE FROM" + " " + schema + ".[Notifications]" + " " + "WHERE Id=@Id";
				return _dataContext.ExecuteNonQuery(sql, new object[]{"@Id", Id});
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// Only the object's Id decides which row is deleted.
		/// </summary>
		public int DeleteOnSubmit(string schema, ElleDor.Notifications _Notifications)
		{
			try
			{
				string sql;
				sql = "";
				sql = sql + "DELETE FROM" + " " + schema + ".[Notifications]" + " " + "WHERE Id=@Id";
				return _dataContext.ExecuteNonQuery(sql, new object[]{"@Id", _Notifications.Id});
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
				string sql;
				sql = "";
				sql = sql + "DELETE FROM" + " " + schema + ".[Notifications]" + " " + condition;
				return _dataContext.ExecuteNonQuery(sql, parameters);
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// Deletes each listed notification by Id, one statement at a time, with no transaction
		/// here.
		/// </summary>
		public void DeleteAllSubmit(string schema, List<ElleDor.Notifications> _Notificationss)
		{
			foreach (var _Notifications in _Notificationss)
			{
				DeleteOnSubmit(schema, _Notifications);
			}
		}
	}
}
