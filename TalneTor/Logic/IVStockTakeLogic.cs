/*
 * Runs the stock-take lifecycle against the database. Create, approve, adjust and delete each call
 * a stored procedure and read its outcome from the output parameters @ResultCode and @ResultMsg.
 * Saving counted quantities uses direct SQL that fills in each detail row's differences and then
 * recomputes the header totals. The list and detail reads run on a background task, while
 * CalculateSummary works only on rows already loaded. Each method opens and closes its own data
 * context, so calls share nothing beyond ConnectionData.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using Dapper;
using ElleDor;

namespace TalneTor.Logic
{
    // ================================================================
    // Logic
    // ================================================================
    public class IVStockTakeLogic : BaseLogic
    {
        public IVStockTakeLogic(BaseLogicConnectionData data) : base(data) { }

        // ================================================================
        // 1. Tạo phiếu kiểm kê
        // ================================================================
        public (bool IsSuccess, string Message, Guid StockTakeId) CreateStockTake(
            Guid stockId, DateTime stockTakeDate,
            string? dataPeriod, int stockTakeType,
            string? countedBy, string? note, string createUser,
            Guid? itemGroupId = null)
        {
            // Each call gets a new context, and the finally block closes it on every path,
            // including the failure return and a caught exception.
            IDataContext _context = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                _context.Open();
                var p = new DynamicParameters();
                p.Add("@FK_StockId", stockId);
                p.Add("@StockTakeDate", stockTakeDate);
                p.Add("@DataPeriod", dataPeriod);
                p.Add("@StockTakeType", stockTakeType);
                p.Add("@CountedBy", countedBy);
                p.Add("@Note", note);
                p.Add("@CreateUser", createUser);
                p.Add("@FK_ItemGroupId", itemGroupId);
                // The output parameters are declared with explicit types so the procedure can fill
                // them. @ResultMsg is sized at 500 characters.
                p.Add("@OutStockTakeId", dbType: DbType.Guid, direction: ParameterDirection.Output);
                p.Add("@ResultCode", dbType: DbType.Int32, direction: ParameterDirection.Output);
                p.Add("@ResultMsg", dbType: DbType.String, direction: ParameterDirection.Output, size: 500);

                _context.ExecuteSPWithOutput("sp_IV_CreateStockTake", p);

                // A ResultCode of 0 is the only success. Any other code is passed back as a
                // failure carrying the procedure's message, and a null message becomes an empty
                // string.
                int resultCode = p.Get<int>("@ResultCode");
                string resultMsg = p.Get<string>("@ResultMsg") ?? "";
                Guid stockTakeId = p.Get<Guid>("@OutStockTakeId");
                // SubmitChanges is reached only on success. A failure code skips it and returns
                // Guid.Empty instead of the output id.
                if (resultCode == 0)
                {
                    _context.SubmitChanges();
                    return (true, resultMsg, stockTakeId);
                }
                return (false, resultMsg, Guid.Empty);
            }
            catch (Exception ex)
            {
                // Exceptions are caught and turned into a failure tuple with the exception text
                // and an empty id, so callers check IsSuccess rather than catching.
                return (false, ex.Message,Guid.Empty);
            }
            finally
            {
                _context.Close();

            }
        }

        // ================================================================
        // 2. Duyệt phiếu
        // ================================================================
        public (bool IsSuccess, string Message) ApproveStockTake(Guid stockTakeId, string approvedBy)
        {
            IDataContext _context = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                _context.Open();
                var p = new DynamicParameters();
                p.Add("@StockTakeId", stockTakeId);
                p.Add("@ApprovedBy", approvedBy);
                p.Add("@ResultCode", dbType: DbType.Int32, direction: ParameterDirection.Output);
                p.Add("@ResultMsg", dbType: DbType.String, direction: ParameterDirection.Output, size: 500);

                // Follows the same output-parameter contract as CreateStockTake, but returns no
                // id.
                _context.ExecuteSPWithOutput("sp_IV_ApproveStockTake", p);

                int resultCode = p.Get<int>("@ResultCode");
                string resultMsg = p.Get<string>("@ResultMsg") ?? "";
                if (resultCode == 0)
                {
                    _context.SubmitChanges();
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
                _context.Close();

            }
        }

        // ================================================================
        // 3. Điều chỉnh tồn từ kiểm kê
        // ================================================================
        public (bool IsSuccess, string Message) AdjustStockTake(Guid stockTakeId, string adjustedBy)
        {
            IDataContext _context = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                _context.Open();
                var p = new DynamicParameters();
                p.Add("@StockTakeId", stockTakeId);
                p.Add("@AdjustedBy", adjustedBy);
                p.Add("@ResultCode", dbType: DbType.Int32, direction: ParameterDirection.Output);
                p.Add("@ResultMsg", dbType: DbType.String, direction: ParameterDirection.Output, size: 500);

                // Follows the same ResultCode/ResultMsg contract, and only code 0 reaches
                // SubmitChanges.
                _context.ExecuteSPWithOutput("sp_IV_AdjustStockTake", p);

                int resultCode = p.Get<int>("@ResultCode");
                string resultMsg = p.Get<string>("@ResultMsg") ?? "";
                if (resultCode == 0)
                {
                    _context.SubmitChanges();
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
                _context.Close();

            }
        }

        // ================================================================
        // 4. Xóa phiếu
        // ================================================================
        public (bool IsSuccess, string Message) DeleteStockTake(Guid stockTakeId, string userId)
        {
            IDataContext _context = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                _context.Open();
                var p = new DynamicParameters();
                p.Add("@StockTakeId", stockTakeId);
                p.Add("@UserId", userId);
                p.Add("@ResultCode", dbType: DbType.Int32, direction: ParameterDirection.Output);
                p.Add("@ResultMsg", dbType: DbType.String, direction: ParameterDirection.Output, size: 500);

                // Follows the same contract: a non-zero code returns the procedure's message as a
                // failure.
                _context.ExecuteSPWithOutput("sp_IV_DeleteStockTake", p);

                int resultCode = p.Get<int>("@ResultCode");
                string resultMsg = p.Get<string>("@ResultMsg") ?? "";
                if (resultCode == 0)
                {
                    _context.SubmitChanges();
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
                _context.Close();

            }
        }

        // ================================================================
        // 5. Danh sách phiếu kiểm kê
        // ================================================================
        public Task<List<StockTakeRow>> GetStockTakeList(Guid stockId, int? year = null)
        {
            // The synchronous procedure call runs on a thread-pool thread. The rethrow passes
            // errors to whoever awaits the task, and the context is closed first in finally.
            return Task.Run(() =>
            {
                IDataContext _context = new dcDataContextM(ConnectionData.ConnectionString);
                try
                {
                     _context.Open();
                    // Year is forwarded as null when not supplied. How the procedure treats a null
                    // year is decided inside it.
                    return _context.ExecuteSP<StockTakeRow>("sp_IV_GetStockTakeList", new
                    {
                        FK_StockId = stockId,
                        Year = year
                    }).ToList();
                }
                catch
                {
                    throw;
                }
                finally
                {
                    _context.Close();

                }
            });
        }

        // ================================================================
        // 6. Chi tiết phiếu kiểm kê
        // ================================================================
        public Task<List<StockTakeDetailRow>> GetStockTakeDetail(Guid stockTakeId)
        {
            return Task.Run(() =>
            {
                IDataContext _context = new dcDataContextM(ConnectionData.ConnectionString);
                try
                {
                    _context.Open();
                    // Returns the rows as the procedure sends them, each mapped to
                    // StockTakeDetailRow by column name.
                    return _context.ExecuteSP<StockTakeDetailRow>(
                        "sp_IV_GetStockTakeDetail",
                        new { StockTakeId = stockTakeId }).ToList();
                }
                catch {
                    throw;
                }
                finally
                {
                    _context.Close();

                }
            });
        }

        // ================================================================
        // 7. Lưu kết quả kiểm kê
        // ================================================================
        public (bool IsSuccess, string Message) SaveStockTakeDetail(
            Guid stockTakeId, List<StockTakeDetailRow> details, string modifyUser)
        {
            IDataContext _context = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                _context.Open();
                // Reads the status only for an active header. A missing or inactive header gives
                // null, which passes the check below and lets the updates run.
                var status = _context.Query<int?>(
                    "SELECT [Status] FROM IVStockTake WHERE StockTakeId=@Id AND Inactive=0",
                    new { Id = stockTakeId }).FirstOrDefault();

                // Edits are refused once the status is Completed or any higher enum value. Lower
                // values, or no value, allow saving.
                if (status.HasValue && status.Value >= (int)NVLEnums.StockTakeStatus.Completed)
                    return (false, "Phiếu đã duyệt, không thể sửa!");

                // Each row gets its own UPDATE. Afterwards the header totals are recomputed from
                // every detail row of this stock take in the database, not just the rows sent, and
                // a header status of 0 becomes 1 while any other status is kept.
                foreach (var d in details)
                {
                    // The differences use the stored BookQuantity and UnitCost, not values sent in
                    // the row. Example: actual 8, book 10, cost 5 gives DiffQuantity -2,
                    // ActualAmount 40 and DiffAmount -10. A null ActualQuantity sets all three to
                    // null, and Note and CountedBy are overwritten in either case.
                    _context.Execute(
                        @"UPDATE IVStockTakeDetail SET
                        ActualQuantity=@ActualQuantity,
                        DiffQuantity=CASE WHEN @ActualQuantity IS NOT NULL THEN @ActualQuantity-BookQuantity ELSE NULL END,
                        ActualAmount=CASE WHEN @ActualQuantity IS NOT NULL THEN @ActualQuantity*UnitCost ELSE NULL END,
                        DiffAmount=CASE WHEN @ActualQuantity IS NOT NULL THEN (@ActualQuantity-BookQuantity)*UnitCost ELSE NULL END,
                        Note=@Note, CountedBy=@CountedBy
                        WHERE StockTakeDetailId=@StockTakeDetailId",
                        new
                        {
                            StockTakeDetailId = d.StockTakeDetailId,
                            ActualQuantity = d.ActualQuantity,
                            Note = d.Note,
                            CountedBy = d.CountedBy
                        });
                }

                // Cập nhật summary trên header
                _context.Execute(
                    @"UPDATE IVStockTake SET
                    TotalActualQty=(SELECT SUM(ISNULL(ActualQuantity,0)) FROM IVStockTakeDetail WHERE FK_StockTakeId=@Id),
                    TotalDiffQty=(SELECT SUM(ISNULL(DiffQuantity,0)) FROM IVStockTakeDetail WHERE FK_StockTakeId=@Id AND DiffQuantity IS NOT NULL),
                    TotalDiffAmount=(SELECT SUM(ISNULL(DiffAmount,0)) FROM IVStockTakeDetail WHERE FK_StockTakeId=@Id AND DiffAmount IS NOT NULL),
                    [Status]=CASE WHEN [Status]=0 THEN 1 ELSE [Status] END,
                    ModifyUser=@User, ModifyDate=GETDATE()
                    WHERE StockTakeId=@Id",
                    new { Id = stockTakeId, User = modifyUser });

                _context.SubmitChanges();
                // The count comes from the input list, not the database. Example: 3 of 5 rows with
                // a quantity gives "Đã lưu 3/5 mặt hàng."
                int counted = details.Count(d => d.ActualQuantity.HasValue);
                return (true, $"Đã lưu {counted}/{details.Count} mặt hàng.");
            }
            catch (Exception ex)
            {
                return (false, ex.Message);
            }
            finally
            {
                _context.Close();

            }

        }

        // ================================================================
        // 8. Tính summary (chỉ tính từ danh sách, không đọc DB)
        // ================================================================
        public StockTakeSummary CalculateSummary(List<StockTakeDetailRow> details)
        {
            // Uses the rows exactly as passed in, including their existing DiffQuantity and
            // DiffAmount, without recomputing them. Matched means the counted quantity equals the
            // book quantity. Null amounts count as 0, so they fall into neither total. Example:
            // DiffAmount values 10, -4, -6 and null give SurplusAmount 10 and ShortageAmount 10.
            // An empty list gives all zeros.
            return new StockTakeSummary
            {
                TotalItems = details.Count,
                CountedItems = details.Count(d => d.ActualQuantity.HasValue),
                NotCountedItems = details.Count(d => !d.ActualQuantity.HasValue),
                MatchedItems = details.Count(d => d.ActualQuantity.HasValue && d.ActualQuantity == d.BookQuantity),
                SurplusItems = details.Count(d => d.DiffQuantity.HasValue && d.DiffQuantity > 0),
                ShortageItems = details.Count(d => d.DiffQuantity.HasValue && d.DiffQuantity < 0),
                SurplusAmount = details.Where(d => d.DiffAmount.GetValueOrDefault() > 0).Sum(d => d.DiffAmount.GetValueOrDefault()),
                ShortageAmount = Math.Abs(details.Where(d => d.DiffAmount.GetValueOrDefault() < 0).Sum(d => d.DiffAmount.GetValueOrDefault())),

            };
        }

        // ================================================================
        // 9. Lấy danh sách Stock theo user (dùng lại từ menu role core)
        // ================================================================
        public Task<List<view_MenuRole_Stock>> GetStockListByUser(string userId)
        {
            // Runs the view query on a thread-pool thread. Errors reach the awaiting caller after
            // the context is closed.
            return Task.Run(() =>
            {
                IDataContext _context = new dcDataContextM(ConnectionData.ConnectionString);
                try
                {
                    _context.Open();
                    // Returns the view rows whose FK_AccountId equals userId, so the stocks
                    // offered depend on that account's menu-role entries.
                    return _context.VIewmenurolestock.GetListObject(ConnectionData.Schema,
                        "WHERE FK_AccountId=@FK_AccountId",
                        "@FK_AccountId", userId);
                }
                catch
                {
                    throw;
                }
                finally
                {
                    _context.Close();

                }
            });
        }
    }
}
