/*
 * Manages inventory accounting periods for one stock at a time. Period changes such as close,
 * lock, unlock, reopen and transfer are handed to stored procedures, which report back through the
 * ResultCode and ResultMsg output parameters. CreatePeriod writes the period and its history row
 * itself with inline SQL. The read methods return period status, a balance preview and action
 * history as row objects that Dapper fills by column alias. Every method opens its own data
 * context and closes it in finally, so calls share nothing but the connection data from the base
 * class. The change methods turn failures into a (false, message) tuple, while the async reads let
 * exceptions reach the awaiting caller.
 */
using Dapper;
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;

namespace TalneTor.Logic
{
    // Row classes
    public class PeriodStatusRow
    {
        public string DataPeriod { get; set; }
        public string PeriodDisplay { get; set; }
        public string Status { get; set; }
        public int TotalItems { get; set; }
        public decimal TotalQuantity { get; set; }
        public decimal TotalAmount { get; set; }
        public string ClosedBy { get; set; }
        public DateTime? ClosedDate { get; set; }
        public string LockedBy { get; set; }
        public DateTime? LockedDate { get; set; }
        public string Note { get; set; }
    }

    /// <summary>
    /// One item's balances for a period, from GetInventoryPreview. Each closing figure is computed
    /// in SQL as opening plus in minus out, so it is never read from a stored column.
    /// </summary>
    public class InventoryPreviewRow
    {
        public int STT { get; set; }
        public string ItemCode { get; set; }
        public string ItemName { get; set; }
        public string UnitName { get; set; }
        public decimal InitQuantity { get; set; }
        public decimal InQuantity { get; set; }
        public decimal OutQuantity { get; set; }
        public decimal ClosingQuantity { get; set; }
        public decimal InitAmount { get; set; }
        public decimal InAmount { get; set; }
        public decimal OutAmount { get; set; }
        public decimal ClosingAmount { get; set; }
    }

    /// <summary>
    /// One audit entry from GetPeriodHistory. ActionType holds a display label rather than the raw
    /// code, except for codes the query's CASE does not list.
    /// </summary>
    public class PeriodHistoryRow
    {
        public DateTime ActionDate { get; set; }
        public string ActionType { get; set; }
        public string DataPeriod { get; set; }
        public string ActionByName { get; set; }
        public string Note { get; set; }
        public string Detail { get; set; }
    }

    /// <summary>
    /// Each method is independent and builds its own dcDataContextM from
    /// ConnectionData.ConnectionString, so an instance can serve several calls without carrying
    /// state between them.
    /// </summary>
    public class IVPeriodManagementLogic : BaseLogic
    {
        public IVPeriodManagementLogic(BaseLogicConnectionData data) : base(data)
        {
        }

        // ---------------------------------------------------------------
        // CHỐT SỔ KỲ
        // ---------------------------------------------------------------
        public (bool success, string message) ClosePeriod(
            Guid stockId, string dataPeriod, string userId, string userFullName, string note = null)
        {
            // A separate data context per call keeps Open and Close paired within this method, and
            // the finally block closes it on every path.
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var p = new DynamicParameters();
                p.Add("@FK_StockId",    stockId);
                p.Add("@DataPeriod",    dataPeriod);
                p.Add("@UserId",        userId);
                p.Add("@Note",          note);
                p.Add("@UserFullName",  userFullName);
                // ResultCode and ResultMsg are output parameters. The stored procedure fills them,
                // and they can only be read through p.Get after the call has run. ResultMsg is
                // capped at 500 characters.
                p.Add("@ResultCode",    dbType: DbType.Int32, direction: ParameterDirection.Output);
                p.Add("@ResultMsg",     dbType: DbType.String, direction: ParameterDirection.Output, size: 500);

                dc.ExecuteSPWithOutput("sp_IV_ClosePeriod", p);

                // A ResultCode of 0 means success, and any other value means the procedure refused
                // or failed. ResultMsg can come back null, so it is turned into an empty string
                // and callers always get a non-null message.
                int resultCode   = p.Get<int>("@ResultCode");
                string resultMsg = p.Get<string>("@ResultMsg") ?? "";

                // SubmitChanges runs only on the success path, so a rejected close never commits
                // anything pending on this context.
                if (resultCode == 0)
                {
                    dc.SubmitChanges();
                    return (true, resultMsg);
                }
                return (false, resultMsg);
            }
            catch (Exception ex)
            {
                // Exceptions from opening the connection or running the procedure are not
                // rethrown. They come back as a failed result carrying the exception text, so
                // callers must check the success flag rather than catch.
                return (false, ex.Message);
            }
            finally
            {
                dc.Close();
            }
        }

