/*
 * Maps the QRGateLog table to QRGateLog objects and back through an injected IDataContext that
 * runs each statement with name/value parameter pairs. Every statement puts the caller's schema in
 * front of the table name, and the filtered overloads append the caller's condition text verbatim.
 * Rows are keyed by the Guid LogId. The hand-written readers unbox Guid columns directly and
 * convert the rest, skipping NULLs. On insert and update, LogDate is passed through the context's
 * ConvertDateString before binding. Batch operations loop over the single-item methods, one
 * statement per item.
 */
using System;
using System.Data;
using System.Linq;
using System.Collections.Generic;
using ElleDor;
namespace TalneTor
{
	/// <summary>
	/// Lớp thao tác dữ liệu đến bảng QRGateLog
	/// </summary>
	public class MQRgatelog : IQRgatelog
	{
		/// <summary>
		/// Set only by the constructor and shared by every method; a null context surfaces as a
		/// NullReferenceException on the first call.
		/// </summary>
		private IDataContext _dataContext;
		public MQRgatelog(IDataContext dataContext)
		{
			_dataContext = dataContext;
		}
		#region Interface methods
    #region IQRgatelog
    /// <summary>
    /// Truy vấn dữ liệu trong bảng QRGateLog
    /// </summary>
    /// <returns>Về kiểu(DataTable)</returns>
    public DataTable GetDataTable(string schema)
    {
        try
        {
            // The schema is concatenated as given, so schema "dbo" produces SELECT * FROM
            // dbo.[QRGateLog], returned unconverted.
            return _dataContext.GetData("SELECT * FROM " + schema + ".[QRGateLog]");
        }
        catch { throw; }
    }

    /// <summary>
    /// Truy vấn dữ liệu trong bảng QRGateLog theo điều kiện
    /// </summary>
    /// <returns>Về kiểu(DataTable)</returns>
    public DataTable GetDataTable(string schema, string condition, params object[] parameters)
    {
        try
        {
            // This query declares no alias, so the condition must name columns without an A.
            // prefix and carry its own keyword, for example "WHERE IsAllowed = @a" with parameters
            // "@a", true.
            return _dataContext.GetData("SELECT * FROM " + schema + ".[QRGateLog] " + condition, parameters);
        }
        catch { throw; }
    }

    /// <summary>
    /// Trả về danh sách items kiểu <see cref="List<QRGateLog>" />
    /// </summary>
    /// <returns>Về kiểu(List<QRGateLog>)</returns>
    public List<QRGateLog> GetListObject(string schema)
    {
        try
        { 

            // An explicit empty parameter array is passed because the statement has no parameters;
            // an empty table yields an empty list, not null.
            DataTable sqlData = _dataContext.GetData("SELECT * FROM " + schema + ".[QRGateLog]", new object[]{});

            List<QRGateLog> lst = new List<QRGateLog>();
            QRGateLog item;
            foreach (DataRow row in sqlData.Rows)
            {
                item = new QRGateLog();
                // Guid columns are unboxed with a direct cast rather than Convert, so the value
                // must already arrive as a Guid; any other stored type, such as a string, throws
                // InvalidCastException.
                if (row["LogId"] != null && row["LogId"] != DBNull.Value)
                {
                    item.LogId = (Guid ) row["LogId"];
                }
                if (row["FK_GateRequestId"] != null && row["FK_GateRequestId"] != DBNull.Value)
                {
                    item.FK_GateRequestId = (Guid ) row["FK_GateRequestId"];
                }
                if (row["GuardCode"] != null && row["GuardCode"] != DBNull.Value)
                {
                    item.GuardCode = Convert.ToString (row["GuardCode"]);
                }
                if (row["Direction"] != null && row["Direction"] != DBNull.Value)
                {
                    item.Direction = Convert.ToString (row["Direction"]);
                }
                // Convert.ToBoolean accepts a bool or a number, where non-zero means true; a
                // string other than "True" or "False" throws FormatException.
                if (row["IsAllowed"] != null && row["IsAllowed"] != DBNull.Value)
                {
                    item.IsAllowed = Convert.ToBoolean (row["IsAllowed"]);
                }
                // A NULL LogDate is skipped like every other NULL column, so the property keeps
                // the default of a new QRGateLog.
                if (row["LogDate"] != null && row["LogDate"] != DBNull.Value)
                {
                    item.LogDate = Convert.ToDateTime (row["LogDate"]);
                }
                if (row["Note"] != null && row["Note"] != DBNull.Value)
                {
                    item.Note = Convert.ToString (row["Note"]);
                }
                lst.Add(item);
            }

            return lst;
        }
        catch { throw; }
    }

