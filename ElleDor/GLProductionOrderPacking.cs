using System;

namespace ElleDor
{
    /// <summary>
    /// Packing of a production order: packaging, volume, specifications, cases and quantity per container.
    /// </summary>
    [Serializable]
    public class GLProductionOrderPacking
    {
        public int PackingId { get; set; }
        public string Packaging { get; set; }
        public string Volume { get; set; }
        public decimal Specifications { get; set; }
        public string Cases { get; set; }
        public decimal QuantityOfCont { get; set; }
    }
}
