/*
 * Carries a phone number record: its FK_PhoneService and FK_Pay keys, a note, the account that
 * uses it, and the NgayThanhToan, NgayBanGiao, NguoiBanGiao and NguoiHuy fields, with the creating
 * and modifying users.
 */
using System;

namespace ElleDor.Models
{
    /// <summary>
    /// TLPhoneLogicInputDto
    /// </summary>
    public class TLPhoneLogicInputDto
    {
        public string PhoneNumber { get; set; }
        /// <summary>
        /// FK_PhoneService and FK_Pay are ints, while FK_AccountUsed is a string key.
        /// </summary>
        public int FK_PhoneService { get; set; }
        public DateTime? NgayThanhToan { get; set; }
        public string CreateUser { get; set; }
        public string ModifyUser { get; set; }
        public int FK_Pay { get; set; }
        public string Note { get; set; }
        public string FK_AccountUsed { get; set; }
        public DateTime? NgayBanGiao { get; set; }
        public string NguoiBanGiao { get; set; }
        public string NguoiHuy { get; set; }

    }
}
