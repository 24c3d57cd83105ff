/*
 * Serializable lookup row holding a non-nullable decimal QuantityOfCont under an int id, with a
 * nullable Inactive flag and creation audit fields.
 */
using System;

namespace ElleDor
{
    [Serializable]
    public partial class GLProductionOrderQuantityOfCont
    {
        public int QuantityOfContId { get; set; }
        public decimal QuantityOfCont { get; set; }
        public bool? Inactive { get; set; }
        public string CreateUser { get; set; }
        public DateTime? CreateDate { get; set; }
    }
}