    /// <summary>
    /// Trả về danh sách items kiểu <see cref="List<QRGateLog>" />
    /// </summary>
    /// <returns>Về kiểu(List<QRGateLog>)</returns>
    public List<QRGateLog> GetListObject(string schema, string condition, params object[] parameters)
    {
        try
        { 

            // The table is aliased A, so the condition may qualify columns, for example "WHERE
            // A.FK_GateRequestId = @g ORDER BY A.LogDate" with parameters "@g" and a Guid; the
            // list follows the query's row order.
            DataTable sqlData = _dataContext.GetData("SELECT A.* FROM " + schema + ".[QRGateLog] A " + condition , parameters);

            List<QRGateLog> lst = new List<QRGateLog>();
            QRGateLog item;
            foreach (DataRow row in sqlData.Rows)
            {
                item = new QRGateLog();
                if (row["LogId"] != null && row["LogId"] != DBNull.Value)
                {
                    item.LogId = (Guid ) row["LogId"];
                }
                if (row["FK_GateRequestId"] != null && row["FK_GateRequestId"] != DBNull.Value)
                {
                    item.FK_GateRequestId = (Guid ) row["FK_GateRequestId"];
                }
                if (row["GuardCode"] != null && row["GuardCode"] != DBNull.Value)
                {
                    item.GuardCode = Convert.ToString (row["GuardCode"]);
                }
                if (row["Direction"] != null && row["Direction"] != DBNull.Value)
                {
                    item.Direction = Convert.ToString (row["Direction"]);
                }
                if (row["IsAllowed"] != null && row["IsAllowed"] != DBNull.Value)
                {
                    item.IsAllowed = Convert.ToBoolean (row["IsAllowed"]);
                }
                if (row["LogDate"] != null && row["LogDate"] != DBNull.Value)
                {
                    item.LogDate = Convert.ToDateTime (row["LogDate"]);
                }
                if (row["Note"] != null && row["Note"] != DBNull.Value)
                {
                    item.Note = Convert.ToString (row["Note"]);
                }
                lst.Add(item);
            }

            return lst;
        }
        catch { throw; }
    }

    /// <summary>
    /// Trả về danh sách items kiểu <see cref="List<QRGateLog>" /> theo giới hạn
    /// </summary>
    /// <returns>Về kiểu(List<QRGateLog>)</returns>
    public List<QRGateLog> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
    {
        // The columns string sits between SELECT and FROM and may use the A alias, for example
        // "A.LogId, A.LogDate".
        try
        {
            DataTable dtb;
            // Any take of zero or below fetches every matching row in one query, and skip is then
            // ignored.
            if (take <= 0 || (take == 0 && skip == 0))
            {
                dtb = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[QRGateLog] A " + condition, parameters);
            }
            else
            {
                // Paging is delegated to GetDataRows with skip before take, so take 50 and skip
                // 100 are passed as 100, 50.
                dtb = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[QRGateLog] A " + condition,skip, take, parameters);
            }


            // Rows are converted by the ToList extension instead of the per-column mapping used by
            // GetListObject.
            return dtb.ToList <QRGateLog>();
        }
        catch { throw; }
    }

