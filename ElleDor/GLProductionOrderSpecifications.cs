/*
 * Serializable lookup row holding a non-nullable decimal Specification under an int id, with a
 * nullable Inactive flag and creation audit fields.
 */
using System;

namespace ElleDor
{
    [Serializable]
    public partial class GLProductionOrderSpecifications
    {
        public int SpecificationId { get; set; }
        public decimal Specification { get; set; }
        public bool? Inactive { get; set; }
        public string CreateUser { get; set; }
        public DateTime? CreateDate { get; set; }
    }
}
