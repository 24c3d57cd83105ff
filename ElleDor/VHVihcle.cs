/*
 * Serializable vehicle record keyed by the string BienSo. It combines registration and inspection
 * data, type, status and group ids, and audit fields. It also holds nullable fuel sensor values
 * and a block of API_-prefixed fields with position, heading, stop state, driver, trip distance,
 * speed, address and last check time, plus ApiId, FK_ApiTrack and DeviceSerial.
 */
using System;
using System.ComponentModel.DataAnnotations;
namespace ElleDor
{
    [Serializable()]
    public class VHVihcle
    {
        /// <summary>
        /// The key is a string rather than a generated number, so its value must be supplied when a
        /// vehicle is created.
        /// </summary>
        [Key]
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
        public bool IsCoThoiHan { get; set; }
        public DateTime? NgayCapGiay { get; set; }
        public string NoiCap { get; set; }
        public string MaDangKiem { get; set; }
        /// <summary>
        /// HanDangKiem is non-nullable, so an unset value reads DateTime.MinValue rather than null.
        /// </summary>
        public DateTime HanDangKiem { get; set; }
        /// <summary>
        /// FK_VihcleType, FK_Status and FK_Group are non-nullable ints, so any of them left unset
        /// reads 0.
        /// </summary>
        public int FK_VihcleType { get; set; }
        public string ETCTag { get; set; }
        public int FK_Status { get; set; }
        public string CreateUser { get; set; }
        public DateTime CreateDate { get; set; }
        public string ModifyUser { get; set; }
        public DateTime? ModifyDate { get; set; }
        public string Note { get; set; }
        public bool Inactive { get; set; }
        public int FK_Group { get; set; }
        public string ApiId { get; set; }
        /// <summary>
        /// Unlike the three ids above, FK_ApiTrack is nullable, so a vehicle can exist with no
        /// value here.
        /// </summary>
        public int? FK_ApiTrack { get; set; }
        public bool? FuelSensor { get; set; }
        public decimal? ConsumedFuel { get; set; }
        /// <summary>
        /// API_Lat and API_Lng are strings, unlike the decimal Lat and Lng on VHVehiclePauseEvent,
        /// so any numeric use needs parsing.
        /// </summary>
        public string API_Lat { get; set; }
        public string API_Lng { get; set; }
        public int? API_Angle { get; set; }
        public bool? API_IsStop { get; set; }
        public string API_DriverName { get; set; }
        public string API_License { get; set; }
        public decimal? API_TripKm { get; set; }
        public int? API_Speed { get; set; }
        public string API_Address { get; set; }
        public DateTime? API_LastCheck { get; set; }
        public string DeviceSerial { get; set; }

    }
}
