/*
 * A serializable role record keyed by a string, with code and name text, audit fields and an
 * inactive flag. Prioty is a plain int with no range check.
 */
using System;

namespace ElleDor
{
    [Serializable()]
    public class MenuRole
    {
        public string Id { get; set; }
        public string Code { get; set; }
        public string RoleName { get; set; }
        public DateTime AtCreatedDate { get; set; }
        public string AtCreatedBy { get; set; }
        public Nullable<DateTime> AtLastModifiedDate { get; set; }
        public string AtLastModifiedBy { get; set; }
        public bool Inactive { get; set; }
        public int Prioty { get; set; }
    }
}
