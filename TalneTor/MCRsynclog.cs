/*
 * Stores and fetches CRSyncLog rows, keyed by the Guid SyncLogId, in a caller-chosen schema, by
 * building SQL text and passing it to the injected IDataContext. Reads return either a DataTable
 * or CRSyncLog objects mapped by the data context. Writes bind values through ExecuteNonQuery as
 * alternating name and value arguments. A schema of "dbo" gives the table reference
 * dbo.[CRSyncLog]. Exceptions from the data context are rethrown unchanged, and the list-based
 * methods simply loop over the single-row ones.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using ElleDor;
namespace TalneTor
{
	public class MCRsynclog : ICRsynclog
	{
		/// <summary>
		/// The only state: assigned in the constructor and shared by all methods.
		/// </summary>
		IDataContext _dataContext;
		public MCRsynclog(IDataContext dataContext)
		{
			_dataContext = dataContext;
		}
		public DataTable GetDataTable(string schema)
		{
			try
			{
				return _dataContext.GetData("SELECT * FROM " + schema + ".[CRSyncLog]");
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// Appended text follows the table with no alias, so columns are named directly; parameters
		/// reach GetData as given.
		/// </summary>
		public DataTable GetDataTable(string schema, string condition, params object[] parameters)
		{
			try
			{
				return _dataContext.GetData("SELECT * FROM " + schema + ".[CRSyncLog] "+condition+"", parameters);
			}
			catch
			{
				throw;
			}
		}
		public List<CRSyncLog> GetListObject(string schema)
		{
			try
			{
				// Holds a full SELECT rather than a condition; null is passed because nothing is
				// bound.
				string condition = "SELECT A.* FROM " + schema + ".[CRSyncLog] A";
				return _dataContext.Query<CRSyncLog>(condition, null).ToList();
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// The condition may use alias A, and its parameters are packaged by SqlParamBuilder.Build
		/// before Query sees them.
		/// </summary>
		public List<CRSyncLog> GetListObject(string schema, string condition, params object[] parameters)
		{
			try
			{
				condition = "SELECT A.* FROM " + schema + ".[CRSyncLog] A " + condition;
				return _dataContext.Query<CRSyncLog>(condition, SqlParamBuilder.Build(parameters)).ToList();
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// The objects produced by ToList only have values for the listed columns.
		/// </summary>
		public List<CRSyncLog> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
		{
			try
			{
				DataTable dataTable;
				// Zero or negative take means no limit and skip is then ignored; take 10 with skip
				// 0 still goes to GetDataRows, passing skip 0 and take 10.
				if (take <= 0 || (take == 0 && skip == 0))
					dataTable = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[CRSyncLog] A " + condition + "", parameters);
				else
					dataTable = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[CRSyncLog] A " + condition + "", skip, take, parameters);
				return dataTable.ToList<CRSyncLog>();
			}
			catch
			{
				throw;
			}
		}
		public CRSyncLog GetObject(string schema, System.Guid SyncLogId)
		{
			try
			{
				// The Guid is bound through an anonymous object whose property name matches
				// @SyncLogId.
				string condition = "SELECT A.* FROM " + schema + ".[CRSyncLog] A WHERE SyncLogId=@SyncLogId ";return _dataContext.QuerySingle<CRSyncLog>(condition, new { SyncLogId });
			}
			catch (Exception ex)
            {
				throw;
            }
		}
		public CRSyncLog GetObject(string schema, string condition, params object[] parameters)
		{
			try
			{
				condition = "SELECT A.* FROM " + schema + ".[CRSyncLog] A " + condition;
				return _dataContext.QuerySingle<CRSyncLog>(condition, SqlParamBuilder.Build(parameters));
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// Uses GetData with the raw parameters rather than SqlParamBuilder, then maps only if a
		/// row came back.
		/// </summary>
		public CRSyncLog GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
		{
			try
			{
				DataTable dataTable = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[CRSyncLog] A " + condition + "", parameters);
				if (dataTable.Rows.Count > 0)
				{
					return dataTable.ToObject<CRSyncLog>();
				}
				// Reached when the query matched nothing.
				return null;
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// SyncLogId is inserted exactly as the object holds it, so the caller must set the Guid
		/// before calling. Returns true whenever no exception occurs.
		/// </summary>
		public bool InsertOnSubmit(string schema, CRSyncLog _CRSyncLog)
		{
			try
			{
				// SyncDate and SyncStartTime go through ConvertDateString; counters, ErrorDetail
				// and DurationMs are bound directly.
				_dataContext.ExecuteNonQuery("INSERT INTO " + schema + ".[CRSyncLog](SyncLogId, SyncType, SyncDate, TotalProcessed, TotalInserted, TotalUpdated, TotalSkipped, TotalError, ErrorDetail, DurationMs, SyncStartTime) VALUES(@SyncLogId, @SyncType, @SyncDate, @TotalProcessed, @TotalInserted, @TotalUpdated, @TotalSkipped, @TotalError, @ErrorDetail, @DurationMs, @SyncStartTime)",
				"@SyncLogId", _CRSyncLog.SyncLogId,				"@SyncType", _CRSyncLog.SyncType,				"@SyncDate", _dataContext.ConvertDateString(_CRSyncLog.SyncDate),				"@TotalProcessed", _CRSyncLog.TotalProcessed,				"@TotalInserted", _CRSyncLog.TotalInserted,				"@TotalUpdated", _CRSyncLog.TotalUpdated,				"@TotalSkipped", _CRSyncLog.TotalSkipped,				"@TotalError", _CRSyncLog.TotalError,				"@ErrorDetail", _CRSyncLog.ErrorDetail,				"@DurationMs", _CRSyncLog.DurationMs,				"@SyncStartTime", _dataContext.ConvertDateString(_CRSyncLog.SyncStartTime)				);return true;
			}
			catch (Exception ex)
			{
				throw;
			}
		}
		/// <summary>
		/// One insert per item, in order; the first failure stops the loop and leaves the rest
		/// uninserted.
		/// </summary>
		public void InsertAllSubmit(string schema, List<CRSyncLog> _CRSyncLogs)
		{
			foreach (var _CRSyncLog in _CRSyncLogs)
			{
				InsertOnSubmit(schema, _CRSyncLog);
			}
		}
		public int Update(string schema, CRSyncLog _CRSyncLog)
		{
			try
			{
				// SyncLogId is bound last and used only to find the row, so the key itself never
				// changes here.
				int rowreturn = _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[CRSyncLog] SET SyncType=@SyncType, SyncDate=@SyncDate, TotalProcessed=@TotalProcessed, TotalInserted=@TotalInserted, TotalUpdated=@TotalUpdated, TotalSkipped=@TotalSkipped, TotalError=@TotalError, ErrorDetail=@ErrorDetail, DurationMs=@DurationMs, SyncStartTime=@SyncStartTime WHERE SyncLogId=@SyncLogId",
				"@SyncType", _CRSyncLog.SyncType,				"@SyncDate", _dataContext.ConvertDateString(_CRSyncLog.SyncDate),				"@TotalProcessed", _CRSyncLog.TotalProcessed,				"@TotalInserted", _CRSyncLog.TotalInserted,				"@TotalUpdated", _CRSyncLog.TotalUpdated,				"@TotalSkipped", _CRSyncLog.TotalSkipped,				"@TotalError", _CRSyncLog.TotalError,				"@ErrorDetail", _CRSyncLog.ErrorDetail,				"@DurationMs", _CRSyncLog.DurationMs,				"@SyncStartTime", _dataContext.ConvertDateString(_CRSyncLog.SyncStartTime),				"@SyncLogId", _CRSyncLog.SyncLogId);
				return rowreturn;

			}
			catch (Exception ex)
			{
			   throw;
			}
		}
		/// <summary>
		/// Row counts are thrown away, so items with no matching row are not reported.
		/// </summary>
		public void UpdateAllSubmit(string schema, List<CRSyncLog> _CRSyncLogs)
		{
			foreach (var _CRSyncLog in _CRSyncLogs)
			{
				Update(schema, _CRSyncLog);
			}
		}
		public int Update(string schema, CRSyncLog _CRSyncLog, string condition)
		{
			try
			{
				// SyncLogId is rewritten along with the other columns, and the caller's condition
				// must hold the WHERE clause; an empty condition applies these values to every
				// row.
				int rowreturn = _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[CRSyncLog] SET SyncLogId=@SyncLogId, SyncType=@SyncType, SyncDate=@SyncDate, TotalProcessed=@TotalProcessed, TotalInserted=@TotalInserted, TotalUpdated=@TotalUpdated, TotalSkipped=@TotalSkipped, TotalError=@TotalError, ErrorDetail=@ErrorDetail, DurationMs=@DurationMs, SyncStartTime=@SyncStartTime " + condition,
				"@SyncLogId", _CRSyncLog.SyncLogId,				"@SyncType", _CRSyncLog.SyncType,				"@SyncDate", _dataContext.ConvertDateString(_CRSyncLog.SyncDate),				"@TotalProcessed", _CRSyncLog.TotalProcessed,				"@TotalInserted", _CRSyncLog.TotalInserted,				"@TotalUpdated", _CRSyncLog.TotalUpdated,				"@TotalSkipped", _CRSyncLog.TotalSkipped,				"@TotalError", _CRSyncLog.TotalError,				"@ErrorDetail", _CRSyncLog.ErrorDetail,				"@DurationMs", _CRSyncLog.DurationMs,				"@SyncStartTime", _dataContext.ConvertDateString(_CRSyncLog.SyncStartTime));
				return rowreturn;

			}
			catch (Exception ex)
			{
				throw;
			}
		}
		public int DeleteOnSubmit(string schema, System.Guid SyncLogId)
		{
			try
			{
				// Returns how many rows had this Guid, normally zero or one.
				int rowreturn = _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[CRSyncLog] WHERE SyncLogId=@SyncLogId","@SyncLogId", SyncLogId
				);
				return rowreturn;

			}
			catch (Exception ex)
			{
				throw;
			}
			}
		/// <summary>
		/// Reads only SyncLogId from the object.
		/// </summary>
		public int DeleteOnSubmit(string schema, CRSyncLog _CRSyncLog)
		{
			try
			{
				int rowreturn = _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[CRSyncLog] WHERE SyncLogId=@SyncLogId"
				,"@SyncLogId", _CRSyncLog.SyncLogId);
				return rowreturn;

			}
			catch (Exception ex)
			{
				throw;
			}
		}
		/// <summary>
		/// Without a condition this deletes the whole table.
		/// </summary>
		public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
		{
			try
			{
				int rowreturn = _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[CRSyncLog] "+condition+"", parameters);
				return rowreturn;

			}
			catch (Exception ex)
			{
				throw;
			}
		}
		/// <summary>
		/// Deletes item by item via the object overload; an exception halts it partway.
		/// </summary>
		public void DeleteAllSubmit(string schema, List<CRSyncLog> _CRSyncLogs)
		{
			foreach (var _CRSyncLog in _CRSyncLogs)
			{
				DeleteOnSubmit(schema, _CRSyncLog);
			}
		}
	}
}
