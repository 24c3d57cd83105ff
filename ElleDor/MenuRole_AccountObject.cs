/*
 * A serializable link record of two string references with audit fields. Both audit dates are
 * non-nullable, and AtRowStatus is an unchecked int.
 */
using System;

namespace ElleDor
{
    [Serializable()]
    public class MenuRole_AccountObject
    {
        public string FK_Role { get; set; }
        public string FK_AccountObject { get; set; }
        public DateTime AtCreatedDate { get; set; }
        public string AtCreatedBy { get; set; }
        public DateTime AtLastModifiedDate { get; set; }
        public string AtLastModifiedBy { get; set; }
        public int AtRowStatus { get; set; }
    }
}
