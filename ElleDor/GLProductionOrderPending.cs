/*
 * Serializable staging copy of a production order row, tied to a revision by FK_Revision and
 * carrying PendingState text and OriginalOrderId. It repeats most GLProductionOrder columns with
 * matching types. It has no Packaging, Volume, Specifications or Cases columns and no Receipt
 * quantities, so a member-by-member copy from GLProductionOrder has no place for those values.
 */
using System;

namespace ElleDor
{
    [Serializable]
    public partial class GLProductionOrderPending
    {
        public Guid PendingId { get; set; }
        public Guid FK_Revision { get; set; }
        public string PendingState { get; set; }
        public long? OriginalOrderId { get; set; }
        /// <summary>
        /// OrderId is nullable here but non-nullable in GLProductionOrder, so a pending row can
        /// exist without one. OriginalOrderId is a separate nullable long.
        /// </summary>
        public long? OrderId { get; set; }
        public System.Guid FK_GLOrder { get; set; }

        public string ProductName { get; set; }
        public int? TargetQuantity { get; set; }
        public DateTime? StartTime { get; set; }
        public DateTime? EndTime { get; set; }
        public string CustomerName { get; set; }
        public string Note { get; set; }
        public DateTime? CreatedAt { get; set; }

        public int? FK_OrderStatus { get; set; }

        public string TradeMark { get; set; }
        public int? FK_ProductCategory { get; set; }
        public decimal? ContainerQuantity { get; set; }
        public decimal? Price { get; set; }
        public decimal? TotalPrice { get; set; }

        public decimal? QuantityOfCont { get; set; }

        public System.Guid? PackingMasterId { get; set; }

        public int? SttOfGLOrder { get; set; }
        public System.Guid? FK_InventoryItem { get; set; }

        public string CurrencyCode { get; set; }
        public decimal? ExchangeRate { get; set; }
        public decimal? PriceNT { get; set; }
        public decimal? TotalPriceNT { get; set; }

        public int? DetailQuantity { get; set; }
        public System.Guid? FK_BanThanhPham { get; set; }
        /// <summary>
        /// NetWeight and NetWeightV1 are separate nullable decimals, and neither is derived from
        /// the other.
        /// </summary>
        public decimal? NetWeight { get; set; }
        public decimal? NetWeightV1 { get; set; }
        public System.Guid? FK_BanThanhPhamTG { get; set; }
        public int? FK_Packing { get; set; }
        
        public int?     ProcessTargetQuantity     { get; set; }
        public int?     ProcessDetailQuantity     { get; set; }
        public decimal? ProcessNetWeight          { get; set; }
        public string   HSCode                    { get; set; }

        public Guid?    FK_SourcePIItemId         { get; set; }
    }
}