    /// <summary>
    /// Tìm đối tượng kiểu <see cref="QRGateLog" /> theo mã số
    /// </summary>
    /// <returns>QRGateLog</returns>
    public QRGateLog GetObject(string schema, Guid LogId)
    {
        try
        { 

            // The Guid is bound as the @LogId parameter, written as a name followed by its value,
            // rather than being concatenated into the statement.
            DataTable sqlData = _dataContext.GetData("SELECT * FROM " + schema + ".[QRGateLog] where LogId=@LogId", "@LogId", LogId);
                   
            // When no row has that LogId, the method returns null instead of an empty object.
            if(sqlData.Rows.Count > 0)
            {
                QRGateLog item = new QRGateLog();
                foreach (DataRow row in sqlData.Rows)
                {
                    if (row["LogId"] != null && row["LogId"] != DBNull.Value)
                    {
                        item.LogId = (Guid ) row["LogId"];
                    }
                    if (row["FK_GateRequestId"] != null && row["FK_GateRequestId"] != DBNull.Value)
                    {
                        item.FK_GateRequestId = (Guid ) row["FK_GateRequestId"];
                    }
                    if (row["GuardCode"] != null && row["GuardCode"] != DBNull.Value)
                    {
                        item.GuardCode = Convert.ToString (row["GuardCode"]);
                    }
                    if (row["Direction"] != null && row["Direction"] != DBNull.Value)
                    {
                        item.Direction = Convert.ToString (row["Direction"]);
                    }
                    if (row["IsAllowed"] != null && row["IsAllowed"] != DBNull.Value)
                    {
                        item.IsAllowed = Convert.ToBoolean (row["IsAllowed"]);
                    }
                    if (row["LogDate"] != null && row["LogDate"] != DBNull.Value)
                    {
                        item.LogDate = Convert.ToDateTime (row["LogDate"]);
                    }
                    if (row["Note"] != null && row["Note"] != DBNull.Value)
                    {
                        item.Note = Convert.ToString (row["Note"]);
                    }
                    // The break keeps only the first row, so if several rows matched, the first
                    // one returned by the query wins.
                    break;
                }
                return item;
            }
            return null;
        }
        catch { throw; }
    }

    /// <summary>
    /// Tìm đối tượng kiểu <see cref="QRGateLog" /> theo giá trị điều kiện
    /// </summary>
    /// <returns>QRGateLog</returns>
    public QRGateLog GetObject(string schema, string condition, params object[] parameters)
    {
        try
        { 

            // The condition follows alias A; only the first matching row is mapped, so an ORDER BY
            // such as "ORDER BY A.LogDate DESC" decides which log is returned when several match.
            DataTable sqlData = _dataContext.GetData("SELECT A.* FROM " + schema + ".[QRGateLog] A " + condition, parameters);
                   
            if(sqlData.Rows.Count > 0)
            {
                QRGateLog item = new QRGateLog();
                foreach (DataRow row in sqlData.Rows)
                {
                    if (row["LogId"] != null && row["LogId"] != DBNull.Value)
                    {
                        item.LogId = (Guid ) row["LogId"];
                    }
                    if (row["FK_GateRequestId"] != null && row["FK_GateRequestId"] != DBNull.Value)
                    {
                        item.FK_GateRequestId = (Guid ) row["FK_GateRequestId"];
                    }
                    if (row["GuardCode"] != null && row["GuardCode"] != DBNull.Value)
                    {
                        item.GuardCode = Convert.ToString (row["GuardCode"]);
                    }
                    if (row["Direction"] != null && row["Direction"] != DBNull.Value)
                    {
                        item.Direction = Convert.ToString (row["Direction"]);
                    }
                    if (row["IsAllowed"] != null && row["IsAllowed"] != DBNull.Value)
                    {
                        item.IsAllowed = Convert.ToBoolean (row["IsAllowed"]);
                    }
                    if (row["LogDate"] != null && row["LogDate"] != DBNull.Value)
                    {
                        item.LogDate = Convert.ToDateTime (row["LogDate"]);
                    }
                    if (row["Note"] != null && row["Note"] != DBNull.Value)
                    {
                        item.Note = Convert.ToString (row["Note"]);
                    }
                    break;
                }
                return item;
            }
            return null;
        }
        catch { throw; }
    }

