/*
 * Serializable row that assigns a nullable decimal Quantity and a port string to a production
 * order. It is keyed by a Guid FK_Order and a long FK_ProductionOrder, which has the same type as
 * GLProductionOrder.OrderId.
 */
using System;

namespace ElleDor
{
    [Serializable]
    public partial class GLProductionOrderPortInfo
    {
        public Guid Id                   { get; set; }
        public Guid FK_Order             { get; set; }
        public long FK_ProductionOrder   { get; set; }
        public decimal? Quantity         { get; set; }
        public string FK_ToPort          { get; set; }
        public string Note               { get; set; }
    }
}
