using System;
using System.Linq;
using Dapper;
using System.Data;

namespace TalneTor
{
    /// <summary>
    /// HELPER CLASS - QUẢN LÝ KỲ KẾ TOÁN THÁNG
    /// File: TalneTor/PeriodManagement/PeriodManagementHelper.cs
    /// 
    /// GIẢI QUYẾT: Xác minh kỳ, chốt sổ, khóa kỳ
    /// - Tháng hiện hoạt: OPEN (công khai)
    /// - Chốt xong: CLOSED (hạn chế sửa)
    /// - Khóa chính thức: LOCKED (không xóa/sửa)
    /// </summary>
    public static class PeriodManagementHelper
    {
        /// <summary>
        /// Tính DataPeriod từ DateTime
        /// VD: 2026-03-15 -> "202603"
        /// </summary>
        public static string GetDataPeriodFromDate(DateTime date)
        {
            // DateTime.MinValue is read as "no date given" and replaced by the current local time,
            // so the result is the present month.
            if (date == DateTime.MinValue) date = DateTime.Now;
            // The period key is a four-digit year followed by a two-digit month, e.g. 15 March
            // 2026 gives "202603".
            return date.ToString("yyyyMM");
        }

        /// <summary>
        /// Lấy trạng thái kỳ
        /// Trả về: OPEN, CLOSED hoặc LOCKED (mặc định OPEN nếu lỗi)
        /// </summary>
        public static string GetPeriodStatus(IDataContext dc, Guid stockId, string dataPeriod)
        {
            // Any failure, including the procedure throwing, reports OPEN. ValidatePeriodAllowed
            // makes the same call without this catch, so failures there propagate to the caller.
            try
            {
                var parameters = new DynamicParameters();
                parameters.Add("@FK_StockId", stockId);
                parameters.Add("@DataPeriod", dataPeriod);
                // The status comes back in an output parameter of at most 20 characters.
                // @OutMessage below allows 500.
                parameters.Add("@OutStatus", null,
                    dbType: DbType.String,
                    direction: ParameterDirection.Output,
                    size: 20);
                parameters.Add("@OutMessage", null,
                    dbType: DbType.String,
                    direction: ParameterDirection.Output,
                    size: 500);

                dc.ExecuteSPWithOutput("sp_IV_CheckPeriodStatus", parameters);

                // A null status is read as OPEN.
                return parameters.Get<string>("@OutStatus") ?? "OPEN";
            }
            catch
            {
                return "OPEN";
            }
        }

        /// <summary>
        /// Xác minh kỳ có được phép thao tác không
        /// Throw exception nếu CLOSED/LOCKED
        /// </summary>
        public static void ValidatePeriodAllowed(IDataContext dc, Guid stockId, string dataPeriod, string userId, bool allowClosedPeriod = false)
        {
            var parameters = new DynamicParameters();
            parameters.Add("@FK_StockId", stockId);
            parameters.Add("@DataPeriod", dataPeriod);
            parameters.Add("@OutStatus", null,
                dbType: DbType.String,
                direction: ParameterDirection.Output,
                size: 20);
            parameters.Add("@OutMessage", null,
                dbType: DbType.String,
                direction: ParameterDirection.Output,
                size: 500);

            dc.ExecuteSPWithOutput("sp_IV_CheckPeriodStatus", parameters);
            // As in GetPeriodStatus, a null status counts as OPEN.
            var status = parameters.Get<string>("@OutStatus") ?? "OPEN";
            var message = parameters.Get<string>("@OutMessage");

            // Only CLOSED and LOCKED stop the caller. Any other status value, including one not
            // listed here, falls through and allows the operation.
            switch (status)
            {
                case "CLOSED":
                    // allowClosedPeriod lets a caller proceed on a CLOSED period. LOCKED has no
                    // such override.
                    if (!allowClosedPeriod)
                        throw new Exception($"KỲ ĐÃ CHỐT SỔ!\n\nKỳ {dataPeriod} đã được chốt sổ.\nKhông thể thêm/sửa/xóa chứng từ.\n\nLiên hệ Kế toán trưởng nếu thật sự cần thiết.");
                    break;

                case "LOCKED":
                    throw new Exception($"KỲ ĐÃ KHÓA!\n\nKỳ {dataPeriod} đã được KHÓA chính thức.\nKHÔNG thể thêm/sửa/xóa chứng từ.\n\nLiên hệ Admin để mở khóa nếu có vấn đề nghiêm trọng.");

                case "OPEN":
                    // Cho phép tiếp tục
                    break;
            }
        }

        /// <summary>
        /// Chốt sổ tháng
        /// Sau chốt: không cho thêm/sửa/xóa
        /// </summary>
        public static bool ClosePeriod(IDataContext dc, Guid stockId, string dataPeriod, string userId, string note = null)
        {
            // Errors are swallowed and reported only as false, so the cause of a failure is not
            // passed back.
            try
            {
                var parameters = new DynamicParameters();
                parameters.Add("@FK_StockId", stockId);
                parameters.Add("@DataPeriod", dataPeriod);
                parameters.Add("@UserId", userId);
                parameters.Add("@Note", note);

                dc.ExecuteSPWithOutput("sp_IV_ClosePeriod", parameters);
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Khóa kỳ chính thức (LOCKED)
        /// Sau khóa: không cho thêm/sửa/xóa
        /// </summary>
        public static bool LockPeriod(IDataContext dc, Guid stockId, string dataPeriod, string userId, string note = null)
        {
            try
            {
                var parameters = new DynamicParameters();
                parameters.Add("@FK_StockId", stockId);
                parameters.Add("@DataPeriod", dataPeriod);
                parameters.Add("@UserId", userId);
                parameters.Add("@Note", note);

                dc.ExecuteSPWithOutput("sp_IV_LockPeriod", parameters);
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Mở khóa kỳ (bắt buộc nhập lý do)
        /// </summary>
        public static bool UnlockPeriod(IDataContext dc, Guid stockId, string dataPeriod, string userId, string reason)
        {
            // The reason is checked before any database call. Null, whitespace-only or shorter
            // than 10 characters throws ArgumentException rather than returning false. Leading and
            // trailing spaces count toward the length.
            if (string.IsNullOrWhiteSpace(reason) || reason.Length < 10)
            {
                throw new ArgumentException("Phải nhập lý do mở khóa (tối thiểu 10 ký tự)!");
            }

            // Past validation, database failures return false, the same as in ClosePeriod and
            // LockPeriod.
            try
            {
                var parameters = new DynamicParameters();
                parameters.Add("@FK_StockId", stockId);
                parameters.Add("@DataPeriod", dataPeriod);
                parameters.Add("@UserId", userId);
                parameters.Add("@Reason", reason);

                dc.ExecuteSPWithOutput("sp_IV_UnlockPeriod", parameters);
                return true;
            }
            catch
            {
                return false;
            }
        }
    }
}
