using System;
using System.ComponentModel.DataAnnotations;
using MongoDB.Bson.Serialization.Attributes;

namespace ElleDor.Models
{
    // Trạng thái mua hàng của 1 đơn.
    public class GLOrderProcurementStatusDto
    {
        public System.Guid Id { get; set; }
        public string SoPi { get; set; }
        public string SoDH { get; set; }
        public DateTime NgayOrder { get; set; }
        public DateTime NgayHenGiaoHang { get; set; }
        public string CustomerName { get; set; }
        public string ProductSummary { get; set; }
        public int TotalRequirements { get; set; }          // Số dòng NVL
        public int CountChoMua { get; set; }                // Chờ Mua
        public int CountDaDatMua { get; set; }              // Đã Đặt
        public int CountDaNhapKho { get; set; }             // Đã Nhập Kho
        public int CountDaXuatSX { get; set; }              // Đã Xuất
        public string SaleNickname { get; set; } = "";
        public string SaleAdminNickname { get; set; } = "";
        public string OrganizationShortName { get; set; } = "";

        // "Sẵn sàng" = đã nhập kho + đã xuất sản xuất
        public decimal PercentReady
        {
            get
            {
                // Guards the division; an order with no lines reads 0, not an error.
                if (TotalRequirements == 0) return 0;
                return Math.Round((decimal)(CountDaNhapKho + CountDaXuatSX) * 100m / (decimal)TotalRequirements, 1);
            }
        }

        // Trạng thái tổng thể của đơn:
        // ✅ đã đủ NVL | 🚚 đã đặt NCC, chưa về kho | 🛒 còn dòng phải mua
        public string OverallStatus
        {
            get
            {
                if (TotalRequirements == 0) return "KhongCoNVL";
                // Checked before DaDatMua, so a single line still waiting to be bought outranks
                // lines already ordered.
                if (CountChoMua > 0) return "ConChoMua";             // còn dòng chưa đặt NCC
                if (CountDaDatMua > 0) return "DangChoVeKho";        // đã đặt NCC, chưa về kho
                // Reached whenever nothing is waiting or on order, even if the counts do not add
                // up to TotalRequirements.
                return "HoanThanhThuMua";                            // tất cả đã nhập kho/xuất SX
            }
        }

        public string OverallStatusDisplay
        {
            get
            {
                // Keys must match the strings OverallStatus returns; any other value shows as
                // empty.
                switch (OverallStatus)
                {
                    case "HoanThanhThuMua": return "✅ Đã đủ NVL";
                    case "DangChoVeKho": return "🚚 Đang chờ về kho";
                    case "ConChoMua": return "🛒 Còn phải mua";
                    case "KhongCoNVL": return "⚠ Chưa khai báo NVL";
                    default: return "";
                }
            }
        }
    }
}
