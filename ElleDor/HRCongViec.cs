/*
 * Serializable row with an int CongViecId and two text columns, MaCongViec and TenCongViec. It
 * also holds creation and modification audit fields and a non-nullable Inactive flag.
 */
using System;
namespace ElleDor
{
    [Serializable]
    public partial class HRCongViec
    {
        public int CongViecId { get; set; }
        public string MaCongViec { get; set; }
        public string TenCongViec { get; set; }
        public DateTime CreateDate { get; set; }
        public string CreateUser { get; set; }
        public DateTime? ModifyDate { get; set; }
        public string ModifyUser { get; set; }
        public bool Inactive { get; set; }
    }
}
