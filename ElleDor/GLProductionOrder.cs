/*
 * Serializable record of one production order line, covering quantities, timing, pricing in two
 * currency columns, packing choices and separate process and receipt figures, all as plain
 * auto-properties with no logic. Only OrderId and FK_GLOrder are non-nullable value types. Every
 * other value type is nullable, so an unset column stays null rather than zero.
 */
using System;

namespace ElleDor
{
    [Serializable]
    public partial class GLProductionOrder
    {
        public long OrderId { get; set; }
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
        /// <summary>
        /// Price, TotalPrice, PriceNT and TotalPriceNT are independent stored values. Nothing here
        /// derives a total from a quantity or converts with ExchangeRate, so each one must be
        /// assigned explicitly.
        /// </summary>
        public decimal? Price { get; set; }
        public decimal? TotalPrice { get; set; }
        public string Packaging { get; set; }
        public string Volume { get; set; }
        /// <summary>
        /// Specifications holds a decimal, the same type as
        /// GLProductionOrderSpecifications.Specification, while Packaging, Volume and Cases hold
        /// text.
        /// </summary>
        public decimal? Specifications { get; set; }
        public string Cases { get; set; }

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

        public decimal? NetWeight { get; set; }
        public decimal? NetWeightV1 { get; set; }

        public System.Guid? FK_BanThanhPhamTG { get; set; }
        public int? FK_Packing { get; set; }

        public int? ProcessTargetQuantity { get; set; }
        public int? ProcessDetailQuantity { get; set; }
        public decimal? ProcessNetWeight { get; set; }
        public string HSCode { get; set; }

        public int? ReceiptTargetQuantity { get; set; }
        public int? ReceiptDetailQuantity { get; set; }
        public decimal? ReceiptNetWeight { get; set; }
        public Guid? FK_SourcePIItemId { get; set; }
    }
}
