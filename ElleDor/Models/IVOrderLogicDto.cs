/*
 * Shapes an order for input and output as a header plus detail lines. The input header carries
 * type, supplier, invoice number and date, status, currency, exchange rate and totals, and holds
 * childIVOrderLogicInputDto lines. Each line names an item, a quantity, prices with and without
 * the NT suffix, VAT and an optional target stock. The output extends view_IVOrder and
 * view_IVOrderDetail with a matching line list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace ElleDor.Models
{
    #region IVOrder
    public class childIVOrderLogicInputDto
    {
        [Required(ErrorMessage="OrderDetailId Not Empty")]
        public Guid OrderDetailId { get; set; }
        [Required(ErrorMessage="FK_OrderId Not Empty")]
        public Guid FK_OrderId { get; set; }
        public decimal Quantity { get; set; }
        public string Note { get; set; }
        /// <summary>
        /// Required on this Guid passes for any value, Guid.Empty included.
        /// </summary>
        [Required(ErrorMessage="FK_InventoryItemId Not Empty")]
        public Guid FK_InventoryItem { get; set; }
        public decimal PriceNT { get; set; }
        public decimal Price { get; set; }
        public decimal TotalPriceNT { get; set; }
        public decimal TotalPrice { get; set; }
        public decimal VAT { get; set; }
        public decimal VATAmount { get; set; }
        /// <summary>
        /// The status is nullable on each line, whereas the header FK_IVOrderStatusId is a plain
        /// int, so a line may leave its status unset.
        /// </summary>
        public int? FK_IVOrderStatusId { get; set; }
        public decimal? RequiredQuantity { get; set; }
        public Guid? FK_ToStock { get; set; }
    }
    public class IVOrderLogicInputDto
    {
        public string OrderCode { get; set; }
        [Required(ErrorMessage="FK_IVOrderTypeId Not Empty")]
        public int FK_IVOrderTypeId { get; set; }
        [Required(ErrorMessage="FK_SuppierId Not Empty")]
        public Guid FK_SupplierId { get; set; }
        [Required(ErrorMessage="InvoiceNo Not Empty")]
        public string InvoiceNo { get; set; }
        [Required(ErrorMessage="InvoiceDate Not Empty")]
        public DateTime InvoiceDate { get; set; }
        /// <summary>
        /// TotalItem is a decimal, and nothing here ties it to the number of lines.
        /// </summary>
        public decimal TotalItem { get; set; }
        public string Note { get; set; }
        public string CreateUser { get; set; }
        public string ModifyUser { get; set; }
        [Required(ErrorMessage="FK_IVOrderStatusId Not Empty")]
        public int FK_IVOrderStatusId { get; set; }
        public string CurrencyCode { get; set; }
        public decimal TotalPriceNT { get; set; }
        public decimal TotalPrice { get; set; }
        public decimal ExchangeRate { get; set; }
        public string InvoiceNCC { get; set; }
        public string DonHangList { get; set; }
        #region child
        /// <summary>
        /// Each new instance starts this as an empty list, so an order with no lines has zero
        /// entries.
        /// </summary>
        public List<childIVOrderLogicInputDto> lsIVOrderDetail { get; set; } = new List<childIVOrderLogicInputDto>();
        #endregion
    }
    public class IVOrderLogicOutputDto : view_IVOrder
    {
        #region child
        public List<childIVOrderLogicOutputDto> lsIVOrderDetail { get; set; } = new List<childIVOrderLogicOutputDto>();
        #endregion
        public IVOrderLogicOutputDto()
        {
        }
    }
    public class childIVOrderLogicOutputDto : view_IVOrderDetail
    {
        public childIVOrderLogicOutputDto()
        {
        }
    }
    #endregion
}