    /// <summary>
    /// Tìm đối tượng kiểu <see cref="QRGateLog" /> theo giới hạn
    /// </summary>
    /// <returns>QRGateLog</returns>
    public QRGateLog GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
    {
        try
        {
            // Zero rows return null before ToObject is called, so callers must test for null.
            DataTable sqlData = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[QRGateLog] A " + condition , parameters);
                   
            if(sqlData.Rows.Count > 0)
            {
                return sqlData.ToObject<QRGateLog>();
            }
            return null;
        }
        catch { throw; }
    }

    /// <summary>
    /// Cập nhật đối tượng kiểu <see cref="QRGateLog" /> vào cơ sở dữ liệu
    /// </summary>
    /// <returns>Về kiểu(Boolean)</returns>
    public bool InsertOnSubmit(string schema, QRGateLog _QRGateLog)
    {
        try
        {
            // LogDate goes through _dataContext.ConvertDateString before binding, so the parameter
            // holds that method's result rather than the DateTime itself; every other value, LogId
            // included, is bound directly from the object.
            _dataContext.ExecuteNonQuery("INSERT INTO " + schema + ".[QRGateLog](LogId, FK_GateRequestId, GuardCode, Direction, IsAllowed, LogDate, Note) VALUES(@LogId, @FK_GateRequestId, @GuardCode, @Direction, @IsAllowed, @LogDate, @Note)", 
			"@LogId", _QRGateLog.LogId, "@FK_GateRequestId", _QRGateLog.FK_GateRequestId, "@GuardCode", _QRGateLog.GuardCode, "@Direction", _QRGateLog.Direction, "@IsAllowed", _QRGateLog.IsAllowed, "@LogDate", _dataContext.ConvertDateString(_QRGateLog.LogDate), "@Note", _QRGateLog.Note);
            // True is returned whenever ExecuteNonQuery does not throw, and the affected-row count
            // is dropped; failures reach the caller as exceptions, never as false.
            return true;
        }
        catch { throw; }

    }

    /// <summary>
    /// Cập nhật danh sách items kiểu <see cref="QRGateLog" /> vào cơ sở dữ liệu
    /// </summary>
    public void InsertAllSubmit(string schema, List<QRGateLog> _QRGateLogs)
    {
        // Items are inserted one at a time in list order; a throw stops the loop with the earlier
        // items already sent, and a null list throws when enumerated.
        foreach (QRGateLog _QRGateLog in _QRGateLogs)
        {
            InsertOnSubmit(schema, _QRGateLog);
        }

    }

    /// <summary>
    /// Cập nhật đối tượng kiểu <see cref="QRGateLog" /> vào cơ sở dữ liệu
    /// </summary>
    /// <returns>Về kiểu(Int32)</returns>
    public Int32 Update(string schema, QRGateLog _QRGateLog)
    {
        try
        {
            // LogId appears only in the WHERE clause, so this overload cannot change a row's key;
            // LogDate is converted as on insert, and the result is 0 when no row has that LogId.
            return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[QRGateLog] SET FK_GateRequestId=@FK_GateRequestId, GuardCode=@GuardCode, Direction=@Direction, IsAllowed=@IsAllowed, LogDate=@LogDate, Note=@Note WHERE LogId=@LogId", 
			"@FK_GateRequestId", _QRGateLog.FK_GateRequestId, "@GuardCode", _QRGateLog.GuardCode, "@Direction", _QRGateLog.Direction, "@IsAllowed", _QRGateLog.IsAllowed, "@LogDate", _dataContext.ConvertDateString(_QRGateLog.LogDate), "@Note", _QRGateLog.Note, "@LogId", _QRGateLog.LogId);
        }
        catch { throw; }
    }

