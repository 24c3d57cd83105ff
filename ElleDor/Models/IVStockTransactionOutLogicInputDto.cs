/*
 * Collects a header record and its detail rows into one input object. Four members carry
 * DataAnnotations Required, but all four are value types, so each check passes even on a default
 * value. Only the nullable members further down can tell a missing value apart from zero or
 * Guid.Empty.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace ElleDor.Models
{
    public class IVStockTransactionOutLogicInputDto
    {
        public string ShortCode { get; set; }
        [Required(ErrorMessage = "FK_Stock Not Empty")]
        public Guid FK_Stock { get; set; }
        [Required(ErrorMessage = "FK_TransactionType Not Empty")]
        public int FK_TransactionType { get; set; }
        public string InvoiceNo { get; set; }
        public Guid RefNo { get; set; }
        public string Note { get; set; }
        [Required(ErrorMessage = "TotalItem Not Empty")]
        public decimal TotalItem { get; set; }
        public decimal TotalPrice { get; set; }
        [Required(ErrorMessage = "FK_TypeOfAction Not Empty")]
        public DateTime InvoiceDate { get; set; }
        public string CreateUser { get; set; }
        public string ModifyUser { get; set; }
        public Guid FK_ToStock { get; set; }
        public string TheMover { get; set; }
        public string InfoVehicle { get; set; }
        public DateTime TransactionDate { get; set; }
        public string DataPeriod { get; set; }
        public string ReceiverName { get; set; }
        public string ReceiverAddress { get; set; }
        public string ReceiverPhone { get; set; }
        public string TheMoverPhone { get; set; }
        public Guid FK_GLOrder { get; set; }
        public string CurrencyCode { get; set; }
        public decimal ExchangeRate { get; set; }
        public decimal TotalPriceNT { get; set; }
        public string ContainerNo { get; set; }
        public string SealNo { get; set; }
        public string BookingNo { get; set; }
        public string BillOfLading { get; set; }
        /// <summary>
        /// These four members are nullable, so null means "not supplied". The decimals and Guids
        /// above cannot express that: for them, absence reads as 0 or Guid.Empty.
        /// </summary>
        public decimal? NetWeight { get; set; }
        public decimal? GrossWeight { get; set; }
        public bool? IsProcessing { get; set; }
        public Guid? FK_SupplierId { get; set; }



        /// <summary>
        /// Starts as an empty list, so a new object can be iterated without a null check, although
        /// the setter still accepts null.
        /// </summary>
        public List<childIVStockTransactionOutLogicInputDto> lsIVStockTransactionOutDetail { get; set; } =
            new List<childIVStockTransactionOutLogicInputDto>();

    }
}
