/*
 * Serializable phone line record with the number, SIM number, service, account, status and payment
 * references, plus handover, cancellation and audit fields.
 */
using System;
using System.ComponentModel.DataAnnotations;
namespace ElleDor
{
    [Serializable()]
    public class TLPhone
    {
        [Key]
        public Guid Id { get; set; }
        public string PhoneNumber { get; set; }
        /// <summary>
        /// FK_PhoneService, FK_Status and FK_Pay are non-nullable ints, so any of them left unset
        /// reads 0.
        /// </summary>
        public int FK_PhoneService { get; set; }
        public DateTime? NgayThanhToan { get; set; }
        public string FK_AccountUsed { get; set; }
        public DateTime? NgayBanGiao { get; set; }
        public string NguoiBanGiao { get; set; }
        public string CreateUser { get; set; }
        public DateTime CreateDate { get; set; }
        public int FK_Status { get; set; }
        public string ModifyUser { get; set; }
        public DateTime? ModifyDate { get; set; }
        /// <summary>
        /// Inactive is a nullable bool here, so null, false and true are three distinct states that
        /// callers must handle.
        /// </summary>
        public bool? Inactive { get; set; }
        public int FK_Pay { get; set; }
        public DateTime? NgayHuy { get; set; }
        public string NguoiHuy { get; set; }
        public string Note { get; set; }
        public string SimNumber { get; set; }
    }
}
