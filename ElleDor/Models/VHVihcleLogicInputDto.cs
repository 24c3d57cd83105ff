/*
 * Carries one record for a BienSo, with TenXe and the fields from NgayMua to HanDangKiem, int
 * FK_VihcleType, FK_Status and FK_Group keys, an ETCTag, two fuel fields, a note and the creating
 * and modifying users.
 */
using System;

namespace ElleDor.Models
{
    /// <summary>
    /// VHVihcleLogicInputDto
    /// </summary>
    public class VHVihcleLogicInputDto
    {
        public string BienSo { get; set; }
        public string TenXe { get; set; }
        public DateTime? NgayMua { get; set; }
        public string SoKhung { get; set; }
        public string SoMay { get; set; }
        public string DongCo { get; set; }
        public int SoChoNgoi { get; set; }
        public int? KLCCP { get; set; }
        public string SoGiayDangKy { get; set; }
        public DateTime? GiaTriGiayDangKy { get; set; }
        /// <summary>
        /// IsCoThoiHan is a plain bool, so it is false when unset, while GiaTriGiayDangKy and
        /// NgayCapGiay may stay null.
        /// </summary>
        public bool IsCoThoiHan { get; set; }
        public DateTime? NgayCapGiay { get; set; }
        public string NoiCap { get; set; }
        public string MaDangKiem { get; set; }
        /// <summary>
        /// HanDangKiem is the only non-nullable date here, so it holds DateTime.MinValue when a
        /// caller leaves it unset.
        /// </summary>
        public DateTime HanDangKiem { get; set; }
        public int FK_VihcleType { get; set; }
        public string ETCTag { get; set; }
        public int FK_Status { get; set; }
        public string CreateUser { get; set; }
        public string ModifyUser { get; set; }
        public string Note { get; set; }
        public int FK_Group { get; set; }
        /// <summary>
        /// FuelSensor and ConsumedFuel are both nullable and set apart from each other; nothing
        /// here ties one to the other.
        /// </summary>
        public bool? FuelSensor { get; set; }
        public decimal? ConsumedFuel { get; set; }

    }
}
