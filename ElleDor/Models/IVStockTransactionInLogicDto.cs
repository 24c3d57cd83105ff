/*
 * Shapes an incoming stock transaction for input and output as a header plus detail lines. The
 * input header names the stock, transaction type, invoice, supplier, dates, data period, a source
 * stock and completion fields. It holds childIVStockTransactionInLogicInputDto lines with item,
 * quantity, prices with and without VAT, lot, expiry and optional order links. The output extends
 * view_IVStockTransactionIn and view_IVStockTransactionInDetail with a matching line list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace ElleDor.Models
{
    #region IVStockTransactionIn
    public class childIVStockTransactionInLogicInputDto
    {
        public Guid DetailId { get; set; }
        public Guid FK_TransactionId { get; set; }
        public Guid FK_InventoryItem { get; set; }
        [Required(ErrorMessage="Quantity Not Empty")]
        public decimal Quantity { get; set; }
        public decimal Price { get; set; }
        /// <summary>
        /// This attribute guards TotalPriceNotVAT; as a decimal it passes even when omitted, with a
        /// value of 0.
        /// </summary>
        [Required(ErrorMessage="TotalPrice Not Empty")]
        public decimal TotalPriceNotVAT { get; set; }
        public decimal VAT { get; set; }
        public decimal TotalPrice { get; set; }
        public string Note { get; set; }
        public string LotNo { get; set; }
        public DateTime ExpiryDate { get; set; }
        public Guid TransactionRefId { get; set; }
        /// <summary>
        /// The two order links use different key types, a nullable Guid here and a nullable long
        /// below, and either may be null.
        /// </summary>
        public Guid? FK_GLOrder { get; set; }
        public long? FK_GLProductionOrder { get; set; }
        public string OrderIds { get; set; }
        /// <summary>
        /// ActualDate is nullable, unlike ExpiryDate, so a line may carry no actual date.
        /// </summary>
        public DateTime? ActualDate { get; set; }
        public string PiNumber { get; set; }
    }
    public class IVStockTransactionInLogicInputDto
    {
        [Required(ErrorMessage="ShortCode Not Empty")]
        public string ShortCode { get; set; }
        [Required(ErrorMessage="FK_Stock Not Empty")]
        public Guid FK_Stock { get; set; }
        [Required(ErrorMessage="FK_TransactionType Not Empty")]
        public int FK_TransactionType { get; set; }
        public string InvoiceNo { get; set; }
        public Guid RefNo { get; set; }
        public string Note { get; set; }
        [Required(ErrorMessage="TotalItem Not Empty")]
        public decimal TotalItem { get; set; }
        public decimal TotalPrice { get; set; }
        public string CreateUser { get; set; }
        public string ModifyUser { get; set; }
        public DateTime InvoiceDate { get; set; }
        public string DeliveryPerson { get; set; }
        public Guid FK_InventorySupplierId { get; set; }
        public DateTime TransactionDate { get; set; }
        public string DataPeriod { get; set; }
        public Guid FK_FromStock { get; set; }
        public string CompleteUser { get; set; }
        /// <summary>
        /// CompleteDate is nullable, so it can stay null, unlike the non-nullable InvoiceDate and
        /// TransactionDate above.
        /// </summary>
        public DateTime? CompleteDate { get; set; }
        #region child
        /// <summary>
        /// Each new instance starts this as an empty list.
        /// </summary>
        public List<childIVStockTransactionInLogicInputDto> lsIVStockTransactionInDetail { get; set; } = new List<childIVStockTransactionInLogicInputDto>();
        #endregion
    }
    public class IVStockTransactionLogicInOutputDto : view_IVStockTransactionIn
    {
        #region child
        public List<childIVStockTransactionInLogicOutputDto> lsIVStockTransactionInDetail { get; set; } = new List<childIVStockTransactionInLogicOutputDto>();
        #endregion
        public IVStockTransactionLogicInOutputDto()
        {
        }
    }
    public class childIVStockTransactionInLogicOutputDto : view_IVStockTransactionInDetail
    {
        public childIVStockTransactionInLogicOutputDto()
        {
        }
    }
    #endregion
}