        // ---------------------------------------------------------------
        // KHÓA KỲ
        // ---------------------------------------------------------------
        public (bool success, string message) LockPeriod(
            Guid stockId, string dataPeriod, string userId, string userFullName, string note = null)
        {
            // Follows the same pattern as ClosePeriod, with only the procedure name changed:
            // output code 0 commits and returns true, any other code or an exception returns
            // false.
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var p = new DynamicParameters();
                p.Add("@FK_StockId",   stockId);
                p.Add("@DataPeriod",   dataPeriod);
                p.Add("@UserId",       userId);
                p.Add("@Note",         note);
                p.Add("@UserFullName", userFullName);
                p.Add("@ResultCode",   dbType: DbType.Int32, direction: ParameterDirection.Output);
                p.Add("@ResultMsg",    dbType: DbType.String, direction: ParameterDirection.Output, size: 500);

                // Whether a period must be closed before it can be locked is decided inside
                // sp_IV_LockPeriod, not here. Callers learn about a refusal only through the
                // returned message.
                dc.ExecuteSPWithOutput("sp_IV_LockPeriod", p);

                int resultCode   = p.Get<int>("@ResultCode");
                string resultMsg = p.Get<string>("@ResultMsg") ?? "";

                if (resultCode == 0)
                {
                    dc.SubmitChanges();
                    return (true, resultMsg);
                }
                return (false, resultMsg);
            }
            catch (Exception ex)
            {
                return (false, ex.Message);
            }
            finally
            {
                dc.Close();
            }
        }

        // ---------------------------------------------------------------
        // MỞ KHÓA KỲ
        // ---------------------------------------------------------------
        public (bool success, string message) UnlockPeriod(
            Guid stockId, string dataPeriod, string userId, string userFullName,
            string reason)
        {
            // Takes a required reason instead of an optional note, and passes it as @Reason. The
            // output handling and commit-on-zero logic match the other period actions.
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var p = new DynamicParameters();
                p.Add("@FK_StockId",   stockId);
                p.Add("@DataPeriod",   dataPeriod);
                p.Add("@UserId",       userId);
                p.Add("@Reason",       reason);
                p.Add("@UserFullName", userFullName);
                p.Add("@ResultCode",   dbType: DbType.Int32, direction: ParameterDirection.Output);
                p.Add("@ResultMsg",    dbType: DbType.String, direction: ParameterDirection.Output, size: 500);

                // A non-zero ResultCode from sp_IV_UnlockPeriod means the unlock was refused, and
                // its message is returned unchanged.
                dc.ExecuteSPWithOutput("sp_IV_UnlockPeriod", p);

                int resultCode   = p.Get<int>("@ResultCode");
                string resultMsg = p.Get<string>("@ResultMsg") ?? "";

                if (resultCode == 0)
                {
                    dc.SubmitChanges();
                    return (true, resultMsg);
                }
                return (false, resultMsg);
            }
            catch (Exception ex)
            {
                return (false, ex.Message);
            }
            finally
            {
                dc.Close();
            }
        }

        // ---------------------------------------------------------------
        // MỞ CHỐT SỔ
        // ---------------------------------------------------------------
        public (bool success, string message) ReopenPeriod(
            Guid stockId, string dataPeriod, string userId, string userFullName,
            string reason)
        {
            // Undoes a close through sp_IV_ReopenPeriod. Like UnlockPeriod, it records a reason
            // and commits only when the output code is 0.
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var p = new DynamicParameters();
                p.Add("@FK_StockId",   stockId);
                p.Add("@DataPeriod",   dataPeriod);
                p.Add("@UserId",       userId);
                p.Add("@Reason",       reason);
                p.Add("@UserFullName", userFullName);
                p.Add("@ResultCode",   dbType: DbType.Int32, direction: ParameterDirection.Output);
                p.Add("@ResultMsg",    dbType: DbType.String, direction: ParameterDirection.Output, size: 500);

                dc.ExecuteSPWithOutput("sp_IV_ReopenPeriod", p);

                int resultCode   = p.Get<int>("@ResultCode");
                string resultMsg = p.Get<string>("@ResultMsg") ?? "";

                if (resultCode == 0)
                {
                    dc.SubmitChanges();
                    return (true, resultMsg);
                }
                return (false, resultMsg);
            }
            catch (Exception ex)
            {
                return (false, ex.Message);
            }
            finally
            {
                dc.Close();
            }
        }

        /// <summary>
        /// Answers whether a first period may be created for the stock. Any IVPeriodStatus row at
        /// all for this stock, whatever its period, makes the answer false with a fixed message. An
        /// empty table for the stock gives (true, empty string).
        /// </summary>
        public (bool success, string message) CheckCreatePeriod(Guid stockId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // TOP 1 is enough because only the presence of a row matters. A null result means
                // the stock has no period records yet.
                var hasData = dc.QuerySingle<IVPeriodStatus>(
                    "SELECT TOP 1 * FROM IVPeriodStatus WHERE FK_StockId=@FK_StockId",
                    new { FK_StockId = stockId });
                if (hasData != null)
                    return (false, "Đã tồn tại dữ liệu kế toán. Không được phép tạo kỳ kế toán, chỉ được phép chốt sổ và chuyển tồn!");

                return (true, string.Empty);
            }
            catch (Exception ex)
            {
                return (false, ex.Message);
            }
            finally
            {
                dc.Close();
            }
        }

        /// <summary>
        /// Creates the first period for a stock. It repeats the CheckCreatePeriod test, so it
        /// refuses once any period exists for the stock, then inserts the period as OPEN together
        /// with a CREATE history row.
        /// </summary>
        public (bool success, string message) CreatePeriod(Guid stockId, string dataPeriod, string userId)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                // Kiểm tra đã tồn tại dữ liệu chưa
                var hasData = dc.QuerySingle<IVPeriodStatus>(
                    "SELECT TOP 1 * FROM IVPeriodStatus WHERE FK_StockId=@FK_StockId",
                    new { FK_StockId = stockId });
                if (hasData != null)
                    return (false, "Đã tồn tại dữ liệu kế toán. Không được phép tạo kỳ kế toán, chỉ được phép chốt sổ và chuyển tồn!");

                // Kiểm tra kỳ trùng
                var existing = dc.QuerySingle<PeriodStatusRow>(
                    @"SELECT DataPeriod FROM IVPeriodStatus 
                      WHERE FK_StockId = @FK_StockId AND DataPeriod = @DataPeriod",
                    new { FK_StockId = stockId, DataPeriod = dataPeriod });
                if (existing != null)
                    return (false, $"Kỳ {dataPeriod} đã tồn tại cho kho này.");

                // The start date is built from the first four and last two characters of the
                // period. For example, 202403 gives 2024-03-01, and EOMONTH makes the end date
                // 2024-03-31. A period string whose ends do not form a valid year and month makes
                // the CAST fail, and the catch returns that error as a failed result.
                dc.Execute(
                    @"DECLARE @StartDate date = CAST(LEFT(@DataPeriod, 4) + '-' + RIGHT(@DataPeriod, 2) + '-01' AS date);
                      DECLARE @EndDate date = EOMONTH(@StartDate);
                      INSERT INTO IVPeriodStatus (PeriodStatusId, FK_StockId, DataPeriod, Status, StartDate, EndDate)
                      VALUES (NEWID(), @FK_StockId, @DataPeriod, 'OPEN', @StartDate, @EndDate);
                      
                      INSERT INTO IVPeriodHistory (FK_StockId, DataPeriod, ActionType, ActionBy, ActionByName)
                      VALUES (@FK_StockId, @DataPeriod, 'CREATE', @UserId, @UserId);",
                    new { FK_StockId = stockId, DataPeriod = dataPeriod, UserId = userId });
                // SubmitChanges is called only after both inserts have been executed, and it runs
                // only when the two existence checks have passed.
                dc.SubmitChanges();
                return (true, $"Đã tạo kỳ {dataPeriod} thành công.");
            }
            catch (Exception ex)
            {
                return (false, ex.Message);
            }
            finally
            {
                dc.Close();
            }
        }

        // ---------------------------------------------------------------
        // CHUYỂN TỒN SANG KỲ MỚI (WITHOUT close/lock)
        // ---------------------------------------------------------------
        public (bool success, string message) TransferInventory(
            Guid stockId, string fromPeriod, string toPeriod,
            string userId, string userFullName)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                var p = new DynamicParameters();
                p.Add("@FK_StockId",   stockId);
                p.Add("@FromPeriod",   fromPeriod);
                p.Add("@ToPeriod",     toPeriod);
                p.Add("@CloseUser",    userId);
                p.Add("@UserFullName", userFullName);
                p.Add("@ResultCode",   dbType: DbType.Int32, direction: ParameterDirection.Output);
                p.Add("@ResultMsg",    dbType: DbType.String, direction: ParameterDirection.Output, size: 500);

                // The procedure decides whether the transfer is allowed and reports the result
                // through the output pair. A code of 0 commits and returns its message, and any
                // other code returns the message with false.
                dc.ExecuteSPWithOutput("sp_IV_TransferOnly", p);

                int resultCode   = p.Get<int>("@ResultCode");
                string resultMsg = p.Get<string>("@ResultMsg") ?? "";

                if (resultCode == 0)
                {
                    dc.SubmitChanges();
                    return (true, resultMsg);
                }
                return (false, resultMsg);
            }
            catch (Exception ex)
            {
                return (false, ex.Message);
            }
            finally
            {
                dc.Close();
            }
        }

        // ---------------------------------------------------------------
        // DANH SÁCH KHO THEO NGƯỜI DÙNG
        // ---------------------------------------------------------------
        public async Task<List<view_MenuRole_Stock>> GetStockListByUser(string userId)
        {
            return await Task.Run(() =>
            {
                IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
                try
                {
                    dc.Open();
                    // The filter is passed as a WHERE clause with a flat name/value array rather
                    // than an anonymous object, because this is the generated list-reader API
                    // instead of Dapper.
                    return dc.VIewmenurolestock.GetListObject(ConnectionData.Schema,
                        "WHERE FK_AccountId=@FK_AccountId",
                        new object[] { "@FK_AccountId", userId });
                }
                catch
                {
                    throw;
                }
                finally
                {
                    dc.Close();
                }
            });
        }

        // ---------------------------------------------------------------
        // DANH SÁCH TRẠNG THÁI KỲ THEO NĂM
        // ---------------------------------------------------------------
        public async Task<List<PeriodStatusRow>> GetPeriodStatusList(Guid stockId, int year)
        {
            return await Task.Run(() =>
            {
                IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
                try
                {
                    dc.Open();
                    // The format "0000" pads the year to four digits: 2024 stays "2024" and 87
                    // becomes "0087". The query then matches periods by prefix with LIKE, so 2024
                    // selects every period that starts with 2024.
                    string yearPrefix = year.ToString("0000");
                    // PeriodDisplay casts the last two characters to int to drop the leading zero,
                    // so 202403 shows as Tháng 3/2024. The inventory totals come from a grouped
                    // subquery over the same stock and year. Because it is LEFT JOINed, a period
                    // with no item rows still appears with zero items and zero totals. The account
                    // joins fall back to the stored ClosedBy or LockedBy value when no account
                    // matches.
                    string query = @"
                    SELECT 
                        ps.DataPeriod,
                        N'Tháng ' + CAST(CAST(RIGHT(ps.DataPeriod, 2) AS int) AS varchar) 
                            + '/' + LEFT(ps.DataPeriod, 4) AS PeriodDisplay,
                        ISNULL(ps.Status, 'OPEN') AS Status,
                        ISNULL(inv.TotalItems, 0) AS TotalItems,
                        ISNULL(inv.TotalQuantity, 0) AS TotalQuantity,
                        ISNULL(inv.TotalAmount, 0) AS TotalAmount,
                        ISNULL(accClose.FullName, ps.ClosedBy) AS ClosedBy,
                        ps.ClosedDate,
                        ISNULL(accLock.FullName, ps.LockedBy) AS LockedBy,
                        ps.LockedDate,
                        ps.Note
                    FROM IVPeriodStatus ps
                    LEFT JOIN (
                        SELECT FK_StockId, DataPeriod,
                            COUNT(DISTINCT FK_InventoryItemId) AS TotalItems,
                            ISNULL(SUM(ISNULL(InitQuantity,0)+ISNULL(InQuantity,0)-ISNULL(OutQuantity,0)),0) AS TotalQuantity,
                            ISNULL(SUM(ISNULL(InitAmount,0)+ISNULL(InAmount,0)-ISNULL(OutAmount,0)),0) AS TotalAmount
                        FROM IVStockInventoryItem
                        WHERE FK_StockId = @FK_StockId AND DataPeriod LIKE @YearPrefix + '%'
                        GROUP BY FK_StockId, DataPeriod
                    ) inv ON ps.FK_StockId = inv.FK_StockId AND ps.DataPeriod = inv.DataPeriod
                    LEFT JOIN AccountObject accClose ON ps.ClosedBy = accClose.Id
                    LEFT JOIN AccountObject accLock ON ps.LockedBy = accLock.Id
                    WHERE ps.FK_StockId = @FK_StockId
                      AND ps.DataPeriod LIKE @YearPrefix + '%'
                    ORDER BY ps.DataPeriod";
                    // Dapper maps columns to PeriodStatusRow by alias name. A year with no periods
                    // yields an empty list, not null.
                    return dc.Query<PeriodStatusRow>(query, new { FK_StockId = stockId, YearPrefix = yearPrefix }).ToList();
                }
                catch
                {
                    throw;
                }
                finally
                {
                    dc.Close();
                }
            });
        }

        // ---------------------------------------------------------------
        // XEM TRƯỚC SỐ DƯ KỲ NÀY
        // ---------------------------------------------------------------
        public async Task<List<InventoryPreviewRow>> GetInventoryPreview(
            Guid stockId, string dataPeriod)
        {
            return await Task.Run(() =>
            {
                IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
                try
                {
                    dc.Open();
                    // The INNER JOIN drops inventory rows whose item no longer exists in
                    // IVInventoryItem. The unit is LEFT JOINed, so UnitName can be null. Nulls
                    // count as zero in the closing sums: an opening of 10, an inflow of 5 and an
                    // outflow of 3 give a closing quantity of 12, and amounts work the same way.
                    string query = @"
                    SELECT 
                        item.InventoryItemCode AS ItemCode,
                        item.InventoryItemName AS ItemName,
                        unit.UnitName,
                        ISNULL(inv.InitQuantity, 0) AS InitQuantity,
                        ISNULL(inv.InQuantity, 0) AS InQuantity,
                        ISNULL(inv.OutQuantity, 0) AS OutQuantity,
                        ISNULL(inv.InitQuantity,0) + ISNULL(inv.InQuantity,0) - ISNULL(inv.OutQuantity,0) AS ClosingQuantity,
                        ISNULL(inv.InitAmount, 0) AS InitAmount,
                        ISNULL(inv.InAmount, 0) AS InAmount,
                        ISNULL(inv.OutAmount, 0) AS OutAmount,
                        ISNULL(inv.InitAmount,0) + ISNULL(inv.InAmount,0) - ISNULL(inv.OutAmount,0) AS ClosingAmount
                    FROM IVStockInventoryItem inv
                    INNER JOIN IVInventoryItem item ON inv.FK_InventoryItemId = item.InventoryItemId
                    LEFT JOIN IVUnit unit ON item.FK_Unit = unit.UnitId
                    WHERE inv.FK_StockId = @FK_StockId 
                      AND inv.DataPeriod = @DataPeriod
                    ORDER BY item.InventoryItemCode";
                    // An exact DataPeriod match is used here, unlike the year-prefix match in the
                    // list and history methods.
                    return dc.Query<InventoryPreviewRow>(query, new { FK_StockId = stockId, DataPeriod = dataPeriod }).ToList();
                }
                catch
                {
                    throw;
                }
                finally
                {
                    dc.Close();
                }
            });
        }

        // ---------------------------------------------------------------
        // LỊCH SỬ KỲ
        // ---------------------------------------------------------------
        public async Task<List<PeriodHistoryRow>> GetPeriodHistory(Guid stockId, int year)
        {
            return await Task.Run(() =>
            {
                IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
                try
                {
                    dc.Open();
                    string yearPrefix = year.ToString("0000");
                    // The CASE turns known action codes into display labels and passes any other
                    // code through unchanged. ActionByName falls back to the raw ActionBy value
                    // when no name was stored.
                    string query = @"
                    SELECT 
                        h.ActionDate,
                        CASE h.ActionType
                            WHEN 'CLOSE'    THEN N'Chốt sổ'
                            WHEN 'LOCK'     THEN N'Khóa kỳ'
                            WHEN 'REOPEN'   THEN N'Mở chốt'
                            WHEN 'UNLOCK'   THEN N'Mở khóa'
                            WHEN 'TRANSFER' THEN N'Chuyển tồn'
                            WHEN 'CREATE'   THEN N'Tạo kỳ'
                            ELSE h.ActionType
                        END AS ActionType,
                        h.DataPeriod,
                        ISNULL(h.ActionByName, h.ActionBy) AS ActionByName,
                        h.Note,
                        h.Detail
                    FROM IVPeriodHistory h
                    WHERE h.FK_StockId = @FK_StockId
                      AND h.DataPeriod LIKE @YearPrefix + '%'
                    ORDER BY h.ActionDate DESC";
                    // Exceptions are not caught here. They pass out of Task.Run and surface at the
                    // caller's await, after the finally block has closed the context.
                    return dc.Query<PeriodHistoryRow>(query, new { FK_StockId = stockId, YearPrefix = yearPrefix }).ToList();
                }
                catch
                {
                    throw;
                }
                finally
                {
                    dc.Close();
                }
            });
        }
    }
}