    /// <summary>
    /// Cập nhật danh sách items kiểu <see cref="QRGateLog" /> vào cơ sở dữ liệu
    /// </summary>
    public void UpdateAllSubmit(string schema, List<QRGateLog> _QRGateLogs)
    {
        // Each item is updated by its LogId and the counts are discarded, so items with no
        // matching row pass without notice.
        foreach (QRGateLog _QRGateLog in _QRGateLogs)
        {
            Update(schema, _QRGateLog);
        }

    }

    /// <summary>
    /// Cập nhật đối tượng kiểu <see cref="QRGateLog" /> vào cơ sở dữ liệu
    /// </summary>
    /// <returns>Về kiểu(Int32)</returns>
    public Int32 Update(string schema, QRGateLog _QRGateLog, string condition)
    {
        try
        {
            // Unlike the other Update, LogId is in the SET list and the condition stands in for
            // the WHERE clause; no alias is declared, and an empty condition overwrites every row
            // in the table with these values.
            return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[QRGateLog] SET LogId=@LogId, FK_GateRequestId=@FK_GateRequestId, GuardCode=@GuardCode, Direction=@Direction, IsAllowed=@IsAllowed, LogDate=@LogDate, Note=@Note " + condition, 
			"@LogId", _QRGateLog.LogId, "@FK_GateRequestId", _QRGateLog.FK_GateRequestId, "@GuardCode", _QRGateLog.GuardCode, "@Direction", _QRGateLog.Direction, "@IsAllowed", _QRGateLog.IsAllowed, "@LogDate", _dataContext.ConvertDateString(_QRGateLog.LogDate), "@Note", _QRGateLog.Note);
        }
        catch { throw; }
    }

    /// <summary>
    /// Xóa một đối tượng kiểu <see cref="QRGateLog" /> khỏi cơ sở dữ liệu
    /// </summary>
    /// <returns>Về kiểu(Int32)</returns>
    public Int32 DeleteOnSubmit(string schema, Guid LogId)
    {
        try
        {
            // Returns the number of rows deleted, which is 0 when the LogId is not present.
            return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[QRGateLog] WHERE LogId=@LogId", "@LogId", LogId);
        }
        catch { throw; }
    }
    /// <summary>
    /// Deletes by the object's LogId alone; its other properties play no part in the match.
    /// </summary>
    public Int32 DeleteOnSubmit(string schema, QRGateLog _QRGateLog)
    {
        try
        {
            return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[QRGateLog] WHERE LogId=@LogId", "@LogId", _QRGateLog.LogId);
        }
        catch { throw; }
    }

    /// <summary>
    /// Xóa một đối tượng kiểu <see cref="QRGateLog" /> khỏi cơ sở dữ liệu theo điều kiện
    /// </summary>
    /// <returns>Về kiểu(Int32)</returns>
    public Int32 DeleteOnSubmit(string schema, string condition, params object[] parameters)
    {
        try
        {
            // The condition supplies the whole WHERE clause, with no alias; an empty condition
            // deletes every row in the table.
            return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[QRGateLog] " + condition, parameters);
        }
        catch { throw; }

    }

    /// <summary>
    /// Xóa một danh sách items kiểu <see cref="QRGateLog" /> khỏi cơ sở dữ liệu
    /// </summary>
    public void DeleteAllSubmit(string schema, List<QRGateLog> _QRGateLogs)
    {
        // Each item goes through the object overload, so deletion is by LogId; an exception stops
        // the loop with the earlier items already deleted.
        foreach (QRGateLog _QRGateLog in _QRGateLogs)
        {
            DeleteOnSubmit(schema, _QRGateLog);
        }

    }
    #endregion
		#endregion
	}
}
