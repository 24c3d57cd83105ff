/*
 * Serializable service plan lookup with an int Id, a name, an int payment field, an optional fixed
 * amount, a provider string and audit fields.
 */
using System;

namespace ElleDor
{
    [Serializable()]
    public class TLPhoneService
    {
        public int Id { get; set; }
        public string TenGoiCuoc { get; set; }
        public int ThanhToan { get; set; }
        /// <summary>
        /// This amount is a nullable int, so null means no fixed value was stored, which is not the
        /// same as 0.
        /// </summary>
        public int? TienCuocCoDinh { get; set; }
        public DateTime CreateDate { get; set; }
        public string CreateUser { get; set; }
        public DateTime? ModifyDate { get; set; }
        public string ModifyUser { get; set; }
        public bool Inactive { get; set; }
        public string FK_Provider { get; set; }
    }
}
