/*
 * Serializable history entry for one phone, referenced through the non-nullable Guid FK_Phone,
 * with a subject, a note, two person-name strings and creation audit fields.
 */
using System;

namespace ElleDor
{
    [Serializable()]
    public class TLPhoneHIstory
    {
        public Guid Id { get; set; }
        public Guid FK_Phone { get; set; }
        public string Note { get; set; }
        public string CreateUser { get; set; }
        public DateTime CreateDate { get; set; }
        public string Subject { get; set; }
        public string NguoiNhan { get; set; }
        public string NguoiGiao { get; set; }
    }
}
