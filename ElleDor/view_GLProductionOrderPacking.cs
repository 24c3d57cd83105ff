using System;

namespace ElleDor
{
    /// <summary>
    /// Read shape of a production order packing with its packing name.
    /// </summary>
    [Serializable]
    public class view_GLProductionOrderPacking
    {
        public int PackingId { get; set; }
        public string Packaging { get; set; }
        public string Volume { get; set; }
        public decimal Specifications { get; set; }
        public string Cases { get; set; }
        public decimal QuantityOfCont { get; set; }
        public string PackingName { get; set; }
    }
}
