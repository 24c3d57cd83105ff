/*
 * Serializable row that groups int ids for packaging, volume, specifications, cases and quantity
 * of container under one Guid PackingMasterId, with its own nullable decimal QuantityOfCont.
 */
using System;

namespace ElleDor
{
    [Serializable]
    public partial class GLProductionOrderPackingMaster
    {
        public Guid PackingMasterId  { get; set; }
        public int FK_Packaging { get; set; }
        public int FK_Volume { get; set; }
        public int FK_Specifications { get; set; }
        public int FK_Cases { get; set; }
        /// <summary>
        /// FK_QuantityOfCont stores an int id, while QuantityOfCont below stores a decimal amount,
        /// and nothing here keeps the two in step.
        /// </summary>
        public int FK_QuantityOfCont { get; set; }
        public bool? Inactive { get; set; }
        public string CreateUser { get; set; }
        public DateTime? CreateDate { get; set; }

        public decimal? QuantityOfCont { get; set; }
    }
}
