/*
 * Serializable voucher entry for one employee and date; the employee link, date and IsUsed flag
 * are all nullable.
 */
using System;

namespace ElleDor
{
    /// <summary>
    /// Bảng HRLunchVoucher
    /// </summary>
    [Serializable]
    public class HRLunchVoucher
    {
        public Guid LunchVoucherID { get; set; }
        public Guid? FK_EmployeeID { get; set; }
        public DateTime? VoucherDate { get; set; }
        /// <summary>
        /// Because IsUsed is nullable it has three states: true, false and null.
        /// </summary>
        public bool? IsUsed { get; set; }
        public DateTime? CreatedDate { get; set; }
        public string CreateUser { get; set; }
        public DateTime? LastModifyDate { get; set; }
        public string LastModifyUser { get; set; }
        public bool Inactive { get; set; }
        public byte[] RowVersion { get; set; }
    }
}
